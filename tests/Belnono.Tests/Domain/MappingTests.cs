using System;
using Belnono.Domain.Models.DTO;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.External.Notazz.Model;
using Xunit;
using Bank = Belnono.Domain.ValueObjects.Bank;

namespace Belnono.Tests.Domain
{
    public class MappingTests
    {
        [Fact]
        public void Bank_is_found_by_code_or_name_and_an_unknown_one_throws()
        {
            Assert.Equal("Nubank", new Bank("260").Name);
            Assert.Equal("033", new Bank("Santander").Code);
            Assert.Equal(new Bank("001"), new Bank("Banco do Brasil"));
            Assert.Equal("Banco não encontrado", Assert.Throws<Exception>(() => new Bank("999")).Message);
        }

        [Fact]
        public void Sub_account_request_and_bank_domicile_map_the_account_type()
        {
            var current = new CreateSubAccountRequestDTO(LegalEntityEnum.pessoa_juridica, AccountTypeEnum.conta_corrente);
            var savings = new CreateSubAccountRequestDTO(LegalEntityEnum.pessoa_fisica, AccountTypeEnum.conta_poupanca);

            Assert.Equal("Corrente", current.AccountType);
            Assert.Equal("Pessoa Jurídica", current.LegalEntity);
            Assert.Equal("Poupança", savings.AccountType);
            Assert.Equal("Pessoa Física", savings.LegalEntity);
            Assert.Equal("cc", new AdicionarDomicilioBancarioRequest("260", "0001", "123-4", current.AccountType).account_type);
            var domicile = new AdicionarDomicilioBancarioRequest("260", "0001", "123-4", savings.AccountType);
            Assert.Equal("cp", domicile.account_type);
            Assert.Equal("260", domicile.bank);
            Assert.Equal("0001", domicile.agency);
            Assert.Equal("123-4", domicile.account);
        }

        [Fact]
        public void NF_takes_the_customer_and_value_of_the_sale()
        {
            var venda = new Venda
            {
                valor = "135.00",
                cliente = new Cliente { nome = "Ana", documento = "12345678909", endereco = "Rua A", numero = "10", complemento = "Apto 1", bairro = "Centro", cidade = "São Paulo", estado = "SP", cep = "01000-000", email = "ana@example.com", telefone = "11999999999" },
            };

            var nf = new NF(venda);

            Assert.Equal("create_nfse", nf.METHOD);
            Assert.Equal("Ana", nf.DESTINATION_NAME);
            Assert.Equal("12345678909", nf.DESTINATION_TAXID);
            Assert.Equal("F", nf.DESTINATION_TAXTYPE);
            Assert.Equal("SP", nf.DESTINATION_UF);
            Assert.Equal("", nf.DESTINATION_COMPLEMENT);
            Assert.Equal("135.00", nf.DOCUMENT_BASEVALUE);
            Assert.NotEqual(nf.EXTERNAL_ID, new NF(venda).EXTERNAL_ID);
        }
    }
}
