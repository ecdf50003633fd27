/*
 * Repository for BelnonoOrder that adds GetCompleteToPayment, an asynchronous lookup of one order
 * by its id.
 */
using Belnono.Domain.Models;
using System;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IBelnonoOrderRepository : IRepository<BelnonoOrder>, IDisposable
    {
        Task<BelnonoOrder> GetCompleteToPayment(long orderId);
    }
}
