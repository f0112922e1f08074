using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Unit of work over connection and instrument settings. Location is typed as a string
    /// throughout this interface. The select methods treat a null parameter as that filter being
    /// optional. Both overloads of GetHash return a Guid, and that Guid is stored in Hash on
    /// setting snapshots.
    /// </summary>
    public interface ISettingCache : IUnitOfWork, IDisposable
    {
        #region Create Methods

        /// <summary>
        /// Adds a new connection
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">Type of the connection.</param>
        /// <param name="dataCollector">The data collector.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>LORLEDOR.Cache.Instrument.Setting.Connection.</returns>
        Connection CreateConnection(string name, ConnectionType type, DataCollector dataCollector, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Creates the setting.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>ConnectionSetting.</returns>
        ConnectionSetting CreateConnectionSetting(Connection connection, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Creates the connection type.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>ConnectionType.</returns>
        ConnectionType CreateConnectionType(string name);

        /// <summary>
        /// Creates the data collector.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>DataCollector.</returns>
        DataCollector CreateDataCollector(string name);

        /// <summary>
        /// Creates a new Device
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="connection">The connection.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>LORLEDOR.Cache.Instrument.Setting.Instrument.</returns>
        Instrument CreateInstrument(string location, Connection connection, IList<KeyValuePair<string ,string>> settings);

        /// <summary>
        /// Creates the setting.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>InstrumentSetting.</returns>
        InstrumentSetting CreateInstrumentSetting(Instrument instrument, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Creates the property value
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Property.</returns>
        Property CreateProperty(string value);

        /// <summary>
        /// Creates the setting key values.
        /// </summary>
        /// <param name="instrumentSetting">The instrument setting.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>IList&lt;InstrumentSettingKeyValue&gt;.</returns>
        IList<InstrumentSettingKeyValue> CreateSettingKeyValues(InstrumentSetting instrumentSetting, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Creates the setting key values.
        /// </summary>
        /// <param name="connectionSetting">The connection setting.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>IList&lt;ConnectionSettingKeyValue&gt;.</returns>
        IList<ConnectionSettingKeyValue> CreateSettingKeyValues(ConnectionSetting connectionSetting, IList<KeyValuePair<string, string>> settings);

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>System.Boolean.</returns>
        bool DeleteConnection(IConnection connection);

        /// <summary>
        /// Deletes the instrument.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        /// <returns>System.Boolean.</returns>
        bool DeleteInstrument(IInstrument instrument);

        #endregion

        #region Get Hash

        /// <summary>
        /// Gets the hash.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data">The data.</param>
        /// <returns>Guid.</returns>
        Guid GetHash<T>(IList<T> data);

        /// <summary>
        /// Gets the hash.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Guid.</returns>
        Guid GetHash(object data);

        #endregion

        #region Select Methods

        /// <summary>
        /// Selects the connection types.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>IEnumerable&lt;ConnectionType&gt;.</returns>
        IEnumerable<ConnectionType> SelectConnectionTypes(string name);

        /// <summary>
        /// Selects all connections
        /// </summary>
        /// <param name="connectionId">Optional. Connection id.</param>
        /// <param name="name">Optional. The name.</param>
        /// <param name="type">Optional. The type.</param>
        /// <returns>IEnumerable&lt;LORLEDOR.Cache.Instrument.Setting.Connection&gt;.</returns>
        IEnumerable<Connection> SelectConnections(Guid? connectionId = null, string name = null, ConnectionType type = null);

        /// <summary>
        /// Selects the data collector.
        /// </summary>
        /// <returns>DataCollector.</returns>
        DataCollector SelectDataCollector();

        /// <summary>
        /// Selects all instruments
        /// </summary>
        /// <param name="instrumentId">Optional.</param>
        /// <param name="serialNumber">Optional.</param>
        /// <param name="location">Optional.</param>
        /// <param name="connectionId">Optional.</param>
        /// <param name="modelName">Optional.</param>
        /// <param name="productName">Optional.</param>
        /// <returns>IEnumerable&lt;LORLEDOR.Cache.Instrument.Setting.Instrument&gt;.</returns>
        IEnumerable<Instrument> SelectInstruments(Guid? instrumentId = null, string serialNumber = null, string location = null, Guid? connectionId = null, string modelName = null, string productName = null);

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the connection.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>Connection.</returns>
        Connection UpdateConnection(Guid id, string name, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Updates the instrument
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="location">The location.</param>
        /// <param name="connection">The connection.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>LORLEDOR.Cache.Instrument.Setting.Instrument.</returns>
        Instrument UpdateInstrument(Guid id, string location, Connection connection, IList<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Updates the instrument setting.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <param name="settingName">Name of the setting.</param>
        /// <param name="settingValue">The setting value.</param>
        /// <returns>System.Boolean.</returns>
        bool UpdateInstrumentSetting(Guid instrumentId, string settingName, string settingValue);

        #endregion
    }
}
