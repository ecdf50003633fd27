/*
 * Base for the payments widgets. A subclass passes a filter on splitter rows to Payments, which
 * loads the matching rows and hands them, with the current time, to DashBoardBelnonoPayments.From
 * to build the view's model.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The payments widget over the shares a subclass picks.
    /// </summary>
    public abstract class DashBoardBelnonoPaymentsViewComponent : ViewComponent
    {
        private readonly IBelnonoSplitterRepository _splitterRepository;

        protected DashBoardBelnonoPaymentsViewComponent(IBelnonoSplitterRepository splitterRepository)
        {
            _splitterRepository = splitterRepository;
        }

        /// <summary>
        /// The filter is an expression rather than a delegate, so Where on the repository's
        /// IQueryable turns it into SQL instead of filtering in memory.
        /// </summary>
        protected async Task<IViewComponentResult> Payments(Expression<Func<BelnonoSplitter, bool>> shares)
        {
            return View(DashBoardBelnonoPayments.From(await _splitterRepository.GetAll().Where(shares).ToListAsync(), DateTime.Now));
        }
    }
}
