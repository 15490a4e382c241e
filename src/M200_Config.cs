/*
 * Runs the configuration form for a USB HID transmitter. It finds the device, identifies it, and
 * lays out the form to match the model. On load, `Startup` looks for the HID using vendor and
 * product IDs typed as hex, then sends "A" up to three times until the reply looks right. It reads
 * the part number, version and serial number from that reply and sets the device type through
 * `CheckPartNumber`, or through `DecideMeterType` when no device is found. The list loaders and
 * tab removal run after `Startup` because they branch on the device type it sets. `OnDeviceChange`
 * repeats the identification after a device change. It accepts the device only when its part
 * number matches the one recorded in `partNumberTemp` or the one shown before the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using M200_DRALAVO.Parameters;
using M200_DRALAVO.Errors;
using M200_DRALAVO.Modules;


namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        #region HID variables
        /// <summary>
        /// Re-identifies the device after a device-change notification and refreshes the part
        /// number, version and serial fields on both the standard and the flow tabs. The reply is
        /// read by position: characters 4 to 11 are the part number, the text from "V_" up to "S/N"
        /// is the version, and everything after "S/N" is the serial number.
        /// </summary>
        internal void OnDeviceChange(Message m)
        {

            // Holds the first 8 characters of the part number shown before the change, so the
            // reconnected device can be accepted if it reports the same part number.
            string previousModelNumber = null;
            // Index of "V_" in the reply, which is where the version text starts.
            int fristPos = 0;
            // Index of "S/N" in the reply; the version ends here and the serial number starts 3
            // characters later.
            int sPos = 0;
            string sVer = null;
            string sSN = null;

            // The request sent to the device and the reply it returns; `SendandReadNew` fills the
            // reply by ref.
            string sendmsg = string.Empty;
            string comeinmsg = string.Empty;

                // The standard tab holds the current part number on M200 models. The length check
                // keeps `Substring(0, 8)` from throwing on shorter text.
                if (m_deviceManager.IsM200)
                {
                    /*Record Part Number*/
                    if (!String.IsNullOrEmpty(txtpartnumber.Text) && txtpartnumber.Text.Length >= 8)
                        previousModelNumber = txtpartnumber.Text.Substring(0, 8);
                }
                else
                {
                    // On other models the flow tab's part-number box is the source.
                    if (!String.IsNullOrEmpty(flowPartNumber.Text))
                        previousModelNumber = flowPartNumber.Text.Substring(0, 8);
                }

                // Both IDs stay 0 if parsing the text boxes fails, because the helper catches its
                // own exceptions.
                short vID = 0, pID = 0;

                // The IDs must be read before `FindTheHid`, which searches using them together
                // with this form's window handle.
                GetVendorAndProductIDsFromTextBoxes(ref vID, ref pID);
                /*
                * Set up the USB Communication
                 */
                m_deviceManager.FindTheHid(this.Handle, pID, vID);

                /* set new model number text*/
                Constants.iMeterModelNumberTemp = Constants.iM300PartNumberIndex;


                // Reinitialize the device if device change event occurs
                byte retry_counter = 0;

                // The device is queried only when the HID search reports a device.
                if (m_deviceManager.IsDeviceDetected)
                {
                    sendmsg = "A";

                    // Makes at most three attempts (counter 0, 1, 2) and waits 50 ms after each
                    // bad reply. Setting the counter to 3 ends the loop on success. If all three
                    // fail, `comeinmsg` keeps the last reply and the checks below decide what
                    // happens.
                    while (retry_counter <=2)
                    {
                        StatusBarPanel1.Text = "Send: " + sendmsg;
                        m_deviceManager.SendandReadNew(sendmsg, ref comeinmsg);
                        // Accepts "M-T" anywhere in the reply, whereas `Startup` requires the
                        // reply to start with it.
                        if (comeinmsg.Contains("M-T"))
                        {
                            retry_counter = 3;
                        }
                        else
                        {
                            retry_counter += 1;
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                    
                    // Clears the "Send:" text shown during the exchange.
                    StatusBarPanel1.Text = "";
                    // Sets `bIsM200` by ref from the reply. The model flags on the device manager
                    // are read after this call.
                    m_deviceManager.CheckPartNumber(comeinmsg, ref bIsM200);
                    

                    // Flow models switch to the flow tab before the fields are filled.
                    if (m_deviceManager.IsM200Flow)
                    {
                        SwithToFlowTab();
                    }

                    // Both markers must be present before the `Substring` calls below can work.
                    fristPos = comeinmsg.IndexOf("V_");

                    sPos = comeinmsg.IndexOf("S/N");

                    // With either marker missing the method returns early. The fields keep their
                    // previous contents and the status bar is not updated.
                    if ((fristPos < 0) || (sPos < 0))
                    {
                        return;
                    }


                    // The device is accepted only if its part number matches `partNumberTemp` (set
                    // by `Startup` or an earlier accepted change) or the part number on screen
                    // before the change. Any other model goes to the mismatch branch.
                    if (bIsM200 && (partNumberTemp == comeinmsg.Substring(4,8) || previousModelNumber == comeinmsg.Substring(4, 8)))        // If M200 part number exists
                    {
                            // Shows the whole identification reply.
                            label_hello.Text = comeinmsg;
                            // Restores the normal pale background (RGB 231, 231, 255), replacing
                            // the red set by an earlier mismatch.
                            txtpartnumber.BackColor = Color.FromArgb(Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(255)));
                            // The displayed part number comes from the `PARTNUMBERTEXT` table at
                            // `iM300PartNumberIndex`, not from the reply text.
                            txtpartnumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];
                            flowPartNumber.BackColor = Color.FromArgb(Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(255)));
                            flowPartNumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex]; 

                            // Example: with "V_" at index 20 and "S/N" at index 28, the version is
                            // the 8 characters from 20 to 27.
                            sVer = comeinmsg.Substring(fristPos, sPos - fristPos);
                            // Continuing the example, the serial starts at index 31. If the
                            // trimmed reply is 40 characters long, the serial is the 9 characters
                            // from 31 to 39.
                            sSN = comeinmsg.Substring(sPos + 3, comeinmsg.Trim().Length - (sPos + 3));
                            
                            txtversion.Text = sVer;
                            txtserialnumber.Text = sSN;
                            flowVersion.Text = sVer;
                            flowSerialNumber.Text = sSN;


                            // Refreshes the model-dependent lists; only the 4-channel flow model
                            // has one here.
                            LoadFormControls();
                            
                            // Records the part number just shown so the next device change is
                            // compared against it.
                            if (m_deviceManager.IsM200)
                            {
                                partNumberTemp = txtpartnumber.Text.Substring(0, 8);
                                StatusBarPanel3.Text = Properties.Resources.M200ConnectedStatus;
                            }
                            else
                            {
                                partNumberTemp = flowPartNumber.Text.Substring(0, 8);
                                StatusBarPanel3.Text = Properties.Resources.M200FlowConnected;
                            }
                    }
                    else // Different metertype detected
                    {
                        // Mismatch: the red background and message mark the wrong model. Clearing
                        // `IsDeviceDetected` makes later checks treat the device as absent.
                        txtpartnumber.BackColor = System.Drawing.Color.Red;
                        m_deviceManager.IsDeviceDetected = false;
                        StatusBarPanel3.Text = Properties.Resources.M200NonConnectedStatus;
                        txtversion.Text = "";
                        txtserialnumber.Text = "";
                        txtpartnumber.Text = "Different Model Transmitter is connected";

                        flowPartNumber.BackColor = System.Drawing.Color.Red;
                        flowVersion.Text = "";
                        flowSerialNumber.Text = "";
                        flowPartNumber.Text = "Different Model Transmitter is connected";
                    }

                }
                else // MACS not detected
                {
                    // No device found: both tabs go back to the normal background with empty
                    // fields, and the status bar shows the not-connected text.
                    txtpartnumber.BackColor = Color.FromArgb(Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(255)));
                    txtpartnumber.Text = "";
                    txtversion.Text = "";
                    txtserialnumber.Text = "";

                    flowPartNumber.BackColor = Color.FromArgb(Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(231)), Convert.ToInt32(Convert.ToByte(255)));
                    flowPartNumber.Text = "";
                    flowVersion.Text = "";
                    flowSerialNumber.Text = "";

                    StatusBarPanel3.Text = Properties.Resources.M200NonConnectedStatus;
                }

            
        }

        /// <summary>
        /// Reads the vendor and product IDs as hexadecimal. The "&amp;h" prefix makes
        /// `Conversion.Val` parse the text as hex, so "04D8" gives 1240. Any exception is reported
        /// through `HandleException` and not rethrown. An ID assigned before the failure keeps its
        /// new value; the other keeps the caller's value.
        /// </summary>
        private void GetVendorAndProductIDsFromTextBoxes(ref short myVendorID, ref short myProductID)
        {
            try
            {
                myVendorID = Convert.ToInt16(Conversion.Val("&h" + txtVendorID.Text));
                myProductID = Convert.ToInt16(Conversion.Val("&h" + txtProductID.Text));
            }
            catch (Exception e)
            {
                ErrorExceptions.HandleException(this.Name, e);
            }
        }
        #endregion

        #region 12Ch Variable Addition
        /// <summary>
        /// `InitializeComponent` must run first because everything after it works with the
        /// designer-created controls.
        /// </summary>
        public M200_Config()
        {
            InitializeComponent();

            // The device manager from `ObtaNor.Instance()` is used by every identification and
            // model check in the form.
            m_deviceManager = ObtaNor.Instance();
            m_errors = new CommunicationErrors();
            m_m200Units = new UnitsMapping();

            // Keeps the status strip 5 pixels narrower than the form.
            StatusStrip1.Width = this.Width - 5;
        }

        /// <summary>
        /// Per-channel parameter caches. Sensor and analog-output values use 4 slots, measurement
        /// and setpoint values use 8, and relay settings use 6.
        /// </summary>
        private byte[] iSensorConnected = new Byte[4];
        private int[] iSensorType = new int[4];
        private int[] iSensorTypeNew = new int[4];
        /// <summary>
        /// `Startup` resets every slot of this array to 0.
        /// </summary>
        private int[] iSensorTypeAutoFlag = new int[4];// "0" for init 
        private int[] iModes = new int[8];
        private int[] iReject = new int[8];
        private int[] iRanges = new int[8];
        private int[] iSpSignal = new int[8];
        private int[] iSpType = new int[8];
        private double[] dSpValue = new double[8];
        private double[] dSpValue_2 = new double[8];
        private int[] iSpUnit = new int[8];
        private Byte[] bSpIgnorOver = new Byte[8];
        private int[] iSpRelay = new int[8];
        /// <summary>
        /// Relay delay, hysteresis, hold and normal-state values, one slot for each of 6 relays.
        /// </summary>
        private int[] iRDelay = new int[6];
        private double[] iRHyster = new double[6];
        private int[] iRelayHold = new int[6];
        private Byte[] iRNormal = new Byte[6];
        /// <summary>
        /// Cell constant and meter calibration values per measurement, 8 slots each.
        /// </summary>
        private double[] dCellConstants = new double[8];
        private double[] dMeterCal = new double[8];
        private double[] dMeterCalLowRange = new double[8];
        private int[] iAvgMode = new int[8];
        private int[] iCompMode = new int[4];
        private double[] dManTemp = new double[4];
        private Byte[] bManTempState = new Byte[4];
        private int[] iAoutSignal = new int[4];
        private double[] dAoutMin = new double[4];
        private double[] dAoutMax = new double[4];
        private double[] dAoutMid = new double[4];
        private double[] dAoutHoldOnFixedValue = new double[4];
        private int[] iAoutUnit = new int[4];
        private double[] dAoutMin_1 = new double[4];
        private double[] dAoutMax_1 = new double[4];
        private Byte[] bAoutErr = new Byte[4];
        private Byte[] bAoutType = new Byte[4];
        private Byte[] bAoutRange = new Byte[4];
        private Byte[] bAoutDecade = new Byte[4];
        private Byte[] bAoutHoldType = new Byte[4];
        private double[] dCompLinearValue = new double[4];
        private double[] dAoutCalOffset = new double[4];
        private double[] dAoutCalSlope = new double[4];
        private double[] dCellMultiplier = new double[4];
        private double[] dCellAdder = new double[4];
        private double[] dCellTempMultipliter = new double[2];
        private double[] dCellTempAdder = new double[2];
        private int[] iMeasurementOnChannel = new int[8];
        private Byte[] iDisplayOnMeasurement = new Byte[8];
        private Byte[] iDisplayResolution = new Byte[8];
        private double[] dIP = new double[4];
        private double[] dSTC = new double[4];
        private double[] dSalinity = new double[4];
        private double[] dHumidity = new double[4];
        private Byte[] iPHBuffer = new Byte[4];
        private Byte[] iPHDrift = new Byte[4];
        private Byte[] iPHManualTState = new Byte[4];
        private double[] dIPManualTemp = new double[4];
        private double[] dAtmPressure = new double[4];
        private double[] dProPressure = new double[4];
        private Byte[] iAtmUnit = new Byte[4];
        private Byte[] iProUnit = new Byte[4];
        private Byte[] iProcCalPressure = new Byte[4];
        private double[] dPipeID = new double[4];
        private Byte[] dPipeIDUnit = new Byte[4];
        private Byte[] bExtReset = new Byte[4];
        private Byte[] bExtResetType = new Byte[4];
                
        /// <summary>
        /// Flow K and F coefficient pairs from 1 to 6, with one slot for each of 4 channels.
        /// </summary>
        private Double[] dFlowK1 = new double[4];
        private Double[] dFlowF1 = new double[4];
        private Double[] dFlowK2 = new double[4];
        private Double[] dFlowF2 = new double[4];
        private Double[] dFlowK3 = new double[4];
        private Double[] dFlowF3 = new double[4];
        private Double[] dFlowK4 = new double[4];
        private Double[] dFlowF4 = new double[4];
        private Double[] dFlowK5 = new double[4];
        private Double[] dFlowF5 = new double[4];
        private Double[] dFlowK6 = new double[4];
        private Double[] dFlowF6 = new double[4];
        private Double[] dFlowType2M = new Double[4];

        
        /// <summary>
        /// Name of the configuration file in use; `Load` clears the matching text box.
        /// </summary>
        public   string   fileName = "";
        public int fileCount = 1;
        /// <summary>
        /// Unit prefix letters, matched by position with `unitValue`. For example, "m" at index 1
        /// pairs with `MILLI`, and the blank at index 2 pairs with 1.
        /// </summary>
        private string[] unit = new string[10] { "u", "m", " ", "K", "M", "n", "k", "Z", "z", "t"};

        /// <summary>
        /// Multipliers for the prefixes in `unit`. Entries 5 to 9 are all 1, so those letters do
        /// not scale a value.
        /// </summary>
        private double[] unitValue = new double[10] { M200Parameters.MICRO, M200Parameters.MILLI, 1, M200Parameters.KILLO, M200Parameters.MEGA, 1, 1, 1, 1, 1 };

        /// <summary>
        /// Status bytes for 7 relays.
        /// </summary>
        private byte[] bRelayStatus = new byte[7];
        #endregion

        #region UfileManager

            #region Function 1

            #region Start up

        /// <summary>
        /// `Load` handler. If the lock status is 1, the read-only controls are disabled first. The
        /// controls are cleared, then `Startup` identifies the device and sets its type, and only
        /// then are the lists loaded, since they depend on that type. With a device present, every
        /// parameter is read through the Get All handler. An exception in this sequence is
        /// reported, and the tab layout below still runs.
        /// </summary>
        private void M200_Config_Load(object sender, EventArgs e)
        {
            if (Constants.LockStatus == 1)
            {
                DisableReadOnlyControls();
            }

            try
            {
                ClearControl();
                // Resets the `getOrsendALL` flag before the Get All handler may run below.
                getOrsendALL = false;
                Startup();
                LoadSensorType();
                LoadChannelMeasurementParameters();
                LoadOthers();

                if (m_deviceManager.IsDeviceDetected)
                {
                    // Calls the Get All button handler directly with null arguments, so it must
                    // not depend on its sender or event arguments.
                    getAllButton_Click(null, null);
                }
            }
            catch (Exception exceptn)
            {
                ErrorExceptions.HandleException(this.Name, exceptn);
            }
            
            // Clears the `bReadFileError` flag.
            bReadFileError = false;

            // Flow models drop the meter setup and measurement tabs, select tab 4 of those left,
            // and load the flow-only lists.
            if (m_deviceManager.IsM200Flow)
            {
                M200_Tabs.TabPages.Remove(Meter_Setup);
                M200_Tabs.TabPages.Remove(Measurements);
                M200_Tabs.SelectedIndex = 4;
                LoadFlowUnits();
                LoadFlowAnalogOutputsControlParameters();
                LoadFlowSetpointsControlParameters();
                LoadFlowAlarmCleanControlParameter();

                // Single-channel flow models disable the reset buttons for channels 2 to 4 and the
                // datalog-type controls.
                if (m_deviceManager.IsM200Flow_1CH)
                {
                    ButCh2FlowReset.Enabled = false;
                    ButCh3FlowReset.Enabled = false;
                    ButCh4FlowReset.Enabled = false;
                    labelFlowdatalogtype.Enabled = false;
                    digitline2.Enabled = false;
                    flowdatalogtype.Enabled = false;
                }
                else
                {
                    ButCh2FlowReset.Enabled = true;
                    ButCh3FlowReset.Enabled = true;
                    ButCh4FlowReset.Enabled = true;
                    labelFlowdatalogtype.Enabled = true;
                    digitline2.Enabled = true;
                }
                // The meter calibration reset is enabled only on flow models.
                metercalreset.Enabled = true;

            }
            else
            {
                // Non-flow models drop the flow and PID tabs. Their second display line is enabled
                // only on the 2-channel M200.
                M200_Tabs.TabPages.Remove(Flow_Parameter);
                M200_Tabs.TabPages.Remove(Flow_Measurements);
                M200_Tabs.TabPages.Remove(tabPID);
                M200_Tabs.SelectedIndex = 0;
                labelFlowdatalogtype.Enabled = false;
                flowdatalogtype.Enabled = false;
                digitline2.Enabled = m_deviceManager.IsM200_2CH;
                metercalreset.Enabled = false;

            }

            // Records the selected tab index after the layout is settled.
            bCurrentTab = Convert.ToByte(M200_Tabs.SelectedIndex);
            txtfilename.Text = "";

            // Resets the connection state for ISM channels A and B.
            ismMeterChAConnected = 0;   //Added for ISM
            ismMeterChBConnected = 0;
        }

        /// <summary>
        /// First identification of the device, run from `Load`. It finds the HID, exchanges "A"
        /// with the device and reads the reply, or falls back to the stored part-number index when
        /// no device is present. Both paths end in `DisableControlsAccordingToModelNumber`.
        /// </summary>
        private void Startup()
        {
            #region Variable Area

            int fristPos = 0;
            int sPos = 0;
            string sVer= null;
            string sSN= null;

            // Sets `ISMForQuadalor` to 1 at the start of identification.
            ISMForQuadalor = 1;

            string sendmsg = string.Empty;
            string comeinmsg = string.Empty;

            labelconfigfilename.Text = Properties.Resources.ConfigurationFileStr;
            flowFNLabel.Text = Properties.Resources.ConfigurationFileStr;

            byte retry_counter = 0;

            /* Init sensortype flag*/
            for (int iInit = 0; iInit < this.iSensorTypeAutoFlag.Length; iInit++)
            {
                // Every automatic sensor-type flag starts at 0.
                this.iSensorTypeAutoFlag[iInit] = 0;
            }

            #endregion

            try
            {


                short vID = 0, pID = 0;

                // IDs that fail to parse stay 0 and are still passed to `FindTheHid`.
                GetVendorAndProductIDsFromTextBoxes(ref vID, ref pID);
                /*
                * Set up the USB Communication for First time
                 */
                m_deviceManager.FindTheHid(this.Handle, pID, vID);

                if (m_deviceManager.IsDeviceDetected)
                {
                    sendmsg = "A";

                    // Same three-attempt loop as in `OnDeviceChange`, with 50 ms between failures.
                    while (retry_counter <= 2)
                    {
                        StatusBarPanel1.Text = "Send: " + sendmsg;
                        m_deviceManager.SendandReadNew(sendmsg, ref comeinmsg);
                        // The reply is accepted only if it starts with "M-T".
                        if (comeinmsg.StartsWith("M-T"))
                        {
                            retry_counter = 3;
                        }
                        else
                        {
                            retry_counter += 1;
                            System.Threading.Thread.Sleep(50);
                        }
                    }

                    // The reply is not checked for "V_" and "S/N" here. If either is missing,
                    // `Substring` throws and the catch below reports it, skipping the rest of
                    // `Startup`, including `DisableControlsAccordingToModelNumber`.
                    fristPos = comeinmsg.IndexOf("V_");
                    sPos = comeinmsg.IndexOf("S/N");
                    sVer = comeinmsg.Substring(fristPos, sPos - fristPos);
                    sSN = comeinmsg.Substring(sPos + 3, comeinmsg.Trim().Length - (sPos + 3));
                    // Records the reply's part number (characters 4 to 11). `OnDeviceChange` later
                    // compares the reconnected device against it.
                    partNumberTemp = comeinmsg.Substring(4, 8);
                    StatusBarPanel1.Text = "";

                    // Sets `bIsM200` and the device-type flags, which every branch after this
                    // reads.
                    m_deviceManager.CheckPartNumber(comeinmsg, ref bIsM200);

                    if (m_deviceManager.IsM200Flow)
                    {
                        SwithToFlowTab();
                    }


                    // Only the tab matching the detected kind, standard or flow, gets the
                    // identification details.
                    if (bIsM200) // If M200 part number exists
                    {
                        label_hello.Text = comeinmsg;
                        if (!m_deviceManager.IsM200Flow)
                        {
                            txtpartnumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];
                            txtversion.Text = sVer;
                            txtserialnumber.Text = sSN;
                            StatusBarPanel3.Text = Properties.Resources.M200ConnectedStatus;
                        }
                        else
                        {
                            flowPartNumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];
                            flowVersion.Text = sVer;
                            flowSerialNumber.Text = sSN;
                            StatusBarPanel3.Text = Properties.Resources.M200FlowConnected;
                        }

                        LoadFormControls();

                    }
                    else  // Different metertype detected
                    {
                        // A different model is treated as not detected, so `Load` skips the Get
                        // All read.
                        m_deviceManager.IsDeviceDetected = false;
                        StatusBarPanel3.Text = Properties.Resources.M200NonConnectedStatus;
                                           
                    }
                }
                else
                {
                    // Without a device, the layout follows the model chosen by the stored
                    // part-number index, so parameters can still be edited offline.
                    DecideMeterType();
                    if (!m_deviceManager.IsM200Flow)
                    {
                        txtpartnumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];
                    }
                    else
                    {
                        flowPartNumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];
                    }

                }
                // Runs after either branch, so the controls match the type set above.
                DisableControlsAccordingToModelNumber();

            }
            catch (Exception exception)
            {
                ErrorExceptions.HandleException(this.Name, exception);
            }
        }

        /// <summary>
        /// Maps the part-number index to a device type. Indexes 0 and 2 are 1-channel M200, 1 and 3
        /// are 2-channel M200, 4 is 1-channel flow and 5 is 4-channel flow. Any other index gives
        /// `UNKNOWN`; for example, index 3 gives `M200_2CH`.
        /// </summary>
        private void DecideMeterType()
        {
            switch (Constants.iM300PartNumberIndex)
            {
                case 0:
                case 2:
                    m_deviceManager.CurrentDeviceType = DeviceType.M200_1CH;
                    break;
                case 1:
                case 3:
                    m_deviceManager.CurrentDeviceType = DeviceType.M200_2CH;
                    break;
                case 4:
                    m_deviceManager.CurrentDeviceType = DeviceType.M200Flow_1CH;
                    break;
                case 5:
                    m_deviceManager.CurrentDeviceType = DeviceType.M200Flow_4CH;
                    break;
                default:
                    m_deviceManager.CurrentDeviceType = DeviceType.UNKNOWN;
                    break;
            }
        }

        /// <summary>
        /// Moves the form to the flow layout. It removes the meter setup and measurement tabs,
        /// selects tab 4 of those left, enables the datalog type with its first entry selected, and
        /// hides the alarm group.
        /// </summary>
        private void SwithToFlowTab()
        {
            M200_Tabs.TabPages.Remove(Meter_Setup);
            M200_Tabs.TabPages.Remove(Measurements);
            M200_Tabs.SelectedIndex = 4;
            flowdatalogtype.Enabled = true;
            alarmgroup.Visible = false;
            flowdatalogtype.SelectedIndex = 0;
        }

        /// <summary>
        /// Disables controls the detected model lacks. It only ever sets `Enabled` to false, so
        /// controls stay disabled until something else enables them. Non-flow models lose the flow
        /// calibration group and setpoints 7 and 8. The 1-channel M200 loses all channel B
        /// controls, analog outputs 3 and 4, and setpoints 5 to 8. M200 models lose relays 3 and 4.
        /// </summary>
        private void DisableControlsAccordingToModelNumber()
        {
            // Flow Master Disable Settings
            if (!m_deviceManager.IsM200Flow_4CH && !m_deviceManager.IsM200Flow_1CH)
            {
                //Flow Master tab grey tab
                groupBoxFlowCalibration.Enabled = false;
                // Flow FM2M4 disable ordered and by logic
                //
                if (!m_deviceManager.IsM200Flow_4CH)
                {
                    sp7sig.Enabled = false;
                    sp8sig.Enabled = false;
                    sp7tp.Enabled = false;
                    sp8tp.Enabled = false;
                    sp7r.Enabled = false;
                    sp8r.Enabled = false;
                    sp7error.Enabled = false;
                    sp8error.Enabled = false;
                    sp7v.Enabled = false;
                    sp8v.Enabled = false;
                    sp7v2.Enabled = false;
                    sp8v2.Enabled = false;
                    sp7_unit.Enabled = false;
                    sp8_unit.Enabled = false;
                }
            }

            // Disable all ChB controls while Macs is M200 1ch version
            if (m_deviceManager.IsM200_1CH)
            {
                // Clears the channel B sensor selection before disabling it, so no sensor type
                // stays shown for a channel the model lacks.
                sensorTypeCHB.SelectedIndex = -1;
                sensorTypeCHB.Enabled = false;

                bcellm.Enabled = false;
                bcella.Enabled = false;
                btempm.Enabled = false;
                btempa.Enabled = false;
                tempSourceB.Enabled = false;
                btemp.Enabled = false;

                ch2ip.Enabled = false;
                ch2stc.Enabled = false;
                phBufferCHB.Enabled = false;
                phDriftCHB.Enabled = false;
                doDriftCHB.Enabled = false;
                fcTempCHB.Enabled = false;

                ch2pht.Enabled = false;
                ch2salinity.Enabled = false;
                ch2humidity.Enabled = false;
                b2tmpressure.Enabled = false;
                batmunit.Enabled = false;
                b4propressure.Enabled = false;
                bprounit.Enabled = false;
                chBprocCalPres.Enabled = false;//chB process calibration pressure

                // Sets every output's channel selector to its first entry before locking it, so a
                // 1-channel model cannot be left pointing at channel B.
                achannel.SelectedIndex = 0;
                bchannel.SelectedIndex = 0;
                cchannel.SelectedIndex = 0;
                dchannel.SelectedIndex = 0;
                achannel.Enabled = false;
                bchannel.Enabled = false;
                cchannel.Enabled = false;
                dchannel.Enabled = false;
                
                a3sig.Enabled = false;  //For 1CH Disable
                a4sig.Enabled = false;
                a3err.Enabled = false;
                a4err.Enabled = false;
                a3type.Enabled = false;
                a4type.Enabled = false;

                a3range.Enabled = false;
                a4range.Enabled = false;
                a3decade.Enabled = false;
                a4decade.Enabled = false;

                a3hold.Enabled = false;
                a4hold.Enabled = false;
                a3_unit.Enabled = false;
                a4_unit.Enabled = false;
                a3fixedvalue.Enabled = false;
                a4fixedvalue.Enabled = false;
                
               
                a3min.Enabled = false;
                a3max.Enabled = false;
                a4min.Enabled = false;
                a4max.Enabled = false;
                a3mid.Enabled = false;
                a4mid.Enabled = false;


                sp5sig.Enabled = false;  //For 1CH Disable
                sp6sig.Enabled = false;
                sp7sig.Enabled = false;
                sp8sig.Enabled = false;
                sp5tp.Enabled = false;
                sp6tp.Enabled = false;
                sp7tp.Enabled = false;
                sp8tp.Enabled = false;
                sp5r.Enabled = false;
                sp6r.Enabled = false;
                sp7r.Enabled = false;
                sp8r.Enabled = false;
                sp5error.Enabled = false;
                sp6error.Enabled = false;
                sp7error.Enabled = false;
                sp8error.Enabled = false;
                sp5v.Enabled = false;
                sp6v.Enabled = false;
                sp7v.Enabled = false;
                sp8v.Enabled = false;
                sp5v2.Enabled = false;
                sp6v2.Enabled = false;
                sp7v2.Enabled = false;
                sp8v2.Enabled = false;
                sp5_unit.Enabled = false;
                sp6_unit.Enabled = false;
                sp7_unit.Enabled = false;
                sp8_unit.Enabled = false;
            }

            if (m_deviceManager.IsM200)
            {
                #region M200 Disable Settings

                    r3delay.Enabled = false;
                    r4delay.Enabled = false;
                    r3h.Enabled = false;
                    r4h.Enabled = false;
                    r3state.Enabled = false;
                    r4state.Enabled = false;
                    r3hold.Enabled = false;
                    r4hold.Enabled = false;

                #endregion
            }


        }

        /// <summary>
        /// Clears both sensor lists before adding, so repeated calls do not duplicate entries.
        /// </summary>
        private void LoadSensorType()
        {
            sensorTypeCHA.Items.Clear();
            sensorTypeCHB.Items.Clear();
            sensorTypeCHA.Items.AddRange(Constants.AllSensorTypes);
            sensorTypeCHB.Items.AddRange(Constants.AllSensorTypes);
        }

        /// <summary>
        /// Fills the fixed option lists. These lists are not cleared first, so each call adds the
        /// entries again.
        /// </summary>
        private void LoadOthers()
        {
            // Load pH Buffer Combobox
            phBufferCHA.Items.AddRange(Constants.pHBuffers);
            phBufferCHB.Items.AddRange(Constants.pHBuffers);

            // Load Slope and Offset According to Channels
            //
            calSlope.Items.AddRange(Constants.CALINFOSLOPE);
            calOffset.Items.AddRange(Constants.CALINFOOFFSET);

            // Load pH drift and DO drift setpoints
            //
            phDriftCHA.Items.AddRange(Constants.AUTOORMANUAL_1);
            phDriftCHB.Items.AddRange(Constants.AUTOORMANUAL_1);
            doDriftCHA.Items.AddRange(Constants.AUTOORMANUAL_1);
            doDriftCHB.Items.AddRange(Constants.AUTOORMANUAL_1);


            // Load Analog Output Parameters
            //
            chAprocCalPres.Items.AddRange(Constants.CALPRESSURE);
            chBprocCalPres.Items.AddRange(Constants.CALPRESSURE);

            cleanrelay.Items.AddRange(Constants.RELAYS);
            alarmrelay.Items.AddRange(Constants.RELAYS);

            // M200 models offer only the first analog output type; other models get the full list.
            if (m_deviceManager.IsM200)
            {
                a1type.Items.Add(Constants.AnalogOutputType[0]);
                a2type.Items.Add(Constants.AnalogOutputType[0]);
                a3type.Items.Add(Constants.AnalogOutputType[0]);
                a4type.Items.Add(Constants.AnalogOutputType[0]);
            }
            else
            {
                a1type.Items.AddRange(Constants.AnalogOutputType);
                a2type.Items.AddRange(Constants.AnalogOutputType);
                a3type.Items.AddRange(Constants.AnalogOutputType);
                a4type.Items.AddRange(Constants.AnalogOutputType);
            }
 
        }

        /// <summary>
        /// Rebuilds the four measurement-mode lists. The 2-channel model lists the display text of
        /// every entry in `Units`. Other models get the subset chosen by `AddUnitsToComboxes` using
        /// `AutoUnits_1CHIndex`.
        /// </summary>
        private void LoadChannelMeasurementParameters()
        {
            amode.Items.Clear();
            bmode.Items.Clear();
            dmode.Items.Clear();
            cmode.Items.Clear();

            List<ComboBox> modesUsed = new List<ComboBox>();
            modesUsed.Add(amode);
            modesUsed.Add(bmode);
            modesUsed.Add(cmode);
            modesUsed.Add(dmode);

            if (m_deviceManager.IsM200_2CH)
            {
                // Each entry's value is an (int, string) pair; only its string is shown.
                foreach (KeyValuePair<int, KeyValuePair<int,string>> kvp in m_m200Units.Units)
	            {
		            amode.Items.Add(kvp.Value.Value);
                    bmode.Items.Add(kvp.Value.Value);
                    cmode.Items.Add(kvp.Value.Value);
                    dmode.Items.Add(kvp.Value.Value);
	            }
            }
            else
            {
                AddUnitsToComboxes(modesUsed, m_m200Units.AutoUnits_1CHIndex);
            }
        }

        /// <summary>
        /// Fills the flow mode lists for the primary and secondary modes of channels A to D.
        /// Single-channel flow offers only the first digital-input reset and fills no reject lists.
        /// </summary>
        private void LoadFlowUnits()
        {
            fapmode.Items.AddRange(Constants.FLOWMODE);
            fbpmode.Items.AddRange(Constants.FLOWMODE);
            fcpmode.Items.AddRange(Constants.FLOWMODE);
            fdpmode.Items.AddRange(Constants.FLOWMODE);
            fasmode.Items.AddRange(Constants.FLOWMODE);
            fbsmode.Items.AddRange(Constants.FLOWMODE);
            fcsmode.Items.AddRange(Constants.FLOWMODE);
            fdsmode.Items.AddRange(Constants.FLOWMODE);
            if (m_deviceManager.IsM200Flow_1CH)
            {
                faexreset.Items.Add(Constants.DI1ORDI2[0]);
                fbexreset.Items.Add(Constants.DI1ORDI2[0]);
                fcexreset.Items.Add(Constants.DI1ORDI2[0]);
                fdexreset.Items.Add(Constants.DI1ORDI2[0]);
            }
            else
            {
                faexreset.Items.AddRange(Constants.DI1ORDI2);
                fbexreset.Items.AddRange(Constants.DI1ORDI2);
                fcexreset.Items.AddRange(Constants.DI1ORDI2);
                fdexreset.Items.AddRange(Constants.DI1ORDI2);
                // Each channel's reject lists get the `FLOWREJECT` entries at the three positions
                // other than its own. A gets 1, 2 and 3; B gets 0, 2 and 3; C gets 0, 1 and 3; D
                // gets 0, 1 and 2.
                fapReject.Items.Add(Constants.FLOWREJECT[1]);
                fasReject.Items.Add(Constants.FLOWREJECT[1]);
                fapReject.Items.Add(Constants.FLOWREJECT[2]);
                fasReject.Items.Add(Constants.FLOWREJECT[2]);
                fapReject.Items.Add(Constants.FLOWREJECT[3]);
                fasReject.Items.Add(Constants.FLOWREJECT[3]);
                fbpReject.Items.Add(Constants.FLOWREJECT[0]);
                fbsReject.Items.Add(Constants.FLOWREJECT[0]);
                fbpReject.Items.Add(Constants.FLOWREJECT[2]);
                fbsReject.Items.Add(Constants.FLOWREJECT[2]);
                fbpReject.Items.Add(Constants.FLOWREJECT[3]);
                fbsReject.Items.Add(Constants.FLOWREJECT[3]);
                fcpReject.Items.Add(Constants.FLOWREJECT[0]);
                fcsReject.Items.Add(Constants.FLOWREJECT[0]);
                fcpReject.Items.Add(Constants.FLOWREJECT[1]);
                fcsReject.Items.Add(Constants.FLOWREJECT[1]);
                fcpReject.Items.Add(Constants.FLOWREJECT[3]);
                fcsReject.Items.Add(Constants.FLOWREJECT[3]);
                fdpReject.Items.Add(Constants.FLOWREJECT[0]);
                fdsReject.Items.Add(Constants.FLOWREJECT[0]);
                fdpReject.Items.Add(Constants.FLOWREJECT[1]);
                fdsReject.Items.Add(Constants.FLOWREJECT[1]);
                fdpReject.Items.Add(Constants.FLOWREJECT[2]);
                fdsReject.Items.Add(Constants.FLOWREJECT[2]);
            }
        }

        /// <summary>
        /// Replaces the analog output type and hold lists with the flow versions. Because the lists
        /// are cleared first, this overrides what `LoadOthers` added, so it must run after it, as
        /// `Load` does.
        /// </summary>
        private void LoadFlowAnalogOutputsControlParameters()
        {
            a1type.Items.Clear();
            a2type.Items.Clear();
            a3type.Items.Clear();
            a4type.Items.Clear();

            //添加Normal、 Bi-linear 、Auto range 、 Logarithm
            a1type.Items.AddRange(new object[] {
            "Normal",
            "Bi-linear",
            "Auto range",
            "Logarithm"});

            a2type.Items.AddRange(new object[] {
            "Normal",
            "Bi-linear",
            "Auto range",
            "Logarithm"});

            a3type.Items.AddRange(new object[] {
            "Normal",
            "Bi-linear",
            "Auto range",
            "Logarithm"});

            a4type.Items.AddRange(new object[] {
            "Normal",
            "Bi-linear",
            "Auto range",
            "Logarithm"});

            a1hold.Items.Clear();
            a2hold.Items.Clear();
            a3hold.Items.Clear();
            a4hold.Items.Clear();

            a1hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value"});

            a2hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value"});

            a3hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value"});

            a4hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value"});

        }

        /// <summary>
        /// Rebuilds the relay list of each of the 8 setpoints: an empty first entry followed by
        /// relays 1 to 4.
        /// </summary>
        private void LoadFlowSetpointsControlParameters()
        {
            sp1r.Items.Clear();
            sp2r.Items.Clear();
            sp3r.Items.Clear();
            sp4r.Items.Clear();
            sp5r.Items.Clear();
            sp6r.Items.Clear();
            sp7r.Items.Clear();
            sp8r.Items.Clear();

            sp1r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp2r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp3r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp4r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp5r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp6r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp7r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
            sp8r.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});

        }

        /// <summary>
        /// Clears and refills the clean and alarm relay lists that `LoadOthers` filled, using an
        /// empty first entry followed by relays 1 to 4.
        /// </summary>
        private void LoadFlowAlarmCleanControlParameter()
        {
            cleanrelay.Items.Clear();
            alarmrelay.Items.Clear();

            cleanrelay.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});

            alarmrelay.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
        }

        /// <summary>
        /// Only the 4-channel flow model gets a PID signal list: an empty entry, then A to D each
        /// in upper and lower case. Other models leave the list untouched.
        /// </summary>
        private void LoadFormControls()
        {
            if (m_deviceManager.IsM200Flow_4CH)
            {
                pidsig.Items.Clear();
                pidsig.Items.AddRange(new object[] {
                "",
                "A",
                "a",
                "B",
                "b",
                "C",
                "c",
                "D",
                "d"});
            }
        }

            #endregion
            #endregion

        #region function 2
            #region Clear Parameters


        
        #endregion  

            #region File name


        #endregion   


            #region UtilityButton


        #endregion

        #region Other Functions
        #endregion
        #endregion

        #endregion

    }
}
