/*
 * Connection entity for the settings cache, linking a connection type and setting to its
 * instruments and data collector. Under DataContractSerializer only the members marked DataMember
 * are written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class Connection : IConnection
    {
        [DataMember]
        public virtual ConnectionSetting ConnectionSetting { get; set; }
        [DataMember]
        public virtual ConnectionType ConnectionType { get; set; }
        /// <summary>
        /// CreatedOn, ModifiedOn and DataCollector have no DataMember, so they are left out of the
        /// serialized form.
        /// </summary>
        public virtual DateTime CreatedOn { get; set; }
        public virtual DataCollector DataCollector { get; set; }
        [DataMember]
        public virtual Guid Id { get; set; }
        [DataMember]
        public virtual IList<Instrument> Instruments { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual string Name { get; set; }
    }
}
