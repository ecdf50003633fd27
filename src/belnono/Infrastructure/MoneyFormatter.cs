using System.Globalization;

namespace belnono.Infrastructure
{
    public static class MoneyFormatter
    {
        /// <summary>
        /// Cents as a value in reais with a dot for decimals and no symbol: 123456 gives "1234.56".
        /// </summary>
        public static string CentsToValue(int cents)
        {
            return (cents / 100m).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
