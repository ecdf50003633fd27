using System.Collections.Generic;

namespace Belnono.Infra.External.Iugu.Models
{
    /// <summary>
    /// A class with the same name sits in the Iugu namespace (IuguService.cs); the messages list
    /// here is separate from those field lists.
    /// </summary>
    public class Errors
    {
        public List<string> messages { get; set; }
    }

    public class CobrancaDiretaResult
    {
        public string message { get; set; }
        /// <summary>
        /// Typed as object because the shape of errors is not fixed to one type here.
        /// </summary>
        public object errors { get; set; }
        public bool success { get; set; }
        public string url { get; set; }
        public string pdf { get; set; }
        public object identification { get; set; }
        public string invoice_id { get; set; }
        public string LR { get; set; }
    }
}
