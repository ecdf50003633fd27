/*
 * Builds the survey answers shown for a briefing. The evaluation is looked up with the briefing id
 * as its key. When there is none, the view gets a null model; otherwise it gets four rating
 * questions and one free-text question, each holding its question text and its answer as a string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The survey of a briefing: blank until answered, then its answers.
    /// </summary>
    public class EvaluationViewComponent : ViewComponent
    {
        private readonly BelnonoContext2 _context;

        public EvaluationViewComponent(BelnonoContext2 context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync(long briefingId)
        {
            // FindAsync searches by primary key, so this works only because the evaluation is
            // keyed by the briefing id.
            var evaluation = await _context.Set<BriefingEvaluation>().FindAsync(briefingId);
            if (evaluation == null)
            {
                // Without the cast, a bare null would bind to the View(string viewName) overload.
                // The cast picks the model overload and passes a typed null model.
                return View((IEnumerable<EvaluationQuestionsViewModel>)null);
            }
            return View(new List<EvaluationQuestionsViewModel>
            {
                Rating("Como você avalia o atendimento?", evaluation.AttendanceRating),
                Rating("Como você avalia a qualidade do serviço do seu profissional?", evaluation.ProfessionalRating),
                Rating("Como você avalia a experiência com a plataforma?", evaluation.PlatformRating),
                Rating("O serviço atendeu as suas expectativas?", evaluation.ExpectationRating),
                new EvaluationQuestionsViewModel { tipo = TipoQuestions.Texto, pergunta = "Você tem alguma outra observação?", respostas = evaluation.MoreInfo },
            });
        }

        /// <summary>
        /// The stored int becomes its decimal text, so a rating of 4 is shown as "4".
        /// </summary>
        private static EvaluationQuestionsViewModel Rating(string question, int rating)
        {
            return new EvaluationQuestionsViewModel { tipo = TipoQuestions.Classificação, pergunta = question, respostas = rating.ToString() };
        }
    }
}
