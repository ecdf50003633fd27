/*
 * Application-layer contract that returns Belnono users as domain models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Domain.Models;

namespace Belnono.Application.Interfaces
{
    public interface IBelnonoUserAppService
    {
        Task<List<BelnonoUser>> GetAll();
    }
}
