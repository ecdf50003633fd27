using System;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Column header a property takes when rows are exported as CSV.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HeaderCsvFileAttribute : Attribute
    {
        public string HeaderName { get; set; }
    }
}
