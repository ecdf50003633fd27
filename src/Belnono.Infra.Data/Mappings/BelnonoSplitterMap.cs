/*
 * Maps BelnonoSplitter to belnono_splitter with explicit snake_case columns. Each row holds three
 * amounts (Cents, CentsForCompany, CentsForDre), a payment date, a split date, the Splited flag, a
 * month, a creation time and DreProcessedAt. Every row hangs off three parents (a briefing, an
 * order and a Belnono user), each configured as many splitters to one parent.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Architect's share of an order, optionally tied to one briefing.
    /// </summary>
    public class BelnonoSplitterMap : IEntityTypeConfiguration<BelnonoSplitter>
    {
        public void Configure(EntityTypeBuilder<BelnonoSplitter> builder)
        {
            builder.ToTable("belnono_splitter");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id");

            builder.Property(c => c.BelnonoUserId)
            .HasColumnName("belnono_user_id");

            builder.Property(c => c.DateForPayment)
            .HasColumnName("date_for_payment");

            builder.Property(c => c.DateSplited)
            .HasColumnName("date_splited");

            builder.Property(c => c.CreatedAt)
            .HasColumnName("created_at");

            builder.Property(c => c.Cents)
            .HasColumnName("cents");

            builder.Property(c => c.CentsForCompany)
            .HasColumnName("cents_for_company");

            builder.Property(c => c.CentsForDre)
            .HasColumnName("cents_for_dre");

            builder.Property(c => c.Month)
            .HasColumnName("month");

            builder.Property(c => c.Splited)
            .HasColumnName("splited");

            builder.Property(c => c.DreProcessedAt)
            .HasColumnName("dre_processed_at");

            builder.Property(c => c.BelnonoOrderId)
            .HasColumnName("belnono_order_id");

            builder.Property(c => c.BriefingId)
            .HasColumnName("briefing_id");

            // Briefing.BelnonoSplitters lists every splitter whose BriefingId points at that
            // briefing.
            builder.HasOne(x => x.Briefing)
                .WithMany(x => x.BelnonoSplitters)
                .HasForeignKey(x => x.BriefingId);

            // The order side holds the BelnonoSplitters collection, and belnono_order_id is the
            // foreign key column.
            builder.HasOne(x => x.BelnonoOrder)
                .WithMany(x => x.BelnonoSplitters)
                .HasForeignKey(x => x.BelnonoOrderId);

            // The navigation is named Belnono, but its key column is belnono_user_id. The
            // principal exposes its own BelnonoSplitters collection.
            builder.HasOne(x => x.Belnono)
                .WithMany(x => x.BelnonoSplitters)
                .HasForeignKey(x => x.BelnonoUserId);
        }
    }
}
