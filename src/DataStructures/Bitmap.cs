/*
 * Maps option names to bit positions in an integer so flags can be tested and set by name and
 * turned into and out of a flat list of string settings. Options holds name-to-position pairs,
 * Data holds the bits, and ConvertBitPositionToInt turns a position into a mask. Positions count
 * from bit 0, or from bit 1 after SetOneIndex(true). GetSettingsFromBitmap writes each option as
 * "group - name - NN" with a True/False value, and GetBitmapFromSettings parses that format back
 * into a new zero-based Bitmap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace LORLEDOR.DataStructures
{
    public class Bitmap : IBitmap
    {
        /// <summary>
        /// False by default, so position 3 gives mask 8; after SetOneIndex(true) the same position
        /// gives mask 4.
        /// </summary>
        private bool oneIndex;

        #region Properties

        public int Data { get; set; }

        public IDictionary<string, int> Options { get; set; }

        #endregion

        /// <summary>
        /// Returns null for an unknown name, which OptionEnabled and SetOption treat as a miss;
        /// Options must be non-null.
        /// </summary>
        public int? GetOptionPosition(string optionName)
        {
            if (!Options.ContainsKey(optionName))
            {
                return null;
            }
            return Options[optionName];
        }

        /// <summary>
        /// Check if the option is enabled
        /// </summary>
        /// <param name="optionName"></param>
        /// <returns></returns>
        public bool OptionEnabled(string optionName)
        {
            var optPosition = GetOptionPosition(optionName);
            if (optPosition == null)
            {
                return false;
            }

            var mask = ConvertBitPositionToInt(optPosition.Value);
            // With Data = 5 and zero-based position 2, the mask is 4 and 5 & 4 = 4, so the option
            // is on.
            return (Data & mask) == mask;
        }

        /// <summary>
        /// Set the bit in the specified option
        /// </summary>
        /// <param name="optionName"></param>
        /// <param name="isOn"></param>
        public bool SetOption(string optionName, bool isOn)
        {
            var optPosition = GetOptionPosition(optionName);
            if (optPosition == null)
            {
                return false;
            }

            var mask = ConvertBitPositionToInt(optPosition.Value);
            if (isOn)
            {
                Data |= mask;
            }
            else
            {
                // Clears only this bit: Data = 7 with mask 2 gives 7 & ~2 = 5.
                Data &= ~mask;
            }
            return true;
        }

        public void SetOneIndex(bool value)
        {
            oneIndex = value;
        }

        /// <summary>
        /// Return a string of 0s and 1s
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var returnValue = new StringBuilder(64);

            // guarentees it's in the same order every time 
            foreach (var option in Options.OrderBy(o => o.Value))
            {
                // One digit per option in ascending position; zero-based options at positions 0
                // and 2 with Data = 4 give "01", since gaps are not shown.
                returnValue.Append(OptionEnabled(option.Key) ? 1 : 0);
            }
            return returnValue.ToString();
        }

        /// <summary>
        /// Converts a bitmap object to a list of key value pairs.
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public static IList<KeyValuePair<string, string>> GetSettingsFromBitmap(string groupName, IBitmap bitmap)
        {
            var returnValue = new List<KeyValuePair<string, string>>();

            foreach (var option in bitmap.Options)
            {
                // Position 3 prints as "03"; the value is "True" or "False". Positions above 99
                // give three digits, which GetBitmapFromSettings' pattern does not match.
                var name = $"{groupName} - {option.Key} - {option.Value.ToString("00")}";
                returnValue.Add(new KeyValuePair<string, string>(name, bitmap.OptionEnabled(option.Key).ToString()));
            }
            return returnValue;
        }

        public static IBitmap GetBitmapFromSettings(IEnumerable<KeyValuePair<string, string>> settings,
            string groupName = null)
        {
            // The greedy first group makes the key split at its last two " - " separators: "A - B
            // - C - 05" gives group "A - B", option "C", position 5.
            var regEx = new Regex("^(.*) - (.*) - ([0-9][0-9])$");
            var returnValue = new Bitmap
            {
                Data = 0,
                Options = new Dictionary<string, int>()
            };

            foreach (var kvp in settings.ToArray())
            {
                var match = regEx.Match(kvp.Key);
                if (match.Success)
                {
                    // A null or empty groupName accepts every group and merges their options into
                    // one bitmap.
                    if (string.IsNullOrEmpty(groupName) || match.Groups[1].Value.Equals(groupName))
                    {
                        var optionName = match.Groups[2].Value;
                        int.TryParse(match.Groups[3].Value, out var pos);
                        // Text other than true or false in any case leaves boolVal false, so the
                        // option is added but cleared.
                        bool.TryParse(kvp.Value, out var boolVal);
                        // Adding a name already present throws ArgumentException, which can happen
                        // across groups when groupName is empty.
                        returnValue.Options.Add(new KeyValuePair<string, int>(optionName, pos));
                        returnValue.SetOption(optionName, boolVal);
                    }
                }
            }
            // Returns null rather than an empty bitmap when no key matched.
            return returnValue.Options.Count < 1 ? null : returnValue;
        }

        protected virtual int ConvertBitPositionToInt(int position)
        {
            // C# uses only the low five bits of a shift count, so one-based position 0 shifts by
            // 31 and positions of 32 or more wrap around.
            return oneIndex ? 1 << (position - 1) : 1 << position;
        }
    }
}
