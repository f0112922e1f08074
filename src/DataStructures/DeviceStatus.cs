/*
 * Serializable device status: last contact time, flags for running, sampling, buffering, new data,
 * initialized and communicating, and a list of named boolean statuses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class DeviceStatus : IDeviceStatus
    {
        public DeviceStatus()
        {
            // Starts empty; ApexZDeviceStatus's copy constructor shares this list instead of
            // copying it.
            StatusList = new List<KeyValuePair<string, bool>>();
        }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public DateTimeOffset? LastContact { get; set; }

        [DataMember]
        public bool Buffering { get; set; }

        [DataMember]
        public bool NewData { get; set; }

        [DataMember]
        public bool Running { get; set; }

        [DataMember]
        public bool Sampling { get; set; }

        [DataMember]
        public bool Initialized { get; set; }

        [DataMember]
        public bool Communicating { get; set; }

        /// <summary>
        /// A list of pairs rather than a dictionary, so duplicate names are allowed and order is
        /// kept.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string, bool>> StatusList { get; set; }
    }
}
