using System;
using System.Collections.Generic;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Service
{
    /// <summary>
    /// Service that manages connections and instruments and answers requests with service messages.
    /// Operations by location return one message per instrument matched. Operations by id return a
    /// single message.
    /// </summary>
    public interface IDataCollector : IDisposable
    {
        /// <summary>
        /// Occurs when a message is received.
        /// </summary>
        event Instrument.Class.NewMessage MessageReceived;

        /// <summary>
        /// Occurs when a new sample is received.
        /// </summary>
        event Instrument.Class.NewSample SampleReceived;

        /// <summary>
        /// Gets the node name.
        /// </summary>
        /// <value>The name of the node.</value>
        string NodeName { get; }

        /// <summary>
        /// Adds a connection to the current connections
        /// </summary>
        /// <param name="name">The connection name.</param>
        /// <param name="type">Type of the connection.</param>
        /// <param name="settings">Extended connection settings.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage AddConnection(string name, Core.ConnectionTypes type, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Adds an instrument to the current connections
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        /// <param name="connectionId">The parent connection identifier.</param>
        /// <param name="settings">Extended instrument settings.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage AddInstrument(string location, Guid connectionId, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Gets the current connections.
        /// </summary>
        /// <param name="type">Optional. Filters the connections by type.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage GetConnections(Core.ConnectionTypes? type);
        
        /// <summary>
        /// Gets the current instruments
        /// </summary>
        /// <param name="instrumentId">Optional. Restricts the request to a specific instrument.</param>
        /// <param name="connectionId">Optional. Filters the instruments by connection Id.</param>
        /// <param name="serialNumber">Optional. Filters the instruments by serial number.</param>
        /// <param name="location">Optional. Filters the instruments by location id.</param>
        /// <param name="modelName">Optional. Filters the instruments by model name.</param>
        /// <param name="productName">Optional. Filters the instruments by product name.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage GetInstruments(Guid? instrumentId = null, Guid? connectionId = null, string serialNumber = null, string location = null, string modelName = null, string productName = null);

        /// <summary>
        /// Gets the name of the node.
        /// </summary>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage GetNodeName();

        /// <summary>
        /// Gets the record count.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage GetRecordCount(IList<KeyValuePair<string, string>> filters);
        
        /// <summary>
        /// Gets the records.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage GetRecords(IList<KeyValuePair<string, string>> filters);

        /// <summary>
        /// Runs a command and returns the outcome as a message.
        /// </summary>
        IServiceMessage ProcessCommand(ICommand command);

        /// <summary>
        /// Processes the request.
        /// </summary>
        /// <param name="message">The message.</param>
        void ProcessRequest(IServiceMessage message);
        
        /// <summary>
        /// Publishes the data.
        /// </summary>
        /// <param name="record">The record.</param>
        void PublishData(IDeviceRecord record);
        /// <summary>
        /// Publishes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        void PublishMessage(IServiceMessage message);
        /// <summary>
        /// Publishes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        void PublishMessage(IEnumerable<IServiceMessage> message);

        /// <summary>
        /// Removes a connection from the current connections
        /// </summary>
        /// <param name="connectionId">The connection identifier.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage RemoveConnection(Guid connectionId);
        
        /// <summary>
        /// Removes an instrument from the current instruments
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        /// <returns>IEnumerable&lt;IServiceMessage&gt;.</returns>
        IEnumerable<IServiceMessage> RemoveInstrument(int location);

        /// <summary>
        /// Removes an instrument from the current instruments
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage RemoveInstrument(Guid instrumentId);

        /// <summary>
        /// Starts the instrument.
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        IEnumerable<IServiceMessage> StartInstrument(int location);

        /// <summary>
        /// Starts the instrument.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage StartInstrument(Guid instrumentId);

        /// <summary>
        /// Starts the historic download.
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        IEnumerable<IServiceMessage> StartInstrumentCacheDownload(int location);
        
        /// <summary>
        /// Stops the instrument.
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        IEnumerable<IServiceMessage> StopInstrument(int location);

        /// <summary>
        /// Stops the instrument.
        /// </summary>
        /// <param name="instrumentId">Unique identifier of an instrument to be stopped</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage StopInstrument(Guid instrumentId);

        /// <summary>
        /// Updates the connection.
        /// </summary>
        /// <param name="connectionId">The connection identifier.</param>
        /// <param name="settings">The settings.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage UpdateConnection(Guid connectionId, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Updates the instrument.
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        /// <param name="settings">The settings.</param>
        IEnumerable<IServiceMessage> UpdateInstrument(int location, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Updates the instrument.
        /// </summary>
        /// <param name="instrumentId">Unique identifier of an instrument to be updated </param>
        /// <param name="settings">The settings.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage UpdateInstrument(Guid instrumentId, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Updates the instrument clock.
        /// </summary>
        /// <param name="location">The instrument id used for locating instrument devices.</param>
        /// <param name="time">Optional. The new time.</param>
        IEnumerable<IServiceMessage> UpdateInstrumentClock(int location, DateTimeOffset? time = null);

        /// <summary>
        /// Updates the instrument clock.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <param name="time">Optional. The new time.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage UpdateInstrumentClock(Guid instrumentId, DateTimeOffset? time = null);

        /// <summary>
        /// Updates the name of the node.
        /// </summary>
        /// <param name="serviceAddress">The service address.</param>
        /// <param name="name">The name.</param>
        /// <returns>IServiceMessage.</returns>
        IServiceMessage UpdateNodeName(string serviceAddress, string name);
    }
}
