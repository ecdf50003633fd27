using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// The entity has no properties: its key and order id are shadow columns.
    /// </summary>
    public class CreditCardPaymentEventMap : IEntityTypeConfiguration<CreditCardPaymentEvent>
    {
        public void Configure(EntityTypeBuilder<CreditCardPaymentEvent> builder)
        {
            builder.ToTable("credit_card_payment_event");
            builder.Property<long>("ID")
            .HasColumnName("id");
            builder.HasKey("ID");

            builder.HasOne<BelnonoOrder>()
                .WithMany(x => x.CreditCardPaymentEvent)
                .HasForeignKey("belnono_order_id");
        }
    }
}
