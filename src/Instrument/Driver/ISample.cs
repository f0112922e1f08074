using System;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Instrument.Driver
{
    /// <summary>
    /// One channel reading returned by a driver. Data is untyped and Timestamp is always set.
    /// </summary>
    public interface ISample
    {
        /// <summary>
        /// Gets the channel.
        /// </summary>
        /// <value>The channel.</value>
        IChannel Channel { get; }

        /// <summary>
        /// Gets the channel number.
        /// </summary>
        /// <value>The channel number.</value>
        int ChannelNumber { get; }

        /// <summary>
        /// Gets the type of the channel.
        /// </summary>
        /// <value>The type of the channel.</value>
        string ChannelType { get; }

        /// <summary>
        /// Gets the location for this sample
        /// </summary>
        /// <value>Location identifier</value>
        int Location { get; set; }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        object Data { get; }

        /// <summary>
        /// Gets the data status.
        /// </summary>
        /// <value>The data status.</value>
        IBitmap DataStatus { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is in alarm.
        /// </summary>
        /// <value><c>true</c> if this instance is in alarm; otherwise, <c>false</c>.</value>
        bool InAlarm { get; }

        /// <summary>
        /// Gets or sets the sample time.
        /// </summary>
        /// <value>The sample time.</value>
        uint? SampleTime { get; set; }

        /// <summary>
        /// Gets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        DateTimeOffset Timestamp { get; }
    }
}
