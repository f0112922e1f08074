/*
 * Checks the instrument list and the work queue that CommunicationConnection gives every protocol
 * connection. TestConnection supplies the abstract members with no work. TestPoint builds
 * instrument points that answer only Id and Structure. Any other member it is asked for throws, so
 * the adding, filtering and removal tested here can only be working from those two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using LORLEDOR.Communication;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;
using LORLEDOR.Instrument.Class;
using Xunit;

namespace LORLEDOR.Tests
{
    public class CommunicationConnectionTests
    {
        // The least a protocol connection has to add to the base.
        private class TestConnection : CommunicationConnection
        {
            public override void Connect() { }
            /// <summary>
            /// The base's QueueManager is disposed here, so each using block stops its worker at
            /// the end.
            /// </summary>
            public override void Dispose() => QueueManager.Dispose();
            public override bool LoadConnection(ConnectionTypes type, IEnumerable<KeyValuePair<string, string>> settings) => true;
            public override void TerminateConnection() { }
        }

        // An instrument point that answers only Id and Structure.
        public class TestPoint : DispatchProxy
        {
            private Guid id;
            private IInstrumentStructure structure;

            /// <summary>
            /// Serial number, location and model name go into Structure.Settings, which is what
            /// GetInstruments filters on.
            /// </summary>
            public static IInstrumentPoint Create(Guid id, string serialNumber, int location, string modelName = null)
            {
                var point = DispatchProxy.Create<IInstrumentPoint, TestPoint>();
                // The object DispatchProxy.Create returns is both the interface and TestPoint. The
                // cast through object reaches the private fields that Invoke answers from.
                var proxy = (TestPoint)(object)point;
                proxy.id = id;
                proxy.structure = new InstrumentStructure
                {
                    Settings = new DeviceSettings { SerialNumber = serialNumber, Location = location, ModelName = modelName }
                };
                return point;
            }

            /// <summary>
            /// Property reads reach Invoke as their getter names, get_Id and get_Structure.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_Id" ? id
                : targetMethod.Name == "get_Structure" ? (object)structure
                : throw new NotSupportedException(targetMethod.Name);
        }

        [Fact]
        public void AddInstrumentRefusesNullAndReplacesTheSameId()
        {
            var id = Guid.NewGuid();
            var second = TestPoint.Create(id, "B", 2);
            using (var connection = new TestConnection())
            {
                // A null point is refused with false, not an exception.
                Assert.False(connection.AddInstrument(null));
                Assert.True(connection.AddInstrument(TestPoint.Create(id, "A", 1)));
                // A point with the same Id replaces the earlier one, so one entry remains and it
                // is the second.
                Assert.True(connection.AddInstrument(second));
                Assert.Same(second, Assert.Single(connection.Instruments));
            }
        }

        [Fact]
        public void GetInstrumentsReturnsOnlyWhatMatchesEveryFilterAndRemoveTakesItOut()
        {
            var wanted = TestPoint.Create(Guid.NewGuid(), "S1", 3, "M1");
            using (var connection = new TestConnection())
            {
                connection.AddInstrument(TestPoint.Create(Guid.NewGuid(), "S1", 4, "M1"));
                connection.AddInstrument(wanted);
                connection.AddInstrument(TestPoint.Create(Guid.NewGuid(), "S2", 3, "M1"));

                // The filters combine: the S1 point at location 4 fails on location, and the S2
                // point fails on serial number.
                Assert.Same(wanted, Assert.Single(connection.GetInstruments(serialNumber: "S1", location: 3)));
                // With only a model name given, all three M1 points match.
                Assert.Equal(3, connection.GetInstruments(modelName: "M1").Count());

                connection.RemoveInstrument(wanted);
                // The first parameter filters on Id. After removal nothing matches, and the other
                // two points stay.
                Assert.Empty(connection.GetInstruments(wanted.Id));
                Assert.Equal(2, connection.Instruments.Count);
            }
        }

        [Fact]
        public void EnqueuedWorkRunsOnTheConnectionsQueue()
        {
            var ran = new CountdownEvent(2);
            using (var connection = new TestConnection())
            {
                // Both enqueue methods on the connection pass the item on to its queue, so both
                // signals arrive.
                connection.LowPriorityEnQueue(new QueueItem(() => ran.Signal(), 10000));
                connection.HighPriorityEnQueue(new QueueItem(() => ran.Signal(), 10000));
                Assert.True(ran.Wait(TimeSpan.FromSeconds(5)));
            }
        }
    }
}
