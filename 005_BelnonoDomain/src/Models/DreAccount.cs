namespace Belnono.Domain.Models
{
    /// <summary>
    /// Lookup row of a DRE account: Id is the value of DreAccountEnum, Name its Description.
    /// </summary>
    public class DreAccount
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
