/*
 * Maps BelnonoIuguConfiguration onto the belnono_iugu_configuration table for Entity Framework
 * Core. It binds each property to its snake_case column and keys the row by BelnonoUserID. The
 * same BelnonoUserID also serves as the foreign key to Belnono, so each Belnono has at most one
 * configuration row, and a configuration cannot exist without its Belnono.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class BelnonoIuguConfigurationMap : IEntityTypeConfiguration<BelnonoIuguConfiguration>
    {
        public void Configure(EntityTypeBuilder<BelnonoIuguConfiguration> builder)
        {
            builder.ToTable("belnono_iugu_configuration");
            // The key is the owning user's id, not a separate column, so a second configuration
            // for the same user collides on the primary key.
            builder.HasKey(x => x.BelnonoUserID);

            builder.Property(x => x.BelnonoUserID)
                .HasColumnName("belnono_user_id");

            builder.Property(x => x.AccountId)
                .HasColumnName("account_id");

            builder.Property(x => x.LiveApiToken)
                .HasColumnName("live_api_token");

            builder.Property(x => x.TestApiToken)
                .HasColumnName("test_api_token");

            builder.Property(x => x.UserToken)
                .HasColumnName("user_token");

            builder.Property(x => x.BankCode)
                .HasColumnName("bank_code");

            builder.Property(x => x.BankAccountNumber)
                .HasColumnName("bank_account_number");

            builder.Property(x => x.BankAccountDV)
                .HasColumnName("bank_account_dv");

            builder.Property(x => x.BankAgencyNumber)
                .HasColumnName("bank_agency_number");

            builder.Property(x => x.BankAgencyDV)
                .HasColumnName("bank_agency_dv");

            builder.Property(x => x.Address)
                .HasColumnName("address");

            builder.Property(x => x.AccountVerified)
                .HasColumnName("account_verified");

            builder.Property(x => x.Document)
                .HasColumnName("document");

            builder.Property(x => x.LegalEntity)
                .HasColumnName("legal_entity");

            builder.Property(x => x.Name)
                .HasColumnName("name");

            builder.Property(x => x.AccountType)
                .HasColumnName("account_type");

            // HasForeignKey makes BelnonoIuguConfiguration the dependent side of this one-to-one.
            // IsRequired(true) makes the foreign key non-nullable, so every configuration row must
            // point at an existing Belnono.
            builder.HasOne(x => x.Belnono)
                .WithOne(x => x.BelnonoIuguConfiguration)
                .HasForeignKey<BelnonoIuguConfiguration>(x => x.BelnonoUserID)
                .IsRequired(true);
        }
    }
}
