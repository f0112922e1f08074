/*
 * Cache entity for one instrument channel: its type, label, numeric identifier, enable flag and
 * hash, plus links to the owning instrument, its current setting and its recorded values. Every
 * member is virtual. Id has a protected setter, so outside code can set it only through the Guid
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class Channel : IChannel
    {
        public Channel()
        {
            
        }
        /// <summary>
        /// This is the only public way to give a channel its Id; the parameterless constructor
        /// leaves Id as Guid.Empty.
        /// </summary>
        public Channel(Guid id) { Id = id; }
        public virtual IList<ChannelRecord> ChannelRecords { get; set; }
        public virtual string ChannelType { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        public virtual bool Enabled { get; set; }
        public virtual Guid Hash { get; set; }
        public virtual Guid Id { get; protected set; }
        public virtual int Identifier { get; set; }
        public virtual Instrument Instrument { get; set; }
        public virtual string Label { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual string Name { get; set; }
        public virtual ChannelSetting Setting { get; set; }

        public override string ToString()
        {
            // Builds a CRLF-separated block. A null Name, Label or ChannelType prints as empty
            // text, because string interpolation renders null as nothing.
            return $"**Channel**\r\nName: {Name}\r\nLabel: {Label}\r\nIdentifier: {Identifier}\r\nType: {ChannelType}\r\nEnabled: {Enabled}";   
        }
    }
}
