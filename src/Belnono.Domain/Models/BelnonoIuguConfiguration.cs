/*
 * Per-architect Iugu account settings keyed by the architect's user id: account id and API tokens,
 * bank agency and account numbers with their check digits, document, address and a verification
 * flag.
 */
using Belnono.Domain.Models;

namespace Belnono.Domain.Models
{
    public class BelnonoIuguConfiguration
    {
        public long BelnonoUserID { get; set; }
        public string AccountId { get; set; }
        public string UserToken { get; set; }
        public string LiveApiToken { get; set; }
        public string TestApiToken { get; set; }
        public string BankCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountDV { get; set; }
        public string BankAgencyNumber { get; set; }
        public string BankAgencyDV { get; set; }
        public string Address { get; set; }
        public string Document { get; set; }

        /// <summary>
        /// LegalEntity and AccountType are stored as raw ints; the code gives no mapping for their
        /// values.
        /// </summary>
        public int LegalEntity { get; set; }
        public int AccountType { get; set; }
        public bool AccountVerified { get; set; }
        public string Name { get; set; }

        public virtual Belnono Belnono { get; set; }
    }
}
