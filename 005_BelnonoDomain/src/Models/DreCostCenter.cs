namespace Belnono.Domain.Models
{
    /// <summary>
    /// Lookup row of a DRE cost center: Id is the value of DreCostCenterEnun, Name its Description.
    /// </summary>
    public class DreCostCenter
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
