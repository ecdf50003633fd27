/*
 * Loads the signed-in user, using the id from UserClaimsPrincipal, and passes that record to the
 * admin header view as its model. The id is read through .Value, so a user id is expected to be
 * present.
 */
using System.Threading.Tasks;
using belnono.Infrastructure;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The admin header, with the signed-in user's name.
    /// </summary>
    public class HeaderGestorViewComponent : ViewComponent
    {
        private readonly IBelnonoUserRepository _userRepository;

        public HeaderGestorViewComponent(IBelnonoUserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View(await _userRepository.GetById(UserClaimsPrincipal.UserId().Value));
        }
    }
}
