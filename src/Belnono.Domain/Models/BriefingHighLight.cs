/*
 * A named highlight of a briefing, with a description and a SuperHighLight flag.
 */
namespace Belnono.Domain.Models
{
    public class BriefingHighLight
    {
        public long BriefingId { get; set; }
        public Briefing Briefing { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool SuperHighLight { get; set; }
    }
}
