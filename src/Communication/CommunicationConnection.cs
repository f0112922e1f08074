using System;
using System.Collections.Generic;
using System.Linq;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;
using LORLEDOR.Instrument.Class;

namespace LORLEDOR.Communication
{
    /// <summary>
    /// Base for protocol connections: holds the settings, the priority queue of work and the
    /// instrument list guarded by instrumentsLock.
    /// </summary>
    public abstract class CommunicationConnection: ICommunicationConnection, IDisposable
    {
        protected ConnectionStructure connectionStructure = new ConnectionStructure();
        protected ActionQueueManager queueManager = new ActionQueueManager();
        /// <summary>
        /// Every access to the instrument list should hold this lock; List&lt;T&gt; is not
        /// thread-safe.
        /// </summary>
        protected readonly object instrumentsLock = new object();
        /// <summary>
        /// Starts empty rather than null. The Instruments setter can still replace it with null.
        /// </summary>
        protected IList<IInstrumentPoint> instruments = new List<IInstrumentPoint>();

        /// <summary>
        /// Connect to instrument
        /// </summary>
        public abstract void Connect();

        /// <summary>
        /// Disconnect instrument connection
        /// </summary>
        public abstract void Dispose();

        /// <summary>
        /// Load connection
        /// </summary>
        /// <param name="type">connection type e.g. TCP/RTU connection</param>
        /// <param name="settings">connection settings</param>
        /// <returns>Returns true if connection is established successfully, returns false if failure</returns>
        public abstract bool LoadConnection(ConnectionTypes type, IEnumerable<KeyValuePair<string, string>> settings);

        /// <summary>
        /// Close connection
        /// </summary>
        public abstract void TerminateConnection();
        
        /// <summary>
        /// Get/Set action queue manager
        /// </summary>
        protected virtual ActionQueueManager QueueManager { get => queueManager; set => queueManager = value; }
        
        /// <summary>
        /// Get/Set connection structure
        /// </summary>
        public virtual ConnectionStructure ConnectionStructure { get => connectionStructure; set => connectionStructure = value; }
        
        /// <summary>
        /// Get/Set instrument connection's instruments
        /// </summary>
        public virtual IList<IInstrumentPoint> Instruments { get => instruments; set => instruments = value; }

        /// <summary>
        /// Add instrument, replacing any existing instrument with the same id
        /// </summary>
        /// <param name="instrument">instrument structure</param>
        /// <returns>Returns false if instrument is null, otherwise returns true</returns>
        public virtual bool AddInstrument(IInstrumentPoint instrument)
        {
            // A null instrument is rejected before the lock is taken.
            if (instrument == null)
                return false;
            
            lock (instrumentsLock)
            {
                // When Instruments has been set to null, nothing is added, yet true is still
                // returned.
                if (Instruments != null)
                {
                    // Ids stay unique: an entry with the same Id is removed before the new one is
                    // added, so re-adding replaces it.
                    var existedInstrument = Instruments.FirstOrDefault(i => i.Id == instrument.Id);
                    // RemoveInstrument takes instrumentsLock again; this works because Monitor
                    // locks are re-entrant on the same thread.
                    if (existedInstrument != null)
                        RemoveInstrument(existedInstrument);
                    
                    Instruments.Add(instrument);
                }
            }

            return true;
        }
        
        /// <summary>
        /// Get instruments
        /// </summary>
        /// <param name="instrumentId">instrument id</param>
        /// <param name="serialNumber">instrument serial number</param>
        /// <param name="location">instrument's location</param>
        /// <param name="modelName">instrument's model name</param>
        /// <param name="productName">instrument's product name</param>
        /// <returns>Returns the instruments matching all given filters</returns>
        public virtual IEnumerable<IInstrumentPoint> GetInstruments(Guid? instrumentId = null,
            string serialNumber = null, int? location = null, string modelName = null, string productName = null)
        {
            // The lock covers only the enumeration below; ToArray returns a snapshot, so callers
            // never iterate the live list.
            lock (instrumentsLock)
            {
                // A null instrumentId matches every instrument. Each filter after this is applied
                // only when its argument is given, and all of them must match.
                var instruments = Instruments.Where(i => !instrumentId.HasValue || i.Id == instrumentId);
                // Null or empty text filters are skipped, so an empty string cannot select
                // instruments whose field is empty.
                if (!string.IsNullOrEmpty(serialNumber))
                    instruments = instruments.Where(i => i.Structure.Settings.SerialNumber == serialNumber);
                if (location.HasValue)
                    instruments = instruments.Where(i => i.Structure.Settings.Location == location.Value);
                if (!string.IsNullOrEmpty(modelName))
                    instruments = instruments.Where(i => i.Structure.Settings.ModelName == modelName);
                if (!string.IsNullOrEmpty(productName))
                    instruments = instruments.Where(i => i.Structure.Settings.ProductName == productName);

                // Runs the deferred query inside the lock. Without ToArray, it would enumerate
                // later without the lock.
                return instruments.ToArray();
            }
        }
        
        /// <summary>
        /// Add operation to front of the queue as high priority task operation
        /// </summary>
        /// <param name="queueItem">queue item</param>
        public virtual void HighPriorityEnQueue(IQueueItem queueItem)
        {
            // Handed to the queue manager; ordering and thread safety depend on
            // ActionQueueManager.
            QueueManager.HighPriorityEnQueue(queueItem);
        }
        
        /// <summary>
        /// Add operation to back of the queue as low priority task operation
        /// </summary>
        /// <param name="queueItem">queue item</param>
        public virtual void LowPriorityEnQueue(IQueueItem queueItem)
        {
            QueueManager.LowPriorityEnQueue(queueItem);
        }
        
        /// <summary>
        /// Remove instrument
        /// </summary>
        /// <param name="instrument">instrument structure</param>
        /// <returns>Always returns true</returns>
        public virtual bool RemoveInstrument(IInstrumentPoint instrument)
        {
            lock (instrumentsLock)
            {
                var ins = GetInstruments(instrument.Id).FirstOrDefault();
                if (ins != null)
                    Instruments.Remove(ins);
            }

            // Returns true even when no instrument matched.
            return true;
        }
    }
}
