namespace Belnono.Infra.Logger
{
    /// <summary>
    /// Logger handed to the gateway clients; no caller writes through it yet.
    /// </summary>
    public interface ILog
    {
    }
}
