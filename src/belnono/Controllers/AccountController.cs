/*
 * Serves the signed-in user's own pages: the architect's earnings, transaction details and bank
 * data, and the client's or architect's profile picture. CurrentUser and Splitters both read the
 * user id from the claims, so every query here covers only that user's rows. The earnings actions
 * load Splitters() and sum Cents in memory, and Details turns each row into the item the details
 * views show. Bank data become a sub-account request to the payment app service, and the gateway's
 * field errors come back as model errors on the re-shown form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using belnono.Infrastructure;
using belnono.Models.ViewModels;
using Belnono.Application.Interfaces;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.Controllers
{
    /// <summary>
    /// The signed-in user's pages: the architect's earnings and bank data, the client's profile.
    /// </summary>
    [Authorize]
    public class AccountController : Controller
    {
        private readonly IBelnonoUserRepository _userRepository;
        private readonly IBelnonoSplitterRepository _splitterRepository;
        private readonly IPaymentAppService _paymentAppService;
        private readonly IBankService _bankService;
        private readonly IWebHostEnvironment _environment;

        public AccountController(IBelnonoUserRepository userRepository, IBelnonoSplitterRepository splitterRepository, IPaymentAppService paymentAppService, IBankService bankService, IWebHostEnvironment environment)
        {
            _userRepository = userRepository;
            _splitterRepository = splitterRepository;
            _paymentAppService = paymentAppService;
            _bankService = bankService;
            _environment = environment;
        }

        /// <summary>
        /// Revenue is the sum of the architect's shares.
        /// </summary>
        public async Task<IActionResult> PerfomanceBelnono()
        {
            // Faturamento adds Cents over every one of the user's splitters; RecipeintId is null
            // when the user has no Belnono record.
            var user = await CurrentUser();
            return View(new DashBoardViewModel
            {
                Name = user.Name,
                Faturamento = (await Splitters().ToListAsync()).Sum(x => x.Cents),
                RecipeintId = user.Belnono?.RecipientId,
                UserId = user.Id,
            });
        }

        public async Task<IActionResult> PerfomanceBelnonoIugu()
        {
            var user = await CurrentUser();
            // Loaded once and split on Splited, so Paid plus Waiting always equals Faturamento;
            // for example, 1000 split and 400 unsplit give 1400, 1000 and 400.
            var splitters = await Splitters().ToListAsync();
            return View(new DashBoardViewModel
            {
                Name = user.Name,
                Faturamento = splitters.Sum(x => x.Cents),
                Paid = splitters.Where(x => x.Splited).Sum(x => x.Cents),
                Waiting = splitters.Where(x => !x.Splited).Sum(x => x.Cents),
            });
        }

        public async Task<IActionResult> PerfomanceBelnonoDetails(string whospay)
        {
            // The WhosPay filter runs in the database before loading; a value that matches nothing
            // gives an empty list.
            return View((await Splitters().Where(x => x.Briefing.WhosPay == whospay).ToListAsync()).Select(Details).ToList());
        }

        public async Task<IActionResult> PerfomanceBelnonoIuguDetails()
        {
            // Reuses the PerfomanceBelnonoDetails view with every splitter and no filter.
            return View(nameof(PerfomanceBelnonoDetails), (await Splitters().ToListAsync()).Select(Details).ToList());
        }

        /// <summary>
        /// One of the architect's transactions, as the fragment the details page shows.
        /// </summary>
        public async Task<IActionResult> GetTransactions(long transactionid)
        {
            // Searching inside Splitters() means another user's transaction id gives NotFound, the
            // same as an unknown id.
            var splitter = await Splitters().FirstOrDefaultAsync(x => x.Id == transactionid);
            return splitter == null ? NotFound() : PartialView("_Transaction", Details(splitter));
        }

        public async Task<IActionResult> Profile()
        {
            return View("ProfileForm", new ProfileViewModel { User = await CurrentUser() });
        }

        /// <summary>
        /// The picture becomes the avatar of the client or, for an architect, of the architect.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> UploadProfilePicture([FromForm(Name = "upload-1")] IFormFile file)
        {
            var user = await CurrentUser();
            // With no file nothing is saved, but the redirect still happens.
            if (file != null)
            {
                var url = await _environment.Upload(file);
                // Client is checked first, so a user with both records only changes the client
                // avatar.
                if (user.Client != null)
                {
                    user.Client.AvatarUrl = url;
                }
                else if (user.Belnono != null)
                {
                    user.Belnono.AvatarUrl = url;
                }
                await _userRepository.SaveChangesAsync();
            }
            return RedirectToAction(user.Client != null ? nameof(Profile) : nameof(ProfileBelnono));
        }

        [HttpGet]
        public async Task<IActionResult> ProfileBelnono()
        {
            return View(new ProfileBelnonoViewModel { Nome = (await CurrentUser()).Name });
        }

        /// <summary>
        /// The bank data go to the gateway sub-account: created the first time, updated after.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> ProfileBelnono(ProfileBelnonoViewModel model)
        {
            // Nome comes from the account, not from the post, so the re-shown form always carries
            // the user's name.
            model.Nome = (await CurrentUser()).Name;
            // The digits-only copy only picks the legal entity: 11 digits or fewer, including a
            // null document, give pessoa_fisica, and a 14-digit document gives pessoa_juridica.
            // Document keeps the text as typed.
            var document = new string((model.Documento ?? "").Where(char.IsDigit).ToArray());
            var request = new CreateSubAccountRequestDTO(
                document.Length > 11 ? LegalEntityEnum.pessoa_juridica : LegalEntityEnum.pessoa_fisica,
                model.TipoDaConta == TipoDaConta.ContaCorrente ? AccountTypeEnum.conta_corrente : AccountTypeEnum.conta_poupanca)
            {
                BelnonoUserId = User.UserId().Value,
                LegalName = model.NomeLegal,
                Document = model.Documento,
                BankName = model.CodigoDoBanco,
                BankAgency = WithDigit(model.AgenciaDoBanco, model.DigitoVerificadorDaAgencia),
                BankAccount = WithDigit(model.NumeroDaConta, model.DigitoVerificadorDaConta),
            };
            // Null error lists count as empty, and each message gets a prefix naming its field.
            // Only the exception with exactly this message is caught; any other exception
            // propagates.
            try
            {
                var result = await _paymentAppService.CreateSubAccount(request);
                foreach (var error in (result.Errors?.agency ?? new List<string>()).Select(x => "Agência: " + x)
                    .Concat((result.Errors?.account ?? new List<string>()).Select(x => "Conta: " + x)))
                {
                    ModelState.AddModelError(string.Empty, error);
                }
            }
            catch (Exception e) when (e.Message == "Banco não encontrado")
            {
                ModelState.AddModelError(string.Empty, e.Message);
            }
            // The form is always re-rendered, with or without errors.
            return View(model);
        }

        [Route("account/banks")]
        public async Task<IActionResult> Banks()
        {
            return Json(await _bankService.ListAll());
        }

        /// <summary>
        /// FirstAsync throws when no user has the claimed id; Client and Belnono are included
        /// because callers branch on them.
        /// </summary>
        private Task<BelnonoUser> CurrentUser()
        {
            var id = User.UserId();
            return _userRepository.GetAll().Include(x => x.Client).Include(x => x.Belnono).FirstAsync(x => x.Id == id);
        }

        private IQueryable<BelnonoSplitter> Splitters()
        {
            var id = User.UserId();
            return _splitterRepository.GetAll().Include(x => x.Briefing).ThenInclude(x => x.Room).Where(x => x.BelnonoUserId == id);
        }

        /// <summary>
        /// Splited rows show "Pago em" with DateSplited, or CreatedAt when that is null. Unsplit
        /// rows show "Disponível" once DateForPayment is at or before the local now, and
        /// "Aguardando" before that. A row without a Briefing has a null Nome.
        /// </summary>
        private static PerfomanceBelnonoDetails Details(BelnonoSplitter splitter)
        {
            return new PerfomanceBelnonoDetails
            {
                TransactionId = splitter.Id.ToString(),
                Nome = splitter.Briefing?.GetName(),
                Valor = splitter.Cents,
                Pagamento = splitter.Splited ? "Pago em " + TimeFormatter.AsDate(splitter.DateSplited ?? splitter.CreatedAt)
                    : splitter.DateForPayment <= DateTime.Now ? "Disponível" : "Aguardando",
            };
        }

        /// <summary>
        /// For example, "1234" and "5" give "1234-5"; a null or empty digit leaves the number
        /// unchanged.
        /// </summary>
        private static string WithDigit(string number, string digit)
        {
            return string.IsNullOrEmpty(digit) ? number : number + "-" + digit;
        }
    }
}
