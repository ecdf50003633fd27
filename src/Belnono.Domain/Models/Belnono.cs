/*
 * Architect profile keyed by its user's id, holding approval state, document and portfolio links,
 * a gateway recipient id, and EF navigations to payouts, proposals and briefing assignments; its
 * status helpers read Approved and the assignment collection.
 */
using System.Collections.Generic;
using System.Linq;
namespace Belnono.Domain.Models
{
    /// <summary>
    /// Architect profile, keyed by the id of its BelnonoUser.
    /// </summary>
    public class Belnono
    {

        public long BelnonoUserID { get; set; }
        public string ArchitectDocument { get; set; }
        public string ResetToken { get; set; }
        public bool HasReset { get; set; }
        public bool FirstTime { get; set; }
        public string AvatarUrl { get; set; }
        /// <summary>
        /// Tri-state approval: null means still pending, true approved, false refused.
        /// </summary>
        public bool? Approved { get; set; }
        public System.DateTime? DataApproved { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public string PortfolioUrl { get; set; }
        public string CurriculumUrl { get; set; }
        /// <summary>
        /// The architect's recipient id at the Pagar.me gateway, for the splits it pays.
        /// </summary>
        public string RecipientId { get; set; }

         public virtual BelnonoIuguConfiguration BelnonoIuguConfiguration { get; set; }
         public virtual ICollection<BelnonoSplitter> BelnonoSplitters { get; set; }
         public virtual ICollection<BriefingProposal> BriefingProposals { get; set; }
         public virtual ICollection<BriefingBelnono> BriefingArchies { get; set; }

         public virtual BelnonoUser BelnonoUser { get; set; }

        public bool PendingApproval()
        {
            return !this.Approved.HasValue;
        }
        /// <summary>
        /// True as soon as any briefing is assigned, whatever Approved holds; BriefingArchies must
        /// be loaded, since Any throws on a null collection.
        /// </summary>
        public bool BelnonoIsActive()
        {
            return BriefingArchies.Any();
        }
        /// <summary>
        /// Approved but with no briefing assigned; this also needs BriefingArchies loaded.
        /// </summary>
        public bool BelnonoIsInative()
        {
         return BriefingArchies.Count() <= 0 && Approved == true;
        }
        public bool BelnonoIsRefused()
        {
         return Approved == false;
        }
    }
    }
