/*
 * One payout record for an architect on an order, optionally tied to a briefing: the architect's
 * cents, the company's cents, a CentsForDre amount and a month, with Splited and DateSplited
 * recording when the split was done.
 */
using System;

namespace Belnono.Domain.Models
{
    public class BelnonoSplitter
    {
        public long Id { get; set; }
        public long BelnonoUserId { get; set; }
        public DateTime? DateForPayment { get; set; }
        public DateTime? DateSplited { get; set; }
        public DateTime CreatedAt { get; set; }
         public int Cents { get; set; }
         public int CentsForCompany { get; set; }
         public int CentsForDre { get; set; }
         public int Month { get; set; }
         public bool Splited { get; set; }
         public DateTime? DreProcessedAt { get; set; }
         public long BelnonoOrderId { get; set; }
         public long? BriefingId { get; set; }

         public virtual Briefing Briefing { get; set; }
         public virtual BelnonoOrder BelnonoOrder { get; set; }
         public virtual Belnono Belnono { get; set; }
    }
}
