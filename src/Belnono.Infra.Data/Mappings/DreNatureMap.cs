/*
 * Seeds dre_nature with one row per DreNatureEnum member via DreLookupMap.
 */
using Belnono.Domain.Models;

namespace Belnono.Infra.Data.Mappings
{
    public class DreNatureMap : DreLookupMap<DreNature, DreNatureEnum>
    {
        public DreNatureMap() : base("dre_nature")
        {
        }
    }
}
