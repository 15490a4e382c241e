/*
 * Tests the ObtaNor singleton directly against the simulated transmitter: finding the device by
 * vendor and product id, choosing the model from the identify reply, and command round trips.
 * Detect loads a model with the given identify line and finds the device again. Send returns the
 * reply that SendandReadNew writes into its ref argument.
 */
using System;
using System.IO;
using System.Windows.Forms;
using M200_DRALAVO.Modules;
using Xunit;

namespace M200_DRALAVO.Tests
{
    public class ObtaNorTests
    {
        private const short VendorId = 0x1234;
        private const short ProductId = 0x5678;
        /// <summary>
        /// Instance() gives the shared object, so device and model state left by one test is seen
        /// by the next.
        /// </summary>
        private readonly ObtaNor manager = ObtaNor.Instance();

        // Starts the simulated transmitter from the shipped state file with another identify line.
        private bool Detect(string identify)
        {
            Ui.UseModel(identify);
            return manager.FindTheHid(IntPtr.Zero, ProductId, VendorId);
        }

        private string Send(string command)
        {
            string reply = string.Empty;
            manager.SendandReadNew(command, ref reply);
            return reply;
        }

        [Fact]
        public void FindTheHidFindsTheTransmitterOnlyByItsIds()
        {
            // A vendor id that is one off is enough to fail the search, and it leaves
            // IsDeviceDetected false.
            Assert.False(manager.FindTheHid(IntPtr.Zero, ProductId, 0x1235));
            Assert.False(manager.IsDeviceDetected);
            Assert.True(manager.FindTheHid(IntPtr.Zero, ProductId, VendorId));
            Assert.True(manager.IsDeviceDetected);
        }

        [Theory]
        [InlineData("M-T 00001554 V_2.0.00 S/N0123456789", DeviceType.M200_1CH, 0)]
        [InlineData(Ui.Analytical2, DeviceType.M200_2CH, 1)]
        [InlineData("M-T 00000748 V_1.0.00 S/N0123456789", DeviceType.M200Flow_1CH, 4)]
        [InlineData("M-T 00000749 V_1.0.00 S/N0123456789", DeviceType.M200Flow_4CH, 5)]
        public void IdentifyReplySetsTheDeviceType(string identify, DeviceType type, int partIndex)
        {
            bool supported = false;
            Assert.True(Detect(identify));
            // Command A returns the identify line. CheckPartNumber sets supported, the device type
            // and Constants.iM300PartNumberIndex from it; for example, 00000749 gives M200Flow_4CH
            // and index 5.
            manager.CheckPartNumber(Send("A"), ref supported);
            Assert.True(supported);
            Assert.Equal(type, manager.CurrentDeviceType);
            Assert.Equal(partIndex, Constants.iM300PartNumberIndex);
        }

        [Fact]
        public void Version1Of1554IsRefusedAndTheTypeKept()
        {
            // supported starts true, so the final assertion shows that CheckPartNumber set it
            // false. A supported flow model is identified first, so the kept type can be told
            // apart from the refused one.
            bool supported = true;
            Assert.True(Detect(Ui.Flow1));
            manager.CheckPartNumber(Send("A"), ref supported);
            Assert.True(Detect("M-T 00001554 V_1.9.00 S/N0123456789"));
            Ui.Run(() =>
            {
                // CheckPartNumber shows a message box, which the user closes.
                Ui.Answer(DialogResult.OK);
                manager.CheckPartNumber(Send("A"), ref supported);
            });
            Assert.False(supported);
            Assert.Equal(DeviceType.M200Flow_1CH, manager.CurrentDeviceType);
        }

        [Fact]
        public void SentValueIsReadBack()
        {
            string reply = string.Empty;
            Assert.True(Detect(Ui.Analytical2));
            // SendParameterNew sends the S command and reads back with the G command. The later
            // reply G1A01=3 shows the value was stored.
            Assert.True(manager.SendParameterNew("S1A01=3", "G1A01", "G1A01=", ref reply));
            Assert.True(manager.GetParameterNew("G1A01", ref reply));
            Assert.Equal("G1A01=3", reply);
        }

        [Fact]
        public void UnknownCommandsBringTheErrorReply()
        {
            string reply = string.Empty;
            Assert.True(Detect(Ui.Analytical2));
            Assert.Equal("ERROR #01", Send("X1"));
            // GetParameterNew returns false on the error reply, but still passes the reply out
            // through its ref argument.
            Assert.False(manager.GetParameterNew("GEE00", ref reply));
            Assert.Equal("ERROR #01", reply);
        }
    }
}
