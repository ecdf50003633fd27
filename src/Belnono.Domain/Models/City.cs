/*
 * City row keyed by an id the application supplies, with a name, a link to its state by two-letter
 * initials, and its districts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class City 
    {
        [Key]
        [Column("id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID { get; set; }

        [Required]
        [Column("name")]
        public string Name { get; set; }

        [ForeignKey("State")]
        [Column("state_initials")]
        [StringLength(2)]
        public string StateInitials { get; set; }
        public State State { get; set; }

        public ICollection<District> Districts { get; set; }
    }
}
