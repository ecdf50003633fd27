/*
 * A UserSocket bound to one briefing by its id and navigation.
 */
namespace Belnono.Domain.Models {
    public class BriefingChat : UserSocket {
        public long BriefingID { get; set; }
        public virtual Briefing Briefing { get; set; }

    }

}
