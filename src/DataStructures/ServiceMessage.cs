using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    /// <summary>
    /// Envelope passed between services; Data is untyped, so sender and receiver must agree on its
    /// type.
    /// </summary>
    [DataContract]
    public class ServiceMessage : IServiceMessage
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public object Data { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Randomly generated GUID for the message.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Name of the service where the message originated.
        /// </summary>
        [DataMember]
        public string Origin { get; set; }

        /// <summary>
        /// Name of the service that sent the message.
        /// </summary>
        [DataMember]
        public string From { get; set; }

        /// <summary>
        /// Name of the service that received the message.
        /// </summary>
        [DataMember]
        public string To { get; set; }
    }
}
