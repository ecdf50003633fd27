namespace belnono.Infrastructure
{
    public static class Helper
    {
        /// <summary>
        /// The whole percent that part is of total, for the dashboard rings; "0" when total is 0.
        /// </summary>
        public static string CalcPercentDashBoard(int total, int part)
        {
            return total == 0 ? "0" : (part * 100L / total).ToString();
        }
    }
}
