/*
 * Runs a client's room flow: the sharing questionnaire, the proposal feed, approval of the newest
 * proposal, and the summary. Every briefing read goes through Find, which returns null for an
 * unknown id, and each action turns that into NotFound. Approval writes the decision on the newest
 * delivery and appends a done status in a single save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using belnono.Infrastructure;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Controllers
{
    /// <summary>
    /// A client's room: the questionnaire, the proposal feed and approval, and the summary.
    /// </summary>
    public class ProjectController : Controller
    {
        private readonly IBriefingRepository _briefingRepository;
        private readonly BelnonoContext2 _context;

        public ProjectController(IBriefingRepository briefingRepository, BelnonoContext2 context)
        {
            _briefingRepository = briefingRepository;
            _context = context;
        }

        /// <summary>
        /// The "Pessoas" step: who shares the room.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> Sharing(long briefingId)
        {
            // The form reads the briefing id from ViewData to post it back.
            ViewData["briefing_id"] = briefingId;
            return View(await _context.Set<ComplementarySharingQuestion>().OrderBy(x => x.ID).ToListAsync());
        }

        /// <summary>
        /// Saves the ticked questions as the briefing's answers, in place of earlier ones; at least
        /// one must be ticked.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Sharing(long briefingId, List<long> sharingId)
        {
            // An empty selection sets the error flag and re-renders through the GET action, so the
            // question list loads the same way.
            if (sharingId == null || !sharingId.Any())
            {
                ViewData["has_errors"] = true;
                return await Sharing(briefingId);
            }
            var answers = _context.Set<BriefingComplementarySharingQuestion>();
            // Old answers are removed and the new ones added before one SaveChangesAsync, so both
            // changes are saved together.
            answers.RemoveRange(answers.Where(x => x.BriefingID == briefingId));
            // Distinct drops repeated ticks: ids 3, 3 and 5 give two rows.
            answers.AddRange(sharingId.Distinct().Select(id => new BriefingComplementarySharingQuestion { BriefingID = briefingId, ComplementarySharingQuestionID = id }));
            await _context.SaveChangesAsync();
            return RedirectToAction(nameof(HomeController.Index), "Home");
        }

        public async Task<IActionResult> ProposalFeedClient(long id)
        {
            var briefing = await Find(id);
            return briefing == null ? NotFound() : View(briefing);
        }

        /// <summary>
        /// The client approves the newest proposal: the decision goes on that delivery and the
        /// briefing is done.
        /// </summary>
        public async Task<IActionResult> ProposalApproved(long id)
        {
            var briefing = await Find(id);
            // The newest delivery by Timestamp is the one approved; an unknown briefing or a
            // briefing with no deliveries gives NotFound.
            var delivery = briefing?.ProposalDeliveries.OrderBy(x => x.Timestamp).LastOrDefault();
            if (delivery == null)
            {
                return NotFound();
            }
            // A delivery that already has a decision is left as it is, so repeating the request
            // only redirects.
            if (delivery.ProposalUserDecision == null)
            {
                delivery.ProposalUserDecision = new ProposalUserDecision { Timestamp = DateTime.Now };
                // The status is appended as a new timestamped entry rather than replacing earlier
                // ones.
                briefing.BriefingStatus.Add(new BriefingStatus { Status = BriefingStatus.DONE, Timestamp = DateTime.Now });
                await _briefingRepository.SaveChangesAsync();
            }
            return RedirectToAction(nameof(Summary), new { id });
        }

        public async Task<IActionResult> Summary(long id)
        {
            var briefing = await Find(id);
            if (briefing == null)
            {
                return NotFound();
            }
            // True only for a signed-in user whose id equals the briefing's BelnonoID; with no
            // BriefingBelnono the comparison is false.
            ViewData["is_belnono"] = User.UserId() != null && User.UserId() == briefing.BriefingBelnono?.BelnonoID;
            return View(briefing);
        }

        private Task<Briefing> Find(long id)
        {
            return _briefingRepository.GetAll().WithDetails().FirstOrDefaultAsync(x => x.ID == id);
        }
    }
}
