/*
 * An architect's proposal for a briefing, with a time, a status string and when the status last
 * changed; the status is compared against the SENT, ACCEPTED and REJECTED constants.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BriefingProposal
    {
        /// <summary>
        /// These are plain lowercase strings stored in the status column; comparisons with == are
        /// case-sensitive, so stored values must match exactly.
        /// </summary>
        public static readonly string SENT = "sent";
        public static readonly string ACCEPTED = "accepted";
        public static readonly string REJECTED = "rejected";

        [Key]
        [Column("id")]
        [HeaderCsvFile(HeaderName = "Id")]
        public long ID { get; set; }

        [ForeignKey("Briefing")]
        [Column("briefing_id")]
        [HeaderCsvFile(HeaderName = "BriefingID")]
        public long BriefingID { get; set; }

        [ForeignKey("Belnono")]
        [Column("belnono_id")]
        [HeaderCsvFile(HeaderName = "BelnonoID")]
        public long BelnonoID { get; set; }

        [Column("timestamp")]
        [HeaderCsvFile(HeaderName = "Data")]
        public DateTime Timestamp { get; set; }  

        [Column("status")]
        [HeaderCsvFile(HeaderName = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Nullable, unlike Timestamp, so a proposal can exist without a recorded status change.
        /// </summary>
        [Column("status_changed")]
        [HeaderCsvFile(HeaderName = "StatusChanged")]
        public DateTime? StatusChanged { get; set; }

        public virtual Briefing Briefing { get; set; }
        public virtual Belnono Belnono { get; set; }
    }
}
