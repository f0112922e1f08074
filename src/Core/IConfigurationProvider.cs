namespace LORLEDOR.Core
{
    /// <summary>
    /// The configuration that the program hands to an instrument point when it loads it.
    /// </summary>
    public interface IConfigurationProvider
    {
    }
}
