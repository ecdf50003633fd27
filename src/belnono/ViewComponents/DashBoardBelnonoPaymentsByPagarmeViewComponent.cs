using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The shares of the rooms Pagar.me pays, for the architect with that recipient id.
    /// </summary>
    public class DashBoardBelnonoPaymentsByPagarmeViewComponent : DashBoardBelnonoPaymentsViewComponent
    {
        public DashBoardBelnonoPaymentsByPagarmeViewComponent(IBelnonoSplitterRepository splitterRepository) : base(splitterRepository)
        {
        }

        public Task<IViewComponentResult> InvokeAsync(string recipientId)
        {
            return Payments(x => recipientId != null && x.Belnono.RecipientId == recipientId && x.Briefing.WhosPay == "pagarme");
        }
    }
}
