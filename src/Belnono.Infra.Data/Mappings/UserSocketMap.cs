/*
 * Maps user_socket rows, each linking a user id to a socket id under its own id key. No
 * foreign-key relationship is configured, so belnono_user_id is a plain column to EF.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class UserSocketMap : IEntityTypeConfiguration<UserSocket>
    {
        public void Configure(EntityTypeBuilder<UserSocket> builder)
        {
            builder.ToTable("user_socket");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            builder.Property(c => c.BelnonoUserID)
            .HasColumnName("belnono_user_id");

            builder.Property(c => c.SocketID)
            .HasColumnName("socket_id");
        }
    }
}
