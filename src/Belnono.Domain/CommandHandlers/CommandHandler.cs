/*
 * Turns failed command validation into domain notifications and handles PaymentCreateCommand for
 * MediatR. NotifyValidationErrors raises one DomainNotification on the shared bus for each
 * validation error. The payment handler calls it when the command is invalid and returns Unit in
 * both cases.
 */
using Belnono.Domain.Commands.PaymentCommands;
using Belnono.Domain.Core.Bus;
using Belnono.Domain.Core.Commands;
using Belnono.Domain.Core.Notifications;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace Belnono.Domain.CommandHandlers
{
    public class CommandHandler
    {
        private readonly IMediatorHandler _bus;
        private readonly DomainNotificationHandler _notifications;

        public CommandHandler(
            IMediatorHandler bus,
            INotificationHandler<DomainNotification> notifications)
        {
            // Throws InvalidCastException at construction if the injected handler is not a
            // DomainNotificationHandler.
            _notifications = (DomainNotificationHandler)notifications;
            _bus = bus;
        }

        protected void NotifyValidationErrors(Command message)
        {
            // ValidationResult must already be set, or this line throws NullReferenceException.
            // Three errors raise three notifications, each tagged with message.MessageType.
            foreach (var error in message.ValidationResult.Errors)
            {
                _bus.RaiseEvent(new DomainNotification(message.MessageType, error.ErrorMessage));
            }
        }
    }


    public class PaymentCommandHandler : CommandHandler, IRequestHandler<PaymentCreateCommand>
    {
        private readonly IMediatorHandler Bus;

        public PaymentCommandHandler(IMediatorHandler bus, INotificationHandler<DomainNotification> notifications) : base(bus, notifications)
        {
            Bus = bus;            
        }

        public Task Handle(PaymentCreateCommand message, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// This is an explicit implementation, so it is reached only through an
        /// IRequestHandler&lt;PaymentCreateCommand, Unit&gt; reference. The public Handle above is
        /// a separate method that does no work.
        /// </summary>
        Task<Unit> IRequestHandler<PaymentCreateCommand, Unit>.Handle(PaymentCreateCommand message, CancellationToken cancellationToken)
        {
            if (!message.IsValid())
            {
                // An invalid command still completes normally with Unit, and its errors surface
                // only as notifications on the bus.
                NotifyValidationErrors(message);
                return Task.FromResult(Unit.Value);
            }

            return Task.FromResult(Unit.Value);
        }
    }
}
