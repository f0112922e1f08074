/*
 * Sends data-contract types through DataContractSerializer and back, then checks that every member
 * the program relies on survives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using LORLEDOR.Communication;
using LORLEDOR.Core;
using Xunit;
using SettingCache = LORLEDOR.Cache.Instrument.Setting;

namespace LORLEDOR.Tests
{
    public class DataContractTests
    {
        /// <summary>
        /// Writes the value, rewinds the stream and reads it back. Without resetting Position, the
        /// read would start at the end of the written data.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ConnectionStructureGoesThroughAndBack()
        {
            // The two BaudRate entries share a key. A list of pairs has to keep both of them, and
            // in order, which Assert.Equal then compares item by item.
            var connection = new ConnectionStructure
            {
                Id = Guid.NewGuid(),
                Name = "Line 1",
                ConnectionType = ConnectionTypes.RTU,
                ComPort = "COM3",
                Port = "502",
                Settings = new List<KeyValuePair<string, string>> { new("BaudRate", "9600"), new("BaudRate", "19200") }
            };

            var copy = RoundTrip(connection);

            Assert.Equal(connection.Id, copy.Id);
            Assert.Equal("Line 1", copy.Name);
            Assert.Equal(ConnectionTypes.RTU, copy.ConnectionType);
            Assert.Equal("COM3", copy.ComPort);
            Assert.Equal("502", copy.Port);
            Assert.Equal(connection.Settings, copy.Settings);
        }

        [Fact]
        public void SettingCacheEntityKeepsItsProtectedIdAndPairs()
        {
            // The Id is given only through the constructor. The test checks the serializer
            // restores it along with Hash and the nested Property pairs.
            var setting = new SettingCache.InstrumentSetting(Guid.NewGuid())
            {
                Hash = Guid.NewGuid(),
                Settings = new List<SettingCache.InstrumentSettingKeyValue>
                {
                    new() { Name = new SettingCache.Property { Value = "Range" }, Value = new SettingCache.Property { Value = "10" } }
                }
            };

            var copy = RoundTrip(setting);

            Assert.Equal(setting.Id, copy.Id);
            Assert.Equal(setting.Hash, copy.Hash);
            var pair = Assert.Single(copy.Settings);
            Assert.Equal("Range", pair.Name.Value);
            Assert.Equal("10", pair.Value.Value);
        }
    }
}
