using MediatR;

namespace Belnono.Domain.Core.Events
{
    /// <summary>
    /// Base of commands and events sent through MediatR; MessageType names the concrete type.
    /// </summary>
    public abstract class Message : IRequest
    {
        public string MessageType { get; protected set; }

        protected Message()
        {
            MessageType = GetType().Name;
        }
    }
}
