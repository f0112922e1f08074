/*
 * Settings for one connection: a hash, an id and key/value entries, linked back to their
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class ConnectionSetting : IConnectionSetting
    {
        /// <summary>
        /// Kept out of the contract, so serializing a Connection does not follow this link back to
        /// it.
        /// </summary>
        public virtual Connection Connection { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Hash { get; set; }
        [DataMember]
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual IList<ConnectionSettingKeyValue> Settings { get; set; }
    }
}
