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

        public async Task<List<BelnonoUser>> GetAll()
        {
            return await _userRepository.GetAll().ToListAsync();
        }
    }
}
