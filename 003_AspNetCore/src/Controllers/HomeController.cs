using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace belnono.Controllers
{
    public class HomeController : Controller
    {
        private readonly IProductService _productService;

        public HomeController(IProductService productService)
        {
            _productService = productService;
        }

        public IActionResult Index()
        {
            return View(User.Identity.IsAuthenticated);
        }

        /// <summary>
        /// The FAQ answers the price question with the main products.
        /// </summary>
        public async Task<IActionResult> Faq()
        {
            return View((await _productService.GetBelnonoMainProductPriceAsync()).ToList());
        }
    }
}
