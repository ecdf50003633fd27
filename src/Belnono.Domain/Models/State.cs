namespace Belnono.Domain.Models
{
    /// <summary>
    /// State a City belongs to; nothing reads its fields yet.
    /// </summary>
    public class State
    {
    }
}
