/*
 * Serializable description of a connection: name, type, IP address, COM port, port and free-form
 * key/value settings. Every property is a DataMember.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ConnectionTypes = LORLEDOR.Core.ConnectionTypes;

namespace LORLEDOR.Communication
{
    /// <summary>
    /// ConnectionTypes is aliased to the Core enum, so this type shares its values with the Core
    /// namespace.
    /// </summary>
    [DataContract]
    public class ConnectionStructure : IConnectionStructure
    {
        [DataMember]
        public System.Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public ConnectionTypes ConnectionType { get; set; }
        [DataMember]
        public string IPAddress { get; set; }
        [DataMember]
        public string ComPort { get; set; }
        [DataMember]
        public string Port { get; set; }
        [DataMember]
        public List<KeyValuePair<string, string>> Settings { get; set; }
    }
}
