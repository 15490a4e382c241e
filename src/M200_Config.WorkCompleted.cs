/*
 * Builds the command lists that write PID and flow-measurement settings to the meter, reads flow
 * alarm, calibration and sensor values back into form fields, and handles the progress and
 * completion events of the BWSendMode background worker. The send methods turn form fields into
 * "S<code>=<value>;G<code>" strings and pass the whole list to SendParameterNew. The load methods
 * query one code at a time and fall back to 0 or an empty string when a reply fails or is
 * malformed. BWSendMode_RunWorkerCompleted branches on BWID, shows any data just loaded and, while
 * getOrsendALL is set, calls the next section's click handler, so the sections run one after
 * another. Only the PID send and calibration get branches clear getOrsendALL, and the closing
 * block of that handler then clears the status bar and hides the progress bar.
 */
namespace M200_DRALAVO {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO.Ports;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using M200_DRALAVO.Data;

    public partial class M200_Config : Form {

        /// <summary>
        /// Collects every PID setting into one ordered command list and hands it to
        /// SendParameterNew in a single call. Each entry joins a write ("S") and a read ("G") of
        /// the same four-hex-digit code with ';'. Integer fields use their default ToString, and
        /// doubles are formatted with the en-US culture.
        /// </summary>
        private void BWSendPIDSetupData() {
            List<string> newCommandList = new List<string>(); ;

            // Integer selections go out as plain decimal text, so an iPIDAutoOrManual of 1 gives
            // "S7400=1;G7400".
            newCommandList.Add("S7400=" + this.iPIDAutoOrManual.ToString() + ";G7400");
            newCommandList.Add("S7500=" + this.iPIDDisplay.ToString() + ";G7500");
            newCommandList.Add("S5400=" + this.iPIDSig.ToString() + ";G5400");
            // A fixed en-US culture makes the decimal separator always '.', whatever the PC's
            // regional settings are. For example, a gain of 1.5 is sent as "1.5" and not as "1,5".
            newCommandList.Add("S5500=" + this.dPIDGain.ToString(new CultureInfo("en-US", false)) + ";G5500");
            newCommandList.Add("S5600=" + this.dPIDTr.ToString(new CultureInfo("en-US", false)) + ";G5600");
            newCommandList.Add("S5700=" + this.dPIDTd.ToString(new CultureInfo("en-US", false)) + ";G5700");
            // The unit string picked from the unit array by iPIDUnit is appended directly after
            // the number, with no separator. iPIDUnit must be a valid index into unit, or this
            // line throws before anything is sent.
            newCommandList.Add("S5800=" + this.dPIDSPValue.ToString(new CultureInfo("en-US", false)) + this.unit[this.iPIDUnit] + ";G5800");
            newCommandList.Add("S5900=" + this.dPIDDeadBand.ToString(new CultureInfo("en-US", false)) + ";G5900");
            newCommandList.Add("S5A00=" + this.dPIDPorgLow.ToString(new CultureInfo("en-US", false)) + ";G5A00");
            newCommandList.Add("S5B00=" + this.dPIDPorgHigh.ToString(new CultureInfo("en-US", false)) + ";G5B00");
            newCommandList.Add("S5C00=" + this.dPIDCornerLowx.ToString(new CultureInfo("en-US", false)) + ";G5C00");
            newCommandList.Add("S5D00=" + this.dPIDCornerLowy.ToString(new CultureInfo("en-US", false)) + ";G5D00");
            newCommandList.Add("S5E00=" + this.dPIDCornerHighx.ToString(new CultureInfo("en-US", false)) + ";G5E00");
            newCommandList.Add("S5F00=" + this.dPIDCornerHighy.ToString(new CultureInfo("en-US", false)) + ";G5F00");
            // Code 6000 packs three digits into one value: the mode followed by two outputs. Mode
            // 0 takes the two relay numbers and any other mode takes the two analog-output
            // numbers. For example, mode 0 with relays 1 and 2 sends "S6000=012;G6000".
            if (this.iPIDMode == 0) {
                newCommandList.Add("S6000=" + this.iPIDMode.ToString() + this.iPIDFirstRelay.ToString() + this.iPIDSecondRelay.ToString() + ";G6000");
            }
            else {
                newCommandList.Add("S6000=" + this.iPIDMode.ToString() + this.iPIDFirstAout.ToString() + this.iPIDSecondAout.ToString() + ";G6000");
            }
            newCommandList.Add("S6100=" + this.iPIDRelayMode.ToString() + ";G6100");
            // The "d3" format zero-pads to three digits, so a pulse length of 5 is sent as "005".
            // Values of 1000 or more produce four digits.
            newCommandList.Add("S6200=" + this.iPIDPulseLength.ToString("d3") + ";G6200");
            newCommandList.Add("S6300=" + this.iPIDPulseFrequency.ToString("d3") + ";G6300");
            newCommandList.Add("S8300=" + this.iPIDRelayHold.ToString() + ";G8300");
            newCommandList.Add("S8400=" + this.iPIDAoutHold.ToString() + ";G8400");

            // The order of the list is the order in which the settings are written, so the relay
            // and hold settings always follow the PID parameters.
            SendParameterNew(newCommandList);
        }


