namespace Belnono.Domain.Models
{
    /// <summary>
    /// Kind of room a briefing is for, such as a living room.
    /// </summary>
    public class Room
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
