/*
 * Serializable configuration of one channel: enabled and alarm flags, alarm threshold, high and
 * low thresholds, units, name, label and a list of extra DeviceSetting entries. It carries both
 * DataContract and XmlElement attributes, so it is shaped for both serializers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class ChannelSettings : IChannelSettings
    {
        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized instance can still
        /// hold null here.
        /// </summary>
        public ChannelSettings()
        {
            ExtendedChannelSettings = new List<DeviceSetting>();
        }

        [DataMember]
        public bool AlarmEnabled { get; set; }

        [DataMember]
        public double AlarmThreshold { get; set; }

        [DataMember]
        public string ChannelType { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// IsNullable makes XmlSerializer write a null Label as an element marked xsi:nil rather
        /// than leaving it out.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable = true)]
        public string Label { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string Name { get; set; }

        [DataMember]
        public double ThresholdHigh { get; set; }

        [DataMember]
        public double ThresholdLow { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string Units { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public List<DeviceSetting> ExtendedChannelSettings { get; set; }
    }
}
