/*
 * Shared id, briefing link, URL and upload time for briefing images. FloorplanImage and
 * RoomPicture add no members, so only their type tells a floorplan from a photo of the room.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Common columns for briefing images.
    /// </summary>
    public abstract class BriefingImage
    {
        [Key]
        [Column("id")]
        [HeaderCsvFile(HeaderName = "Id")]
        public long ID { get; set; }

        [ForeignKey("Briefing")]
        [Column("briefing_id")]
        [HeaderCsvFile(HeaderName = "BriefingID")]
        public long BriefingId { get; set; }

        [Column("url")]
        [HeaderCsvFile(HeaderName = "URl")]
        public string Url { get; set; }

        /// <summary>
        /// Uploaded is not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [Column("uploaded")]
        [HeaderCsvFile(HeaderName = "Data Upload")]
        public DateTime Uploaded { get; set; }


        public virtual Briefing Briefing { get; set; }

    }

    public class FloorplanImage : BriefingImage
    {
    }

    public class RoomPicture : BriefingImage
    {
    }
}
