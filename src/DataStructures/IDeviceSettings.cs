/*
 * A read-only snapshot of an instrument's configuration. It covers identity (serial number, model,
 * product, firmware), addressing (location, slave address, register map), calibration and sample
 * times, timing values and the record count. Dates and timing values are nullable, so any of them
 * may be absent, and ExtendedSettings carries settings outside these fixed fields.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IDeviceSettings
    {
        DateTimeOffset? CalibrationDueDate { get; }
        string DataStatus { get; }
        string FirmwareVersion { get; }
        string FlowRate { get; }
        uint? HoldTime { get; }
        uint? InitialDelay { get; }
        DateTimeOffset? LastSampleTime { get; }
        int Location { get; }
        string ModbusRegisterMap { get; }
        string ModelName { get; }
        DateTimeOffset? NextSampleTime { get; }
        string ProductName { get; }
        int RecordCount { get; }
        uint? SampleTime { get;}
        uint? SampleCycles { get; }
        string SerialNumber { get; }
        string SlaveAddress { get; }
        List<DeviceSetting> ExtendedSettings { get; }
    }
}
