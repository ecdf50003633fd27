namespace Belnono.Infra.Logger
{
    /// <summary>
    /// The registered ILog; it has nothing to write, since no caller logs through it yet.
    /// </summary>
    public class LogMongo : ILog
    {
    }
}
