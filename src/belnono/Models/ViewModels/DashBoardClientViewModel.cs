namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Counts of clients for the admin dashboard.
    /// </summary>
    public class DashBoardClientViewModel
    {
        public int Total { get; set; }
        public int Lead { get; set; }
        public int Ativos { get; set; }
        public int Andamento { get; set; }
    }
}
