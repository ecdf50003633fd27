// Stand-in for the outside web APIs the back end calls: the Iugu payment gateway (IuguStandIn.cs)
// and the Notazz invoice service (NotazzStandIn.cs). Not the real services: it keeps accounts,
// invoices and transfers in memory and answers from what each request holds. Listens on
// http://127.0.0.1:5081.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Gateways
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.WebHost.UseUrls("http://127.0.0.1:5081");
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            IuguStandIn.Map(app);
            NotazzStandIn.Map(app);
            app.Run();
        }
    }
}
