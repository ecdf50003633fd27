/*
 * Pairs a quantity with a ProdutoDTO; neither Venda nor NF references it.
 */
using Belnono.Infra.External.Notazz.Model.DTO;

namespace Belnono.Infra.External.Notazz.Model
{
    public class ItemVenda
    {
        public int quantidade { get; set;}

        public ProdutoDTO produto { get; set; }
    }
}
