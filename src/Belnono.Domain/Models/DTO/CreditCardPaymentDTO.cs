/*
 * Carries only whether a credit card payment succeeded.
 */
namespace Belnono.Domain.Models.DTO
{
    public class CreditCardPaymentDTO
    {
        public bool Success { get; set; }
    }
}
