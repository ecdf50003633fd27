/*
 * Product data with code, name, integer quantity and decimal value, referenced by ItemVenda.
 */
namespace Belnono.Infra.External.Notazz.Model.DTO
{
    public class ProdutoDTO
    {
        public string codigo { get; set; }
        
        public string nome { get; set; }

        public int quantidade { get; set; }
        
        public decimal valor { get; set; }
    }
}
