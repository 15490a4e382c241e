/*
 * Drives one HID device through three Win32 file handles opened on the same device path: a handle
 * with no access rights for capability and attribute queries, an overlapped read handle and a
 * write handle, each holding -1 until opened. A caller sets PathName, opens the handles with
 * CreateHandle, then calls SetHidCapabilites and GetBufferSize, because every read and write
 * method checks the report lengths stored in m_hid.Capabilities and needs both the read and write
 * handles. Commands go out as output reports laid out as 0, 2, length, ASCII bytes, and replies
 * come back as input reports decoded to ASCII or hex text. Most methods pick between
 * control-transfer and plain report classes by m_hid.IsWindowsXpOrLater(). Exceptions are passed
 * to ErrorExceptions.HandleException with the class name and are not rethrown.
 */
using System.Text;
using M200_DRALAVO.Commands;
using M200_DRALAVO.Errors;
using System;

namespace M200_DRALAVO.DeviceHandle {
    internal class MTDevice {
        public enum HandleType { hid, read, write }
        private Modules.DeviceType m_type;
        /// <summary>
        /// Each handle stays -1 until CreateHandle opens it, and the availability properties and
        /// read/write guards all compare against -1.
        /// </summary>
        private int m_hidHandle = -1;
        private int m_readHandle = -1;
        private int m_writeHandle = -1;
        private Hid m_hid;
        /// <summary>
        /// Passed by reference into every input report read, which can update it.
        /// </summary>
        private bool m_isDetected;
        /// <summary>
        /// When true, ExchangeInputAndOutputReports_1 drops the next reply instead of appending it,
        /// then clears the flag.
        /// </summary>
        private bool m_getmetermodel;
        private string m_devicePathName;
        private delegate void ReadInputReportDelegate(int readHandle, int hidHandle, int writeHandle, ref bool myDeviceDetected, ref byte[] readBuffer, ref bool success);

        public bool IsReadHandleAvailable {
            get {
                return (m_readHandle != -1);
            }
        }

        public bool IsWriteHandleAvailable {
            get {
                return (m_writeHandle != -1);
            }
        }

        /// <summary>
        /// When true, the read and write methods use the ViaControlTransfer report classes;
        /// otherwise they use the plain InputReport and OutputReport classes.
        /// </summary>
        public bool IsWindowsXP {
            get {
                return m_hid.IsWindowsXpOrLater();
            }
        }

        public Modules.DeviceType DeviceType {
            get {
                return m_type;
            }
            set {
                m_type = value;
            }
        }

        public bool IsHidAvailable {
            get {
                return (m_hidHandle != -1);
            }
        }

        public int HidHandle {
            get {
                return m_hidHandle;
            }
        }

        public bool IsDetected {
            get {
                return m_isDetected;
            }
        }

        public string PathName {
            get {
                return m_devicePathName;
            }
            set {
                m_devicePathName = value;
            }
        }

        public HidApiDeclarations.HIDD_ATTRIBUTES DeviceAttributes {
            get {
                return m_hid.DeviceAttributes;
            }
            set {
                m_hid.DeviceAttributes = value;
            }
        }

        public MTDevice(Modules.DeviceType dType) {
            m_hid = new Hid();
            m_type = dType;
        }

        /// <summary>
        /// Closes only the handles that were opened, and skips any still at -1.
        /// </summary>
        public void DeviceClose() {
            if (IsHidAvailable) {
                FileIOApiDeclarations.CloseHandle(m_hidHandle);
            }
            if (IsReadHandleAvailable) {
                FileIOApiDeclarations.CloseHandle(m_readHandle);
            }
            if (IsWriteHandleAvailable) {
                FileIOApiDeclarations.CloseHandle(m_writeHandle);
            }
        }

