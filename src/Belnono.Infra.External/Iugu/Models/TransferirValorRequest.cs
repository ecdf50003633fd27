namespace Belnono.Infra.External.Iugu.Models
{
    /// <summary>
    /// Moves amount_cents to the account receiver_id.
    /// </summary>
    public class TransferirValorRequest
    {
        public string receiver_id { get; set; }
        public int amount_cents { get; set; }
    }
}
