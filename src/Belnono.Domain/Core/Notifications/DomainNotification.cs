using Belnono.Domain.Core.Events;

namespace Belnono.Domain.Core.Notifications
{
    /// <summary>
    /// A message for the caller, such as a validation error; Key names its source.
    /// </summary>
    public class DomainNotification : Event
    {
        public string Key { get; private set; }
        public string Value { get; private set; }

        public DomainNotification(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
