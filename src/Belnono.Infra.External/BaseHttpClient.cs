using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Belnono.Infra.Logger;
using Newtonsoft.Json;

namespace Belnono.Infra.External
{
    /// <summary>
    /// JSON over HTTP for the gateway clients. Paths resolve against the base address; a reply
    /// with a success status is read as the result type, any other as the error type.
    /// </summary>
    public abstract class BaseHttpClient
    {
        private static readonly HttpClient _client = new HttpClient();
        private readonly Uri _baseAddress;

        protected BaseHttpClient(string baseAddress, ILog log)
        {
            _baseAddress = new Uri(baseAddress);
        }

        protected Task<(TResult, TError)> PostAsJsonHeadersWithError<TResult, TError, TRequest>(string path, TRequest body, Dictionary<string, string> headers)
        {
            return SendAsync<TResult, TError>(HttpMethod.Post, new Uri(_baseAddress, path), body, headers);
        }

        protected Task<(TResult, TError)> GetAsJsonHeadersWithError<TResult, TError>(string path, Dictionary<string, string> headers)
        {
            return SendAsync<TResult, TError>(HttpMethod.Get, new Uri(_baseAddress, path), null, headers);
        }

        /// <summary>
        /// Posts to the base address itself and reads the reply as the result whatever its status.
        /// </summary>
        protected async Task<TResult> PostHostAsJsonAsync<TResult, TRequest>(TRequest body, Dictionary<string, string> headers)
        {
            var res = await SendAsync<TResult, TResult>(HttpMethod.Post, _baseAddress, body, headers);
            return res.Item2 != null ? res.Item2 : res.Item1;
        }

        private async Task<(TResult, TError)> SendAsync<TResult, TError>(HttpMethod method, Uri address, object body, Dictionary<string, string> headers)
        {
            using (var request = new HttpRequestMessage(method, address))
            {
                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                using (var response = await _client.SendAsync(request))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                    {
                        return (JsonConvert.DeserializeObject<TResult>(content), default(TError));
                    }
                    // An empty error body still counts as an error.
                    return (default(TResult), JsonConvert.DeserializeObject<TError>(string.IsNullOrEmpty(content) ? "{}" : content));
                }
            }
        }
    }
}
