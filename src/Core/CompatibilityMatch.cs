namespace LORLEDOR.Core
{
    /// <summary>
    /// How well a driver matches the attached device.
    /// </summary>
    public enum CompatibilityMatch
    {
    }
}
