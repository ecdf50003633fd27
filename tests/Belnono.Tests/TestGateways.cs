using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace Belnono.Tests
{
    /// <summary>
    /// Settings that point the gateway clients at the stand-in, and the stand-in's test hook.
    /// </summary>
    public static class TestGateways
    {
        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>
        {
            ["ConnectionStrings:BelnonoContext"] = TestDatabase.ConnectionString,
            ["IuguApiKey"] = "test-key",
            ["IuguApiUrl"] = "http://127.0.0.1:5081/",
            ["NotazzApiKey"] = "test-notazz-key",
            ["NotazzApiUrl"] = "http://127.0.0.1:5081/notazz/api",
        };

        public static IConfiguration Configuration(params (string key, string value)[] overrides)
        {
            var settings = new Dictionary<string, string>(Settings);
            foreach (var (key, value) in overrides) settings[key] = value;
            return new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
        }

        /// <summary>Makes the stand-in pay the charges made with this card token.</summary>
        public static async Task MarkPaying(string token)
        {
            using (var client = new HttpClient())
            {
                var body = new StringContent("{\"token\":\"" + token + "\"}", Encoding.UTF8, "application/json");
                (await client.PostAsync("http://127.0.0.1:5081/stand-in/iugu/paying-tokens", body)).EnsureSuccessStatusCode();
            }
        }
    }
}
