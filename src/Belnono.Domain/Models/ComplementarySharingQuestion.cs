namespace Belnono.Domain.Models
{
    /// <summary>
    /// Question of the "Pessoas" step: who shares the room; IconClass is optional.
    /// </summary>
    public class ComplementarySharingQuestion
    {
        public long ID { get; set; }
        public string Question { get; set; }
        public string IconClass { get; set; }
    }
}
