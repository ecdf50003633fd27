namespace Belnono.Infra.External.Notazz.Model
{
    /// <summary>
    /// Product line for an invoice. The limits in the comments below (name up to 35 letters,
    /// quantity up to 2 characters, two decimals) are not checked by these properties.
    /// </summary>
    public class Produto
    {

        /// <summary>
        /// Ex: 28197 Código do produto para você localizá-lo futuramente (prefira números até 10 dígitos)
        /// </summary>
        public string DOCUMENT_PRODUCT_COD { get; set; }

        /// <summary>
        /// Ex: Locação de Geladeiras Descrição do produto/serviço (máximo de 35 letras)
        /// </summary>
        public string DOCUMENT_PRODUCT_NAME { get; set; }

        /// <summary>
        /// Ex: 15 quantidade que será vendida (máximo de caracteres: 2)
        /// </summary>
        public int DOCUMENT_PRODUCT_QTD { get; set; }

        /// <summary>
        /// Ex: 12.00 (duas casas decimais, utilize ponto para separar os decimais) Valor unitário antes do desconto
        /// </summary>
        public decimal DOCUMENT_PRODUCT_UNITARY_VALUE { get; set; }

        /// <summary>
        /// Desconto no valor unitário
        /// </summary>
        public decimal DOCUMENT_PRODUCT_DISCOUNT { get; set; }
    }
}
