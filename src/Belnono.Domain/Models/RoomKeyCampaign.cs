namespace Belnono.Domain.Models
{
    /// <summary>
    /// Campaign that hands out Quantity room keys for a product type through a partner; the two
    /// prices, in cents, are what the company receives and the value of the NF.
    /// </summary>
    public class RoomKeyCampaign
    {
        public long ID { get; set; }
        public TypeProductEnum Type { get; set; }
        public long PartnerId { get; set; }
        public string Code { get; set; }
        public int Quantity { get; set; }
        public int PriceToPayBelnono { get; set; }
        public int PriceToPayInvoice { get; set; }
    }
}
