/*
 * A scheduled date and time attached to an order; an order keeps a collection of these, so it may
 * have several.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class ClientSchedule
    {
        [Key]
        [Column("id")]
        [HeaderCsvFile(HeaderName = "Id")]
        public long ID { get; set; }

        [ForeignKey("BelnonoOrder")]
        [Column("belnono_order_id")]
        [HeaderCsvFile(HeaderName = "BelnonoOrderID")]
        public long BelnonoOrderID { get; set; }

        [Column("datetime")]
        [HeaderCsvFile(HeaderName = "Data")]
        public DateTime Datetime { get; set; }
    }
}
