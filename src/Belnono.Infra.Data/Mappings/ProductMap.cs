/*
 * Maps the Product entity to the product table with ID as its primary key and each property under
 * a snake_case column name. Entity Framework Core calls Configure once while it builds the model.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class ProductMap : IEntityTypeConfiguration<Product>
    {
        public void Configure(EntityTypeBuilder<Product> builder)
        {
            builder.ToTable("product");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.Price)
            .HasColumnName("price");

            // The column name is spelled out because EF's default would use the property name,
            // RoomAmount.
            builder.Property(c => c.RoomAmount)
            .HasColumnName("room_amount");

            builder.Property(c => c.Type)
            .HasColumnName("type");
        }
    }
}
