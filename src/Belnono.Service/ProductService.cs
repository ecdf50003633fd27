/*
 * Reads products through the repository. The Belnono-typed ones are returned as a list, with the
 * type filter applied in the query before ToListAsync so the database returns only those rows. A
 * single product can also be fetched by its long id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    public class ProductService : IProductService
    {
        private readonly IProductRepository _productRepository;

        public ProductService(IProductRepository productRepository)
        {
            _productRepository = productRepository;
        }

        /// <summary>
        /// The main products are those of type Belnono.
        /// </summary>
        public async Task<IEnumerable<Product>> GetBelnonoMainProductPriceAsync()
        {
            return await _productRepository.GetAll().Where(x => x.Type == TypeProductEnum.Belnono).ToListAsync();
        }

        public async Task<Product> FindAsync(long id)
        {
            return await _productRepository.GetByIdAsync(id);
        }
    }
}
