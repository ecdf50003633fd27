using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Lookup table seeded from DreMethodEnum.
    /// </summary>
    public class DreMethodMap : IEntityTypeConfiguration<DreMethod>
    {
        public void Configure(EntityTypeBuilder<DreMethod> builder)
        {
            builder.ToTable("dre_method");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id")
            .ValueGeneratedNever();

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.HasData(DreLookupRows.FromEnum<DreMethodEnum, DreMethod>((id, name) => new DreMethod { Id = id, Name = name }));
        }
    }
}
