/*
 * Maps room keys to room_key. Each key belongs to one campaign through room_key_campaign_id, and
 * it is tied one-to-one to an order through belnono_order_id, which the order reaches as its
 * RoomKey navigation.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Room key table; a used key points at the order that used it.
    /// </summary>
    public class RoomKeyMap : IEntityTypeConfiguration<RoomKey>
    {
        public void Configure(EntityTypeBuilder<RoomKey> builder)
        {
            builder.ToTable("room_key");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.RoomKeyCampaignID)
            .HasColumnName("room_key_campaign_id");

            builder.Property(c => c.Code)
            .HasColumnName("code");

            builder.Property(c => c.BelnonoOrderID)
            .HasColumnName("belnono_order_id");

            // Campaigns have no collection of keys, so keys are found by filtering on
            // RoomKeyCampaignID.
            builder.HasOne<RoomKeyCampaign>()
                .WithMany()
                .HasForeignKey(x => x.RoomKeyCampaignID);

            // The generic HasForeignKey puts the key on the room_key side, so an order reaches at
            // most one key.
            builder.HasOne<BelnonoOrder>()
                .WithOne(x => x.RoomKey)
                .HasForeignKey<RoomKey>(x => x.BelnonoOrderID);
        }
    }
}
