/*
 * Payment commands carry a card hash and an order id. PaymentValidation<T> supplies
 * FluentValidation rules for both, and a derived validator registers them by calling ValidHash and
 * ValidOrderID.
 */
using Belnono.Domain.Core.Commands;
using Belnono.Domain.Core.Events;
using Belnono.Domain.Models;
using FluentValidation;

namespace Belnono.Domain.Commands.PaymentCommands
{
    public abstract class PaymentCommand : Command
    {
        public string CardHash { get; set; }

        public long OrderId { get; set; }
    }

    public class PaymentCreateCommand : PaymentCommand
    {
        public PaymentCreateCommand(string cardHash, long orderId)
        {
            this.CardHash = cardHash;
            this.OrderId = orderId;
        }

        public override bool IsValid()
        {
            return true;
        }
    }

    public abstract class PaymentValidation<T> : AbstractValidator<T> where T : PaymentCommand
    {
        protected void ValidHash()
        {
            // NotEmpty rejects a null, empty or whitespace hash.
            RuleFor(c => c.CardHash)
                .NotEmpty().WithMessage("Invalid Hash");
        }

        protected void ValidOrderID()
        {
            // NotEmpty on a long rejects 0, its default value, so an unset OrderId fails with
            // "Invalid OrderId".
            RuleFor(c => c.OrderId)
                .NotEmpty().WithMessage("Invalid OrderId");
        }
    }
}
