/*
 * Contract for charging a card hash against an order with a month count and room ids, and for
 * creating a sub-account from request data.
 */
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    public interface IPaymentService
    {
        Task<PaymentResult> CreditCard(string cardHash, long orderId, int months, int[] roomIds);

        Task<CreateSubAccountResultDTO> CreateSubAccount(CreateSubAccountRequestDTO request);
    }
}
