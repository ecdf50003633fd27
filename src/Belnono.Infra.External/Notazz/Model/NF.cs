using System;

namespace Belnono.Infra.External.Notazz.Model
{
    /// <summary>
    /// Request body for the invoice call. Every field except DOCUMENT_DESCRIPTION is set only in
    /// the constructor, so the description must be assigned after construction and before posting.
    /// </summary>
    public class NF
    {
        /// <summary>
        /// venda and venda.cliente must not be null; a null customer field is passed on as null.
        /// </summary>
        public NF(Venda objVenda)
        {
            DESTINATION_NAME = objVenda.cliente.nome;
            DESTINATION_TAXID = objVenda.cliente.documento;
            // The recipient type is always F; documento is not inspected.
            DESTINATION_TAXTYPE = "F";
            DESTINATION_STREET = objVenda.cliente.endereco;
            DESTINATION_NUMBER = objVenda.cliente.numero;
            DESTINATION_COMPLEMENT = objVenda.cliente.complemento;
            DESTINATION_DISTRICT = objVenda.cliente.bairro;
            DESTINATION_CITY = objVenda.cliente.cidade;
            DESTINATION_UF = objVenda.cliente.estado;
            DESTINATION_ZIPCODE = objVenda.cliente.cep;
            DESTINATION_EMAIL = objVenda.cliente.email;
            // valor is forwarded as text unchanged, so it must already use a dot for decimals,
            // e.g. 1200.00.
            DOCUMENT_BASEVALUE = objVenda.valor;
            // Each NF gets a new random id, so two invoices built from the same sale carry
            // different EXTERNAL_ID values.
            EXTERNAL_ID = Guid.NewGuid().ToString();
            METHOD = "create_nfse";
            DESTINATION_PHONE = objVenda.cliente.telefone;
            // Local server time when the NF is built, not the sale's data.
            DOCUMENT_ISSUE_DATE = DateTime.Now;
            DESTINATION_COMPLEMENT = DESTINATION_COMPLEMENT ?? "";

        }
        /// <summary>
        /// Ação a ser realizada na API
        /// </summary>
        public string METHOD { get; }

        /// <summary>
        /// Primeiro Nome e Sobrenome
        /// </summary>
        public string DESTINATION_NAME { get; }

        /// <summary>
        /// CPF ou CNPJ do Cliente
        /// </summary>
        public string DESTINATION_TAXID { get; }

        /// <summary>
        /// F para Físico ou J para jurídico
        /// </summary>
        public string DESTINATION_TAXTYPE { get; }

        /// <summary>
        /// Ex: Av. Hermes da Fontoura
        /// </summary>
        public string DESTINATION_STREET { get; }

        /// <summary>
        /// Ex: 582
        /// </summary>
        public string DESTINATION_NUMBER { get; }

        /// <summary>
        /// Ex: Bloco A
        /// </summary>
        public string DESTINATION_COMPLEMENT { get; }

        /// <summary>
        /// Bairro do Cliente
        /// </summary>
        public string DESTINATION_DISTRICT { get; }

        /// <summary>
        /// Cidade do Cliente
        /// </summary>
        public string DESTINATION_CITY { get; }

        /// <summary>
        /// Estado do Cliente (Ex: PR)
        /// </summary>
        public string DESTINATION_UF { get; }

        /// <summary>
        /// CEP no formato 00000-000
        /// </summary>
        public string DESTINATION_ZIPCODE { get; }

        /// <summary>
        /// Telefone do cliente somente números.
        /// </summary>
        public string DESTINATION_PHONE { get; }

        /// <summary>
        /// E-mail do Cliente
        /// </summary>
        public string DESTINATION_EMAIL { get; }

        /// <summary>
        /// Ex: 1200.00 (usa ponto para separar os decimais) Valor total da operação
        /// </summary>
        public string DOCUMENT_BASEVALUE { get; }

        /// <summary>
        /// Id da venda no seu sistema para que a nota saiba a qual venda deve estar vinculada. Ex: 5f3b3a3b3b3b3b3b3b3b3b3b
        /// </summary>
        public string EXTERNAL_ID { get; }

        /// <summary>
        /// Ex: 2020-03-21 09:45:00 (formato AAAA-MM-DD HH:ii:ss) Data e Hora da emissão da nota (se ficar em branco a data e hora atual será usada
        /// </summary>
        public DateTime DOCUMENT_ISSUE_DATE { get; }

        /// <summary>
        /// Ex: Serviços de TI (Serviço), Descrição dos produtos/serviços
        /// </summary>
        public string DOCUMENT_DESCRIPTION { get; set; }
    }
}
