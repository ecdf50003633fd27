/*
 * Declares the gateway operations the services call. Each is asynchronous and wraps its payload in
 * ResultIugu, whose Success flag, Data and ErrorMessage callers inspect. Two operations take a
 * user token, which PaymentService passes from a sub-account it has just created or already
 * stored.
 */
using System.Threading.Tasks;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.External.Iugu.Models.Transaction;

namespace Belnono.Infra.External.Iugu
{
    public interface IIuguService
    {
        Task<ResultIugu<CobrancaDiretaResult>> CobrancaDireta(CobrancaDiretaRequest cobrancaDiretaRequest);

        Task<ResultIugu<AdicionarDomicilioBancarioResult>> AdicionarDomicilioBancario(AdicionarDomicilioBancarioRequest request, string userToken);

        Task<ResultIugu<ConfigurarSubContaResult>> ConfigurarSubConta(ConfigurarSubContaRequest configurarSubContaRequest);

        Task<ResultIugu<TransactionIugu>> ConsultarFatura(string invoiceID);

        Task<ResultIugu<CriarSubContaResult>> CriarSubConta(CriarSubContaRequest criarSubContaRequest);

        Task<ResultIugu<VerificacaoDeConta>> EnviarVerificacaoSubConta(VerificacaoDeConta request, string userToken);

        Task<ResultIugu<TransferirValorResponse>> TransferirValor(TransferirValorRequest transferirValor);
    }
}
