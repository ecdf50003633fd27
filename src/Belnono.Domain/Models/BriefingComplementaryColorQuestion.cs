/*
 * One briefing's answer to one complementary color question, keyed by the pair of ids, with
 * required favorite and disliked color strings; HeaderCsvFile gives each property its CSV column
 * label.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BriefingComplementaryColorQuestion
    {
        [Key]
        [ForeignKey("ComplementaryColorQuestion")]
        [Column("complementary_color_question_id")]
        [HeaderCsvFile(HeaderName = "complementary_color_question_id")]
        public long ComplementaryColorQuestionID { get; set; }


        [Key]
        [ForeignKey("Briefing")]
        [Column("briefing_id")]
        [HeaderCsvFile(HeaderName = "briefing_id")]
        public long BriefingID { get; set; }

        [Required]
        [Column("favorite_colors")]
        [HeaderCsvFile(HeaderName = "Cor favorita")]
        public string FavoriteColors { get; set; }

        [Required]
        [Column("hated_colors")]
        [HeaderCsvFile(HeaderName = "Cor avaliada")]
        public string HatedColors { get; set; }

        public virtual ComplementaryColorQuestion ComplementaryColorQuestion { get; set; }
        public virtual Briefing Briefing { get; set; }
    }
}
