using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Proposal table; its columns come from the entity's attributes.
    /// </summary>
    public class BriefingProposalMap : IEntityTypeConfiguration<BriefingProposal>
    {
        public void Configure(EntityTypeBuilder<BriefingProposal> builder)
        {
            builder.ToTable("briefing_proposal");
        }
    }
}
