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
    /// The architect's shares of the rooms the company pays.
    /// </summary>
    public class DashBoardBelnonoPaymentsByBelnonoViewComponent : ViewComponent
    {
        private readonly IBelnonoSplitterRepository _splitterRepository;

        public DashBoardBelnonoPaymentsByBelnonoViewComponent(IBelnonoSplitterRepository splitterRepository)
        {
            _splitterRepository = splitterRepository;
        }

        public async Task<IViewComponentResult> InvokeAsync(long userId)
        {
            var splitters = await _splitterRepository.GetAll().Where(x => x.BelnonoUserId == userId && x.Briefing.WhosPay == "belnono").ToListAsync();
            return View(DashBoardBelnonoPayments.From(splitters, DateTime.Now));
        }
    }
}
