/*
 * Settable status of a device: a last-contact time, fixed flags such as running, sampling and
 * communicating, and StatusList for further named flags.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IDeviceStatus
    {
        DateTimeOffset? LastContact { get; set; }
        bool Buffering { get; set; }
        bool NewData { get; set; }
        bool Running { get; set; }
        bool Sampling { get; set; }
        bool Initialized { get; set; }
        bool Communicating { get; set; }
        List<KeyValuePair<string, bool>> StatusList { get; set; }
    }
}
