/*
 * Join row linking a client to an inspiration, with a composite key made of the client id and the
 * inspiration id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class ClientInspiration
    {
        [Key]
        [ForeignKey("Client")]
        [Column("client_id")]
        [HeaderCsvFile(HeaderName = "ClientID")]
        public long ClientID { get; set; }


        [Key]
        [ForeignKey("Inspiration")]
        [Column("inspiration_id")]
        [HeaderCsvFile(HeaderName = "InspirationId")]
        public long InspirationID { get; set; }

        public virtual Inspiration Inspiration { get; set; }
    }
}
