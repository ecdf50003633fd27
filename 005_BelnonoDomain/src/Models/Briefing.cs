using System.Collections.Generic;
using System.Linq;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// One room of an order, filled in by the client and worked on by an architect.
    /// </summary>
    public class Briefing
    {
        public long ID { get; set; }
        public long BelnonoOrderID { get; set; }
        public long RoomID { get; set; }
        public string Name { get; set; }
        public string ClientObservations { get; set; }
        public virtual string WhosPay { get; set; }

        public BelnonoOrder Order { get; set; }
        public virtual BriefingBelnono BriefingBelnono { get; set; }
        public virtual ICollection<BriefingStatus> BriefingStatus { get; set; }
        public virtual ICollection<BelnonoSplitter> BelnonoSplitters { get; set; }
        /// <summary>
        /// Requires BriefingStatus to be loaded; throws rather than report false on a missing
        /// include.
        /// </summary>
        public bool BriefingCompleted()
        {
            if (this.BriefingStatus == null) {
                throw new System.Exception("É necessário include da classe BriefingStatus");
            }
            // Done once any status row is DONE, whatever rows follow it.
            return this.BriefingStatus.Any(x => x.Status == Models.BriefingStatus.DONE);
        }
    }
}
