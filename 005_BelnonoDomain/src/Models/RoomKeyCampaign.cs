namespace Belnono.Domain.Models
{
    /// <summary>
    /// Campaign that hands out room keys.
    /// </summary>
    public class RoomKeyCampaign
    {
        public long ID { get; set; }
    }
}
