using System;

namespace belnono.Infrastructure
{
    public static class TimeFormatter
    {
        /// <summary>
        /// The day only, as dd/MM/yyyy.
        /// </summary>
        public static string AsDate(DateTime dateTime)
        {
            return dateTime.ToString("dd/MM/yyyy");
        }
    }
}
