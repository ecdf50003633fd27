namespace Belnono.Infra.External.Iugu.Models
{
    public class CriarSubContaRequest
    {
        public string name { get; set; }
        public int commission_percent { get; set; }
    }
}
