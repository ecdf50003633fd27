/*
 * Stores the outcome of one credit card charge for a BelnonoOrder: invoice id, message, errors,
 * success flag, links, installment count and amounts in cents.
 */
namespace Belnono.Domain.Models
{
    public class TransactionCreditCardIuguResult
    {
        public string invoice_id { get; set; }

        public string message { get; set; }

        public string errors { get; set; }

        public bool success { get; set; }

        public string url { get; set; }

        public string pdf { get; set; }

        public string identification { get; set; }

        public string LR { get; set; }

        public int installments { get; set; }

        /// <summary>
        /// paid_cents and taxes_paid_cents hold whole cents in an int, so 150.00 is stored as
        /// 15000.
        /// </summary>
        public int paid_cents { get; set; }

        public int taxes_paid_cents { get; set; }

        /// <summary>
        /// Foreign key to the order this charge belongs to; it must match BelnonoOrder.
        /// </summary>
        public long BelnonoOrderId { get; set; }

        public virtual BelnonoOrder BelnonoOrder { get; set; }
    }
}
