/*
 * Value type carrying a single error text in its errors property.
 */
namespace Belnono.Infra.External.Iugu
{
    public struct IuguError
    {
        public string errors { get; set; }
    }
}
