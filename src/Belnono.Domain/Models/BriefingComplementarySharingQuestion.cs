/*
 * Pairs a briefing with a complementary sharing question, holding only their two ids.
 */
namespace Belnono.Domain.Models
{
    public class BriefingComplementarySharingQuestion
    {
        public long ComplementarySharingQuestionID { get; set; }
        public long BriefingID { get; set; }
    }
}
