/*
 * Maps room-key campaigns to room_key_campaign. Each campaign carries a code, a quantity and two
 * prices, and it belongs to a partner through partner_id. Neither the campaign nor the partner has
 * a navigation to the other.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Room-key campaigns, each for one partner.
    /// </summary>
    public class RoomKeyCampaignMap : IEntityTypeConfiguration<RoomKeyCampaign>
    {
        public void Configure(EntityTypeBuilder<RoomKeyCampaign> builder)
        {
            builder.ToTable("room_key_campaign");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.Type)
            .HasColumnName("type");

            builder.Property(c => c.PartnerId)
            .HasColumnName("partner_id");

            builder.Property(c => c.Code)
            .HasColumnName("code");

            builder.Property(c => c.Quantity)
            .HasColumnName("quantity");

            builder.Property(c => c.PriceToPayBelnono)
            .HasColumnName("price_to_pay_belnono");

            builder.Property(c => c.PriceToPayInvoice)
            .HasColumnName("price_to_pay_invoice");

            // HasOne and WithMany without arguments register the foreign key only, so code reaches
            // the partner through PartnerId and not through a property.
            builder.HasOne<Partner>()
                .WithMany()
                .HasForeignKey(x => x.PartnerId);
        }
    }
}
