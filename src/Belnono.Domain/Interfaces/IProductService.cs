using Belnono.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces
{
    /// <summary>
    /// GetBelnonoMainProductPriceAsync returns the main product entries with their prices.
    /// </summary>
    public interface IProductService
    {
        Task<IEnumerable<Product>> GetBelnonoMainProductPriceAsync();
        Task<Product> FindAsync(long id);
    }
}
