using Belnono.Domain.Models;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// The chat of a briefing as one side sees it; an inactive chat is read-only.
    /// </summary>
    public class ChatViewModel
    {
        public Briefing briefing { get; set; }
        public bool IsClient { get; set; }
        public bool IsActive { get; set; }
    }
}
