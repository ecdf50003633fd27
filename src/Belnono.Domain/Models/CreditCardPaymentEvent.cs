namespace Belnono.Domain.Models
{
    /// <summary>
    /// Card payment event of an order; its key and order id are shadow columns.
    /// </summary>
    public class CreditCardPaymentEvent
    {
    }
}
