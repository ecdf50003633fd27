using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Belnono.Domain.Models;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// A room-key campaign: Quantity keys named Code for a product type and partner; the two
    /// prices are in reais.
    /// </summary>
    public class CreateRoomKeyCampaignViewModel
    {
        public long CampaignId { get; set; }

        [Required(ErrorMessage = "Selecione o produto")]
        public TypeProductEnum? Type { get; set; }

        [Required(ErrorMessage = "Selecione o parceiro")]
        public long? PartnerId { get; set; }

        public IEnumerable<Partner> Partners { get; set; }

        [Required(ErrorMessage = "Informe o nome da chave")]
        public string Code { get; set; }

        [Required(ErrorMessage = "Informe a quantidade")]
        public int? Quantity { get; set; }

        [Required(ErrorMessage = "Informe quanto a Belnono vai receber")]
        public decimal? PriceToPayBelnono { get; set; }

        [Required(ErrorMessage = "Informe o valor da NF")]
        public decimal? PriceToPayInvoice { get; set; }
    }
}
