using System;
using System.Collections.Generic;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Cache.Instrument.Data
{
	/// <summary>
	/// Unit of work over the data cache that stores instruments, their channels, settings, status
	/// and samples. Settings and status are passed as ordered name/value pairs. Both overloads of
	/// GetHash return a Guid, and that Guid is stored in the Hash property of setting and status
	/// entities. Callers dispose each instance when they have finished with it.
	/// </summary>
	public interface IDataCache : IUnitOfWork, IDisposable
	{
		#region Create Methods

		/// <summary>
		/// Creates a new channel for an instrument 
		/// </summary>
		/// <param name="identifier">The identifier.</param>
		/// <param name="channelType">Type of the channel.</param>
		/// <param name="name">The name.</param>
		/// <param name="label">The label.</param>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		/// <param name="instrument">The instrument.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Channel.</returns>
		Channel CreateChannel(int identifier, string channelType, string name, string label, bool enabled, Instrument instrument, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Creates the channel record.
		/// </summary>
		/// <param name="channelId">The channel identifier.</param>
		/// <param name="channelSettingsId">The channel settings identifier.</param>
		/// <param name="value">The value.</param>
		/// <param name="quality">The quality.</param>
		/// <param name="alarmStatus">The alarm status.</param>
		/// <param name="recordedAt">The recorded at.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.ChannelRecord.</returns>
		ChannelRecord CreateChannelRecord(Guid channelId, Guid channelSettingsId, double value, DataQuality quality, string alarmStatus, DateTime? recordedAt);

		/// <summary>
		/// Creates the setting.
		/// </summary>
		/// <param name="channel">The channel.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>ChannelSetting.</returns>
		ChannelSetting CreateChannelSetting(Channel channel, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Creates the instrument.
		/// </summary>
		/// <param name="serialNumber">The serial number.</param>
		/// <param name="model">The model.</param>
		/// <param name="productName">The product name.</param>
		/// <param name="location">The location id.</param>
		/// <param name="settings">The settings.</param>
		/// <param name="status">The status.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Instrument.</returns>
		Instrument CreateInstrument(string serialNumber, string model, string productName, int location, IList<KeyValuePair<string, string>> settings, IList<KeyValuePair<string, string>> status);

		/// <summary>
		/// Creates the setting.
		/// </summary>
		/// <param name="instrument">The instrument.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>InstrumentSetting.</returns>
		InstrumentSetting CreateInstrumentSetting(Instrument instrument, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Creates the status.
		/// </summary>
		/// <param name="instrument">The instrument.</param>
		/// <param name="status">The status.</param>
		/// <returns>InstrumentStatus.</returns>
		InstrumentStatus CreateInstrumentStatus(Instrument instrument, IList<KeyValuePair<string, string>> status);

		/// <summary>
		/// Creates the property value
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>Property.</returns>
		Property CreateProperty(string value);

		/// <summary>
		/// Creates the setting key values.
		/// </summary>
		/// <param name="channelSetting">The channel setting.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>IList&lt;ChannelSettingKeyValue&gt;.</returns>
		IList<ChannelSettingKeyValue> CreateSettingKeyValues(ChannelSetting channelSetting, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Creates the setting key values.
		/// </summary>
		/// <param name="instrumentSetting">The instrument setting.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>IList&lt;InstrumentSettingKeyValue&gt;.</returns>
		IList<InstrumentSettingKeyValue> CreateSettingKeyValues(InstrumentSetting instrumentSetting, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Creates the stateless sample.
		/// </summary>
		/// <param name="record">The record.</param>
		/// <param name="instrument">The instrument.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Sample.</returns>
		Sample CreateStatelessSample(IDeviceRecord record, Instrument instrument);

		/// <summary>
		/// Creates the stateless channel record.
		/// </summary>
		/// <param name="sample">The sample.</param>
		/// <param name="channelId">The channel identifier.</param>
		/// <param name="channelSettingsId">The channel settings identifier.</param>
		/// <param name="value">The value.</param>
		/// <param name="faults">The faults.</param>
		/// <param name="alarmStatus">The alarm status.</param>
		/// <param name="recordedAt">The recorded at.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.ChannelRecord.</returns>
		ChannelRecord CreateStatelessChannelRecord(Sample sample, Guid channelId, Guid channelSettingsId, double value, IEnumerable<string> faults, string alarmStatus, DateTimeOffset? recordedAt);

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
		/// Selects the channel.
		/// </summary>
		/// <param name="serialNumber">The instrument serial number.</param>
		/// <param name="identifier">The identifier.</param>
		/// <param name="channelType">Type of the channel.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Channel.</returns>
		Channel SelectChannel(string serialNumber, int identifier, string channelType);

		/// <summary>
		/// Selects the device records.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="startDate">The start date.</param>
		/// <param name="endDate">The end date.</param>
		/// <param name="timeStampDescending">Optional. if true the records will be ordered by timestamp descending, default is false.</param>
		/// <param name="page">Optional. Use this parameter to paginate the information.</param>
		/// <param name="pageSize">Optional. Use this parameter to paginate the information.</param>
		/// <returns>IEnumerable&lt;LORLEDOR.DataStructures.IDeviceRecord&gt;.</returns>
		IEnumerable<IDeviceRecord> SelectDeviceRecords(int location, DateTime? startDate = null, DateTime? endDate = null, bool timeStampDescending = false, int page = 1, int pageSize = 100);

		/// <summary>
		/// Records the count.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="startDate">The start date.</param>
		/// <param name="endDate">The end date.</param>
		/// <returns>System.Int32.</returns>
		int DeviceRecordCount(int? location = null, DateTime? startDate = null, DateTime? endDate = null);

		/// <summary>
		/// Selects the first or default instrument.
		/// </summary>
		/// <param name="serialNumber">The instrument serial number.</param>
		/// <param name="location">Optional. The location.</param>
		/// <returns>Instrument.</returns>
		Instrument SelectInstrument(string serialNumber = null, int? location = null);

		/// <summary>
		/// Selects the instruments.
		/// </summary>
		/// <param name="serialNumber">Optional. The serial number.</param>
		/// <param name="location">Optional. The location.</param>
		/// <returns>IEnumerable&lt;LORLEDOR.Cache.Instrument.Data.Instrument&gt;.</returns>
		IEnumerable<Instrument> SelectInstruments(string serialNumber = null, int? location = null);

		/// <summary>
		/// Selects the latest timestamp.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="instrument">The instrument.</param>
		/// <returns>DateTimeOffset?.</returns>
		DateTimeOffset? SelectLatestRecordTimestamp(int? location = null, Instrument instrument = null);

		/// <summary>
		/// Selects the records by timestamp.
		/// </summary>
		/// <param name="timeStamp">The time stamp.</param>
		/// <param name="location">The location.</param>
		/// <returns>IEnumerable&lt;LORLEDOR.DataStructures.IDeviceRecord&gt;.</returns>
		IEnumerable<IDeviceRecord> SelectRecordsByTimestamp(DateTime timeStamp, int? location = null);

		/// <summary>
		/// Determines whether [has data at timestamp] [the specified time stamp].
		/// </summary>
		/// <param name="timeStamp">The time stamp.</param>
		/// <param name="location">The location.</param>
		/// <returns>bool.</returns>
		bool RecordExists(DateTime timeStamp, int location);

		#endregion

		#region Update Methods

		/// <summary>
		/// Updates the channel.
		/// </summary>
		/// <param name="identifier">The identifier.</param>
		/// <param name="channelType">Type of the channel.</param>
		/// <param name="name">The name.</param>
		/// <param name="label">The label.</param>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		/// <param name="instrument">The instrument.</param>
		/// <param name="settings">The settings.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Channel.</returns>
		Channel UpdateChannel(int identifier, string channelType, string name, string label, bool enabled, Instrument instrument, IList<KeyValuePair<string, string>> settings);

		/// <summary>
		/// Updates the instrument.
		/// </summary>
		/// <param name="serialNumber">The serial number.</param>
		/// <param name="model">The model.</param>
		/// <param name="productName">Name of the product.</param>
		/// <param name="location">The location.</param>
		/// <param name="settings">The settings.</param>
		/// <param name="status">The status.</param>
		/// <returns>LORLEDOR.Cache.Instrument.Data.Instrument.</returns>
		Instrument UpdateInstrument(string serialNumber, string model, string productName, int location, IList<KeyValuePair<string, string>> settings, IList<KeyValuePair<string, string>> status);

		#endregion
	}
}
