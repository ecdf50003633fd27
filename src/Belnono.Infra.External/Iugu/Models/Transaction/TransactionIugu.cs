namespace Belnono.Infra.External.Iugu.Models.Transaction
{
    /// <summary>
    /// An invoice as the gateway reports it; amounts in cents.
    /// </summary>
    public class TransactionIugu
    {
        public int paid_cents { get; set; }
        public int taxes_paid_cents { get; set; }
    }
}
