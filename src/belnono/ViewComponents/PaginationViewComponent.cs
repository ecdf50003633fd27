/*
 * Renders the pagination view with the model it is given, unchanged.
 */
using belnono.Models.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    public class PaginationViewComponent : ViewComponent
    {
        public IViewComponentResult Invoke(PaginationViewModel pagination)
        {
            return View(pagination);
        }
    }
}
