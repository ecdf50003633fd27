/*
 * One timestamped entry in a briefing's stage history; a briefing holds many of these. Named
 * constants give the stage values and two deadline lengths.
 */
using System;
namespace Belnono.Domain.Models
{
    public class BriefingStatus
    {

        public static readonly string WAITING_PAYMENT = "waiting_payment";
        public static readonly string WAITING_INFO = "waiting_info";
        public static readonly string STYLEPANEL = "stylepanel";
        public static readonly string FLOORPLAN = "floorplan";
        public static readonly string PROPOSAL = "proposal";
        public static readonly string DONE = "done";

        /// <summary>
        /// TimeSpan(days, hours, minutes, seconds) gives 23 days with a visit and 20 days without.
        /// </summary>
        public static readonly TimeSpan DEADLINE_WITH_VISIT = new TimeSpan(23, 00, 0, 0);
        public static readonly TimeSpan DEADLINE_WITHOUT_VISIT = new TimeSpan(20, 00, 0, 0);



        public long ID { get; set; }

        public long BriefingID { get; set; }

        public string Status { get; set; }

        public DateTime Timestamp { get; set; }

        public virtual Briefing Briefing { get; set; }

        /// <summary>
        /// Portuguese phrase naming the deliverable due at this stage, for deadline warnings; the
        /// waiting stages, done and any unrecognized status give an empty string, matched
        /// case-sensitively.
        /// </summary>
        public string DeadlineWarningName ()
        {
            if (Status == WAITING_PAYMENT)
            {
                return "";
            }
            if (Status == WAITING_INFO)
            {
                return "";
            }
            if (Status == STYLEPANEL)
            {
                return "o Painel de Estilo";
            }
            if (Status == FLOORPLAN)
            {
                return "a Planta do Ambiente";
            }
            if (Status == PROPOSAL)
            {
                return "a Proposta final";
            }

            return "";
        }
    }
}
