/*
 * Entry of the bank lookup table: name, code and two format strings.
 */
namespace Belnono.Domain.ValueObjects
{
    public class BankList
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string AgencyFormat { get; set; }
        public string AccountNumberFormat { get; set; }
    }
}
