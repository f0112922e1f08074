/*
 * Checks that the communication exceptions format their messages from a format string and
 * arguments. It also checks which branch of the exception tree each one belongs to, since callers
 * can only catch a whole branch through its base type.
 */
using System;
using LORLEDOR.Communication;
using Xunit;

namespace LORLEDOR.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void FormatConstructorsBuildTheMessage()
        {
            var inner = new TimeoutException();
            var modbus = new ModbusIllegalDataAddressException("register {0} of slave {1}", 40001, 3);
            // The argument order is format, then inner exception, then the format arguments.
            var dcon = new DconInvalidResponseException("reply {0}", inner, "!01");
            var location = new InvalidLocationException("location {0}", 7);

            Assert.Equal("register 40001 of slave 3", modbus.Message);
            Assert.Equal("reply !01", dcon.Message);
            Assert.Same(inner, dcon.InnerException);
            Assert.Equal("location 7", location.Message);
        }

        [Fact]
        public void EachBranchCatchesOnlyItsOwnErrors()
        {
            // An illegal data address counts as an operation error, while server busy counts as a
            // communication error. The two Modbus branches do not overlap for these cases.
            Assert.True(CatchTakes<ModbusOperationException>(new ModbusIllegalDataAddressException()));
            Assert.False(CatchTakes<ModbusOperationException>(new ModbusServerBusyException()));
            Assert.True(CatchTakes<ModbusCommunicationException>(new ModbusServerBusyException()));
            Assert.False(CatchTakes<ModbusCommunicationException>(new ModbusIllegalFunctionException()));
            Assert.True(CatchTakes<DconException>(new DconInvalidResponseException()));
            Assert.False(CatchTakes<DconException>(new ModbusIllegalDataValueException()));
            // The Dcon exceptions and InvalidLocationException sit outside ModbusException.
            Assert.False(CatchTakes<ModbusException>(new DconCommunicationException()));
            Assert.False(CatchTakes<ModbusException>(new InvalidLocationException()));
        }

        /// <summary>
        /// Throws the given exception and reports whether catch (T) takes it, which is true when it
        /// is T or derives from it. The general catch must come second, or it would take
        /// everything.
        /// </summary>
        private static bool CatchTakes<T>(Exception error) where T : Exception
        {
            try
            {
                throw error;
            }
            catch (T)
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
