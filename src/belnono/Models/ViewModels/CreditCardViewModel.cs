namespace belnono.Models.ViewModels
{
    /// <summary>
    /// A card payment of an order: the card's token, the installments and the rooms paid for.
    /// </summary>
    public class CreditCardViewModel
    {
        public string CardHash { get; set; }
        public long OrderId { get; set; }
        public int Months { get; set; }
        public int[] RoomIds { get; set; }
    }
}
