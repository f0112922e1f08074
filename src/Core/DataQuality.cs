namespace LORLEDOR.Core
{
    /// <summary>
    /// Quality of a reading, kept apart from its value, so a record with a value may still be bad.
    /// </summary>
    public enum DataQuality
    {
        Good,
        Bad
    }
}
