using System;
using MediatR;

namespace Belnono.Domain.Core.Events
{
    /// <summary>
    /// Something that happened in the domain, published to every handler of its type.
    /// </summary>
    public abstract class Event : Message, INotification
    {
        public DateTime Timestamp { get; private set; }

        protected Event()
        {
            Timestamp = DateTime.Now;
        }
    }
}
