/*
 * Maps DreHandling to dre_handling. Each row holds an occurrence date, a handling text, the four
 * lookup ids, a description, an amount in cents and a user id.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Bookkeeping entries, each classified by the four DRE lookup tables.
    /// </summary>
    public class DreHandlingMap : IEntityTypeConfiguration<DreHandling>
    {
        public void Configure(EntityTypeBuilder<DreHandling> builder)
        {
            builder.ToTable("dre_handling");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id");

            builder.Property(c => c.OccurredAt)
            .HasColumnName("occurred_at");

            builder.Property(c => c.Handling)
            .HasColumnName("handling");

            // The four lookup ids are plain int columns with no relationships configured.
            // DreAppService casts them to and from the Dre enums, whose values are also the seeded
            // keys of the lookup tables, so the ids line up only through those enum values.
            builder.Property(c => c.DreNatureId)
            .HasColumnName("dre_nature_id");

            builder.Property(c => c.DreCostCenterId)
            .HasColumnName("dre_cost_center_id");

            builder.Property(c => c.DreMethodId)
            .HasColumnName("dre_method_id");

            builder.Property(c => c.DreAccountId)
            .HasColumnName("dre_account_id");

            builder.Property(c => c.Description)
            .HasColumnName("description");

            builder.Property(c => c.Cents)
            .HasColumnName("cents");

            // Only the column is mapped here; the BelnonoUser navigation that DreAppService reads
            // is not configured in this map.
            builder.Property(c => c.BelnonoUserId)
            .HasColumnName("belnono_user_id");
        }
    }
}