        /// <summary>
        /// Builds the flow-measurement command list from the eight-slot arrays iModes, iRanges,
        /// iAvgMode, iDisplayResolution and iReject. On a 4-channel flow meter, slots 1, 3, 5 and 7
        /// go to sub-addresses 01, 03, 05 and 07. Otherwise the same slots go to 00, 01, 02 and 03,
        /// and the even slots are never sent.
        /// </summary>
        private void BWSendFlowMeasurementSetupData() {
            List<string> newCommandList = new List<string>(); ;

            // Mode is written in hexadecimal and range in decimal, joined with no separator. On a
            // unit that is not 4-channel, iModes[1] = 10 and iRanges[1] = 2 give "S0401=A2;G0401";
            // on a 4-channel unit the same values give "S0401=A2;G0401" as well. Slot 3, however,
            // differs between the two layouts.
            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0401=" + iModes[1].ToString("X") + iRanges[1].ToString() + ";G0401");
            }
            else {
                // The non-4-channel layout squeezes odd slots into consecutive addresses, so slot
                // 1 lands on 00 here and on 01 in the 4-channel branch above.
                newCommandList.Add("S0400=" + iModes[1].ToString("X") + iRanges[1].ToString() + ";G0400");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0403=" + iModes[3].ToString("X") + iRanges[3].ToString() + ";G0403");
            }
            else {
                newCommandList.Add("S0401=" + iModes[3].ToString("X") + iRanges[3].ToString() + ";G0401");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0405=" + iModes[5].ToString("X") + iRanges[5].ToString() + ";G0405");
            }
            else {
                newCommandList.Add("S0402=" + iModes[5].ToString("X") + iRanges[5].ToString() + ";G0402");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0407=" + iModes[7].ToString("X") + iRanges[7].ToString() + ";G0407");
            }
            else {
                newCommandList.Add("S0403=" + iModes[7].ToString("X") + iRanges[7].ToString() + ";G0403");
            }

            // Averaging modes follow the same slot-to-address mapping as the mode/range codes
            // above. Their values are appended with default integer formatting.
            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0501=" + iAvgMode[1] + ";G0501");
            }
            else {
                newCommandList.Add("S0500=" + iAvgMode[1] + ";G0500");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0503=" + iAvgMode[3] + ";G0503");
            }
            else {
                newCommandList.Add("S0501=" + iAvgMode[3] + ";G0501");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0505=" + iAvgMode[5] + ";G0505");
            }
            else {
                newCommandList.Add("S0502=" + iAvgMode[5] + ";G0502");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0507=" + iAvgMode[7] + ";G0507");
            }
            else {
                newCommandList.Add("S0503=" + iAvgMode[7] + ";G0503");
            }

