/*
 * Maps Furniture to furniture, keyed by ID, with a proposal id, name, image and external URLs,
 * provider and price. Every column name is set explicitly, so renaming a property does not rename
 * its column.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class FurnitureMap : IEntityTypeConfiguration<Furniture>
    {
        public void Configure(EntityTypeBuilder<Furniture> builder)
        {
            builder.ToTable("furniture");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            // ProposalID is mapped only as a column; no relationship to a proposal is configured
            // in this map.
            builder.Property(c => c.ProposalID)
            .HasColumnName("proposal_id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.ImageUrl)
            .HasColumnName("image_url");

            builder.Property(c => c.ExternalUrl)
            .HasColumnName("external_url");

            builder.Property(c => c.Provider)
            .HasColumnName("provider");

            builder.Property(c => c.Price)
            .HasColumnName("price");
        }
    }
}
