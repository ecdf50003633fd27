using System;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// The client's decision on a proposal delivery, sharing its key.
    /// </summary>
    public class ProposalUserDecision
    {
        public long ProposalDeliveryID { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
