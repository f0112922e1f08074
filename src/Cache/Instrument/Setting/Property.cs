/*
 * Single string value with an id and timestamps. Setting-cache key/value entries use it for both
 * their keys and their values.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class Property : IProperty
    {
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Id { get;protected set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual string Value { get; set; }

        public override string ToString()
        {
            // Prints a two-line block. A null Value prints as empty.
            return $"**Property**\r\nValue: {Value}";
        }
    }
}
