/*
 * Moves instrument settings between the form's controls and the device for the display,
 * measurement, output and analog-output pages. Check methods run on the UI thread. They normalise
 * each control, filling defaults for empty text or unselected lists, and copy the result into the
 * form's fields. BWSendDisplaySetupData turns those fields into command strings. Each button
 * handler returns early when no device is present or another run is busy; otherwise it sets
 * bLoadingAndSending and BWID, sizes NewProgressBar and starts BWSendMode, and BWLoadDisplaySetup,
 * run by that worker, reports one progress step per device query. Selection and text events keep
 * dependent controls enabled, in sync and within range while the user edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using M200_DRALAVO.Data;



namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Check Display and Output Setup Data
        /// </summary>
        private void CheckDOSetupData()
        {
            #region "CH1 Setup Data"
            //Setup Data of Output Setup of CH1
            #region "CH1 Salinity Setup Data"
            if (String.IsNullOrEmpty(ch1salinity.Text))
            {
                // An empty box is first given the text "0.0" so the parse below has something to
                // read; that text then takes the same path as typed input and comes back as
                // "0.000".
                ch1salinity.Text = "0.0";
            }
            // Zero, negative and unparsable text all end in the catch and store 0: "-3" gives 0,
            // while "35" stores 35 and is written back as "35.000".
            try
            {
                dSalinity[0] = Convert.ToDouble(ch1salinity.Text);
                if (dSalinity[0] <= 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dSalinity[0] = 0;
            }
            // Writing the normalised value back makes the box show exactly what was stored, with
            // three decimals.
            ch1salinity.Text = dSalinity[0].ToString("f3");
            #endregion

            #region "CH1 Humidity Setup Data" // For Class M
            if (String.IsNullOrEmpty(ch1humidity.Text))
            {
                // Empty humidity text starts as "100.0" and so stores 100.
                ch1humidity.Text = (100.0).ToString("f1");
            }
            // Non-positive or unparsable humidity falls back to 100, the same value used to seed
            // an empty box.
            try
            {
                dHumidity[0] = Convert.ToDouble(ch1humidity.Text);
                if (dHumidity[0] <= 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dHumidity[0] = 100.0;
            }
            // The box shows no decimals although the stored double keeps them: typing 55.6 stores
            // 55.6 and displays "56", so a later call re-reads the rounded text and stores 56.
            ch1humidity.Text = dHumidity[0].ToString("f0");
            #endregion

            #region "CH1 Atmospheric Pressure Setup Data"
            if (String.IsNullOrEmpty(atm1pressure.Text))
            {
                // Empty atmospheric pressure is seeded with 759.75, the same value the catch below
                // uses.
                atm1pressure.Text = (759.75).ToString("f2");
            }
            // Only a parse failure triggers the fallback here; unlike salinity and humidity there
            // is no sign test, and limits are applied while typing by pressure_TextChanged.
            try
            {
                dAtmPressure[0] = Convert.ToDouble(atm1pressure.Text);
            }
            catch (Exception)
            {
                dAtmPressure[0] = 759.75;
            }
            atm1pressure.Text = dAtmPressure[0].ToString("f2");
            #endregion

            #region "CH1 Process Pressure Setup Data"
            // Channel 1 process pressure comes from a3propressure; the digit 3 in that name is
            // what pressure_TextChanged uses to pair this box with dProPressure[0].
            if (String.IsNullOrEmpty(a3propressure.Text))
            {
                a3propressure.Text = (759.75).ToString("f2");
            }
            try
            {
                dProPressure[0] = Convert.ToDouble(a3propressure.Text);
            }
            catch (Exception)
            {
                dProPressure[0] = 759.75;
            }
            a3propressure.Text = dProPressure[0].ToString("f2");
            #endregion

            #region "CH1 Atmospheric Pressure Unit Setup Data"
            // An unselected list (-1) is moved to its first entry before the cast; cast directly,
            // -1 would become 255 in the byte field.
            if (aatmunit.SelectedIndex < 0)
            {
                aatmunit.SelectedIndex = 0;
            }
            iAtmUnit[0] = (byte)aatmunit.SelectedIndex;
            #endregion

            #region "CH1 Process Pressure Unit Setup Data"
            if (aprounit.SelectedIndex < 0)
            {
                aprounit.SelectedIndex = 0;
            }
            iProUnit[0] = (byte)aprounit.SelectedIndex;
            #endregion

            #region "CH1 Process Calibration Pressure Setup Data"// For Class M
            if (chAprocCalPres.SelectedIndex < 0)
            {
                chAprocCalPres.SelectedIndex = 0;
            }
            // Only the list position is stored, so the order of the items in chAprocCalPres
            // defines the stored code.
            iProcCalPressure[0] = (byte)chAprocCalPres.SelectedIndex;
            #endregion

            #region "CH1 pH Drift Setup Data"// For MQ
            // The drift setting is read only while its combo is enabled; when disabled,
            // iPHDrift[0] keeps whatever value it already held.
            if (doDriftCHA.Enabled == true)
            {
                if (doDriftCHA.SelectedIndex < 0)
                {
                    doDriftCHA.SelectedIndex = 0;
                }
                iPHDrift[0] = (byte)doDriftCHA.SelectedIndex;
            }
            #endregion

            #endregion

            #region "CH2 Setup Data"
            // On models where IsM200_2CH is false this whole block is skipped and the second entry
            // (index 1) of each of these arrays keeps its previous value.
            if (m_deviceManager.IsM200_2CH)//Not M200-2DRALAVO-4 Modle
            {
                //Setup Data of Output Setup of CH2
                #region "CH2 Salinity Setup Data"
                if (String.IsNullOrEmpty(ch2salinity.Text))
                {
                    ch2salinity.Text = "0.0";
                }
                // Same rules as channel 1: zero, negative or unparsable salinity stores 0.
                try
                {
                    dSalinity[1] = Convert.ToDouble(ch2salinity.Text);
                    if (dSalinity[1] <= 0)
                        throw new Exception();
                }
                catch (Exception)
                {
                    dSalinity[1] = 0;
                }
                ch2salinity.Text = dSalinity[1].ToString("f3");
                #endregion

                #region "CH2 Humidity Setup Data" // For Class M
                if (String.IsNullOrEmpty(ch2humidity.Text))
                {
                    ch2humidity.Text = (100.0).ToString("f1");
                }
                // Non-positive or unparsable humidity for channel 2 falls back to 100 and is shown
                // without decimals.
                try
                {
                    dHumidity[1] = Convert.ToDouble(ch2humidity.Text);
                    if (dHumidity[1] <= 0)
                        throw new Exception();
                }
                catch (Exception)
                {
                    dHumidity[1] = 100.0;
                }
                ch2humidity.Text = dHumidity[1].ToString("f0");
                #endregion

                #region "CH2 Atmospheric Pressure Setup Data"
                // Channel 2 atmospheric pressure comes from b2tmpressure, whose digit 2 pairs it
                // with dAtmPressure[1] in pressure_TextChanged.
                if (String.IsNullOrEmpty(b2tmpressure.Text))
                {
                    b2tmpressure.Text = (759.75).ToString("f2");
                }
                try
                {
                    dAtmPressure[1] = Convert.ToDouble(b2tmpressure.Text);
                }
                catch (Exception)
                {
                    dAtmPressure[1] = 759.75;
                }
                b2tmpressure.Text = dAtmPressure[1].ToString("f2");
                #endregion

                #region "CH2 Process Pressure Setup Data"
                // b4propressure carries the digit 4 that pairs it with dProPressure[1] in
                // pressure_TextChanged.
                if (String.IsNullOrEmpty(b4propressure.Text))
                {
                    b4propressure.Text = (759.75).ToString("f2");
                }
                try
                {
                    dProPressure[1] = Convert.ToDouble(b4propressure.Text);
                }
                catch (Exception)
                {
                    dProPressure[1] = 759.75;
                }
                b4propressure.Text = dProPressure[1].ToString("f2");
                #endregion

                #region "CH2 Atmospheric Pressure Unit Setup Data"
                // Unit lists fall back to their first entry when nothing is selected, as for
                // channel 1.
                if (batmunit.SelectedIndex < 0)
                {
                    batmunit.SelectedIndex = 0;
                }
                iAtmUnit[1] = (byte)batmunit.SelectedIndex;
                #endregion

                #region "CH2 Process Pressure Unit Setup Data"
                if (bprounit.SelectedIndex < 0)
                {
                    bprounit.SelectedIndex = 0;
                }
                iProUnit[1] = (byte)bprounit.SelectedIndex;
                #endregion

                #region "CH2 Process Calibration Pressure Setup Data"// For Class M
                if (chBprocCalPres.SelectedIndex < 0)
                {
                    chBprocCalPres.SelectedIndex = 0;
                }
                iProcCalPressure[1] = (byte)chBprocCalPres.SelectedIndex;
                #endregion

                #region "CH2 pH Drift Setup Data"// For MQ
                // Same enable rule as channel 1: a disabled combo leaves iPHDrift[1] unchanged.
                if (doDriftCHB.Enabled == true)
                {
                    if (doDriftCHB.SelectedIndex < 0)
                    {
                        doDriftCHB.SelectedIndex = 0;
                    }
                    iPHDrift[1] = (byte)doDriftCHB.SelectedIndex;
                }
                #endregion
            }
            #endregion
        }
        #region "CH1 pH Drift ComboBox Control Event" // For MQ
        /// <summary>
        /// Mirrors the selection into phDriftCHA so both channel A drift combos show the same
        /// index; assigning SelectedIndex there raises that control's own SelectedIndexChanged.
        /// </summary>
        private void doDriftCHA_SelectedIndexChanged(object sender, EventArgs e)
        {
            phDriftCHA.SelectedIndex = doDriftCHA.SelectedIndex;
        }
        #endregion

        #region "CH2 pH Drift ComboBox Control Event" // For MQ
        /// <summary>
        /// Same mirroring for channel B into phDriftCHB.
        /// </summary>
        private void doDriftCHB_SelectedIndexChanged(object sender, EventArgs e)
        {
            phDriftCHB.SelectedIndex = doDriftCHB.SelectedIndex;
        }
        #endregion
        #region "O/P 组 Text Control Event"// For Output Setup TextBox
        private void salinity_TextChanged(object sender, EventArgs e)
        {
            // Hands the salinity array, an error text joined from two resources and the bounds 0
            // and 99999 to the shared textChanged routine.
            textChanged(sender, dSalinity, M200_DRALAVO.Properties.Resources.InputRangeMsg + M200_DRALAVO.Properties.Resources.ZeroTo99999, 0, 99999);
        }

        private void humidity_TextChanged(object sender, EventArgs e)
        {
            // Same pattern for humidity, with bounds 0 and 100 and the matching message.
            textChanged(sender, dHumidity, M200_DRALAVO.Properties.Resources.InputRangeMsg + M200_DRALAVO.Properties.Resources.ZeroTo100, 0, 100);
        }

        /// <summary>
        /// Shared by the four pressure boxes; it only rejects input and never writes the pressure
        /// arrays, which are filled by CheckDOSetupData.
        /// </summary>
        private void pressure_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = ((TextBox)sender);
            // Empty text or a lone "-" is let through so the user can clear the box or begin
            // typing a number.
            if (String.IsNullOrEmpty(tb.Text) || tb.Text == "-")
                return;
            float fValue = 0.0f;
            double dSaveValue = 0;
            string sOldMsg;
            // The text as it stood on entry is kept for restoring when no device is connected.
            sOldMsg = tb.Text;

            // The box is identified by the first digit found in its name, tested in order 1 to 4:
            // atm1pressure selects dAtmPressure[0], b2tmpressure dAtmPressure[1], a3propressure
            // dProPressure[0], b4propressure dProPressure[1]. A name holding several digits takes
            // the lowest tested one, and a name with none leaves dSaveValue at 0.
            if (tb.Name.Contains("1"))
            {
                dSaveValue = dAtmPressure[0];
            }
            else if (tb.Name.Contains("2"))
            {
                dSaveValue = dAtmPressure[1];
            }
            else if (tb.Name.Contains("3"))
            {
                dSaveValue = dProPressure[0];
            }
            else if (tb.Name.Contains("4"))
            {
                dSaveValue = dProPressure[1];
            }
            // Text that is not a number becomes -1, below the lower bound 0 passed to the range
            // check, so non-numeric text goes through the same check as a number under 0.
            try
            {
                fValue = Convert.ToSingle(tb.Text);
            }
            catch (FormatException)
            {
                fValue = -1f;
            }
            // When isDoubleOutSection(0, 99999, value) returns true, a connected device restores
            // the last stored value with two decimals, otherwise the entry text is put back, and
            // then the range message is shown.
            if (isDoubleOutSection(0, 99999, fValue))
            {
                if (m_deviceManager.IsDeviceDetected)
                {
                    // Assigning Text raises TextChanged again, so this handler runs once more with
                    // the restored value.
                    tb.Text = dSaveValue.ToString("f2");
                }
                else
                {
                    tb.Text = sOldMsg;
                }

                ShowM200InputErrorMsgDlg(M200_DRALAVO.Properties.Resources.InputRangeMsg + M200_DRALAVO.Properties.Resources.ZeroTo99999);
                return;
            }
        }
        #endregion

        #region "Send Measurement Setup Method"
        /// <summary>
        /// Send Measurement Setup to M200
        /// </summary>
        private void button_MeasSend_Click(object sender, EventArgs e)
        {
            // Ignored unless an M200 is flagged and detected and no other run is active;
            // bLoadingAndSending is the busy flag shared by every get and send button in this
            // file.
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;

            //--------------------------------------------------
            bLoadingAndSending = true;
            // Light green marks the button whose operation is running; Update forces that repaint
            // now, before the checks and the worker start.
            button_MeasSend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            this.Update();
            // Control values are copied into the fields here on the UI thread, because the
            // background operation runs on another thread and works from those fields.
            CheckMeasurementSetupData();
            //--------------------------------------------------

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            // Progress values reported by the measurement operation are counted against this
            // Maximum of 26.
            NewProgressBar.Maximum = 26;
            // BWID is assigned before RunWorkerAsync so the shared BWSendMode worker can tell
            // which of its operations this run is.
            BWID = BackWorkOperationID.BWMEASURESEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Measurement Setup";
        }
        #endregion

        #region "Get Measurement Setup Method"
        /// <summary>
        /// Get Measurement Setup from M200
        /// </summary>
        private void button_MeasGet_Click(object sender, EventArgs e)
        {
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;

            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
            // busy worker also ends the request here.
            if (true == BWSendMode.IsBusy)
                return;

            //--------------------------------------------------
            bLoadingAndSending = true;
            button_MeasGet.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            // Emptying the measurement controls first keeps values from an earlier setup off
            // screen while the new ones load; Update repaints the group before the worker starts.
            ClearMeasurementControl();
            this.measurementsGroup.Update();
            //--------------------------------------------------
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            NewProgressBar.Maximum = 26;
            BWID = BackWorkOperationID.BWMEASUREGET;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Get Measurement Setup";
        }
        #endregion

        #region "Check Measurement Setup Data Method"
        /// <summary>
        /// Check Measurement Setup Data Method
        /// </summary>
        bool CheckMeasurementSetupData()
        {
            bool bRet = true;
            int iTempNum = -1;
            #region "CHA Setup Data"
            #region "CHA Sensor Setup Data"

            if (sensorTypeCHA.SelectedIndex < 0)
            {
                sensorTypeCHA.SelectedIndex = 0;
            }
            // The list position is converted to a sensor type code by
            // GetSensorTypeFromChannelIndex before it is compared with SensorTypes.Auto.
            iSensorType[0] = GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHA.SelectedIndex);

            // For the automatic type only the flag is set and iSensorTypeNew[0] keeps its previous
            // value; any other type sets the flag to 0 and is also copied into iSensorTypeNew[0].
            if (iSensorType[0] == (int)SensorTypes.Auto)  // 7421-006 pH-EMF-Sensor -M
            {
                iSensorTypeAutoFlag[0] = 1;
            }
            else
            {
                iSensorTypeAutoFlag[0] = 0;
                iSensorTypeNew[0] = iSensorType[0];
            }
            #endregion

            #region "CHA Input Setup Data"
            // Channel B's sensor type is read only on IsM200_2CH models; elsewhere index 1 of the
            // sensor arrays is left as it was.
            if (m_deviceManager.IsM200_2CH)//Not M200-2DRALAVO-4 Modle
            {
                #region "CHB Sensor Setup Data"
                if (sensorTypeCHB.SelectedIndex < 0)
                {
                    sensorTypeCHB.SelectedIndex = 0;
                }
                iSensorType[1] = GetSensorTypeFromChannelIndex((sbyte)sensorTypeCHB.SelectedIndex);

                if (iSensorType[1] == (int)SensorTypes.Auto)  // 7421-006 pH-EMF-Sensor -M
                {
                    iSensorTypeAutoFlag[1] = 1;
                }
                else
                {
                    iSensorTypeAutoFlag[1] = 0;
                    iSensorTypeNew[1] = iSensorType[1];
                }
                #endregion
            }

            #region "CHA Input Channel Setup Data"
            // With nothing selected, the input-channel lists default to entry 0 for lines A and B
            // but to entry 1 for lines C and D.
            if (achannel.SelectedIndex < 0)
            {
                achannel.SelectedIndex = 0;
            }
            // The list position itself is stored as the input channel, and the mode and range code
            // below branch on that same position.
            iMeasurementOnChannel[0] = achannel.SelectedIndex;
            #endregion

            #region "CHB Input Channel Setup Data"
            if (bchannel.SelectedIndex < 0)
            {
                bchannel.SelectedIndex = 0;
            }
            iMeasurementOnChannel[1] = bchannel.SelectedIndex;
            #endregion

            #region "CHC Input Channel Setup Data"
            if (cchannel.SelectedIndex < 0)
            {
                cchannel.SelectedIndex = 1;
            }
            iMeasurementOnChannel[2] = cchannel.SelectedIndex;
            #endregion

            #region "CHD Input Channel Setup Data"
            if (dchannel.SelectedIndex < 0)
            {
                dchannel.SelectedIndex = 1;
            }
            iMeasurementOnChannel[3] = dchannel.SelectedIndex;
            #endregion

            #region "CHA Measurement Mode Setup Data"

            // With no mode selected the code 75 is stored; otherwise the selected row is mapped
            // through aDRALAVOUnitsIndex to a position in m_m200Units.Units, whose Key becomes the
            // mode, e.g. row 2 mapped to position 14 stores Units[14].Key.
            if (amode.SelectedIndex < 0)
            {
                iModes[0] = 75;
            }
            else
            {
                iModes[0] = m_m200Units.Units[aDRALAVOUnitsIndex[amode.SelectedIndex]].Key;
            }
            #endregion

            #region "CHB Measurement Mode Setup Data"
            if (bmode.SelectedIndex < 0)
            {
                iModes[1] = 75;
            }
            else if (bchannel.SelectedIndex == 2)
            {
                iModes[1] = m_m200Units.Units[m_m200Units.MixUnits_Index[bmode.SelectedIndex]].Key;
            }
            else
            {
                iModes[1] = m_m200Units.Units[bDRALAVOUnitsIndex[bmode.SelectedIndex]].Key;
            }
            #endregion
            #region "CHC Measurement Mode Setup Data"
            // Line C has no mixed-input branch, so its mode always maps through
            // cDRALAVOUnitsIndex.
            if (cmode.SelectedIndex < 0)
            {
                iModes[2] = 75;
            }
            else
            {
                iModes[2] = m_m200Units.Units[cDRALAVOUnitsIndex[cmode.SelectedIndex]].Key;
            }

            #endregion

            #region "CHD Measurement Mode Setup Data"
            if (dmode.SelectedIndex < 0)
            {
                iModes[3] = 75;
            }
            else if (dchannel.SelectedIndex == 2)
            {
                iModes[3] = m_m200Units.Units[m_m200Units.MixUnits_Index[dmode.SelectedIndex]].Key;
            }
            else
            {
                iModes[3] = m_m200Units.Units[dDRALAVOUnitsIndex[dmode.SelectedIndex]].Key;
            }
            #endregion

            #region "CHA Measurement Range Setup Data"
            // A range is looked up only when both range and mode are selected, otherwise 10 is
            // stored. UnitRangeMap is indexed by unit position first and range row second: unit
            // position 14 with range row 1 stores UnitRangeMap[14][1].
            if (arange.SelectedIndex < 0 || amode.SelectedIndex < 0)
            {
                iRanges[0] = 10;
            }
            else
            {
                iTempNum = aDRALAVOUnitsIndex[amode.SelectedIndex];
                iRanges[0] = m_m200Units.UnitRangeMap[iTempNum][arange.SelectedIndex];
            }
            #endregion

            #region "CHB Measurement Range Setup Data"
            if (brange.SelectedIndex < 0 || bmode.SelectedIndex < 0)
            {
                iRanges[1] = 10;
            }
            else
            {
                {
                    // For input entry 2, LoadMixContents makes bDRALAVOUnitsIndex MixUnits_Index
                    // itself, so this row follows the mode list above either way.
                    iTempNum = bDRALAVOUnitsIndex[bmode.SelectedIndex];
                    iRanges[1] = m_m200Units.UnitRangeMap[iTempNum][brange.SelectedIndex];
                }
            }
            #endregion

            #region "CHC Measurement Range Setup Data"
            if (crange.SelectedIndex < 0 || cmode.SelectedIndex < 0)
            {
                iRanges[2] = 10;
            }
            else
            {
                // Same lookup for line C through cDRALAVOUnitsIndex.
                iTempNum = cDRALAVOUnitsIndex[cmode.SelectedIndex];
                iRanges[2] = m_m200Units.UnitRangeMap[iTempNum][crange.SelectedIndex];
            }

            #endregion

            #region "CHD Measurement Range Setup Data"
            if (drange.SelectedIndex < 0 || dmode.SelectedIndex < 0)
            {
                iRanges[3] = 10;
            }
            else
            {
                // Line D's range row is resolved through dDRALAVOUnitsIndex.
                iTempNum = dDRALAVOUnitsIndex[dmode.SelectedIndex];
                iRanges[3] = m_m200Units.UnitRangeMap[iTempNum][drange.SelectedIndex];
            }

            #endregion

            #region "CHA Compensation Mode Setup Data"
            // Compensation lists default to entry 0, and the list position itself is stored as the
            // compensation mode.
            if (acomp.SelectedIndex < 0)
            {
                acomp.SelectedIndex = 0;
            }
            iCompMode[0] = acomp.SelectedIndex;
            #endregion

            #region "CHB Compensation Mode Setup Data"
            if (bcomp.SelectedIndex < 0)
            {
                bcomp.SelectedIndex = 0;
            }
            iCompMode[1] = bcomp.SelectedIndex;
            #endregion

            #region "CHC Compensation Mode Setup Data"
            if (ccomp.SelectedIndex < 0)
            {
                ccomp.SelectedIndex = 0;
            }
            iCompMode[2] = ccomp.SelectedIndex;
            #endregion

            #region "CHD Compensation Mode Setup Data"
            if (dcomp.SelectedIndex < 0)
            {
                dcomp.SelectedIndex = 0;
            }
            iCompMode[3] = dcomp.SelectedIndex;
            #endregion

            #region "CHA Compensation Linear Setup Data"
            // Empty coefficient text starts as "2.0", the same value that negative or unparsable
            // input falls back to.
            if (string.IsNullOrEmpty(linear1.Text))
            {
                linear1.Text = (2.0).ToString("f1");
            }
            // Only negatives are rejected, so zero is kept: "0" is stored and shown as "0.00",
            // while "-1" becomes 2.0 and is shown as "2.00".
            try
            {
                dCompLinearValue[0] = Convert.ToDouble(linear1.Text);
                if (dCompLinearValue[0] < 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dCompLinearValue[0] = 2.0;
            }
            // Written back with two decimals, one more than the seeded "2.0".
            linear1.Text = dCompLinearValue[0].ToString("f2");
            #endregion

            #region "CHB Compensation Linear Setup Data"
            // Lines B, C and D repeat the same parse, fallback and two-decimal write-back for
            // linear2 to linear4.
            if (string.IsNullOrEmpty(linear2.Text))
            {
                linear2.Text = (2.0).ToString("f1");
            }
            try
            {
                dCompLinearValue[1] = Convert.ToDouble(linear2.Text);
                if (dCompLinearValue[1] < 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dCompLinearValue[1] = 2.0;
            }
            linear2.Text = dCompLinearValue[1].ToString("f2");
            #endregion

            #region "CHC Compensation Linear Setup Data"
            if (string.IsNullOrEmpty(linear3.Text))
            {
                linear3.Text = (2.0).ToString("f1");
            }
            try
            {
                dCompLinearValue[2] = Convert.ToDouble(linear3.Text);
                if (dCompLinearValue[2] < 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dCompLinearValue[2] = 2.0;
            }
            linear3.Text = dCompLinearValue[2].ToString("f2");
            #endregion

            #region "CHD Compensation Linear Setup Data"
            if (string.IsNullOrEmpty(linear4.Text))
            {
                linear4.Text = (2.0).ToString("f1");
            }
            try
            {
                dCompLinearValue[3] = Convert.ToDouble(linear4.Text);
                if (dCompLinearValue[3] < 0)
                    throw new Exception();
            }
            catch (Exception)
            {
                dCompLinearValue[3] = 2.0;
            }
            linear4.Text = dCompLinearValue[3].ToString("f2");
            #endregion

            #region "CHA Average Setup Data"
            // Averaging lists default to entry 4 when nothing is selected.
            if (aaverage.SelectedIndex < 0)
            {
                aaverage.SelectedIndex = 4;
            }
            iAvgMode[0] = aaverage.SelectedIndex;
            #endregion

            #region "CHB Average Setup Data"
            if (baverage.SelectedIndex < 0)
            {
                baverage.SelectedIndex = 4;
            }
            iAvgMode[1] = baverage.SelectedIndex;
            #endregion

            #region "CHC Average Setup Data"
            if (caverage.SelectedIndex < 0)
            {
                caverage.SelectedIndex = 4;
            }
            iAvgMode[2] = caverage.SelectedIndex;
            #endregion

            #region "CHD Average Setup Data"
            if (daverage.SelectedIndex < 0)
            {
                daverage.SelectedIndex = 4;
            }
            iAvgMode[3] = daverage.SelectedIndex;
            #endregion

            #region "CHA Resolution Setup Data"
            if (line1resolution.SelectedIndex < 0)
            {
                line1resolution.SelectedIndex = 2;
            }
            // The cast to byte happens only after the default above ensures the index is not -1.
            iDisplayResolution[0] = (byte)line1resolution.SelectedIndex;
            #endregion

            #region "CHB Resolution Setup Data"
            if (line2resolution.SelectedIndex < 0)
            {
                line2resolution.SelectedIndex = 1;
            }
            iDisplayResolution[1] = (byte)line2resolution.SelectedIndex;
            #endregion

            #region "CHC Resolution Setup Data"
            if (line3resolution.SelectedIndex < 0)
            {
                line3resolution.SelectedIndex = 2;
            }
            iDisplayResolution[2] = (byte)line3resolution.SelectedIndex;
            #endregion

            #region "CHD Resolution Setup Data"
            if (line4resolution.SelectedIndex < 0)
            {
                line4resolution.SelectedIndex = 1;
            }
            iDisplayResolution[3] = (byte)line4resolution.SelectedIndex;
            #endregion
            #endregion
            #endregion

            return bRet;
        }
        #endregion

        #region "Measurement Setup Control Event"
        #region "tempSourceA控件 SelectedIndexChanged事件"
        private void tempSourceA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The manual temperature box atemp is enabled only for source entry 5 and disabled for
            // every other entry, including -1.
            if (tempSourceA.SelectedIndex == 5)
            {
                atemp.Enabled = true;
            }
            else
            {
                atemp.Enabled = false;
            }
        }
        #endregion

        #region "tempSourceB控件 SelectedIndexChanged事件"
        private void tempSourceB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same rule for channel B: btemp is enabled only for entry 5.
            if (tempSourceB.SelectedIndex == 5)
            {
                btemp.Enabled = true;
            }
            else
            {
                btemp.Enabled = false;
            }
        }
        #endregion

        #region "CHA Compensation ComboBox Control Event"
        private void acomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The coefficient box is enabled only for compensation entries 4 and 11 while acomp
            // itself is enabled; this test is re-run only when the selection changes.
            if ((acomp.SelectedIndex == 4 || acomp.SelectedIndex == 11) && acomp.Enabled == true)
            {
                linear1.Enabled = true;
            }
            else
            {
                linear1.Enabled = false;
            }
        }
        #endregion

        #region "CHB Compensation ComboBox Control Event"
        private void bcomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for bcomp and linear2.
            if ((bcomp.SelectedIndex == 4 || bcomp.SelectedIndex == 11) && bcomp.Enabled == true)
            {
                linear2.Enabled = true;
            }
            else
            {
                linear2.Enabled = false;
            }
        }
        #endregion

        #region "CHC Compensation ComboBox Control Event"
        private void ccomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for ccomp and linear3.
            if ((ccomp.SelectedIndex == 4 || ccomp.SelectedIndex == 11) && ccomp.Enabled == true)
            {
                linear3.Enabled = true;
            }
            else
            {
                linear3.Enabled = false;
            }
        }
        #endregion

        #region "CHD Compensation ComboBox Control Event"
        private void dcomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for dcomp and linear4.
            if ((dcomp.SelectedIndex == 4 || dcomp.SelectedIndex == 11) && dcomp.Enabled == true)
            {
                linear4.Enabled = true;
            }
            else
            {
                linear4.Enabled = false;
            }
        }
        #endregion

        #region "CHA Measurement channel ComboBox Control Event"
        private void achannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mode list is built from the sensor type of the chosen input: entry 0 uses
            // channelASensorType, any other entry channelBSensorType, and nothing is loaded while
            // the matching sensor list has no selection.
            if (achannel.SelectedIndex == -1)
                return;
            if (achannel.SelectedIndex == 0)
            {
                if (sensorTypeCHA.SelectedIndex == -1)
                    return;
                LoadMeasurementaMode(channelASensorType);
            }
            else
            {
                if (sensorTypeCHB.SelectedIndex == -1)
                    return;
                LoadMeasurementaMode(channelBSensorType);
            }
        }
        #endregion

        #region "CHB Measurement channel ComboBox Control Event"
        private void bchannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bchannel.SelectedIndex == -1)
                return;
            // Entry 0 uses channel A's sensor type and entry 1 channel B's; entries 2 and above
            // also load with channelASensorType, and they do so without testing for a sensor
            // selection.
            if (bchannel.SelectedIndex == 0)
            {
                if (sensorTypeCHA.SelectedIndex == -1)
                    return;
                LoadMeasurementbMode(channelASensorType);
            }
            else if (bchannel.SelectedIndex == 1)
            {
                if (sensorTypeCHB.SelectedIndex == -1)
                    return;
                LoadMeasurementbMode(channelBSensorType);
            }
            else
            {
                LoadMeasurementbMode(channelASensorType);
            }
        }
        #endregion

        #region "CHC Measurement channel ComboBox Control Event"
        private void cchannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-way rule as achannel, for the line C mode list.
            if (cchannel.SelectedIndex == -1)
                return;
            if (cchannel.SelectedIndex == 0)
            {
                if (sensorTypeCHA.SelectedIndex == -1)
                    return;
                LoadMeasurementcMode(channelASensorType);
            }
            else
            {
                if (sensorTypeCHB.SelectedIndex == -1)
                    return;
                LoadMeasurementcMode(channelBSensorType);
            }
        }
        #endregion

        #region "CHD Measurement channel ComboBox Control Event"
        private void dchannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same three-way rule as bchannel, for the line D mode list.
            if (dchannel.SelectedIndex == -1)
                return;
            if (dchannel.SelectedIndex == 0)
            {
                if (sensorTypeCHA.SelectedIndex == -1)
                    return;
                LoadMeasurementdMode(channelASensorType);
            }
            else if (dchannel.SelectedIndex == 1)
            {
                if (sensorTypeCHB.SelectedIndex == -1)
                    return;
                LoadMeasurementdMode(channelBSensorType);
            }
            else
            {
                LoadMeasurementdMode(channelASensorType);
            }
        }
        #endregion

        #region "CHA Measurement mode ComboBox Control Event"
        private void amode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A mode change rebuilds the range list through SwitchRanges, which gets the channel
            // list, mode list, range list and this line's unit-index array.
            SwitchRanges(achannel, amode, arange, aDRALAVOUnitsIndex);
        }
        #endregion

        #region "CHB Measurement mode ComboBox Control Event"
        private void bmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rebuild for line B with bDRALAVOUnitsIndex.
            SwitchRanges(bchannel, bmode, brange, bDRALAVOUnitsIndex);
        }
        #endregion

        #region "CHC Measurement mode ComboBox Control Event"
        private void cmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rebuild for line C with cDRALAVOUnitsIndex.
            SwitchRanges(cchannel, cmode, crange, cDRALAVOUnitsIndex);
        }
        #endregion

        #region "CHD Measurement mode ComboBox Control Event"
        private void dmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rebuild for line D with dDRALAVOUnitsIndex.
            SwitchRanges(dchannel, dmode, drange, dDRALAVOUnitsIndex);
        }
        #endregion

        #endregion

        #region "Load display setup from M200"
        /// <summary>
        /// Load display setup from M200
        /// </summary>
        private void BWLoadDisplaySetup()
        {
            // progress counts the queries made so far; the eight reports in this method match the
            // Maximum of 8 set by button_DispGet_Click.
            byte progress = 0;
            string sCmd = string.Empty;
            string sResValue = string.Empty;
            //--------------------CHA Dispaly Setup-----------------------
            // Dispaly On Measurement field 1 Reading
            sCmd = "G4F00";

            // GetParameterNew fills sResValue by reference and returns whether the query
            // succeeded; sResValue is reused for every query, so it is read only when bRes is
            // true.
            bool bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    // The setting is the single character at index 6 of the reply. A reply shorter
                    // than 7 characters makes Substring throw, a non-digit makes Convert throw,
                    // and a digit above 3 throws on purpose; each case stores 0, so '2' gives 2
                    // and '7' gives 0.
                    iDisplayOnMeasurement[0] = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iDisplayOnMeasurement[0] < 0 || iDisplayOnMeasurement[0] > 3)
                        throw new Exception();
                }
                catch (Exception)
                {
                    iDisplayOnMeasurement[0] = 0;
                }
            }
            else
            {
                // A failed query also stores 0, the same default as an unreadable reply.
                iDisplayOnMeasurement[0] = 0;
            }

            // Dispaly On Measurement field 2 Reading
            sCmd = "G4F01";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    // Field 2 is parsed the same way, with 0 as the fallback.
                    iDisplayOnMeasurement[1] = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iDisplayOnMeasurement[1] < 0 || iDisplayOnMeasurement[1] > 3)
                        throw new Exception();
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

            // Dispaly On Measurement field 3 Reading
            sCmd = "G4F02";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    iDisplayOnMeasurement[2] = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iDisplayOnMeasurement[1] < 0 || iDisplayOnMeasurement[2] > 3)
                        throw new Exception();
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

            // Dispaly On Measurement field 4 Reading
            sCmd = "G4F03";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    // Field 4 is parsed the same way, accepting 0 to 3.
                    iDisplayOnMeasurement[3] = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iDisplayOnMeasurement[3] < 0 || iDisplayOnMeasurement[3] > 3)
                        throw new Exception();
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
            //------------------------Display Options Name set--------------------
            // Name of Channel A
            sCmd = "G5200";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            // A name needs a reply of at least 15 characters so that the 9 characters from index 6
            // fit (6 + 9 = 15); a shorter reply or a failed query gives nine spaces.
            if (bRes == true && sResValue.Length >= 15)
            {
                sName = sResValue.Substring(6, 9);
            }
            else
            {
                sName = "         ";
            }

            // Name of Channel B
            sCmd = "G5201";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            // Channel B's name uses the same length test and nine-space fallback.
            if (bRes == true && sResValue.Length >= 15)
            {
                sName_1 = sResValue.Substring(6, 9);
            }
            else
            {
                sName_1 = "         ";
            }


            //------------------------Display Options-----------------------------
            // LCD Display
            sCmd = "G5100";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    // Backlight accepts 0 to 2; anything else, or a failed query, stores 0.
                    iBackLihgt = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iBackLihgt < 0 || iBackLihgt > 2)
                        throw new Exception();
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

            // Display error indication
            sCmd = "G5000";

            bRes = m_deviceManager.GetParameterNew(sCmd, ref sResValue);

            progress++;
            BWSendMode.ReportProgress(progress);
            if (bRes == true)
            {
                try
                {
                    // Error indication accepts only 0 or 1, with 0 as the fallback.
                    iErrorDisplay = Convert.ToByte(sResValue.Substring(6, 1));
                    if (iErrorDisplay < 0 || iErrorDisplay > 1)
                        throw new Exception();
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
        #endregion

        #region "Send Display Setup Method"
        /// <summary>
        /// Send Display Setup Method
        /// </summary>
        private void button_DispSend_Click(object sender, EventArgs e)
        {
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;
            //--------------------------------------------------
            bLoadingAndSending = true;
            button_DispSend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            this.Update();
            // The display controls are copied into the fields on the UI thread before the worker
            // sends them.
            CheckDisplaySetupData();
            //--------------------------------------------------

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            // Eight progress steps, one per display setting.
            NewProgressBar.Maximum = 8;
            BWID = BackWorkOperationID.BWDISPLAYSEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Display Setup";
        }
        #endregion

        #region "Load Display Setup Method"
        /// <summary>
        /// Get Display Setup from M200
        /// </summary>
        private void button_DispGet_Click(object sender, EventArgs e)
        {
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;

            //--------------------------------------------------
            button_DispGet.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;
            // Display controls are cleared before the worker reloads them, so stale values are not
            // shown.
            ClearDisplayControl();
            //--------------------------------------------------

            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            NewProgressBar.Maximum = 8;
            BWID = BackWorkOperationID.BWDISPLAYGET;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Get Display Setup";
        }
        #endregion

        #region "Check Display Setup Data Method"
        /// <summary>
        /// Check Display Setup Data Method
        /// </summary>
        private void CheckDisplaySetupData()
        {
            #region "CHA Setup Data"
            //--------------------------Display---------------------------
            //Line 1 Display mode Index
            if (line1sig.SelectedIndex < 0)
            {
                // With nothing selected, line N defaults to entry N-1, so the four lines start on
                // four different fields.
                line1sig.SelectedIndex = 0;
            }
            iDisplayOnMeasurement[0] = (byte)line1sig.SelectedIndex;

            //Line 2 Display mode Index
            if (line2sig.SelectedIndex < 0)
            {
                line2sig.SelectedIndex = 1;
            }
            iDisplayOnMeasurement[1] = (byte)line2sig.SelectedIndex;

            //Line 3 Display mode Index
            if (line3sig.SelectedIndex < 0)
            {
                line3sig.SelectedIndex = 2;
            }
            iDisplayOnMeasurement[2] = (byte)line3sig.SelectedIndex;

            //Line 4 Display mode Index
            if (line4sig.SelectedIndex < 0)
            {
                line4sig.SelectedIndex = 3;
            }
            iDisplayOnMeasurement[3] = (byte)line4sig.SelectedIndex;
            //----------------------Display Options--------------------------

            #region "Name of channel A"
            //Name of channel A

            if (String.IsNullOrEmpty(name1.Text))
            {
                // An empty name box is filled with nine spaces, which upper-casing and padding
                // leave unchanged.
                name1.Text = "         ";
            }

            // Names are sent in upper case and padded on the right to nine characters, the width
            // read back by BWLoadDisplaySetup; PadRight never shortens, so a longer name keeps its
            // full length, e.g. "ph1" becomes "PH1      ".
            sName = name1.Text.ToUpper();
            sName = sName.PadRight(9);
            #endregion

            #region "Name of Channel B"
            //Name of channel B
            if (String.IsNullOrEmpty(name2.Text))
            {
                name2.Text = "         ";
            }

            sName_1 = name2.Text.ToUpper();
            sName_1 = sName_1.PadRight(9);
            #endregion

            #region "LCD Display"
            // LCD Display
            if (backlight.SelectedIndex < 0)
            {
                backlight.SelectedIndex = 0;
            }
            // Backlight and error lists default to entry 0, matching the fallback used when
            // loading from the device.
            iBackLihgt = (byte)backlight.SelectedIndex;
            #endregion

            #region "Display Error"
            //Display Error
            if (errordisplay.SelectedIndex < 0)
            {
                errordisplay.SelectedIndex = 0;
            }
            iErrorDisplay = (byte)errordisplay.SelectedIndex;
            #endregion
            #endregion
        }
        #endregion

        #region "Send Display setup to M200"
        /// <summary>
        /// Send Display setup to M200
        /// </summary>
        private void BWSendDisplaySetupData()
        {
            // Eight command strings are queued, one per display setting and in the same order as
            // the load, each pairing a set command with a read of the same code; SendParameterNew
            // receives the whole list.
            List<string> cmdConnect = new List<string>();
            //------------------Display insert into string-----------------------
            //-----------for CHA--------
            //Display on Measurement field 1
            cmdConnect.Add("S4F00=" + iDisplayOnMeasurement[0].ToString() + ";G4F00");
            //Display on Measurement field 2
            cmdConnect.Add("S4F01=" + iDisplayOnMeasurement[1].ToString() + ";G4F01");
            //Display on Measurement field 3
            cmdConnect.Add("S4F02=" + iDisplayOnMeasurement[2].ToString() + ";G4F02");
            //Display on Measurement field 4
            cmdConnect.Add("S4F03=" + iDisplayOnMeasurement[3].ToString() + ";G4F03");

            //Name of channel A
            cmdConnect.Add("S5200=" + sName + ";G5200;OK");
            //Name of channel B
            cmdConnect.Add("S5201=" + sName_1 + ";G5201;OK");

            //LCD Display
            cmdConnect.Add("S5100=" + iBackLihgt.ToString() + ";G5100;OK");

            //Display Error
            cmdConnect.Add("S5000=" + iErrorDisplay.ToString() + ";G5000");

            //----------send string to M200-------------
            SendParameterNew(cmdConnect);
            //---------------------------
        }
        #endregion


        #region "Send Analog Output Method"
        /// <summary>
        /// Send Analog Output Method
        /// </summary>
        private void aoutsend_Click(object sender, EventArgs e)
        {
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;

            //--------------------------------------------------
            bLoadingAndSending = true;
            aoutsend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            this.Update();
            CheckAnalogSetupData();
            //--------------------------------------------------

            NewProgressBar.Visible = true;
            // Models where IsM200Flow_4CH or IsM200_2CH holds use a progress scale twice as long
            // as the others, 40 against 20.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)//M200 Flow and M200 2CH
            {
                NewProgressBar.Maximum = 40;
            }
            else //M200 Classic and Class M
            {
                NewProgressBar.Maximum = 20;
            }
            NewProgressBar.Value = 0;
            BWID = BackWorkOperationID.BWANALOGSEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Analog Output Setup";
        }
        #endregion

        #region "Get Analog Output Setup Method"
        /// <summary>
        /// Get Analog Output Setup Method
        /// </summary>
        private void aoutget_Click(object sender, EventArgs e)
        {
            if (bIsM200 == false || m_deviceManager.IsDeviceDetected == false || bLoadingAndSending)   //no M200 detected or Is Loading 
                return;

            //--------------------------------------------------
            aoutget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;
            // Both analog control groups are cleared and repainted before the worker reloads them.
            ClearAnalogControl();
            ClearAnalog34Control();
            aoutgroup.Update();
            //--------------------------------------------------

            NewProgressBar.Visible = true;
            // Get uses 44 or 22 steps, four or two more than the matching send scale.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)//M200 Flow and M200 2CH
            {
                NewProgressBar.Maximum = 44;
            }
            else //M200 Classic and Class M
            {
                NewProgressBar.Maximum = 22;
            }
            NewProgressBar.Value = 0;
            BWID = BackWorkOperationID.BWANALOGGET;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Get Analog Output Setup";
        }
        #endregion

    }
}
