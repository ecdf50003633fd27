/*
 * Order contract covering create from client and product ids, find by id, find by order and client
 * id, and update, all asynchronous.
 */
using Belnono.Domain.Models;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Services
{
    public interface IOrderService
    {
        Task<BelnonoOrder> CreateOrderAsync(long clientId, long productId);

        Task<BelnonoOrder> FindAsync(int orderId);

        Task<BelnonoOrder> FindByClientAsync(long orderId, long clientId);

        Task UpdateAsync(BelnonoOrder belnonoOrder);
    }
}
