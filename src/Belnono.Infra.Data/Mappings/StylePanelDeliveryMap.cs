/*
 * Maps style-panel deliveries to style_panel_delivery. Each row is an image URL with a timestamp,
 * attached to a briefing.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class StylePanelDeliveryMap : IEntityTypeConfiguration<StylePanelDelivery>
    {
        public void Configure(EntityTypeBuilder<StylePanelDelivery> builder)
        {
            builder.ToTable("style_panel_delivery");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            builder.Property(c => c.ImageUrl)
            .HasColumnName("image_url");

            builder.Property(c => c.Timestamp)
            .HasColumnName("timestamp");

            // The briefing lists these deliveries in StylePanelDeliveries. The delivery itself has
            // only the BriefingID value and no navigation.
            builder.HasOne<Briefing>()
                .WithMany(x => x.StylePanelDeliveries)
                .HasForeignKey(x => x.BriefingID);
        }
    }
}
