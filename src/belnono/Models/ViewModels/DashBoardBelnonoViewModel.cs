namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Counts of architects for the admin dashboard.
    /// </summary>
    public class DashBoardBelnonoViewModel
    {
        public int Total { get; set; }
        public int PendentesDeAprovacao { get; set; }
        public int BelnonoAtivo { get; set; }
        public int BelnonoInativo { get; set; }
        public int Recusados { get; set; }
    }
}
