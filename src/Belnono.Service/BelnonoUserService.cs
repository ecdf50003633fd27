/*
 * Reads users through the repository for listing. GetAll eagerly loads a four-level graph in one
 * query and returns the whole table as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    public class BelnonoUserService : IBelnonoUserService
    {
        private readonly IBelnonoUserRepository _userRepository;

        public BelnonoUserService(IBelnonoUserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        /// <summary>
        /// Every user with the client profile and its orders' briefings and status rows.
        /// </summary>
        public async Task<List<BelnonoUser>> GetAll()
        {
            // Each ThenInclude continues from the navigation before it, so status rows are reached
            // through Client, then Orders, then Briefings. A user with no client still appears,
            // with Client left null.
            return await _userRepository.GetAll()
                .Include(x => x.Client).ThenInclude(x => x.Orders).ThenInclude(x => x.Briefings).ThenInclude(x => x.BriefingStatus)
                .ToListAsync();
        }
    }
}
