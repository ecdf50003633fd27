/*
 * Enumerations that classify Dre entries by direction, cost center, nature, method and account.
 * Each member has a System.ComponentModel Description holding display text with the accents and
 * spaces that identifiers cannot contain. A member without an explicit value takes the previous
 * value plus one, starting at 0. Inserting or reordering members therefore shifts the number of
 * every later implicit member.
 */
using System.ComponentModel;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Entrada is 0 and Saida is 1, and the Description adds the accent that the identifier omits.
    /// </summary>
    public enum HandlingEnum
    {
        [Description("Entrada")]
        Entrada,

        [Description("Saída")]
        Saida
    }

    /// <summary>
    /// The values are positional from 0 to 11, running from Receita = 0 to Transferencias = 11, so
    /// Reembolso is 10 here.
    /// </summary>
    public enum DreCostCenterEnun
    {
        [Description("Receita")]
        Receita,

        [Description("Despesas administrativas")]
        DespesasAdminitrativas,

        [Description("Despesas com marketing")]
        DespesasComMarketing,

        [Description("Arquiteta")]
        Arquiteta,

        [Description("Despesas com plataforma e apps")]
        DespesasComPlataformaEApps,

        [Description("Despesas equipe")]
        DespesasEquipe,

        [Description("Despesas financeiras")]
        DespesasFinanceiras,

        [Description("Outras despesas")]
        OutrasDespesas,

        [Description("Despesas tributárias")]
        DespesasTributarias,

        [Description("Pró-labore")]
        ProLabore,

        [Description("Reembolso")]
        Reembolso,

        [Description("Transferências")]
        Transferencias
    }

    /// <summary>
    /// The first members are positional, from PagamentoArquitetas = 0 to Cofins = 23. Names shared
    /// with DreCostCenterEnun are separate values of a separate type: Reembolso is 15 here but 10
    /// there.
    /// </summary>
    public enum DreNatureEnum
    {
        [Description("Pagamento arquitetas")]
        PagamentoArquitetas,

        [Description("Projetos")]
        Projetos,

        [Description("Transferências para conta corrente")]
        TransferenciasParaContaCorrente,

        [Description("Taxas de Transferência")]
        TaxasDeTransferencia,

        [Description("Transferências entre contas")]
        TransferenciasEntreContas,

        [Description("Telefone")]
        Telefone,

        [Description("Juros")]
        Juros,

        [Description("Taxas CC")]
        TaxasCC,

        [Description("Cartão de Crédito - pagto parcial")]
        CartaoDeCreditoPagtoParcial,

        [Description("Desenvolvedor - TI")]
        DesenvolvedorTI,

        [Description("Rendimentos CC")]
        RendimentosCC,

        [Description("RD Station")]
        RDStation,

        [Description("Divida Itaú cartão e conta, corrente")]
        DividaItaúCartãoEcontaCorrente,

        [Description("Aporte Financeiro")]
        AporteFinanceiro,

        [Description("Emprestimo")]
        Emprestimo,

        [Description("Reembolso")]
        Reembolso,

        [Description("Taxas Diversas Empr.")]
        TaxasDiversasEmpr,

        [Description("Manutenção")]
        Manutencao,

        [Description("Estornos")]
        Estornos,

        [Description("ISS-SP")]
        IssSp,

        [Description("IRPJ (TRIM)")]
        IRPJTRIM,

        [Description("Iugu")]
        Iugu,

        [Description("PIS")]
        Pis,

        [Description("COFINS")]
        Cofins,

        /// <summary>
        /// Inss has an explicit value, and the member after it sets its own value, so Inss does not
        /// affect the numbering that follows.
        /// </summary>
        [Description("INSS")]
        Inss = 242,

        /// <summary>
        /// Restarts the count at 25, so each member below takes the next number up to Site3D = 61.
        /// </summary>
        [Description("Contador")]
        Contador = 25,

        [Description("Helena")]
        Vanessa,

        [Description("Juliana")]
        Fernanda,

        [Description("Agência")]
        Agencia,

        [Description("Amazon")]
        Amazon,

        [Description("Apps / site e-commerce")]
        AppsSitesEcommerce,

        [Description("Arquiteta Líder")]
        ArquitetaLider,

        [Description("Assessoria")]
        Assessoria,

        [Description("Benefícios 01")]
        Beneficios01,

        [Description("Benefícios 02")]
        Beneficios02,

        [Description("Beneficios 03")]
        Beneficios03,

        [Description("Benefícios Arquiteta")]
        BeneficiosArquiteta,

        [Description("Blogueiras")]
        Blogueiras,

        [Description("Campanhas FB")]
        CampanhasFB,

        [Description("Cartão pré pago Mkt")]
        CartaoPrePagoMkt,

        [Description("Cartão Pré-Pago")]
        CartaoPrePago,

        [Description("Computadores (compra)")]
        ComputadoresCompra,

        [Description("Consultoria")]
        Consultoria,

        [Description("Coworking")]
        Coworking,

        [Description("CSLL (TRIM)")]
        CSLLTRIM,

        [Description("Estacionamento")]
        Estacionamento,

        [Description("Estagiária 1")]
        Estagiaria1,

        [Description("Estagiária 2")]
        Estagiaria2,

        [Description("Estagiário MKT")]
        EstagiarioMKT,

        [Description("Google AdWords")]
        GoogleAdwords,

        [Description("Google Mail")]
        GoogleMail,

        [Description("Impressões / gastos workshops/brindes")]
        Impressoes,

        [Description("InstaGrow")]
        InstaGrow,

        [Description("Marketing")]
        Marketing,

        [Description("Material de Escritório")]
        MaterialEscritorio,

        [Description("Melhorias site (ux design, fotos etc)")]
        MelhoriasSites,

        [Description("Notazz")]
        Notazz,

        [Description("Promoção")]
        Promocao,

        [Description("Registro Marca / advogados")]
        RegistroMarcaAdvogado,

        [Description("Registro Site")]
        RegistroSite,

        [Description("Seguro Porto")]
        SeguroPorto,

        [Description("Site - 3D")]
        Site3D,

        /// <summary>
        /// Set explicitly to 63, and the three members after it are 64, 65 and 66.
        /// </summary>
        [Description("Outras depesesas")]
        OutrasDespesas = 63,

        [Description("Rafael Marketing")]
        VitorMkt,

        [Description("Wordpress")]
        Wordpress,

        [Description("Receita MKT")]
        Receita
    }

    /// <summary>
    /// The values are positional from 0 to 3, from Iugu to MovimentacaoEmpresa.
    /// </summary>
    public enum DreMethodEnum
    {
        [Description("Iugu")]
        Iugu,

        [Description("Transferência direta")]
        TransferenciaDireta,

        [Description("Pagseguro")]
        Pagseguro,

        [Description("Movimentação empresa")]
        MovimentacaoEmpresa
    }

    /// <summary>
    /// The values are positional from 0 to 2, and the trailing comma after PagSeguro adds no
    /// member.
    /// </summary>
    public enum DreAccountEnum
    {
        [Description("Iugu")]
        Iugu,

        [Description("Itaú")]
        Itau,

        [Description("PagSeguro")]
        PagSeguro,
    }
}
