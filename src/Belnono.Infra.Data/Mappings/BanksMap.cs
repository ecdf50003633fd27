/*
 * Maps Bank to the table bank and names each column explicitly in snake_case: the id key, the
 * name, the code, and the agency and account number format columns.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Bank table; the Id has no setter, so EF writes its backing field.
    /// </summary>
    public class BanksMap : IEntityTypeConfiguration<Bank>
    {
        public void Configure(EntityTypeBuilder<Bank> builder)
        {
            builder.ToTable("bank");
            // Id alone is the primary key. No value-generation setting is given, so EF's defaults
            // for the key's type apply.
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.Code)
            .HasColumnName("code");

            builder.Property(c => c.AgencyFormat)
            .HasColumnName("agency_format");

            builder.Property(c => c.AccountNumberFormat)
            .HasColumnName("account_number_format");
        }
    }
}
