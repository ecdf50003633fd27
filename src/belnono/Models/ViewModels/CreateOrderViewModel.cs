namespace belnono.Models.ViewModels
{
    /// <summary>
    /// The product a client orders.
    /// </summary>
    public class CreateOrderViewModel
    {
        public long ProductId { get; set; }
    }
}
