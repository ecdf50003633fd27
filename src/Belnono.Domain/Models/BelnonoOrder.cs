/*
 * A client's purchase of a product, optionally with a visit and a coupon, plus the price
 * arithmetic for it. FullPrice applies the coupon percentage, PricePerBriefing divides that by the
 * product's room count, and the 70/30 split methods and TotalReceivedToBelnono build on the
 * per-briefing value. All of them need Product loaded, and Coupon too when CouponID is set.
 * Amounts are integer cents.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Belnono.Domain.Models
{
    public class BelnonoOrder
    {
        public BelnonoOrder(long productId,  bool hasVisit, long clientID, long? couponID) {
            this.ProductID = productId;
            this.HasVisit = hasVisit;
            this.ClientID = clientID;
            this.CouponID = couponID;
            // Stamped with local server time, not UTC.
            this.Timestamp = DateTime.Now;
        }

        public BelnonoOrder(){
            
        }
         public long ID { get; set; }
        public long ProductID { get; set; }
        public bool HasVisit { get; set; }
        public long ClientID { get; set; }
        public long? CouponID { get; set; }
        public DateTime Timestamp { get; set; }
        public string StripeSessionId { get; set; }

        public virtual Product Product { get; set; }
        public virtual Client Client { get; set; }
        public virtual Coupon Coupon { get; set; }
        public virtual RoomKey RoomKey { get; set; }
        public virtual InvoiceResult InvoiceResult { get; set; }
        public virtual ICollection<Briefing> Briefings { get; set; }
        public virtual ICollection<CreditCardPaymentEvent> CreditCardPaymentEvent { get; set; }
        public virtual ICollection<TransactionCreditCardIuguResult> TransactionCredicardIuguResults { get; set; }
        public virtual ICollection<BelnonoSplitter> BelnonoSplitters { get; set; }
        public virtual ICollection<ClientSchedule> ClientSchedules { get; set; }



        public string BelnonoPriceCentsToRealValue()
        {
            // Takes 30% of FullPrice, not of the per-briefing price, with an en-US format whose
            // currency symbol is blanked: FullPrice 10000 gives 3000 cents, shown as 30.00.
            NumberFormatInfo format = (NumberFormatInfo)new CultureInfo("en-us").NumberFormat.Clone();
            format.CurrencySymbol = "";
            string formated = string.Format(format, "{0:C}", ((decimal)(this.FullPrice() * 0.3)) / 100);
            return formated.Trim();
        }


        public int FullPrice()
        {
            // Coupon.Price is a percentage and the discount is truncated: price 999 with coupon 15
            // gives 149.85, cut to 149, so 850.
            return this.Product.Price - (int)(this.CouponID.HasValue ? this.Product.Price * (this.Coupon.Price / 100.0) : 0);
        }
        public int PricePerBriefing()
        {
            // Integer division drops the remainder: 8500 over 3 rooms gives 2833; zero rooms
            // throws DivideByZeroException.
            return (this.Product.Price - (int)(this.CouponID.HasValue ? this.Product.Price * (this.Coupon.Price / 100.0) : 0)) / this.Product.RoomAmount;
        }
   
        public int CalculateAmountToBelnono()
        {
            // 70% truncated toward zero: 2833 gives 1983.
            return (int)((this.PricePerBriefing()) * 0.7);
        }
        public int CalculateAmountInternal()
        {
            // 30% rounded, to even on a tie: 2833 gives 849.9, rounded to 850.
            return (int)Math.Round(this.PricePerBriefing() * 0.3);
        }

         public int TotalReceivedToBelnono(){
             // With a successful card charge, the architect gets 70% of the net amount actually paid
             // after fees, split per room; otherwise the calculated 70% is used.
             if(this.TransactionCredicardIuguResults != null && this.TransactionCredicardIuguResults.Any(x => x.success)) {
                var transaction = this.TransactionCredicardIuguResults.FirstOrDefault(x => x.success);
                 // Only the first successful charge counts: 10000 paid, 500 fees and 2 rooms give
                 // 4750 times 0.7, so 3325.
                 return (int)((transaction.paid_cents - transaction.taxes_paid_cents) / this.Product.RoomAmount * 0.7);
             }
             return this.CalculateAmountToBelnono();
         }
    }
}
