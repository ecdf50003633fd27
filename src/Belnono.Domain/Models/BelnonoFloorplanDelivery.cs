/*
 * A floorplan image an architect delivers for a briefing, with its time; the client's answer hangs
 * off it as a decision row that shares its key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BelnonoFloorplanDelivery
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("id")]
        public long ID { get; set; }

        /// <summary>
        /// The ForeignKey attribute ties this column to the Briefing navigation below, so a
        /// briefing can hold many deliveries.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Briefing")]
        [System.ComponentModel.DataAnnotations.Schema.Column("briefing_id")]
        public long BriefingID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.Column("image_url")]
        public string ImageUrl { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.Column("timestamp")]
        public DateTime Timestamp { get; set; }


        public virtual Briefing Briefing { get; set; }
        public virtual BelnonoFloorplanUserDecision BelnonoFloorplanUserDecision { get; set; }
    }
}
