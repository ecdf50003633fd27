namespace Belnono.Domain.Models
{
    /// <summary>
    /// Discount on an order; Price is a percentage off the product's price.
    /// </summary>
    public class Coupon
    {
        public long ID { get; set; }
        public int Price { get; set; }
    }
}
