/*
 * Bus abstraction with separate awaited entry points for Command and Event subtypes.
 */
using System.Threading.Tasks;
using Belnono.Domain.Core.Commands;
using Belnono.Domain.Core.Events;

namespace Belnono.Domain.Core.Bus
{
    public interface IMediatorHandler
    {
        Task SendCommand<T>(T command) where T : Command;

        Task RaiseEvent<T>(T @event) where T : Event;
    }
}
