namespace LORLEDOR.Core
{
    /// <summary>
    /// The log that the program hands to an instrument point when it loads it.
    /// </summary>
    public interface ILogger
    {
    }
}
