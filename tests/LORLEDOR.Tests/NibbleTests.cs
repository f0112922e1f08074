/*
 * Checks Nibble, which packs four-bit values into Data, one per named option, with each option's
 * number giving its slot. It checks that neighbouring fields stay apart, that values which don't
 * fit are refused, and the text form.
 */
using System.Collections.Generic;
using LORLEDOR.DataStructures;
using Xunit;

namespace LORLEDOR.Tests
{
    public class NibbleTests
    {
        private static Nibble NewNibble() =>
            new Nibble { Options = new Dictionary<string, int> { ["Mode"] = 0, ["Range"] = 1, ["Unit"] = 2 } };

        [Fact]
        public void NeighbouringFieldsAreSetAndReadBackApart()
        {
            var nibble = NewNibble();
            Assert.True(nibble.SetOption("Range", 15));
            Assert.True(nibble.SetOption("Mode", 10));
            Assert.True(nibble.SetOption("Unit", 9));
            // Range first holds 15, which sets all four of its bits. Setting 5 must clear them, or
            // Data would keep 0xF in that slot.
            Assert.True(nibble.SetOption("Range", 5));

            // 0x95A is Unit 9 in bits 8–11, Range 5 in bits 4–7 and Mode 10 (0xA) in bits 0–3.
            Assert.Equal(0x95A, nibble.Data);
            Assert.Equal(10, nibble.GetOptionValue("Mode"));
            Assert.Equal(5, nibble.GetOptionValue("Range"));
            Assert.Equal(9, nibble.GetOptionValue("Unit"));
            // The text is 1010, 101 and 1001, that is Mode 10, Range 5 and Unit 9 in binary with
            // no leading zeros.
            Assert.Equal("10101011001", nibble.ToString());
        }

        [Fact]
        public void ValueAboveFifteenOrUnknownNameIsRefused()
        {
            var nibble = NewNibble();
            nibble.SetOption("Range", 7);

            // 16 needs a fifth bit, so it is refused. Data stays 0x70, which is Range 7 in bits
            // 4–7.
            Assert.False(nibble.SetOption("Range", 16));
            Assert.False(nibble.SetOption("Missing", 1));
            Assert.Equal(0x70, nibble.Data);
            Assert.Null(nibble.GetOptionValue("Missing"));
        }
    }
}
