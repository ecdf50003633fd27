namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Counts of briefings for the admin dashboard.
    /// </summary>
    public class DashBoardAmbienteViewModel
    {
        public int Total { get; set; }
        public int AguardandoBelnono { get; set; }
        public int Andamento { get; set; }
        public int Atrasado { get; set; }
        public int AguardandoInformacao { get; set; }
    }
}
