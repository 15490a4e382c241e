/*
 * Loads a saved instrument configuration into this form's setting fields and screen controls, and
 * handles the toolbar buttons. ReadDatFile reads the file one value at a time, in a fixed order.
 * How many values it reads per section depends on which device is connected, so the file must have
 * been written for the same instrument type and in the same order. The toolbar handlers do nothing
 * while the background send worker is busy or a load or send is running. WndProc passes
 * device-change notifications to OnDeviceChange.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;

using M200_DRALAVO.Errors;

namespace M200_DRALAVO
{
    public partial class M200_Config : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Limits a settings file to simple value types while it is read.
        /// </summary>
        private sealed class DatFileBinder : SerializationBinder
        {
            /// <summary>
            /// Runs for every type the formatter meets in the stream. It resolves the type with
            /// throwOnError false, so an unknown name gives null and is rejected below rather than
            /// failing inside Type.GetType.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // Only primitives (int, double, byte, bool and the like), enums, string and
                // decimal are accepted. Any class, array or collection, or an unresolved name,
                // fails the whole read.
                if (type == null || !(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)))
                {
                    // The SerializationException surfaces from the Deserialize call that met the
                    // type, so the read stops part way through.
                    throw new SerializationException("Unexpected type in settings file: " + typeName);
                }
                return type;
            }
        }

        /// <summary>
        /// Reads in all instrument settings from a valid .dat file.
        /// Will read in both Flow and DRALAVO configurations.
        /// </summary>
        /// <param name="input">A valid .dat file.</param>
        private void ReadDatFile(ref FileStream input)
        {
            // Each Deserialize call returns the next top-level value in the stream. The settings
            // are therefore consumed strictly in file order, and adding, removing or reordering a
            // read shifts every later value into the wrong field.
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new DatFileBinder();

            // In the loops below, j is an inclusive upper index, so j = 3 means four passes (0 to
            // 3) and j = 0 means a single pass.
            short i = 0;
            byte j = 0;
            int iReadInDeviceType = 0;
            // Reset first so a caller can read the flag after this method returns; it becomes true
            // only on the device-type mismatch below.
            bReadFileError = false;

            // The first value in the file is the device type code. It is compared to the connected
            // device before anything else is read.
            iReadInDeviceType = Convert.ToInt32(bf.Deserialize(input));

            // Return if this file doesn't match this instrument.
            if (iReadInDeviceType != (int)m_deviceManager.CurrentDeviceType)
            {
                // On a mismatch the stream is closed and the screen is left untouched, because
                // ClearControl has not run yet.
                bReadFileError = true;
                input.Close();
                return;
            }

            // The file is for this instrument: only now are the screen's values cleared.
            ClearControl();

            // Read units from file. Units are not used.
            Convert.ToString(bf.Deserialize(input));

            // Read serial number from file.
            string sSN = Convert.ToString(bf.Deserialize(input));

            // Read part number from file.
            string sPN = Convert.ToString(bf.Deserialize(input));

            // Flow instruments and the other instruments store different sections in different
            // orders, so each branch must mirror the layout that was written for that family.
            if (m_deviceManager.IsM200Flow)
            {
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    // A 4-channel flow device reads channel setup for indexes 0 to 3. A 2-channel
                    // device reads only index 0.
                    j = 3;
                }
                else // 2 chanel
                {
                    j = 0;
                }

                // Read Flow Meter Main Menu Channel Setup Parameters
                for (i = 0; i <= j; i++)
                {
                    // Each pass reads twenty values for one channel, including six K/F pairs. For
                    // a 4-channel device that is 4 × 20 = 80 values before the measurement section
                    // starts.
                    iSensorType[i] = Convert.ToInt32(bf.Deserialize(input));
                    dCellMultiplier[i] = Convert.ToDouble(bf.Deserialize(input));
                    dCellAdder[i] = Convert.ToDouble(bf.Deserialize(input));
                    bExtResetType[i] = Convert.ToByte(bf.Deserialize(input));
                    bExtReset[i] = Convert.ToByte(bf.Deserialize(input));
                    dPipeIDUnit[i] = Convert.ToByte(bf.Deserialize(input));
                    dPipeID[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowType2M[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK1[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF1[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK2[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF2[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK3[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF3[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK4[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF4[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK5[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF5[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowK6[i] = Convert.ToDouble(bf.Deserialize(input));
                    dFlowF6[i] = Convert.ToDouble(bf.Deserialize(input));
                }

                // Display Flow Meter Main Menu Channel Setup Parameters
                DisplayFlowMeterChannelSetup();

                // Measurement setup for a 4-channel flow device covers eight measurement slots (0
                // to 7), each with four values.
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    j = 7;

                    // Read Flow Meter Main Menu Measurement Setup Parameters
                    for (i = 0; i <= j; i++)
                    {
                        iModes[i] = Convert.ToInt32(bf.Deserialize(input));
                        iRanges[i] = Convert.ToInt32(bf.Deserialize(input));
                        iAvgMode[i] = Convert.ToInt32(bf.Deserialize(input));
                        iDisplayResolution[i] = Convert.ToByte(bf.Deserialize(input));
                    }
                }
                else // 2 chanel
                {
                    // The 2-channel layout stores only the odd slots. The loop steps i = 1, 3, 5,
                    // 7, giving four slots, and leaves the even indexes as ClearControl left them.
                    j = 7;

                    // Read Flow Meter Main Menu Measurement Setup Parameters
                    for (i = 1; i <= j; i += 2)
                    {
                        iModes[i] = Convert.ToInt32(bf.Deserialize(input));
                        iRanges[i] = Convert.ToInt32(bf.Deserialize(input));
                        iAvgMode[i] = Convert.ToInt32(bf.Deserialize(input));
                        iDisplayResolution[i] = Convert.ToByte(bf.Deserialize(input));
                    }
                }

                // Display Flow Meter Main Menu Measurement Setup Parameters
                DisplayFlowMeasurementSetup();

                // Read Flow Meter Main Menu Alarm/Clean Setup Parameters
                iAlarmRelay = Convert.ToByte(bf.Deserialize(input));
                iPowerFailure = Convert.ToByte(bf.Deserialize(input));
                iSoftwareFailure = Convert.ToByte(bf.Deserialize(input));

                // Display Flow Meter Main Menu Alarm/Clean Setup Parameters
                DisplayAlarmCleanSetup();

                // The 4-channel layout stores eight display-on-measurement bytes and four names.
                // The 2-channel layout below stores four bytes and two names.
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    j = 7;

                    // Read Flow Meter Main Menu Display Setup Parameters
                    for (i = 0; i <= j; i++)
                    {
                        iDisplayOnMeasurement[i] = Convert.ToByte(bf.Deserialize(input));
                    }

                    sName = Convert.ToString(bf.Deserialize(input));
                    sName_1 = Convert.ToString(bf.Deserialize(input));
                    sName_2 = Convert.ToString(bf.Deserialize(input));
                    sName_3 = Convert.ToString(bf.Deserialize(input));
                }
                else // 2 chanel
                {
                    j = 3;

                    // Read Flow Meter Main Menu Display Setup Parameters
                    for (i = 0; i <= j; i++)
                    {
                        iDisplayOnMeasurement[i] = Convert.ToByte(bf.Deserialize(input));
                    }

                    sName = Convert.ToString(bf.Deserialize(input));
                    sName_1 = Convert.ToString(bf.Deserialize(input));
                }              


                // Backlight and error-display values follow the names in both flow layouts, so
                // they are read after the branch.
                iBackLihgt = Convert.ToByte(bf.Deserialize(input));
                iErrorDisplay = Convert.ToByte(bf.Deserialize(input));

                // Display Flow Meter Main Menu Display Setup Parameters
                DisplayFlowDisplaySetup();

                // Read Flow Meter Main Menu Hold Setup Parameters
                iCalHold = Convert.ToByte(bf.Deserialize(input));
                iUSB = Convert.ToByte(bf.Deserialize(input));
                iHold = Convert.ToByte(bf.Deserialize(input));
                iDigitalLine1 = Convert.ToByte(bf.Deserialize(input));
                // The second digital line is stored only for 4-channel flow devices. Reading it
                // for a 2-channel file would take the next value, which is the language.
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    iDigitalLine2 = Convert.ToByte(bf.Deserialize(input));
                }

                // Display Flow Meter Main Menu Hold Setup Parameters
                DisplayHoldSetup();

                // Read Flow Meter Main Menu System Setup Parameters

                iLanguage = Convert.ToInt32(bf.Deserialize(input));
                iCalMenuOffOn = Convert.ToByte(bf.Deserialize(input));
                iLockoutStates = Convert.ToByte(bf.Deserialize(input));
                iPassword = Convert.ToInt32(bf.Deserialize(input));
                iPassword_1 = Convert.ToInt32(bf.Deserialize(input));
                bCalKey = Convert.ToByte(bf.Deserialize(input));
                bQuickSetup = Convert.ToByte(bf.Deserialize(input));
                bConfigMenu = Convert.ToByte(bf.Deserialize(input));
                bSystemMenu = Convert.ToByte(bf.Deserialize(input));
                bPIDMenu = Convert.ToByte(bf.Deserialize(input));
                bServiceMenu = Convert.ToByte(bf.Deserialize(input));
                
                // Display Flow Meter Main Menu System Setup Parameters
                DisplaySystemSetup();

				}
            else
            {
                // A 2-channel device reads per-channel sensor setup for indexes 0 and 1. A
                // single-channel device reads only index 0.
                if (m_deviceManager.IsM200_2CH)
                {
                    j = 1;
                }
                else // Single channel temp
                {
                    j = 0;
                }

                // Read DRALAVO measurement type settings
                for (i = 0; i <= j; i++)
                {
                    // Each pass reads nine values, so a 2-channel file holds 18 values here and a
                    // single-channel file holds 9.
                    iSensorType[i] = Convert.ToInt32(bf.Deserialize(input));
                    iSensorTypeNew[i] = Convert.ToInt32(bf.Deserialize(input));
                    iSensorTypeAutoFlag[i] = Convert.ToInt32(bf.Deserialize(input));
                    dCellMultiplier[i] = Convert.ToDouble(bf.Deserialize(input));
                    dCellTempMultipliter[i] = Convert.ToDouble(bf.Deserialize(input));
                    dCellAdder[i] = Convert.ToDouble(bf.Deserialize(input));
                    dCellTempAdder[i] = Convert.ToDouble(bf.Deserialize(input));
                    bManTempState[i] = Convert.ToByte(bf.Deserialize(input));
                    dManTemp[i] = Convert.ToDouble(bf.Deserialize(input));
                }

                // The part and serial numbers read near the top of the file are shown here, after
                // the channel values are loaded.
                DisplayPartNumberSNVersion(sPN, sSN);

                // Display DRALAVO measurement type settings
                DisplayChannelSetup();

                // Read in DRALAVO pH settings.
                if (m_deviceManager.IsM200)
                {
                    for (i = 0; i <= j; i++)
                    {
                        dIP[i] = Convert.ToDouble(bf.Deserialize(input));
                        dSTC[i] = Convert.ToDouble(bf.Deserialize(input));
                        iPHBuffer[i] = Convert.ToByte(bf.Deserialize(input));
                        iPHDrift[i] = Convert.ToByte(bf.Deserialize(input));
                        iPHManualTState[i] = Convert.ToByte(bf.Deserialize(input));
                        dIPManualTemp[i] = Convert.ToDouble(bf.Deserialize(input));
                    }

                    iCalInfoSlope = Convert.ToByte(bf.Deserialize(input));
                    iCalInfoOffset = Convert.ToByte(bf.Deserialize(input));

                    // Display DRALAVO pH settings.
                    DisplayPHSetup();
                }

                // Read DRALAVO D.O. and Salinity Menu Parameters
                if (m_deviceManager.IsM200)
                {
                    for (i = 0; i <= j; i++)
                    {
                        dSalinity[i] = Convert.ToDouble(bf.Deserialize(input));
                        dHumidity[i] = Convert.ToDouble(bf.Deserialize(input));
                        dAtmPressure[i] = Convert.ToDouble(bf.Deserialize(input));
                        dProPressure[i] = Convert.ToDouble(bf.Deserialize(input));
                        iAtmUnit[i] = Convert.ToByte(bf.Deserialize(input));
                        iProUnit[i] = Convert.ToByte(bf.Deserialize(input));
                        iProcCalPressure[i] = Convert.ToByte(bf.Deserialize(input));
                    }

                    //Display DRALAVO D.O. and Salinity Menu Parameters
                    DisplayDOSetup();
                }

                // The measurement menu always has four slots, whatever the channel count, so j is
                // fixed at 3 here.
                j = 3;

                // Read DRALAVO Measurement Menu Parameters
                for (i = 0; i <= j; i++)
                {
                    iMeasurementOnChannel[i] = Convert.ToInt32(bf.Deserialize(input));
                    iModes[i] = Convert.ToInt32(bf.Deserialize(input));
                    iRanges[i] = Convert.ToInt32(bf.Deserialize(input));
                    iCompMode[i] = Convert.ToInt32(bf.Deserialize(input));
                    dCompLinearValue[i] = Convert.ToDouble(bf.Deserialize(input));
                    iAvgMode[i] = Convert.ToInt32(bf.Deserialize(input));
                    iDisplayResolution[i] = Convert.ToByte(bf.Deserialize(input));

                }

                // Display DRALAVO Measurement Menu Parameters
                DisplayMeasurementSetup();

                // Read DRALAVO Alarm/Clean Menu Parameters
                iAlarmRelay = Convert.ToByte(bf.Deserialize(input));
                iPowerFailure = Convert.ToByte(bf.Deserialize(input));
                iSoftwareFailure = Convert.ToByte(bf.Deserialize(input));
                // Unlike the flow layout, this alarm section also carries the clean relay,
                // interval, time, disconnect and cell diagnostics.
                iCleanRelay = Convert.ToByte(bf.Deserialize(input));
                dCleanInterval = Convert.ToDouble(bf.Deserialize(input));
                dCleanTime = Convert.ToDouble(bf.Deserialize(input));
                iChADisconnect = Convert.ToByte(bf.Deserialize(input));
                iChBDisconnect = Convert.ToByte(bf.Deserialize(input));
                iCellOpenFailure = Convert.ToByte(bf.Deserialize(input));
                iCellShortFailure = Convert.ToByte(bf.Deserialize(input));
                iCellDeviation = Convert.ToByte(bf.Deserialize(input));
                // The two diagnostic bytes exist only in IsM200 files. Skipping them for other
                // devices keeps the display section aligned.
                if (m_deviceManager.IsM200)
                {
                    iRgDiagFailure = Convert.ToByte(bf.Deserialize(input));
                    iRrDiagFailure = Convert.ToByte(bf.Deserialize(input));
                }

                // Read DRALAVO Display Menu Parameters
                iDisplayOnMeasurement[0] = Convert.ToByte(bf.Deserialize(input));
                iDisplayOnMeasurement[1] = Convert.ToByte(bf.Deserialize(input));
                iDisplayOnMeasurement[2] = Convert.ToByte(bf.Deserialize(input));
                iDisplayOnMeasurement[3] = Convert.ToByte(bf.Deserialize(input));
                sName = Convert.ToString(bf.Deserialize(input));
                sName_1 = Convert.ToString(bf.Deserialize(input));
                iBackLihgt = Convert.ToByte(bf.Deserialize(input));
                iErrorDisplay = Convert.ToByte(bf.Deserialize(input));

                // Display DRALAVO Display Menu Parameters
                DisplayDisplaySetup();

                // Read DRALAVO Hold Menu Parameters
                iCalHold = Convert.ToByte(bf.Deserialize(input));
                iUSB = Convert.ToByte(bf.Deserialize(input));
                iHold = Convert.ToByte(bf.Deserialize(input));
                iDigitalLine1 = Convert.ToByte(bf.Deserialize(input));
                // Both digital lines are read here, unlike the 2-channel flow layout.
                iDigitalLine2 = Convert.ToByte(bf.Deserialize(input));

                // Display DRALAVO Hold Menu Parameters
                DisplayHoldSetup();

                // Read DRALAVO System Menu Parameters
                iLanguage = Convert.ToInt32(bf.Deserialize(input));
                iCalMenuOffOn = Convert.ToByte(bf.Deserialize(input));
                iLockoutStates = Convert.ToByte(bf.Deserialize(input));
                iPassword = Convert.ToInt32(bf.Deserialize(input));
                iPassword_1 = Convert.ToInt32(bf.Deserialize(input));
                bCalKey = Convert.ToByte(bf.Deserialize(input));
                bQuickSetup = Convert.ToByte(bf.Deserialize(input));
                bConfigMenu = Convert.ToByte(bf.Deserialize(input));
                bSystemMenu = Convert.ToByte(bf.Deserialize(input));
                bPIDMenu = Convert.ToByte(bf.Deserialize(input));
                bServiceMenu = Convert.ToByte(bf.Deserialize(input));

                // Display DRALAVO System Menu Parameters
                DisplaySystemSetup();
            }

            // The sections from here on are shared by both families. Analog outputs come first:
            // four outputs (j = 3) for 4-channel flow or 2-channel devices, otherwise two.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                j = 3;
            }
            else
            {
                j = 1;
            }

            // Read Standard Settings
            for (int k = 0; k <= j; k++)
            {
                // Read Analog Output Setup Main Menu Parameters
                iAoutSignal[k] = Convert.ToInt32(bf.Deserialize(input));
                bAoutErr[k] = Convert.ToByte(bf.Deserialize(input));
                bAoutType[k] = Convert.ToByte(bf.Deserialize(input));
                bAoutRange[k] = Convert.ToByte(bf.Deserialize(input));
                iAoutUnit[k] = Convert.ToInt32(bf.Deserialize(input));
                dAoutMin[k] = Convert.ToDouble(bf.Deserialize(input));
                dAoutMid[k] = Convert.ToDouble(bf.Deserialize(input));
                dAoutMax[k] = Convert.ToDouble(bf.Deserialize(input));
                bAoutDecade[k] = Convert.ToByte(bf.Deserialize(input));
                bAoutHoldType[k] = Convert.ToByte(bf.Deserialize(input));
                dAoutHoldOnFixedValue[k] = Convert.ToDouble(bf.Deserialize(input));
            }

            // Display Analog Output Setup Main Menu Parameters
            DisplayAnalogSetup();

            // Setpoint count by device: eight for 4-channel flow, six for 2-channel, otherwise
            // four. Each setpoint has seven values.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                j = 7;
            }
            else if (m_deviceManager.IsM200_2CH)
            {
                j = 5;
            }
            else
            {
                j = 3;
            }

            // Read Setpoint Setup Main Menu Parameters
            for (int k = 0; k <= j; k++)
            {
                iSpSignal[k] = Convert.ToInt32(bf.Deserialize(input));
                iSpType[k] = Convert.ToInt32(bf.Deserialize(input));
                iSpRelay[k] = Convert.ToInt32(bf.Deserialize(input));
                bSpIgnorOver[k] = Convert.ToByte(bf.Deserialize(input));
                iSpUnit[k] = Convert.ToInt32(bf.Deserialize(input));
                dSpValue[k] = Convert.ToDouble(bf.Deserialize(input));
                dSpValue_2[k] = Convert.ToDouble(bf.Deserialize(input));
            }

            // Display Setpoint Setup Main Menu Parameters
            DisplaySetpointSetup();

            // Relay settings cover two relays when IsM200 is true and four otherwise, with four
            // values per relay.
            if (m_deviceManager.IsM200)
            {
                j = 1;
            }
            else
            {
                j = 3;
            }

            // Read DRALAVO Relay Menu Parameters
            for (int k = 0; k <= j; k++)
            {
                iRDelay[k] = Convert.ToInt32(bf.Deserialize(input));
                iRHyster[k] = Convert.ToDouble(bf.Deserialize(input));
                iRelayHold[k] = Convert.ToInt32(bf.Deserialize(input));
                iRNormal[k] = Convert.ToByte(bf.Deserialize(input));
            }

            // Read DRALAVO PID Setup Menu Parameters
            iPIDAutoOrManual = Convert.ToByte(bf.Deserialize(input));
            iPIDDisplay = Convert.ToByte(bf.Deserialize(input));
            iPIDSig = Convert.ToByte(bf.Deserialize(input));
            dPIDGain = Convert.ToDouble(bf.Deserialize(input));
            dPIDTr = Convert.ToDouble(bf.Deserialize(input));
            dPIDTd = Convert.ToDouble(bf.Deserialize(input));
            iPIDUnit = Convert.ToByte(bf.Deserialize(input));
            dPIDSPValue = Convert.ToDouble(bf.Deserialize(input));
            dPIDDeadBand = Convert.ToDouble(bf.Deserialize(input));
            dPIDPorgLow = Convert.ToDouble(bf.Deserialize(input));
            dPIDPorgHigh = Convert.ToDouble(bf.Deserialize(input));
            dPIDCornerLowx = Convert.ToDouble(bf.Deserialize(input));
            dPIDCornerLowy = Convert.ToDouble(bf.Deserialize(input));
            dPIDCornerHighx = Convert.ToDouble(bf.Deserialize(input));
            dPIDCornerHighy = Convert.ToDouble(bf.Deserialize(input));
            iPIDMode = Convert.ToByte(bf.Deserialize(input));
            iPIDFirstRelay = Convert.ToByte(bf.Deserialize(input));
            iPIDSecondRelay = Convert.ToByte(bf.Deserialize(input));
            iPIDFirstAout = Convert.ToByte(bf.Deserialize(input));
            iPIDSecondAout = Convert.ToByte(bf.Deserialize(input));
            iPIDRelayMode = Convert.ToByte(bf.Deserialize(input));
            iPIDPulseLength = Convert.ToByte(bf.Deserialize(input));
            iPIDPulseFrequency = Convert.ToInt32(bf.Deserialize(input));
            iPIDRelayHold = Convert.ToByte(bf.Deserialize(input));
            iPIDAoutHold = Convert.ToByte(bf.Deserialize(input));

            // The alarm/clean display is refreshed again here, together with the PID and relay
            // displays, after all remaining values are loaded.
            DisplayAlarmCleanSetup();
            DisplayPIDSetup();
            DisplayRelaySetup();

	        // The stream is closed here on the normal path, as it is on the mismatch path above.
	        input.Close();
        }

        #endregion Methods

        #region EventHandlers

        /// <summary>
        /// Handler for the user click the Exit button.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void exitButton_Click(System.Object sender, System.EventArgs e)
        {
            // CancelAsync only requests cancellation. The form closes without waiting for the
            // worker to stop.
            if (BWSendMode.IsBusy)
            {
                BWSendMode.CancelAsync();
            }
            Close();
        }

        /// <summary>
        /// Handler for the user click the About button.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void aboutButton_Click(System.Object sender, System.EventArgs e)
        {
            // The About box is not shown while a send runs or while a load/send is flagged, so
            // nothing opens over a transfer in progress.
            if (BWSendMode.IsBusy)
            {
                return;
            }

            if (bLoadingAndSending)
            {
                return;
            }

            About about_obj = new About();
            // The dialog is shown modally and then disposed, because a form shown with ShowDialog
            // is not disposed when it closes.
            about_obj.ShowDialog();
            about_obj.Dispose();
        }


        /// <summary>
        /// Handler for the user click the Print button.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void printButton_Click(System.Object sender, System.EventArgs e)
        {
            // Unlike the other toolbar buttons, this one tells the user to wait instead of
            // returning silently.
            if (bLoadingAndSending)
            {
                ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_WaitforProgress);
                return;
            }

            try
            {
                // The setup text is built before the preview opens. Any exception from building or
                // previewing is reported with its message appended to the failure text.
                CreateSetupString();

                PPreviewDialog1.Document = PrintDocument1;
                PPreviewDialog1.ShowDialog();
            }
            catch (Exception PrintException)
            {
                ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_PrintFailed + PrintException.Message);
            }
        }

        /// <summary>
        /// Handler for the user click the Get All button.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void getAllButton_Click(System.Object sender, System.EventArgs e)
        {
            if (BWSendMode.IsBusy)
            {
                return;
            }

            // Nothing happens with no detected device or while a load or send is in progress.
            if (!m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }

            // The screen is cleared and the periodic timer is stopped before the read begins. The
            // file-name labels are reset because the values will now come from the device, not
            // from a file.
            ClearControl();
            SystemTimer.Enabled = false;
            getOrsendALL = true;

            labelconfigfilename.Text = M200_DRALAVO.Properties.Resources.ConfigurationFileStr;
            txtfilename.Text = string.Empty;
            flowFNLabel.Text = M200_DRALAVO.Properties.Resources.ConfigurationFileStr;
            flowFileNameLabel.Text = string.Empty;

            if (m_deviceManager.IsM200Flow)
            {
                // Flow devices start the read on tab 4 with the flow channel handler. Other
                // devices start on tab 0 with the channel handler. The handlers are called
                // directly with a new EventArgs, as if their buttons were clicked.
                M200_Tabs.SelectedIndex = 4;
                fchannelget_Click(fchannelget, new System.EventArgs());
            }
            else
            {
                M200_Tabs.SelectedIndex = 0;
                button_ChannelGet_Click(button_ChannelGet, new System.EventArgs());
            }
        }

        /// <summary>
        /// Handler for the user click the Send All button.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void sendAllButton_Click(System.Object sender, System.EventArgs e)
        {
            if (BWSendMode.IsBusy)
            {
                return;
            }

            if (!m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }

            // Cancelling the confirmation changes nothing: the timer stays on and no send starts.
            if (MessageBox.Show(M200_DRALAVO.Properties.Resources.SendConfirmStr, M200_DRALAVO.Properties.Resources.SendAllTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                SystemTimer.Enabled = false;

                if (m_deviceManager.IsM200Flow)
                {
                    M200_Tabs.SelectedIndex = 4;
                    fchannelsend_Click(button_ChannelSend, new System.EventArgs());
                }
                else
                {
                    M200_Tabs.SelectedIndex = 0;
                    button_ChannelSend_Click(button_ChannelSend, new System.EventArgs());
                }
                // Here the flag is set after the channel send handler returns, while Get All sets
                // it before starting its first get.
                getOrsendALL = true;
            }
        }

        /// <summary>
        /// Handler for the user click the company logo.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Required by the event handler.</param>
        private void PictureBox1_Click(System.Object sender, System.EventArgs e)
        {
            // Ignored while the send worker is busy. Otherwise it starts the browser process with
            // a fixed page address.
            if (BWSendMode.IsBusy)
            {
                return;
            }

	        System.Diagnostics.Process.Start("IExplore", "http://www.vendor.example/pro");
        }

        #endregion EventHandlers

        #region ButtonImageFix

        /// <summary>
        /// Masks the password fields and disables the file, transfer, print and reset controls.
        /// </summary>
        private void DisableReadOnlyControls()
        {
            // Both password boxes show asterisks instead of the typed characters.
            masterpass.PasswordChar = '*';
            userpass.PasswordChar = '*';

            // Every file, transfer, print, comment, data-log and reset control listed here is
            // disabled. A control added to the form later stays enabled unless it is added here.
            saveFileButton.Enabled = false;
            readFileButton.Enabled = false;
            sendAllButton.Enabled = false;
            getAllButton.Enabled = false;
            printButton.Enabled = false;

            button_ChannelSend.Enabled = false;
            button_ChannelGet.Enabled = false;

            button_PHSend.Enabled = false;
            button_PHGet.Enabled = false;

            dosend.Enabled = false;
            doget.Enabled = false;

            button_MeasSend.Enabled = false;
            button_MeasGet.Enabled = false;

            button_AlarmSend.Enabled = false;
            button_AlarmGet.Enabled = false;

            syssend.Enabled = false;
            sysget.Enabled = false;

            button_DispSend.Enabled = false;
            button_DispGet.Enabled = false;

            aoutsend.Enabled = false;
            aoutget.Enabled = false;

            SPSend.Enabled = false;
            SPGet.Enabled = false;

            relaysend.Enabled = false;
            relayget.Enabled = false;

            holdsend.Enabled = false;
            holdget.Enabled = false;

            pidsend.Enabled = false;
            pidget.Enabled = false;

            cbSaveComments.Enabled = false;
            datalogButton.Enabled = false;
            SendButton.Enabled = false;
            saveComments.Enabled = false;

            ButSysReset.Enabled = false;
            aoutcalreset.Enabled = false;
            butPrintCal.Enabled = false;
        }

        /// <summary>
        /// Each toolbar button has four image handlers. MouseEnter and MouseUp show the _pressed
        /// image, while MouseDown and MouseLeave show the plain one, so the plain image appears
        /// while the button is held.
        /// </summary>
        private void saveFileButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            saveFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_IN;

        }

        private void saveFileButton_MouseEnter(object sender, EventArgs e)
        {
            saveFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_IN_pressed;

        }

        private void saveFileButton_MouseLeave(object sender, EventArgs e)
        {
            saveFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_IN;

        }

        private void saveFileButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            saveFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_IN_pressed;

        }

        /// <summary>
        /// Same pattern for the read-file button, using the File_OUT images.
        /// </summary>
        private void readFileButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            readFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_OUT;

        }

        private void readFileButton_MouseEnter(object sender, EventArgs e)
        {
            readFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_OUT_pressed;

        }

        private void readFileButton_MouseLeave(object sender, EventArgs e)
        {
            readFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_OUT;

        }

        private void readFileButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            readFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_OUT_pressed;

        }

        /// <summary>
        /// Same pattern for the send-all button, using the M300_IN images.
        /// </summary>
        private void sendAllButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sendAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_IN;

        }

        private void sendAllButton_MouseEnter(object sender, EventArgs e)
        {
            sendAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_IN_pressed;

        }

        private void sendAllButton_MouseLeave(object sender, EventArgs e)
        {
            sendAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_IN;

        }

        private void sendAllButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sendAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_IN_pressed;

        }

        /// <summary>
        /// Same pattern for the get-all button, using the M300_OUT images.
        /// </summary>
        private void getAllButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            getAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_OUT;
        }

        private void getAllButton_MouseEnter(object sender, EventArgs e)
        {
            getAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_OUT_pressed;

        }

        private void getAllButton_MouseLeave(object sender, EventArgs e)
        {
            getAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_OUT;

        }

        private void getAllButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            getAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_OUT_pressed;

        }

        /// <summary>
        /// Same pattern for the print button, using the Printer images.
        /// </summary>
        private void printButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            printButton.Image = global::M200_DRALAVO.Properties.Resources.Printer;

        }

        private void printButton_MouseEnter(object sender, EventArgs e)
        {
            printButton.Image = global::M200_DRALAVO.Properties.Resources.Printer_pressed;

        }

        private void printButton_MouseLeave(object sender, EventArgs e)
        {
            printButton.Image = global::M200_DRALAVO.Properties.Resources.Printer;

        }

        private void printButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            printButton.Image = global::M200_DRALAVO.Properties.Resources.Printer_pressed;

        }

        /// <summary>
        /// Same pattern for the about button, using the INFO images.
        /// </summary>
        private void aboutButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            aboutButton.Image = global::M200_DRALAVO.Properties.Resources.INFO;
        }

        private void aboutButton_MouseEnter(object sender, EventArgs e)
        {
            aboutButton.Image = global::M200_DRALAVO.Properties.Resources.INFO_pressed;

        }

        private void aboutButton_MouseLeave(object sender, EventArgs e)
        {
            aboutButton.Image = global::M200_DRALAVO.Properties.Resources.INFO;

        }

        private void aboutButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            aboutButton.Image = global::M200_DRALAVO.Properties.Resources.INFO_pressed;

        }

        /// <summary>
        /// Same pattern for the exit button, using the Exit images.
        /// </summary>
        private void exitButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            exitButton.Image = global::M200_DRALAVO.Properties.Resources.Exit;

        }

        private void exitButton_MouseEnter(object sender, EventArgs e)
        {
            exitButton.Image = global::M200_DRALAVO.Properties.Resources.Exit_pressed;

        }

        private void exitButton_MouseLeave(object sender, EventArgs e)
        {
            exitButton.Image = global::M200_DRALAVO.Properties.Resources.Exit;

        }

        private void exitButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            exitButton.Image = global::M200_DRALAVO.Properties.Resources.Exit_pressed;

        }
        #endregion

        /// <summary>
        /// This is the Windows WM_DEVICECHANGE message code, which is sent when hardware such as a
        /// USB device is attached or removed.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Method that receives windows USB device notifications.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                // Only device-change messages are routed to OnDeviceChange. All messages,
                // including those, then go to the base handler.
                if (m.Msg == WM_DEVICECHANGE)
                {
                    OnDeviceChange(m);
                }

                base.WndProc(ref m);
            }
            catch (Exception e)
            {
                // An exception is reported with the form name and is not rethrown, so the message
                // loop keeps running. If OnDeviceChange throws, base.WndProc is skipped for that
                // message.
                ErrorExceptions.HandleException(this.Name, e);
            }
        }
    }
}
