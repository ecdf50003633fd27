namespace Belnono.Domain.Models
{
    /// <summary>
    /// A DRE cost center, one row per member of DreCostCenterEnun.
    /// </summary>
    public class DreCostCenter : DreLookup
    {
    }
}
