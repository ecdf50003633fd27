/*
 * Seeds dre_cost_center with one row per DreCostCenterEnun member via DreLookupMap.
 */
using Belnono.Domain.Models;

namespace Belnono.Infra.Data.Mappings
{
    public class DreCostCenterMap : DreLookupMap<DreCostCenter, DreCostCenterEnun>
    {
        public DreCostCenterMap() : base("dre_cost_center")
        {
        }
    }
}
