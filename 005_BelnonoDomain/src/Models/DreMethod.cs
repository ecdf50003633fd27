namespace Belnono.Domain.Models
{
    /// <summary>
    /// Lookup row of a DRE payment method: Id is the value of DreMethodEnum, Name its Description.
    /// </summary>
    public class DreMethod
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
