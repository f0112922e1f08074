/*
 * Named kind of connection, with the connections that use it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class ConnectionType : IConnectionType
    {
        /// <summary>
        /// Not a DataMember, so a serialized type carries only its Id and Name.
        /// </summary>
        public virtual IList<Connection> Connections { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual string Name { get; set; }
    }
}
