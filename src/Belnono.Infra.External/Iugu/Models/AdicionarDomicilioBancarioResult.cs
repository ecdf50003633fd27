/*
 * Answer to a bank account addition, whose success flag feeds Success.
 */
namespace Belnono.Infra.External.Iugu.Models
{
    public class AdicionarDomicilioBancarioResult
    {
        public bool success { get; set; }
    }
}
