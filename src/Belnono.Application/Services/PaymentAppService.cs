/*
 * Validates a card payment through the mediator before charging it. CreditCard sends a
 * PaymentCreateCommand, then reads the notification list that handlers fill during the same scope.
 * If that list is empty, the domain IPaymentService performs the charge. Sub-account creation
 * skips this check and goes straight to the domain service.
 */
using System.Linq;
using System.Threading.Tasks;
using Belnono.Application.Interfaces;
using Belnono.Domain.Commands.PaymentCommands;
using Belnono.Domain.Core.Bus;
using Belnono.Domain.Core.Notifications;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;
using MediatR;

namespace Belnono.Application.Services
{
    public class PaymentAppService : IPaymentAppService
    {
        private readonly IPaymentService _paymentService;
        private readonly IMediatorHandler _bus;
        private readonly DomainNotificationHandler _notifications;

        public PaymentAppService(IPaymentService paymentService, IMediatorHandler bus, INotificationHandler<DomainNotification> notifications)
        {
            _paymentService = paymentService;
            _bus = bus;
            // The registered handler must be the concrete DomainNotificationHandler, because only
            // that type exposes GetNotifications. Any other registration throws
            // InvalidCastException here.
            _notifications = (DomainNotificationHandler)notifications;
        }

        /// <summary>
        /// The payment command goes through the bus first; a command it refuses is not charged.
        /// </summary>
        public async Task<PaymentResult> CreditCard(string cardHash, long orderId, int months, int[] roomIds)
        {
            // Only cardHash and orderId go into the command; months and roomIds reach only the
            // charge.
            await _bus.SendCommand(new PaymentCreateCommand(cardHash, orderId));
            // The list is never cleared, so a notification raised earlier in the same scope also
            // stops the charge.
            if (_notifications.GetNotifications().Any())
            {
                // Notifications valued "Invalid card" and "Order not found" give the Message
                // "Invalid card Order not found".
                return new PaymentResult { Success = false, Message = string.Join(" ", _notifications.GetNotifications().Select(x => x.Value)) };
            }
            return await _paymentService.CreditCard(cardHash, orderId, months, roomIds);
        }

        public Task<CreateSubAccountResultDTO> CreateSubAccount(CreateSubAccountRequestDTO request)
        {
            return _paymentService.CreateSubAccount(request);
        }
    }
}
