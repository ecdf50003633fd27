namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Counts of used coupons and room keys for the admin dashboard.
    /// </summary>
    public class DashBoardCouponViewModel
    {
        public int UsedCoupons { get; set; }
        public int UsedKeys { get; set; }
    }
}
