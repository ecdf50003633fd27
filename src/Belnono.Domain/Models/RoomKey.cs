namespace Belnono.Domain.Models
{
    /// <summary>
    /// Key of a campaign that pays for a room; BelnonoOrderID is set once an order uses it.
    /// </summary>
    public class RoomKey
    {
        public long ID { get; set; }
        public long RoomKeyCampaignID { get; set; }
        public string Code { get; set; }
        public long? BelnonoOrderID { get; set; }
    }
}
