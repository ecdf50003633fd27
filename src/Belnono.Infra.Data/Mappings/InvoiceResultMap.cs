/*
 * Maps InvoiceResult to invoice_result with its own id, the order it belongs to, the NF id, a
 * number, a status and a reason.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Invoice table, at most one invoice per order.
    /// </summary>
    public class InvoiceResultMap : IEntityTypeConfiguration<InvoiceResult>
    {
        public void Configure(EntityTypeBuilder<InvoiceResult> builder)
        {
            builder.ToTable("invoice_result");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BelnonoOrderID)
            .HasColumnName("belnono_order_id");

            builder.Property(c => c.NFId)
            .HasColumnName("nf_id");

            builder.Property(c => c.Number)
            .HasColumnName("number");

            builder.Property(c => c.Status)
            .HasColumnName("status");

            builder.Property(c => c.Reason)
            .HasColumnName("reason");

            // One-to-one with BelnonoOrder through BelnonoOrder.InvoiceResult. The foreign key
            // sits on the invoice row, which has no navigation back to its order. EF gives a
            // one-to-one foreign key a unique index, so BelnonoOrderID cannot repeat.
            builder.HasOne<BelnonoOrder>()
                .WithOne(x => x.InvoiceResult)
                .HasForeignKey<InvoiceResult>(x => x.BelnonoOrderID);
        }
    }
}
