/*
 * Handles the configuration form's closing, tab switching, calibration reset command, and the
 * saving and loading of configuration files. Saving takes one chosen name and writes three files:
 * a binary .dat file built by SaveDatFile as a fixed sequence of BinaryFormatter records, a .txt
 * setup text from sMeterSetup and sMeterSetup_Page2, and a MeterCal.txt text from sMeterCal. The
 * order and count of records in the .dat file depend on the device type flags of m_deviceManager,
 * so anything reading it must take the same branches in the same order. Loading passes the opened
 * stream to ReadDatFile and then puts back the part number, serial number and version that were on
 * screen before the load. Most handlers return at once while the shared BWSendMode background
 * worker is busy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;
using System.Windows.Forms;
using System.IO;
using M200_DRALAVO.Data;

using M200_DRALAVO.Properties;

namespace M200_DRALAVO
{
    public partial class M200_Config : System.Windows.Forms.Form
    {
        #region Functions
        /// <summary>
        /// Asks the user to confirm exit. On OK it requests cancellation of any running background
        /// send and closes the device manager, and the close goes ahead. On Cancel it sets
        /// e.Cancel, so the form stays open and the device manager is left untouched.
        /// </summary>
        private void M300_Config_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(Resources.ExitDRALAVOMsg, Resources.ExitDRALAVOTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (BWSendMode.IsBusy)
                {
                    // CancelAsync only requests cancellation and does not wait for the worker, so
                    // the form can go on closing while the worker is still finishing its current
                    // step.
                    BWSendMode.CancelAsync();
                }

                m_deviceManager.ManagerClose();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after FormClosing has let the close go ahead. Application.Exit then ends the
        /// application's message loop rather than closing just this form.
        /// </summary>
        private void M200_Config_FormClosed(object sender, FormClosedEventArgs e)
        {
            //end the program
            Application.Exit();
        }

        /// <summary>
        /// Keeps flowdatalogtypeSelectedIndex as a byte copy of the combo box index. SelectedIndex
        /// is -1 when nothing is selected, and that case is stored as 0, the same value as the
        /// first item.
        /// </summary>
        private void flowdatalogtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flowdatalogtype.SelectedIndex < 0)
            {
                flowdatalogtypeSelectedIndex = 0;
            }
            else
            {
                flowdatalogtypeSelectedIndex = Convert.ToByte(flowdatalogtype.SelectedIndex);
            }
        }

        /// <summary>
        /// Sends the calibration reset command and then starts the background worker for the
        /// calibration data operation. The guard lines return without doing anything while a send
        /// is running, when bIsM200 is false, when no device is detected, or while
        /// bLoadingAndSending is set. All four checks come before the confirmation box, so the user
        /// is asked only when the command can actually be sent.
        /// </summary>
        private void metercalreset_Click(object sender, EventArgs e)
        {
            if (BWSendMode.IsBusy) return;
            if (bIsM200 == false) return;
            if (m_deviceManager.IsDeviceDetected == false) return;
            if (bLoadingAndSending == true) return;

            if (MessageBox.Show(Resources.SendConfirmStr, Resources.SendAllTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // The whole command text is one entry in the list handed to SendParameterNew; it
                // is passed to the device as written.
                List<string> sCommandList = new List<string>();
                sCommandList.Add("R*C;R*C;OK");
                SendParameterNew(sCommandList);

                // The bar starts empty with a range of 0 to 60 for the operation started below.
                NewProgressBar.Maximum = 60;
                NewProgressBar.Value = 0;

                // Blocks the UI thread for one second between sending the reset and starting the
                // worker, so the form does not respond during that time.
                System.Threading.Thread.Sleep(1000);

                // BWID is set before RunWorkerAsync, so the operation ID is already in place when
                // the shared worker starts.
                BWID = BackWorkOperationID.BWCALDATAGET;

                BWSendMode.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs the 2-second SystemTimer only while the status tab is selected, and clears the
        /// command box on another tab. The tab indices differ by device: flow models use tab 5 for
        /// status and tab 2 for the command box, while other models use tabs 3 and 4. For example,
        /// on a non-flow device, selecting tab 3 enables the timer; switching to tab 4 then
        /// disables it, blanks StatusBarPanel2 and clears command.Text.
        /// </summary>
        private void M200_Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_deviceManager.IsM200Flow)
            {
                if (M200_Tabs.SelectedIndex == 5)//status page
                {
                    SystemTimer.Enabled = true;
                    SystemTimer.Interval = 2000;
                }
                else
                {
                    SystemTimer.Enabled = false;
                    StatusBarPanel2.Text = "";
                }

                if (M200_Tabs.SelectedIndex == 2)
                {
                    command.Text = "";
                }


            }
            else
            {
                if (M200_Tabs.SelectedIndex == 3)//status page
                {
                    SystemTimer.Enabled = true;
                    SystemTimer.Interval = 2000;
                }
                else
                {
                    SystemTimer.Enabled = false;
                    StatusBarPanel2.Text = "";
                }

                if (M200_Tabs.SelectedIndex == 4)
                {
                    command.Text = "";
                }
            }

            // The selected tab is recorded as a byte for every device type, after the timer and
            // text updates above.
            bCurrentTab = (byte)M200_Tabs.SelectedIndex;
        }

        /// <summary>
        /// Saves the current configuration to the chosen file plus two text files next to it. For
        /// example, choosing meter.dat in a folder writes meter.dat, meter.txt and
        /// meterMeterCal.txt in that same folder. The handler returns without writing anything if
        /// the worker is busy or the dialog is cancelled.
        /// </summary>
        private void saveFileButton_Click(object sender, EventArgs e)
        {
            if (BWSendMode.IsBusy) return;

            SaveFileDialog sfd = new SaveFileDialog();

            string sFileName = null;
            string sFileName_MeterSetup = null;
            string sFileName_MeterCal = null;
            int iFind = 0;

            sfd.Filter = Resources.OpenDataFileFilterStr;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            // The chosen file does not have to exist yet, so a new name can be typed in.
            sfd.CheckFileExists = false;

            DialogResult drSaveFile = sfd.ShowDialog();
            if (drSaveFile == DialogResult.Cancel)//cancel
            {
                return;
            }

            sFileName = sfd.FileName;

            // The two text file names are built from the text before the last dot, so the
            // extension chosen in the dialog is replaced: meter.dat gives meter.txt and
            // meterMeterCal.txt.
            iFind = sFileName.LastIndexOf(".");
            sFileName_MeterSetup = sFileName.Substring(0, iFind) + ".txt";
            sFileName_MeterCal = sFileName.Substring(0, iFind) + "MeterCal.txt";

            if (sFileName != null)
            {
                FileStream fsMeterSetup = null;
                StreamWriter swMeterSetup = null;
                FileStream fsMeterCal = null;
                StreamWriter swMeterCal = null;

                // The files are written in order: the .dat file, then the setup text, then the
                // calibration text. An exception from any step stops the remaining steps and shows
                // one write-error box. Files written before the failure stay on disk.
                try
                {
                    // write the saving data file
                    SaveDatFile(sFileName);

                    // The labels are updated right after the .dat file is written and before the
                    // text files, so they show the saved state even if a text file then fails.
                    labelconfigfilename.Text = Resources.FileSaveStr;
                    flowFNLabel.Text = Resources.FileSaveStr;

                    // Only the part after the last backslash is shown in the label, and the full
                    // path goes into its tooltip. Which label is used depends on whether the
                    // device is a 1- or 4-channel flow model.
                    iFind = sFileName.LastIndexOf("\\");
                    if (m_deviceManager.IsM200Flow_1CH || m_deviceManager.IsM200Flow_4CH)
                    {
                        flowFileNameLabel.Text = sFileName.Substring(iFind + 1);
                        ToolTip1.SetToolTip(flowFileNameLabel, sFileName);
                    }
                    else
                    {
                        txtfilename.Text = sFileName.Substring(iFind + 1);
                        ToolTip1.SetToolTip(txtfilename, sFileName);
                    }

                    //write MeterSetup file
                    string sSerialTemp;

                    fsMeterSetup = new FileStream(sFileName_MeterSetup, FileMode.Create);
                    swMeterSetup = new StreamWriter(fsMeterSetup);

                    // CreateSetupString is called before sMeterSetup and sMeterSetup_Page2 are
                    // read, and the two are written one after the other as a single text.
                    CreateSetupString();

                    sSerialTemp = sMeterSetup + sMeterSetup_Page2;
                    swMeterSetup.Write(sSerialTemp);

                    //write MeterCal file
                    fsMeterCal = new FileStream(sFileName_MeterCal, FileMode.Create);
                    swMeterCal = new StreamWriter(fsMeterCal);

                    // CreateMeterCalString is called before sMeterCal is read and written.
                    CreateMeterCalString();
                    swMeterCal.Write(sMeterCal);
                }
                catch (Exception)
                {
                    ShowOKErrorMsgBox(Resources.Error_WriteFile);
                }
                finally
                {
                    // Each StreamWriter is closed before its FileStream. Closing the writer
                    // flushes its buffered text into the stream and also closes that stream, so
                    // the later FileStream.Close calls find it already closed. Each null check
                    // skips a stream or writer that was never created because an earlier step
                    // failed.
                    if (swMeterSetup != null)
                    {
                        swMeterSetup.Close();
                    }

                    if (fsMeterSetup != null)
                    {
                        fsMeterSetup.Close();
                    }

                    if (swMeterCal != null)
                    {
                        swMeterCal.Close();
                    }

                    if (fsMeterCal != null)
                    {
                        fsMeterCal.Close();
                    }
                }
            }
            else
            {
                ShowOKErrorMsgBox(Resources.Error_InvalidFileName);
            }
        }

        /// <summary>
        /// Writes the .dat file as a flat sequence of separately serialized objects, with no field
        /// names or count headers. The position of each value is fixed only by the order of the
        /// calls and by the loop bounds chosen from the device flags. The records go in this order:
        /// device type, three identity strings, a flow or non-flow body, then analog outputs,
        /// setpoints, relays and PID values shared by both bodies. Each Check...SetupData call
        /// comes just before the values of its group are written. Changing the order, count or type
        /// of any record changes how existing files line up when read.
        /// </summary>
        private void SaveDatFile(string fileName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            //write .dat file
            FileStream f = null;

            Int16 iLoop = 0;
            byte bSensorNumber = 0;

            // FileMode.Create replaces any existing file with the same name. Exceptions are not
            // caught in this method; they reach saveFileButton_Click's catch, which shows the
            // write error.
            f = new FileStream(fileName, FileMode.Create, FileAccess.Write);

            // The device type is always the first record, ahead of every branch-dependent record.
            formatter.Serialize(f, m_deviceManager.CurrentDeviceType);

            // IsM200 decides which set of text boxes supplies the part number, serial number and
            // version. Both branches write exactly three strings.
            if (m_deviceManager.IsM200)
            {
                formatter.Serialize(f, txtpartnumber.Text);
                formatter.Serialize(f, txtserialnumber.Text);
                formatter.Serialize(f, txtversion.Text);
            }
            else
            {
                formatter.Serialize(f, flowPartNumber.Text);
                formatter.Serialize(f, flowSerialNumber.Text);
                formatter.Serialize(f, flowVersion.Text);
            }

            if (m_deviceManager.IsM200Flow)
            {
                CheckFlowChannelSetupData();

                CheckFlowKF();

                // bSensorNumber is an inclusive upper bound in every loop here. A value of 3 gives
                // four passes (indices 0 to 3) for the 4-channel model, and 0 gives one pass for a
                // single channel.
                if (m_deviceManager.IsM200Flow_4CH)//Flow
                {
                    bSensorNumber = 3;
                }
                else
                {// single Channel
                    bSensorNumber = 0;
                }

                // Each pass writes 20 records for one sensor: type, cell multiplier and adder, two
                // external reset values, pipe ID unit and value, dFlowType2M, then six K/F pairs
                // in the order K1, F1 through K6, F6.
                for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)//Flow
                {
                    formatter.Serialize(f, iSensorType[iLoop]);
                    formatter.Serialize(f, dCellMultiplier[iLoop]);
                    formatter.Serialize(f, dCellAdder[iLoop]);

                    formatter.Serialize(f, bExtResetType[iLoop]);
                    formatter.Serialize(f, bExtReset[iLoop]);

                    formatter.Serialize(f, dPipeIDUnit[iLoop]);
                    formatter.Serialize(f, dPipeID[iLoop]);
                    formatter.Serialize(f, dFlowType2M[iLoop]);

                    formatter.Serialize(f, dFlowK1[iLoop]);
                    formatter.Serialize(f, dFlowF1[iLoop]);
                    formatter.Serialize(f, dFlowK2[iLoop]);
                    formatter.Serialize(f, dFlowF2[iLoop]);
                    formatter.Serialize(f, dFlowK3[iLoop]);
                    formatter.Serialize(f, dFlowF3[iLoop]);
                    formatter.Serialize(f, dFlowK4[iLoop]);
                    formatter.Serialize(f, dFlowF4[iLoop]);
                    formatter.Serialize(f, dFlowK5[iLoop]);
                    formatter.Serialize(f, dFlowF5[iLoop]);
                    formatter.Serialize(f, dFlowK6[iLoop]);
                    formatter.Serialize(f, dFlowF6[iLoop]);
                }

                CheckFlowMeasurementSetupData();

                // The 4-channel model writes all eight measurement slots, 0 to 7, with four
                // records each, for 32 records.
                if (m_deviceManager.IsM200Flow_4CH)//Flow
                {
                    bSensorNumber = 7;

                    for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                    {
                        formatter.Serialize(f, iModes[iLoop]);
                        formatter.Serialize(f, iRanges[iLoop]);
                        formatter.Serialize(f, iAvgMode[iLoop]);
                        formatter.Serialize(f, iDisplayResolution[iLoop]);
                    }
                }
                else//Single Channel Insertation
                {
                    bSensorNumber = 7;

                    // Starts at 1 and steps by 2, so only the odd slots 1, 3, 5 and 7 are written:
                    // four slots and 16 records. The even slots are not stored for a single
                    // channel.
                    for (iLoop = 1; iLoop <= bSensorNumber; iLoop += 2)
                    {
                        formatter.Serialize(f, iModes[iLoop]);
                        formatter.Serialize(f, iRanges[iLoop]);
                        formatter.Serialize(f, iAvgMode[iLoop]);
                        formatter.Serialize(f, iDisplayResolution[iLoop]);
                    }
                }

                CheckAlarmCleanSetupData();

                // The flow body writes only these three alarm values. The clean-relay and
                // cell-diagnostic values of the non-flow body do not appear in flow files.
                formatter.Serialize(f, iAlarmRelay);
                formatter.Serialize(f, iPowerFailure);
                formatter.Serialize(f, iSoftwareFailure);

                CheckFlowDisplaySetupData();

                // The 4-channel model writes eight display-on-measurement entries and four name
                // strings. A single channel writes four entries and two names, so the record count
                // differs by eight between the two layouts.
                if (m_deviceManager.IsM200Flow_4CH)//M200_Flow
                {
                    bSensorNumber = 7;
                    for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                    {
                        formatter.Serialize(f, iDisplayOnMeasurement[iLoop]);
                    }

                    formatter.Serialize(f, sName);
                    formatter.Serialize(f, sName_1);
                    formatter.Serialize(f, sName_2);
                    formatter.Serialize(f, sName_3);
                }
                else
                {//single channel
                    bSensorNumber = 3;

                    for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                    {
                        formatter.Serialize(f, iDisplayOnMeasurement[iLoop]);
                    }

                    formatter.Serialize(f, sName);
                    formatter.Serialize(f, sName_1);
                }

                formatter.Serialize(f, iBackLihgt);

                formatter.Serialize(f, iErrorDisplay);

                CheckHoldSetupData();

                // The hold group always has four records here. A fifth record, iDigitalLine2, is
                // added only for the 4-channel flow model.
                formatter.Serialize(f, iCalHold);
                formatter.Serialize(f, iUSB);
                formatter.Serialize(f, iHold);
                formatter.Serialize(f, iDigitalLine1);
                //only write 4ch models ==> PWCD-131 & PWCD-132
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    formatter.Serialize(f, iDigitalLine2);
                }

                CheckSystemSetupData();

                // The system group is five values followed by six menu bytes. It is written in the
                // same sequence as in the non-flow body.
                formatter.Serialize(f, iLanguage);
                formatter.Serialize(f, iCalMenuOffOn);
                formatter.Serialize(f, iLockoutStates);
                formatter.Serialize(f, iPassword);
                formatter.Serialize(f, iPassword_1);

                formatter.Serialize(f, bCalKey);
                formatter.Serialize(f, bQuickSetup);
                formatter.Serialize(f, bConfigMenu);
                formatter.Serialize(f, bSystemMenu);
                formatter.Serialize(f, bPIDMenu);
                formatter.Serialize(f, bServiceMenu);
            }
            else
            {
                // In the non-flow body, the 2-channel model writes channels 0 and 1, and other
                // models write only channel 0. The bound set here is reused by the pH and DO loops
                // below.
                CheckChannelSetupData();

                bSensorNumber = m_deviceManager.IsM200_2CH ? (byte)1 : (byte)0;

                // Each channel gets nine records, from sensor type through the manual temperature
                // value.
                for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                {
                    formatter.Serialize(f, iSensorType[iLoop]);
                    formatter.Serialize(f, iSensorTypeNew[iLoop]);
                    formatter.Serialize(f, iSensorTypeAutoFlag[iLoop]);

                    formatter.Serialize(f, dCellMultiplier[iLoop]);
                    formatter.Serialize(f, dCellTempMultipliter[iLoop]);
                    formatter.Serialize(f, dCellAdder[iLoop]);
                    formatter.Serialize(f, dCellTempAdder[iLoop]);

                    formatter.Serialize(f, bManTempState[iLoop]);
                    formatter.Serialize(f, dManTemp[iLoop]);
                }

                // The pH and DO groups are written only when IsM200 is true. pH adds six records
                // per channel plus the slope and offset values; DO adds seven records per channel.
                if (m_deviceManager.IsM200)
                {
                    CheckpHSetupData();

                    for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                    {
                        formatter.Serialize(f, dIP[iLoop]);
                        formatter.Serialize(f, dSTC[iLoop]);
                        formatter.Serialize(f, iPHBuffer[iLoop]);
                        formatter.Serialize(f, iPHDrift[iLoop]);
                        formatter.Serialize(f, iPHManualTState[iLoop]);
                        formatter.Serialize(f, dIPManualTemp[iLoop]);
                    }

                    formatter.Serialize(f, iCalInfoSlope);
                    formatter.Serialize(f, iCalInfoOffset);
                }

                if (m_deviceManager.IsM200)
                {
                    CheckDOSetupData();

                    for (int i = 0; i <= bSensorNumber; i++)
                    {
                        formatter.Serialize(f, dSalinity[i]);
                        formatter.Serialize(f, dHumidity[i]);

                        formatter.Serialize(f, dAtmPressure[i]);
                        formatter.Serialize(f, dProPressure[i]);
                        formatter.Serialize(f, iAtmUnit[i]);
                        formatter.Serialize(f, iProUnit[i]);
                        formatter.Serialize(f, iProcCalPressure[i]);
                    }
                }

                CheckMeasurementSetupData();

                // The measurement loop always writes four measurements, 0 to 3, whatever the
                // channel count, with seven records each, for 28 records.
                bSensorNumber = 3;

                for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
                {
                    formatter.Serialize(f, iMeasurementOnChannel[iLoop]);

                    formatter.Serialize(f, iModes[iLoop]);
                    formatter.Serialize(f, iRanges[iLoop]);
                    formatter.Serialize(f, iCompMode[iLoop]);
                    formatter.Serialize(f, dCompLinearValue[iLoop]);
                    formatter.Serialize(f, iAvgMode[iLoop]);
                    formatter.Serialize(f, iDisplayResolution[iLoop]);
                }

                CheckAlarmCleanSetupData();

                // The non-flow alarm group writes these eleven records for every device. IsM200
                // adds two more diagnostic records after them.
                formatter.Serialize(f, iAlarmRelay);
                formatter.Serialize(f, iPowerFailure);
                formatter.Serialize(f, iSoftwareFailure);
                formatter.Serialize(f, iCleanRelay);
                formatter.Serialize(f, dCleanInterval);
                formatter.Serialize(f, dCleanTime);
                formatter.Serialize(f, iChADisconnect);
                formatter.Serialize(f, iChBDisconnect);
                formatter.Serialize(f, iCellOpenFailure);
                formatter.Serialize(f, iCellShortFailure);
                formatter.Serialize(f, iCellDeviation);

                if (m_deviceManager.IsM200)
                {
                    formatter.Serialize(f, iRgDiagFailure);
                    formatter.Serialize(f, iRrDiagFailure);
                }

                CheckDisplaySetupData();

                // Four display entries are written one by one, followed by exactly two names.
                formatter.Serialize(f, iDisplayOnMeasurement[0]);
                formatter.Serialize(f, iDisplayOnMeasurement[1]);
                formatter.Serialize(f, iDisplayOnMeasurement[2]);
                formatter.Serialize(f, iDisplayOnMeasurement[3]);

                formatter.Serialize(f, sName);
                formatter.Serialize(f, sName_1);

                formatter.Serialize(f, iBackLihgt);

                formatter.Serialize(f, iErrorDisplay);

                CheckHoldSetupData();

                formatter.Serialize(f, iCalHold);
                formatter.Serialize(f, iUSB);
                formatter.Serialize(f, iHold);
                // Unlike the flow body, the non-flow body always writes both digital lines.
                formatter.Serialize(f, iDigitalLine1);
                formatter.Serialize(f, iDigitalLine2);

                CheckSystemSetupData();

                formatter.Serialize(f, iLanguage);
                formatter.Serialize(f, iCalMenuOffOn);
                formatter.Serialize(f, iLockoutStates);
                formatter.Serialize(f, iPassword);
                formatter.Serialize(f, iPassword_1);

                formatter.Serialize(f, bCalKey);
                formatter.Serialize(f, bQuickSetup);
                formatter.Serialize(f, bConfigMenu);
                formatter.Serialize(f, bSystemMenu);
                formatter.Serialize(f, bPIDMenu);
                formatter.Serialize(f, bServiceMenu);
            }

            // From here on the records are shared by flow and non-flow files. The 4-channel flow
            // and 2-channel models write four analog outputs (0 to 3); all others write two. Each
            // output has eleven records.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                bSensorNumber = 3;
            }
            else
            {
                bSensorNumber = 1;
            }

            CheckAnalogSetupData();

            for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
            {
                formatter.Serialize(f, iAoutSignal[iLoop]);
                formatter.Serialize(f, bAoutErr[iLoop]);
                formatter.Serialize(f, bAoutType[iLoop]);
                formatter.Serialize(f, bAoutRange[iLoop]);
                formatter.Serialize(f, iAoutUnit[iLoop]);
                formatter.Serialize(f, dAoutMin[iLoop]);
                formatter.Serialize(f, dAoutMid[iLoop]);
                formatter.Serialize(f, dAoutMax[iLoop]);
                formatter.Serialize(f, bAoutDecade[iLoop]);
                formatter.Serialize(f, bAoutHoldType[iLoop]);
                formatter.Serialize(f, dAoutHoldOnFixedValue[iLoop]);
            }

            CheckSetpointSetupData();

            // The 4-channel flow model writes eight setpoints, the 2-channel model six, and every
            // other model four. Each setpoint has seven records. The 4-channel flag is checked
            // first, so a device with both flags set gets eight.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                bSensorNumber = 7;
            }
            else if (m_deviceManager.IsM200_2CH)
            {
                bSensorNumber = 5;
            }
            else
            {
                bSensorNumber = 3;
            }

            for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
            {
                formatter.Serialize(f, iSpSignal[iLoop]);
                formatter.Serialize(f, iSpType[iLoop]);
                formatter.Serialize(f, iSpRelay[iLoop]);
                formatter.Serialize(f, bSpIgnorOver[iLoop]);
                formatter.Serialize(f, iSpUnit[iLoop]);
                formatter.Serialize(f, dSpValue[iLoop]);
                formatter.Serialize(f, dSpValue_2[iLoop]);
            }

            // IsM200 gives two relays (0 and 1); otherwise four are written. The bound is set
            // before CheckRelaySetupData, which does not change this local. Each relay has four
            // records.
            if (m_deviceManager.IsM200)
            {
                bSensorNumber = 1;
            }
            else
            {
                bSensorNumber = 3;
            }

            CheckRelaySetupData();

            for (iLoop = 0; iLoop <= bSensorNumber; iLoop++)
            {
                formatter.Serialize(f, iRDelay[iLoop]);
                formatter.Serialize(f, iRHyster[iLoop]);
                formatter.Serialize(f, iRelayHold[iLoop]);
                formatter.Serialize(f, iRNormal[iLoop]);
            }

            // The PID group is a fixed list of 25 single values, written for every device type.
            CheckPIDSetupData();

            formatter.Serialize(f, iPIDAutoOrManual);
            formatter.Serialize(f, iPIDDisplay);

            formatter.Serialize(f, iPIDSig);
            formatter.Serialize(f, dPIDGain);
            formatter.Serialize(f, dPIDTr);
            formatter.Serialize(f, dPIDTd);
            formatter.Serialize(f, iPIDUnit);
            formatter.Serialize(f, dPIDSPValue);
            formatter.Serialize(f, dPIDDeadBand);
            formatter.Serialize(f, dPIDPorgLow);
            formatter.Serialize(f, dPIDPorgHigh);
            formatter.Serialize(f, dPIDCornerLowx);
            formatter.Serialize(f, dPIDCornerLowy);
            formatter.Serialize(f, dPIDCornerHighx);
            formatter.Serialize(f, dPIDCornerHighy);
            formatter.Serialize(f, iPIDMode);
            formatter.Serialize(f, iPIDFirstRelay);
            formatter.Serialize(f, iPIDSecondRelay);
            formatter.Serialize(f, iPIDFirstAout);
            formatter.Serialize(f, iPIDSecondAout);
            formatter.Serialize(f, iPIDRelayMode);
            formatter.Serialize(f, iPIDPulseLength);
            formatter.Serialize(f, iPIDPulseFrequency);
            formatter.Serialize(f, iPIDRelayHold);
            formatter.Serialize(f, iPIDAoutHold);

            // Closing the stream completes the file. This line is reached only when every
            // Serialize call above has succeeded.
            f.Close();
        }

        /// <summary>
        /// Loads a .dat file through ReadDatFile and shows its name. The part number, serial number
        /// and version on screen are captured first and written back afterwards. Whatever
        /// ReadDatFile leaves in those boxes is overwritten by the captured values, as long as the
        /// captured part number is not blank.
        /// </summary>
        private void readFileButton_Click(object sender, EventArgs e)
        {
            if (BWSendMode.IsBusy) return;

            FileStream f = null;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            string fileName = null;
            int iFind = 0;

            // The three identity values are captured before the dialog opens, from the text boxes
            // that match IsM200.
            string partNumber = m_deviceManager.IsM200 == true ? txtpartnumber.Text : flowPartNumber.Text;
            string serialNumber = m_deviceManager.IsM200 == true ? txtserialnumber.Text : flowSerialNumber.Text;
            string version = m_deviceManager.IsM200 == true ? txtversion.Text : flowVersion.Text;

            openFileDialog1.Filter = Resources.OpenDataFileFilterStr;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // If opening the file fails, the full exception text is shown and f stays
                    // null. The else branch below then also shows the invalid-file-name box, so
                    // the user sees two messages.
                    f = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    ShowOKErrorMsgBox(ex.ToString());
                }

                if (f != null)
                {
                    try
                    {
                        // f is passed by ref, so ReadDatFile can change the stream reference. The
                        // f != null check below uses the value left after the call.
                        ReadDatFile(ref f);
                    }
                    catch (Exception ex)
                    {
                        ShowOKErrorMsgBox($"{Resources.Error_ReadFile}{ex.Message}");
                        // A file that could not be read is not named below as the file read.
                        f = null;
                    }

                    // bReadFileError is read whether ReadDatFile returned normally or threw. When
                    // it is set, the invalid-file message is shown and the file name labels keep
                    // their old text.
                    if (bReadFileError)
                    {
                        ShowOKErrorMsgBox(Resources.Error_DataFileIsInvalid);
                    }
                    else if (f != null)
                    {
                        labelconfigfilename.Text = Resources.FileReadStr;
                        flowFNLabel.Text = Resources.FileReadStr;

                        fileName = openFileDialog1.FileName;
                        // The file name is shown the same way as after saving: the name after the
                        // last backslash goes in the label for the device type, and the full path
                        // goes in the tooltip.
                        iFind = fileName.LastIndexOf("\\");

                        if (m_deviceManager.IsM200Flow_1CH || m_deviceManager.IsM200Flow_4CH)
                        {
                            flowFileNameLabel.Text = fileName.Substring(iFind + 1);
                            ToolTip1.SetToolTip(flowFileNameLabel, fileName);
                        }
                        else
                        {
                            txtfilename.Text = fileName.Substring(iFind + 1);
                            ToolTip1.SetToolTip(txtfilename, fileName);
                        }
                    }
                }
                else
                {
                    ShowOKErrorMsgBox(Resources.Error_InvalidFileName);
                }

                // The identity fields are restored only when the captured part number is not empty
                // or whitespace. For example, if the part number box was empty before the load,
                // the values left by ReadDatFile stay on screen.
                if (string.IsNullOrEmpty(partNumber.Trim()) == false)
                {
                    if (m_deviceManager.IsM200)
                    {
                        txtpartnumber.Text = partNumber;
                        txtserialnumber.Text = serialNumber;
                        txtversion.Text = version;
                    }
                    else
                    {
                        flowPartNumber.Text = partNumber;
                        flowSerialNumber.Text = serialNumber;
                        flowVersion.Text = version;
                    }
                }
            }
        }
        #endregion
    }
}
