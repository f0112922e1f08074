/*
 * One named device setting with a description and grouping, and an untyped Data value next to a
 * DataType string.
 */
namespace LORLEDOR.DataStructures
{
    public interface IDeviceSetting 
    {
        string Name { get; set; }
        string Description { get; set; }
        string Grouping { get; set; }
        object Data { get; set; }
        string DataType { get; set; }
    }
}
