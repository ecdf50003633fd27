namespace Belnono.Infra.External.Iugu.Models
{
    /// <summary>
    /// Answer to a sub-account configuration; callers read only whether the call succeeded.
    /// </summary>
    public class ConfigurarSubContaResult
    {
    }

    public class EarlyPaymentDiscounts
    {
        public int days { get; set; }
        /// <summary>
        /// A float, so fractional percents like 2.5 are allowed.
        /// </summary>
        public float percent { get; set; }
    }

    public class Information
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    public class BankSlip
    {
        public bool active { get; set; }
        /// <summary>
        /// Held as strings here, while ConfiguracaoSubContaBoleto holds the same fields as ints.
        /// </summary>
        public string extra_due { get; set; }
        public string reprint_extra_due { get; set; }
    }
}
