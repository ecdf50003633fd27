/*
 * Maps user decisions to proposal_user_decision, keyed by proposal_delivery_id alone. A delivery
 * can therefore have at most one decision row, which matches the one-to-one in
 * ProposalDeliveryMap.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class ProposalUserDecisionMap : IEntityTypeConfiguration<ProposalUserDecision>
    {
        public void Configure(EntityTypeBuilder<ProposalUserDecision> builder)
        {
            builder.ToTable("proposal_user_decision");
            builder.HasKey(x => x.ProposalDeliveryID);

            builder.Property(c => c.ProposalDeliveryID)
            .HasColumnName("proposal_delivery_id");

            builder.Property(c => c.Timestamp)
            .HasColumnName("timestamp");
        }
    }
}