        public void CreateHandle(HandleType htype, ref FileIOApiDeclarations.SECURITY_ATTRIBUTES security) {
            if (htype == HandleType.hid) {
                // Access 0 opens the device for attribute and capability queries without read or
                // write rights. Both share flags let other opens of the same path still succeed.
                m_hidHandle = FileIOApiDeclarations.CreateFile(m_devicePathName, 0, (FileIOApiDeclarations.FILE_SHARE_READ | FileIOApiDeclarations.FILE_SHARE_WRITE), ref security, FileIOApiDeclarations.OPEN_EXISTING, 0, 0);
            } else if (htype == HandleType.read) {
                // The read handle is opened with FILE_FLAG_OVERLAPPED so input reports can be read
                // asynchronously.
                m_readHandle = FileIOApiDeclarations.CreateFile(m_devicePathName, FileIOApiDeclarations.GENERIC_READ, (FileIOApiDeclarations.FILE_SHARE_READ | FileIOApiDeclarations.FILE_SHARE_WRITE), ref security, FileIOApiDeclarations.OPEN_EXISTING, FileIOApiDeclarations.FILE_FLAG_OVERLAPPED, 0);
            } else if (htype == HandleType.write) {
                m_writeHandle = FileIOApiDeclarations.CreateFile(m_devicePathName, FileIOApiDeclarations.GENERIC_WRITE, (FileIOApiDeclarations.FILE_SHARE_READ | FileIOApiDeclarations.FILE_SHARE_WRITE), ref security, FileIOApiDeclarations.OPEN_EXISTING, 0, 0);
            }
        }

        /// <summary>
        /// Drops input reports already queued on the read handle, so the next read returns a reply
        /// that arrived afterwards.
        /// </summary>
        public void HidFlushQueue() {
            m_hid.FlushQueue(m_readHandle);
        }

        /// <summary>
        /// Needs the hid handle from CreateHandle(HandleType.hid). The stored capabilities supply
        /// the report lengths that every read and write method checks.
        /// </summary>
        public void SetHidCapabilites() {
            m_hid.Capabilities = m_hid.GetDeviceCapabilities(m_hidHandle);
        }

        public void SetDeviceAttributeSize() {
            // HidD_GetAttributes requires Size to hold the structure's marshalled byte size, so
            // this must run before the attributes are fetched.
            m_hid.DeviceAttributes.Size = System.Runtime.InteropServices.Marshal.SizeOf(m_hid.DeviceAttributes);
        }

        public void GetBufferSize() {
            // Works from the stored capabilities, so SetHidCapabilites must have run first.
            m_hid.GetHIDUsage(m_hid.Capabilities);
            GetInputReportBufferSize();
        }

