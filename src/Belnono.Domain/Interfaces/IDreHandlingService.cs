/*
 * Contract for DreHandling records: create, delete by id, two read-all variants, a count, and an
 * asynchronous bulk fill named FillAllDreLinesByIuguSplitter.
 */
using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    public interface IDreHandlingService
    {
        Task FillAllDreLinesByIuguSplitter();

        IEnumerable<DreHandling> GetAllReadOnly();

        IEnumerable<DreHandling> GetAll();

        int GetCountAll();

        void Create(DreHandling dre);

        bool Delete(int id);
    }
}
