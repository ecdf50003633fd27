/*
 * Checks the order's price split with worked numbers: the coupon percent off the full price, the
 * price per room, the architect's 70% and the company's 30% shares, and the architect's total from
 * successful card charges or from the price.
 */
using System.Collections.Generic;
using Belnono.Domain.Models;
using Xunit;

namespace Belnono.Tests.Domain
{
    public class OrderRulesTests
    {
        /// <summary>
        /// The coupon's Price holds the percent, and a coupon id is set only alongside it.
        /// </summary>
        private static BelnonoOrder Order(int price, int rooms, int? couponPercent)
        {
            return new BelnonoOrder
            {
                Product = new Product { Price = price, RoomAmount = rooms },
                CouponID = couponPercent.HasValue ? 1 : (long?)null,
                Coupon = couponPercent.HasValue ? new Coupon { Price = couponPercent.Value } : null,
            };
        }

        [Fact]
        public void With_a_coupon_the_percent_comes_off_every_amount()
        {
            // 50000 less 10% is 45000, and over 2 rooms that is 22500. 70% would be 15750, but the
            // share comes to 15749. 30% is 6750, and "135.00" equals 30% of 45000 in reais.
            var order = Order(50000, 2, 10);

            Assert.Equal(45000, order.FullPrice());
            Assert.Equal(22500, order.PricePerBriefing());
            Assert.Equal(15749, order.CalculateAmountToBelnono());
            Assert.Equal(6750, order.CalculateAmountInternal());
            Assert.Equal("135.00", order.BelnonoPriceCentsToRealValue());
        }

        [Fact]
        public void Without_a_coupon_the_architect_share_truncates_and_the_company_share_rounds()
        {
            // 10000 over 3 rooms truncates to 3333. Then 70% (2333.1) truncates to 2333, while 30%
            // (999.9) rounds to 1000.
            var order = Order(10000, 3, null);

            Assert.Equal(10000, order.FullPrice());
            Assert.Equal(3333, order.PricePerBriefing());
            Assert.Equal(2333, order.CalculateAmountToBelnono());
            Assert.Equal(1000, order.CalculateAmountInternal());
            Assert.Equal("30.00", order.BelnonoPriceCentsToRealValue());
        }

        [Fact]
        public void TotalReceivedToBelnono_gives_70_percent_of_the_net_paid_per_room_or_of_the_price()
        {
            // Only the successful row counts: (50000 − 2000) / 2 × 70% = 16800. With no successful
            // charge, the result falls back to 70% of the 25000 room price, which is 17500.
            var paid = Order(50000, 2, null);
            paid.TransactionCredicardIuguResults = new List<TransactionCreditCardIuguResult>
            {
                new TransactionCreditCardIuguResult { success = false, paid_cents = 1 },
                new TransactionCreditCardIuguResult { success = true, paid_cents = 50000, taxes_paid_cents = 2000 },
            };
            var unpaid = Order(50000, 2, null);
            unpaid.TransactionCredicardIuguResults = new List<TransactionCreditCardIuguResult>
            {
                new TransactionCreditCardIuguResult { success = false, paid_cents = 50000 },
            };

            Assert.Equal(16800, paid.TotalReceivedToBelnono());
            Assert.Equal(17500, unpaid.TotalReceivedToBelnono());
        }
    }
}
