/*
 * Checks that building an ApexZDeviceStatus from another status copies the shared flags. The
 * ApexZ-only flags are off when the source is a plain DeviceStatus and kept when the source is an
 * ApexZDeviceStatus.
 */
using System;
using System.Collections.Generic;
using LORLEDOR.DataStructures;
using Xunit;

namespace LORLEDOR.Tests
{
    public class DeviceStatusTests
    {
        [Fact]
        public void WideningAPlainStatusCopiesItsFlagsWithTheNewOnesOff()
        {
            var contact = DateTimeOffset.Now;
            var status = new DeviceStatus { Running = true, Communicating = true, LastContact = contact };
            status.StatusList.Add(new KeyValuePair<string, bool>("Door", true));

            var widened = new ApexZDeviceStatus(status);

            Assert.True(widened.Running);
            Assert.True(widened.Communicating);
            Assert.False(widened.Sampling);
            Assert.Equal(contact, widened.LastContact);
            // StatusList is the same list object, not a copy, so an entry added through either
            // status shows in both.
            Assert.Same(status.StatusList, widened.StatusList);
            // A plain DeviceStatus has no RemoteMode or UsersEnabled, so they take their default
            // of false.
            Assert.False(widened.RemoteMode);
            Assert.False(widened.UsersEnabled);
        }

        [Fact]
        public void WideningAnApexZStatusKeepsItsOwnFlags()
        {
            // The source here is already an ApexZDeviceStatus, so its own flags carry over.
            var widened = new ApexZDeviceStatus(new ApexZDeviceStatus { Sampling = true, RemoteMode = true, UsersEnabled = true });

            Assert.True(widened.Sampling);
            Assert.True(widened.RemoteMode);
            Assert.True(widened.UsersEnabled);
        }
    }
}
