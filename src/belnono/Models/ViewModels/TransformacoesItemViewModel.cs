namespace belnono.Models.ViewModels
{
    /// <summary>
    /// A transformation in the list, linking to its detail page.
    /// </summary>
    public class TransformacoesItemViewModel
    {
        public long briefingId { get; set; }
        public string Imagem { get; set; }
        public string Nome { get; set; }
    }
}
