/*
 * Maps BriefingBelnono, the row linking a Briefing to a Belnono, to briefing_belnono.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Assignment of an architect to a briefing, keyed by the briefing: one architect per briefing.
    /// </summary>
    public class BriefingBelnonoMap : IEntityTypeConfiguration<BriefingBelnono>
    {
        public void Configure(EntityTypeBuilder<BriefingBelnono> builder)
        {
            builder.ToTable("briefing_belnono");
            builder.HasKey(x => x.BriefingID);

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            builder.Property(c => c.BelnonoID)
            .HasColumnName("belnono_id");

            // BriefingID is both the key and the foreign key. The row can exist only for an
            // existing briefing, and Briefing.BriefingBelnono reaches it directly.
            builder.HasOne(x => x.Briefing)
                .WithOne(x => x.BriefingBelnono)
                .HasForeignKey<BriefingBelnono>(x => x.BriefingID);

            // The same Belnono may appear on many rows, which are listed in its BriefingArchies
            // collection.
            builder.HasOne(x => x.Belnono)
                .WithMany(x => x.BriefingArchies)
                .HasForeignKey(x => x.BelnonoID);
        }
    }
}
