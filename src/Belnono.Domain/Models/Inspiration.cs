namespace Belnono.Domain.Models
{
    /// <summary>
    /// Inspiration a client picks; nothing reads its fields yet.
    /// </summary>
    public class Inspiration
    {
    }
}
