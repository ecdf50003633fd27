/*
 * Application-layer contract for charging a card for an order and for creating a payment
 * sub-account from a request DTO.
 */
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;

namespace Belnono.Application.Interfaces
{
    public interface IPaymentAppService
    {
        Task<PaymentResult> CreditCard(string cardHash, long orderId, int months, int[] roomIds);

        Task<CreateSubAccountResultDTO> CreateSubAccount(CreateSubAccountRequestDTO request);
    }
}
