// Stand-in for the wrapper around the Windows HID report calls (capabilities, input and output
// reports). Output reports hand the command to the simulated transmitter; input reports return
// its replies, byte 0 being the report ID.
using System.Text;

namespace M200_DRALAVO.DeviceHandle
{
    /// <summary>
    /// Unlike the Windows version check, this stub always reports XP or later.
    /// </summary>
    internal class Hid
    {
        public HidApiDeclarations.HIDD_ATTRIBUTES DeviceAttributes;
        public HidApiDeclarations.HIDP_CAPS Capabilities;

        public bool IsWindowsXpOrLater()
        {
            return true;
        }

        public bool FlushQueue(int hidHandle)
        {
            if (!FileIOApiDeclarations.IsOpen(hidHandle))
            {
                return false;
            }
            Transmitter.Current.Replies.Clear();
            return true;
        }

        public HidApiDeclarations.HIDP_CAPS GetDeviceCapabilities(int hidHandle)
        {
            HidApiDeclarations.HIDP_CAPS caps = new HidApiDeclarations.HIDP_CAPS();
            if (FileIOApiDeclarations.IsOpen(hidHandle))
            {
                caps.InputReportByteLength = Transmitter.ReportLength;
                caps.OutputReportByteLength = Transmitter.ReportLength;
            }
            return caps;
        }

        public string GetHIDUsage(HidApiDeclarations.HIDP_CAPS caps)
        {
            return (caps.UsagePage * 256 + caps.Usage).ToString("X");
        }

        /// <summary>
        /// Gives the count of queued replies, not the ring buffer size that HidD_GetNumInputBuffers
        /// reports.
        /// </summary>
        public bool GetNumberOfInputBuffers(int hidDeviceObject, ref int numberBuffers)
        {
            if (!FileIOApiDeclarations.IsOpen(hidDeviceObject))
            {
                return false;
            }
            numberBuffers = Transmitter.Current.Replies.Count;
            return true;
        }

        internal class InputReport
        {
            public void Read(int readHandle, int hidHandle, int writeHandle, ref bool myDeviceDetected, ref byte[] inputReportBuffer, ref bool success)
            {
                success = false;
                myDeviceDetected = FileIOApiDeclarations.IsOpen(hidHandle);
                if (!FileIOApiDeclarations.IsOpen(readHandle) || Transmitter.Current.Replies.Count == 0)
                {
                    return;
                }
                byte[] text = Encoding.ASCII.GetBytes(Transmitter.Current.Replies.Dequeue());
                System.Array.Clear(inputReportBuffer, 0, inputReportBuffer.Length);
                System.Array.Copy(text, 0, inputReportBuffer, 1, System.Math.Min(text.Length, inputReportBuffer.Length - 1));
                success = true;
            }
        }

        internal class InputReportViaControlTransfer : InputReport
        {
        }

        internal class OutputReport
        {
            public bool Write(byte[] outputReportBuffer, int writeHandle)
            {
                if (!FileIOApiDeclarations.IsOpen(writeHandle))
                {
                    return false;
                }
                Transmitter.Current.Receive(Encoding.ASCII.GetString(outputReportBuffer, 3, outputReportBuffer[2]));
                return true;
            }
        }

        internal class OutputReportViaControlTransfer : OutputReport
        {
        }
    }
}
