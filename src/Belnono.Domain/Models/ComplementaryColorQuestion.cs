/*
 * A complementary color question with its text, an image URL and a required int position, plus the
 * briefings' answers to it through BriefingComplementaryColorQuestion rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class ComplementaryColorQuestion
    {
        [Key]
        [Column("id")]
        [HeaderCsvFile(HeaderName = "Id")]
        public long ID { get; set; }

        [Required]
        [Column("question")]
        [HeaderCsvFile(HeaderName = "Questão")]
        public string Question { get; set; }

        [Required]
        [Column("image_url")]
        [HeaderCsvFile(HeaderName = "Imagem url")]
        public string ImageUrl { get; set; }

        [Required]
        [Column("position")]
        [HeaderCsvFile(HeaderName = "Posição")]
        public int Position { get; set; }

        public virtual ICollection<BriefingComplementaryColorQuestion> BriefingComplementaryColorQuestions { get; set; }
    }
}
