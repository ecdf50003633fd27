/*
 * Join row linking a briefing to a complementary reason question, keyed by both ids; it carries no
 * data besides the link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BriefingComplementaryReasonQuestion
    {
        [Key]
        [ForeignKey("ComplementaryReasonQuestion")]
        [Column("complementary_reason_question_id")]
        [HeaderCsvFile(HeaderName = "complementary_reason_question_id")]
        public long ComplementaryReasonQuestionID { get; set; }


        [Key]
        [ForeignKey("Briefing")]
        [Column("briefing_id")]
        [HeaderCsvFile(HeaderName = "BriefingID")]
        public long BriefingID { get; set; }

        public virtual ComplementaryReasonQuestion ComplementaryReasonQuestion { get; set; }
        public virtual Briefing Briefing { get; set; }
    }
}
