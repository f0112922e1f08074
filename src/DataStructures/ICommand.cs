/*
 * A named command with an identifier and its parameters as key/value pairs.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface ICommand
    {
        string Name { get; }
        string Identifier { get; }
        IEnumerable<KeyValuePair<string, string>> Settings { get; }
    }
}
