/*
 * Creates, finds and updates orders for the application layer. CreateOrderAsync saves immediately.
 * FindByClientAsync adds the client to the lookup, so an order id belonging to another client
 * yields null.
 */
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    public class OrderService : IOrderService
    {
        private readonly IBelnonoOrderRepository _orderRepository;

        public OrderService(IBelnonoOrderRepository orderRepository)
        {
            _orderRepository = orderRepository;
        }

        public async Task<BelnonoOrder> CreateOrderAsync(long clientId, long productId)
        {
            // The order is built from the product and client ids with the constructor's other
            // arguments fixed. It is saved before being returned, so the caller gets a persisted
            // order.
            var order = _orderRepository.Add(new BelnonoOrder(productId, false, clientId, null));
            await _orderRepository.SaveChangesAsync();
            return order;
        }

        public async Task<BelnonoOrder> FindAsync(int orderId)
        {
            // The key is a long, and the lookup needs the key's own type.
            return await _orderRepository.GetByIdAsync((long)orderId);
        }

        public async Task<BelnonoOrder> FindByClientAsync(long orderId, long clientId)
        {
            // Both conditions must match. A valid order id paired with the wrong client returns
            // null rather than the order.
            return await _orderRepository.GetAll().FirstOrDefaultAsync(x => x.ID == orderId && x.ClientID == clientId);
        }

        public async Task UpdateAsync(BelnonoOrder belnonoOrder)
        {
            // Delegates entirely to the repository, which decides whether and when the change is
            // saved.
            await _orderRepository.UpdateAsync(belnonoOrder);
        }
    }
}
