/*
 * Points BelnonoFloorplanUserRejection at the table belnono_floorplan_user_rejection and
 * configures nothing else. Renaming the table means changing only this string and adding a
 * migration.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// The columns come from the entity's attributes.
    /// </summary>
    public class BelnonoFloorplanUserRejectionMap : IEntityTypeConfiguration<BelnonoFloorplanUserRejection>
    {
        public void Configure(EntityTypeBuilder<BelnonoFloorplanUserRejection> builder)
        {
            builder.ToTable("belnono_floorplan_user_rejection");
        }
    }
}
