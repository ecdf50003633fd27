/*
 * Seeds dre_account with one row per DreAccountEnum member via DreLookupMap.
 */
using Belnono.Domain.Models;

namespace Belnono.Infra.Data.Mappings
{
    public class DreAccountMap : DreLookupMap<DreAccount, DreAccountEnum>
    {
        public DreAccountMap() : base("dre_account")
        {
        }
    }
}
