/*
 * Maps BelnonoOrder onto the belnono_order table, with ID as the key and each scalar property
 * bound to its column name. It also sets up the one-to-many from an order to its briefings.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class BelnonoOrderMap : IEntityTypeConfiguration<BelnonoOrder>
    {
        public void Configure(EntityTypeBuilder<BelnonoOrder> builder)
        {
            builder.ToTable("belnono_order");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.ClientID)
            .HasColumnName("client_id");

            builder.Property(c => c.CouponID)
            .HasColumnName("coupon_id");

            builder.Property(c => c.HasVisit)
            .HasColumnName("has_visit");

            builder.Property(c => c.ProductID)
            .HasColumnName("product_id");

            // Unlike the other lowercase names, this column name is capitalised, and the string
            // must match the table's spelling exactly.
            builder.Property(c => c.Timestamp)
            .HasColumnName("Timestamp");

            builder.Property(c => c.StripeSessionId)
            .HasColumnName("stripe-session-id");

            // Each briefing belongs to one order through BelnonoOrderID.
            builder.HasMany(x => x.Briefings)
                    .WithOne(x => x.Order)
                    .HasForeignKey(x => x.BelnonoOrderID);
        }
    }
}
