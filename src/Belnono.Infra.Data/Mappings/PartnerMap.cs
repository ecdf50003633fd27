/*
 * Maps Partner to the table partner with an Id key and a name column, each named explicitly; no
 * relationships are configured.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class PartnerMap : IEntityTypeConfiguration<Partner>
    {
        public void Configure(EntityTypeBuilder<Partner> builder)
        {
            builder.ToTable("partner");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id");

            builder.Property(c => c.Name)
            .HasColumnName("name");
        }
    }
}
