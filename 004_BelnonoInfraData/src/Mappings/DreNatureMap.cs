using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Lookup table seeded from DreNatureEnum.
    /// </summary>
    public class DreNatureMap : IEntityTypeConfiguration<DreNature>
    {
        public void Configure(EntityTypeBuilder<DreNature> builder)
        {
            builder.ToTable("dre_nature");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id")
            .ValueGeneratedNever();

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.HasData(DreLookupRows.FromEnum<DreNatureEnum, DreNature>((id, name) => new DreNature { Id = id, Name = name }));
        }
    }
}
