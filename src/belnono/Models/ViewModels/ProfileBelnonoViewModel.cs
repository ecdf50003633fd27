/*
 * Carries the architect's bank form; ProfileBelnono maps it to the gateway's sub-account request.
 */
namespace belnono.Models.ViewModels
{
    public enum TipoDaConta
    {
        /// <summary>
        /// The first member is the default, so a post without an account type binds as
        /// ContaCorrente; any other value maps to conta_poupanca.
        /// </summary>
        ContaCorrente,
        ContaPoupanca,
    }

    /// <summary>
    /// The architect's bank data, for the gateway sub-account.
    /// </summary>
    public class ProfileBelnonoViewModel
    {
        public string Nome { get; set; }
        public string NomeLegal { get; set; }
        public string Documento { get; set; }
        public string CodigoDoBanco { get; set; }
        public string NumeroDaConta { get; set; }
        public string DigitoVerificadorDaConta { get; set; }
        public string AgenciaDoBanco { get; set; }
        public string DigitoVerificadorDaAgencia { get; set; }
        public TipoDaConta TipoDaConta { get; set; }
    }
}
