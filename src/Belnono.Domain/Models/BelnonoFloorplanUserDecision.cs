/*
 * The client's decision on one floorplan delivery, keyed by that delivery's id so each delivery
 * has at most one decision. Whether it was an approval or a rejection is known by which of the two
 * navigations has a row, both keyed by this decision's id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BelnonoFloorplanUserDecision
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("BelnonoFloorplanDelivery")]
        [System.ComponentModel.DataAnnotations.Schema.Column("belnono_floorplan_delivery_id")]
        public long BelnonoFloorplanDeliveryID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.Column("timestamp")]
        public DateTime Timestamp { get; set; }

        public virtual BelnonoFloorplanDelivery BelnonoFloorplanDelivery { get; set; }
        public virtual BelnonoFloorplanUserApproval BelnonoFloorplanUserApproval { get; set; }
        public virtual BelnonoFloorplanUserRejection BelnonoFloorplanUserRejection { get; set; }
    }
}