            // Display resolution uses the same mapping again, under code group 0E.
            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0E01=" + iDisplayResolution[1] + ";G0E01");
            }
            else {
                newCommandList.Add("S0E00=" + iDisplayResolution[1] + ";G0E00");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0E03=" + iDisplayResolution[3] + ";G0E03");
            }
            else {
                newCommandList.Add("S0E01=" + iDisplayResolution[3] + ";G0E01");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0E05=" + iDisplayResolution[5] + ";G0E05");
            }
            else {
                newCommandList.Add("S0E02=" + iDisplayResolution[5] + ";G0E02");
            }

            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0E07=" + iDisplayResolution[7] + ";G0E07");
            }
            else {
                newCommandList.Add("S0E03=" + iDisplayResolution[7] + ";G0E03");
            }

            // Only the 4-channel layout also sends the even slots 0, 2, 4 and 6, mapped one-to-one
            // onto sub-addresses 00, 02, 04 and 06. Because of this, all eight slots are written
            // in that case.
            if (m_deviceManager.IsM200Flow_4CH) {
                newCommandList.Add("S0400=" + iModes[0].ToString("X") + iRanges[0].ToString() + ";G0400");
                newCommandList.Add("S0402=" + iModes[2].ToString("X") + iRanges[2].ToString() + ";G0402");
                newCommandList.Add("S0404=" + iModes[4].ToString("X") + iRanges[4].ToString() + ";G0404");
                newCommandList.Add("S0406=" + iModes[6].ToString("X") + iRanges[6].ToString() + ";G0406");

                newCommandList.Add("S0500=" + iAvgMode[0] + ";G0500");
                newCommandList.Add("S0502=" + iAvgMode[2] + ";G0502");
                newCommandList.Add("S0504=" + iAvgMode[4] + ";G0504");
                newCommandList.Add("S0506=" + iAvgMode[6] + ";G0506");

                newCommandList.Add("S0E00=" + iDisplayResolution[0] + ";G0E00");
                newCommandList.Add("S0E02=" + iDisplayResolution[2] + ";G0E02");
                newCommandList.Add("S0E04=" + iDisplayResolution[4] + ";G0E04");
                newCommandList.Add("S0E06=" + iDisplayResolution[6] + ";G0E06");

                // A reject value is sent only for slots whose mode equals 8, in hexadecimal. For
                // example, iReject[0] = 255 gives "SFF00=FF;GFF00". This check exists only in the
                // 4-channel branch.
                if (iModes[0] == 8) {
                    newCommandList.Add("SFF00=" + iReject[0].ToString("X") + ";GFF00");
                }
                if (iModes[1] == 8) {
                    newCommandList.Add("SFF01=" + iReject[1].ToString("X") + ";GFF01");
                }
                if (iModes[2] == 8) {
                    newCommandList.Add("SFF02=" + iReject[2].ToString("X") + ";GFF02");
                }
                if (iModes[3] == 8) {
                    newCommandList.Add("SFF03=" + iReject[3].ToString("X") + ";GFF03");
                }
                if (iModes[4] == 8) {
                    newCommandList.Add("SFF04=" + iReject[4].ToString("X") + ";GFF04");
                }
                if (iModes[5] == 8) {
                    newCommandList.Add("SFF05=" + iReject[5].ToString("X") + ";GFF05");
                }
                if (iModes[6] == 8) {
                    newCommandList.Add("SFF06=" + iReject[6].ToString("X") + ";GFF06");
                }
                if (iModes[7] == 8) {
                    newCommandList.Add("SFF07=" + iReject[7].ToString("X") + ";GFF07");
                }
            }


            // The odd-slot entries come first in the list, followed by the even-slot and reject
            // entries, so for a 4-channel meter the writes are not in address order.
            SendParameterNew(newCommandList);
        }


        /// <summary>
        /// Reads three alarm-related settings one by one through m_deviceManager.GetParameterNew
        /// and reports progress 1, 2 and 3 on BWSendMode after each query, whether it succeeded or
        /// not. Each value is the single character at index 6 of the reply. It falls back to 0 when
        /// the query fails, when the reply is too short or not a number, or when the value is out
        /// of range.
        /// </summary>
        private void BWLoadFlowAlarmSetup() {
            byte progress = 0;
            string commandSend = string.Empty;
            string commandresponse = string.Empty;
            //AlarmRelay
            commandSend = "G4A00";
            // commandresponse is passed by reference and reused for all three queries, so it is
            // read only when retFlag is true.
            bool retFlag = m_deviceManager.GetParameterNew(commandSend, ref commandresponse);
            progress++;
            this.BWSendMode.ReportProgress(progress);

            if (retFlag) {
                try {
                    // Convert.ToByte parses the one-character slice as a decimal number. A reply
                    // shorter than seven characters makes Substring throw, and a non-digit makes
                    // Convert throw; both land in the catch below.
                    this.iAlarmRelay = Convert.ToByte(commandresponse.Substring(6, 1));
                    // Only 0 through 4 are kept, so a reply digit of 7 is thrown out and replaced
                    // by 0.
                    if (this.iAlarmRelay < 0x00 || this.iAlarmRelay > 0x04) {
                        throw new Exception();
                    }
                }
                catch (Exception) {
                    this.iAlarmRelay = 0;
                }
            }
            else {
                // A failed query leaves the same default as a bad reply, so the caller cannot tell
                // the two apart.
                this.iAlarmRelay = 0;
            }
            //Powerfailure
            commandSend = "G4900";
            retFlag = m_deviceManager.GetParameterNew(commandSend, ref commandresponse);
            progress++;
            this.BWSendMode.ReportProgress(progress);

            if (retFlag) {
                try {
                    this.iPowerFailure = Convert.ToByte(commandresponse.Substring(6, 1));
                    // The power-failure flag accepts only 0 or 1; anything larger falls back to 0.
                    if (this.iPowerFailure < 0x00 || this.iPowerFailure > 0x01) {
                        throw new Exception();
                    }
                }
                catch (Exception) {
                    this.iPowerFailure = 0;
                }
            }
            else {
                this.iPowerFailure = 0;
            }
            //SoftwareFailure
            commandSend = "G4901";
            retFlag = m_deviceManager.GetParameterNew(commandSend, ref commandresponse);
            progress++;
            this.BWSendMode.ReportProgress(progress);

            if (retFlag) {
                try {
                    this.iSoftwareFailure = Convert.ToByte(commandresponse.Substring(6, 1));
                    // The same 0-or-1 rule applies to the software-failure flag.
                    if (this.iSoftwareFailure < 0x00 || this.iSoftwareFailure > 0x01) {
                        throw new Exception();
                    }
                }
                catch (Exception) {
                    this.iSoftwareFailure = 0;
                }
            }
            else {
                this.iSoftwareFailure = 0;
            }
        }



        /// <summary>
        /// Progress values reported by the load methods are command counts rather than percentages,
        /// so they are measured against the Maximum the caller set on NewProgressBar. A count above
        /// Maximum is pinned to Maximum, which stops ProgressBar.Value from throwing for an
        /// out-of-range value.
        /// </summary>
        private void BWSendMode_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            if (e.ProgressPercentage > this.NewProgressBar.Maximum) {
                this.NewProgressBar.Value = this.NewProgressBar.Maximum;
            }
            else {
                this.NewProgressBar.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Runs after each BWSendMode job and branches on BWID, which names the job that just
        /// ended. Each branch restores the finished section's button colour to SystemColors.Control
        /// and displays any data that was loaded. While getOrsendALL is set, it calls the click
        /// handler of the next section so the sections follow one another.
        /// </summary>
        private void BWSendMode_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            bLoadingAndSending = false;
            if (this.BWID == BackWorkOperationID.BWCHSEND) {

                this.button_ChannelSend.BackColor = SystemColors.Control;

                // In send-all mode the chain begins with the pH section. A channel send finished
                // on its own instead calls getAllButton_Click.
                if (this.getOrsendALL) {
                    this.button_PHSend_Click(this.button_PHSend, new EventArgs());
                }
                else {
                    this.getAllButton_Click(this.getAllButton, new EventArgs());
                }

            }
            else if (this.BWID == BackWorkOperationID.BWCHGET) {
                this.button_ChannelGet.BackColor = SystemColors.Control;

                int IndexBegin = 0;
                int IndexEnd = 0;
                string strVersion = null;
                string strSN = null;

                // The stored channel-get reply is checked for a known part number, and the result
                // is written into bIsM200 by reference before the flag is tested below.
                string sCR = this.sCommandResponse;
                m_deviceManager.CheckPartNumber(sCR, ref bIsM200);
                // A flow meter is detected from the same reply, and the form switches to the flow
                // tab before the rest of the display is filled.
                if (m_deviceManager.IsM200Flow) {
                    SwithToFlowTab();
                }

                if (this.bIsM200) {
                    this.txtpartnumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];

                    // The version text runs from "V_" up to, but not including, "S/N". Both
                    // markers must be present with "V_" first, or Substring throws.
                    IndexBegin = sCR.IndexOf("V_");

                    IndexEnd = sCR.IndexOf("S/N");
                    strVersion = sCR.Substring(IndexBegin, IndexEnd - IndexBegin);

                    // The serial number starts three characters after "S/N" and runs to the
                    // trimmed length. For example, in "V_1.2 S/N 4567", IndexEnd is 6, the version
                    // is "V_1.2 " and the serial number is Substring(9, 14 - 9) = " 4567".
                    strSN = sCR.Substring(IndexEnd + 3, sCR.Trim().Length - (IndexEnd + 3));
                    DisplayPartNumberSNVersion(strVersion, strSN);

                    DisplayChannelSetup();

                    if (this.getOrsendALL) {
                        // In get-all mode an M200 continues with the pH section. Any other model
                        // skips straight to measurement and disables the controls listed below.
                        if (m_deviceManager.IsM200) {
                            this.button_PHGet_Click(this.button_PHGet, new EventArgs());
                        }
                        else {
                            this.button_MeasGet_Click(this.button_MeasGet, new EventArgs());

                            this.ch2ip.Enabled = false;
                            this.ch2stc.Enabled = false;
                            this.phBufferCHB.Enabled = false;
                            this.phDriftCHB.Enabled = false;
                            this.doDriftCHB.Enabled = false;
                            this.fcTempCHB.Enabled = false;
                            this.ch2pht.Enabled = false;
                            this.ch2salinity.Enabled = false;
                            this.ch2humidity.Enabled = false;
                            this.b2tmpressure.Enabled = false;
                            this.batmunit.Enabled = false;
                            this.b4propressure.Enabled = false;
                            this.bprounit.Enabled = false;
                        }
                    }
                    else {
                        // Outside get-all mode, a finished channel get also calls
                        // getAllButton_Click.
                        this.getAllButton_Click(this.getAllButton, new EventArgs());
                    }
                }
            }
            else if (this.BWID == BackWorkOperationID.BWPHSEND) {
                this.button_PHSend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.dosend_Click(this.dosend, new EventArgs());
                }

                // Both the pH send branch and the measurement send branch call ShowErrorsDlg after
                // choosing whether to continue the chain.
                ShowErrorsDlg();
            }
            else if (this.BWID == BackWorkOperationID.BWPHGET) {
                this.button_PHGet.BackColor = SystemColors.Control;
                DisplayPHSetup();
                if (this.getOrsendALL) {
                    // In get-all mode, an M200 continues from pH to the dissolved-oxygen get.
                    // Other models go to the measurement get and disable a smaller set of controls
                    // than the channel branch does.
                    if (m_deviceManager.IsM200) {
                        this.doget_Click(this.doget, new EventArgs());
                    }
                    else {
                        this.button_MeasGet_Click(this.button_MeasGet, new EventArgs());

                        this.ch2salinity.Enabled = false;
                        this.ch2humidity.Enabled = false;
                        this.b2tmpressure.Enabled = false;
                        this.batmunit.Enabled = false;
                        this.b4propressure.Enabled = false;
                        this.bprounit.Enabled = false;
                    }
                }
            }
            else if (this.BWID == BackWorkOperationID.BWDOSEND) {
                this.dosend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // The send chain runs channel, pH, DO, measurement, alarm, display, analog,
                    // setpoint, relay, system, hold and PID, each branch calling the next send
                    // handler.
                    this.button_MeasSend_Click(this.button_MeasSend, new EventArgs());
                }

            }
            else if (this.BWID == BackWorkOperationID.BWDOGET) {
                this.doget.BackColor = SystemColors.Control;
                DisplayDOSetup();
                if (this.getOrsendALL) {
                    // The get chain mirrors the send chain in the same order and ends with PID,
                    // followed by calibration data.
                    this.button_MeasGet_Click(this.button_MeasGet, new EventArgs());
                }

            }
            else if (this.BWID == BackWorkOperationID.BWMEASURESEND) {
                this.button_MeasSend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.button_AlarmSend_Click(this.button_AlarmSend, new EventArgs());

                }
                ShowErrorsDlg();
            }
            else if (this.BWID == BackWorkOperationID.BWMEASUREGET) {
                this.button_MeasGet.BackColor = SystemColors.Control;
                DisplayMeasurementSetup();
                if (this.getOrsendALL) {
                    this.button_AlarmGet_Click(this.button_AlarmGet, new EventArgs());

                }
                else {
                    // A measurement get outside get-all mode calls getAllButton_Click, just as the
                    // channel branches do.
                    this.getAllButton_Click(this.getAllButton, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWALARMSEND) {
                this.button_AlarmSend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.button_DispSend_Click(this.button_DispSend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWALARMGET) {
                this.button_AlarmGet.BackColor = SystemColors.Control;
                DisplayAlarmCleanSetup();
                if (this.getOrsendALL) {
                    this.button_DispGet_Click(this.button_DispGet, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWDISPLAYSEND) {
                this.button_DispSend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.aoutsend_Click(this.aoutsend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWDISPLAYGET) {
                this.button_DispGet.BackColor = SystemColors.Control;
                DisplayDisplaySetup();
                if (this.getOrsendALL) {
                    this.aoutget_Click(this.aoutget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWANALOGSEND) {
                this.aoutsend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // The analog-output send is also where both the flow send chain and the main
                    // send chain continue from, so it must work for both meter families.
                    this.SPSend_Click(this.SPSend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWANALOGGET) {
                this.aoutget.BackColor = SystemColors.Control;
                DisplayAnalogSetup();
                if (this.getOrsendALL) {
                    this.SPGet_Click(this.SPGet, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWSETPOINTSEND) {
                this.SPSend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.relaysend_Click(this.relaysend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWSETPOINTGET) {
                this.SPGet.BackColor = SystemColors.Control;
                DisplaySetpointSetup();
                if (this.getOrsendALL) {
                    this.relayget_Click(this.relayget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWRELAYSEND) {
                this.relaysend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.syssend_Click(this.syssend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWRELAYGET) {
                this.relayget.BackColor = SystemColors.Control;
                DisplayRelaySetup();
                if (this.getOrsendALL) {
                    this.sysget_Click(this.sysget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWSYSTEMSEND) {
                this.syssend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.holdsend_Click(this.holdsend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWSYSTEMGET) {
                this.sysget.BackColor = SystemColors.Control;
                DisplaySystemSetup();

                if (this.getOrsendALL) {
                    this.holdget_Click(this.holdget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWHOLDSEND) {
                this.holdsend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // Hold send hands over to PID send, the last step of the send chain.
                    this.pidsend_Click(this.pidsend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWHOLDGET) {
                this.holdget.BackColor = SystemColors.Control;
                DisplayHoldSetup();
                if (this.getOrsendALL) {
                    this.pidget_Click(this.pidget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWPIDSEND) {
                this.pidsend.BackColor = SystemColors.Control;

                // Clearing getOrsendALL here ends the send-all chain, so the closing block of this
                // handler also runs and resets the status bar.
                this.getOrsendALL = false;
                this.NewProgressBar.Visible = false;
            }
            else if (this.BWID == BackWorkOperationID.BWPIDGET) {
                this.pidget.BackColor = SystemColors.Control;
                DisplayPIDSetup();
                // The calibration load reports its own command counts, so the bar is given a
                // maximum of 60 and restarted from zero before that job begins.
                this.NewProgressBar.Maximum = 35 + 25;
                this.NewProgressBar.Value = 0;
                // BWID must be switched before RunWorkerAsync, so that the next completion of
                // BWSendMode lands in the BWCALDATAGET branch instead of running the PID branch
                // again.
                this.BWID = BackWorkOperationID.BWCALDATAGET;
                this.BWSendMode.RunWorkerAsync();
                this.StatusBarPanel1.Text = "Get Calibration Setup";
            }
            else if (this.BWID == BackWorkOperationID.BWCALDATAGET) {
                // An M200 shows the ISM calibration fields loaded by
                // BWLoadISMMeterCalibrationData, and other models use the other calibration
                // display.
                if (m_deviceManager.IsM200) {
                    DisplayISMMeterCalibrationData();
                }
                else {
                    DisplayMeterCalibrationData();
                }

                // This is the end of the get-all chain, so the flag is cleared and the closing
                // block below runs too.
                this.getOrsendALL = false;
                this.NewProgressBar.Visible = false;
            }

            else if (this.BWID == BackWorkOperationID.BWMETERSTATUS) {
                // Exceptions from displaying meter status are swallowed, and SystemTimer is
                // re-enabled all the same, so polling goes on.
                try {
                    if (m_deviceManager.IsM200Flow) {
                        DisplapFlowMeasurements();
                        this.SystemTimer.Enabled = true;
                    }
                    else {
                        DisplayMeterStatus();
                        this.SystemTimer.Enabled = true;
                    }

                }
                catch (Exception) {
                    this.SystemTimer.Enabled = true;
                }
            }
            else if (this.BWID == BackWorkOperationID.BWDATALOGING) {
                // Data-logging completions only call Dataloging and touch neither the buttons nor
                // the chain flag.
                Dataloging();
            }
            else if (this.BWID == BackWorkOperationID.BW_FLOW_CH_GET) {
                // The flow channel get repeats the part-number check from the channel-get branch,
                // using the same stored reply.
                string sCR = this.sCommandResponse;
                m_deviceManager.CheckPartNumber(sCR, ref bIsM200);

                if (this.bIsM200) {
                    if (m_deviceManager.IsM200Flow) {
                        SwithToFlowTab();
                    }

                    this.flowPartNumber.Text = Constants.PARTNUMBERTEXT[Constants.iM300PartNumberIndex];

                    // Requiring Length > 34 guarantees the 35 characters that the serial-number
                    // slice (start 25, length 10) reaches. The version is taken as the 8
                    // characters starting at index 13.
                    if (!string.IsNullOrEmpty(this.sCommandResponse) && this.sCommandResponse.Length > 34) {
                        DisplayFlowPNSNVersion(this.sCommandResponse.Substring(13, 8), this.sCommandResponse.Substring(25, 10));
                    }

                    DisplayFlowMeterChannelSetup();

                    this.fchannelget.BackColor = SystemColors.Control;
                    if (this.getOrsendALL) {
                        this.kfget_Click(this.button_AlarmGet, new EventArgs());
                    }
                }
            }
            else if (this.BWID == BackWorkOperationID.BW_FLOW_KF_GET) {

                // The flow get chain runs channel, K-factor, mode/range, display and alarm, and
                // then joins the main chain at the analog-output get.
                DisplayFlowMeterKFSetup();

                this.kfget.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.fmoderangeget_Click(this.button_AlarmGet, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BW_FLOW_MODE_RANGE_GET) {
                DisplayFlowMeasurementSetup();

                this.fmoderangeget.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.fdisplayget_Click(this.button_AlarmGet, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BW_FLOW_DISPLAY_GET) {
                DisplayFlowDisplaySetup();

                this.fdisplayget.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.falarmget_Click(this.button_AlarmGet, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BW_FLOW_ALARM_GET) {
                DisplayAlarmCleanSetup();

                this.falarmget.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // The flow alarm get hands over to the shared analog get, so the rest of a
                    // flow get-all uses the same steps as the main chain.
                    this.aoutget_Click(this.aoutget, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWFLOWCHSEND) {
                this.fchannelsend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // The flow send chain runs channel, K-factor, mode/range, display and alarm,
                    // and then joins the main send chain at the analog-output send.
                    this.kfsend_Click(this.kfsend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWFLOWKFSEND) {
                this.kfsend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.fmoderangesend_Click(this.fmoderangesend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWFLOWMODERANGESEND) {
                this.fmoderangesend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.fdisplaysend_Click(this.fdisplaysend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWFLOWDISPLAYSEND) {
                this.fdisplaysend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    this.falarmsend_Click(this.falarmsend, new EventArgs());
                }
            }
            else if (this.BWID == BackWorkOperationID.BWFLOWALARMSEND) {
                this.falarmsend.BackColor = SystemColors.Control;
                if (this.getOrsendALL) {
                    // From here the flow send continues through the shared analog, setpoint,
                    // relay, system, hold and PID steps.
                    this.aoutsend_Click(this.aoutsend, new EventArgs());
                }
            }



            // Runs after every branch. When no send-all or get-all chain is active, it clears the
            // busy flag and the status text and hides the progress bar. While a chain is still
            // running, the bar stays visible for the next step.
            if (!this.getOrsendALL) {
                bLoadingAndSending = false;
                this.StatusBarPanel1.Text = "";
                Thread.Sleep(30);
                this.NewProgressBar.Value = 0;
                this.NewProgressBar.Visible = false;
            }
        }


        /// <summary>
        /// Writes the version and serial number taken from the flow channel reply into the flow
        /// tab's text boxes.
        /// </summary>
        private void DisplayFlowPNSNVersion(string verStr, string snStr) {
            this.flowVersion.Text = verStr;
            this.flowSerialNumber.Text = snStr;
        }

        /// <summary>
        /// Reads calibration slopes and offsets, then part number, sensor type and serial number,
        /// one code at a time through GetCommandRun. progress is passed to it by reference.
        /// Channels 3 and 4 and the second sensor are read only when m_deviceManager.IsM200_2CH.
        /// Otherwise the sA3, sA4 and sB fields are left with whatever values they already held.
        /// </summary>
        private void BWLoadISMMeterCalibrationData() {
            byte progress = 0;
            string commandSend = string.Empty;
            string commandresponse = string.Empty;
            //Req:#3C00#
            commandSend = "G3C00";
            bool retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            // A slope or offset is the 11 characters after the six-character reply prefix, so at
            // least 17 characters are needed. A shorter or failed reply stores an empty string.
            if (retFlag && commandresponse.Length >= 17) {
                this.sA1Slope = commandresponse.Substring(6, 11);
            }
            else {
                this.sA1Slope = string.Empty;
            }

            //Req:#3C01#
            commandSend = "G3C01";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            if (retFlag && commandresponse.Length >= 17) {
                this.sA2Slope = commandresponse.Substring(6, 11);
            }
            else {
                this.sA2Slope = string.Empty;
            }

            //Req:#3D00#
            commandSend = "G3D00";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            if (retFlag && commandresponse.Length >= 17) {
                this.sA1Offset = commandresponse.Substring(6, 11);
            }
            else {
                this.sA1Offset = string.Empty;
            }

            //Req:#3D01#
            commandSend = "G3D01";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            if (retFlag && commandresponse.Length >= 17) {
                this.sA2Offset = commandresponse.Substring(6, 11);
            }
            else {
                this.sA2Offset = string.Empty;
            }

            // Only two-channel units are asked for the second pair of slopes and offsets, so a
            // single-channel unit issues four fewer calibration queries.
            if (m_deviceManager.IsM200_2CH) {
                //Req:#3C02#
                commandSend = "G3C02";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length >= 17) {
                    this.sA3Slope = commandresponse.Substring(6, 11);
                }
                else {
                    this.sA3Slope = string.Empty;
                }

                //Req:#3C03#
                commandSend = "G3C03";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length >= 17) {
                    this.sA4Slope = commandresponse.Substring(6, 11);
                }
                else {
                    this.sA4Slope = string.Empty;
                }

                //Req:#3D02#
                commandSend = "G3D02";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length >= 17) {
                    this.sA3Offset = commandresponse.Substring(6, 11);
                }
                else {
                    this.sA3Offset = string.Empty;
                }

                //Req:#3D03#
                commandSend = "G3D03";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length >= 17) {
                    this.sA4Offset = commandresponse.Substring(6, 11);
                }
                else {
                    this.sA4Offset = string.Empty;
                }
            }


            //R:#9900<text>#
            commandSend = "G9900";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            // Text fields take everything after the first six characters. The strict "> 6" test
            // stores an empty string both for a failed query and for a reply with no text after
            // the prefix.
            if (retFlag && commandresponse.Length > 6) {
                this.sAPartNumber = commandresponse.Substring(6, commandresponse.Length - 6);
            }
            else {
                this.sAPartNumber = string.Empty;
            }

            //R:#9600<text>#
            commandSend = "G9600";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            if (retFlag && commandresponse.Length > 6) {
                this.sASensorType = commandresponse.Substring(6, commandresponse.Length - 6);
            }
            else {
                this.sASensorType = string.Empty;
            }

            //R:#9800<text>#
            commandSend = "G9800";
            retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
            if (retFlag && commandresponse.Length > 6) {
                this.sASerialNumber = commandresponse.Substring(6, commandresponse.Length - 6);
                // When the serial text begins with "39", those two characters are replaced by "58"
                // and the rest is kept. For example, text "39AB12" after the prefix becomes
                // "58AB12"; any other prefix is stored unchanged.
                if (commandresponse.Length > 8 && commandresponse.Substring(6, 2) == "39") {
                    this.sASerialNumber = "58" + commandresponse.Substring(8, commandresponse.Length - 8);
                }
            }
            else {
                this.sASerialNumber = string.Empty;
            }

            // The second sensor's part number, type and serial number are read only on two-channel
            // units, with the same parsing as the first sensor.
            if (m_deviceManager.IsM200_2CH) {
                //R:#9901<text>#
                commandSend = "G9901";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length > 6) {
                    this.sBPartNumber = commandresponse.Substring(6, commandresponse.Length - 6);
                }
                else {
                    this.sBPartNumber = string.Empty;
                }

                //R:#9601<text>#
                commandSend = "G9601";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length > 6) {
                    this.sBSensorType = commandresponse.Substring(6, commandresponse.Length - 6);
                }
                else {
                    this.sBSensorType = string.Empty;
                }

                //R:#9801<text>#
                commandSend = "G9801";
                retFlag = GetCommandRun(commandSend, ref commandresponse, ref progress);
                if (retFlag && commandresponse.Length > 6) {
                    // The second sensor's serial number gets the same "39" to "58" prefix
                    // substitution as the first.
                    this.sBSerialNumber = commandresponse.Substring(6, commandresponse.Length - 6);
                    if (commandresponse.Length > 8 && commandresponse.Substring(6, 2) == "39") {
                        this.sBSerialNumber = "58" + commandresponse.Substring(8, commandresponse.Length - 8);
                    }
                }
                else {
                    this.sBSerialNumber = string.Empty;
                }
            }
        }
    }
}
