using System;
using System.Collections.Generic;
using LORLEDOR.Cache.Instrument.Data;
using LORLEDOR.Cache.Instrument.Setting;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;
using LORLEDOR.Instrument.Driver;

namespace LORLEDOR.Instrument.Class
{

    #region Delegate Declarations

    /// <summary>
    /// Raised with a service message coming from an instrument.
    /// </summary>
    public delegate void NewMessage(IServiceMessage message);

    /// <summary>
    /// Raised with each new device record.
    /// </summary>
    public delegate void NewSample(IDeviceRecord record);

    #endregion

    /// <summary>
    /// Interface IInstrumentPoint
    /// </summary>
    public interface IInstrumentPoint : IDisposable
    {
        /// <summary>
        /// Occurs when [on new message].
        /// </summary>
        event NewMessage OnNewMessage;
        /// <summary>
        /// Occurs when [on new sample].
        /// </summary>
        event NewSample OnNewSample;

        /// <summary>
        /// Gets the configuration provider.
        /// </summary>
        /// <value>The configuration provider.</value>
        IConfigurationProvider ConfigurationProvider { get; }
        /// <summary>
        /// Gets or sets the driver.
        /// </summary>
        /// <value>The driver.</value>
        IDriver Driver { get; set; }
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        Guid Id { get; }

        /// <summary>
        /// Gets the cached instrument.
        /// </summary>
        /// <value>The cached instrument.</value>
        LORLEDOR.Cache.Instrument.Setting.IInstrument CachedInstrument { get; }

        /// <summary>
        /// Gets or sets the clock update time.
        /// </summary>
        /// <value>The clock update time.</value>
        TimeSpan ClockUpdateTime { get; set; }

        /// <summary>
        /// Nullable timestamp of the current record, which can be set from outside the instrument
        /// point.
        /// </summary>
        DateTimeOffset? CurrentRecordTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the structure.
        /// </summary>
        /// <value>The structure.</value>
        IInstrumentStructure Structure { get; set; }

        /// <summary>
        /// Gets the supported product models.
        /// </summary>
        /// <value>The supported product models.</value>
        IList<KeyValuePair<string, string>> SupportedProductModels { get; }

        /// <summary>
        /// Loads the specified instrument identifier.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <param name="driver">The driver.</param>
        /// <param name="settingSessionFactory">The setting session factory.</param>
        /// <param name="dataSessionFactory">The data session factory.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="configProvider">The configuration provider.</param>
        void Load(Guid instrumentId, IDriver driver, ISettingCacheFactory settingSessionFactory, IDataCacheFactory dataSessionFactory, ILogger logger, IConfigurationProvider configProvider);

        /// <summary>
        /// Loads the specified instrument identifier.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <param name="locationId">The location identifier.</param>
        /// <param name="driver">The driver.</param>
        /// <param name="settingSessionFactory">The setting session factory.</param>
        /// <param name="dataSessionFactory">The data session factory.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="configProvider">The configuration provider.</param>
        void Load(Guid instrumentId, Guid locationId, IDriver driver, ISettingCacheFactory settingSessionFactory, IDataCacheFactory dataSessionFactory, ILogger logger, IConfigurationProvider configProvider);

        /// <summary>
        /// Initializes the hardware.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        bool Initialize();

        /// <summary>
        /// Gets the device compatibility.
        /// </summary>
        /// <param name="driver">The driver.</param>
        /// <returns>CompatibilityMatch.</returns>
        CompatibilityMatch GetDeviceCompatibility(IDriver driver);

        /// <summary>
        /// Changes the settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>IEnumerable&lt;KeyValuePair&lt;System.String, System.Boolean&gt;&gt;.</returns>
        IEnumerable<KeyValuePair<string, bool>> ChangeSettings(IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Processes the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>System.Boolean.</returns>
        bool ProcessCommand(string command, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        bool SaveSettings();

        /// <summary>
        /// Starts the cache download.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        bool StartFullCacheDownload();

        /// <summary>
        /// Starts this instance.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        bool Start();

        /// <summary>
        /// Stops this instance.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        bool Stop();

        /// <summary>
        /// Updates the clock.
        /// </summary>
        /// <param name="time">Optional.</param>
        /// <returns>System.Boolean.</returns>
        bool UpdateClock(DateTimeOffset? time = null);
    }
}
