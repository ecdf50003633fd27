using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Lookup table seeded from DreAccountEnum.
    /// </summary>
    public class DreAccountMap : IEntityTypeConfiguration<DreAccount>
    {
        public void Configure(EntityTypeBuilder<DreAccount> builder)
        {
            builder.ToTable("dre_account");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id")
            .ValueGeneratedNever();

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.HasData(DreLookupRows.FromEnum<DreAccountEnum, DreAccount>((id, name) => new DreAccount { Id = id, Name = name }));
        }
    }
}
