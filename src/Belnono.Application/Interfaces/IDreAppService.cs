using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Application.ViewModels;

namespace Belnono.Application.Interfaces
{
    public interface IDreAppService
    {
        /// <summary>
        /// One page of the ledger, newest entries first; pages count from 1.
        /// </summary>
        IEnumerable<DrePowerBICreateViewModel> GetPage(int page, int totalPerPage);

        int GetCountAll();

        void Create(DrePowerBICreateViewModel dre);

        bool Delete(int id);

        Task FillAllDreLinesByIuguSplitter();
    }
}
