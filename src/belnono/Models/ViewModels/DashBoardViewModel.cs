namespace belnono.Models.ViewModels
{
    /// <summary>
    /// The architect's performance page; amounts in cents.
    /// </summary>
    public class DashBoardViewModel
    {
        public string Name { get; set; }
        public int Faturamento { get; set; }
        public string RecipeintId { get; set; }
        public long UserId { get; set; }
        public int Paid { get; set; }
        public int Waiting { get; set; }
    }
}
