namespace LORLEDOR.Core
{
    /// <summary>
    /// One named device setting that a driver reads and writes; drivers key them by name.
    /// </summary>
    public interface ISetting
    {
    }
}
