/*
 * Application service for DRE bookkeeping lines that turns domain DreHandling entities into
 * DrePowerBICreateViewModel objects and back. Writes cast the view model's enums to the integer
 * ids stored on the entity and reads cast them back, so both directions depend on the enum values
 * matching the stored ids. Counting, deleting and the Iugu splitter fill are passed to
 * IDreHandlingService unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Application.Interfaces;
using Belnono.Application.ViewModels;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Models;

namespace Belnono.Application.Services
{
    public class DreAppService : IDreAppService
    {
        private readonly IDreHandlingService _dreService;

        public DreAppService(IDreHandlingService dreService)
        {
            _dreService = dreService;
        }

        public IEnumerable<DrePowerBICreateViewModel> GetPage(int page, int totalPerPage)
        {
            return _dreService.GetAllReadOnly()
                .OrderByDescending(x => x.OccurredAt).ThenByDescending(x => x.Id)
                .Skip((page - 1) * totalPerPage).Take(totalPerPage)
                .Select(x => new DrePowerBICreateViewModel
                {
                    Id = x.Id,
                    DataDeOcorrencia = x.OccurredAt,
                    Movimentacao = x.Handling,
                    Natureza = (DreNatureEnum)x.DreNatureId,
                    CentroDeCusto = (DreCostCenterEnun)x.DreCostCenterId,
                    NomeBelnono = x.BelnonoUser?.Name,
                    Descricao = x.Description,
                    Valor = x.Cents,
                    Meio = (DreMethodEnum)x.DreMethodId,
                    Conta = (DreAccountEnum)x.DreAccountId,
                }).ToList();
        }

        public int GetCountAll()
        {
            return _dreService.GetCountAll();
        }

        /// <summary>
        /// The view model's Id and NomeBelnono are not copied, so the new line is stored without a
        /// BelnonoUserId.
        /// </summary>
        public void Create(DrePowerBICreateViewModel dre)
        {
            _dreService.Create(new DreHandling
            {
                OccurredAt = dre.DataDeOcorrencia,
                Handling = dre.Movimentacao,
                DreNatureId = (int)dre.Natureza,
                DreCostCenterId = (int)dre.CentroDeCusto,
                DreMethodId = (int)dre.Meio,
                DreAccountId = (int)dre.Conta,
                Description = dre.Descricao,
                Cents = dre.Valor,
            });
        }

        public bool Delete(int id)
        {
            return _dreService.Delete(id);
        }

        public Task FillAllDreLinesByIuguSplitter()
        {
            return _dreService.FillAllDreLinesByIuguSplitter();
        }
    }
}
