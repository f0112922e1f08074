/*
 * Holds an integer Data with named options whose int values are read or set by name.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface INibble
    {
        int Data { get; set; }
        IDictionary<string, int> Options { get; }
        int? GetOptionValue(string optionName);
        bool SetOption(string optionName, int value);
    }
}
