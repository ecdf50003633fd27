using System;
using Belnono.Domain.Models;

namespace Belnono.Application.ViewModels
{
    /// <summary>
    /// A DRE entry as the ledger lists it and as the admin creates it; Valor in cents.
    /// </summary>
    public class DrePowerBICreateViewModel
    {
        public int Id { get; set; }
        public DateTime DataDeOcorrencia { get; set; }
        public HandlingEnum Movimentacao { get; set; }
        public DreNatureEnum Natureza { get; set; }
        public DreCostCenterEnun CentroDeCusto { get; set; }
        public string NomeBelnono { get; set; }
        public string Descricao { get; set; }
        public int Valor { get; set; }
        public DreMethodEnum Meio { get; set; }
        public DreAccountEnum Conta { get; set; }
    }
}
