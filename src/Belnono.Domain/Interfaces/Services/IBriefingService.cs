/*
 * Contract for building the Briefing records of a BelnonoOrder and returning them asynchronously.
 */
using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Services
{
    public interface IBriefingService
    {
        Task<IEnumerable<Briefing>> CreateBriefing(BelnonoOrder belnonoOrder);
    }
}
