/*
 * Keeps the DRE ledger of money entries and exits. FillAllDreLinesByIuguSplitter reads every split
 * that has no DreProcessedAt, adds two ledger entries for it, and stamps it, then issues one
 * SaveChangesAsync on the DRE repository. The remaining methods are plain reads, a count, a create
 * and a delete over the ledger table. Each of these saves at once except the reads, and the create
 * and delete use the synchronous SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    public class DreHandlingService : IDreHandlingService
    {
        private readonly IDreHandlingRepository _dreRepository;
        private readonly IBelnonoSplitterRepository _splitterRepository;

        public DreHandlingService(IDreHandlingRepository dreRepository, IBelnonoSplitterRepository splitterRepository)
        {
            _dreRepository = dreRepository;
            _splitterRepository = splitterRepository;
        }

        /// <summary>
        /// Each split not yet processed becomes two entries: the architect's share of the room's
        /// income received through the gateway, and the architect's payment.
        /// </summary>
        public async Task FillAllDreLinesByIuguSplitter()
        {
            // The null filter makes the method repeatable. A split stamped by an earlier run is
            // skipped, so three unprocessed splits give six entries now and none on the next run.
            var splitters = await _splitterRepository.GetAll().Where(x => x.DreProcessedAt == null).ToListAsync();
            foreach (var splitter in splitters)
            {
                // The income entry is dated when the split was created and books CentsForDre, the
                // amount SplitterService computed for the ledger.
                _dreRepository.Add(new DreHandling
                {
                    OccurredAt = splitter.CreatedAt,
                    Handling = HandlingEnum.Entrada,
                    DreNatureId = (int)DreNatureEnum.Projetos,
                    DreCostCenterId = (int)DreCostCenterEnun.Receita,
                    DreMethodId = (int)DreMethodEnum.Iugu,
                    DreAccountId = (int)DreAccountEnum.Iugu,
                    Description = "Ambiente " + splitter.BriefingId,
                    Cents = splitter.CentsForDre,
                });
                // The payment entry is dated when the transfer happened. DateSplited is set by
                // SplitterService.CreatePaymentFromSplitter, and if the split has not been
                // transferred yet the creation date is used. The entry books Cents, the amount
                // transferred, against the split's user.
                _dreRepository.Add(new DreHandling
                {
                    OccurredAt = splitter.DateSplited ?? splitter.CreatedAt,
                    Handling = HandlingEnum.Saida,
                    DreNatureId = (int)DreNatureEnum.PagamentoArquitetas,
                    DreCostCenterId = (int)DreCostCenterEnun.Arquiteta,
                    DreMethodId = (int)DreMethodEnum.Iugu,
                    DreAccountId = (int)DreAccountEnum.Iugu,
                    Description = "Ambiente " + splitter.BriefingId,
                    Cents = splitter.Cents,
                    BelnonoUserId = splitter.BelnonoUserId,
                });
                // The stamp is what excludes this split from later runs. It is written by the same
                // SaveChangesAsync call below.
                splitter.DreProcessedAt = DateTime.Now;
            }
            await _dreRepository.SaveChangesAsync();
        }

        public IEnumerable<DreHandling> GetAllReadOnly()
        {
            // Loads each entry's user and skips change tracking. The result is returned as
            // IEnumerable, so the query runs only when the caller enumerates it.
            return _dreRepository.GetAll(x => x.BelnonoUser).AsNoTracking();
        }

        public IEnumerable<DreHandling> GetAll()
        {
            return _dreRepository.GetAll();
        }

        public int GetCountAll()
        {
            // Count runs on the repository's query, not on a list loaded into memory.
            return _dreRepository.GetAll().Count();
        }

        public void Create(DreHandling dre)
        {
            _dreRepository.Add(dre);
            _dreRepository.SaveChanges();
        }

        public bool Delete(int id)
        {
            // A missing id returns false instead of throwing, and nothing is saved.
            var dre = _dreRepository.Find(id);
            if (dre == null)
            {
                return false;
            }
            _dreRepository.Remove(dre);
            _dreRepository.SaveChanges();
            return true;
        }
    }
}
