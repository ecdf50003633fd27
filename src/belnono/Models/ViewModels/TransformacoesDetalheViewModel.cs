using System.Collections.Generic;
using Belnono.Domain.Models;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// One transformation: its highlight text, featured image, gallery and architect.
    /// </summary>
    public class TransformacoesDetalheViewModel
    {
        public BriefingHighLight briefing { get; set; }
        public string ImagemDestaque { get; set; }
        public IEnumerable<string> Imagens { get; set; }
        public string NomeBelnono { get; set; }
    }
}
