/*
 * A chat message within a briefing from one user to another, with its text, a free-form type
 * string and a time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class ChatMessage
    {
        [Key]
        [Column("id")]
        [HeaderCsvFile(HeaderName = "Id")]
        public long ID { get; set; }

        /// <summary>
        /// Both FromID and ToID point at BelnonoUser, so neither is tied to a particular role.
        /// </summary>
        [ForeignKey("BelnonoUser")]
        [Column("from_belnono_user_id")]
        [HeaderCsvFile(HeaderName = "From id")]
        public long FromID { get; set; }

        [ForeignKey("BelnonoUser")]
        [Column("to_belnono_user_id")]
        [HeaderCsvFile(HeaderName = "To Id")]
        public long ToID { get; set; }

        /// <summary>
        /// Messages are grouped by briefing through this id; FromID and ToID say who sent the
        /// message and who receives it.
        /// </summary>
        [ForeignKey("Briefing")]
        [Column("briefing_id")]
        [HeaderCsvFile(HeaderName = "BriefingID")]
        public long BriefingID { get; set; }

        [Column("message")]
        [HeaderCsvFile(HeaderName = "Message")]
        public string Message { get; set; }

        /// <summary>
        /// Type is free text with no constants defined in this class, so its values must match
        /// whatever the readers of messages expect.
        /// </summary>
        [Column("type")]
        [HeaderCsvFile(HeaderName = "Tipo")]
        public string Type { get; set; }

        [Column("timestamp")]
        [HeaderCsvFile(HeaderName = "Data")]
        public DateTime Timestamp { get; set; }
    }
}
