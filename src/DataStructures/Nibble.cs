/*
 * Packs named 4-bit option values into a 32-bit integer, with Options mapping each name to a
 * nibble index. GetOptionValue reads a nibble and SetOption writes one. Both work byte by byte
 * through BitConverter, so nibble n sits in byte n / 2, in the low half for even n and the high
 * half for odd n. GetBytePosition maps that byte to the right array slot for either byte order,
 * and valid indexes are 0 to 7.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LORLEDOR.DataStructures
{
    public class Nibble : INibble
    {
        /// <summary>
        /// Byte masks: 255 keeps every bit, 15 keeps only the low nibble and 240 keeps only the
        /// high nibble.
        /// </summary>
        private const byte NoZeros = 255;
        private const byte ZerosLeft = 15;
        private const byte ZerosRight = 240;

        public int Data { get; set; }

        public IDictionary<string, int> Options { get; set; }

        public int? GetOptionValue(string optionName)
        {
            var byteData = BitConverter.GetBytes(Data);
            var nibblePos = GetNibblePosition(optionName);
            if (nibblePos == null)
            {
                return null;
            }

            // With Data = 90 (0x5A), nibble 0 gives 90 & 15 = 10 and nibble 1 gives (90 & 240) >>
            // 4 = 5.
            var bytePos = GetBytePosition(nibblePos.Value);
            var mask = nibblePos % 2 == 1 ? ZerosRight : ZerosLeft;
            var maskedByte = (byteData[bytePos] & mask);
            var rightShift = nibblePos % 2 * 4;
            var shifted = (maskedByte >> rightShift);

            return (byte)shifted;
        }

        public bool SetOption(string optionName, int value)
        {
            var nibblePos = GetNibblePosition(optionName);
            // Unknown names and values above 15 return false and leave Data unchanged.
            if (nibblePos == null || value > 15)
            {
                return false;
            }

            var valBytes = BitConverter.GetBytes(value);
            // Takes the least significant byte whatever the byte order; for 0 to 15 that byte is
            // the whole value.
            var valByte = BitConverter.IsLittleEndian ? valBytes[0] : valBytes[valBytes.Length - 1];
            var lShift = nibblePos % 2 * 4;
            valByte = (byte)(valByte << lShift);
            // Clears only the target nibble: an odd index keeps the low half (15), an even index
            // keeps the high half (240).
            var zeroByte = nibblePos % 2 == 1 ? ZerosLeft : ZerosRight;
            var bytePos = GetBytePosition(nibblePos.Value);
            // Widens that byte into a 32-bit mask of all ones except the target nibble.
            var zeroMask = BitConverter.ToInt32(GetZeroMask(zeroByte, bytePos), 0);
            Data &= zeroMask; // force the old bits to zero
            // Setting nibble 1 to 3 on Data = 90: the zero mask leaves 0x0A, the value byte is
            // 0x30, and OR gives 0x3A = 58.
            var intMask = ConvertToIntMask(zeroMask, valByte, bytePos);

            Data |= intMask; // set the new bits
            return true;
        }

        public override string ToString()
        {
            var returnValue = new StringBuilder(32);
            foreach (var option in Options)
            {
                // Each value prints in binary with no leading zeros or separators, in dictionary
                // order, so 10 then 5 gives "1010101".
                returnValue.Append(Convert.ToString(GetOptionValue(option.Key) ?? 0, 2));
            }
            return returnValue.ToString();
        }

        private int ConvertToIntMask(int zeroMask, byte byteInt, int bytePosition)
        {
            // ~zeroMask has ones only in the target nibble; that byte is then replaced by the
            // shifted value, leaving zeros everywhere else.
            var byteArr = BitConverter.GetBytes(~zeroMask);
            byteArr[bytePosition] = byteInt;
            return BitConverter.ToInt32(byteArr, 0);
        }

        private int GetBytePosition(int nibblePosition)
        {
            // On big-endian systems array index 3 holds the least significant byte, so nibbles 0
            // and 1 map to index 3 and nibbles 6 and 7 map to index 0.
            return BitConverter.IsLittleEndian ? (nibblePosition / 2) : Math.Abs((nibblePosition / 2) - 3);
        }

        private int? GetNibblePosition(string optionName)
        {
            if (!Options.ContainsKey(optionName))
            {
                return null;
            }
            return Options[optionName];
        }

        private byte[] GetZeroMask(byte zeroByte, int bytePosition)
        {
            var zero = new byte[]
            {
                Nibble.NoZeros,
                Nibble.NoZeros,
                Nibble.NoZeros,
                Nibble.NoZeros
            };
            zero[bytePosition] = zeroByte;
            return zero;
        }
    }
}
