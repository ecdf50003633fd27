/*
 * Request body that ConfigurarSubConta posts to /v1/accounts/configuration. It holds the
 * commission share, fine and interest switches, automatic advance settings, and a bank slip object
 * and a credit card object. The card settings are repeated at the top level as well.
 */
using System.Collections.Generic;

namespace Belnono.Infra.External.Iugu.Models
{
    public class Commissions
    {        
        /// <summary>
        /// Every new Commissions starts at 70 percent unless percent is set afterwards.
        /// </summary>
        public Commissions()
        {
            this.percent = 70;
        }
        public int percent { get; set; }        
    }

    public class ConfiguracaoSubContaBoleto
    {
        public bool active { get; set; }
        public int extra_due { get; set; }
        public int reprint_extra_due { get; set; }
    }

    public class ConfiguracaoSubContaCartaoDeCredito
    {
        public bool active { get; set; }
        public string soft_descriptor { get; set; }
        public bool installments { get; set; }
        public int max_installments { get; set; }
        public int max_installments_without_interest { get; set; }
        public bool two_step_transaction { get; set; }
        public bool installments_pass_interest { get; set; }
    }

    public class ConfigurarSubContaRequest
    {
        public Commissions commissions { get; set; }
        public bool fines { get; set; }
        public bool per_day_interest { get; set; }
        public int late_payment_fine { get; set; }        
        public bool auto_advance { get; set; }        
        public string auto_advance_type { get; set; }
        public int auto_advance_option { get; set; }


        public ConfiguracaoSubContaBoleto bank_slip { get; set; }
        public ConfiguracaoSubContaCartaoDeCredito credit_card { get; set; }

        /// <summary>
        /// These card fields are separate from those inside credit_card; setting one group leaves
        /// the other group at its defaults.
        /// </summary>
        public bool active { get; set; }
        public string soft_descriptor { get; set; }
        public bool installments { get; set; }
        public int max_installments { get; set; }
        public int max_installments_without_interest { get; set; }
        public bool two_step_transaction { get; set; }
        public bool installments_pass_interest { get; set; }
        public bool payment_email_notification { get; set; }
        public string payment_email_notification_receiver { get; set; }
        public bool early_payment_discount { get; set; }
        /// <summary>
        /// Each entry pairs a day count with a float percent.
        /// </summary>
        public List<EarlyPaymentDiscounts> early_payment_discounts { get; set; }
        public bool disabled_withdraw { get; set; }
    }
}
