namespace Belnono.Domain.Models
{
    /// <summary>
    /// A DRE account, one row per member of DreAccountEnum.
    /// </summary>
    public class DreAccount : DreLookup
    {
    }
}
