/*
 * Moves flow-channel setup between the M200_Config form's controls, a set of per-channel arrays
 * and the connected device. The get and send buttons refuse a second run through
 * bLoadingAndSending, prepare the progress bar, set BWID and start the shared BWSendMode
 * background worker. The load methods here issue G-prefixed parameter reads through
 * m_deviceManager, report progress after each read and store the results in arrays where index 0
 * is channel A and indexes 1 to 3 are channels B to D. Before a send, CheckFlowChannelSetupData
 * checks the control text and selections, writes them into the same arrays and reformats the
 * controls. The sensor-type handlers switch each channel between multiplier/adder entry and the
 * K/F table used when type index 2 is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Load Flow channel in device setup data from flow device.
        /// </summary>
        private void LoadFlowChannelBCDSetup()
        {
            // i counts completed steps and is passed to BWSendMode.ReportProgress after each read,
            // so the progress bar moves once per parameter.
            byte i = 0;
            // sPipeID starts null and holds the pipe-ID text sliced out of a reply. It is not
            // cleared between the three pipe-ID reads, but any reply too short to slice also
            // throws at Substring(16, 1), so the catch defaults apply in that case.
            string sPipeID = null;            
            DisMeasurementFlag = true;

            string sParameter = string.Empty;
            string sValue = string.Empty;

            // FlowData describes the value GetCommandByte reads for each sensor type (BitNum 1,
            // Min 0, Max 2, Default 0), and Data carries each result out. The same instance is
            // reused for all three channels. The 0-to-2 range matches the three sensor-type combo
            // indexes, where index 2 selects the K/F table in the selection handlers.
            M200ByteDataStruct FlowData = new M200ByteDataStruct();
            FlowData.BitNum = 1;
            FlowData.Max = 2;
            FlowData.Min = 0;
            FlowData.Default = 0;

            sParameter = "G6501"; //Sensor type for channel B
            // i is passed by reference, so GetCommandByte can advance the same progress count that
            // the later ReportProgress calls continue from.
            GetCommandByte(sParameter, ref i, ref FlowData);                
            // The result goes to index 1 for channel B, 2 for C and 3 for D; index 0, channel A,
            // is not touched by this method.
            iSensorType[1] = FlowData.Data;

            sParameter = "G6502"; //Sensor type for channel C
            GetCommandByte(sParameter, ref i, ref FlowData);                
            iSensorType[2] = FlowData.Data;

            sParameter = "G6503"; //Sensor type for channel D
            GetCommandByte(sParameter, ref i, ref FlowData);
            iSensorType[3] = FlowData.Data;

            // Multiplier and adder replies are converted by
            // Utils.ConvertCommunicationStringToDouble. A failed read stores 0, while
            // CheckFlowChannelSetupData uses 1.0 when a multiplier box cannot be parsed.
            sParameter = "G0601"; //Cell Multiplier for channel B
            bool ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            // Progress is reported whether or not the read succeeded, so the bar reaches the same
            // count even when the device does not answer.
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellMultiplier[1] = Utils.ConvertCommunicationStringToDouble(sValue);                
            }
            else
            {
                dCellMultiplier[1] = 0;                  
            }

            sParameter = "G0602"; //Cell Multiplier for channel C
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellMultiplier[2] = Utils.ConvertCommunicationStringToDouble(sValue);                        
            }
            else
            {
                dCellMultiplier[2] = 0;                       
            }

            sParameter = "G0603"; //Cell Multiplier for channel D   
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellMultiplier[3] = Utils.ConvertCommunicationStringToDouble(sValue);                      
            }
            else
            {
                dCellMultiplier[3] = 0;         
            }

            // Adder reads follow the same pattern, with 0 as the fallback on a failed read.
            sParameter = "G0701"; //Cell Adder for channel B   
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellAdder[1] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dCellAdder[1] = 0;
            }
            sParameter = "G0702"; //Cell Adder for channel C
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellAdder[2] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dCellAdder[2] = 0;
            }
            sParameter = "G0703"; //Cell Adder for channel D   
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dCellAdder[3] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dCellAdder[3] = 0;
            }


            // A pipe-ID reply carries the pipe ID text in characters 6 to 15 and a single unit
            // digit at character 16. For example, a 17-character reply whose characters 6 to 15
            // read "    25.400" and whose character 16 is "1" yields dPipeID 25.4 and dPipeIDUnit
            // 1.
            sParameter = "G6601"; //Pipe ID for channel B
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                // Only replies longer than 16 characters are sliced here. A shorter reply makes
                // Substring(16, 1) below throw, so the catch applies the defaults.
                if (sValue.Length > 16)
                {
                    sPipeID = sValue.Substring(6, 10);
                }
                try
                {
                    // The value is parsed with the en-US culture, so a period is the decimal
                    // separator whatever the user's regional settings are.
                    dPipeID[1] = Convert.ToDouble(sPipeID, new CultureInfo("en-US", false));
                    dPipeIDUnit[1] = Convert.ToByte(sValue.Substring(16, 1));
                }
                catch (Exception)
                {
                    // Any failure lands here: an unparsable ID, a non-digit unit character or a
                    // missing character 16. All of them reset the channel to pipe ID 1.0 with unit
                    // 0.
                    dPipeID[1] = 1.0;
                    dPipeIDUnit[1] = 0;
                }
            }
            else
            {
                // A failed read gets the same defaults of 1.0 and unit 0 as a malformed reply.
                dPipeID[1] = 1.0;
                dPipeIDUnit[1] = 0;
            }

            // Channel C uses the same reply layout: ID text at 6 to 15, unit digit at 16.
            sParameter = "G6602"; //Pipe ID for channel C
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                // A reply of exactly 16 characters is sliced here, but the unit lookup at index 16
                // then throws and the defaults win. A real value needs at least 17 characters.
                if (sValue.Length >= 16)
                {
                    sPipeID = sValue.Substring(6, 10);
                }
                try
                {
                    dPipeID[2] = Convert.ToDouble(sPipeID, new CultureInfo("en-US", false));
                    dPipeIDUnit[2] = Convert.ToByte(sValue.Substring(16, 1));
                }
                catch (Exception)
                {
                    dPipeID[2] = 1.0;
                    dPipeIDUnit[2] = 0;
                }
            }
            else
            {
                dPipeID[2] = 1.0;
                dPipeIDUnit[2] = 0;
            }

            // Channel D repeats the channel C layout and defaults.
            sParameter = "G6603"; //Pipe ID for channel D
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                if (sValue.Length >= 16)
                {
                    sPipeID = sValue.Substring(6, 10);
                }
                try
                {
                    dPipeID[3] = Convert.ToDouble(sPipeID, new CultureInfo("en-US", false));
                    dPipeIDUnit[3] = Convert.ToByte(sValue.Substring(16, 1));
                }
                catch (Exception)
                {
                    dPipeID[3] = 1.0;
                    dPipeIDUnit[3] = 0;
                }
            }
            else
            {
                dPipeID[3] = 1.0;
                dPipeIDUnit[3] = 0;
            }


            // The reset reply holds the reset type as one digit at character 6 and the reset
            // setting as one digit at character 7. For example, characters 6 and 7 reading "10"
            // give type 1 and reset 0. Reading "12" gives reset 2, which fails the range check, so
            // both values for the channel go to 0.
            sParameter = "G6701"; //Reset and Rest Type for channel B
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                try
                {
                    // A reply shorter than 7 or 8 characters skips the matching assignment, so the
                    // array keeps whatever value it already held for that channel.
                    if (sValue.Length >= 7)
                    {
                        bExtResetType[1] = Convert.ToByte(sValue.Substring(6, 1));
                    }
                    if (sValue.Length >= 8)
                    {
                        bExtReset[1] = Convert.ToByte(sValue.Substring(7, 1));
                    }
                    // Values above 1 are turned into an exception, so one catch block handles both
                    // parse failures and out-of-range digits.
                    if ((bExtResetType[1] < 0) || (bExtResetType[1] > 1))
                    {
                        throw new Exception();
                    }
                    if ((bExtReset[1] < 0) || (bExtReset[1] > 1))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    // A bad digit in either position clears both the type and the setting, not
                    // just the bad one.
                    bExtResetType[1] = 0;
                    bExtReset[1] = 0;
                }
            }
            else
            {
                // A failed read also clears both values for the channel.
                bExtResetType[1] = 0;
                bExtReset[1] = 0;
            }

            // Channel C reads the same two characters into index 2.
            sParameter = "G6702"; //Reset and Rest Type for channel C
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                try
                {
                    if (sValue.Length >= 7)
                    {
                        bExtResetType[2] = Convert.ToByte(sValue.Substring(6, 1));
                    }
                    if (sValue.Length >= 8)
                    {
                        bExtReset[2] = Convert.ToByte(sValue.Substring(7, 1));
                    }
                    if ((bExtResetType[2] < 0) || (bExtResetType[2] > 1))
                    {
                        throw new Exception();
                    }
                    if ((bExtReset[2] < 0) || (bExtReset[2] > 1))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    bExtResetType[2] = 0;
                    bExtReset[2] = 0;
                }
            }
            else
            {
                bExtResetType[2] = 0;
                bExtReset[2] = 0;
            }

            // Channel D follows the same layout, characters 6 and 7, into index 3.
            sParameter = "G6703"; //Reset and Rest Type for channel D
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                try
                {
                    if (sValue.Length >= 7)
                    {
                        bExtResetType[3] = Convert.ToByte(sValue.Substring(6, 1));
                    }
                    if (sValue.Length >= 8)
                    {
                        bExtReset[3] = Convert.ToByte(sValue.Substring(7, 1));
                    }
                    if ((bExtResetType[2] < 0) || (bExtResetType[3] > 1))
                    {
                        throw new Exception();
                    }
                    if ((bExtReset[3] < 0) || (bExtReset[3] > 1))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    bExtResetType[3] = 0;
                    bExtReset[3] = 0;
                }
            }
            else
            {
                bExtResetType[3] = 0;
                bExtReset[3] = 0;
            }
        }

        #region "=== Button Event ============================================"
        /// <summary>
        /// Sends the flow channel setup. After the guard, it copies the form into the shared arrays
        /// on the UI thread, then starts the background worker.
        /// </summary>
        private void fchannelsend_Click(object sender, System.EventArgs e)
        {
            // Returns without action when the unit is not an M200, no device is detected, or
            // another load or send is already running.
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            // The busy flag is set before any other work, so a quick second click finds it already
            // true.
            bLoadingAndSending = true;
            // Light green (192, 255, 192) marks the active button. Update repaints at once,
            // because the checking that follows runs on the UI thread before a paint message would
            // be handled.
            fchannelsend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            this.Update();
            // This runs before RunWorkerAsync because it fills the shared arrays from the controls
            // and rewrites the text boxes, which must not happen while the worker is running.
            CheckFlowChannelSetupData();
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;

            // A single-channel unit uses a 5-step progress scale; other units use 20.
            if (m_deviceManager.IsM200Flow_1CH)
            {
                this.NewProgressBar.Maximum = 5;
            }
            else
            {
                this.NewProgressBar.Maximum = 20;
            }
            // BWID tells the shared BWSendMode worker which BackWorkOperationID this run performs,
            // so it is set before RunWorkerAsync.
            BWID = BackWorkOperationID.BWFLOWCHSEND;
            BWSendMode.RunWorkerAsync();
            this.StatusBarPanel1.Text = "Send Flow Channel Setup";
        }

        /// <summary>
        /// Gets the channel setup: clears the channel controls, then starts the worker with the get
        /// operation ID.
        /// </summary>
        private void fchannelget_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            
            fchannelget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;
            // The controls are cleared before the worker starts, so the form shows no earlier
            // values while the read is in progress.
            this.ClearFlowChannelControl();
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            BWID = BackWorkOperationID.BW_FLOW_CH_GET;
            BWSendMode.RunWorkerAsync();
            this.StatusBarPanel1.Text = "Get Channel Setup";
            // A single-channel unit uses 5 progress steps; other units use 15.
            if (m_deviceManager.IsM200Flow_1CH)
            {
                NewProgressBar.Maximum = 5;
            }
            else
            {
                NewProgressBar.Maximum = 15;
            }
        }
        #endregion

        private void CheckFlowChannelSetupData()
        {
            if (fchatype.SelectedIndex < 0)
            {
                fchatype.SelectedIndex = 0;
            }
            // The combo index is stored directly as the sensor type, the same 0-to-2 range the
            // load side reads through FlowData.
            iSensorType[0] = fchatype.SelectedIndex;

            if (string.IsNullOrEmpty(fam.Text))
            {
                // An empty box becomes "1.0", which parses to the default multiplier of 1.0.
                fam.Text = (1.0).ToString("f1");
            }

            try
            {
                dCellMultiplier[0] = Convert.ToDouble(fam.Text);
            }
            catch (Exception)
            {
                dCellMultiplier[0] = 1.0;
            }

            // Writing the parsed number back shows the user the exact value that was stored,
            // normalised to four decimals.
            fam.Text = dCellMultiplier[0].ToString("f4");


            if (string.IsNullOrEmpty(faa.Text))
            {
                faa.Text = "0.0";
            }

            try
            {
                dCellAdder[0] = Convert.ToDouble(faa.Text);
            }
            catch (Exception)
            {
                dCellAdder[0] = 0.0;
            }

            faa.Text = dCellAdder[0].ToString("f4");


            if (faexreset.SelectedIndex<0)
            { faexreset.SelectedIndex =0;  }
            // The index is stored directly as the reset type; the load side accepts only 0 or 1
            // for the same field.
            bExtResetType[0] = (byte)faexreset.SelectedIndex;


            if (fareset.SelectedIndex < 0)
            { fareset.SelectedIndex = 0; }
            // The reset setting is also stored from the combo index.
            bExtReset[0] = (byte)fareset.SelectedIndex;

            if (apipeunit.SelectedIndex < 0)
            {
                apipeunit.SelectedIndex = 0;
            }
            dPipeIDUnit[0] = (byte)apipeunit.SelectedIndex;            

            // An empty or unparsable pipe ID becomes 0.0 here, while the load side falls back to
            // 1.0.
            if (string.IsNullOrEmpty(fapipe.Text))
            {
                fapipe.Text = "0.0";
            }

            try
            {
                dPipeID[0] = Convert.ToDouble(fapipe.Text);
            }
            catch (Exception)
            {
                dPipeID[0] = 0.0;
            }

            fapipe.Text = dPipeID[0].ToString("f4");


            // Channels B to D are checked only on four-channel units; otherwise indexes 1 to 3
            // keep whatever they already held.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                if (fchbtype.SelectedIndex < 0)
                {
                    fchbtype.SelectedIndex = 0;
                }
                iSensorType[1] = fchbtype.SelectedIndex;

                if (fchctype.SelectedIndex < 0)
                {
                    fchctype.SelectedIndex = 0;
                }
                iSensorType[2] = fchctype.SelectedIndex;

                if (fchdtype.SelectedIndex < 0)
                {
                    fchdtype.SelectedIndex = 0;
                }
                iSensorType[3] = fchdtype.SelectedIndex;


                // Channel B to D multipliers get the same empty-box, parse and reformat steps as
                // channel A, with 1.0 as the fallback.
                if (string.IsNullOrEmpty(fbm.Text))
                {
                    fbm.Text = (1.0).ToString("f1");
                }

                try
                {
                    dCellMultiplier[1] = Convert.ToDouble(fbm.Text);
                }
                catch (Exception)
                {
                    dCellMultiplier[1] = 1.0;
                }

                fbm.Text = dCellMultiplier[1].ToString("f4"); 

               
                if (string.IsNullOrEmpty(fcm.Text))
                {
                    fcm.Text = (1.0).ToString("f1");
                }

                try
                {
                    dCellMultiplier[2] = Convert.ToDouble(fcm.Text);
                }
                catch (Exception)
                {
                    dCellMultiplier[2] = 1.0;
                }

                fcm.Text = dCellMultiplier[2].ToString("f4");


                if (string.IsNullOrEmpty(fdm.Text))
                {
                    fdm.Text = (1.0).ToString("f1");
                }

                try
                {
                    dCellMultiplier[3] = Convert.ToDouble(fdm.Text);
                }
                catch (Exception)
                {
                    dCellMultiplier[3] = 1.0;
                }

                fdm.Text = dCellMultiplier[3].ToString("f4");


                // Adders default to 0.0 when empty or unparsable.
                if (string.IsNullOrEmpty(fba.Text))
                {
                    fba.Text = "0.0";
                }

                try
                {
                    dCellAdder[1] = Convert.ToDouble(fba.Text);
                }
                catch (Exception)
                {
                    dCellAdder[1] = 0.0;
                }

                fba.Text = dCellAdder[1].ToString("f4");


                if (string.IsNullOrEmpty(fca.Text))
                {
                    fca.Text = "0.0";
                }

                try
                {
                    dCellAdder[2] = Convert.ToDouble(fca.Text);
                }
                catch (Exception)
                {
                    dCellAdder[2] = 0.0;
                }

                fca.Text = dCellAdder[2].ToString("f4");


                if (string.IsNullOrEmpty(fda.Text))
                {
                    fda.Text = "0.0";
                }

                try
                {
                    dCellAdder[3] = Convert.ToDouble(fda.Text);
                }
                catch (Exception)
                {
                    dCellAdder[3] = 0.0;
                }

                fda.Text = dCellAdder[3].ToString("f4");

                // The reset type and reset setting for B to D are stored straight from the combo
                // indexes, as for channel A.
                if (fbexreset.SelectedIndex < 0)
                {
                    fbexreset.SelectedIndex = 0;
                }
                bExtResetType[1] = (byte)fbexreset.SelectedIndex;


                if (fbreset.SelectedIndex < 0)
                {
                    fbreset.SelectedIndex = 0;
                }
                bExtReset[1] = (byte)fbreset.SelectedIndex;


                if (fcexreset.SelectedIndex < 0)
                {
                    fcexreset.SelectedIndex = 0;
                }
                bExtResetType[2] = (byte)fcexreset.SelectedIndex;

                if (fcreset.SelectedIndex < 0)
                {
                    fcreset.SelectedIndex = 0;
                }
                bExtReset[2] = (byte)fcreset.SelectedIndex;


                if (fdexreset.SelectedIndex < 0)
                {
                    fdexreset.SelectedIndex = 0;
                }
                bExtResetType[3] = (byte)fdexreset.SelectedIndex;

                if (fdreset.SelectedIndex < 0)
                {
                    fdreset.SelectedIndex = 0;
                }
                bExtReset[3] = (byte)fdreset.SelectedIndex;


                // Pipe units for B to D are stored from the unit combo indexes.
                if (bpipeunit.SelectedIndex < 0)
                {
                    bpipeunit.SelectedIndex = 0;
                }
                dPipeIDUnit[1] = (byte)bpipeunit.SelectedIndex;


                if (cpipeunit.SelectedIndex < 0)
                {
                    cpipeunit.SelectedIndex = 0;
                }
                dPipeIDUnit[2] = (byte)cpipeunit.SelectedIndex;


                if (dpipeunit.SelectedIndex < 0)
                {
                    dpipeunit.SelectedIndex = 0;
                }
                dPipeIDUnit[3] = (byte)dpipeunit.SelectedIndex;



                // Pipe IDs for B to D default to 0.0 when empty or unparsable and are redisplayed
                // with four decimals.
                if (string.IsNullOrEmpty(fbpipe.Text))
                {
                    fbpipe.Text = "0.0";
                }

                try
                {
                    dPipeID[1] = Convert.ToDouble(fbpipe.Text);
                }
                catch (Exception)
                {
                    dPipeID[1] = 0.0;
                }

                fbpipe.Text = dPipeID[1].ToString("f4");


                if (string.IsNullOrEmpty(fcpipe.Text))
                {
                    fcpipe.Text = "0.0";
                }

                try
                {
                    dPipeID[2] = Convert.ToDouble(fcpipe.Text);
                }
                catch (Exception)
                {
                    dPipeID[2] = 0.0;
                }

                fcpipe.Text = dPipeID[2].ToString("f4");


                if (string.IsNullOrEmpty(fdpipe.Text))
                {
                    fdpipe.Text = "0.0";
                }

                try
                {
                    dPipeID[3] = Convert.ToDouble(fdpipe.Text);
                }
                catch (Exception)
                {
                    dPipeID[3] = 0.0;
                }

                fdpipe.Text = dPipeID[3].ToString("f4");
            }
        }

        /// <summary>
        /// Toggles channel A's inputs by sensor type. Index 2 enables the Type 2M box and the six K
        /// and F pairs and disables the multiplier and adder; any other type does the reverse.
        /// SelectedIndex -1 returns early, so clearing the combo leaves the controls as they were.
        /// </summary>
        private void fchatype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fchatype.SelectedIndex == -1)
                return;

            if (fchatype.SelectedIndex == 2)
            {
                t2am.Enabled = true;
                ak1.Enabled = true;
                af1.Enabled = true;
                ak2.Enabled = true;
                af2.Enabled = true;
                ak3.Enabled = true;
                af3.Enabled = true;
                ak4.Enabled = true;
                af4.Enabled = true;
                ak5.Enabled = true;
                af5.Enabled = true;
                ak6.Enabled = true;
                af6.Enabled = true;
            }
            else
            {
                t2am.Enabled = false;
                ak1.Enabled = false;
                af1.Enabled = false;
                ak2.Enabled = false;
                af2.Enabled = false;
                ak3.Enabled = false;
                af3.Enabled = false;
                ak4.Enabled = false;
                af4.Enabled = false;
                ak5.Enabled = false;
                af5.Enabled = false;
                ak6.Enabled = false;
                af6.Enabled = false;
            }

            // The multiplier and adder are switched opposite to the K/F table, so only one of the
            // two ways of setting up the channel is editable at a time.
            if (fchatype.SelectedIndex == 2)
            {
                fam.Enabled = false;
                faa.Enabled = false;
            }
            else
            {
                fam.Enabled = true;
                faa.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same switching for channel B, using fbm/fba and the t2bm and bk/bf controls.
        /// </summary>
        private void fchbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fchbtype.SelectedIndex == -1)
                return;

            if (fchbtype.SelectedIndex == 2)
            {
                fbm.Enabled = false;
                fba.Enabled = false;
            }
            else
            {
                fbm.Enabled = true;
                fba.Enabled = true;
            }

            if (fchbtype.SelectedIndex == 2)
            {
                t2bm.Enabled = true;
                bk1.Enabled = true;
                bf1.Enabled = true;
                bk2.Enabled = true;
                bf2.Enabled = true;
                bk3.Enabled = true;
                bf3.Enabled = true;
                bk4.Enabled = true;
                bf4.Enabled = true;
                bk5.Enabled = true;
                bf5.Enabled = true;
                bk6.Enabled = true;
                bf6.Enabled = true;
            }
            else
            {
                t2bm.Enabled = false;
                bk1.Enabled = false;
                bf1.Enabled = false;
                bk2.Enabled = false;
                bf2.Enabled = false;
                bk3.Enabled = false;
                bf3.Enabled = false;
                bk4.Enabled = false;
                bf4.Enabled = false;
                bk5.Enabled = false;
                bf5.Enabled = false;
                bk6.Enabled = false;
                bf6.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same switching for channel C, using fcm/fca and the t2cm and ck/cf controls.
        /// </summary>
        private void fchctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fchctype.SelectedIndex == -1)
                return;

            if (fchctype.SelectedIndex == 2)
            {
                fcm.Enabled = false;
                fca.Enabled = false;
            }
            else
            {
                fcm.Enabled = true;
                fca.Enabled = true;
            }

            if (fchctype.SelectedIndex == 2)
            {
                t2cm.Enabled = true;
                ck1.Enabled = true;
                cf1.Enabled = true;
                ck2.Enabled = true;
                cf2.Enabled = true;
                ck3.Enabled = true;
                cf3.Enabled = true;
                ck4.Enabled = true;
                cf4.Enabled = true;
                ck5.Enabled = true;
                cf5.Enabled = true;
                ck6.Enabled = true;
                cf6.Enabled = true;
            }
            else
            {
                t2cm.Enabled = false;
                ck1.Enabled = false;
                cf1.Enabled = false;
                ck2.Enabled = false;
                cf2.Enabled = false;
                ck3.Enabled = false;
                cf3.Enabled = false;
                ck4.Enabled = false;
                cf4.Enabled = false;
                ck5.Enabled = false;
                cf5.Enabled = false;
                ck6.Enabled = false;
                cf6.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same switching for channel D, using fdm/fda and the t2dm and dk/df controls.
        /// </summary>
        private void fchdtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fchdtype.SelectedIndex == -1)
                return;

            if (fchdtype.SelectedIndex == 2)
            {
                fdm.Enabled = false;
                fda.Enabled = false;
            }
            else
            {
                fdm.Enabled = true;
                fda.Enabled = true;
            }

            if (fchdtype.SelectedIndex == 2)
            {
                t2dm.Enabled = true;
                dk1.Enabled = true;
                df1.Enabled = true;
                dk2.Enabled = true;
                df2.Enabled = true;
                dk3.Enabled = true;
                df3.Enabled = true;
                dk4.Enabled = true;
                df4.Enabled = true;
                dk5.Enabled = true;
                df5.Enabled = true;
                dk6.Enabled = true;
                df6.Enabled = true;
            }
            else
            {
                t2dm.Enabled = false;
                dk1.Enabled = false;
                df1.Enabled = false;
                dk2.Enabled = false;
                df2.Enabled = false;
                dk3.Enabled = false;
                df3.Enabled = false;
                dk4.Enabled = false;
                df4.Enabled = false;
                dk5.Enabled = false;
                df5.Enabled = false;
                dk6.Enabled = false;
                df6.Enabled = false;
            }
        }

        #region "=== Button Event ==========================================="
        /// <summary>
        /// Sends the flow measurement setup with the same guard, busy flag, colour and worker steps
        /// as the channel send.
        /// </summary>
        private void fmoderangesend_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            bLoadingAndSending = true;
            fmoderangesend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));

            // The measurement fields are checked on the UI thread before the worker starts.
            CheckFlowMeasurementSetupData();
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            // The progress scale is 16 steps for a single-channel unit and 32 otherwise.
            if (m_deviceManager.IsM200Flow_1CH)
            {
                this.NewProgressBar.Maximum = 16;
            }
            else
            {
                this.NewProgressBar.Maximum = 32;
            }            
            BWID = BackWorkOperationID.BWFLOWMODERANGESEND;
            BWSendMode.RunWorkerAsync();
            this.StatusBarPanel1.Text = "Send Flow Measurement Setup";
        }

        /// <summary>
        /// Gets the measurement setup after clearing the measurement controls; progress uses the
        /// same 16- or 32-step scale as the send.
        /// </summary>
        private void fmoderangeget_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
           
            fmoderangeget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;
            this.ClearFlowMeasureControl();
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            BWID = BackWorkOperationID.BW_FLOW_MODE_RANGE_GET;
            BWSendMode.RunWorkerAsync();
            this.StatusBarPanel1.Text = "Get Mode Rang Setup";
            if (m_deviceManager.IsM200Flow_1CH)
            {
                this.NewProgressBar.Maximum = 16;
            }
            else
            {
                this.NewProgressBar.Maximum = 32;
            }
        }
        #endregion

        /// <summary>
        /// Loads the Type 2M value and K/F table for channel A, then for B to D only when the unit
        /// is four-channel.
        /// </summary>
        void LoadFlowKandFSetup()
        {

            LoadChAFlowKandFSetup();
            if (m_deviceManager.IsM200Flow_4CH)
            {
                LoadChBCDFlowKandFSetup();
            }

        } 

        /// <summary>
        /// Reads thirteen values for channel A in a fixed order: Type 2M (G7600), then K1, F1 and
        /// so on up to K6, F6 on consecutive codes G7700 to G8200. The trailing 00 marks channel A,
        /// just as 01 to 03 mark channels B to D in the codes read above.
        /// </summary>
        private void LoadChAFlowKandFSetup()
        {
            // i restarts at 0 here, so this call reports progress 1 to 13 on its own count.
            byte i = 0;
            DisMeasurementFlag = true;

            string sParameter = string.Empty;
            string sValue = string.Empty;

            // Each read follows one pattern: query the device, advance and report progress even on
            // failure, then convert the reply or store 0.0.
            sParameter = "G7600"; //Type 2M for Channel A
            bool ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowType2M[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowType2M[0] = 0.0;
            }

            sParameter = "G7700"; //K1 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK1[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK1[0] = 0.0;
            }

            sParameter = "G7800"; //F1 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF1[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF1[0] = 0.0;
            }

            sParameter = "G7900"; //K2 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK2[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK2[0] = 0.0;
            }

            // The hex codes continue from 79 through 7A to 7F before 80, which keeps all 13 codes
            // consecutive.
            sParameter = "G7A00"; //F2 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF2[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF2[0] = 0.0;
            }

            sParameter = "G7B00"; //K3 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK3[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK3[0] = 0.0;
            }

            sParameter = "G7C00"; //F3 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF3[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF3[0] = 0.0;
            }

            sParameter = "G7D00"; //K4 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK4[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK4[0] = 0.0;
            }

            sParameter = "G7E00"; //F4 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF4[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF4[0] = 0.0;
            }

            sParameter = "G7F00"; //K5 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK5[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK5[0] = 0.0;
            }

            sParameter = "G8000"; //F5 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF5[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF5[0] = 0.0;
            }

            sParameter = "G8100"; //K6 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowK6[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowK6[0] = 0.0;
            }

            // The last read, F6, brings this method's progress count to 13.
            sParameter = "G8200"; //F6 for Channel A.
            ok = m_deviceManager.GetParameterNew(sParameter, ref sValue);
            i++;
            BWSendMode.ReportProgress(i);
            if (ok)
            {
                dFlowF6[0] = Utils.ConvertCommunicationStringToDouble(sValue);
            }
            else
            {
                dFlowF6[0] = 0.0;
            }
        }
    }
}
