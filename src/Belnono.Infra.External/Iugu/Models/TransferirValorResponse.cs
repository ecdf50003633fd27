/*
 * Result of TransferirValor: the transfer id and its amount in cents.
 */
namespace Belnono.Infra.External.Iugu.Models
{
    public class TransferirValorResponse
    {
        public string id { get; set; }
        public int amount_cents { get; set; }
    }
}
