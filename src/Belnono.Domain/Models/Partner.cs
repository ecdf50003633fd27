namespace Belnono.Domain.Models
{
    /// <summary>
    /// Partner company a room-key campaign can be made for.
    /// </summary>
    public class Partner
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
