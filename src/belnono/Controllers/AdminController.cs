/*
 * Runs the admin area: a paged ledger through the DRE app service, room-key campaigns written
 * straight into the context, and splitter operations whose results come back as JSON. Campaign
 * form rendering and the splitter JSON shape are shared by private helpers, so a failed campaign
 * post re-shows the same partial form as the Coupon action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Application.Interfaces;
using Belnono.Application.ViewModels;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Controllers
{
    /// <summary>
    /// The admin ("Gestor") area: dashboard, ledger, room-key campaigns and the architects' splits.
    /// </summary>
    [Authorize]
    public class AdminController : Controller
    {
        /// <summary>
        /// Page size for Finance, used both to fetch the page and to count the pages.
        /// </summary>
        private const int DrePerPage = 20;

        private readonly IDreAppService _dreAppService;
        private readonly ISplitterService _splitterService;
        private readonly BelnonoContext2 _context;

        public AdminController(IDreAppService dreAppService, ISplitterService splitterService, BelnonoContext2 context)
        {
            _dreAppService = dreAppService;
            _splitterService = splitterService;
            _context = context;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// A page of the ledger, newest entries first.
        /// </summary>
        public IActionResult Finance(int page = 1)
        {
            // The page count rounds up: 41 entries give (41 + 19) / 20 = 3 pages, and 0 entries
            // give 0. The page number is passed through as given.
            var total = _dreAppService.GetCountAll();
            return View(new PaginationViewModel<IEnumerable<DrePowerBICreateViewModel>>
            {
                Total = total,
                Data = _dreAppService.GetPage(page, DrePerPage),
                CurrentPage = page,
                TotalPerPage = DrePerPage,
                TotalPages = (total + DrePerPage - 1) / DrePerPage,
                PaginationFuncitionJs = "listDre",
            });
        }

        [HttpPost]
        public IActionResult CreateDre(DrePowerBICreateViewModel dre)
        {
            _dreAppService.Create(dre);
            return RedirectToAction(nameof(Finance));
        }

        [HttpPost]
        public IActionResult DeleteDre(int id)
        {
            // Delete's boolean result becomes 200 when a row was removed and 404 when it was not.
            return _dreAppService.Delete(id) ? Ok() : NotFound();
        }

        [HttpPost]
        public async Task<IActionResult> FillDre()
        {
            await _dreAppService.FillAllDreLinesByIuguSplitter();
            return RedirectToAction(nameof(Finance));
        }

        public async Task<IActionResult> Coupon()
        {
            // An empty model gives the blank campaign form with the partner list filled in.
            return await CampaignForm(new CreateRoomKeyCampaignViewModel());
        }

        /// <summary>
        /// Saves the campaign and its Quantity keys, each named by the campaign's code and a
        /// random suffix; the prices come in reais and are kept in cents.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CreateRoomKeyCampaign(CreateRoomKeyCampaignViewModel model)
        {
            if (!ModelState.IsValid)
            {
                // An invalid post re-renders the partial with the entered values and a reloaded
                // partner list.
                return await CampaignForm(model);
            }
            // The .Value reads throw InvalidOperationException if a field is null. Prices in reais
            // become cents, with Math.Round's default round-half-to-even: 19.9 gives 1990, and
            // 0.125 gives 12.5, which rounds to 12.
            var campaign = new RoomKeyCampaign
            {
                Type = model.Type.Value,
                PartnerId = model.PartnerId.Value,
                Code = model.Code,
                Quantity = model.Quantity.Value,
                PriceToPayBelnono = (int)Math.Round(model.PriceToPayBelnono.Value * 100),
                PriceToPayInvoice = (int)Math.Round(model.PriceToPayInvoice.Value * 100),
            };
            _context.roomKeyCampaigns.Add(campaign);
            // This first save has the database assign campaign.ID, which every key below
            // references.
            await _context.SaveChangesAsync();
            // Quantity keys are created, each named with the campaign code, a dash and the first 8
            // hex characters of a new GUID in upper case. A Quantity of 0 adds none.
            _context.RoomKeys.AddRange(Enumerable.Range(0, campaign.Quantity).Select(x => new RoomKey
            {
                RoomKeyCampaignID = campaign.ID,
                Code = campaign.Code + "-" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(),
            }));
            await _context.SaveChangesAsync();
            return RedirectToAction(nameof(Coupon));
        }

        [HttpPost]
        public async Task<IActionResult> CreateSplitter(long id)
        {
            return Splitters(await _splitterService.CreateSplitter(id));
        }

        [HttpPost]
        public async Task<IActionResult> CreateSplitterFromDone()
        {
            return Splitters(await _splitterService.CreateSplitterFromDoneByAdmin());
        }

        [HttpPost]
        public async Task<IActionResult> PayFromSplitter()
        {
            return Splitters(await _splitterService.CreatePaymentFromSplitter());
        }

        /// <summary>
        /// Partners are sorted by name for the form's list.
        /// </summary>
        private async Task<IActionResult> CampaignForm(CreateRoomKeyCampaignViewModel model)
        {
            model.Partners = await _context.Set<Partner>().OrderBy(x => x.Name).ToListAsync();
            return PartialView("_CampaignFormPartialView", model);
        }

        private IActionResult Splitters(IEnumerable<BelnonoSplitter> splitters)
        {
            // Only these fields of each splitter reach the JSON, for every splitter action.
            return Json(splitters.Select(x => new { x.Id, x.BriefingId, x.BelnonoUserId, x.Cents, x.CentsForCompany, x.CentsForDre, x.Splited }));
        }
    }
}
