using System.Collections.Generic;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// The showcase: one featured transformation and the list of the others.
    /// </summary>
    public class TransformacoesViewModel
    {
        public TransformacoesDetalheViewModel TransformacoesDetalhe { get; set; }
        public IEnumerable<TransformacoesItemViewModel> Transformacoes { get; set; }
    }
}
