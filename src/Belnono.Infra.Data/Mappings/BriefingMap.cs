/*
 * Maps Briefing to briefing with its order id, room id, name, client observations and whos_pay
 * column, plus links to its room and its status history.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Briefing table, one row per room of an order.
    /// </summary>
    public class BriefingMap : IEntityTypeConfiguration<Briefing>
    {
        public void Configure(EntityTypeBuilder<Briefing> builder)
        {
            builder.ToTable("briefing");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BelnonoOrderID)
            .HasColumnName("belnono_order_id");

            builder.Property(c => c.RoomID)
            .HasColumnName("room_id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.ClientObservations)
            .HasColumnName("client_observations");

            builder.Property(c => c.WhosPay)
            .HasColumnName("whos_pay");

            // Room has no back-collection of briefings, and many briefings may share one room.
            builder.HasOne(x => x.Room)
                .WithMany()
                .HasForeignKey(x => x.RoomID);

            // Each BriefingStatus row points back through BriefingID. This relationship is
            // configured only here, because BriefingStatusMap maps columns only.
            builder.HasMany(x => x.BriefingStatus)
                .WithOne(x => x.Briefing)
                .HasForeignKey(x => x.BriefingID);
        }
    }
}
