using System.Net.Http;
using System.Threading.Tasks;
using belnono;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Belnono.Tests
{
    /// <summary>
    /// The web program itself, on the test database and the stand-in.
    /// </summary>
    public class TestWeb : WebApplicationFactory<Program>
    {
        public static readonly TestWeb Instance = new TestWeb();

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            TestDatabase.NewContext().Dispose();
            builder.UseSetting("ConnectionStrings:BelnonoContext", TestDatabase.ConnectionString);
        }

        public static HttpClient Client()
        {
            return Instance.CreateClient();
        }

        /// <summary>A client signed in as the user through the sign-in stand-in.</summary>
        public static async Task<HttpClient> SignedIn(long userId)
        {
            var client = Client();
            (await client.GetAsync("/account/login?id=" + userId)).EnsureSuccessStatusCode();
            return client;
        }
    }
}
