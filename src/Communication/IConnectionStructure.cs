/*
 * A read-only view of one connection: its id, name and type, address fields held as strings (IP
 * address, COM port, port), and extra settings as key/value pairs.
 */
using System;
using System.Collections.Generic;
using LORLEDOR.Core;

namespace LORLEDOR.Communication
{
    public interface IConnectionStructure
    {
        Guid Id { get; }
        string Name { get; }
        ConnectionTypes ConnectionType { get; }
        string IPAddress { get; }
        string ComPort { get; }
        string Port { get; }
        List<KeyValuePair<string, string>> Settings { get; }
    }
}
