/*
 * Contract for fetching all Bank records asynchronously as a single list.
 */
using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    public interface IBankService
    {
        Task<List<Bank>> ListAll();
    }
}
