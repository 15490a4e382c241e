/*
 * Drives the M200 form's status polling, channel unit lists, CSV data logging, maintenance
 * commands and the flow model's channel A setup read. Long device reads go through the BWSendMode
 * worker: each caller sets BWID before RunWorkerAsync, and some also set bLoadingAndSending, which
 * makes dataLogTimer_Elapsed skip its tick. Logging needs a file first: cbSaveComments_Click sets
 * fileName and AppendFlag, and datalogButton_Click opens the shared outdata and bWrite fields and
 * starts dataLogTimer. Dataloging then uses FindValidMeasureString to split the reply held in
 * sCommandResponse into four unit and value pairs for each CSV row. The LoadMeasurement*Mode
 * methods refill each channel's unit list from the tables in m_m200Units and enable the
 * compensation controls for conductivity and Auto sensor types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using M200_DRALAVO;
using M200_DRALAVO.Util;
using M200_DRALAVO.Parameters;
using M200_DRALAVO.Data;
using M200_DRALAVO.Properties;
using System.Globalization;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        #region "BWSendMode"

        #region "2channels"
        #region "Find Valid Measurement String"

        /// <summary>
        /// Pulls the next unit and value pair out of a space-split device reply, starting at
        /// startindex and moving startindex past what it used, so repeated calls walk the fields in
        /// order. For example, cmds {"D","Z","1.5"} from index 0 skips "D", joins "Z" and "1.5"
        /// into "Z,1.5", sets startindex to 3, maps Z to ppm and returns {"ppm","1.5"}. The first
        /// element is the unit and the second the value.
        /// </summary>
        private void FindValidMeasureString(string[] cmds, ref int startindex, ref string[] cmdFeedBacks)
        {
            string cmd = string.Empty;
            // With fewer than two tokens left there is no pair to read, so the method returns at
            // once and the caller's array is left as it was.
            if (startindex > cmds.Length - 2)
            {
                return;
            }
            for (int i = startindex; i < cmds.Length; i++)
            {
                // Empty tokens come from repeated spaces, and the bare letters D, H, L, B and O
                // act as markers, so neither can start a pair.
                if (!string.IsNullOrEmpty(cmds[i]) && cmds[i] != "D" && cmds[i] != "H" && cmds[i] != "L" && cmds[i] != "B" && cmds[i] != "O")
                {
                    cmd = cmds[i];
                    // The partner is the next non-empty token. The outer loop breaks after this
                    // token whether or not a partner was found, so with no partner the lone token
                    // is returned and startindex stays unchanged.
                    for (int j = i + 1; j < cmds.Length; j++)
                    {

                        if (!string.IsNullOrEmpty(cmds[j]))
                        {
                            cmd = cmd + "," + cmds[j];
                            // A partner ending in "^" is joined, without a comma, to the following
                            // non-empty token, and j moves to that token so scanning resumes after
                            // it.
                            if (cmds[j].Trim().EndsWith("^"))
                            {
                                for (int k = j + 1; k < cmds.Length; k++)
                                {
                                    if (!string.IsNullOrEmpty(cmds[k]))
                                    {
                                        cmd += cmds[k];
                                        j = k;
                                        break;
                                    }
                                }
                            }

                            // A token holding "****" is cut off from the last comma on, and j is
                            // stepped back so startindex lands on that token and the next call
                            // starts from it.
                            if (cmds[j].Contains("****"))
                            {
                                cmd = cmd.Remove(cmd.LastIndexOf(','));
                                j--;
                            }
                            startindex = j + 1;
                            break;
                        }
                    }
                    break;
                }
            }
            // If no token qualified, cmd is empty here and gives an empty unit and value.
            cmd = cmd.Trim();
            // A leading H, L, B or O stuck to the unit is stripped; for example "HZ,1.5" becomes
            // "Z,1.5".
            if (cmd.Length > 0 && (cmd[0] == 'H' || cmd[0] == 'L' || cmd[0] == 'B' || cmd[0] == 'O'))
            {
                cmd = cmd.Remove(0, 1);
            }
            // Single-letter unit codes are widened unless the pair contains "None". Order matters:
            // "k" and "Z" become "ppk" and "ppm" before the "t" rule runs, and "%sat" is still
            // present while the "t" guard is checked, becoming "%air" only afterwards. The
            // replacements act on the whole pair, value included.
            if (cmd.IndexOf("None") == -1)
            {
                cmd = cmd.Replace("o", "Ω");
                cmd = cmd.Replace("k", "ppk");
                cmd = cmd.Replace("Z", "ppm");
                // The guard keeps "Hz" intact; replacing its "z" would give "Hppb".
                if (!cmd.Contains("Hz"))
                {
                    cmd = cmd.Replace("z", "ppb");
                }
                // Units that contain a literal t ("%sat", "Ltrs", "ftsec") are shielded so their t
                // is not turned into "ppt".
                if (cmd.IndexOf("%sat") == -1 && !cmd.Contains("Ltrs") && !cmd.Contains("ftsec"))
                {
                    cmd = cmd.Replace("t", "ppt");
                }
                cmd = cmd.Replace("scmU", "S/cmU");
                cmd = cmd.Replace("%sat", "%air");
                cmd = cmd.Replace("^", "Ω");
            }
            // A pair gives two elements; a lone token gives one element, which Dataloging treats
            // as a unit with an empty value.
            cmdFeedBacks = cmd.Split(',');
        }
        #endregion

        /// <summary>
        /// Starts at most one background status read per tick, and only for the status tab of the
        /// detected model.
        /// </summary>
        private void SystemTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Polling stops outright when the form is not working with an M200 or no device is
            // attached.
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected)
            {
                SystemTimer.Enabled = false;
                return;
            }
            // While the worker is busy the timer stays enabled and tries again one second later
            // instead of queuing a second run.
            if (BWSendMode.IsBusy)
            {
                SystemTimer.Interval = 1000;
                return;
            }

            SystemTimer.Enabled = false;

            // The timer is already disabled at this point, so changing to another tab ends polling
            // until something restarts the timer. Only the model's own status tab starts a poll.
            if (M200_Tabs.SelectedIndex != (m_deviceManager.IsM200Flow ? 5 : 3)) return;
            // bLoadingAndSending marks a transfer in progress; dataLogTimer_Elapsed skips its
            // ticks while it is set.
            bLoadingAndSending = true;
            StatusBarPanel1.Text = "Get Transmitter Status";
            NewProgressBar.Visible = true;
            if (m_deviceManager.IsM200Flow == false)
            {
                if (M200_Tabs.SelectedIndex == 3)
                {
                    // The interval set here takes effect when the timer is next enabled: 1000 ms
                    // for the standard model and 2000 ms for the flow model. The progress maximum
                    // depends on channel count: 39 or 25 here, 50 or 26 for the flow model.
                    SystemTimer.Interval = 1000;
                    if (m_deviceManager.IsM200_2CH)
                    {
                        NewProgressBar.Maximum = 39;
                    }
                    else
                    {
                        NewProgressBar.Maximum = 25;
                    }
                    NewProgressBar.Value = 0;
                    // BWID selects the operation for this worker run; it is assigned before every
                    // RunWorkerAsync call in this file.
                    BWID = BackWorkOperationID.BWMETERSTATUS;
                    BWSendMode.RunWorkerAsync();

                    StatusBarPanel2.Text = " " ;
                }
            }
            else
            {
                if (M200_Tabs.SelectedIndex == 5)
                {
                    SystemTimer.Interval = 2000;
                    if (m_deviceManager.IsM200Flow_4CH)
                    {
                        NewProgressBar.Maximum = 50;
                    }
                    else
                    {
                        NewProgressBar.Maximum = 26;
                    }
                    NewProgressBar.Value = 0;
                    BWID = BackWorkOperationID.BWMETERSTATUS;
                    BWSendMode.RunWorkerAsync();

                    StatusBarPanel2.Text = " " ;
                }
            }
        }

        /// <summary>
        /// Chooses the unit index table for the sensor type, stores it through unitIndex and fills
        /// the combo from that table through AddUnitsToComboxes, which takes a list, hence the
        /// one-item list. A sensor type with no case here leaves unitIndex as the caller passed it,
        /// and that table is used.
        /// </summary>
        private void AddUnits(ComboBox modeComb, SensorTypes sensorType, ref int[] unitIndex)
        {
            List<ComboBox> comb = new List<ComboBox>();
            comb.Add(modeComb);
            switch (sensorType)
            {
                case SensorTypes.pHORP:
                    unitIndex = m_m200Units.pHUnits_Index;
                    break;
                case SensorTypes.pHpNa:
                    unitIndex = m_m200Units.pNAUnits_Index;
                    break;
                case SensorTypes.Cond2:
                case SensorTypes.Cond4:
                    // The 2-channel conductivity table is used only when ISMForQuadalor is 1.
                    // Otherwise a 2-channel device gets the 1-channel table.
                    if (m_deviceManager.IsM200_2CH&&(ISMForQuadalor==1))
                    {
                        unitIndex = m_m200Units.CondUnits_2CHIndex;
                    }
                    else
                    {
                        unitIndex = m_m200Units.CondUnits_1CHIndex;
                    }
                    break;
                case SensorTypes.O2hi:
                    unitIndex = m_m200Units.O2IUnits_Index;
                    break;
                case SensorTypes.O2lo:
                    unitIndex = m_m200Units.O2VUnits_Index;
                    break;
                case SensorTypes.ORP:
                    unitIndex = m_m200Units.ORPUnits_Index;
                    break;
                case SensorTypes.O3:
                    unitIndex = m_m200Units.O3Units_Index;
                    break;
                // Auto picks its table by channel count alone, with no ISMForQuadalor test.
                case SensorTypes.Auto:
                    if (m_deviceManager.IsM200_2CH)
                    {
                        unitIndex = m_m200Units.AutoUnits_2CHIndex;
                    }
                    else
                    {
                        unitIndex = m_m200Units.AutoUnits_1CHIndex;
                    }
                    break;

            }
            AddUnitsToComboxes(comb, unitIndex);
        }

        /// <summary>
        /// Adds the display text of every mix unit in table order, then hands back the same index
        /// array by reference, not a copy. Callers clear the combo first, so combo position i
        /// corresponds to MixUnits_Index[i].
        /// </summary>
        private void LoadMixContents(ComboBox comb, ref int[] unitsId)
        {
            for (int i = 0; i < m_m200Units.MixUnits_Index.Length; ++i)
            {
                int uintInx = m_m200Units.MixUnits_Index[i];
                comb.Items.Add(m_m200Units.Units[uintInx].Value);
            }
            unitsId = m_m200Units.MixUnits_Index;
        }

        #region "Load Mode" 	
        /// <summary>
        /// Rebuilds channel a's unit list for the given sensor type and clears its range list.
        /// acomp is enabled only for Cond2, Cond4 and Auto, and linear1 only when acomp is at index
        /// 4 or 11; that branch never disables linear1, so for other indexes it keeps its previous
        /// state.
        /// </summary>
        private void LoadMeasurementaMode(SensorTypes SensorType)
        {
            amode.Items.Clear();
            arange.Items.Clear();
            amode.SelectedIndex = -1;
            AddUnits(amode, SensorType, ref aDRALAVOUnitsIndex);
            if ((SensorType == SensorTypes.Cond2) || (SensorType == SensorTypes.Cond4) || (SensorType == SensorTypes.Auto))
            {
                acomp.Enabled = true;
                if ((acomp.SelectedIndex == 4) || (acomp.SelectedIndex == 11))
                {
                    linear1.Enabled = true;
                }
            }
            else
            {
                acomp.Enabled = false;
                linear1.Enabled = false;
            }

        }

        /// <summary>
        /// Same as channel a, except that bchannel index 2 loads the mix unit list instead and
        /// returns before bcomp and linear2 are touched, so they keep their current state.
        /// </summary>
        private void LoadMeasurementbMode(SensorTypes SensorType)
        {
            bmode.Items.Clear();
            brange.Items.Clear();
            if (bchannel.SelectedIndex == 2)
            {
                LoadMixContents(bmode, ref bDRALAVOUnitsIndex);
                return;
            }

            AddUnits(bmode, SensorType, ref bDRALAVOUnitsIndex);
            if ((SensorType == SensorTypes.Cond2) || (SensorType == SensorTypes.Cond4) || (SensorType == SensorTypes.Auto))
            {
                bcomp.Enabled = true;
                if ((bcomp.SelectedIndex == 4) || (bcomp.SelectedIndex == 11))
                {
                    linear2.Enabled = true;
                }
            }
            else
            {
                bcomp.Enabled = false;
                linear2.Enabled = false;
            }
        }

        /// <summary>
        /// Channel c has no mix option; otherwise this mirrors channel a using ccomp and linear3.
        /// </summary>
        private void LoadMeasurementcMode(SensorTypes SensorType)
        {

            cmode.Items.Clear();
            crange.Items.Clear();
            AddUnits(cmode, SensorType, ref cDRALAVOUnitsIndex);
            if ((SensorType == SensorTypes.Cond2) || (SensorType == SensorTypes.Cond4) || (SensorType == SensorTypes.Auto))
            {
                ccomp.Enabled = true;
                if ((ccomp.SelectedIndex == 4) || (ccomp.SelectedIndex == 11))
                {
                    linear3.Enabled = true;
                }
            }
            else
            {
                ccomp.Enabled = false;
                linear3.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors channel b for channel d: dchannel index 2 loads the mix list and leaves dcomp
        /// and linear4 as they are.
        /// </summary>
        private void LoadMeasurementdMode(SensorTypes SensorType)
        {

            dmode.Items.Clear();
            drange.Items.Clear();
            if (dchannel.SelectedIndex == 2)
            {
                LoadMixContents(dmode, ref dDRALAVOUnitsIndex);
                return;
            }

            AddUnits(dmode, SensorType, ref dDRALAVOUnitsIndex);
            if ((SensorType == SensorTypes.Cond2) || (SensorType == SensorTypes.Cond4) || (SensorType == SensorTypes.Auto))
            {
                dcomp.Enabled = true;
                if ((dcomp.SelectedIndex == 4) || (dcomp.SelectedIndex == 11))
                {
                    linear4.Enabled = true;
                }
            }
            else
            {
                dcomp.Enabled = false;
                linear4.Enabled = false;
            }

        }




        #endregion
        #region "Datalogging Tab"

        /// <summary>
        /// Toggles logging. Turning on makes sure a file is chosen, sets the timer interval,
        /// switches the controls to their logging state, opens the file (appending, or creating it
        /// with a header) and starts dataLogTimer. Turning off restores the controls, stops the
        /// timer and closes the shared writer and stream.
        /// </summary>
        private void datalogButton_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected)
            {
                return;
            }
            if (cbDatalogFlag == false)
            {
                // With no file yet the save dialog is shown; if it is cancelled fileName stays
                // empty and the next check ends the click.
                if (fileName == "")
                {
                    cbSaveComments_Click(cbSaveComments, new EventArgs());
                }
                if (String.IsNullOrEmpty(fileName) == false)
                {
                    int iIntervalVal = 0;
                    if (!string.IsNullOrEmpty(interval.Text))
                    {
                        try
                        {
                            // The interval box holds seconds; for example, "5" gives a 5000 ms
                            // timer. Text that cannot be parsed stops the start before the
                            // button, flag and controls are switched to the "on" state.
                            iIntervalVal = int.Parse(this.interval.Text);
                            dataLogTimer.Interval = iIntervalVal * 1000;
                        }
                        catch (Exception)
                        {
                            ShowOKErrorMsgBox(Resources.Error_Interval);
                            return;
                        }

                    }
                    else
                    {
                        // An empty box falls back to 2 seconds and writes that value back so the
                        // box shows it.
                        dataLogTimer.Interval = 2000;
                        interval.Text = "2";
                    }
                    datalogButton.Text = "Datalog On";
                    // saveComments is disabled while logging, so its click handler does not open
                    // the file while this stream holds it.
                    saveComments.Enabled = false;
                    datalogButton.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                    cbDatalogFlag = true;
                    // iDataSaved counts rows for this run and is shown in the datasaved box.
                    iDataSaved = 0;
                    TextBox1.Text = "";
                    SendButton.Enabled = false;
                    if (m_deviceManager.IsDeviceDetected)
                    {
                        if (AppendFlag)
                        {
                            try
                            {
                                // An existing file is appended to without a new header. If it
                                // cannot be opened, the flag, the button and the comment button
                                // are set back to their off state.
                                outdata = new FileStream(fileName, FileMode.Append);
                                bWrite = new BinaryWriter(outdata);
                            }
                            catch (System.Exception)
                            {
                                cbDatalogFlag = false;
                                ShowOKErrorMsgBox(Resources.Error_FileExclusive);
                                datalogButton.Text = "Datalog";
                                saveComments.Enabled = true;
                                datalogButton.BackColor = SystemColors.ActiveBorder;
                                datasaved.BackColor = SystemColors.ActiveBorder;
                                return;
                            }
                        }
                        else
                        {
                            // A new file gets the form title, a title line from resources and a
                            // column header line.
                            outdata = new FileStream(fileName, FileMode.Create);
                            bWrite = new BinaryWriter(outdata);

                            string str = this.Text + Environment.NewLine;
                            byte btemp = 0x0;
                            int index;
                            char str_char;
                            int CharCode;
                            // Each character is written as one byte: codes 0 to 255 as they are,
                            // anything higher as 0x3F ('?'). For example 'Ω', code 937, is written
                            // as '?'. The same loop is used for every string written in this file.
                            for (index = 1; index <= str.Length; ++index)
                            {
                                str_char = Convert.ToChar(str.Substring(index - 1, 1));
                                CharCode = Convert.ToInt32(str_char);
                                if ((CharCode >= 0x00) && (CharCode <= 0xff))
                                    btemp = Convert.ToByte(CharCode);
                                else
                                    btemp = Convert.ToByte(0x3f);
                                bWrite.Write(btemp);
                            }

                            str = Resources.M200DataCollection + Environment.NewLine;
                            for (index = 1; index <= str.Length; ++index)
                            {
                                str_char = Convert.ToChar(str.Substring(index - 1, 1));
                                CharCode = Convert.ToInt32(str_char);
                                if ((CharCode >= 0x00) && (CharCode <= 0xff))
                                    btemp = Convert.ToByte(CharCode);
                                else
                                    btemp = Convert.ToByte(0x3f);
                                bWrite.Write(btemp);
                            }

                            // The header has Date and Time columns, then a value and units pair
                            // for each of channels a to d.
                            str = "Date, Time, a Value, a Units,";

                            str = str + "b Value, bUnits, c Value, c Units,";
                            str = str + "d Value, d Units" + Environment.NewLine;
                            for (index = 1; index <= str.Length; ++index)
                            {
                                str_char = Convert.ToChar(str.Substring(index - 1, 1));
                                CharCode = Convert.ToInt32(str_char);
                                if ((CharCode >= 0x00) && (CharCode <= 0xff))
                                    btemp = Convert.ToByte(CharCode);
                                else
                                    btemp = Convert.ToByte(0x3f);
                                bWrite.Write(btemp);
                            }
                            // Once the header is written, later opens of this file append instead
                            // of recreating it.
                            AppendFlag = true;
                        }
                        dataLogTimer.Enabled = true;
                        dataLogTimer.Start();
                    }
                }
            }
            else
            {
                // bWrite and outdata are the fields opened above; Dataloging writes through them
                // between the two clicks.
                SendButton.Enabled = true;
                datalogButton.Text = "Datalog";
                saveComments.Enabled = true;
                cbDatalogFlag = false;
                datalogButton.BackColor = SystemColors.ActiveBorder;
                datasaved.BackColor = Color.White; ;
                dataLogTimer.Enabled = false;
                dataLogTimer.Stop();
                bWrite.Close();
                outdata.Close();
            }

        }

        /// <summary>
        /// Appends the comments box to the log file between a leading and trailing newline, then
        /// clears the box. It uses its own local stream and writer, which hide the fields of the
        /// same names, so the logging stream is left untouched. A file with AppendFlag false is
        /// first created with this method's own two-line header.
        /// </summary>
        private void saveComments_Click(object sender, System.EventArgs e)
        {
            FileStream outdata = null;
            BinaryWriter bWrite = null;
            byte btemp = 0x0;
            int index = 0;
            int CharCode = 0;
            char str_char = '\0';
            string str = null;
            if (string.IsNullOrEmpty(fileName))
            {
                cbSaveComments_Click(cbSaveComments, new EventArgs());
            }

            if (String.IsNullOrEmpty(fileName) == false)
            {
                if (AppendFlag)
                {
                    try
                    {
                        outdata = new FileStream(fileName, FileMode.Append);
                        bWrite = new BinaryWriter(outdata);
                    }
                    catch (Exception)
                    {
                        // If the file cannot be opened, the logging flag and the pending buffers
                        // are cleared before the error is shown.
                        cbDatalogFlag = false;
                        UseString = "";
                        WriteString = "";
                        InBuff = "";
                        ShowOKErrorMsgBox(Resources.Error_FileExclusive);
                        return;
                    }
                }
                else
                {
                    outdata = new FileStream(fileName, FileMode.Create);
                    bWrite = new BinaryWriter(outdata);
                    str = "Quadalor 200CR Data Collection" + Environment.NewLine; ;
                    for (index = 1; index <= str.Length; ++index)
                    {
                        str_char = Convert.ToChar(str.Substring(index - 1, 1));
                        CharCode = Convert.ToInt32(str_char);
                        if ((CharCode >= 0x00) && (CharCode <= 0xff))
                            btemp = Convert.ToByte(CharCode);
                        else
                            btemp = Convert.ToByte(0x3f);
                        bWrite.Write(btemp);
                    }
                    str = "Date, Time, AP Value, AP Units,";

                    str = str + "As Value, AsUnits, BP Value, BP Units,";
                    str = str + "Bs Value, BS Units" + Environment.NewLine;

                    for (index = 1; index <= str.Length; ++index)
                    {
                        str_char = Convert.ToChar(str.Substring(index - 1, 1));
                        CharCode = Convert.ToInt32(str_char);
                        if ((CharCode >= 0x00) && (CharCode <= 0xff))
                            btemp = Convert.ToByte(CharCode);
                        else
                            btemp = Convert.ToByte(0x3f);
                        bWrite.Write(btemp);
                    }
                    AppendFlag = true;
                }


                str = Environment.NewLine + comments.Text + Environment.NewLine;
                for (index = 1; index <= str.Length; ++index)
                {
                    str_char = Convert.ToChar(str.Substring(index - 1, 1));
                    CharCode = Convert.ToInt32(str_char);
                    if ((CharCode >= 0x00) && (CharCode <= 0xff))
                        btemp = Convert.ToByte(CharCode);
                    else
                        btemp = Convert.ToByte(0x3f);
                    bWrite.Write(btemp);
                }
                comments.Text = "";
                // Closing right away makes each comment save a short open, write and close.
                bWrite.Close();
                outdata.Close();
            }

        }

        /// <summary>
        /// Asks for the target CSV file and resets the per-file state. Overwrite prompting is off
        /// because an existing file is appended to: AppendFlag comes from File.Exists, so choosing
        /// an existing file skips the header in both datalogButton_Click and saveComments_Click.
        /// </summary>
        private void cbSaveComments_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "CSV (Comma delimited files) (*.csv)|*.csv";
            SaveFileDialog1.OverwritePrompt = false;
            result = (int)SaveFileDialog1.ShowDialog();
            SaveFileDialog1.CheckFileExists = false;

            // On Cancel, fileName and the other per-file values keep what they had.
            if (result == (int)DialogResult.Cancel)
            {
                ShowOKErrorMsgBox(Resources.Error_NoDatalogFile);
                return;
            }

            fileName = SaveFileDialog1.FileName;
            setCount = 0;
            fileCount = 1;
            AppendFlag = false;
            if (File.Exists(fileName))
                AppendFlag = true;
        }

        /// <summary>
        /// Writes one CSV row from the reply in sCommandResponse and shows errorMsg in TextBox1.
        /// Nothing happens until datalogButton_Click has opened the stream and writer.
        /// </summary>
        private void Dataloging()
        {
            if (outdata == null || bWrite == null)
            {
                return;
            }
            byte btemp = 0x0;
            int index = 0;
            int CharCode = 0;
            char str_char = '\0';
            // Only replies that start with "D" are logged; a reply of one character or none passes
            // this test.
            if (sCommandResponse.Length > 1 && sCommandResponse.Substring(0, 1) != "D")
            {
                return;
            }
            if (cbDatalogFlag)
            {
                iDataSaved++;
                datasaved.Text = iDataSaved.ToString();
                datasaved.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                WriteString = sCommandResponse;
                // Shorter replies still raise the saved count and still show errorMsg, but no row
                // is written to the file.
                if (WriteString.Length >= 57)
                {
                    // Splitting on single spaces turns runs of spaces into empty tokens, which
                    // FindValidMeasureString skips.
                    string[] cmds = WriteString.Split(' ');

                    index = 0;
                    string[] measurements = new string[4];
                    string[] measureUnits = new string[4];
                    string[] tempValue = new string[2];
                    // The four calls share index, so each continues where the previous one stopped
                    // and the results fill channels a to d in order.
                    FindValidMeasureString(cmds, ref index, ref tempValue);
                    if (tempValue.Length > 1)
                    {
                        measureUnits[0] = tempValue[0];
                        measurements[0] = tempValue[1];
                    }
                    else
                    {
                        measureUnits[0] = tempValue[0];
                        measurements[0] = string.Empty;
                    }
                    FindValidMeasureString(cmds, ref index, ref tempValue);
                    if (tempValue.Length > 1)
                    {
                        measureUnits[1] = tempValue[0];
                        measurements[1] = tempValue[1];
                    }
                    else
                    {
                        measureUnits[1] = tempValue[0];
                        measurements[1] = string.Empty;
                    }
                    FindValidMeasureString(cmds, ref index, ref tempValue);
                    if (tempValue.Length > 1)
                    {
                        measureUnits[2] = tempValue[0];
                        measurements[2] = tempValue[1];
                    }
                    else
                    {
                        measureUnits[2] = tempValue[0];
                        measurements[2] = string.Empty;
                    }
                    FindValidMeasureString(cmds, ref index, ref tempValue);
                    if (tempValue.Length > 1)
                    {
                        measureUnits[3] = tempValue[0];
                        measurements[3] = tempValue[1];
                    }
                    else
                    {
                        measureUnits[3] = tempValue[0];
                        measurements[3] = string.Empty;
                    }


                    // Each row starts with a carriage return and ends with a comma; the date is
                    // yyyy/MM/dd in en-US form, and each channel is written unit first, then
                    // value, with a space before the unit.
                    OutputData = "\r" + System.DateTime.Now.ToString("yyyy/MM/dd", new System.Globalization.CultureInfo("en-US")) + ',' + System.DateTime.Now.ToLongTimeString().ToString(new System.Globalization.CultureInfo("en-US", false)) + ',' + ' ' + measureUnits[0] + ',' + measurements[0] + ',' + ' ' + measureUnits[1] + ',' + measurements[1] + ',' + ' ' + measureUnits[2] + ',' + measurements[2] + ',' + ' ' + measureUnits[3] + ',' + measurements[3] + ',';

                    try
                    {
                        for (index = 1; index <= OutputData.Length; ++index)
                        {
                            str_char = Convert.ToChar(OutputData.Substring(index - 1, 1));
                            CharCode = Convert.ToInt32(str_char);
                            if ((CharCode >= 0x00) && (CharCode <= 0xff))
                                btemp = Convert.ToByte(CharCode);
                            else
                                btemp = Convert.ToByte(0x3f);
                            bWrite.Write(btemp);
                        }
                    }
                    catch (Exception)
                    {
                        // If a write fails, the timer is stopped, the file is closed and the error
                        // shown, but cbDatalogFlag stays set until the button turns logging off.
                        dataLogTimer.Stop();
                        bWrite.Close();
                        outdata.Close();
                        ShowOKErrorMsgBox(Resources.Error_WriteFile);
                    }
                }
                string strMsg = null;
                // errorMsg is shown with a timestamp and then cleared, so each message appears
                // once.
                strMsg = Environment.NewLine + System.DateTime.Now.ToString() + "\t" + errorMsg;
                strMsg = strMsg.Replace("%sat", "%air");
                TextBox1.AppendText(strMsg);
                TextBox1.ScrollToCaret();
                errorMsg = "";
            }
        }

        /// <summary>
        /// Each tick starts one background logging run, and the tick is skipped while another
        /// transfer has bLoadingAndSending set.
        /// </summary>
        private void dataLogTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (bLoadingAndSending)
            {
                return;
            }
            // When the device is gone, logging stops and the file is closed here; the button and
            // other controls are not reset.
            if (!m_deviceManager.IsDeviceDetected)
            {
                dataLogTimer.Enabled = false;
                cbDatalogFlag = false;
                bWrite.Close();
                outdata.Close();
                return;
            }

            bLoadingAndSending = true;
            BWID = BackWorkOperationID.BWDATALOGING;
            try
            {
                // RunWorkerAsync throws InvalidOperationException when the worker is already
                // running; that case shows the busy message instead.
                BWSendMode.RunWorkerAsync();
            }
            catch (Exception)
            {
                ShowOKErrorMsgBox(Resources.SystemBusyStr);
            }

        }
        #endregion
        #region "maintenance"
        /// <summary>
        /// Reads the fault message slots F0 to F9 with one synchronous call each on the UI thread
        /// and lists the text after each "Fn=" prefix on its own line. Replies that do not begin
        /// with the expected prefix are skipped.
        /// </summary>
        private void readmessage_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || BWSendMode.IsBusy)
            {
                return;
            }

            messages.Text = "";
            // Update repaints now, so the cleared box shows during the blocking reads.
            this.Update();

            byte index = 0;
            string strMsg = null;
            string cmd = string.Empty;
            string cmdResult = string.Empty;
            for (index = 0; index <= 9; ++index)
            {
                cmd = "F" + index.ToString("d1");
                strMsg = "F" + index.ToString("d1") + "=";
                m_deviceManager.SendandReadNew(cmd, ref cmdResult);
                if (cmdResult.Length >= 3 && cmdResult.Substring(0, 3) == strMsg)
                {
                    // The loop ends at the first "No problems reported" reply without "F1" in it;
                    // the reply to F1 always starts with "F1=", so it is listed and the loop goes
                    // on.
                    if (cmdResult.Contains("No problems reported") && !cmdResult.Contains("F1"))
                    {
                        return;
                    }
                    strMsg = Environment.NewLine + cmdResult.Substring(3, cmdResult.Length - 3);
                    messages.AppendText(strMsg);
                    messages.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Sends the clear command Fc, waits two seconds on the UI thread, then reads the messages
        /// again through readmessage_Click, which does not use its arguments, so nulls are passed.
        /// </summary>
        private void clearmessage_Click(object sender, System.EventArgs e)
        {
            if (!bIsM200 || BWSendMode.IsBusy)
            {
                return;
            }

            string cmd = string.Empty;
            string cmdResult = string.Empty;

            cmd = "Fc";
            m_deviceManager.SendandReadNew(cmd, ref cmdResult);
            messages.Text = "";

            this.Update();
            System.Threading.Thread.Sleep(2000);
            this.readmessage_Click(null, null);

        }

        /// <summary>
        /// After confirmation, sends the reset command, clears the controls, waits three seconds on
        /// the UI thread and reloads every setting through getAllButton_Click. Does nothing while
        /// the worker is busy or bLoadingAndSending is set.
        /// </summary>
        private void ButSysReset_Click(object sender, System.EventArgs e)
        {
            if (BWSendMode.IsBusy)
            {
                return;
            }
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }


            if (ShowResetMsg(Resources.Warn_RestMeter) == DialogResult.OK)
            {
                List<string> strCommands = new List<string>();
                strCommands.Add("R*S;R*S;OK");
                SendParameterNew(strCommands);
                ClearControl();
                this.Update();
                System.Threading.Thread.Sleep(3000);

                this.getAllButton_Click(getAllButton, new EventArgs());
            }
        }

        /// <summary>
        /// After confirmation, sends the analog output calibration reset and starts a background
        /// BWCALDATAGET run with a progress maximum of 60.
        /// </summary>
        private void aoutcalreset_Click(object sender, System.EventArgs e)
        {
            if (BWSendMode.IsBusy)
            {
                return;
            }
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }


            if (ShowResetMsg(Resources.Warn_RestAnalogCal) == DialogResult.OK)
            {
                List<string> strCommands = new List<string>();
                strCommands.Add("R*A;R*A;OK");
                SendParameterNew(strCommands);

                NewProgressBar.Maximum = 60;
                NewProgressBar.Value = 0;
                // The one-second pause runs on the UI thread before the background read starts.
                System.Threading.Thread.Sleep(1000);

                BWID = BackWorkOperationID.BWCALDATAGET;
                BWSendMode.RunWorkerAsync();
            }
        }
        #endregion
        #region "Measurement"

        #region "load Settings"
        /// <summary>
        /// Reads channel A setup values for the flow model into element 0 of the shared arrays,
        /// falling back to defaults when a read fails. After each read it reports progress through
        /// BWSendMode, with cmdCOunt as the step count.
        /// </summary>
        private void LoadFlowChannelASetup()
        {
            byte retryCount = 0;
            byte cmdCOunt = 0;
            string strdata = null;
            DisMeasurementFlag = true;
            bool ret = false;
            string cmd = string.Empty;
            string cmdResult = string.Empty;

            cmd = "A";
            // Up to three tries (retryCount 0, 1, 2), 500 ms apart. Only a reply containing "M-T"
            // is stored in sCommandResponse; otherwise sCommandResponse keeps its earlier value.
            while (retryCount <= 2)
            {
                m_deviceManager.SendandReadNew(cmd, ref cmdResult);
                if (cmdResult.Contains("M-T"))
                {
                    sCommandResponse = cmdResult;
                    break;
                }
                retryCount++;
                System.Threading.Thread.Sleep(500);
            } //try 3 times,ok->break,ng-> go on

            M200ByteDataStruct byteParm;
            byteParm = new M200ByteDataStruct();
            // The byte parameter is bounded to 0..2 with default 0; GetCommandByte takes cmdCOunt
            // by reference, and the result is read from byteParm.Data.
            byteParm.BitNum = 1;
            byteParm.Max = 2;
            byteParm.Min = 0;
            byteParm.Default = 0;
            cmd = "G6500";
            ret = GetCommandByte(cmd, ref cmdCOunt, ref byteParm);
            iSensorType[0] = byteParm.Data;

            cmd = "G0600";
            ret = m_deviceManager.GetParameterNew(cmd, ref cmdResult);
            cmdCOunt++;
            BWSendMode.ReportProgress(cmdCOunt);
            if (ret)
            {
                // A failed read stores 0 for the multiplier; the adder below does the same.
                dCellMultiplier[0] = Utils.ConvertCommunicationStringToDouble(cmdResult);
            }
            else
            {
                dCellMultiplier[0] = 0;
            }

            cmd = "G0700";
            ret = m_deviceManager.GetParameterNew(cmd, ref cmdResult);
            cmdCOunt++;
            BWSendMode.ReportProgress(cmdCOunt);
            if (ret)
            {
                dCellAdder[0] = Utils.ConvertCommunicationStringToDouble(cmdResult);
            }
            else
            {
                dCellAdder[0] = 0;
            }


            cmd = "G6600";
            ret = m_deviceManager.GetParameterNew(cmd, ref cmdResult);
            cmdCOunt++;
            BWSendMode.ReportProgress(cmdCOunt);
            if (ret)
            {
                // The diameter is the 10 characters from offset 6, parsed with en-US rules, and
                // the unit is the single digit at offset 16. A failed conversion or read gives a
                // diameter of 1 and unit 0.
                strdata = cmdResult.Substring(6, 10);
                try
                {
                    dPipeID[0] = System.Convert.ToDouble(strdata, new System.Globalization.CultureInfo("en-US", false));
                    dPipeIDUnit[0] = System.Convert.ToByte(cmdResult.Substring(16, 1));
                }
                catch (Exception)
                {
                    dPipeID[0] = 1;
                    dPipeIDUnit[0] = 0;
                }
            }
            else
            {
                dPipeID[0] = 1;
                dPipeIDUnit[0] = 0;
            }


            cmd = "G6700";
            ret = m_deviceManager.GetParameterNew(cmd, ref cmdResult);
            cmdCOunt++;
            BWSendMode.ReportProgress(cmdCOunt);
            if (ret)
            {
                try
                {
                    // Offsets 6 and 7 each hold one digit that must be 0 or 1; any other value, or
                    // a failed read, resets both to 0 together.
                    bExtResetType[0] = System.Convert.ToByte(cmdResult.Substring(6, 1));
                    bExtReset[0] = System.Convert.ToByte(cmdResult.Substring(7, 1));
                    if ((bExtResetType[0] < 0) || (bExtResetType[0] > 1))
                    {
                        throw new Exception();
                    }
                    if ((bExtReset[0] < 0) || (bExtReset[0] > 1))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    bExtResetType[0] = 0;
                    bExtReset[0] = 0;
                }
            }
            else
            {
                bExtResetType[0] = 0;
                bExtReset[0] = 0;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
