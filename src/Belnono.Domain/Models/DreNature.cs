namespace Belnono.Domain.Models
{
    /// <summary>
    /// A DRE nature, one row per member of DreNatureEnum.
    /// </summary>
    public class DreNature : DreLookup
    {
    }
}
