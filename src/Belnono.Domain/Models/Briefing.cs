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
        public virtual Room Room { get; set; }
        /// <summary>
        /// The client's satisfaction survey; null until it is answered.
        /// </summary>
        public virtual BriefingEvaluation EvaluationAnwsers { get; set; }
        public virtual ICollection<StylePanelDelivery> StylePanelDeliveries { get; set; }
        public virtual ICollection<BelnonoFloorplanDelivery> BelnonoFloorplanDeliveries { get; set; }
        public virtual ICollection<ProposalDelivery> ProposalDeliveries { get; set; }

        /// <summary>
        /// The name the client gave the room, else the room's own name; needs Room loaded.
        /// </summary>
        public string GetName()
        {
            return string.IsNullOrEmpty(this.Name) ? this.Room?.Name : this.Name;
        }

        /// <summary>
        /// The latest status row with that name, or null; needs BriefingStatus loaded.
        /// </summary>
        public BriefingStatus FindStatusByName(string statusName)
        {
            return this.BriefingStatus.Where(x => x.Status == statusName).OrderBy(x => x.Timestamp).LastOrDefault();
        }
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
