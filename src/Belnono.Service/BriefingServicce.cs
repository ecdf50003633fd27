/*
 * Persists the briefings attached to an order. PaymentService fills the order's Briefings list and
 * then calls CreateBriefing, which writes them in a single save.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.Models;

namespace Belnono.Service
{
    public class BriefingServicce : IBriefingService
    {
        private readonly IBriefingRepository _briefingRepository;

        public BriefingServicce(IBriefingRepository briefingRepository)
        {
            _briefingRepository = briefingRepository;
        }

        /// <summary>
        /// Saves the order's new briefings, each starting in the waiting_info status.
        /// </summary>
        public async Task<IEnumerable<Briefing>> CreateBriefing(BelnonoOrder belnonoOrder)
        {
            foreach (var briefing in belnonoOrder.Briefings)
            {
                // Sets the foreign key explicitly, since callers such as PaymentService build
                // briefings with only RoomID and WhosPay.
                briefing.BelnonoOrderID = belnonoOrder.ID;
                // Replaces any status list the briefing came with, so every new briefing starts
                // with exactly one status row stamped in local time.
                briefing.BriefingStatus = new List<BriefingStatus>
                {
                    new BriefingStatus { Status = BriefingStatus.WAITING_INFO, Timestamp = DateTime.Now },
                };
                // Adds each briefing without saving, so the single SaveChangesAsync below commits
                // them all together.
                _briefingRepository.Add(briefing);
            }
            await _briefingRepository.SaveChangesAsync();
            // Returns the same instances the order holds. An empty Briefings list still performs
            // the save and returns an empty sequence.
            return belnonoOrder.Briefings;
        }
    }
}
