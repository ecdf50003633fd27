/*
 * Issues an NF for a sale. PaymentService stores the returned id, number, status and reason.
 */
using System.Threading.Tasks;
using Belnono.Infra.External.Notazz.Model;
using Belnono.Infra.External.Notazz.Model.DTO;

namespace Belnono.Infra.External.Notazz
{
    public interface INotazzService
    {
        Task<ResultNF> CreateNF(Venda venda, string description);
    }
}
