// Stand-in for the sign-in service, which the project does not hold: no passwords, no login page.
// /account/login?id=N signs in as the existing user N with a cookie; /account/logout signs out.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;

namespace belnono.Controllers
{
    [AccountRoutes]
    public class SignInController : Controller
    {
        private readonly IBelnonoUserRepository _userRepository;

        public SignInController(IBelnonoUserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        public async Task<IActionResult> Login(long id, string returnUrl)
        {
            var user = await _userRepository.GetById(id);
            if (user == null)
            {
                return NotFound();
            }
            var claims = new List<Claim>
            {
                new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
                new Claim(ClaimTypes.Name, user.Name ?? ""),
            };
            var identity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
            await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
            return LocalRedirect(string.IsNullOrEmpty(returnUrl) ? "/" : returnUrl);
        }

        public async Task<IActionResult> Logout()
        {
            await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
            return LocalRedirect("/");
        }
    }

    /// <summary>
    /// Serves the sign-in actions under /account, where the pages link them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AccountRoutesAttribute : Attribute, IControllerModelConvention
    {
        public void Apply(ControllerModel controller)
        {
            controller.ControllerName = "Account";
        }
    }
}
