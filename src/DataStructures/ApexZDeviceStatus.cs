/*
 * Serializable device status that adds remote-mode and users-enabled flags to the base status and
 * can be built from any DeviceStatus.
 */
using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    [KnownType(typeof(ApexZDeviceStatus))]
    public class ApexZDeviceStatus : DeviceStatus
    {
        public ApexZDeviceStatus() { }

        /// <summary>
        /// A null status throws when its first member is read.
        /// </summary>
        public ApexZDeviceStatus(DeviceStatus status)
        {
            Sampling = status.Sampling;
            Buffering = status.Buffering;
            Communicating = status.Communicating;
            Initialized = status.Initialized;
            LastContact = status.LastContact;
            NewData = status.NewData;
            Running = status.Running;
            // Assigns the same list instance rather than a copy, so changes through either object
            // show in both.
            StatusList = status.StatusList;

            // The two extra flags carry over only when the source is itself an ApexZDeviceStatus;
            // otherwise both are false.
            var apexZStatus = status as ApexZDeviceStatus;
            RemoteMode = apexZStatus != null && apexZStatus.RemoteMode;
            UsersEnabled = apexZStatus != null && apexZStatus.UsersEnabled;
        }

        [DataMember]
        public bool RemoteMode { get; set; }

        [DataMember]
        public bool UsersEnabled { get; set; }
    }
}
