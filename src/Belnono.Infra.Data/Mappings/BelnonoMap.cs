/*
 * Maps the Belnono entity onto the belnono table, binds each property to its column, and uses
 * BelnonoUserID as the primary key. That key is also the foreign key of a one-to-one link to
 * BelnonoUser, so a Belnono row shares its id with exactly one user.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class BelnonoMap : IEntityTypeConfiguration<Domain.Models.Belnono>
    {
        public void Configure(EntityTypeBuilder<Domain.Models.Belnono> builder)
        {
            builder.ToTable("belnono");
            builder.HasKey(x => x.BelnonoUserID);

            builder.Property(c => c.BelnonoUserID)
            .HasColumnName("belnono_user_id");

            builder.Property(c => c.Approved)
            .HasColumnName("approved");

            builder.Property(c => c.ArchitectDocument)
            .HasColumnName("architect_document");

            builder.Property(c => c.AvatarUrl)
            .HasColumnName("avatar_url");

            builder.Property(c => c.FirstTime)
            .HasColumnName("first_time");

            builder.Property(c => c.HasReset)
            .HasColumnName("has_reset");

            builder.Property(c => c.ResetToken)
            .HasColumnName("reset_token");

            builder.Property(c => c.CreatedAt)
            .HasColumnName("created_at");

            builder.Property(c => c.CurriculumUrl)
            .HasColumnName("curriculum_url");

            builder.Property(c => c.DataApproved)
            .HasColumnName("data_approved");

            builder.Property(c => c.PortfolioUrl)
            .HasColumnName("portifolio_url");

            builder.Property(c => c.RecipientId)
            .HasColumnName("recipient_id");

            // Belnono is the dependent side here. Its BelnonoUserID, already a non-nullable
            // primary key, also references BelnonoUser, so a user with that id must exist before
            // its Belnono row can be saved.
            builder.HasOne(x => x.BelnonoUser)
                .WithOne(x => x.Belnono)
                .HasForeignKey<Domain.Models.Belnono>(x => x.BelnonoUserID);
        }
    }
}