        public void ReadingInput(ref String outputString) {
            // outputString is left unchanged when either handle is missing, the input report
            // length is zero, the read fails, or an exception is caught.
            byte[] readBuffer = null;
            bool success = false;
            ASCIIEncoding ascii = new ASCIIEncoding();
            try {
                success = false;
                if (IsReadHandleAvailable & IsWriteHandleAvailable) {
                    success = false;
                    if (m_hid.Capabilities.InputReportByteLength > 0) {
                        readBuffer = new byte[m_hid.Capabilities.InputReportByteLength];
                        if (IsWindowsXP) {
                            Hid.InputReportViaControlTransfer report = new Hid.InputReportViaControlTransfer();
                            report.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                            if (success) {
                                // Byte 0 of a HID report is the report ID, so it is skipped. For a
                                // 65-byte report this decodes bytes 1 to 64, including any
                                // trailing zero bytes.
                                outputString = ascii.GetString(readBuffer, 1, m_hid.Capabilities.InputReportByteLength - 1);
                            }
                        } else {
                            Hid.InputReport report = new Hid.InputReport();
                            report.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                            if (success) {
                                // This path decodes the whole buffer, including byte 0.
                                outputString = ascii.GetString(readBuffer);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }

        }

        /// <summary>
        /// Reads one input report and returns only the text part, cut at the first 0 or 20 byte.
        /// displayString keeps its old value on any failure or when a guard fails.
        /// </summary>
        public void ReadingInputNew(ref String displayString) {
            byte[] readBuffer = null;
            byte[] tempOutputBuff = null;
            bool success = false;

            try {
                success = false;
                if ((m_readHandle != -1 & m_writeHandle != -1)) {
                    success = false;
                    if (m_hid.Capabilities.InputReportByteLength > 0) {
                        readBuffer = new byte[(m_hid.Capabilities.InputReportByteLength)];
                        tempOutputBuff = new byte[(m_hid.Capabilities.InputReportByteLength)];
                        if (IsWindowsXP) {
                            Hid.InputReportViaControlTransfer inputReportCtrl = new Hid.InputReportViaControlTransfer();
                            inputReportCtrl.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                            if (success) {
                                byte i = 0;
                                i = 1;
                                // The text starts at byte 1 and ends before the first byte equal
                                // to 0 or 20. For a buffer 0,'O','K',0 the loop stops at i = 3 and
                                // GetString returns "OK". With no terminator, i runs to the buffer
                                // length and every byte after byte 0 is decoded.
                                for (; i < readBuffer.Length; i++) {
                                    if (readBuffer[i] == 0 || readBuffer[i] == 20)
                                        break;
                                    tempOutputBuff[i] = readBuffer[i];
                                }

                                displayString = Encoding.ASCII.GetString(readBuffer, 1, i - 1);
                            }
                        } else {
                            Hid.InputReport inputReport = new Hid.InputReport();
                            inputReport.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                            if (success) {
                                byte i = 0;
                                i = 1;
                                // Same terminator scan as the control-transfer branch above.
                                for (; i < readBuffer.Length; i++) {
                                    if (readBuffer[i] == 0 || readBuffer[i] == 20)
                                        break;
                                    tempOutputBuff[i] = readBuffer[i];
                                }
                                displayString = Encoding.ASCII.GetString(readBuffer, 1, i - 1);
                            }
                        }
                    }
                }

            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }

        }

        /// <summary>
        /// Returns false when a handle is missing, the output report length is zero, the write
        /// fails, or building the report throws.
        /// </summary>
        public bool WritingOutput(ref String outputString) {
            int i = 0;
            bool success = false;
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] ConvertByteArray = null;
            byte[] outputBuff = null;
            try {
                success = false;
                if (IsReadHandleAvailable & IsWriteHandleAvailable & m_hid.Capabilities.OutputReportByteLength > 0) {
                    outputBuff = new byte[(m_hid.Capabilities.OutputReportByteLength)];
                    // Report layout: byte 0 is the report ID 0, byte 1 is 2, byte 2 is the command
                    // length, and the ASCII command follows from byte 3. For "S0300" the buffer
                    // starts 0, 2, 5, 'S', '0', '3', '0', '0', and the remaining bytes stay zero.
                    outputBuff[0] = 0;
                    outputBuff[1] = 2;
                    // The command must fit in OutputReportByteLength - 3 bytes and be at most 255
                    // characters. Otherwise indexing or Convert.ToByte throws, the catch reports
                    // it, and the method returns false.
                    if (outputBuff.GetUpperBound(0) > 1) {
                        outputBuff[2] = Convert.ToByte(outputString.Length);
                        ConvertByteArray = ascii.GetBytes(outputString);
                        for (i = 1; i <= outputString.Length; i++) {
                            outputBuff[i + 2] = ConvertByteArray[i - 1];
                        }
                    }
                    // The same buffer goes through whichever write path IsWindowsXP selects.
                    if (IsWindowsXP) {
                        Hid.OutputReportViaControlTransfer outputReportCtrl = new Hid.OutputReportViaControlTransfer();
                        success = outputReportCtrl.Write(outputBuff, m_writeHandle);
                    } else {
                        Hid.OutputReport outputReport = new Hid.OutputReport();
                        success = outputReport.Write(outputBuff, m_writeHandle);
                    }
                }
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }

            return success;
        }

        /// <summary>
        /// Builds the same report layout as WritingOutput with the same length limits, but takes
        /// the command by value instead of by reference.
        /// </summary>
        public bool WritingOutputNew(String commandText) {
            int i = 0;
            byte[] outputBuff = null;
            byte[] ConvertByteArray = null;
            bool success = false;
            ASCIIEncoding ascii = new ASCIIEncoding();

            try {
                success = false;
                if ((m_readHandle != -1 & m_writeHandle != -1) & m_hid.Capabilities.OutputReportByteLength > 0) {
                    outputBuff = new byte[(m_hid.Capabilities.OutputReportByteLength)];
                    outputBuff[0] = 0;
                    outputBuff[1] = 2;
                    if (outputBuff.GetUpperBound(0) > 1) {
                        outputBuff[2] = Convert.ToByte(commandText.Length);
                        ConvertByteArray = ascii.GetBytes(commandText);
                        for (i = 1; i <= commandText.Length; i++) {
                            outputBuff[i + 2] = ConvertByteArray[i - 1];
                        }
                    }
                    if (IsWindowsXP) {
                        Hid.OutputReportViaControlTransfer outputReportCtrl = new Hid.OutputReportViaControlTransfer();
                        success = outputReportCtrl.Write(outputBuff, m_writeHandle);
                    } else {
                        Hid.OutputReport outputReport = new Hid.OutputReport();
                        success = outputReport.Write(outputBuff, m_writeHandle);
                    }
                }
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }

            return success;
        }

        /// <summary>
        /// Only the input half changes displayString: it is replaced by the reply bytes in hex.
        /// </summary>
        public void ExchangeInputAndOutputReports(ref string displayString) {
            string inputReportData = null;
            int i = 0;
            byte[] readBuffer = new byte[4];
            byte[] outputBuffer = new byte[4];
            bool success = false;

            try {
                success = false;
                if ((m_readHandle != -1 & m_writeHandle != -1)) {
                    if (m_hid.Capabilities.OutputReportByteLength > 0) {
                        outputBuffer = new byte[(m_hid.Capabilities.OutputReportByteLength)];
                        outputBuffer[0] = 0;
                        if (outputBuffer.GetUpperBound(0) > 1) {
                            outputBuffer[3] = 41;
                            outputBuffer[4] = 42;
                            outputBuffer[5] = 43;
                        }
                        if (success) {
                            for (i = 1; i <= 2; i++) {
                                if (System.Convert.ToString(outputBuffer[i], 16).ToUpper().Length < 2) {
                                    inputReportData = "0" + System.Convert.ToString(outputBuffer[i], 16).ToUpper();
                                } else {
                                    inputReportData = System.Convert.ToString(outputBuffer[i], 16).ToUpper();
                                }
                            }
                        }
                    }
                    success = false;
                    if (m_hid.Capabilities.InputReportByteLength > 0) {
                        readBuffer = new byte[(m_hid.Capabilities.InputReportByteLength)];
                        // Always uses the control-transfer read, whatever IsWindowsXP returns.
                        Hid.InputReportViaControlTransfer inputCtrl = new Hid.InputReportViaControlTransfer();
                        inputCtrl.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                        if (success) {
                            displayString = "";
                            // Every byte from index 1 becomes two uppercase hex digits with a
                            // leading space. Bytes 0x0A and 0xFF give " 0A FF", and single-digit
                            // values are padded with "0".
                            for (i = 1; i <= readBuffer.GetUpperBound(0); i++) {
                                if (System.Convert.ToString(readBuffer[i], 16).ToUpper().Length < 2) {
                                    inputReportData = "0" + System.Convert.ToString(readBuffer[i], 16).ToUpper();
                                } else {
                                    inputReportData = System.Convert.ToString(readBuffer[i], 16).ToUpper();
                                }
                                displayString = displayString + " " + inputReportData;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }

        }

        /// <summary>
        /// Sends commandText as one output report, reads one reply, and appends up to 59 characters
        /// of it to displayString. Both transfers always use the control-transfer classes. counter
        /// tracks how many replies the display holds.
        /// </summary>
        public void ExchangeInputAndOutputReports_1(string commandText, ref int counter, ref bool buttonEnable, ref string displayString) {
            //  Sends an Output report then reads an Input report.
            int i = 0;
            byte[] outputBuffer = null;
            byte[] readBuffer = null;
            byte[] testCommand = null;
            bool success = false;
            try {
                success = false;
                if ((m_readHandle != -1 & m_writeHandle != -1)) {
                    if (m_hid.Capabilities.OutputReportByteLength > 0) {
                        outputBuffer = new byte[m_hid.Capabilities.OutputReportByteLength];
                        outputBuffer[0] = 0;
                        outputBuffer[1] = 2;
                        if (outputBuffer.GetUpperBound(0) > 1) {
                            outputBuffer[2] = Convert.ToByte(commandText.Length);

                            // Zero bytes in the converted command are removed by shifting the rest
                            // left. For 83,0,48,49, i = 1 hits the zero: the array becomes
                            // 83,48,49,49 and lastIndex drops to 2. Then commandText.Length bytes
                            // are copied from the front into the report after the length byte.
                            testCommand = Util.Utils.ConvertStringToByteArray(commandText);
                            var lastIndex = testCommand.Length - 1;
                            var shiftIndex = 0;
                            var scanEnd = lastIndex;
                            i = 0;
                            for (; i <= scanEnd; i++) {
                                if (testCommand[i] != 0)
                                    continue;
                                shiftIndex = i;

                                for (; shiftIndex < lastIndex; shiftIndex++) {
                                    testCommand[shiftIndex] = testCommand[shiftIndex + 1];
                                }

                                lastIndex = lastIndex - 1;
                            }

                            for (i = 1; i <= commandText.Length; i++) {
                                outputBuffer[i + 2] = testCommand[i - 1];
                            }
                        }

                        Hid.OutputReportViaControlTransfer outputReportCtrl = new Hid.OutputReportViaControlTransfer();
                        success = outputReportCtrl.Write(outputBuffer, m_writeHandle);
                        // A failed write ends the exchange before any read, but still sets
                        // buttonEnable.
                        if (!success) {
                            buttonEnable = true;
                            return;
                        }
                    }
                    success = false;
                    if (m_hid.Capabilities.InputReportByteLength > 0) {
                        readBuffer = new byte[m_hid.Capabilities.InputReportByteLength];
                        Hid.InputReportViaControlTransfer inputCtrl = new Hid.InputReportViaControlTransfer();
                        inputCtrl.Read(m_readHandle, m_hidHandle, m_writeHandle, ref m_isDetected, ref readBuffer, ref success);
                        if (success) {
                            // The display is cleared once more than 30 replies have built up. A
                            // counter of 31 resets to 0, the text is emptied, and this reply makes
                            // it 1.
                            if (counter > 30) {
                                counter = 0;
                                displayString = "";
                            }
                            counter += 1;

                            // Decodes bytes 1 to 59 after the report ID, so InputReportByteLength
                            // must be at least 60 or GetString throws into the catch.
                            string returnData = System.Text.Encoding.ASCII.GetString(readBuffer, 1, 59);

                            // The dropped reply's count is undone, and this return skips the
                            // buttonEnable assignments below.
                            if (m_getmetermodel) {
                                m_getmetermodel = false;
                                counter -= 1;
                                return;
                            }
                            displayString += returnData;
                        }
                        buttonEnable = true;
                    }
                }
                // Apart from the dropped-reply return, every path out, including the catch, sets
                // buttonEnable to true.
                buttonEnable = true;
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
                buttonEnable = true;
            }
        }

        /// <summary>
        /// Asks m_hid for the input buffer count on the hid handle. A failure is passed to the
        /// error handler and not thrown.
        /// </summary>
        public void GetInputReportBufferSize() {
            int numberOfInputBuffers = 0;
            try {
                m_hid.GetNumberOfInputBuffers(m_hidHandle, ref numberOfInputBuffers);
            } catch (Exception ex) {
                ErrorExceptions.HandleException(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, ex);
            }
        }
    }
}
