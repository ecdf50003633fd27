namespace Belnono.Domain.Models
{
    /// <summary>
    /// Item of a proposal's shopping list; Price in cents, ExternalUrl the store's page.
    /// </summary>
    public class Furniture
    {
        public long ID { get; set; }
        public long ProposalID { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string ExternalUrl { get; set; }
        public string Provider { get; set; }
        public int Price { get; set; }
    }
}
