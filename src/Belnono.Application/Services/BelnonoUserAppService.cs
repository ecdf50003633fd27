/*
 * Thin application service that passes user listing to the domain IBelnonoUserService, with no
 * filtering, mapping or error handling of its own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Application.Interfaces;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Models;

namespace Belnono.Application.Services
{
    public class BelnonoUserAppService : IBelnonoUserAppService
    {
        /// <summary>
        /// Every call on this service is handed to this domain service.
        /// </summary>
        private readonly IBelnonoUserService _userService;

        public BelnonoUserAppService(IBelnonoUserService userService)
        {
            _userService = userService;
        }

        public Task<List<BelnonoUser>> GetAll()
        {
            return _userService.GetAll();
        }
    }
}
