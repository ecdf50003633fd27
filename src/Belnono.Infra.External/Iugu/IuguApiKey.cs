using Microsoft.Extensions.Configuration;

namespace Belnono.Infra.External.Iugu
{
    public static class IuguApiKey
    {
        public static IConfigurationRoot Configuration { get; set; }

        /// <summary>
        /// API Key da IUGU para realizar cobranças
        /// </summary>
        public static string Base64Api { get; } = new ConfigurationBuilder().Build().GetSection("NotazzApiKey").Value;
    }
}
