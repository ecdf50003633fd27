using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Lookup table seeded from DreCostCenterEnun.
    /// </summary>
    public class DreCostCenterMap : IEntityTypeConfiguration<DreCostCenter>
    {
        public void Configure(EntityTypeBuilder<DreCostCenter> builder)
        {
            builder.ToTable("dre_cost_center");
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id")
            .ValueGeneratedNever();

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.HasData(DreLookupRows.FromEnum<DreCostCenterEnun, DreCostCenter>((id, name) => new DreCostCenter { Id = id, Name = name }));
        }
    }
}
