using System;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Controllers
{
    /// <summary>
    /// The satisfaction survey of a room. Its form has no action, so it submits its fields to
    /// the page's own address: the briefing id lives in the path, where the fields do not erase it.
    /// </summary>
    public class EvaluationController : Controller
    {
        private readonly IBriefingRepository _briefingRepository;

        public EvaluationController(IBriefingRepository briefingRepository)
        {
            _briefingRepository = briefingRepository;
        }

        [Route("evaluation")]
        public IActionResult Index(long id)
        {
            return RedirectToAction(nameof(Answer), new { id });
        }

        /// <summary>
        /// Shows the survey, saving the answers when all four ratings come and none were saved.
        /// </summary>
        [Route("evaluation/{id}")]
        public async Task<IActionResult> Answer(long id,
            [FromQuery(Name = "rating-1")] int? rating1, [FromQuery(Name = "rating-2")] int? rating2,
            [FromQuery(Name = "rating-3")] int? rating3, [FromQuery(Name = "rating-4")] int? rating4, string moreInfo)
        {
            var briefing = await _briefingRepository.GetAll().Include(x => x.EvaluationAnwsers).FirstOrDefaultAsync(x => x.ID == id);
            if (briefing == null)
            {
                return NotFound();
            }
            if (briefing.EvaluationAnwsers == null && rating1.HasValue && rating2.HasValue && rating3.HasValue && rating4.HasValue)
            {
                briefing.EvaluationAnwsers = new BriefingEvaluation
                {
                    AttendanceRating = rating1.Value,
                    ProfessionalRating = rating2.Value,
                    PlatformRating = rating3.Value,
                    ExpectationRating = rating4.Value,
                    MoreInfo = moreInfo,
                    Timestamp = DateTime.Now,
                };
                await _briefingRepository.SaveChangesAsync();
            }
            return View("Index", id);
        }
    }
}
