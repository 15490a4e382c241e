/*
 * Manages a single USB HID instrument through one shared object returned by Instance(). FindTheHid
 * locates the device by vendor and product ID and opens its handles on m_currentDevice, and the
 * read/write wrappers forward to that MTDevice. SendandReadNew writes a command, waits for a delay
 * chosen from the command text, and then reads the reply. SendParameterNew and GetParameterNew
 * wrap that exchange in retry loops, and CheckParameterNew reads a setting back to confirm it.
 * CheckPartNumber sets the device type from a part-number string and writes globals in Constants,
 * and ManagerClose closes the device and stops notifications.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using M200_DRALAVO.DeviceHandle;
using M200_DRALAVO.Modules;
using M200_DRALAVO.Errors;
using M200_DRALAVO.Util;


namespace M200_DRALAVO
{
    /// <summary>
    /// The constructor is protected, so outside code reaches this class through Instance() or a
    /// subclass.
    /// </summary>
    public class ObtaNor
    {

        /*
         *  pulib member variables
         *  
         * 
         * 
         */

        #region  public member
        public bool IsDeviceDetected
        {
            // FindTheHid sets this flag to true when it opens a matching HID, and DeviceHasChanged
            // clears it. The public setter lets other code overwrite it too.
            get { return m_isDeviceDetected; }
            set { m_isDeviceDetected = value; }
        }

        public bool IsWindowsXP
        {
            get { return m_currentDevice.IsWindowsXP; }
        }

        public bool IsM200_1CH
        {
            // The type starts as UNKNOWN from the constructor, so every type check here is false
            // until CheckPartNumber or the CurrentDeviceType setter assigns a real type.
            get { return m_currentDevice.DeviceType == DeviceType.M200_1CH; }
        }

        public bool IsM200_2CH
        {
            get { return m_currentDevice.DeviceType == DeviceType.M200_2CH; }
        }
        /// <summary>
        /// True for either the one-channel or the two-channel M200 type.
        /// </summary>
        public bool IsM200
        {
            get { return IsM200_1CH || IsM200_2CH;}
        }
        public bool IsM200Flow_1CH
        {
            get { return m_currentDevice.DeviceType == DeviceType.M200Flow_1CH; }
        }

        public bool IsM200Flow_4CH
        {
            get { return m_currentDevice.DeviceType == DeviceType.M200Flow_4CH; }
        }

        /// <summary>
        /// True for either the one-channel or the four-channel Flow type.
        /// </summary>
        public bool IsM200Flow
        {
            get { return IsM200Flow_1CH  || IsM200Flow_4CH; }
        }

        public DeviceType CurrentDeviceType
        {
            get { return m_currentDevice.DeviceType; }
            set { m_currentDevice.DeviceType = value; }
        }

        public bool DeviceExcludeAccess
        {
            // Becomes true in FindTheHid when the read handle cannot be opened. Nothing in this
            // class sets it back to false.
            get { return m_exclusiveAccess; }
        }
        #endregion

        #region private member
        private const String Name = "MTDeviceManger";

        /// <summary>
        /// Created on the first Instance() call and reused by every later call.
        /// </summary>
        private static ObtaNor m_instance = null;

        private bool m_isDeviceDetected;

        private bool m_exclusiveAccess = false;
        /// <summary>
        /// Filled by reference when FindTheHid registers for notifications. ManagerClose and
        /// DeviceHasChanged pass it back to stop receiving them.
        /// </summary>
        private IntPtr m_deviceNotificationHandle;

        /// <summary>
        /// Created in the constructor, so it is present from the start. CreateOrResetDevice changes
        /// its type in place instead of replacing it.
        /// </summary>
        private MTDevice m_currentDevice;
        #endregion

        /*
         *  constructor
         */
        #region public function
        protected ObtaNor()
        {
            m_currentDevice = new MTDevice(DeviceType.UNKNOWN);
        }
        public static ObtaNor Instance()
        {
            if (m_instance == null)
            {
                m_instance = new ObtaNor();
            }
            return m_instance;
        }

        /// <summary>
        /// StopReceivingDeviceNotifications is called even if FindTheHid never registered, in which
        /// case the stored handle is still IntPtr.Zero.
        /// </summary>
        public void ManagerClose()
        {
            if (m_currentDevice != null)
            {
                m_currentDevice.DeviceClose();
            }
            DeviceManagement.StopReceivingDeviceNotifications(m_deviceNotificationHandle);
        }

        /// <summary>
        /// Returns true when a HID whose attributes match both IDs is found. If an exception
        /// occurs, it shows a message box and returns false.
        /// </summary>
        public bool FindTheHid(IntPtr frmHandle, Int16 productId, Int16 vendorId)
        {
            bool deviceFound = false;
            // FindDeviceFromGuid receives this array by reference and fills in the device paths.
            String[] devicePathName = new String[128];
            Guid hidGuid;
            Int32 currentHidIndex;
            bool success;
            String deviceName = String.Empty;

            FileIOApiDeclarations.SECURITY_ATTRIBUTES secAttrs = new FileIOApiDeclarations.SECURITY_ATTRIBUTES();
            
            bool registered = false;

            try
            {
                //prepare API call
                hidGuid = Guid.Empty;
                // Cleared first so that a failed search leaves the device marked as not detected.
                m_isDeviceDetected = false;

                //periparation to API call 
                secAttrs.lpSecurityDescriptor = 0;
                // Convert.ToInt32(true) is 1, so bInheritHandle is set to -1.
                secAttrs.bInheritHandle = Convert.ToInt32(true) - 2;
                secAttrs.nLength = Microsoft.VisualBasic.Strings.Len(secAttrs);

                //get the device guid
                HidApiDeclarations.HidD_GetHidGuid(ref hidGuid);

                //find the device
                deviceFound = DeviceManagement.FindDeviceFromGuid(hidGuid, ref devicePathName);

                // Tries one path per pass, starting at index 0. The loop stops once a match sets
                // m_isDeviceDetected, or when the index reaches the array's length
                // (GetUpperBound(0) + 1, which is 128 for a 128-slot array), so it can visit slots
                // beyond the devices actually found.
                if (deviceFound)
                {
                    currentHidIndex = 0;
                    do
                    {
                        m_currentDevice.PathName = devicePathName[currentHidIndex];
                        // create HID handle.
                        m_currentDevice.CreateHandle(MTDevice.HandleType.hid, ref secAttrs);

                        //check if we really got it
                        if (m_currentDevice.IsHidAvailable)
                        {
                            // set the size of deviceAttrbute
                            m_currentDevice.SetDeviceAttributeSize();
                            // A local struct is needed because DeviceAttributes is a property, and
                            // C# cannot pass a property as a ref argument.
                            HidApiDeclarations.HIDD_ATTRIBUTES deviceAttributesTmp = new HidApiDeclarations.HIDD_ATTRIBUTES();

                            //Get the HID's attribute
                            success = HidApiDeclarations.HidD_GetAttributes(m_currentDevice.HidHandle, ref deviceAttributesTmp);

                            // Stored even when HidD_GetAttributes fails, so DeviceAttributes then
                            // holds the zeroed struct.
                            m_currentDevice.DeviceAttributes = deviceAttributesTmp;
                            if (success)
                            {
                                //filter the HID based on our constructor
                                if (m_currentDevice.DeviceAttributes.VendorID == vendorId && m_currentDevice.DeviceAttributes.ProductID == productId)
                                {

                                    // The hid handle stays open for the chosen device, and setting
                                    // the flag ends the loop after this pass.
                                    m_isDeviceDetected = true;
                                    //save the device path for late reference
                                    m_currentDevice.PathName = devicePathName[currentHidIndex];
                                }
                                else
                                {
                                    // On an ID mismatch the handle is closed, and the next pass
                                    // overwrites PathName with the next path.
                                    m_isDeviceDetected = false;
                                    //close the device handle and look at the next index
                                    success = FileIOApiDeclarations.CloseHandle(m_currentDevice.HidHandle);
                                }
                            }
                            else
                            {
                                m_isDeviceDetected = false;
                                // close the device then start from the begining
                                // device may be ejected from docking station.
                                success = FileIOApiDeclarations.CloseHandle(m_currentDevice.HidHandle);
                            }
                         }
                        currentHidIndex = currentHidIndex + 1;

                    }
                    while (m_isDeviceDetected == false && currentHidIndex != devicePathName.GetUpperBound(0) + 1);
                }

                //register to receive device notifications
                if (m_isDeviceDetected)
                {
                    // Registration uses the matched path and the window handle passed in. The
                    // returned handle is kept for the later stop calls.
                    registered = DeviceManagement.RegisterForDeviceNotifications(m_currentDevice.PathName, frmHandle, hidGuid, ref m_deviceNotificationHandle);
                    // Capabilities are read whether or not registration succeeded.
                    m_currentDevice.SetHidCapabilites();

                    // If registration fails, no read or write handles are opened, but the method
                    // still returns true because a device was detected.
                    if (registered)
                    {
                        m_currentDevice.GetBufferSize();
                        m_currentDevice.CreateHandle(MTDevice.HandleType.read, ref secAttrs);
                        // If the read handle is unavailable, the method sets the exclusive-access
                        // flag and skips both the write handle and the flush.
                        if (!m_currentDevice.IsReadHandleAvailable)
                        {
                            m_exclusiveAccess = true;
                        }
                        else
                        {
                            m_currentDevice.CreateHandle(MTDevice.HandleType.write,ref secAttrs);
                            // The queue is flushed only after both the read and write handles
                            // exist.
                            m_currentDevice.HidFlushQueue();
                        }
                    }

                }
                return m_isDeviceDetected;
            }
            catch (Exception e)
            {
                ErrorExceptions.HandleException(MethodBase.GetCurrentMethod().ReflectedType.Name, e);
            }
            // Reached only after the catch block has shown the exception.
            return false;
        }


        /// <summary>
        /// This wrapper and the ones that follow pass straight through to m_currentDevice without
        /// checks. SendandReadNew uses the WritingOutputNew and ReadingInputNew pair.
        /// </summary>
        public bool WritingOutputNew(String outString)
        {         
            return m_currentDevice.WritingOutputNew(outString);
        }

        public void ExchangeInputAndOutputReports(ref String outString)
        {
            m_currentDevice.ExchangeInputAndOutputReports(ref outString);
        }

        public void ReadingInput( ref String outString)
        {

            m_currentDevice.ReadingInput( ref outString);
        }
        public void ReadingInputNew(ref String outString)
        {

            m_currentDevice.ReadingInputNew(ref outString);
        }


        public void ExchangeInputAndOutputReports_1(String commandText, ref int counter, ref bool btnEnable, ref String displayString)
        {
            m_currentDevice.ExchangeInputAndOutputReports_1(commandText, ref counter, ref btnEnable, ref displayString);
        }

        public void WritingOutput(ref String outString)
        {
            m_currentDevice.WritingOutput(ref outString);
        }

        /// <summary>
        /// Delays come from substring tests in a fixed order, so the first match sets the wait.
        /// "S02" or "S04" waits 5000 ms, "S03" waits 1000 ms, "S0E" waits 500 ms, and any other
        /// command containing "S" waits 100 ms. A command with no "S" gets no wait from this chain.
        /// </summary>
        public void SendandReadNew(String cmd, ref String lastStr)
        {            
            WritingOutputNew(cmd);
            if (cmd.Contains("S02") || cmd.Contains("S04"))
            {
                System.Threading.Thread.Sleep(5000);
            }
            else if (cmd.Contains("S03"))
            {
                System.Threading.Thread.Sleep(1000);
            }
            else if (cmd.Contains("S0E"))
            {
                System.Threading.Thread.Sleep(500);
            }          
            else if (cmd.Contains("S"))
            {
                System.Threading.Thread.Sleep(100);
            }

            // This is a separate test, so its 1000 ms adds to any wait above. A command with "R*A"
            // but no "S" waits only this 1000 ms.
            if (cmd.Contains("R*A") || cmd.Contains("R*C"))
            {
                System.Threading.Thread.Sleep(1000);
            }
            // The reply overwrites lastStr. Any reply that arrives before the wait ends is read
            // only after the full wait.
            ReadingInputNew(ref lastStr);  
		            
        }

        /// <summary>
        /// Makes up to 5 send attempts. A reply must be at least 2 characters long and contain
        /// "OK". When correctStr is "OK", that is enough; otherwise the value is read back with
        /// getcmd. errorMsg ends up holding the last reply seen, from either the send or the
        /// readback.
        /// </summary>
        public bool SendParameterNew(String sendCmd, String getcmd, String correctStr, ref String errorMsg)
        {
            const int RETRYTIME = 5;

            bool success = false;

            int counter = 0;

            while (counter < RETRYTIME)
            {
                SendandReadNew(sendCmd, ref errorMsg);
                if (errorMsg.Length >= 2)
                {
                    if (errorMsg.Contains("OK"))
                    {
                        if (correctStr == "OK")
                        {
                            success = true;
                            break;
                        }
                        // Each readback can itself make 5 reads with 200 ms pauses, so the worst
                        // case is 5 sends, each followed by 5 reads.
                        if (CheckParameterNew(getcmd, correctStr, ref errorMsg))
                        {
                            // Setting the counter to RETRYTIME ends the loop, just as the break
                            // above does.
                            counter = RETRYTIME;
                            success = true;
                        }
                        else
                        {
                            counter++;
                        }
                    }
                    else
                    {
                        counter++;
                        continue;
                    }

                }
                else
                {
                    counter++;
                }
            }
            return success;            

        }

        /// <summary>
        /// Makes up to 3 attempts while the counter runs from 0 to 2. Success needs a reply whose
        /// first 6 characters equal cmd + "=", which can only happen when cmd is 5 characters long.
        /// For example, "R0300" expects a reply beginning "R0300=". lastStr keeps the last reply.
        /// </summary>
        public bool GetParameterNew(String cmd, ref String lastStr)
        {
            const int RETRYTIME = 3;
            const int WAIT = 25;
            String lastStrTmp;
            bool success = true;
            byte counter = 0;


            lastStrTmp = cmd + "=";

            while (counter <= 2)
            {
                SendandReadNew(cmd, ref lastStr);

                if (lastStr.Length >= 6)
                {
                    if (lastStr.Substring(0, 6) == lastStrTmp)
                    {
                        // RETRYTIME is 3, so assigning it pushes the counter past 2 and exits with
                        // success still true.
                        counter = RETRYTIME;
                    }
                    else
                    {
                        counter++;
                        System.Threading.Thread.Sleep(WAIT);
                        // Success becomes false only after the third miss. Each miss pauses 25 ms
                        // before the next try.
                        if (counter == 3)
                        {
                            success = false;
                        }

                    }
                }
                else
                {
                    counter++;
                    System.Threading.Thread.Sleep(WAIT);
                    if (counter == 3)
                    {
                        success = false;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Repeats the read command up to 5 times. It succeeds when a reply is at least 6
        /// characters long and contains correctStr anywhere in it, and it pauses 200 ms after each
        /// miss.
        /// </summary>
        private bool CheckParameterNew(String cmd, String correctStr, ref String lastStr)
        {
            const int RETRYTIME = 5;
            const int WAIT = 200;

            bool success = false;
            byte counter = 0;


            while (counter < RETRYTIME)
            {
                SendandReadNew(cmd, ref lastStr);

                if (lastStr.Length >= 6)
                {
                    if (lastStr.Contains(correctStr))
                    {
                        success = true;
                        counter = RETRYTIME; //break while loop
                    }
                    else
                    {
                        counter++;
                        System.Threading.Thread.Sleep(WAIT);
                        if (counter == RETRYTIME) // if it fails
                        {
                            success = false;
                        }

                    }
                }
                else
                {
                    counter++;
                    System.Threading.Thread.Sleep(WAIT);
                    if (counter == RETRYTIME)
                    {
                        success = false;
                    }
                }
            }

            return success;

        }

        #endregion

        #region private function


        /// <summary>
        /// Stops the notification registration only if a device was marked as detected, and then
        /// clears the flag. The handles on m_currentDevice are left open here.
        /// </summary>
        private void DeviceHasChanged()
        {
            try
            {
                if (IsDeviceDetected == true)
                {
                    // The device was connected, is still connected, but may have been removed and reinserted
                    //   (all in less than DBT_DEVICEARRIVAL).  Because of this, close any existing open handles.
                    DeviceManagement.StopReceivingDeviceNotifications(m_deviceNotificationHandle);
               }

                //
                //    Reset these flags to start as if a device had not been detected.
                //
                IsDeviceDetected = false;

            }
            catch (Exception e)
            {
                ErrorExceptions.HandleException(MethodBase.GetCurrentMethod().ReflectedType.Name, e);
            }
        }


        /// <summary>
        /// Each call resets Constants.bM200orM300 to false and starts isM300 as true. A null, empty
        /// or non-"M-T" string returns early with isM300 still true and the device type unchanged.
        /// Otherwise the part number picks the device type and Constants.iM300PartNumberIndex:
        /// "1554"/"1555" give M200_1CH with index 0/2, "1556"/"1557" give M200_2CH with index 1/3,
        /// "0748" gives Flow_1CH with 4, and "0749" gives Flow_4CH with 5. Any other part number
        /// gives UNKNOWN and isM300 false.
        /// </summary>
        public void CheckPartNumber(String pnString,ref bool isM300)
        {
            Constants.bM200orM300 = false;
            isM300 = true;
            if (String.IsNullOrEmpty(pnString)){
                return;
            }
            if (!pnString.Contains("M-T"))
            {
                return;
            }
            if (pnString.Contains("1554") || pnString.Contains("1555"))
            {
                // The version text runs from "V_" up to, but not including, "S/N": with "V_" at
                // index 10 and "S/N" at 20, it is the 10 characters starting at "V_". If either
                // marker is missing, or "S/N" comes first, Substring gets a negative value and
                // throws ArgumentOutOfRangeException, which this method does not catch.
                int vindex = pnString.IndexOf("V_");
                int sindex = pnString.IndexOf("S/N");

                String verstring = pnString.Substring(vindex, (sindex - vindex));
                if (Utils.isM200(verstring))
                {
                    CreateOrResetDevice(DeviceType.M200_1CH);
                    if (pnString.Contains("1554"))
                    {
                        Constants.iM300PartNumberIndex = 0;
                    }
                    else
                    {
                        Constants.iM300PartNumberIndex = 2;
                    }
                }
                else
                {
                    // When the version check fails, the device type is left unchanged, isM300
                    // becomes false, and a message box is shown.
                    isM300 = false;
                    MessageBox.Show(Properties.Resources.DoNotSupportM200Easy, Properties.Resources.ErrorTitle);
                }
            }
            else if (pnString.Contains("1556") || pnString.Contains("1557"))
            {
                int vindex = pnString.IndexOf("V_");
                int sindex = pnString.IndexOf("S/N");

                String verstring = pnString.Substring(vindex, (sindex - vindex));
                if (Utils.isM200(verstring))
                {
                    CreateOrResetDevice(DeviceType.M200_2CH);
                    if (pnString.Contains("1556"))
                    {
                        Constants.iM300PartNumberIndex = 1;
                    }
                    else
                    {
                        Constants.iM300PartNumberIndex = 3;
                    }
                }
                else
                {
                    isM300 = false;
                    MessageBox.Show(Properties.Resources.DoNotSupportM200Easy, Properties.Resources.ErrorTitle);
                }
            }
            else if (pnString.Contains("0748"))
            {
                // The Flow part numbers are accepted without any version check.
                CreateOrResetDevice(DeviceType.M200Flow_1CH);
                Constants.iM300PartNumberIndex = 4;
            }

            else if (pnString.Contains("0749"))
            {
                CreateOrResetDevice(DeviceType.M200Flow_4CH);
                Constants.iM300PartNumberIndex = 5;
            }
            else
            {
                isM300 = false;
                CreateOrResetDevice(DeviceType.UNKNOWN);
            }


        }

        /// <summary>
        /// Keeps the existing MTDevice and changes only its type, so a path and handles opened by
        /// FindTheHid stay in place. A new object is created only when none exists.
        /// </summary>
        private void CreateOrResetDevice(DeviceType dt)
        {

            if (m_currentDevice == null)
            {
                m_currentDevice = new MTDevice(dt);
            }
            else
            {
                m_currentDevice.DeviceType = dt;
            }

        }


        #endregion

    }
}
