using System;
using System.Collections.Generic;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;
using LORLEDOR.Instrument.Class;

namespace LORLEDOR.Communication
{
    /// <summary>
    /// One link to devices. It holds the instruments that share the link and accepts queued actions
    /// at a high or a low priority. It is disposable, alongside the explicit TerminateConnection
    /// method.
    /// </summary>
    public interface ICommunicationConnection : IDisposable
    {
        /// <summary>
        /// Gets the connection structure.
        /// </summary>
        /// <value>The connection structure.</value>
        ConnectionStructure ConnectionStructure { get; }

        /// <summary>
        /// This list is settable as well as changed through AddInstrument and RemoveInstrument,
        /// which report the outcome as a bool.
        /// </summary>
        IList<IInstrumentPoint> Instruments { get; set; }

        /// <summary>
        /// Adds an instrument to the connection instrument list.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        /// <returns>System.Boolean.</returns>
        bool AddInstrument(IInstrumentPoint instrument);

        /// <summary>
        /// Connects this instance.
        /// </summary>
        void Connect();

        /// <summary>
        /// Gets the instruments.
        /// </summary>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="location">The location.</param>
        /// <param name="productName">The product name.</param>
        /// <param name="modelName">The model name.</param>
        /// <returns>IEnumerable&lt;IInstrumentPoint&gt;.</returns>
        IEnumerable<IInstrumentPoint> GetInstruments(Guid? instrumentId = null, string serialNumber = null, int? location = null, string modelName = null, string productName = null);

        /// <summary>
        /// Enqueues action to the connection HI queue
        /// </summary>
        /// <param name="queueItem">Action to queue</param>
        void HighPriorityEnQueue(IQueueItem queueItem);

        /// <summary>
        /// Loads the connection with the supplied settings.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="settings">The connection settings.</param>
        /// <returns>System.Boolean.</returns>
        bool LoadConnection(ConnectionTypes type, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Enqueues action to the connection LO queue
        /// </summary>
        /// <param name="queueItem">Action to queue</param>
        void LowPriorityEnQueue(IQueueItem queueItem);

        /// <summary>
        /// Removes an instrument from an connection communications list
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        /// <returns>System.Boolean.</returns>
        bool RemoveInstrument(IInstrumentPoint instrument);

        /// <summary>
        /// Terminates the connection.
        /// </summary>
        void TerminateConnection();
    }
}
