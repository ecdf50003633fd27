/*
 * Counts the orders that used a coupon and the room keys already bound to an order, with two
 * database queries, for the coupon widget.
 */
using System.Threading.Tasks;
using belnono.Models.ViewModels;
using Belnono.Infra.Data.Context;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace belnono.ViewComponents
{
    /// <summary>
    /// The coupons and room keys orders have used.
    /// </summary>
    public class DashBoardCouponViewComponent : ViewComponent
    {
        private readonly BelnonoContext2 _context;

        public DashBoardCouponViewComponent(BelnonoContext2 context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Both counts run in the database, and the awaits run one after the other because a
            // single EF Core context allows only one operation at a time.
            return View(new DashBoardCouponViewModel
            {
                UsedCoupons = await _context.Orders.CountAsync(x => x.CouponID != null),
                UsedKeys = await _context.RoomKeys.CountAsync(x => x.BelnonoOrderID != null),
            });
        }
    }
}
