/*
 * Request body for adding a bank account. Only the exact value "Corrente" maps to "cc"; any other
 * type, including null, becomes "cp".
 */
namespace Belnono.Infra.External.Iugu.Models
{
    public class AdicionarDomicilioBancarioRequest
    {
        public AdicionarDomicilioBancarioRequest(string code, string agency, string accountNumber, string accountType)
        {
            this.agency = agency;
            this.account = accountNumber;
            this.account_type = accountType == "Corrente" ? "cc" : "cp";
            this.bank = code;
        }

        public string agency { get; set; }
        public string account { get; set; }
        public string account_type { get; set; }
        public string bank { get; set; }
    }
}
