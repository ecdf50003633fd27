/*
 * Contract with three asynchronous operations that return BelnonoSplitter entries, one of which is
 * built from a briefing id.
 */
using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    public interface ISplitterService
    {
        Task<IEnumerable<BelnonoSplitter>> CreateSplitter(long briefingId);

        Task<List<BelnonoSplitter>> CreatePaymentFromSplitter();

        Task<IEnumerable<BelnonoSplitter>> CreateSplitterFromDoneByAdmin();
    }
}
