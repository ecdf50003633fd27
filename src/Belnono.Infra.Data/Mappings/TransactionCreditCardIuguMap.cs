/*
 * Maps the stored results of card charges to transaction_credit_card_iugu_result. The key is an id
 * column that the class does not carry, and each row points at its order. PaymentService adds one
 * row per charge attempt, including refused ones, so an order can have many rows.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Card charge results; the entity has no key property, so the key is a shadow id column.
    /// </summary>
    public class TransactionCreditCardIuguMap : IEntityTypeConfiguration<TransactionCreditCardIuguResult>
    {
        public void Configure(EntityTypeBuilder<TransactionCreditCardIuguResult> builder)
        {
            builder.ToTable("transaction_credit_card_iugu_result");
            // A shadow property declared by name and CLR type. Its value lives only in EF's change
            // tracker and is never set on the object.
            builder.Property<long>("ID")
            .HasColumnName("id");
            // The string overload of HasKey is needed because there is no lambda-accessible
            // property to point at.
            builder.HasKey("ID");

            builder.Property(c => c.invoice_id)
            .HasColumnName("invoice_id");

            builder.Property(c => c.message)
            .HasColumnName("message");

            // Holds whatever string the caller puts in. PaymentService stores the gateway's errors
            // serialised as JSON.
            builder.Property(c => c.errors)
            .HasColumnName("errors");

            builder.Property(c => c.success)
            .HasColumnName("success");

            builder.Property(c => c.url)
            .HasColumnName("url");

            builder.Property(c => c.pdf)
            .HasColumnName("pdf");

            builder.Property(c => c.identification)
            .HasColumnName("identification");

            // The property LR is written in capitals in the class but stored in the lowercase
            // column lr.
            builder.Property(c => c.LR)
            .HasColumnName("lr");

            builder.Property(c => c.installments)
            .HasColumnName("installments");

            builder.Property(c => c.paid_cents)
            .HasColumnName("paid_cents");

            builder.Property(c => c.taxes_paid_cents)
            .HasColumnName("taxes_paid_cents");

            builder.Property(c => c.BelnonoOrderId)
            .HasColumnName("belnono_order_id");

            // Unlike most maps here, both ends have navigations: BelnonoOrder on the result, and
            // TransactionCredicardIuguResults on the order.
            builder.HasOne(x => x.BelnonoOrder)
                .WithMany(x => x.TransactionCredicardIuguResults)
                .HasForeignKey(x => x.BelnonoOrderId);
        }
    }
}
