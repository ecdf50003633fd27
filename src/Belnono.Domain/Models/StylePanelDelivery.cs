using System;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Style panel image or PDF delivered by the architect for a briefing.
    /// </summary>
    public class StylePanelDelivery
    {
        public long ID { get; set; }
        public long BriefingID { get; set; }
        public string ImageUrl { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
