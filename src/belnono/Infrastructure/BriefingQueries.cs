using System.Linq;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace belnono.Infrastructure
{
    public static class BriefingQueries
    {
        /// <summary>
        /// Loads everything the room pages read: order, client, product and visits, architect,
        /// room, status rows, the three kinds of delivery with the proposals' furniture and
        /// decisions, and the survey.
        /// </summary>
        public static IQueryable<Briefing> WithDetails(this IQueryable<Briefing> briefings)
        {
            return briefings
                .Include(x => x.Room)
                .Include(x => x.BriefingStatus)
                .Include(x => x.EvaluationAnwsers)
                .Include(x => x.Order).ThenInclude(x => x.Client).ThenInclude(x => x.BelnonoUser)
                .Include(x => x.Order).ThenInclude(x => x.Product)
                .Include(x => x.Order).ThenInclude(x => x.ClientSchedules)
                .Include(x => x.BriefingBelnono).ThenInclude(x => x.Belnono).ThenInclude(x => x.BelnonoUser)
                .Include(x => x.StylePanelDeliveries)
                .Include(x => x.BelnonoFloorplanDeliveries)
                .Include(x => x.ProposalDeliveries).ThenInclude(x => x.Furnitures)
                .Include(x => x.ProposalDeliveries).ThenInclude(x => x.ProposalUserDecision)
                .AsSplitQuery();
        }
    }
}
