using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Seed rows of a DRE lookup table: one row per member of the enum, keyed by its value and
    /// named by its [Description].
    /// </summary>
    public static class DreLookupRows
    {
        public static IEnumerable<T> FromEnum<TEnum, T>(Func<int, string, T> row) where TEnum : Enum
        {
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Select(value =>
            {
                var description = (DescriptionAttribute)typeof(TEnum).GetField(value.ToString())
                    .GetCustomAttributes(typeof(DescriptionAttribute), false).Single();
                return row(Convert.ToInt32(value), description.Description);
            }).ToList();
        }
    }
}
