/*
 * Result type of NotazzService.CreateNF, which requests it from PostHostAsJsonAsync; when no API
 * key is configured, CreateNF builds one itself with only motivo set and every other field null.
 */
namespace Belnono.Infra.External.Notazz.Model.DTO
{
    public class ResultNF
    {
        public string statusProcessamento {get;set;}
        
        public string id {get;set;}

        public string motivo {get;set;}

        public string numero {get;set;}
        
        public string chave {get;set;}
        
        public string pdf {get;set;}
        
        public string xml {get;set;}
        
        public string xmlCancelamento {get;set;}
        
        public string emissao {get;set;}
        
        public string statusNota {get;set;}
        
        public string rastreio { get; set; }

    }
}
