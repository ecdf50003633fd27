using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Link assigning an architect to a briefing; Briefing.BriefingBelnono allows one per briefing.
    /// </summary>
    public class BriefingBelnono
    {
        public long BriefingID { get; set; }
        public long BelnonoID { get; set; }
        

        public virtual Briefing Briefing { get; set; }
        public virtual Belnono Belnono { get; set; }
    }
}
