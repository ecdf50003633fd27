/*
 * Plain bank description: name, code, and the agency and account-number format strings.
 */
namespace Belnono.Domain.Models
{
    public class BankList
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string AgencyFormat { get; set; }
        public string AccountNumberFormat { get; set; }
    }
}
