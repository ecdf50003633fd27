/*
 * Creates orders and charges cards for the signed-in client, answering in JSON. Both actions check
 * that the product or order exists before calling the order or payment services, and return 404
 * otherwise.
 */
using System.Threading.Tasks;
using belnono.Infrastructure;
using belnono.Models.ViewModels;
using Belnono.Application.Interfaces;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace belnono.Controllers
{
    /// <summary>
    /// The signed-in client's order and its card payment, as JSON.
    /// </summary>
    [Authorize]
    public class PaymentController : Controller
    {
        private readonly IOrderService _orderService;
        private readonly IProductService _productService;
        private readonly IPaymentAppService _paymentAppService;

        public PaymentController(IOrderService orderService, IProductService productService, IPaymentAppService paymentAppService)
        {
            _orderService = orderService;
            _productService = productService;
            _paymentAppService = paymentAppService;
        }

        [HttpPost]
        public async Task<IActionResult> Order([FromBody] CreateOrderViewModel request)
        {
            // An unknown product gives 404 before any order is created.
            if (await _productService.FindAsync(request.ProductId) == null)
            {
                return NotFound();
            }
            // [Authorize] requires a signed-in user, but .Value still throws if the user id claim
            // is missing. The response exposes only the order's id, product and time.
            var order = await _orderService.CreateOrderAsync(User.UserId().Value, request.ProductId);
            return Json(new { order.ID, order.ProductID, order.Timestamp });
        }

        /// <summary>
        /// Charges an order of the client's own; another's order is not charged.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CreditCard([FromBody] CreditCardViewModel request)
        {
            // Matching on both order id and user id makes another client's order look the same as
            // a missing one.
            if (await _orderService.FindByClientAsync(request.OrderId, User.UserId().Value) == null)
            {
                return NotFound();
            }
            // Missing RoomIds are sent as an empty array, never null.
            return Json(await _paymentAppService.CreditCard(request.CardHash, request.OrderId, request.Months, request.RoomIds ?? new int[0]));
        }
    }
}
