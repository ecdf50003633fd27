using System;
using Belnono.Domain.Core.Events;
using FluentValidation.Results;

namespace Belnono.Domain.Core.Commands
{
    /// <summary>
    /// A request to change the domain; IsValid fills ValidationResult.
    /// </summary>
    public abstract class Command : Message
    {
        public DateTime Timestamp { get; private set; }

        public ValidationResult ValidationResult { get; set; }

        protected Command()
        {
            Timestamp = DateTime.Now;
        }

        public abstract bool IsValid();
    }
}
