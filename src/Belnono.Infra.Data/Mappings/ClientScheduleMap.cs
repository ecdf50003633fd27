using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Visit dates of an order; the columns come from the entity's attributes.
    /// </summary>
    public class ClientScheduleMap : IEntityTypeConfiguration<ClientSchedule>
    {
        public void Configure(EntityTypeBuilder<ClientSchedule> builder)
        {
            builder.ToTable("client_schedule");

            builder.HasOne<BelnonoOrder>()
                .WithMany(x => x.ClientSchedules)
                .HasForeignKey(x => x.BelnonoOrderID);
        }
    }
}
