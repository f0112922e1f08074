/*
 * Serializable form of one channel reading: its value as a string, type, label, alarm status,
 * fault list and channel settings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class ChannelRecord : IChannelRecord
    {
        /// <summary>
        /// Neither constructor creates FaultList or Settings, so both start null and Id defaults to
        /// 0.
        /// </summary>
        public ChannelRecord(int id)
        {
            Id = id;
        }

        public ChannelRecord()
        {

        }

        [DataMember]
        public string AlarmStatus { get; set; }

        [DataMember]
        public List<string> FaultList { get; set; }

        [DataMember]
        public string ChannelType { get; set; }

        [DataMember]
        public IChannelSettings Settings { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
