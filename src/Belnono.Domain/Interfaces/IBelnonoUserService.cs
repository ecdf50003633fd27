/*
 * Contract for fetching all BelnonoUser records asynchronously as a single list.
 */
using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    public interface IBelnonoUserService
    {
        Task<List<BelnonoUser>> GetAll();
    }
}
