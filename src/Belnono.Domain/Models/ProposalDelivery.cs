using System;
using System.Collections.Generic;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Decoration proposal delivered for a briefing, with its shopping list; the client's
    /// decision, once made, hangs off it.
    /// </summary>
    public class ProposalDelivery
    {
        public long ID { get; set; }
        public long BriefingID { get; set; }
        public string ImageUrl { get; set; }
        public DateTime Timestamp { get; set; }

        public virtual ProposalUserDecision ProposalUserDecision { get; set; }
        public virtual ICollection<Furniture> Furnitures { get; set; }
    }
}
