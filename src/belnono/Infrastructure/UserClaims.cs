using System.Security.Claims;

namespace belnono.Infrastructure
{
    public static class UserClaims
    {
        /// <summary>
        /// The signed-in user's id, or null when nobody is signed in.
        /// </summary>
        public static long? UserId(this ClaimsPrincipal user)
        {
            var id = user.FindFirst(ClaimTypes.NameIdentifier)?.Value;
            return id == null ? (long?)null : long.Parse(id);
        }
    }
}
