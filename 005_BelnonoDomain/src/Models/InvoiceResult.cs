namespace Belnono.Domain.Models
{
    /// <summary>
    /// Service invoice (NF) issued for an order.
    /// </summary>
    public class InvoiceResult
    {
        public long ID { get; set; }
        public long BelnonoOrderID { get; set; }
    }
}
