/*
 * Repository contract for InvoiceResult entities: generic IRepository operations plus disposal.
 */
using Belnono.Domain.Models;
using System;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IInvoiceResultRepository : IRepository<InvoiceResult>, IDisposable
    {
    }
}
