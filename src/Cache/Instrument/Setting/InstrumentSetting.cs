/*
 * Instrument setting in the settings cache: a hash, an id and key/value entries, serializable
 * through the data contract. Id is set by the Guid constructor, a subclass or the serializer,
 * since its setter is protected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class InstrumentSetting : IInstrumentSetting
    {
        public InstrumentSetting()
        {
            
        }
        public InstrumentSetting(Guid id) 
        { 
            Id = id; 
        }
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Hash { get; set; }
        /// <summary>
        /// DataContractSerializer can assign a DataMember property with a non-public setter, so Id
        /// survives a round trip.
        /// </summary>
        [DataMember]
        public virtual Guid Id { get;protected set; }
        public virtual Instrument Instrument { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual IList<InstrumentSettingKeyValue> Settings { get; set; }

        public override string ToString()
        {
            // Joins each entry's ToString with CRLF, nesting their blocks under "Settings:". A
            // null Settings list makes string.Join throw ArgumentNullException, and a null entry
            // becomes an empty line.
            return $"**InstrumentSetting**\r\n" +
                $"Hash: {Hash}\r\nSettings:\r\n{string.Join("\r\n", Settings)}";
        }
    }
}
