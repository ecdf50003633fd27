namespace belnono.Models.ViewModels
{
    /// <summary>
    /// An architect's payments in cents: due but not transferred, not yet due, and transferred.
    /// </summary>
    public class DashBoardBelnonoPayments
    {
        public int Available { get; set; }
        public int Waiting { get; set; }
        public int Transfered { get; set; }

        public int Total()
        {
            return Available + Waiting + Transfered;
        }
    }
}
