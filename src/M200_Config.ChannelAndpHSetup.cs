/*
 * Reads, checks and sends the per-channel sensor-type, pH and DO settings of the configuration
 * form, and keeps the form's inputs in line with the chosen sensor types. Sensor-type replies from
 * the meter are decoded into three parallel arrays per channel: iSensorType, iSensorTypeNew and
 * iSensorTypeAutoFlag. The selection handlers and CheckChannelSetupData also fill these arrays,
 * and BWSendChannelSetupData turns them into set commands. Sensor-type changes drive the Update
 * methods, which decide which inputs are enabled, and the Check methods then read only the enabled
 * combos. The Send and Get buttons check the form on the UI thread, set BWID and start the shared
 * BWSendMode worker, with bLoadingAndSending keeping operations from overlapping. Slot 0 is
 * channel A and slot 1 is channel B throughout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Properties;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Queries the meter with cmd through GetCommandRun and decodes the reply into three values
        /// for one channel: the effective sensor type, the stored manual type and the auto flag.
        /// Only a reply of 8 or 9 characters is decoded, and its type digits sit at positions 6-7.
        /// Every failure path sets all three values to 0, so 0 is also what an unreadable or
        /// unexpected reply produces.
        /// </summary>
        private void GetSensorTypeFromMeter(string cmd, ref byte counter)
        {
            string result = string.Empty;
            // counter is passed by reference straight through to GetCommandRun; this method
            // neither reads nor changes it.
            bool readOk = GetCommandRun(cmd, ref result, ref counter);
            // -1 marks a value not yet set. A valid 8-character reply replaces only sensorType, so
            // manualType and autoFlag keep -1 and are stored that way below.
            int sensorType = -1;
            int manualType = -1;
            int autoFlag = -1;
            if (readOk)
            {
                try
                {
                    // In an 8-character reply the two digits at positions 6-7 are the sensor type
                    // itself, with no auto flag. Convert.ToByte parses them as decimal, so "12"
                    // gives 12, while non-digits throw FormatException and land in the catch.
                    if (result.Length == 8)
                    {
                        sensorType = Convert.ToByte(result.Substring(6, 2));
                        // A type above 13 is rejected by throwing, which sends control to the
                        // catch and zeros all three values.
                        if (sensorType < 0 || sensorType > 13)
                        {
                            throw new Exception();
                        }
                    }
                    else if (result.Length == 9)
                    {
                        // In a 9-character reply, positions 6-7 hold the stored manual type and
                        // position 8 holds the auto flag. For example, a reply ending in "071"
                        // gives manualType 7 and autoFlag 1, so sensorType becomes
                        // SensorTypes.Auto while 7 is still kept in manualType.
                        manualType = Convert.ToByte(result.Substring(6, 2));
                        if (manualType < 0 || manualType > 13)
                        {
                            throw new Exception();
                        }
                        autoFlag = Convert.ToByte(result.Substring(8, 1));
                        // An out-of-range flag is treated as manual (0) instead of rejecting the
                        // whole reply, so the stored type in manualType is still kept.
                        if (autoFlag < 0 || autoFlag > 1)
                        {
                            autoFlag = 0;
                        }
                        if (autoFlag == 1)
                        {
                            // Auto replaces the reported type only in sensorType; iSensorTypeNew
                            // still receives the manual type.
                            sensorType = (int)SensorTypes.Auto;
                        }
                        else
                        {
                            sensorType = manualType;
                        }
                    }
                    else
                    {
                        // Any other reply length, an empty reply included, is handled like a
                        // failed read.
                        sensorType = 0;
                        manualType = 0;
                        autoFlag = 0;
                    }
                }
                catch (Exception)
                {
                    // Catches both parse errors and the explicit range throws above.
                    sensorType = 0;
                    manualType = 0;
                    autoFlag = 0;
                }
            }
            else
            {
                // GetCommandRun reported failure, so the contents of result are not examined.
                sensorType = 0;
                manualType = 0;
                autoFlag = 0;
            }
            // Writes the results only after every path above has set all three values. A failed
            // read therefore overwrites the previous values with zeros instead of leaving them
            // unchanged.
            if (cmd.Contains("00"))
            {
                // The slot is chosen only by whether cmd contains "00". Of the query strings built
                // in BWSendChannelSetupData, "G0200" contains it and fills slot 0, while "G0201"
                // does not and fills slot 1.
                iSensorType[0] = sensorType;
                iSensorTypeNew[0] = manualType;
                iSensorTypeAutoFlag[0] = autoFlag;
            }
            else
            {
                iSensorType[1] = sensorType;
                iSensorTypeNew[1] = manualType;
                iSensorTypeAutoFlag[1] = autoFlag;
            }
        }

        /// <summary>
        /// Builds one set command per channel from the sensor-type arrays and passes the list to
        /// SendParameterNew. The format depends on the version text: newer meters get the manual
        /// type plus the auto flag, and older ones get iSensorType alone. For example,
        /// iSensorTypeNew[0] = 5 with flag 0 yields "S0200=050;G0200" on a newer meter, and
        /// iSensorType[0] = 5 yields "S0200=05;G0200" on an older one.
        /// </summary>
        private void BWSendChannelSetupData()
        {
            // Channel A's entry is added first and channel B's second, each ending with its
            // matching G command. On newer meters an Auto channel still sends its last manual type
            // in XX, with Y = 1 marking Auto, because iSensorTypeNew is not overwritten when Auto
            // is selected.
            var list = new System.Collections.Generic.List<string>();

            // CHA 센서 타입 설정
            if (Utils.isNewM200(txtversion.Text))
            {
                // 새 버전: S0200=XXY (XX=센서 타입, Y=자동 센서 타입 플래그; 0=수동, 1=자동)
                list.Add("S0200=" + iSensorTypeNew[0].ToString("00") + iSensorTypeAutoFlag[0].ToString("0") + ";G0200");
            }
            else
            {
                // 이전 버전: S0200=XX (XX=센서 타입)
                list.Add("S0200=" + iSensorType[0].ToString("00") + ";G0200");
            }

            // CHB 명령어는 2채널 장치에만 필요합니다
            if (m_deviceManager.IsM200_2CH)
            {
                // CHB 센서 타입 설정
                if (Utils.isNewM200(txtversion.Text))
                {
                    // 새 버전: S0201=XXY (XX=센서 타입, Y=자동 센서 타입 플래그; 0=수동, 1=자동)
                    list.Add("S0201=" + iSensorTypeNew[1].ToString("00") + iSensorTypeAutoFlag[1].ToString("0") + ";G0201");
                }
                else
                {
                    // 이전 버전: S0201=XX (XX=센서 타입)
                    list.Add("S0201=" + iSensorType[1].ToString("00") + ";G0201");
                }
            }

            // The whole list goes out in one call; on a one-channel device it holds a single
            // entry.
            SendParameterNew(list);
        }

        private void CheckChannelSetupData()
        {
            // When Auto is chosen, iSensorTypeNew[0] is left as it was, so the manual type last
            // read or picked is what BWSendChannelSetupData sends together with flag 1.
            iSensorType[0] = GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHA.SelectedIndex);
            if (iSensorType[0] == (int)SensorTypes.Auto)
            {
                iSensorTypeAutoFlag[0] = 1;
            }
            else
            {
                iSensorTypeAutoFlag[0] = 0;
                iSensorTypeNew[0] = iSensorType[0];
            }
            // Empty text is first filled with the default so the parse below succeeds. The cell
            // multiplier has no range check, so 0 or a negative value is kept.
            if (string.IsNullOrEmpty(acellm.Text))
            {
                acellm.Text = (0.1).ToString("f1");
            }
            try
            {
                dCellMultiplier[0] = Convert.ToDouble(acellm.Text);
            }
            catch (Exception)
            {
                dCellMultiplier[0] = 0.1;
            }
            acellm.Text = dCellMultiplier[0].ToString("f4");
            if (string.IsNullOrEmpty(atempm.Text))
            {
                atempm.Text = (1.0).ToString("f1");
            }
            try
            {
                dCellTempMultipliter[0] = Convert.ToDouble(atempm.Text);
                // The temperature multiplier must be strictly positive; 0 or a negative value is
                // replaced by 1.0, just like unparsable text.
                if (dCellTempMultipliter[0] <= 0)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                dCellTempMultipliter[0] = 1.0;
            }
            atempm.Text = dCellTempMultipliter[0].ToString("f4");
            // Adders default to 0.0 and accept any parsable value, negative ones included.
            if (string.IsNullOrEmpty(acella.Text))
            {
                acella.Text = "0.0";
            }
            try
            {
                dCellAdder[0] = Convert.ToDouble(acella.Text);
            }
            catch (Exception)
            {
                dCellAdder[0] = 0.0;
            }
            acella.Text = dCellAdder[0].ToString("f4");
            if (string.IsNullOrEmpty(atempa.Text))
            {
                atempa.Text = "0.0";
            }
            try
            {
                dCellTempAdder[0] = Convert.ToDouble(atempa.Text);
            }
            catch (Exception)
            {
                dCellTempAdder[0] = 0.0;
            }
            atempa.Text = dCellTempAdder[0].ToString("f4");
            // A missing selection (-1) is forced to the first entry, so the byte cast below never
            // sees -1.
            if (tempSourceA.SelectedIndex < 0)
            {
                tempSourceA.SelectedIndex = 0;
            }
            bManTempState[0] = (byte)tempSourceA.SelectedIndex;
            try
            {
                dManTemp[0] = Convert.ToDouble(atemp.Text);
            }
            catch (Exception)
            {
                dManTemp[0] = 25.0;
                atemp.Text = dManTemp[0].ToString("f3");
            }
            // Channel B repeats channel A's steps with the B-side controls and slot 1. On a
            // one-channel device, slot 1 is left untouched.
            if (m_deviceManager.IsM200_2CH)
            {
                iSensorType[1] = GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHB.SelectedIndex);
                if (iSensorType[1] == (int)SensorTypes.Auto)
                {
                    iSensorTypeAutoFlag[1] = 1;
                }
                else
                {
                    iSensorTypeAutoFlag[1] = 0;
                    iSensorTypeNew[1] = iSensorType[1];
                }
                if (string.IsNullOrEmpty(bcellm.Text))
                {
                    bcellm.Text = (0.1).ToString("f1");
                }
                try
                {
                    dCellMultiplier[1] = Convert.ToDouble(bcellm.Text);
                }
                catch (Exception)
                {
                    dCellMultiplier[1] = 0.1;
                }
                bcellm.Text = dCellMultiplier[1].ToString("f4");
                if (string.IsNullOrEmpty(btempm.Text))
                {
                    btempm.Text = (1.0).ToString("f1");
                }
                try
                {
                    dCellTempMultipliter[1] = Convert.ToDouble(btempm.Text);
                    if (dCellTempMultipliter[1] <= 0)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    dCellTempMultipliter[1] = 1.0;
                }
                btempm.Text = dCellTempMultipliter[1].ToString("f4");
                if (string.IsNullOrEmpty(bcella.Text))
                {
                    bcella.Text = "0.0";
                }
                try
                {
                    dCellAdder[1] = Convert.ToDouble(bcella.Text);
                }
                catch (Exception)
                {
                    dCellAdder[1] = 0.0;
                }
                bcella.Text = dCellAdder[1].ToString("f4");
                if (string.IsNullOrEmpty(btempa.Text))
                {
                    btempa.Text = "0.0";
                }
                try
                {
                    dCellTempAdder[1] = Convert.ToDouble(btempa.Text);
                }
                catch (Exception)
                {
                    dCellTempAdder[1] = 0.0;
                }
                btempa.Text = dCellTempAdder[1].ToString("f4");
                if (tempSourceB.SelectedIndex < 0)
                {
                    tempSourceB.SelectedIndex = 0;
                }
                bManTempState[1] = (byte)tempSourceB.SelectedIndex;
                try
                {
                    dManTemp[1] = Convert.ToDouble(btemp.Text);
                }
                catch (Exception)
                {
                    dManTemp[1] = 25.0;
                    btemp.Text = dManTemp[1].ToString("f3");
                }
            }
        }

        /// <summary>
        /// Enables or disables channel A's inputs according to channelASensorType. There are two
        /// groups: the first is ch1ip, ch1stc, phBufferCHA, phDriftCHA, fcTempCHA and ch1pht; the
        /// second is ch1salinity, ch1humidity, the pressure and unit boxes, doDriftCHA and
        /// chAprocCalPres. pHORP and pHpNa enable the first group, O2hi and O2lo the second, Auto
        /// both, and Cond2, Cond4, ORP and O3 neither. A sensor type not listed leaves every
        /// control unchanged.
        /// </summary>
        private void UpdateCHAControlsStatusAndContents()
        {
            switch (channelASensorType)
            {
                case M200_DRALAVO.Data.SensorTypes.pHORP:
                    ch1ip.Enabled = true;
                    ch1stc.Enabled = true;
                    phBufferCHA.Enabled = true;
                    // Rebuilding the buffer list clears its selection. pHORP gets every entry of
                    // Constants.pHBuffers except the last, Auto gets all entries, and pHpNa gets
                    // only the last. Because list positions differ by type, GetpHBufferIndex takes
                    // the sensor type to turn the stored id iPHBuffer[0] into a position. That
                    // position must fit the rebuilt list, since an out-of-range SelectedIndex
                    // throws ArgumentOutOfRangeException.
                    phBufferCHA.Items.Clear();
                    phBufferCHA.Items.AddRange(Constants.pHBuffers);
                    phBufferCHA.Items.RemoveAt(phBufferCHA.Items.Count - 1);
                    if (phBufferCHA.Enabled)
                    {
                        phBufferCHA.SelectedIndex = GetpHBufferIndex(channelASensorType, iPHBuffer[0]);
                    }
                    phDriftCHA.Enabled = true;
                    fcTempCHA.Enabled = true;
                    // ch1pht is enabled here whatever fcTempCHA shows;
                    // fcTempCHA_SelectedIndexChanged applies that combo's selection only when it
                    // fires.
                    ch1pht.Enabled = true;
                    ch1salinity.Enabled = false;
                    ch1humidity.Enabled = false;
                    atm1pressure.Enabled = false;
                    aatmunit.Enabled = false;
                    a3propressure.Enabled = false;
                    aprounit.Enabled = false;
                    doDriftCHA.Enabled = false;
                    chAprocCalPres.Enabled = false;
                    break;
                case M200_DRALAVO.Data.SensorTypes.Cond2:
                case M200_DRALAVO.Data.SensorTypes.Cond4:
                case M200_DRALAVO.Data.SensorTypes.ORP:
                case M200_DRALAVO.Data.SensorTypes.O3:
                    // These types disable both groups, and phBufferCHA keeps whatever items it
                    // already held.
                    ch1ip.Enabled = false;
                    ch1stc.Enabled = false;
                    phBufferCHA.Enabled = false;
                    phDriftCHA.Enabled = false;
                    fcTempCHA.Enabled = false;
                    ch1pht.Enabled = false;
                    ch1salinity.Enabled = false;
                    ch1humidity.Enabled = false;
                    atm1pressure.Enabled = false;
                    aatmunit.Enabled = false;
                    a3propressure.Enabled = false;
                    aprounit.Enabled = false;
                    doDriftCHA.Enabled = false;
                    chAprocCalPres.Enabled = false;
                    break;
                case M200_DRALAVO.Data.SensorTypes.O2hi:
                case M200_DRALAVO.Data.SensorTypes.O2lo:
                    // The oxygen types leave the buffer list's items unchanged and enable only the
                    // second group.
                    ch1ip.Enabled = false;
                    ch1stc.Enabled = false;
                    phBufferCHA.Enabled = false;
                    phDriftCHA.Enabled = false;
                    fcTempCHA.Enabled = false;
                    ch1pht.Enabled = false;
                    ch1salinity.Enabled = true;
                    ch1humidity.Enabled = true;
                    atm1pressure.Enabled = true;
                    aatmunit.Enabled = true;
                    a3propressure.Enabled = true;
                    aprounit.Enabled = true;
                    doDriftCHA.Enabled = true;
                    chAprocCalPres.Enabled = true;
                    break;
                case M200_DRALAVO.Data.SensorTypes.Auto:
                    ch1ip.Enabled = true;
                    ch1stc.Enabled = true;
                    phBufferCHA.Enabled = true;
                    // Auto offers the full list, which is pHORP's entries plus pHpNa's single
                    // entry.
                    phBufferCHA.Items.Clear();
                    phBufferCHA.Items.AddRange(Constants.pHBuffers);
                    if (phBufferCHA.Enabled)
                    {
                        phBufferCHA.SelectedIndex = GetpHBufferIndex(channelASensorType, iPHBuffer[0]);
                    }
                    phDriftCHA.Enabled = true;
                    fcTempCHA.Enabled = true;
                    ch1pht.Enabled = true;
                    ch1salinity.Enabled = true;
                    ch1humidity.Enabled = true;
                    atm1pressure.Enabled = true;
                    aatmunit.Enabled = true;
                    a3propressure.Enabled = true;
                    aprounit.Enabled = true;
                    doDriftCHA.Enabled = true;
                    chAprocCalPres.Enabled = true;
                    break;
                case M200_DRALAVO.Data.SensorTypes.pHpNa:
                    ch1ip.Enabled = true;
                    ch1stc.Enabled = true;
                    phBufferCHA.Enabled = true;
                    phBufferCHA.Items.Clear();
                    // pHpNa sees only the last buffer entry, so 0 is its one valid position.
                    phBufferCHA.Items.Add(Constants.pHBuffers[Constants.pHBuffers.Length - 1]);
                    if (phBufferCHA.Enabled)
                    {
                        phBufferCHA.SelectedIndex = GetpHBufferIndex(channelASensorType, iPHBuffer[0]);
                    }
                    phDriftCHA.Enabled = true;
                    fcTempCHA.Enabled = true;
                    ch1pht.Enabled = true;
                    ch1salinity.Enabled = false;
                    ch1humidity.Enabled = false;
                    atm1pressure.Enabled = false;
                    aatmunit.Enabled = false;
                    a3propressure.Enabled = false;
                    aprounit.Enabled = false;
                    doDriftCHA.Enabled = false;
                    chAprocCalPres.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Recomputes channel A's sensor type from the combo and refreshes the dependent controls.
        /// It then reloads the measurement mode of each display line (achannel to dchannel) whose
        /// selection is 0, meaning the line shows channel A.
        /// </summary>
        private void sensorTypeCHA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 occurs while the combo has no selection, for example after its items are cleared;
            // nothing is updated then.
            if (sensorTypeCHA.SelectedIndex == -1)
            {
                return;
            }
            // channelASensorType is refreshed only on an M200; otherwise the controls below are
            // updated from its previous value. Auto leaves iSensorTypeNew[0], the last manual
            // type, unchanged.
            if (m_deviceManager.IsM200)
            {
                channelASensorType = (M200_DRALAVO.Data.SensorTypes)GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHA.SelectedIndex);
                if (channelASensorType == M200_DRALAVO.Data.SensorTypes.Auto)
                {
                    iSensorTypeAutoFlag[0] = 1;
                }
                else
                {
                    iSensorTypeAutoFlag[0] = 0;
                    iSensorTypeNew[0] = (int)channelASensorType;
                }
            }
            UpdateCHAControlsStatusAndContents();
            UpdateSlopeOffsetControl();
            // Modes are reloaded only once all four line combos have a selection. Until then the
            // method returns early and leaves messages as it is.
            if (achannel.SelectedIndex == -1)
            {
                return;
            }
            if (bchannel.SelectedIndex == -1)
            {
                return;
            }
            if (cchannel.SelectedIndex == -1)
            {
                return;
            }
            if (dchannel.SelectedIndex == -1)
            {
                return;
            }
            // Lines showing other channels are left alone; only lines on channel A get modes for
            // its new type.
            if (achannel.SelectedIndex == 0)
            {
                LoadMeasurementaMode(channelASensorType);
            }
            if (bchannel.SelectedIndex == 0)
            {
                LoadMeasurementbMode(channelASensorType);
            }
            if (cchannel.SelectedIndex == 0)
            {
                LoadMeasurementcMode(channelASensorType);
            }
            if (dchannel.SelectedIndex == 0)
            {
                LoadMeasurementdMode(channelASensorType);
            }
            // An earlier message is cleared only after a full pass through every check above.
            messages.Text = "";
        }

        /// <summary>
        /// Channel B version of sensorTypeCHA_SelectedIndexChanged, using slot 1, the B-side
        /// controls and display lines whose selection is 1. Nothing here limits it to two-channel
        /// devices.
        /// </summary>
        private void sensorTypeCHB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sensorTypeCHB.SelectedIndex == -1)
            {
                return;
            }
            if (m_deviceManager.IsM200)
            {
                channelBSensorType = (M200_DRALAVO.Data.SensorTypes)GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHB.SelectedIndex);
                if (channelBSensorType == M200_DRALAVO.Data.SensorTypes.Auto)
                {
                    iSensorTypeAutoFlag[1] = 1;
                }
                else
                {
                    iSensorTypeAutoFlag[1] = 0;
                    iSensorTypeNew[1] = (int)channelBSensorType;
                }
            }
            UpdateCHBControlsStatusAndContents();
            UpdateSlopeOffsetControl();
            if (achannel.SelectedIndex == -1)
            {
                return;
            }
            if (bchannel.SelectedIndex == -1)
            {
                return;
            }
            if (cchannel.SelectedIndex == -1)
            {
                return;
            }
            if (dchannel.SelectedIndex == -1)
            {
                return;
            }
            // Selection 1 marks a display line that shows channel B.
            if (achannel.SelectedIndex == 1)
            {
                LoadMeasurementaMode(channelBSensorType);
            }
            if (bchannel.SelectedIndex == 1)
            {
                LoadMeasurementbMode(channelBSensorType);
            }
            if (cchannel.SelectedIndex == 1)
            {
                LoadMeasurementcMode(channelBSensorType);
            }
            if (dchannel.SelectedIndex == 1)
            {
                LoadMeasurementdMode(channelBSensorType);
            }
            messages.Text = "";
        }

        /// <summary>
        /// Channel B version of UpdateCHAControlsStatusAndContents, with the same type groups and
        /// buffer-list rules; iPHBuffer[1] supplies the stored buffer id for the selection.
        /// </summary>
        private void UpdateCHBControlsStatusAndContents()
        {
            switch (channelBSensorType)
            {
                case M200_DRALAVO.Data.SensorTypes.pHORP:
                    ch2ip.Enabled = true;
                    ch2stc.Enabled = true;
                    phBufferCHB.Enabled = true;
                    phBufferCHB.Items.Clear();
                    phBufferCHB.Items.AddRange(Constants.pHBuffers);
                    phBufferCHB.Items.RemoveAt(phBufferCHB.Items.Count - 1);
                    if (phBufferCHB.Enabled)
                    {
                        phBufferCHB.SelectedIndex = GetpHBufferIndex(channelBSensorType, iPHBuffer[1]);
                    }
                    phDriftCHB.Enabled = true;
                    fcTempCHB.Enabled = true;
                    ch2pht.Enabled = true;
                    ch2salinity.Enabled = false;
                    ch2humidity.Enabled = false;
                    b2tmpressure.Enabled = false;
                    batmunit.Enabled = false;
                    b4propressure.Enabled = false;
                    bprounit.Enabled = false;
                    doDriftCHB.Enabled = false;
                    chBprocCalPres.Enabled = false;
                    break;
                case M200_DRALAVO.Data.SensorTypes.Cond2:
                case M200_DRALAVO.Data.SensorTypes.Cond4:
                case M200_DRALAVO.Data.SensorTypes.ORP:
                case M200_DRALAVO.Data.SensorTypes.O3:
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
                    chBprocCalPres.Enabled = false;
                    break;
                case M200_DRALAVO.Data.SensorTypes.O2hi:
                case M200_DRALAVO.Data.SensorTypes.O2lo:
                    ch2ip.Enabled = false;
                    ch2stc.Enabled = false;
                    phBufferCHB.Enabled = false;
                    phDriftCHB.Enabled = false;
                    fcTempCHB.Enabled = false;
                    ch2pht.Enabled = false;
                    ch2salinity.Enabled = true;
                    ch2humidity.Enabled = true;
                    b2tmpressure.Enabled = true;
                    batmunit.Enabled = true;
                    b4propressure.Enabled = true;
                    bprounit.Enabled = true;
                    doDriftCHB.Enabled = true;
                    chBprocCalPres.Enabled = true;
                    break;
                case M200_DRALAVO.Data.SensorTypes.Auto:
                    ch2ip.Enabled = true;
                    ch2stc.Enabled = true;
                    phBufferCHB.Enabled = true;
                    phBufferCHB.Items.Clear();
                    phBufferCHB.Items.AddRange(Constants.pHBuffers);
                    if (phBufferCHB.Enabled)
                    {
                        phBufferCHB.SelectedIndex = GetpHBufferIndex(channelBSensorType, iPHBuffer[1]);
                    }
                    phDriftCHB.Enabled = true;
                    doDriftCHB.Enabled = true;
                    fcTempCHB.Enabled = true;
                    ch2pht.Enabled = true;
                    ch2salinity.Enabled = true;
                    ch2humidity.Enabled = true;
                    b2tmpressure.Enabled = true;
                    batmunit.Enabled = true;
                    b4propressure.Enabled = true;
                    bprounit.Enabled = true;
                    chBprocCalPres.Enabled = true;
                    break;
                case M200_DRALAVO.Data.SensorTypes.pHpNa:
                    ch2ip.Enabled = true;
                    ch2stc.Enabled = true;
                    phBufferCHB.Enabled = true;
                    phBufferCHB.Items.Clear();
                    phBufferCHB.Items.Add(Constants.pHBuffers[Constants.pHBuffers.Length - 1]);
                    if (phBufferCHB.Enabled)
                    {
                        phBufferCHB.SelectedIndex = GetpHBufferIndex(channelBSensorType, iPHBuffer[1]);
                    }
                    phDriftCHB.Enabled = true;
                    fcTempCHB.Enabled = true;
                    ch2pht.Enabled = true;
                    ch2salinity.Enabled = false;
                    ch2humidity.Enabled = false;
                    b2tmpressure.Enabled = false;
                    batmunit.Enabled = false;
                    b4propressure.Enabled = false;
                    bprounit.Enabled = false;
                    doDriftCHB.Enabled = false;
                    chBprocCalPres.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Enables the shared calSlope and calOffset combos when a channel counted for the device
        /// has a type that IsPHPNA accepts. On a one-channel device only channel A counts;
        /// otherwise either channel does, so channel A = O2hi with channel B = pHORP enables them.
        /// While they are disabled, CheckpHSetupData leaves iCalInfoSlope and iCalInfoOffset at
        /// their previous values.
        /// </summary>
        private void UpdateSlopeOffsetControl()
        {
            bool enabled = false;
            M200_DRALAVO.Data.SensorTypes st = channelASensorType;
            M200_DRALAVO.Data.SensorTypes st2 = channelBSensorType;
            if (m_deviceManager.IsM200_1CH)
            {
                enabled = IsPHPNA(st);
            }
            else
            {
                enabled = (IsPHPNA(st) || IsPHPNA(st2));
            }
            calSlope.Enabled = enabled;
            calOffset.Enabled = enabled;
        }

        /// <summary>
        /// True for Auto, pHORP and pHpNa, the same three types for which the Update methods enable
        /// the pH buffer list.
        /// </summary>
        private bool IsPHPNA(M200_DRALAVO.Data.SensorTypes st)
        {
            return (st == M200_DRALAVO.Data.SensorTypes.Auto || st == M200_DRALAVO.Data.SensorTypes.pHORP || st == M200_DRALAVO.Data.SensorTypes.pHpNa);
        }

        /// <summary>
        /// Reads the pH setup of channel A, then of channel B on two-channel devices, with the same
        /// pattern as CheckChannelSetupData: fill a default, parse, fall back, rewrite. Here ip and
        /// stc get three decimals and the manual temperature gets two. Combo values are read only
        /// while their combo is enabled, so a channel whose type disables the buffer list keeps its
        /// previous buffer, drift and temperature-source bytes.
        /// </summary>
        private void CheckpHSetupData()
        {
            // ip defaults to 7.0 and stc to 0.0. Neither is range-checked here, although
            // ip_TextChanged and stc_TextChanged pass bounds to textChanged.
            if (string.IsNullOrEmpty(ch1ip.Text))
            {
                ch1ip.Text = (7.0).ToString("f1");
            }
            try
            {
                dIP[0] = Convert.ToDouble(ch1ip.Text);
            }
            catch (Exception)
            {
                dIP[0] = 7.0;
            }
            ch1ip.Text = dIP[0].ToString("f3");
            if (string.IsNullOrEmpty(ch1stc.Text))
            {
                ch1stc.Text = "0.0";
            }
            try
            {
                dSTC[0] = Convert.ToDouble(ch1stc.Text);
            }
            catch (Exception)
            {
                dSTC[0] = 0.0;
            }
            ch1stc.Text = dSTC[0].ToString("f3");
            // phBufferCHA.Enabled reflects whether channel A has a pH-capable type, as
            // UpdateCHAControlsStatusAndContents sets it.
            if (phBufferCHA.Enabled)
            {
                if (phBufferCHA.SelectedIndex < 0)
                {
                    phBufferCHA.SelectedIndex = 0;
                }
                // Converts the list position into a buffer id by way of the selected sensor type,
                // the type the list was built for.
                iPHBuffer[0] = (byte)GetphBufferId(channelASensorType, phBufferCHA.SelectedIndex);
                // Drift and temperature-source positions are stored as they are, with 0 meaning
                // the first list entry.
                if (phDriftCHA.SelectedIndex < 0)
                {
                    phDriftCHA.SelectedIndex = 0;
                }
                iPHDrift[0] = (byte)phDriftCHA.SelectedIndex;
                if (fcTempCHA.SelectedIndex < 0)
                {
                    fcTempCHA.SelectedIndex = 0;
                }
                iPHManualTState[0] = (byte)fcTempCHA.SelectedIndex;
            }
            // The manual pH temperature is read even while ch1pht is disabled.
            if (string.IsNullOrEmpty(ch1pht.Text))
            {
                ch1pht.Text = (25.0).ToString("f1");
            }
            try
            {
                dIPManualTemp[0] = Convert.ToDouble(ch1pht.Text);
                // When isDoubleOutSection returns true for the bounds -9999 and 99999, the throw
                // sends control to the 25.0 fallback; pht_TextChanged uses the same bounds. For
                // example, "abc" ends up in the box as "25.00".
                if (isDoubleOutSection(-9999.0, 99999.0, dIPManualTemp[0]))
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                dIPManualTemp[0] = 25.0;
            }
            ch1pht.Text = dIPManualTemp[0].ToString("f2");
            // Slope and offset are one shared pair for the device, read once between the two
            // channel blocks.
            if (calSlope.Enabled)
            {
                if (calSlope.SelectedIndex < 0)
                {
                    calSlope.SelectedIndex = 0;
                }
                iCalInfoSlope = (byte)calSlope.SelectedIndex;
                if (calOffset.SelectedIndex < 0)
                {
                    calOffset.SelectedIndex = 0;
                }
                iCalInfoOffset = (byte)calOffset.SelectedIndex;
            }
            // Channel B repeats channel A's steps on ch2ip, ch2stc, the B combos and slot 1.
            if (m_deviceManager.IsM200_2CH)
            {
                if (string.IsNullOrEmpty(ch2ip.Text))
                {
                    ch2ip.Text = (7.0).ToString("f1");
                }
                try
                {
                    dIP[1] = Convert.ToDouble(ch2ip.Text);
                }
                catch (Exception)
                {
                    dIP[1] = 7.0;
                }
                ch2ip.Text = dIP[1].ToString("f3");
                if (string.IsNullOrEmpty(ch2stc.Text))
                {
                    ch2stc.Text = "0.0";
                }
                try
                {
                    dSTC[1] = Convert.ToDouble(ch2stc.Text);
                }
                catch (Exception)
                {
                    dSTC[1] = 0.0;
                }
                ch2stc.Text = dSTC[1].ToString("f3");
                if (phBufferCHB.Enabled)
                {
                    if (phBufferCHB.SelectedIndex < 0)
                    {
                        phBufferCHB.SelectedIndex = 0;
                    }
                    iPHBuffer[1] = (byte)GetphBufferId(channelBSensorType, phBufferCHB.SelectedIndex);
                    if (phDriftCHB.SelectedIndex < 0)
                    {
                        phDriftCHB.SelectedIndex = 0;
                    }
                    iPHDrift[1] = (byte)phDriftCHB.SelectedIndex;
                    if (fcTempCHB.SelectedIndex < 0)
                    {
                        fcTempCHB.SelectedIndex = 0;
                    }
                    iPHManualTState[1] = (byte)fcTempCHB.SelectedIndex;
                }
                if (string.IsNullOrEmpty(ch2pht.Text))
                {
                    ch2pht.Text = (25.0).ToString("f1");
                }
                try
                {
                    dIPManualTemp[1] = Convert.ToDouble(ch2pht.Text);
                    if (isDoubleOutSection(-9999.0, 99999.0, dIPManualTemp[1]))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    dIPManualTemp[1] = 25.0;
                }
                ch2pht.Text = dIPManualTemp[1].ToString("f2");
            }
        }

        /// <summary>
        /// Starts sending the pH setup. It does nothing unless a detected M200 is connected and no
        /// other load or send is running. It then checks the form, prepares the progress bar and
        /// starts the shared BWSendMode worker for the pH-send operation.
        /// </summary>
        private void button_PHSend_Click(object sender, EventArgs e)
        {
            // Every Send and Get button checks bLoadingAndSending so that only one operation runs
            // on BWSendMode at a time; RunWorkerAsync on a busy BackgroundWorker throws
            // InvalidOperationException.
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            if (m_deviceManager.IsM200)
            {
                // The flag is raised before anything else, so the guard holds while the data is
                // prepared.
                bLoadingAndSending = true;
                // The button is tinted light green (192, 255, 192) while its operation runs.
                button_PHSend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                // The form is checked here, on the UI thread, so the arrays are filled before the
                // worker starts.
                CheckpHSetupData();
                NewProgressBar.Visible = true;
                NewProgressBar.Value = 0;
                // Two-channel devices get a progress range of 14 instead of 10.
                if (m_deviceManager.IsM200_2CH)
                {
                    NewProgressBar.Maximum = 14;
                }
                else
                {
                    NewProgressBar.Maximum = 10;
                }
                // BWID is set before the run starts, so this run of the shared worker carries the
                // pH-send id.
                BWID = M200_DRALAVO.Data.BackWorkOperationID.BWPHSEND;
                BWSendMode.RunWorkerAsync();
                StatusBarPanel1.Text = "Send pH Setup";
            }
        }

        /// <summary>
        /// Fetches the pH setup from the meter through the same worker, after ClearpHControl has
        /// emptied the pH inputs.
        /// </summary>
        private void button_PHGet_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            if (m_deviceManager.IsM200)
            {
                button_PHGet.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                bLoadingAndSending = true;
                ClearpHControl();
                bLoadingAndSending = true;
                NewProgressBar.Visible = true;
                NewProgressBar.Value = 0;
                if (m_deviceManager.IsM200_2CH)
                {
                    NewProgressBar.Maximum = 14;
                }
                else
                {
                    NewProgressBar.Maximum = 10;
                }
                BWID = M200_DRALAVO.Data.BackWorkOperationID.BWPHGET;
                BWSendMode.RunWorkerAsync();
                StatusBarPanel1.Text = "Get pH Setup";
                return;
            }
            // Reached only when bIsM200 holds but m_deviceManager.IsM200 does not; the flag and
            // progress bar are reset and nothing is fetched.
            bLoadingAndSending = false;
            NewProgressBar.Value = 0;
            NewProgressBar.Visible = false;
        }

        /// <summary>
        /// ch1pht can be edited only when fcTempCHA is enabled and its entry at index 1 is
        /// selected; any other selection, -1 included, disables it.
        /// </summary>
        private void fcTempCHA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fcTempCHA.SelectedIndex == 1 && fcTempCHA.Enabled)
            {
                ch1pht.Enabled = true;
                return;
            }
            ch1pht.Enabled = false;
        }

        /// <summary>
        /// Same rule for channel B with fcTempCHB and ch2pht.
        /// </summary>
        private void fcTempCHB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fcTempCHB.SelectedIndex == 1 && fcTempCHB.Enabled)
            {
                ch2pht.Enabled = true;
                return;
            }
            ch2pht.Enabled = false;
        }

        /// <summary>
        /// Keeps doDriftCHA at the same position as phDriftCHA. doDriftCHA must have at least that
        /// many entries, since an out-of-range SelectedIndex throws ArgumentOutOfRangeException; -1
        /// clears its selection.
        /// </summary>
        private void phDriftCHA_SelectedIndexChanged(object sender, EventArgs e)
        {
            doDriftCHA.SelectedIndex = phDriftCHA.SelectedIndex;
        }

        /// <summary>
        /// Channel B mirror of the drift selection, with the same item-count requirement.
        /// </summary>
        private void phDriftCHB_SelectedIndexChanged(object sender, EventArgs e)
        {
            doDriftCHB.SelectedIndex = phDriftCHB.SelectedIndex;
        }

        /// <summary>
        /// Shared by both channels' ip boxes: sender identifies the box and dIP is the target
        /// array, with bounds -9999 to 99999 and a range message built from two resource strings.
        /// </summary>
        private void ip_TextChanged(object sender, EventArgs e)
        {
            textChanged(sender, dIP, Resources.InputRangeMsg + Resources.N9999To99999, -9999.0, 99999.0);
        }

        /// <summary>
        /// The stc boxes use the wider bounds -99999 to 999999.
        /// </summary>
        private void stc_TextChanged(object sender, EventArgs e)
        {
            textChanged(sender, dSTC, Resources.InputRangeMsg + Resources.N99999To999999, -99999.0, 999999.0);
        }

        /// <summary>
        /// Same bounds as the fallback check in CheckpHSetupData.
        /// </summary>
        private void pht_TextChanged(object sender, EventArgs e)
        {
            textChanged(sender, dIPManualTemp, Resources.InputRangeMsg + Resources.N9999To99999, -9999.0, 99999.0);
        }

        /// <summary>
        /// Writes into dCompLinearValue with bounds 0 to 99.99.
        /// </summary>
        private void linear_TextChanged(object sender, EventArgs e)
        {
            textChanged(sender, dCompLinearValue, Resources.InputRangeMsg + Resources.ZeroTo99Dot99, 0.0, 99.99);
        }

        /// <summary>
        /// DO version of button_PHSend_Click: it checks the form with CheckDOSetupData and starts
        /// the BWDOSEND operation under the same guard.
        /// </summary>
        private void dosend_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            if (m_deviceManager.IsM200)
            {
                bLoadingAndSending = true;
                dosend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                CheckDOSetupData();
                NewProgressBar.Visible = true;
                NewProgressBar.Value = 0;
                if (m_deviceManager.IsM200_2CH)
                {
                    NewProgressBar.Maximum = 14;
                }
                else
                {
                    NewProgressBar.Maximum = 10;
                }
                BWID = M200_DRALAVO.Data.BackWorkOperationID.BWDOSEND;
                BWSendMode.RunWorkerAsync();
                StatusBarPanel1.Text = "Send DO Setup";
            }
        }

        /// <summary>
        /// DO version of button_PHGet_Click: it empties the DO inputs with ClearDOControl and
        /// starts BWDOGET. When m_deviceManager.IsM200 is false, it returns without changing any
        /// state.
        /// </summary>
        private void doget_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
            {
                return;
            }
            if (m_deviceManager.IsM200)
            {
                doget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
                bLoadingAndSending = true;
                ClearDOControl();
                NewProgressBar.Visible = true;
                NewProgressBar.Value = 0;
                if (m_deviceManager.IsM200_2CH)
                {
                    NewProgressBar.Maximum = 14;
                }
                else
                {
                    NewProgressBar.Maximum = 10;
                }
                BWID = M200_DRALAVO.Data.BackWorkOperationID.BWDOGET;
                BWSendMode.RunWorkerAsync();
                StatusBarPanel1.Text = "Get DO Setup";
            }
        }
    }
}
