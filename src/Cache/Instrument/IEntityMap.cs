namespace LORLEDOR.Cache.Instrument
{
    /// <summary>
    /// It is implemented by mapping classes.
    /// </summary>
    public interface IEntityMap
        {
            /// <summary>
            /// Lets mapping classes identify themselves through this flag.
            /// </summary>
            bool IsMappingClass { get; }            
        }
 }
