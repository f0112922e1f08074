/*
 * Serializable description of a device's configuration and sampling state: model, product, serial
 * number, firmware, slave address and Modbus register map, calibration date, sample timing, record
 * count, and an open-ended list of extra settings. Most members are nullable and marked for
 * XmlSerializer to write nulls explicitly. Location and RecordCount are plain ints that default to
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class DeviceSettings : IDeviceSettings
    {
        /// <summary>
        /// Starts ExtendedSettings empty; DataContractSerializer skips constructors, so a
        /// deserialized instance can still hold null there.
        /// </summary>
        public DeviceSettings()
        {
            ExtendedSettings = new List<DeviceSetting>();
        }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public DateTimeOffset? CalibrationDueDate { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string DataStatus { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string FirmwareVersion { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string FlowRate { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public uint? HoldTime { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public uint? InitialDelay { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public DateTimeOffset? LastSampleTime { get; set; }

        [DataMember]
        public int Location { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string ModbusRegisterMap { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string ModelName { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public DateTimeOffset? NextSampleTime { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string ProductName { get; set; }

        [DataMember]
        public int RecordCount { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public uint? SampleTime { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public uint? SampleCycles { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string SerialNumber { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public string SlaveAddress { get; set; }

        [DataMember]
        [XmlElement(IsNullable = true)]
        public List<DeviceSetting> ExtendedSettings { get; set; }

        /// <summary>
        /// MemberwiseClone copies fields only, so the copy shares the ExtendedSettings list and its
        /// DeviceSetting objects, and edits to them show in both. Strings and value fields are
        /// independent. The result is typed object and must be cast.
        /// </summary>
        public object ShallowCopy()
        {
            return MemberwiseClone();
        }
    }
}
