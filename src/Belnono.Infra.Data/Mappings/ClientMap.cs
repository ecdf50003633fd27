/*
 * Maps Client to client. It holds personal data (birth date, CPF, cellphone, avatar URL, substyle
 * id) and a creation time. The postal address is split into zip, address, number, other, district,
 * city, state and uf columns.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Client profile table, sharing the user's ID as its key.
    /// </summary>
    public class ClientMap : IEntityTypeConfiguration<Client>
    {
        public void Configure(EntityTypeBuilder<Client> builder)
        {
            builder.ToTable("client");
            builder.HasKey(x => x.BelnonoUserID);

            builder.Property(c => c.BelnonoUserID)
            .HasColumnName("belnono_user_id");

            // SubstyleID is mapped as a bare column; no relationship to a substyle is configured
            // here.
            builder.Property(c => c.SubstyleID)
            .HasColumnName("substyle_id");

            builder.Property(c => c.BirthDate)
            .HasColumnName("birth_date");

            builder.Property(c => c.Zip)
            .HasColumnName("zip");

            builder.Property(c => c.Address)
            .HasColumnName("address");

            builder.Property(c => c.Number)
            .HasColumnName("number");

            builder.Property(c => c.Other)
            .HasColumnName("other");

            builder.Property(c => c.CreatedAt)
            .HasColumnName("created_at");

            builder.Property(c => c.District)
            .HasColumnName("district");

            builder.Property(c => c.City)
            .HasColumnName("city");

            builder.Property(c => c.State)
            .HasColumnName("state");

            builder.Property(c => c.Cpf)
            .HasColumnName("cpf");

            builder.Property(c => c.Cellphone)
            .HasColumnName("cellphone");

            builder.Property(c => c.AvatarUrl)
            .HasColumnName("avatar_url");

            builder.Property(c => c.Uf)
            .HasColumnName("uf");

            // BelnonoUserID is also the foreign key to BelnonoUser. A client row therefore needs
            // an existing user, a user has at most one client, and BelnonoUser.Client navigates to
            // it.
            builder.HasOne(x => x.BelnonoUser)
                .WithOne(x => x.Client)
                .HasForeignKey<Client>(x => x.BelnonoUserID);

            // A client owns many orders, and each order stores the client's BelnonoUserID value in
            // its ClientID column.
            builder.HasMany(x => x.Orders)
                .WithOne(x => x.Client)
                .HasForeignKey(x => x.ClientID);
        }
    }
}
