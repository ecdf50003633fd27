/*
 * Maps BriefingHighLight to briefing_high_light, with a display name, a description and a
 * SuperHighLight flag for a briefing.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Showcased briefings, at most one highlight per briefing.
    /// </summary>
    public class BriefingHighLightMap : IEntityTypeConfiguration<BriefingHighLight>
    {
        public void Configure(EntityTypeBuilder<BriefingHighLight> builder)
        {
            builder.ToTable("briefing_high_light");
            builder.HasKey(x => x.BriefingId);

            builder.Property(c => c.BriefingId)
            .HasColumnName("briefing_id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.Description)
            .HasColumnName("description");

            builder.Property(c => c.SuperHighLight)
            .HasColumnName("super_high_light");

            // The relationship is declared many-to-one with no collection on Briefing. Because
            // BriefingId is also the key, a second highlight for the same briefing fails on
            // insert. Only the highlight side can navigate.
            builder.HasOne(x => x.Briefing)
                .WithMany()
                .HasForeignKey(x => x.BriefingId);
        }
    }
}
