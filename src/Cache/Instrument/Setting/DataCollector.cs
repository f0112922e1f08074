/*
 * Groups connections under a named data collector. It carries no data contract attributes.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    public class DataCollector : IDataCollector
    {
        public virtual IList<Connection> Connections { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual string Name { get; set; }
    }
}
