using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.External.Notazz;
using Belnono.Infra.External.Notazz.Model;
using Belnono.Infra.Logger;
using Newtonsoft.Json;
using Xunit;

namespace Belnono.Tests.External
{
    public class GatewayTests
    {
        private readonly IuguService _iugu = new IuguService(new LogMongo(), TestGateways.Configuration());

        private static CobrancaDiretaRequest Charge(string token)
        {
            return new CobrancaDiretaRequest
            {
                token = token,
                months = 1,
                items = new List<Item> { new Item { description = "Projeto", quantity = 2, price_cents = 35000 } },
                payer = new Payer { name = "Ana", cpf_cnpj = "12345678909" },
            };
        }

        [Fact]
        public async Task A_charge_is_refused_until_its_token_pays_and_its_invoice_reads_back()
        {
            var token = Guid.NewGuid().ToString();

            var refused = await _iugu.CobrancaDireta(Charge(token));
            await TestGateways.MarkPaying(token);
            var paid = await _iugu.CobrancaDireta(Charge(token));
            var invoice = await _iugu.ConsultarFatura(paid.Data.invoice_id);

            Assert.False(refused.Success);
            Assert.Equal("Transação negada", refused.Data.message);
            Assert.True(paid.Success);
            Assert.True(invoice.Success);
            Assert.Equal("paid", invoice.Data.status);
            Assert.Equal(70000, invoice.Data.total_cents);
            Assert.Equal(70000, invoice.Data.paid_cents);
            Assert.Equal(1757, invoice.Data.taxes_paid_cents);
        }

        [Fact]
        public async Task An_unknown_invoice_reports_the_error()
        {
            var invoice = await _iugu.ConsultarFatura("unknown");

            Assert.False(invoice.Success);
            Assert.Equal("Not Found", invoice.ErrorMessage);
        }

        [Fact]
        public async Task A_sub_account_is_created_verified_configured_and_receives_a_transfer()
        {
            var account = (await _iugu.CriarSubConta(new CriarSubContaRequest { name = "Bia Arquiteta", commission_percent = 70 })).Data;
            var data = new VerificacaoDeContaData { name = "Bia Arquiteta", cpf = "12345678909", bank = "Nubank", account_type = "Corrente" };

            var refused = await _iugu.EnviarVerificacaoSubConta(new VerificacaoDeConta { account_id = account.account_id, data = data }, account.user_token);
            data.bank_ag = "0001";
            data.bank_cc = "12345-6";
            var verified = await _iugu.EnviarVerificacaoSubConta(new VerificacaoDeConta { account_id = account.account_id, data = data }, account.user_token);
            var domicile = await _iugu.AdicionarDomicilioBancario(new AdicionarDomicilioBancarioRequest("260", "0002", "65432-1", "Corrente"), account.user_token);
            var configured = await _iugu.ConfigurarSubConta(new ConfigurarSubContaRequest { commissions = new Commissions() });
            var transfer = await _iugu.TransferirValor(new TransferirValorRequest { receiver_id = account.account_id, amount_cents = 1500 });

            Assert.False(string.IsNullOrEmpty(account.user_token));
            Assert.False(refused.Success);
            var errors = JsonConvert.DeserializeObject<ResultError>(refused.ErrorMessage).errors;
            Assert.NotEmpty(errors.agency);
            Assert.NotEmpty(errors.account);
            Assert.True(verified.Success);
            Assert.Equal(account.account_id, verified.Data.account_id);
            Assert.True(domicile.Success);
            Assert.True(configured.Success);
            Assert.True(transfer.Success);
            Assert.Equal(1500, transfer.Data.amount_cents);
        }

        [Fact]
        public async Task An_NF_is_issued_with_a_key_and_skipped_without_one()
        {
            var venda = new Venda { valor = "135.00", cliente = new Cliente { nome = "Ana", documento = "12345678909" } };

            var issued = await new NotazzService(new LogMongo(), TestGateways.Configuration()).CreateNF(venda, "Projeto de decoração");
            var skipped = await new NotazzService(new LogMongo(), TestGateways.Configuration(("NotazzApiKey", ""))).CreateNF(venda, "Projeto de decoração");

            Assert.Equal("sucesso", issued.statusProcessamento);
            Assert.False(string.IsNullOrEmpty(issued.id));
            Assert.False(string.IsNullOrEmpty(issued.numero));
            Assert.StartsWith("ApiKey não existente!", skipped.motivo);
            Assert.Null(skipped.id);
        }
    }
}
