using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace belnono.helper
{
    public static class HelperMvc
    {
        /// <summary>
        /// One option per member of the enum: its number as value and its [Description] (else its
        /// name) as text; the member whose number is selectedValue comes selected.
        /// </summary>
        public static IEnumerable<SelectListItem> EnumtoSelectListItem(Type enumType, int selectedValue)
        {
            return Enum.GetValues(enumType).Cast<object>().Select(value =>
            {
                var description = (DescriptionAttribute)enumType.GetField(value.ToString())
                    .GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
                var number = Convert.ToInt32(value);
                return new SelectListItem
                {
                    Text = description?.Description ?? value.ToString(),
                    Value = number.ToString(),
                    Selected = number == selectedValue,
                };
            }).ToList();
        }
    }
}
