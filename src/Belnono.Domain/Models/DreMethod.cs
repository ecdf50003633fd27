namespace Belnono.Domain.Models
{
    /// <summary>
    /// A DRE payment method, one row per member of DreMethodEnum.
    /// </summary>
    public class DreMethod : DreLookup
    {
    }
}
