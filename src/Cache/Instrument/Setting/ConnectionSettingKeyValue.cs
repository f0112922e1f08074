/*
 * One key/value entry of a connection setting, with both key and value held as Property objects.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class ConnectionSettingKeyValue : IConnectionSettingKeyValue
    {
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual Property Name { get; set; }
        /// <summary>
        /// Back-link to the owning setting, not serialized.
        /// </summary>
        public virtual ConnectionSetting Setting { get; set; }
        [DataMember]
        public virtual Property Value { get; set; }
    }
}
