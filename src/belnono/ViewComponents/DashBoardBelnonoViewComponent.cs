/*
 * Counts architects for the dashboard by approval and activity. It loads the users that have an
 * architect record, with each architect's briefing links. It then takes the architect records out,
 * so the total and every status count come from the architect's own rule methods in memory.
 */
using System.Linq;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Domain.Interfaces.Repository;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The architects by their approval and workload.
    /// </summary>
    public class DashBoardBelnonoViewComponent : ViewComponent
    {
        private readonly IBelnonoUserRepository _userRepository;

        public DashBoardBelnonoViewComponent(IBelnonoUserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            var architects = (await _userRepository.GetAll().Include(x => x.Belnono).ThenInclude(x => x.BriefingArchies)
                .Where(x => x.Belnono != null).ToListAsync()).Select(x => x.Belnono).ToList();
            // Each status count uses its own predicate, so nothing here makes the four counts add
            // up to the total.
            return View(new DashBoardBelnonoViewModel
            {
                Total = architects.Count,
                PendentesDeAprovacao = architects.Count(x => x.PendingApproval()),
                BelnonoAtivo = architects.Count(x => x.BelnonoIsActive()),
                BelnonoInativo = architects.Count(x => x.BelnonoIsInative()),
                Recusados = architects.Count(x => x.BelnonoIsRefused()),
            });
        }
    }
}
