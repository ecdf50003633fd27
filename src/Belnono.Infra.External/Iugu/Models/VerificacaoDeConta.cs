namespace Belnono.Infra.External.Iugu.Models
{
    /// <summary>
    /// Verification request of a sub-account, also the shape of its answer.
    /// </summary>
    public class VerificacaoDeConta
    {
        public string account_id { get; set; }
        public VerificacaoDeContaData data { get; set; }
    }

    /// <summary>
    /// The account holder and bank data; the gateway checks bank_ag and bank_cc.
    /// </summary>
    public class VerificacaoDeContaData
    {
        public string person_type { get; set; }
        public string cpf { get; set; }
        public string cnpj { get; set; }
        public string name { get; set; }
        public string company_name { get; set; }
        public string address { get; set; }
        public string cep { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string telephone { get; set; }
        public string bank { get; set; }
        public string bank_ag { get; set; }
        public string account_type { get; set; }
        public string bank_cc { get; set; }
    }
}
