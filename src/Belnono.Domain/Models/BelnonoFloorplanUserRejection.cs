/*
 * Rejection row for a floorplan decision, sharing the decision's id as key, with the client's
 * feedback text; Feedback is not Required, so it may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BelnonoFloorplanUserRejection
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("BelnonoFloorplanUserDecision")]
        [System.ComponentModel.DataAnnotations.Schema.Column("belnono_floorplan_user_decision_id")]
        public long BelnonoFloorplanUserDecisionID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("feedback")]
        public string Feedback { get; set; }
    }
}
