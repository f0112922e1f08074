/*
 * Treats the integer Data as a set of named bit options. Options maps each name to an int, and the
 * name-based methods read or change those options.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IBitmap
    {
        int Data { get; set; }
        IDictionary<string, int> Options { get; }
        int? GetOptionPosition(string optionName);
        bool OptionEnabled(string optionName);
        bool SetOption(string optionName, bool value);
        void SetOneIndex(bool value);
    }
}
