namespace Belnono.Domain.Models
{
    /// <summary>
    /// District of a City; nothing reads its fields yet.
    /// </summary>
    public class District
    {
    }
}
