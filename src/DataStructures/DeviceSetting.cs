/*
 * One named, grouped device setting with a description, an untyped Data value and a separate
 * DataType string.
 */
using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class DeviceSetting : IDeviceSetting
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Grouping { get; set; }

        /// <summary>
        /// Typed as object, so DataContractSerializer handles only runtime types it has been told
        /// about.
        /// </summary>
        [DataMember]
        public object Data { get; set; }

        [DataMember]
        public string DataType { get; set; }
    }
}
