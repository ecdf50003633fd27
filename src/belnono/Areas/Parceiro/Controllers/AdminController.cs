using System.Threading.Tasks;
using belnono.Infrastructure;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Areas.Parceiro.Controllers
{
    /// <summary>
    /// The partner back office.
    /// </summary>
    [Area("Parceiro")]
    public class AdminController : Controller
    {
        private readonly IBriefingRepository _briefingRepository;

        public AdminController(IBriefingRepository briefingRepository)
        {
            _briefingRepository = briefingRepository;
        }

        /// <summary>
        /// A sold room in detail; an unknown id shows the page's not-found message.
        /// </summary>
        public async Task<IActionResult> DetalheDoAmbiente(long id)
        {
            return View("Vendas/DetalheDoAmbiente", await _briefingRepository.GetAll().WithDetails().FirstOrDefaultAsync(x => x.ID == id));
        }
    }
}
