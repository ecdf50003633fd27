/*
 * Marks a floorplan decision as an approval; its key is also its foreign key to the decision, so a
 * decision has at most one approval row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class BelnonoFloorplanUserApproval
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("BelnonoFloorplanUserDecision")]
        [System.ComponentModel.DataAnnotations.Schema.Column("belnono_floorplan_user_decision_id")]
        public long BelnonoFloorplanUserDecisionID { get; set; }
    }
}
