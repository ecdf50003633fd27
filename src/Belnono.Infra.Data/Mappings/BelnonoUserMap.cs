/*
 * Maps BelnonoUser onto belnono_user and gives every property an explicit snake_case column. It
 * covers the profile fields (name, reset token, LGPD consent), then the login, password hash,
 * security and concurrency stamps, email, phone, two-factor and lockout fields. It ends with the
 * user's one-to-many link to sockets.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// User table; Client and Belnono profiles share its key.
    /// </summary>
    public class BelnonoUserMap : IEntityTypeConfiguration<BelnonoUser>
    {
        public void Configure(EntityTypeBuilder<BelnonoUser> builder)
        {
            builder.ToTable("belnono_user");
            // Client and other profile tables reuse this Id as their own key, so changing its type
            // affects those maps too.
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id");

            builder.Property(c => c.Name)
            .HasColumnName("name");

            builder.Property(c => c.ResetToken)
            .HasColumnName("reset_token");

            builder.Property(c => c.AcceptLgpd)
            .HasColumnName("accept_lgpd");

            builder.Property(c => c.UserName)
            .HasColumnName("user_name");

            builder.Property(c => c.NormalizedUserName)
            .HasColumnName("normalized_user_name");

            builder.Property(c => c.Email)
            .HasColumnName("email");

            builder.Property(c => c.NormalizedEmail)
            .HasColumnName("normalized_email");

            builder.Property(c => c.EmailConfirmed)
            .HasColumnName("email_confirmed");

            builder.Property(c => c.PasswordHash)
            .HasColumnName("password_hash");

            builder.Property(c => c.SecurityStamp)
            .HasColumnName("security_stamp");

            builder.Property(c => c.ConcurrencyStamp)
            .HasColumnName("concurrency_stamp");

            builder.Property(c => c.PhoneNumber)
            .HasColumnName("phone_number");

            builder.Property(c => c.PhoneNumberConfirmed)
            .HasColumnName("phone_number_confirmed");

            builder.Property(c => c.TwoFactorEnabled)
            .HasColumnName("two_factor_enabled");

            builder.Property(c => c.LockoutEnd)
            .HasColumnName("lockout_end");

            builder.Property(c => c.LockoutEnabled)
            .HasColumnName("lockout_enabled");

            builder.Property(c => c.AccessFailedCount)
            .HasColumnName("access_failed_count");

            // WithOne() without an argument means a socket has no navigation back to its user.
            // Each socket row stores the owning user's id in BelnonoUserID, so one user can own
            // many sockets while a socket belongs to at most one user. Sockets are reached only
            // through this Sockets collection.
            builder.HasMany(x => x.Sockets)
                .WithOne()
                .HasForeignKey(x => x.BelnonoUserID);
        }
    }
}
