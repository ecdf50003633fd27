/*
 * Seeds dre_method with one row per DreMethodEnum member via DreLookupMap.
 */
using Belnono.Domain.Models;

namespace Belnono.Infra.Data.Mappings
{
    public class DreMethodMap : DreLookupMap<DreMethod, DreMethodEnum>
    {
        public DreMethodMap() : base("dre_method")
        {
        }
    }
}
