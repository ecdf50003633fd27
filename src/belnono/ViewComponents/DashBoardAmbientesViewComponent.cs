/*
 * Counts briefings for the rooms dashboard. Every briefing is loaded once with its status rows,
 * architect link and order, and all counts are then taken in memory. The total and the
 * waiting-for-information count cover every briefing. The other three counts cover only briefings
 * not yet completed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The briefings by state. Work starts with the first status past waiting_info; a briefing
    /// not done within the delivery window since then (longer with a visit) is late.
    /// </summary>
    public class DashBoardAmbientesViewComponent : ViewComponent
    {
        /// <summary>
        /// A status in this list means work has started, and the earliest one opens the delivery
        /// window.
        /// </summary>
        private static readonly string[] Started = { BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL, BriefingStatus.DONE };

        private readonly IBriefingRepository _briefingRepository;

        public DashBoardAmbientesViewComponent(IBriefingRepository briefingRepository)
        {
            _briefingRepository = briefingRepository;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // The includes are required: BriefingCompleted throws without the status rows, and the
            // lateness test reads Order.HasVisit.
            var briefings = await _briefingRepository.GetAll().Include(x => x.BriefingStatus).Include(x => x.BriefingBelnono).Include(x => x.Order).ToListAsync();
            var now = DateTime.Now;
            var open = briefings.Where(x => !x.BriefingCompleted()).ToList();
            // With no started status, Min gives null, the sum stays null and the comparison is
            // false, so such a briefing is never late. Started on day 10 with a 5-day window, it
            // counts as late once now passes day 15.
            return View(new DashBoardAmbienteViewModel
            {
                Total = briefings.Count,
                AguardandoInformacao = briefings.Count(x => x.BriefingStatus.OrderBy(s => s.Timestamp).LastOrDefault()?.Status == BriefingStatus.WAITING_INFO),
                AguardandoBelnono = open.Count(x => x.BriefingBelnono == null && x.BriefingStatus.Any(s => Started.Contains(s.Status))),
                Andamento = open.Count(x => x.BriefingBelnono != null),
                Atrasado = open.Count(x => x.BriefingStatus.Where(s => Started.Contains(s.Status)).Select(s => (DateTime?)s.Timestamp).Min()
                    + (x.Order.HasVisit ? BriefingStatus.DEADLINE_WITH_VISIT : BriefingStatus.DEADLINE_WITHOUT_VISIT) < now),
            });
        }
    }
}
