namespace belnono.Services.BriefingStatusManager
{
    /// <summary>
    /// A status as a page shows it: its text and the CSS class of its badge.
    /// </summary>
    public class BriefingStatusDescription
    {
        public string StyleClass { get; set; }
        public string Description { get; set; }
    }
}
