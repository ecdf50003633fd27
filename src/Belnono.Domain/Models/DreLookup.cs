namespace Belnono.Domain.Models
{
    /// <summary>
    /// Row of a DRE lookup table: Id is the value of the matching enum in Dre.cs, Name its
    /// Description.
    /// </summary>
    public abstract class DreLookup
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
