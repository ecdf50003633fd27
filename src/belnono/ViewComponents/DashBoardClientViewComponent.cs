using System.Linq;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Application.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The clients: leads have no order yet, active ones have one, and those in progress have a
    /// room not yet done.
    /// </summary>
    public class DashBoardClientViewComponent : ViewComponent
    {
        private readonly IBelnonoUserAppService _userAppService;

        public DashBoardClientViewComponent(IBelnonoUserAppService userAppService)
        {
            _userAppService = userAppService;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            var clients = (await _userAppService.GetAll()).Where(x => x.Client != null).Select(x => x.Client).ToList();
            return View(new DashBoardClientViewModel
            {
                Total = clients.Count,
                Lead = clients.Count(x => !x.Orders.Any()),
                Ativos = clients.Count(x => x.Orders.Any()),
                Andamento = clients.Count(x => x.Orders.SelectMany(o => o.Briefings).Any(b => !b.BriefingCompleted())),
            });
        }
    }
}
