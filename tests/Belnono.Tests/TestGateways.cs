using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Belnono.Tests
{
    /// <summary>
    /// The program's settings for the gateway clients, and the stand-in's test hook.
    /// </summary>
    public static class TestGateways
    {
        /// <summary>The web program's own settings, with the given ones overridden.</summary>
        public static IConfiguration Configuration(params (string key, string value)[] overrides)
        {
            return new ConfigurationBuilder()
                .AddConfiguration(TestWeb.Instance.Services.GetRequiredService<IConfiguration>())
                .AddInMemoryCollection(overrides.ToDictionary(x => x.key, x => x.value))
                .Build();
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
