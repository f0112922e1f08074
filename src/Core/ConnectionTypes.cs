namespace LORLEDOR.Core
{
    /// <summary>
    /// The kind of link a connection uses, as LoadConnection names them: TCP or RTU.
    /// </summary>
    public enum ConnectionTypes
    {
        TCP,
        RTU
    }
}
