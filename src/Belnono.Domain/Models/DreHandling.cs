using System;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// One bookkeeping (DRE) entry: an amount in cents that came in or went out, classified by
    /// nature, cost center, method and account; BelnonoUserId names the architect it concerns.
    /// </summary>
    public class DreHandling
    {
        public int Id { get; set; }
        public DateTime OccurredAt { get; set; }
        public HandlingEnum Handling { get; set; }
        public int DreNatureId { get; set; }
        public int DreCostCenterId { get; set; }
        public int DreMethodId { get; set; }
        public int DreAccountId { get; set; }
        public string Description { get; set; }
        public int Cents { get; set; }
        public long? BelnonoUserId { get; set; }

        public virtual DreNature DreNature { get; set; }
        public virtual DreCostCenter DreCostCenter { get; set; }
        public virtual DreMethod DreMethod { get; set; }
        public virtual DreAccount DreAccount { get; set; }
        public virtual BelnonoUser BelnonoUser { get; set; }
    }
}
