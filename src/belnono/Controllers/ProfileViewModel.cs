using Belnono.Domain.Models;

namespace belnono.Controllers
{
    /// <summary>
    /// The signed-in user's profile page.
    /// </summary>
    public class ProfileViewModel
    {
        public BelnonoUser User { get; set; }
    }
}
