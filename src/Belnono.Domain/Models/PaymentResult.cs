namespace Belnono.Domain.Models
{
    /// <summary>
    /// Outcome of a card payment; Message carries the gateway's text when it fails.
    /// </summary>
    public class PaymentResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
