/*
 * Checks the text InstrumentSetting.ToString builds. It prints a header, then each name and value
 * pair, and each Property within a pair prints its own block.
 */
using System.Collections.Generic;
using LORLEDOR.Cache.Instrument.Setting;
using Xunit;

namespace LORLEDOR.Tests
{
    public class CacheEntityTests
    {
        private static InstrumentSettingKeyValue Pair(string name, string value) =>
            new InstrumentSettingKeyValue { Name = new Property { Value = name }, Value = new Property { Value = value } };

        [Fact]
        public void InstrumentSettingPrintsEachNameAndValue()
        {
            var setting = new InstrumentSetting { Settings = new List<InstrumentSettingKeyValue> { Pair("Range", "10"), Pair("Unit", "ppm") } };

            var text = setting.ToString();

            Assert.StartsWith("**InstrumentSetting**", text);
            // Each Property prints as "**Property**" followed by its Value line. The separators
            // are "\r\n" whatever the platform.
            Assert.Contains("Name: **Property**\r\nValue: Range\r\nValue: **Property**\r\nValue: 10", text);
            Assert.Contains("Name: **Property**\r\nValue: Unit\r\nValue: **Property**\r\nValue: ppm", text);
        }
    }
}
