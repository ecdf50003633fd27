using System;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// The client's satisfaction survey of a briefing: four ratings from 1 to 5 and a comment.
    /// </summary>
    public class BriefingEvaluation
    {
        public long BriefingID { get; set; }
        public int AttendanceRating { get; set; }
        public int ProfessionalRating { get; set; }
        public int PlatformRating { get; set; }
        public int ExpectationRating { get; set; }
        public string MoreInfo { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
