using System;
using System.Collections.Generic;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Instrument.Driver
{
    /// <summary>
    /// Reads, writes and commands one device over a communication connection. Every device call
    /// accepts retryExcludedException, which excludes exceptions of that type from retry.
    /// </summary>
    public interface IDriver : IDisposable
    {
        IList<IChannel> Channels { get; }
        Guid ConnectionId { get; }
        IDictionary<string, ISetting> Settings { get; }

        /// <summary>
        /// Looks up a setting by name.
        /// </summary>
        ISetting GetSetting(string name);
        /// <summary>
        /// Reads the current samples from the device.
        /// </summary>
        IList<ISample> GetSamples(Type retryExcludedException = null);

        /// <summary>
        /// Prepares the device. portableMode selects a different mode of operation.
        /// </summary>
        bool Initialize(bool portableMode = false, Type retryExcludedException = null);

        /// <summary>
        /// Reports how well the driver matches the attached device.
        /// </summary>
        CompatibilityMatch GetDriverCompatibility(Type retryExcludedException = null);

        /// <summary>
        /// Binds the driver to a connection and a slave address. Call this before the read, write
        /// and command methods.
        /// </summary>
        void LoadDriver(LORLEDOR.Communication.ICommunicationConnection connection, int slaveAddress);

        /// <summary>
        /// Issues the read command associated with the supplied setting name.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>ISetting.</returns>
        ISetting Read(string setting, Type retryExcludedException = null);

        /// <summary>
        /// Issues the read command associated with the supplied ISetting object.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>ISetting.</returns>
        ISetting Read(ISetting setting, Type retryExcludedException = null);

        /// <summary>
        /// Reads the settings from the instrument
        /// </summary>
        /// <param name="settings">The settings to read.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>IDictionary&lt;System.String, LORLEDOR.Core.ISetting&gt;.</returns>
        IDictionary<string, ISetting> Read(IEnumerable<string> settings, Type retryExcludedException = null);

        /// <summary>
        /// Sets the clock.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>DateTimeOffset?.</returns>
        DateTimeOffset? SetClock(DateTimeOffset time, Type retryExcludedException = null);

        /// <summary>
        /// Sets the clock.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="driftWindowInSeconds">The drift window in seconds.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>DateTimeOffset?.</returns>
        DateTimeOffset? SetClock(DateTimeOffset time, int driftWindowInSeconds, Type retryExcludedException = null);

        /// <summary>
        /// Runs a named command with name/value settings. The bool reports the outcome.
        /// </summary>
        bool ProcessCommand(string command, IEnumerable<KeyValuePair<string, string>> settings, Type retryExcludedException = null);

        /// <summary>
        /// Starts the device.
        /// </summary>
        /// <param name="portableMode">if set to <c>true</c> [portable mode].</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>System.Boolean.</returns>
        bool Start(bool portableMode = false, Type retryExcludedException = null);

        /// <summary>
        /// Stops the device sampling.
        /// </summary>
        /// <param name="portableMode">if set to <c>true</c> [portable mode].</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>System.Boolean.</returns>
        bool Stop(bool portableMode = false, Type retryExcludedException = null);

        /// <summary>
        /// Updates the clock.
        /// </summary>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>DateTimeOffset?.</returns>
        DateTimeOffset? UpdateClock(Type retryExcludedException = null);

        /// <summary>
        /// Writes the setting to the instrument.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>System.Boolean.</returns>
        bool Write(ISetting setting, Type retryExcludedException = null);

        /// <summary>
        /// Writes the settings to the instrument.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="retryExcludedException">Type of the retry excluded exception.</param>
        /// <returns>IDictionary&lt;LORLEDOR.Core.ISetting, System.Boolean&gt;.</returns>
        IDictionary<ISetting, bool> Write(IEnumerable<ISetting> settings, Type retryExcludedException = null);

        /// <summary>
        /// These forward queue items to the connection this driver was loaded onto.
        /// </summary>
        void ConnectionHighPriorityEnQueue(IQueueItem queueItem);
        void ConnectionLowPriorityEnQueue(IQueueItem queueItem);
    }

    /// <summary>
    /// Raised with each new record pushed from the device.
    /// </summary>
    public delegate void NewSampleEvent(IDeviceRecord record);

    /// <summary>
    /// Raised with changed status values keyed by name.
    /// </summary>
    public delegate void NewStatusChangedEvent(Dictionary<string, object> record);
}
