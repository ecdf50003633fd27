/*
 * Maps briefing_status rows, each with its own ID, a BriefingID, a status value and a timestamp,
 * so one briefing collects many statuses over time. The link to Briefing is set up in BriefingMap.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class BriefingStatusMap : IEntityTypeConfiguration<BriefingStatus>
    {
        public void Configure(EntityTypeBuilder<BriefingStatus> builder)
        {
            builder.ToTable("briefing_status");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            builder.Property(c => c.Status)
            .HasColumnName("status");

            builder.Property(c => c.Timestamp)
            .HasColumnName("timestamp");
        }
    }
}
