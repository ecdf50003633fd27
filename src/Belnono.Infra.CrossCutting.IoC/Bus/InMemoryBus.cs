/*
 * Wraps the injected IMediator; neither method awaits, so the returned task hands a handler's
 * completion and any exception back to the caller.
 */
using System.Threading.Tasks;
using Belnono.Domain.Core.Bus;
using Belnono.Domain.Core.Commands;
using Belnono.Domain.Core.Events;
using MediatR;

namespace Belnono.Infra.CrossCutting.Bus
{
    /// <summary>
    /// Sends commands to their handler and publishes events to theirs, through MediatR.
    /// </summary>
    public sealed class InMemoryBus : IMediatorHandler
    {
        private readonly IMediator _mediator;

        public InMemoryBus(IMediator mediator)
        {
            _mediator = mediator;
        }

        public Task SendCommand<T>(T command) where T : Command
        {
            // Command is an IRequest through Message, so MediatR routes it to one request handler.
            return _mediator.Send(command);
        }

        public Task RaiseEvent<T>(T @event) where T : Event
        {
            // Event is also an INotification, so Publish reaches every notification handler of its
            // type.
            return _mediator.Publish(@event);
        }
    }
}
