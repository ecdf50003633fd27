/*
 * Calls the Iugu HTTP API: each public method sends or fetches JSON at a fixed path through the
 * base class helpers, then wraps the returned pair (answer first, error part second) into a
 * ResultIugu. The base address comes from the IuguApiUrl setting. Authentication is HTTP Basic,
 * with a key as user name and an empty password. Most calls reuse headers built once from
 * IuguApiKey. AdicionarDomicilioBancario and EnviarVerificacaoSubConta build headers per call from
 * a user token. Each method decides success by its own rule, so the same failure can look
 * different across methods.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.External.Iugu.Models.Transaction;
using Belnono.Infra.Logger;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace Belnono.Infra.External.Iugu
{
    public class IuguService : BaseHttpClient, IIuguService
    {
        private readonly ILog _log;
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Filled only by the constructor and shared by every call that takes no user token.
        /// </summary>
        Dictionary<string, string> _headersWithApiKey;

        /// <summary>
        /// Builds a new header set on each call, so the shared field is never touched; for example,
        /// token "abc" becomes "abc:" and gives "Basic YWJjOg==".
        /// </summary>
        private Dictionary<string, string> GetAuthHeaders(string token)
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();

            // Both null and an empty token fall back to the configured key.
            var accessToken = string.IsNullOrEmpty(token) ? _configuration.GetSection("IuguApiKey").Value : token;

            // The trailing colon marks an empty password in the Basic "user:password" form.
            var credentialChain = $"{accessToken}:";
            var encodedCredential = Encoding.UTF8.GetBytes(credentialChain);
            headers.Add("Authorization", "Basic " + System.Convert.ToBase64String(encodedCredential));

            return headers;
        }

        /// <summary>
        /// The base class gets the API address from IuguApiUrl and the same log.
        /// </summary>
        public IuguService(ILog log, IConfiguration configuration) : base(configuration.GetSection("IuguApiUrl").Value, log)
        {
            _configuration = configuration;
            _headersWithApiKey = new Dictionary<string, string>();

            // Read once at construction; a later change to IuguApiKey in configuration does not
            // reach _headersWithApiKey.
            var credentialChain = $"{_configuration.GetSection("IuguApiKey").Value}:";
            var encodedCredential = Encoding.UTF8.GetBytes(credentialChain);
            _headersWithApiKey.Add("Authorization", "Basic " + System.Convert.ToBase64String(encodedCredential));

            _log = log;
        }

        public async Task<ResultIugu<CobrancaDiretaResult>> CobrancaDireta(CobrancaDiretaRequest cobrancaDiretaRequest)
        {
            // Success needs three things: no error part, a non-null answer, and the answer's own
            // success flag set to true. ErrorMessage stays empty even when the call fails.
            var res = await PostAsJsonHeadersWithError<CobrancaDiretaResult, dynamic, CobrancaDiretaRequest>("/v1/charge", cobrancaDiretaRequest, _headersWithApiKey);

            return new ResultIugu<CobrancaDiretaResult>()
            {
                Data = res.Item1,
                Success = res.Item2 == null && res.Item1 != null && res.Item1.success,
                ErrorMessage = ""
            };
        }

        public async Task<ResultIugu<AdicionarDomicilioBancarioResult>> AdicionarDomicilioBancario(AdicionarDomicilioBancarioRequest request, string userToken)
        {
            // Uses the same success rule as CobrancaDireta, but authenticates with the caller's
            // token, or with the configured key if that token is empty.
            var res = await PostAsJsonHeadersWithError<AdicionarDomicilioBancarioResult, dynamic, AdicionarDomicilioBancarioRequest>("/v1/bank_verification", request, GetAuthHeaders(userToken));

            return new ResultIugu<AdicionarDomicilioBancarioResult>()
            {
                Data = res.Item1,
                Success = res.Item2 == null && res.Item1 != null && res.Item1.success,
                ErrorMessage = ""
            };
        }

        public async Task<ResultIugu<ConfigurarSubContaResult>> ConfigurarSubConta(ConfigurarSubContaRequest configurarSubContaRequest)
        {
            // Success comes only from the absence of an error part; nothing in the answer is
            // checked, and ErrorMessage is left null.
            var res = await PostAsJsonHeadersWithError<ConfigurarSubContaResult, dynamic, ConfigurarSubContaRequest>("/v1/accounts/configuration", configurarSubContaRequest, _headersWithApiKey);

            return new ResultIugu<ConfigurarSubContaResult>()
            {
                Data = res.Item1,
                Success = res.Item2 == null
            };
        }

        public async Task<ResultIugu<TransactionIugu>> ConsultarFatura(string invoiceID)
        {
            // Success is true when the error text is null or empty, and that same text becomes
            // ErrorMessage.
            var res = await GetAsJsonHeadersWithError<TransactionIugu, IuguError>("/v1/invoices/" + invoiceID, _headersWithApiKey);

            return new ResultIugu<TransactionIugu>()
            {
                Data = res.Item1,
                Success = string.IsNullOrEmpty(res.Item2.errors),
                ErrorMessage = res.Item2.errors
            };
        }

        public async Task<ResultIugu<CriarSubContaResult>> CriarSubConta(CriarSubContaRequest criarSubContaRequest)
        {
            // Judged like ConfigurarSubConta: no error part means success, and there is no
            // message.
            var res = await PostAsJsonHeadersWithError<CriarSubContaResult, dynamic, CriarSubContaRequest>("/v1/marketplace/create_account", criarSubContaRequest, _headersWithApiKey);

            return new ResultIugu<CriarSubContaResult>()
            {
                Data = res.Item1,
                Success = res.Item2 == null
            };
        }

        public async Task<ResultIugu<VerificacaoDeConta>> EnviarVerificacaoSubConta(VerificacaoDeConta request, string userToken)
        {
            // The account id is taken from the request to build the path, and the whole request is
            // also sent as the body. An error comes back as ResultError and is turned back into
            // JSON text for ErrorMessage.
            var res = await PostAsJsonHeadersWithError<VerificacaoDeConta, ResultError, VerificacaoDeConta>("/v1/accounts/" + request.account_id + "/request_verification", request, GetAuthHeaders(userToken));

            return new ResultIugu<VerificacaoDeConta>()
            {
                Data = res.Item1,
                Success = res.Item2 == null,
                ErrorMessage = res.Item2 != null ? JsonConvert.SerializeObject(res.Item2) : ""
            };
        }

        public async Task<ResultIugu<TransferirValorResponse>> TransferirValor(TransferirValorRequest transferirValor)
        {
            // Success means only that no error part came back; the transfer answer is not checked.
            var res = await PostAsJsonHeadersWithError<TransferirValorResponse, dynamic, TransferirValorRequest>("/v1/transfers", transferirValor, _headersWithApiKey);

            return new ResultIugu<TransferirValorResponse>()
            {
                Data = res.Item1,
                Success = res.Item2 == null
            };
        }
    }

    /// <summary>
    /// Error body shape read by EnviarVerificacaoSubConta; each list under errors holds the
    /// messages for one field.
    /// </summary>
    public class ResultError
    {
        public Errors errors { get; set; }
    }

    public class Errors
    {
        public List<string> agency { get; set; }
        public List<string> account { get; set; }
        public List<string> cpnj { get; set; }
        public List<string> price_range { get; set; }
        public List<string> business_type { get; set; }
        public List<string> person_type { get; set; }
        public List<string> cpf { get; set; }
        public List<string> name { get; set; }
        public List<string> address { get; set; }
        public List<string> cep { get; set; }
        public List<string> city { get; set; }
        public List<string> state { get; set; }
        public List<string> telephone { get; set; }
        public List<string> bank { get; set; }
        public List<string> bank_ag { get; set; }
        public List<string> account_type { get; set; }
        public List<string> bank_cc { get; set; }
        public List<string> company_name { get; set; }
    }

    /// <summary>
    /// Uniform wrapper returned by every service method; Data may be null when the call failed.
    /// </summary>
    public class ResultIugu<T>
        where T : class
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }

        public T Data { get; set; }
    }
}
