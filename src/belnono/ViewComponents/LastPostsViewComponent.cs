using Microsoft.AspNetCore.Mvc;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The latest blog posts; the blog is not part of this program, so the list is empty.
    /// </summary>
    public class LastPostsViewComponent : ViewComponent
    {
        public IViewComponentResult Invoke()
        {
            return View();
        }
    }
}
