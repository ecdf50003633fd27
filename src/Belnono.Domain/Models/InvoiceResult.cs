namespace Belnono.Domain.Models
{
    /// <summary>
    /// Service invoice (NF) issued for an order: the invoice service's id and number, its
    /// processing status, and Reason when it issued none.
    /// </summary>
    public class InvoiceResult
    {
        public long ID { get; set; }
        public long BelnonoOrderID { get; set; }
        public string NFId { get; set; }
        public string Number { get; set; }
        public string Status { get; set; }
        public string Reason { get; set; }
    }
}
