namespace Belnono.Domain.Models
{
    /// <summary>
    /// Lookup row of a DRE nature: Id is the value of DreNatureEnum, Name its Description.
    /// </summary>
    public class DreNature
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
