using System;
using System.Linq;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The shares of the rooms Pagar.me pays, for the architect with that recipient id.
    /// </summary>
    public class DashBoardBelnonoPaymentsByPagarmeViewComponent : ViewComponent
    {
        private readonly IBelnonoSplitterRepository _splitterRepository;

        public DashBoardBelnonoPaymentsByPagarmeViewComponent(IBelnonoSplitterRepository splitterRepository)
        {
            _splitterRepository = splitterRepository;
        }

        public async Task<IViewComponentResult> InvokeAsync(string recipientId)
        {
            var splitters = await _splitterRepository.GetAll().Where(x => recipientId != null && x.Belnono.RecipientId == recipientId && x.Briefing.WhosPay == "pagarme").ToListAsync();
            return View(DashBoardBelnonoPayments.From(splitters, DateTime.Now));
        }
    }
}
