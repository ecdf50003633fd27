/*
 * Request data for creating a sub-account. The account type and legal entity are held both as
 * enums and as display labels.
 */
namespace Belnono.Domain.Models.DTO
{
    public class CreateSubAccountRequestDTO
    {
        /// <summary>
        /// The labels are fixed here. conta_corrente gives "Corrente", and any other value gives
        /// "Poupança", including an unnamed value such as 0. Only pessoa_juridica gives "Pessoa
        /// Jurídica".
        /// </summary>
        public CreateSubAccountRequestDTO(LegalEntityEnum legalEntity, AccountTypeEnum accountType)
        {
            AccountType = accountType == AccountTypeEnum.conta_corrente ? "Corrente" : "Poupança";

            LegalEntity = legalEntity == LegalEntityEnum.pessoa_juridica ? "Pessoa Jurídica" : "Pessoa Física";

            LegalEntityEnum = legalEntity;
            AccountTypeEnum = accountType;
        }

        public long BelnonoUserId { get; set; }

        public string BankName { get; set; }

        public string BankAgency { get; set; }

        public string BankAccount { get; set; }

        public string AccountType { get; }

        public string Document { get; set; }

        public string LegalName { get; set; }

        public string LegalEntity { get; }

        public string Address { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Telephone { get; set; }

        /// <summary>
        /// Setting these enum properties after construction leaves AccountType and LegalEntity as
        /// the constructor set them.
        /// </summary>
        public LegalEntityEnum LegalEntityEnum { get; set; }

        public AccountTypeEnum AccountTypeEnum { get; set; }
    }

    public enum AccountTypeEnum
    {
        conta_corrente = 1,
        conta_poupanca = 2,
    }

    public enum LegalEntityEnum
    {
        pessoa_fisica = 1,
        pessoa_juridica = 2,
    }
}
