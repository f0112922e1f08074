/*
 * Names a command, its identifier and its arguments as string key-value pairs.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public class Command : ICommand
    {
        public string Name { get; set; }

        public string Identifier { get; set; }

        public IEnumerable<KeyValuePair<string, string>> Settings { get; set; }
    }
}
