/*
 * Holds one processor transaction for an order. It records status and refusal reasons, acquirer
 * details, amounts, installments, a card summary, boleto data, the request origin and an optional
 * subscription id.
 */
using System;

namespace Belnono.Domain.Models
{
    public class TransactionOrder
    {
        public long OrderId { get; set; }

        public string Object { get; set; }

        public string Status { get; set; }

        public string RefuseReason { get; set; }

        public string StatusReason { get; set; }

        public string AcquirerName { get; set; }

        public string AcquirerId { get; set; }

        public string AcquirerResponseCode { get; set; }

        public string AuthorizationCode { get; set; }

        public string SoftDescriptor { get; set; }

        public string Tid { get; set; }

        public string Nsu { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateCreated { get; set; }

        public DateTime DateUpdated { get; set; }

        /// <summary>
        /// The amounts are nullable ints, so null means no value was given, which differs from 0.
        /// </summary>
        public int? Amount { get; set; }

        public int? AuthorizedAmount { get; set; }

        public int? PaidAmount { get; set; }

        public int? RefundedAmount { get; set; }

        public int? Installments { get; set; }

        /// <summary>
        /// Id is the processor's transaction id; OrderId links to BelnonoOrder.
        /// </summary>
        public int Id { get; set; }

        public int? Cost { get; set; }

        public string CardHolderName { get; set; }

        /// <summary>
        /// Only the last digits, brand, holder name and pin mode of the card are stored, not the
        /// full number.
        /// </summary>
        public string CardLastDigits { get; set; }

        public string CardBrand { get; set; }

        public string CardPinMode { get; set; }

        public string PostbackUrl { get; set; }

        public string PaymentMethod { get; set; }

        public string CaptureMethod { get; set; }

        public string AntifraudScore { get; set; }

        public string BoletoUrl { get; set; }

        public string BoletoBarcode { get; set; }

        /// <summary>
        /// The boleto expiration date is a string, unlike DateCreated and DateUpdated.
        /// </summary>
        public string BoletoExpirationDate { get; set; }

        public string Referer { get; set; }

        public string Ip { get; set; }

        public int? SubscriptionId { get; set; }

        /// <summary>
        /// Not virtual, unlike the order link in TransactionCreditCardIuguResult.
        /// </summary>
        public BelnonoOrder BelnonoOrder { get; set; }
    }
}
