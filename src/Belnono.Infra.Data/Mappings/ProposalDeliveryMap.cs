/*
 * Maps proposal deliveries to the proposal_delivery table and wires their relationships. Each
 * delivery belongs to one briefing, owns many furniture rows, and has at most one user decision.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class ProposalDeliveryMap : IEntityTypeConfiguration<ProposalDelivery>
    {
        public void Configure(EntityTypeBuilder<ProposalDelivery> builder)
        {
            builder.ToTable("proposal_delivery");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            builder.Property(c => c.ImageUrl)
            .HasColumnName("image_url");

            builder.Property(c => c.Timestamp)
            .HasColumnName("timestamp");

            // There is no navigation from the delivery back to its briefing. The link runs only
            // through BriefingID and the briefing's ProposalDeliveries collection.
            builder.HasOne<Briefing>()
                .WithMany(x => x.ProposalDeliveries)
                .HasForeignKey(x => x.BriefingID);

            // Each furniture row holds ProposalID pointing at its delivery. WithOne() without an
            // argument means a furniture row has no navigation back.
            builder.HasMany(x => x.Furnitures)
                .WithOne()
                .HasForeignKey(x => x.ProposalID);

            // In a one-to-one EF cannot tell which side is dependent, so the generic HasForeignKey
            // puts the key on the decision row.
            builder.HasOne(x => x.ProposalUserDecision)
                .WithOne()
                .HasForeignKey<ProposalUserDecision>(x => x.ProposalDeliveryID);
        }
    }
}
