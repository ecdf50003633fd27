/*
 * Issues an invoice through the Notazz HTTP API: the base URL comes from the NotazzApiUrl setting
 * passed to the base client, and each CreateNF call reads NotazzApiKey, builds an NF from the sale
 * with the given description, and posts it with the key in an API_KEY header.
 */
using Belnono.Infra.External.Notazz.Model;
using Belnono.Infra.External.Notazz.Model.DTO;
using Belnono.Infra.Logger;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Belnono.Infra.External.Notazz
{
    public class NotazzService : BaseHttpClient, INotazzService
    {
        IConfiguration _configuration;
        ILog _log;

        public NotazzService(ILog log, IConfiguration configuration) : base(configuration.GetSection("NotazzApiUrl").Value, log)
        {
            _log = log;
            _configuration = configuration;
        }

        public async Task<ResultNF> CreateNF(Venda venda, string description)
        {
            var apiKey = _configuration.GetSection("NotazzApiKey").Value;
            // A missing or empty key returns a ResultNF carrying only motivo, so no request is
            // sent.
            if (string.IsNullOrEmpty(apiKey))
            {
               return new ResultNF { motivo = "ApiKey não existente! Que notas não são geradas em ambiente de homologação" };
            }

            var objNF = new NF(venda);
            objNF.DOCUMENT_DESCRIPTION = description;

            var headers = new Dictionary<string, string>();
            headers.Add("API_KEY", apiKey);

            return await this.PostHostAsJsonAsync<ResultNF, NF>(objNF, headers);
        }


    }
}
