namespace belnono.Models.ViewModels
{
    /// <summary>
    /// One of the architect's payments: the room, its value in cents and its payment state.
    /// </summary>
    public class PerfomanceBelnonoDetails
    {
        public string TransactionId { get; set; }
        public string Nome { get; set; }
        public int Valor { get; set; }
        public string Pagamento { get; set; }
    }
}
