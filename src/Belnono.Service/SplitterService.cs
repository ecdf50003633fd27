/*
 * Creates split records that assign part of an order's money to the architect of one of its rooms,
 * and later pays them. CreateSplitter and CreateSplitterFromDoneByAdmin choose briefings from a
 * shared query and pass them to CreateSplitters, which builds the records and adds them without
 * saving, so each caller saves. CreatePaymentFromSplitter transfers each due, unpaid split and
 * marks it, and DreHandlingService later turns the splits into ledger entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Iugu.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    /// <summary>
    /// The architects' shares of their rooms, and their payment through the gateway.
    /// </summary>
    public class SplitterService : ISplitterService
    {
        private readonly IBriefingRepository _briefingRepository;
        private readonly IBelnonoSplitterRepository _splitterRepository;
        private readonly IBelnonoIuguConfigurationRepository _configurationRepository;
        private readonly IIuguService _iuguService;

        public SplitterService(
            IBriefingRepository briefingRepository,
            IBelnonoSplitterRepository splitterRepository,
            IBelnonoIuguConfigurationRepository configurationRepository,
            IIuguService iuguService)
        {
            _briefingRepository = briefingRepository;
            _splitterRepository = splitterRepository;
            _configurationRepository = configurationRepository;
            _iuguService = iuguService;
        }

        /// <summary>
        /// The briefing's architect gets 70% of the room's price, due now.
        /// </summary>
        public async Task<IEnumerable<BelnonoSplitter>> CreateSplitter(long briefingId)
        {
            // Narrowed to one briefing, so an unknown id yields no splits and an empty result.
            var splitters = await CreateSplitters(Briefings().Where(x => x.ID == briefingId));
            // CreateSplitters only adds the records, and this save commits them.
            await _splitterRepository.SaveChangesAsync();
            return splitters;
        }

        /// <summary>
        /// The same for every done briefing with an architect and no split yet.
        /// </summary>
        public async Task<IEnumerable<BelnonoSplitter>> CreateSplitterFromDoneByAdmin()
        {
            // A briefing qualifies when any of its status rows is DONE, an architect is assigned,
            // and no split exists yet. This makes the method repeatable: a second run finds
            // nothing new.
            var splitters = await CreateSplitters(Briefings().Where(x =>
                x.BriefingStatus.Any(s => s.Status == BriefingStatus.DONE) && x.BriefingBelnono != null && !x.BelnonoSplitters.Any()));
            await _splitterRepository.SaveChangesAsync();
            return splitters;
        }

        /// <summary>
        /// Transfers every due share not yet paid to its architect's gateway account.
        /// </summary>
        public async Task<List<BelnonoSplitter>> CreatePaymentFromSplitter()
        {
            var now = DateTime.Now;
            // Due means not yet transferred and DateForPayment at or before now. Since
            // CreateSplitters sets DateForPayment to the creation time, every split is due as soon
            // as it exists.
            var due = await _splitterRepository.GetAll().Where(x => !x.Splited && x.DateForPayment <= now).ToListAsync();
            var paid = new List<BelnonoSplitter>();
            foreach (var splitter in due)
            {
                var configuration = await _configurationRepository.GetByUser(splitter.BelnonoUserId);
                // A user without a gateway configuration is skipped, and the split stays unpaid
                // for a later run.
                if (configuration == null)
                {
                    continue;
                }
                // Transfers Cents, the split's own amount, to the user's AccountId.
                var transfer = await _iuguService.TransferirValor(new TransferirValorRequest { receiver_id = configuration.AccountId, amount_cents = splitter.Cents });
                // A failed transfer leaves Splited false, so the split is retried on the next run.
                if (transfer.Success)
                {
                    splitter.Splited = true;
                    splitter.DateSplited = DateTime.Now;
                    paid.Add(splitter);
                }
            }
            // One save commits every marked split. DateSplited later dates the payment entry that
            // DreHandlingService creates.
            await _splitterRepository.SaveChangesAsync();
            return paid;
        }

        /// <summary>
        /// The briefing's architect link is loaded, together with its order and that order's
        /// product, coupon and card transactions. CreateSplitters reads these, and the order's
        /// amount methods it calls get them in memory.
        /// </summary>
        private IQueryable<Briefing> Briefings()
        {
            return _briefingRepository.GetAll()
                .Include(x => x.BriefingBelnono)
                .Include(x => x.Order).ThenInclude(x => x.Product)
                .Include(x => x.Order).ThenInclude(x => x.Coupon)
                .Include(x => x.Order).ThenInclude(x => x.TransactionCredicardIuguResults);
        }

        private async Task<List<BelnonoSplitter>> CreateSplitters(IQueryable<Briefing> briefings)
        {
            // A single timestamp shared by every split in the batch, so CreatedAt, DateForPayment
            // and Month agree; a batch made in March gets Month 3.
            var now = DateTime.Now;
            // The query is materialised first and the mapping runs in memory, where the order's C#
            // amount methods can be called. Cents is what gets transferred, and CentsForDre is
            // what the ledger books as income.
            var splitters = (await briefings.ToListAsync()).Select(briefing => new BelnonoSplitter
            {
                BelnonoUserId = briefing.BriefingBelnono.BelnonoID,
                BelnonoOrderId = briefing.BelnonoOrderID,
                BriefingId = briefing.ID,
                Cents = briefing.Order.CalculateAmountToBelnono(),
                CentsForCompany = briefing.Order.CalculateAmountInternal(),
                CentsForDre = briefing.Order.TotalReceivedToBelnono(),
                CreatedAt = now,
                DateForPayment = now,
                Month = now.Month,
            }).ToList();
            // AddRange only stages the records. Both public creators call SaveChangesAsync
            // afterwards.
            _splitterRepository.AddRange(splitters);
            return splitters;
        }
    }
}
