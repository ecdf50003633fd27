/*
 * Request body for CriarSubConta. PaymentService fills name from LegalName.
 */
namespace Belnono.Infra.External.Iugu.Models
{
    public class CriarSubContaRequest
    {
        public string name { get; set; }
    }
}
