/*
 * Checks Bitmap, which packs named on/off options into the int Data at the positions given in
 * Options. It covers zero- and one-based positions, names missing from Options, and the round trip
 * through string settings.
 */
using System.Collections.Generic;
using LORLEDOR.DataStructures;
using Xunit;

namespace LORLEDOR.Tests
{
    public class BitmapTests
    {
        /// <summary>
        /// Fault sits at position 4, which makes the zero-based and one-based bits easy to tell
        /// apart.
        /// </summary>
        private static Bitmap NewBitmap() =>
            new Bitmap { Options = new Dictionary<string, int> { ["Running"] = 1, ["Sampling"] = 2, ["Fault"] = 4 } };

        [Fact]
        public void OneBasedPositionsSetTheBitBelowZeroBasedOnes()
        {
            var zeroBased = NewBitmap();
            var oneBased = NewBitmap();
            oneBased.SetOneIndex(true);

            Assert.True(zeroBased.SetOption("Fault", true));
            Assert.True(oneBased.SetOption("Fault", true));

            // At zero-based position 4, Fault sets 1 << 4 = 16. At one-based position 4 it sets
            // bit 3, giving 8.
            Assert.Equal(16, zeroBased.Data);
            Assert.Equal(8, oneBased.Data);
            Assert.True(oneBased.OptionEnabled("Fault"));
            Assert.True(zeroBased.SetOption("Fault", false));
            Assert.Equal(0, zeroBased.Data);
        }

        [Fact]
        public void UnknownOptionIsRefusedAndReadsDisabled()
        {
            var bitmap = NewBitmap();
            // With every bit set, any change made by the refused call would show up in Data.
            bitmap.Data = -1;

            Assert.False(bitmap.SetOption("Missing", false));
            Assert.Equal(-1, bitmap.Data);
            Assert.False(bitmap.OptionEnabled("Missing"));
            Assert.Null(bitmap.GetOptionPosition("Missing"));
        }

        [Fact]
        public void SettingsRoundTripRestoresTheSameBitmap()
        {
            var bitmap = NewBitmap();
            bitmap.SetOption("Running", true);
            bitmap.SetOption("Fault", true);

            var settings = Bitmap.GetSettingsFromBitmap("Status", bitmap);
            var restored = Bitmap.GetBitmapFromSettings(settings, "Status");

            // Each setting key holds the prefix, the option name and the position padded to two
            // digits; its value is "True" or "False".
            Assert.Contains(new KeyValuePair<string, string>("Status - Fault - 04", "True"), settings);
            Assert.Equal(bitmap.Data, restored.Data);
            // The text "101" is Running, Sampling and Fault written as 1, 0 and 1.
            Assert.Equal("101", restored.ToString());
            // Settings under a different prefix give no bitmap, so the result is null.
            Assert.Null(Bitmap.GetBitmapFromSettings(settings, "Alarm"));
        }
    }
}
