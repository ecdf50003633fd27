/*
 * Calls the Iugu and Notazz clients against the gateways TestGateways configures. An unknown
 * invoice id must come back unsuccessful with the gateway's "Not Found" text. An NF request with
 * an empty NotazzApiKey must return the missing-key reason and no invoice id.
 */
using System.Threading.Tasks;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Notazz;
using Belnono.Infra.External.Notazz.Model;
using Belnono.Infra.Logger;
using Xunit;

namespace Belnono.Tests.External
{
    public class GatewayTests
    {
        [Fact]
        public async Task An_unknown_invoice_reports_the_error()
        {
            var invoice = await new IuguService(new LogMongo(), TestGateways.Configuration()).ConsultarFatura("unknown");

            Assert.False(invoice.Success);
            Assert.Equal("Not Found", invoice.ErrorMessage);
        }

        [Fact]
        public async Task An_NF_is_skipped_without_a_key()
        {
            var venda = new Venda { valor = "135.00", cliente = new Cliente { nome = "Ana", documento = "12345678909" } };

            var skipped = await new NotazzService(new LogMongo(), TestGateways.Configuration(("NotazzApiKey", ""))).CreateNF(venda, "Projeto de decoração");

            Assert.StartsWith("ApiKey não existente!", skipped.motivo);
            Assert.Null(skipped.id);
        }
    }
}
