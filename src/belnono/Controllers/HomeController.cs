/*
 * Serves the public pages: home, FAQ prices, the gallery of highlighted transformations and the
 * architects' application form. The gallery pages join BriefingHighLight rows with their briefings
 * and pass both to Detalhe. Detalhe merges a briefing's three delivery image lists into one
 * timeline whose newest image is the featured one. An application creates a pending architect user
 * with uploaded curriculum and portfolio files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using belnono.Infrastructure;
using belnono.Models.ViewModels;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Controllers
{
    public class HomeController : Controller
    {
        private readonly IProductService _productService;
        private readonly IBriefingRepository _briefingRepository;
        private readonly IBelnonoUserRepository _userRepository;
        private readonly BelnonoContext2 _context;
        private readonly IWebHostEnvironment _environment;

        public HomeController(IProductService productService, IBriefingRepository briefingRepository, IBelnonoUserRepository userRepository, BelnonoContext2 context, IWebHostEnvironment environment)
        {
            _productService = productService;
            _briefingRepository = briefingRepository;
            _userRepository = userRepository;
            _context = context;
            _environment = environment;
        }

        public IActionResult Index()
        {
            // The view model is only whether the visitor is signed in.
            return View(User.Identity.IsAuthenticated);
        }

        /// <summary>
        /// The FAQ answers the price question with the main products.
        /// </summary>
        public async Task<IActionResult> Faq()
        {
            return View((await _productService.GetBelnonoMainProductPriceAsync()).ToList());
        }

        /// <summary>
        /// The highlighted transformations: a super highlight is featured first, the rest listed.
        /// </summary>
        public async Task<IActionResult> Transformacoes()
        {
            // SuperHighLight sorts first, then the newest briefing ids, so the featured entry
            // below is the first of this order.
            var highLights = await _context.Set<BriefingHighLight>().OrderByDescending(x => x.SuperHighLight).ThenByDescending(x => x.BriefingId).ToListAsync();
            var ids = highLights.Select(x => x.BriefingId).ToList();
            // Briefings are fetched in one query for all ids and keyed by ID for the lookup below.
            var briefings = await _briefingRepository.GetAll().WithDetails().Where(x => ids.Contains(x.ID)).ToDictionaryAsync(x => x.ID);
            // Every highlight needs its briefing in the dictionary; the indexer throws
            // KeyNotFoundException otherwise.
            var transformations = highLights.Select(x => Detalhe(x, briefings[x.BriefingId])).ToList();

            return View(new TransformacoesViewModel
            {
                TransformacoesDetalhe = transformations.FirstOrDefault() ?? new TransformacoesDetalheViewModel { briefing = new BriefingHighLight(), Imagens = new List<string>() },
                Transformacoes = transformations.Skip(1).Select(x => new TransformacoesItemViewModel { briefingId = x.briefing.BriefingId, Imagem = x.ImagemDestaque, Nome = x.briefing.Name }).ToList(),
            });
        }

        [Route("transformacoes-detalhe/{briefingId}")]
        public async Task<IActionResult> TransformacoesDetalhe(long briefingId)
        {
            // FindAsync looks up by primary key, so the briefing id also serves as the highlight's
            // key; no highlight gives NotFound before the briefing is loaded.
            var highLight = await _context.Set<BriefingHighLight>().FindAsync(briefingId);
            if (highLight == null)
            {
                return NotFound();
            }
            // The page's absolute URL without its query string.
            ViewBag.url = $"{Request.Scheme}://{Request.Host}{Request.Path}";
            return View(Detalhe(highLight, await _briefingRepository.GetAll().WithDetails().FirstAsync(x => x.ID == briefingId)));
        }

        [HttpGet]
        public IActionResult JoinUs()
        {
            return View();
        }

        /// <summary>
        /// An architect's application: the files go under wwwroot and the architect waits for
        /// approval.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> JoinUs(JoinUsViewModel model)
        {
            // Validation comes from the attributes on JoinUsViewModel; a failure re-shows the form
            // with the entered values.
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            // The e-mail doubles as the user name, and both files are uploaded before one save
            // adds the user and its Belnono record together.
            _userRepository.Add(new BelnonoUser
            {
                Name = model.Name,
                Email = model.Email,
                UserName = model.Email,
                Belnono = new global::Belnono.Domain.Models.Belnono
                {
                    // A null Approved marks an application that has been neither approved nor
                    // refused.
                    Approved = null,
                    CreatedAt = DateTime.Now,
                    CurriculumUrl = await _environment.Upload(model.CurriculumFile),
                    PortfolioUrl = await _environment.Upload(model.PortofolioFile),
                },
            });
            await _userRepository.SaveChangesAsync();
            return RedirectToAction(nameof(Index));
        }

        /// <summary>
        /// The delivery images, oldest first; the latest is the featured one.
        /// </summary>
        private static TransformacoesDetalheViewModel Detalhe(BriefingHighLight highLight, Briefing briefing)
        {
            // The three delivery kinds are merged as timestamp and URL pairs and sorted oldest
            // first. With no deliveries the list is empty and the featured image is null.
            var images = briefing.StylePanelDeliveries.Select(x => (x.Timestamp, x.ImageUrl))
                .Concat(briefing.BelnonoFloorplanDeliveries.Select(x => (x.Timestamp, x.ImageUrl)))
                .Concat(briefing.ProposalDeliveries.Select(x => (x.Timestamp, x.ImageUrl)))
                .OrderBy(x => x.Timestamp).Select(x => x.ImageUrl).ToList();
            return new TransformacoesDetalheViewModel
            {
                briefing = highLight,
                ImagemDestaque = images.LastOrDefault(),
                Imagens = images,
                NomeBelnono = briefing.BriefingBelnono?.Belnono.BelnonoUser.Name,
            };
        }
    }
}
