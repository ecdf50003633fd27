using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class RoomKeyCampaignMap : IEntityTypeConfiguration<RoomKeyCampaign>
    {
        public void Configure(EntityTypeBuilder<RoomKeyCampaign> builder)
        {
            builder.ToTable("room_key_campaign");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");
        }
    }
}
