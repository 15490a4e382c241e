/*
 * Moves the flow meter's display settings between the M200 device and this configuration form, and
 * starts the background work for alarm settings and per-channel counter resets.
 * LoadFlowDisplaySetup reads each setting with a "G" command into form fields.
 * CheckFlowDisplaySetupData copies the on-screen choices into those same fields.
 * BWSendFlowDisplaySetupData turns the fields into "S…=value;G…" parameter strings for
 * SendParameterNew. The click handlers set the bLoadingAndSending flag and BWID, then start the
 * shared BWSendMode worker. Whether four-channel slots and names are included depends on
 * m_deviceManager.IsM200Flow_4CH throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Properties;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Fills iDisplayOnMeasurement, sName through sName_3, iBackLihgt and iErrorDisplay from
        /// the device, one GetCommandRun per setting. No failure is reported to the caller: a
        /// failed command, a short or non-numeric response, or an out-of-range value leaves that
        /// field at 0 (or a single space for names).
        /// </summary>
        private void LoadFlowDisplaySetup()
        {
            // The same progress and sResponse variables are passed by ref to every GetCommandRun
            // call in this method.
            byte progress = 0;
            // DisMeasurementFlag is set before the first device command is issued.
            DisMeasurementFlag = true;
            string sCommand = string.Empty;
            string sResponse = string.Empty;
            bool bRunSuccess;

            // M200 Flow is 4 Channel
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // Four-channel devices have eight display slots, G4F00 to G4F07, each accepting 0
                // to 7. The value is the single character at index 6 of the response; for example,
                // a response whose seventh character is '5' stores 5.
                sCommand = "G4F00";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[0] = Convert.ToByte(sResponse.Substring(6, 1));
                        // A byte is never below 0, so in practice this rejects only values above
                        // 7. It throws into the catch below so an out-of-range value ends the same
                        // way as a parse failure.
                        if (iDisplayOnMeasurement[0] < 0 || iDisplayOnMeasurement[0] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        // The catch also covers a response shorter than seven characters, where
                        // Substring throws, and a non-digit character, where Convert.ToByte
                        // throws.
                        iDisplayOnMeasurement[0] = 0;
                    }
                }
                else
                {
                    // If the command itself fails, the slot also gets 0, so a stale value from an
                    // earlier load never survives.
                    iDisplayOnMeasurement[0] = 0;
                }

                sCommand = "G4F01";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[1] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[1] < 0 || iDisplayOnMeasurement[1] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[1] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[1] = 0;
                }

                sCommand = "G4F02";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[2] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[2] < 0 || iDisplayOnMeasurement[2] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[2] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[2] = 0;
                }

                sCommand = "G4F03";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[3] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[3] < 0 || iDisplayOnMeasurement[3] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[3] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[3] = 0;
                }

                sCommand = "G4F04";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[4] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[4] < 0 || iDisplayOnMeasurement[4] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[4] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[4] = 0;
                }

                sCommand = "G4F05";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[5] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[5] < 0 || iDisplayOnMeasurement[5] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[5] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[5] = 0;
                }

                sCommand = "G4F06";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[6] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[6] < 0 || iDisplayOnMeasurement[6] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[6] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[6] = 0;
                }

                sCommand = "G4F07";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[7] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[7] < 0 || iDisplayOnMeasurement[7] > 7) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[7] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[7] = 0;
                }

            }
            else
            {
                // Other devices read only the first four slots, and the accepted range narrows to
                // 0 to 3.
                sCommand = "G4F00";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[0] = Convert.ToByte(sResponse.Substring(6, 1));
                        // Same pattern as the four-channel branch, but any digit from 4 to 9 is
                        // rejected and becomes 0.
                        if (iDisplayOnMeasurement[0] < 0 || iDisplayOnMeasurement[0] > 3) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[0] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[0] = 0;
                }

                sCommand = "G4F01";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[1] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[1] < 0 || iDisplayOnMeasurement[1] > 3) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[1] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[1] = 0;
                }

                sCommand = "G4F02";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[2] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[2] < 0 || iDisplayOnMeasurement[2] > 3) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[2] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[2] = 0;
                }

                sCommand = "G4F03";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bRunSuccess)
                {
                    try
                    {
                        iDisplayOnMeasurement[3] = Convert.ToByte(sResponse.Substring(6, 1));
                        if (iDisplayOnMeasurement[3] < 0 || iDisplayOnMeasurement[3] > 3) throw new Exception();
                    }
                    catch (Exception)
                    {
                        iDisplayOnMeasurement[3] = 0;
                    }
                }
                else
                {
                    iDisplayOnMeasurement[3] = 0;
                }
            }

            // Names are four characters starting at index 6. Requiring Length > 9, meaning at
            // least 10 characters, guarantees Substring(6, 4) stays in bounds without a try block.
            sCommand = "G5200";
            bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);

            // 名字取4位
            if (bRunSuccess && sResponse.Length > 9)
            {
                sName = sResponse.Substring(6, 4);
            }
            else
            {
                // The fallback is one space, not four. CheckFlowDisplaySetupData pads names to
                // four characters only when sending from the form.
                sName = " ";
            }

            sCommand = "G5201";
            bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);

            if (bRunSuccess && sResponse.Length > 9)
            {
                sName_1 = sResponse.Substring(6, 4);
            }
            else
            {
                sName_1 = " ";
            }

            if (m_deviceManager.IsM200Flow_4CH)
            {
                // Length >= 10 is the same bound as the > 9 used for the other names. The third
                // and fourth names are read only on four-channel devices, so sName_2 and sName_3
                // keep their previous values otherwise.
                sCommand = "G5202";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);

                if (bRunSuccess && sResponse.Length >= 10)
                {
                    sName_2 = sResponse.Substring(6, 4);
                }
                else
                {
                    sName_2 = " ";
                }

                sCommand = "G5203";
                bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);

                // 名字取4位
                if (bRunSuccess && sResponse.Length > 9)
                {
                    sName_3 = sResponse.Substring(6, 4);
                }
                else
                {
                    sName_3 = " ";
                }
            }

            // Backlight is one character at index 6, accepted from 0 to 2. Length > 6 guarantees
            // that character exists.
            sCommand = "G5100";
            bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
            if (bRunSuccess && sResponse.Length > 6)
            {
                try
                {
                    iBackLihgt = Convert.ToByte(sResponse.Substring(6, 1));
                    if (iBackLihgt < 0 || iBackLihgt > 2) throw new Exception();
                }
                catch (Exception)
                {
                    iBackLihgt = 0;
                }
            }
            else
            {
                iBackLihgt = 0;
            }

            // Unlike the other settings, Substring(6) takes the whole rest of the response. For
            // example, a remainder of "1" gives 1, while "12" parses to 12 and is then rejected
            // back to 0.
            sCommand = "G5000";
            bRunSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
            if (bRunSuccess && sResponse.Length > 6)
            {
                try
                {
                    iErrorDisplay = Convert.ToByte(sResponse.Substring(6));
                    // Only 0 and 1 are accepted. Anything else, or text Convert.ToByte cannot
                    // parse, leaves iErrorDisplay at 0.
                    if (iErrorDisplay < 0 || iErrorDisplay > 1) throw new Exception();
                }
                catch (Exception)
                {
                    iErrorDisplay = 0;
                }
            }
            else
            {
                iErrorDisplay = 0;
            }
        }

        /// <summary>
        /// Blanks every display-setup control: combo boxes get SelectedIndex -1 and empty text,
        /// name boxes become empty. This runs before a "get" so old values are not shown while the
        /// worker reads new ones.
        /// </summary>
        private void ClearFlowDisplayControl()
        {
            fline1s.SelectedIndex = -1;
            fline1s.Text = "";
            fline2s.SelectedIndex = -1;
            fline2s.Text = "";
            fline3s.SelectedIndex = -1;
            fline3s.Text = "";
            fline4s.SelectedIndex = -1;
            fline4s.Text = "";
            fline1p.SelectedIndex = -1;
            fline1p.Text = "";
            fline2p.SelectedIndex = -1;
            fline2p.Text = "";
            fline3p.SelectedIndex = -1;
            fline3p.Text = "";
            fline4p.SelectedIndex = -1;
            fline4p.Text = "";
            fname1.Text = "";
            fname2.Text = "";
            fname3.Text = "";
            fname4.Text = "";
            fbacklight.SelectedIndex = -1;
            ferrordisplay.SelectedIndex = -1;
        }

        /// <summary>
        /// Starts sending the display setup. The form values are validated and copied into fields
        /// on the UI thread before the background worker runs.
        /// </summary>
        private void fdisplaysend_Click(object sender, EventArgs e)
        {
            // Does nothing unless an M200 is selected, a device is detected, and no other load or
            // send is running. bLoadingAndSending is the shared busy flag that every send/get
            // handler checks.
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending) return;
            // The flag is set immediately so a second click cannot start the worker twice.
            bLoadingAndSending = true;
            fdisplaysend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));

            // This must run before RunWorkerAsync, because BWSendFlowDisplaySetupData reads the
            // fields it fills rather than the controls.
            CheckFlowDisplaySetupData();

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;

            // The bar maximum is chosen here by IsM200Flow_1CH, while the command lists are chosen
            // by IsM200Flow_4CH. The four-channel list builds 8 + 4 + 2 = 14 parameters, matching
            // 14.
            if (m_deviceManager.IsM200Flow_1CH) // Single Channel Flow
            {
                NewProgressBar.Maximum = 10;
            }
            else // quad channel
            {
                NewProgressBar.Maximum = 14;
            }

            // BWID is assigned before RunWorkerAsync because BWSendMode is one worker shared by
            // all send and get operations in this form.
            BWID = M200_DRALAVO.Data.BackWorkOperationID.BWFLOWDISPLAYSEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Flow Display Setup";
        }

        /// <summary>
        /// Starts reading the display setup from the device in the background, using the same busy
        /// flag and shared worker as the send handler.
        /// </summary>
        private void fdisplayget_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending) return;
            fdisplayget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));

            bLoadingAndSending = true;

            // Clearing first means any control the worker does not fill stays visibly blank
            // instead of showing the previous device's value.
            ClearFlowDisplayControl();

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;

            BWID = M200_DRALAVO.Data.BackWorkOperationID.BW_FLOW_DISPLAY_GET;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Get Display Setup";

            if (m_deviceManager.IsM200Flow_1CH)
            {
                NewProgressBar.Maximum = 10;
            }
            else
            {
                NewProgressBar.Maximum = 14;
            }
        }

        /// <summary>
        /// Copies the display tab's controls into the fields used for sending. Any combo box with
        /// no selection is forced to index 0, both in the control and in the field, so every sent
        /// value is a defined index.
        /// </summary>
        private void CheckFlowDisplaySetupData()
        {
            //  Measurement
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // On four-channel devices the "p" line combos fill slots 0 to 3.
                if (fline1p.SelectedIndex < 0)
                    fline1p.SelectedIndex = 0;
                iDisplayOnMeasurement[0] = (byte)fline1p.SelectedIndex;

                if (fline2p.SelectedIndex < 0)
                    fline2p.SelectedIndex = 0;
                iDisplayOnMeasurement[1] = (byte)fline2p.SelectedIndex;

                if (fline3p.SelectedIndex < 0)
                    fline3p.SelectedIndex = 0;
                iDisplayOnMeasurement[2] = (byte)fline3p.SelectedIndex;


                if (fline4p.SelectedIndex < 0)
                    fline4p.SelectedIndex = 0;
                iDisplayOnMeasurement[3] = (byte)fline4p.SelectedIndex;

                // The "s" line combos then fill slots 4 to 7, matching registers S4F04 to S4F07.
                if (fline1s.SelectedIndex < 0)
                    fline1s.SelectedIndex = 0;
                iDisplayOnMeasurement[4] = (byte)fline1s.SelectedIndex;

                if (fline2s.SelectedIndex < 0)
                    fline2s.SelectedIndex = 0;
                iDisplayOnMeasurement[5] = (byte)fline2s.SelectedIndex;


                if (fline3s.SelectedIndex < 0)
                    fline3s.SelectedIndex = 0;
                iDisplayOnMeasurement[6] = (byte)fline3s.SelectedIndex;


                if (fline4s.SelectedIndex < 0)
                    fline4s.SelectedIndex = 0;
                iDisplayOnMeasurement[7] = (byte)fline4s.SelectedIndex;

            }
            else
            {
                // On other devices only the "s" combos are used, and they fill slots 0 to 3
                // instead.
                if (fline1s.SelectedIndex < 0)
                    fline1s.SelectedIndex = 0;
                iDisplayOnMeasurement[0] = (byte)fline1s.SelectedIndex;

                if (fline2s.SelectedIndex < 0)
                    fline2s.SelectedIndex = 0;
                iDisplayOnMeasurement[1] = (byte)fline2s.SelectedIndex;


                if (fline3s.SelectedIndex < 0)
                    fline3s.SelectedIndex = 0;
                iDisplayOnMeasurement[2] = (byte)fline3s.SelectedIndex;


                if (fline4s.SelectedIndex < 0)
                    fline4s.SelectedIndex = 0;
                iDisplayOnMeasurement[3] = (byte)fline4s.SelectedIndex;

            }

            // Empty names become four spaces. Names are uppercased and padded on the right to four
            // characters; for example, "ab" becomes "AB  ". PadRight does not shorten, so a longer
            // entry is sent at full length.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // names
                if (string.IsNullOrEmpty(fname1.Text))
                    fname1.Text = "    ";
                sName = fname1.Text.ToUpper();
                sName = sName.PadRight(4);

                if (string.IsNullOrEmpty(fname2.Text))
                    fname2.Text = "    ";
                sName_1 = fname2.Text.ToUpper();
                sName_1 = sName_1.PadRight(4);

                if (string.IsNullOrEmpty(fname3.Text))
                    fname3.Text = "    ";
                sName_2 = fname3.Text.ToUpper();
                sName_2 = sName_2.PadRight(4);

                if (string.IsNullOrEmpty(fname4.Text))
                    fname4.Text = "    ";
                sName_3 = fname4.Text.ToUpper();
                sName_3 = sName_3.PadRight(4);
            }
            else
            {
                if (string.IsNullOrEmpty(fname1.Text))
                    fname1.Text = "    ";
                // Only two names are used here, so sName_2 and sName_3 keep whatever value they
                // had before.
                sName = fname1.Text.ToUpper();
                sName = sName.PadRight(4);

                if (string.IsNullOrEmpty(fname2.Text))
                    fname2.Text = "    ";
                sName_1 = fname2.Text.ToUpper();
                sName_1 = sName_1.PadRight(4);
            }

            // backlight
            if (fbacklight.SelectedIndex < 0)
                fbacklight.SelectedIndex = 0;
            // The backlight and error-display indices go straight into the fields as bytes.
            // LoadFlowDisplaySetup accepts 0 to 2 and 0 to 1 for these.
            iBackLihgt = (byte)fbacklight.SelectedIndex;
            // errrdisplay
            if (ferrordisplay.SelectedIndex < 0)
                ferrordisplay.SelectedIndex = 0;
            iErrorDisplay = (byte)ferrordisplay.SelectedIndex;
        }

        /// <summary>
        /// Builds one string per setting, a set command followed by a read-back of the same
        /// register, and passes the whole list to SendParameterNew. It reads only fields, not
        /// controls, which is why it can run on the worker after CheckFlowDisplaySetupData.
        /// </summary>
        private void BWSendFlowDisplaySetupData()
        {
            List<string> parameters = new List<string>();

            // M200 Flow is 4 Channel
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // For example, iDisplayOnMeasurement[2] = 5 produces "S4F02=5;G4F02".
                parameters.Add("S4F00=" + iDisplayOnMeasurement[0].ToString() + ";G4F00");
                parameters.Add("S4F01=" + iDisplayOnMeasurement[1].ToString() + ";G4F01");
                parameters.Add("S4F02=" + iDisplayOnMeasurement[2].ToString() + ";G4F02");
                parameters.Add("S4F03=" + iDisplayOnMeasurement[3].ToString() + ";G4F03");
                parameters.Add("S4F04=" + iDisplayOnMeasurement[4].ToString() + ";G4F04");
                parameters.Add("S4F05=" + iDisplayOnMeasurement[5].ToString() + ";G4F05");
                parameters.Add("S4F06=" + iDisplayOnMeasurement[6].ToString() + ";G4F06");
                parameters.Add("S4F07=" + iDisplayOnMeasurement[7].ToString() + ";G4F07");
            }
            else
            {
                parameters.Add("S4F00=" + iDisplayOnMeasurement[0].ToString() + ";G4F00");
                parameters.Add("S4F01=" + iDisplayOnMeasurement[1].ToString() + ";G4F01");
                parameters.Add("S4F02=" + iDisplayOnMeasurement[2].ToString() + ";G4F02");
                parameters.Add("S4F03=" + iDisplayOnMeasurement[3].ToString() + ";G4F03");
            }


            // Names are inserted as-is, so their length and characters come entirely from
            // CheckFlowDisplaySetupData or the last load.
            parameters.Add("S5200=" + sName + ";G5200");
            parameters.Add("S5201=" + sName_1 + ";G5201");
            if (m_deviceManager.IsM200Flow_4CH)
            {
                parameters.Add("S5202=" + sName_2 + ";G5202");
                parameters.Add("S5203=" + sName_3 + ";G5203");
            }
            // The error display (S5000) is queued before the backlight (S5100), the reverse of the
            // order LoadFlowDisplaySetup reads them.
            parameters.Add("S5000=" + iErrorDisplay.ToString() + ";G5000");
            parameters.Add("S5100=" + iBackLihgt.ToString() + ";G5100");

            SendParameterNew(parameters);

        }

        /// <summary>
        /// Shows the per-channel flow-meter settings already held in the arrays. Channel A is
        /// always filled; channels B to D are enabled and filled only on four-channel devices, and
        /// are disabled otherwise.
        /// </summary>
        private void DisplayFlowMeterChannelSetup()
        {

            // On other devices the B to D controls are disabled but not cleared, so they keep
            // whatever they last showed.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                fchbtype.Enabled = true;
                fchctype.Enabled = true;
                fchdtype.Enabled = true;
                fbpipe.Enabled = true;
                bpipeunit.Enabled = true;
                fcpipe.Enabled = true;
                cpipeunit.Enabled = true;
                fdpipe.Enabled = true;
                dpipeunit.Enabled = true;
                fbexreset.Enabled = true;
                fcexreset.Enabled = true;
                fdexreset.Enabled = true;
                fbreset.Enabled = true;
                fcreset.Enabled = true;
                fdreset.Enabled = true;
            }
            else
            {
                fchbtype.Enabled = false;
                fchctype.Enabled = false;
                fchdtype.Enabled = false;
                fbpipe.Enabled = false;
                bpipeunit.Enabled = false;
                fcpipe.Enabled = false;
                cpipeunit.Enabled = false;
                fdpipe.Enabled = false;
                dpipeunit.Enabled = false;
                fbexreset.Enabled = false;
                fcexreset.Enabled = false;
                fdexreset.Enabled = false;
                fbreset.Enabled = false;
                fcreset.Enabled = false;
                fdreset.Enabled = false;
            }

            // Each array value is used directly as a combo index, so it must be -1 or less than
            // the item count, or assigning SelectedIndex throws.
            fchatype.SelectedIndex = iSensorType[0];
            // Numbers use the "f4" format, four decimals in the current culture; for example, 1.5
            // is shown as "1.5000".
            fam.Text = (dCellMultiplier[0]).ToString("f4");
            faa.Text = (dCellAdder[0]).ToString("f4");
            faexreset.SelectedIndex = bExtResetType[0];
            fareset.SelectedIndex = bExtReset[0];
            apipeunit.SelectedIndex = dPipeIDUnit[0];
            fapipe.Text = (dPipeID[0]).ToString("f4");

            if (m_deviceManager.IsM200Flow_4CH)
            {
                fchbtype.SelectedIndex = iSensorType[1];
                fchctype.SelectedIndex = iSensorType[2];
                fchdtype.SelectedIndex = iSensorType[3];
                fbm.Text = (dCellMultiplier[1]).ToString("f4");
                fcm.Text = (dCellMultiplier[2]).ToString("f4");
                fdm.Text = (dCellMultiplier[3]).ToString("f4");
                fba.Text = (dCellAdder[1]).ToString("f4");
                fca.Text = (dCellAdder[2]).ToString("f4");
                fda.Text = (dCellAdder[3]).ToString("f4");
                fbexreset.SelectedIndex = bExtResetType[1];
                fbreset.SelectedIndex = bExtReset[1];
                fcexreset.SelectedIndex = bExtResetType[2];
                fcreset.SelectedIndex = bExtReset[2];
                fdexreset.SelectedIndex = bExtResetType[3];
                fdreset.SelectedIndex = bExtReset[3];
                bpipeunit.SelectedIndex = dPipeIDUnit[1];
                cpipeunit.SelectedIndex = dPipeIDUnit[2];
                dpipeunit.SelectedIndex = dPipeIDUnit[3];
                fbpipe.Text = (dPipeID[1]).ToString("f4");
                fcpipe.Text = (dPipeID[2]).ToString("f4");
                fdpipe.Text = (dPipeID[3]).ToString("f4");
            }

            // The six K/F pairs and the type-2 multiplier for channel A are always shown; the
            // matching b, c and d controls follow only for four channels.
            t2am.Text = (dFlowType2M[0]).ToString("f4");
            ak1.Text = (dFlowK1[0]).ToString("f4");
            af1.Text = (dFlowF1[0]).ToString("f4");
            ak2.Text = (dFlowK2[0]).ToString("f4");
            af2.Text = (dFlowF2[0]).ToString("f4");
            ak3.Text = (dFlowK3[0]).ToString("f4");
            af3.Text = (dFlowF3[0]).ToString("f4");
            ak4.Text = (dFlowK4[0]).ToString("f4");
            af4.Text = (dFlowF4[0]).ToString("f4");
            ak5.Text = (dFlowK5[0]).ToString("f4");
            af5.Text = (dFlowF5[0]).ToString("f4");
            ak6.Text = (dFlowK6[0]).ToString("f4");
            af6.Text = (dFlowF6[0]).ToString("f4");

            if (m_deviceManager.IsM200Flow_4CH)
            {
                t2bm.Text = (dFlowType2M[1]).ToString("f4");
                bk1.Text = (dFlowK1[1]).ToString("f4");
                bf1.Text = (dFlowF1[1]).ToString("f4");
                bk2.Text = (dFlowK2[1]).ToString("f4");
                bf2.Text = (dFlowF2[1]).ToString("f4");
                bk3.Text = (dFlowK3[1]).ToString("f4");
                bf3.Text = (dFlowF3[1]).ToString("f4");
                bk4.Text = (dFlowK4[1]).ToString("f4");
                bf4.Text = (dFlowF4[1]).ToString("f4");
                bk5.Text = (dFlowK5[1]).ToString("f4");
                bf5.Text = (dFlowF5[1]).ToString("f4");
                bk6.Text = (dFlowK6[1]).ToString("f4");
                bf6.Text = (dFlowF6[1]).ToString("f4");

                t2cm.Text = (dFlowType2M[2]).ToString("f4");
                ck1.Text = (dFlowK1[2]).ToString("f4");
                cf1.Text = (dFlowF1[2]).ToString("f4");
                ck2.Text = (dFlowK2[2]).ToString("f4");
                cf2.Text = (dFlowF2[2]).ToString("f4");
                ck3.Text = (dFlowK3[2]).ToString("f4");
                cf3.Text = (dFlowF3[2]).ToString("f4");
                ck4.Text = (dFlowK4[2]).ToString("f4");
                cf4.Text = (dFlowF4[2]).ToString("f4");
                ck5.Text = (dFlowK5[2]).ToString("f4");
                cf5.Text = (dFlowF5[2]).ToString("f4");
                ck6.Text = (dFlowK6[2]).ToString("f4");
                cf6.Text = (dFlowF6[2]).ToString("f4");

                t2dm.Text = (dFlowType2M[3]).ToString("f4");
                dk1.Text = (dFlowK1[3]).ToString("f4");
                df1.Text = (dFlowF1[3]).ToString("f4");
                dk2.Text = (dFlowK2[3]).ToString("f4");
                df2.Text = (dFlowF2[3]).ToString("f4");
                dk3.Text = (dFlowK3[3]).ToString("f4");
                df3.Text = (dFlowF3[3]).ToString("f4");
                dk4.Text = (dFlowK4[3]).ToString("f4");
                df4.Text = (dFlowF4[3]).ToString("f4");
                dk5.Text = (dFlowK5[3]).ToString("f4");
                df5.Text = (dFlowF5[3]).ToString("f4");
                dk6.Text = (dFlowK6[3]).ToString("f4");
                df6.Text = (dFlowF6[3]).ToString("f4");
            }

        }

        /// <summary>
        /// Sends the alarm setup, using the same guard, busy flag and shared worker as the display
        /// send.
        /// </summary>
        private void falarmsend_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending) return;
            bLoadingAndSending = true;
            falarmsend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));

            // Validates the alarm controls into fields before the worker starts, for the same
            // reason as CheckFlowDisplaySetupData.
            CheckAlarmCleanSetupData();

            NewProgressBar.Visible = true;
            // The progress bar maximum is 3 whatever the channel count.
            NewProgressBar.Value = 0; NewProgressBar.Maximum = 3;
            BWID = M200_DRALAVO.Data.BackWorkOperationID.BWFLOWALARMSEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Alarm Setup";

        }

        /// <summary>
        /// Reads the alarm setup in the background after blanking its controls.
        /// </summary>
        private void falarmget_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending) return;
            falarmget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;

            // Clears the alarm controls first so stale values are not shown while the worker runs.
            ClearAlarmCleanHoldControl();

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;

            BWID = M200_DRALAVO.Data.BackWorkOperationID.BW_FLOW_ALARM_GET;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Get Alarm Setup";
            NewProgressBar.Maximum = 3;
        }

        /// <summary>
        /// Shows a warning with OK and Cancel and returns the button the user chose. The caller
        /// treats only OK as consent.
        /// </summary>
        private DialogResult ShowFlowMsgDlg(string displayMsg)
        {
            return MessageBox.Show(displayMsg, Resources.FlowMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Resets one channel's counter after the user confirms. Unlike the other handlers, the
        /// command is sent directly from this handler rather than through BWSendMode.
        /// </summary>
        private void FlowReset_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected) return;

            string sDisplayWarning = string.Empty;
            // The cast assumes the sender is a Button. The channel is taken from the button's
            // Name.
            Button btn = (Button)sender;

            List<string> parameters = new List<string>();
            // The checks run in order "1", "2", "3", so a name containing both "1" and "2" resets
            // channel 1. Any name with none of these digits falls through to channel 4.
            if (btn.Name.Contains("1"))
            {
                sDisplayWarning = Resources.FlowResetCh1Msg;
                // Each reset writes 1 to its register, reads it back, and carries a third ";OK"
                // field, which the display-setup strings do not have.
                parameters.Add("S6800=1;G6800;OK");
            }
            else if (btn.Name.Contains("2"))
            {
                sDisplayWarning = Resources.FlowResetCh2Msg;
                parameters.Add("S6801=1;G6801;OK");
            }
            else if (btn.Name.Contains("3"))
            {
                sDisplayWarning = Resources.FlowResetCh3Msg;
                parameters.Add("S6802=1;G6802;OK");
            }
            else
            {
                sDisplayWarning = Resources.FlowResetCh4Msg;
                parameters.Add("S6803=1;G6803;OK");
            }

            DialogResult iDialogResult = ShowFlowMsgDlg(sDisplayWarning);

            // Cancel or closing the dialog sends nothing; only OK passes the single reset command
            // to SendParameterNew.
            if (iDialogResult == DialogResult.OK)
            {
                SendParameterNew(parameters);
            }

        }
    }
}
