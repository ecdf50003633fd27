/*
 * Shows the payments widget for one architect, keeping only that user's shares of briefings the
 * company pays (WhosPay "belnono"). The base class runs the query and builds the model.
 */
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The architect's shares of the rooms the company pays.
    /// </summary>
    public class DashBoardBelnonoPaymentsByBelnonoViewComponent : DashBoardBelnonoPaymentsViewComponent
    {
        public DashBoardBelnonoPaymentsByBelnonoViewComponent(IBelnonoSplitterRepository splitterRepository) : base(splitterRepository)
        {
        }

        public Task<IViewComponentResult> InvokeAsync(long userId)
        {
            return Payments(x => x.BelnonoUserId == userId && x.Briefing.WhosPay == "belnono");
        }
    }
}
