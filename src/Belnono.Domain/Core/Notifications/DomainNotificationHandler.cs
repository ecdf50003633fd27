/*
 * Keeps every DomainNotification it handles in one list, which callers read after sending a
 * command.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace Belnono.Domain.Core.Notifications
{
    /// <summary>
    /// Collects the notifications raised during one scope (one request).
    /// </summary>
    public class DomainNotificationHandler : INotificationHandler<DomainNotification>
    {
        private readonly List<DomainNotification> _notifications = new List<DomainNotification>();

        public Task Handle(DomainNotification message, CancellationToken cancellationToken)
        {
            _notifications.Add(message);
            return Task.CompletedTask;
        }

        public List<DomainNotification> GetNotifications()
        {
            // Returns the live list rather than a copy. Duplicates are kept and nothing is ever
            // removed.
            return _notifications;
        }
    }
}
