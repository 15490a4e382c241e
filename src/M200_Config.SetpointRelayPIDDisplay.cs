/*
 * Reads setpoint, relay-status, analog-output and total-flow values from the meter, then shows
 * stored setpoint, relay and PID settings in the configuration form's controls. BWGetMeterStatus
 * runs on a BackgroundWorker. It first sends "D"-style commands and keeps their replies. It then
 * reads each setting with GetCommandByte, reusing one M200ByteDataStruct whose Max bound changes
 * per group, and writes the results into shared arrays and fields such as iSpSignal, iSpType and
 * iSpRelay. The Display methods read those fields and map them onto combo-box indexes and
 * formatted text, so they show fresh values only after a read has finished. Flags on
 * m_deviceManager pick the number of channels, which setpoints are read, which controls are
 * enabled, and which item lists each combo box offers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using M200_DRALAVO.Util;
using M200_DRALAVO.Data;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        #region Display Display
        // 顯示 DisplaySetpointSetup裡對應的值。
        private void DisplaySetpointSetup()
        {
            // Each list is cleared before AddRange, so calling this method again rebuilds the
            // items instead of appending a second copy of every entry.
            sp1sig.Items.Clear();
            sp2sig.Items.Clear();
            sp3sig.Items.Clear();
            sp4sig.Items.Clear();
            sp5sig.Items.Clear();
            sp6sig.Items.Clear();

            // On the 4-channel flow model each signal box gets nine items: a blank at index 0,
            // then upper- and lower-case letters. Other models get five items. Because of the
            // blank at index 0, a stored signal value is shown at value + 1 further down.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                sp1sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
                sp2sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
                sp3sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
                sp4sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
                sp5sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
                sp6sig.Items.AddRange(new object[] { "", "A", "a", "B", "b", "C", "c", "D", "d" });
            }
            else
            {
                sp1sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
                sp2sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
                sp3sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
                sp4sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
                sp5sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
                sp6sig.Items.AddRange(new object[] { "", "a", "b", "c", "d" });
            }

            // The type lists are rebuilt the same way. Stored iSpType values are used directly as
            // indexes into these lists, so the item order is what gives a stored number its
            // meaning.
            sp1tp.Items.Clear();
            sp2tp.Items.Clear();
            sp3tp.Items.Clear();
            sp4tp.Items.Clear();
            sp5tp.Items.Clear();
            sp6tp.Items.Clear();

            // Flow meters get six type entries ending in "Total Flow"; other models get eight. A
            // stored type at or past the item count cannot be selected and throws inside the try
            // block further down.
            if (m_deviceManager.IsM200Flow)
            {
                sp1tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
                sp2tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
                sp3tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
                sp4tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
                sp5tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
                sp6tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "Total Flow" });
            }
            else
            {
                sp1tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
                sp2tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
                sp3tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
                sp4tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
                sp5tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
                sp6tp.Items.AddRange(new object[] { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" });
            }

            // enable or disable set point 5,6,7,8
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                // Both the 4-channel flow model and the 2-channel model have a second group of
                // setpoints, 5 and 6, so their signal, type, relay, error, value and unit controls
                // are enabled here.
                sp5sig.Enabled = true;
                sp6sig.Enabled = true;
                sp5tp.Enabled = true;
                sp6tp.Enabled = true;
                sp5r.Enabled = true;
                sp6r.Enabled = true;
                sp5error.Enabled = true;
                sp6error.Enabled = true;
                sp5v.Enabled = true;
                sp6v.Enabled = true;
                sp5_unit.Enabled = true;
                sp6_unit.Enabled = true;
                // Only the 2-channel model reaches this block. Its setpoint 7 and 8 controls,
                // including the second value boxes, are disabled. On the 4-channel flow model
                // nothing in this method sets their Enabled state.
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
            else
            {
                // For single-channel models, every control for setpoints 5 to 8 is disabled, and
                // the later blocks that fill those setpoints are skipped for these models.
                sp5sig.Enabled = false;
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
            // A stored signal equal to the model's maximum selects the blank item at index 0. That
            // maximum is 8 on the 4-channel flow model and 4 otherwise, matching
            // setpoint_max_signal in BWGetMeterStatus. Example: on 4-channel, iSpSignal[0] = 3
            // gives index 4 ("b"); on other models, 4 gives index 0 and 0 gives index 1 ("a").
            if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[0])
            {
                sp1sig.SelectedIndex = 0;
            }
            else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[0])
            {
                sp1sig.SelectedIndex = 0;
            }
            else
            {
                // This assignment is outside the try block below. ComboBox.SelectedIndex throws
                // ArgumentOutOfRangeException for an index below -1 or at or past the item count,
                // so a stored value outside the list's range would raise out of this method.
                sp1sig.SelectedIndex = iSpSignal[0] + 1;
            }
            // Setpoint 2 uses the same blank-at-maximum mapping as setpoint 1.
            if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[1])
            {
                sp2sig.SelectedIndex = 0;
            }
            else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[1])
            {
                sp2sig.SelectedIndex = 0;
            }
            else
            {
                sp2sig.SelectedIndex = iSpSignal[1] + 1;
            }
            // Setpoint 3 uses the same mapping, against the same model maximum.
            if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[2])
            {
                sp3sig.SelectedIndex = 0;
            }
            else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[2])
            {
                sp3sig.SelectedIndex = 0;
            }
            else
            {
                sp3sig.SelectedIndex = iSpSignal[2] + 1;
            }
            // Setpoint 4 uses the same mapping; setpoints 5 to 8 are handled further down, only
            // for models that have them.
            if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[3])
            {
                sp4sig.SelectedIndex = 0;
            }
            else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[3])
            {
                sp4sig.SelectedIndex = 0;
            }
            else
            {
                sp4sig.SelectedIndex = iSpSignal[3] + 1;
            }

            // If any assignment in this block throws, the remaining assignments are skipped and
            // those boxes keep their previous selection. The value text boxes after the catch are
            // still filled.
            try
            {
                // Unlike the signal boxes, type values are used as indexes with no shift. A stored
                // 0 selects "Off" and 5 selects the sixth entry of whichever list was built above.
                sp1tp.SelectedIndex = iSpType[0];
                sp2tp.SelectedIndex = iSpType[1];
                sp3tp.SelectedIndex = iSpType[2];
                sp4tp.SelectedIndex = iSpType[3];
                // Relay values are not used as indexes directly. SetpointToSelectIndex converts
                // each one, given the relay box being set.
                sp1r.SelectedIndex = SetpointToSelectIndex(sp1r, iSpRelay[0]);
                sp2r.SelectedIndex = SetpointToSelectIndex(sp2r, iSpRelay[1]);
                sp3r.SelectedIndex = SetpointToSelectIndex(sp3r, iSpRelay[2]);
                sp4r.SelectedIndex = SetpointToSelectIndex(sp4r, iSpRelay[3]);
                // Error-handling and unit values are used directly as indexes into their boxes.
                sp1error.SelectedIndex = bSpIgnorOver[0];
                sp2error.SelectedIndex = bSpIgnorOver[1];
                sp3error.SelectedIndex = bSpIgnorOver[2];
                sp4error.SelectedIndex = bSpIgnorOver[3];
                sp1_unit.SelectedIndex = iSpUnit[0];
                sp2_unit.SelectedIndex = iSpUnit[1];
                sp3_unit.SelectedIndex = iSpUnit[2];
                sp4_unit.SelectedIndex = iSpUnit[3];
            }
            catch (System.Exception)
            {
                // 有時候對到的值不合法。
            }

            // The "f4" format gives fixed-point text with exactly four decimals, using the current
            // culture's separator; for example 12.5 becomes "12.5000".
            sp1v.Text = dSpValue[0].ToString("f4");
            sp2v.Text = dSpValue[1].ToString("f4");
            sp3v.Text = dSpValue[2].ToString("f4");
            sp4v.Text = dSpValue[3].ToString("f4");

            // dSpValue_2 holds a second value for each setpoint, shown in the v2 boxes with the
            // same four-decimal format.
            sp1v2.Text = dSpValue_2[0].ToString("f4");
            sp2v2.Text = dSpValue_2[1].ToString("f4");
            sp3v2.Text = dSpValue_2[2].ToString("f4");
            sp4v2.Text = dSpValue_2[3].ToString("f4");

            // fill ch2
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                // Setpoints 5 and 6 are filled only on the models whose controls were enabled
                // above, using the same blank-at-maximum rule as setpoints 1 to 4.
                if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[4])
                {
                    sp5sig.SelectedIndex = 0;
                }
                else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[4])
                {
                    sp5sig.SelectedIndex = 0;
                }
                else
                {
                    sp5sig.SelectedIndex = iSpSignal[4] + 1;
                }
                if (m_deviceManager.IsM200Flow_4CH && 8 == iSpSignal[5])
                {
                    sp6sig.SelectedIndex = 0;
                }
                else if (!m_deviceManager.IsM200Flow_4CH && 4 == iSpSignal[5])
                {
                    sp6sig.SelectedIndex = 0;
                }
                else
                {
                    sp6sig.SelectedIndex = iSpSignal[5] + 1;
                }

                // The same try/catch applies here: the first out-of-range index skips the rest of
                // this block's selections but not the value texts after it.
                try
                {
                    sp5tp.SelectedIndex = iSpType[4];
                    sp6tp.SelectedIndex = iSpType[5];
                    // Relay values for setpoints 5 and 6 also go through SetpointToSelectIndex
                    // before being used as indexes.
                    sp5r.SelectedIndex = SetpointToSelectIndex(sp5r, iSpRelay[4]);
                    sp6r.SelectedIndex = SetpointToSelectIndex(sp5r, iSpRelay[5]);
                    sp5error.SelectedIndex = bSpIgnorOver[4];
                    sp6error.SelectedIndex = bSpIgnorOver[5];
                    sp5_unit.SelectedIndex = iSpUnit[4];
                    sp6_unit.SelectedIndex = iSpUnit[5];
                }
                catch (System.Exception)
                {
                    // 有時候對到的值不合法。
                }

                // Value texts for setpoints 5 and 6 use the same four-decimal format.
                sp5v.Text = dSpValue[4].ToString("f4");
                sp6v.Text = dSpValue[5].ToString("f4");

                sp5v2.Text = dSpValue_2[4].ToString("f4");
                sp6v2.Text = dSpValue_2[5].ToString("f4");
            }
            // Only the 4-channel flow model shows setpoints 7 and 8. Its maximum is 8, so that is
            // the only blank check needed here.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                if (8 == iSpSignal[6])
                {
                    sp7sig.SelectedIndex = 0;
                }
                else
                {
                    sp7sig.SelectedIndex = iSpSignal[6] + 1;
                }
                if (8 == iSpSignal[7])
                {
                    sp8sig.SelectedIndex = 0;
                }
                else
                {
                    sp8sig.SelectedIndex = iSpSignal[7] + 1;
                }

                // These assignments are not inside a try block, and the relay values for setpoints
                // 7 and 8 are assigned as indexes directly, so any out-of-range stored value
                // raises out of the method.
                sp7tp.SelectedIndex = iSpType[6];
                sp8tp.SelectedIndex = iSpType[7];
                sp7r.SelectedIndex = iSpRelay[6];
                sp8r.SelectedIndex = iSpRelay[7];
                sp7error.SelectedIndex = bSpIgnorOver[6];
                sp8error.SelectedIndex = bSpIgnorOver[7];
                sp7_unit.SelectedIndex = iSpUnit[6];
                sp8_unit.SelectedIndex = iSpUnit[7];

                // The last value texts are filled with the same "f4" format as the other
                // setpoints.
                sp7v.Text = dSpValue[6].ToString("f4");
                sp8v.Text = dSpValue[7].ToString("f4");

                sp7v2.Text = dSpValue_2[6].ToString("f4");
                sp8v2.Text = dSpValue_2[7].ToString("f4");
            }
        } // DisplaySetpointSetup

        // 顯示 DisplayRelaySetup裡對應的值。
        private void DisplayRelaySetup()
        {
            // The "d3" format zero-pads an integer to at least three digits: 5 becomes "005",
            // while 1234 stays "1234".
            r1delay.Text = iRDelay[0].ToString("d3");
            r2delay.Text = iRDelay[1].ToString("d3");
            r3delay.Text = iRDelay[2].ToString("d3");
            r4delay.Text = iRDelay[3].ToString("d3");

            // The "f3" format prints three decimals even for whole numbers; for example 2 becomes
            // "2.000" and 0.5 becomes "0.500".
            r1h.Text = iRHyster[0].ToString("f3");
            r2h.Text = iRHyster[1].ToString("f3");
            r3h.Text = iRHyster[2].ToString("f3");
            r4h.Text = iRHyster[3].ToString("f3");

            // Hold and normal-state values for the four relays are used directly as indexes, with
            // no try block, so an out-of-range value throws.
            r1hold.SelectedIndex = iRelayHold[0];
            r2hold.SelectedIndex = iRelayHold[1];  
            r3hold.SelectedIndex = iRelayHold[2];
            r4hold.SelectedIndex = iRelayHold[3];  

            r1state.SelectedIndex = iRNormal[0];
            r2state.SelectedIndex = iRNormal[1]; 
            r3state.SelectedIndex = iRNormal[2];  
            r4state.SelectedIndex = iRNormal[3];
        } // DisplayRelaySetup

        // 顯示 DisplayPIDSetup裡對應的值。
        private void DisplayPIDSetup()
        {
            // The auto/manual and display choices map straight onto indexes of their boxes.
            autoormanual.SelectedIndex = iPIDAutoOrManual;
            piddisplay.SelectedIndex = iPIDDisplay;
            // The PID signal uses the same rule as the setpoint signals: the model's maximum (8 or
            // 4) selects the blank item, and any other value is shifted by one.
            if (m_deviceManager.IsM200Flow_4CH && 8 == iPIDSig)
            {
                pidsig.SelectedIndex = 0;
            }
            else if (!m_deviceManager.IsM200Flow_4CH && 4 == iPIDSig)
            {
                pidsig.SelectedIndex = 0;
            }
            else
            {
                pidsig.SelectedIndex = iPIDSig + 1;
            }
            // Gain, derivative and reset terms use four-decimal fixed-point text.
            pidgain.Text = dPIDGain.ToString("f4");
            pidtd.Text = dPIDTd.ToString("f4");
            pidtr.Text = dPIDTr.ToString("f4");

            // The PID setpoint unit is an index; the setpoint, dead band and proportional limits
            // use the "f4" format.
            pidspunit.SelectedIndex = iPIDUnit;
            pidspvalue.Text = dPIDSPValue.ToString("f4");
            piddeadband.Text = dPIDDeadBand.ToString("f4");
            pidproplow.Text = dPIDPorgLow.ToString("f4");
            pidprophigh.Text = dPIDPorgHigh.ToString("f4");

            // The two corner points are shown as separate x and y texts, each with four decimals.
            pidconerlowx.Text = dPIDCornerLowx.ToString("f4");
            pidconerlowy.Text = dPIDCornerLowy.ToString("f4");
            pidconerhighx.Text = dPIDCornerHighx.ToString("f4");
            pidconerhighy.Text = dPIDCornerHighy.ToString("f4");

            // pidmode and relaymode are set before the relay choices because the branches below
            // depend on iPIDMode and iPIDRelayMode.
            pidmode.SelectedIndex = iPIDMode;
            relaymode.SelectedIndex = iPIDRelayMode;
            // WinForms raises SelectedIndexChanged only when the index actually changes. The
            // explicit call makes the handler run even when relaymode already had this index, and
            // it runs before firstrelay and secondrelay are selected below.
            this.relaymode_SelectedIndexChanged(null, null); // 呼叫後面那個function，帶null參數，等同自動更新ComboBox
            // With mode 0 and relay mode 1, each relay box uses index 0 or 1. The first relay gets
            // index 1 only for code 0x03, and the second only for 0x04; the other listed codes
            // select 0. A code outside 0x00 to 0x04 matches no case and leaves that box unchanged.
            // For any other mode combination, neither box is touched.
            if (iPIDMode == 0 && iPIDRelayMode == 1)
            {
                switch (iPIDFirstRelay)
                {
                    case 0x00:
                    case 0x01:
                    case 0x02:
                    case 0x04:
                        firstrelay.SelectedIndex = 0;
                        break;

                    case 0x03:
                        firstrelay.SelectedIndex = 1;
                        break;
                }
                switch (iPIDSecondRelay)
                {
                    case 0x00:
                    case 0x01:
                    case 0x02:
                    case 0x03:
                        secondrelay.SelectedIndex = 0;
                        break;

                    case 0x04:
                        secondrelay.SelectedIndex = 1;
                        break;
                }
            }
            else if (iPIDMode == 0 && iPIDRelayMode == 0)
            {
                // With relay mode 0 there are three positions. The first relay maps 0x01 to 1 and
                // 0x03 to 2; the second maps 0x02 to 1 and 0x04 to 2; the other listed codes
                // select 0. Example: iPIDFirstRelay = 3 and iPIDSecondRelay = 2 give indexes 2 and
                // 1.
                switch (iPIDFirstRelay)
                {
                    case 0x00:
                    case 0x02:
                    case 0x04:
                        firstrelay.SelectedIndex = 0;
                        break;

                    case 0x01:
                        firstrelay.SelectedIndex = 1;
                        break;

                    case 0x03:
                        firstrelay.SelectedIndex = 2;
                        break;
                }
                switch (iPIDSecondRelay)
                {
                    case 0x00:
                    case 0x01:
                    case 0x03:
                        secondrelay.SelectedIndex = 0;
                        break;

                    case 0x02:
                        secondrelay.SelectedIndex = 1;
                        break;

                    case 0x04:
                        secondrelay.SelectedIndex = 2;
                        break;
                }
            }

            // Analog-output choices are set in every mode, whatever the relay branch above did.
            firstaout.SelectedIndex = iPIDFirstAout;
            secondaout.SelectedIndex = iPIDSecondAout;

            // The pulse values use plain ToString with no padding or fixed decimals.
            pulselength.Text = iPIDPulseLength.ToString();
            pulsefrequency.Text = iPIDPulseFrequency.ToString();

            // The relay-hold and analog-hold values are assigned directly as indexes.
            pidrelayHold.SelectedIndex = iPIDRelayHold;
            pidaHold.SelectedIndex = iPIDAoutHold;
        } // DisplayPIDSetup
        #endregion Display Display

        #region Send and Read
        #region Get Meter Status from BackgroundWorker
        /// <summary>
        /// Runs on the BackgroundWorker and only fills the fields; the Display methods put the
        /// values on screen. All reads reuse one sResponse and one progress count across commands.
        /// </summary>
        private void BWGetMeterStatus()
        {
            // progress is passed by ref to every GetCommandRun and GetCommandByte call, so its
            // value carries from one command to the next through the whole method.
            byte progress = 0;
            string sCommand = string.Empty;
            string sResponse = string.Empty;
            // This bound is 8 on the 4-channel flow model and 4 otherwise. It is used as Max for
            // the setpoint-signal and analog-output reads, and it is the same value
            // DisplaySetpointSetup treats as the blank selection.
            byte setpoint_max_signal = 0;

            if (m_deviceManager.IsM200Flow_4CH)
            {
                setpoint_max_signal = 8;
            }
            else
            {
                setpoint_max_signal = 4;
            }

            // The relay bound is 4 by default and 2 when IsM200 is set. It is used as Max for
            // every setpoint-relay read.
            byte relay_last_bit = 4;
            if (m_deviceManager.IsM200)
            {
                relay_last_bit = 2;
            }

            // Only flow meters take this branch; all other models only do the "D" exchange in the
            // else branch below.
            if (m_deviceManager.IsM200Flow)
            {
                // 4CH 的機器 有4個device , 2CH的只有 2個device。
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    // CH 1
                    sCommand = "D*P";
                    // Both sends write into sResponse, so only the reply to the second send is
                    // kept in sCommandResponse.
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // send noise
                    sCommandResponse = sResponse;
                    // The Length check stops Substring(0, 1) from throwing on an empty reply. An
                    // empty reply skips the retry. A non-empty reply that does not start with "D"
                    // triggers one more "D" send, whose reply replaces the stored one.
                    if (sResponse.Length >= 1 && sResponse.Substring(0, 1) != "D")
                    {
                        sCommand = "D";
                        m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // restore the device of meter
                        sCommandResponse = sResponse;
                    }

                    // CH 1
                    sCommand = "D*S";
                    // "D*S" follows the same pattern: two sends, then one "D" retry, with the
                    // result stored in sCommandResponse_For_Flow.
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // send noise
                    sCommandResponse_For_Flow = sResponse;
                    if (sResponse.Length >= 1 && sResponse.Substring(0, 1) != "D")
                    {
                        sCommand = "D";
                        m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // restore the device of meter
                        sCommandResponse_For_Flow = sResponse;
                    }

                    // Get Total Flow for Ch 1
                    sCommand = "G6F00";
                    // The total flow is the 10 characters starting at offset 6 of the reply, which
                    // needs at least 16 characters. A shorter reply leaves ch1TotalFlow unchanged.
                    // Example: a 20-character reply yields characters 6 through 15.
                    GetCommandRun(sCommand, ref sResponse, ref progress);
                    if (sResponse.Length >= 16) // 以防萬一
                    { ch1TotalFlow = sResponse.Substring(6, 10); }

                    // Get Total Flow for Ch 2
                    sCommand = "G6F01";
                    // Channels 2 to 4 repeat the same read and extraction, each guarded by its own
                    // length check.
                    GetCommandRun(sCommand, ref sResponse, ref progress);
                    if (sResponse.Length >= 16) // 以防萬一
                    { ch2TotalFlow = sResponse.Substring(6, 10); }

                    // Get Total Flow for Ch 3
                    sCommand = "G6F02";
                    GetCommandRun(sCommand, ref sResponse, ref progress);
                    if (sResponse.Length >= 16) // 以防萬一
                    { ch3TotalFlow = sResponse.Substring(6, 10); }

                    // Get Total Flow for Ch 4
                    sCommand = "G6F03";
                    GetCommandRun(sCommand, ref sResponse, ref progress);
                    if (sResponse.Length >= 16) // 以防萬一
                    { ch4TotalFlow = sResponse.Substring(6, 10); }
                }
                else
                {
                    // CH 1
                    sCommand = "D";
                    // Flow models other than the 4-channel one send plain "D" twice and keep the
                    // reply to the second send.
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse); // try to restore the device of meter
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // send noise
                    sCommandResponse = sResponse;
                    if (sResponse.Length >= 1 && sResponse.Substring(0, 1) != "D")
                    {
                        sCommand = "D";
                        m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // restore the device of meter
                        sCommandResponse = sResponse;
                    }

                    // Get Total Flow for Ch 1
                    sCommand = "G6F00";
                    // These models read only channel 1's total flow; the other channel totals are
                    // left as they were.
                    GetCommandRun(sCommand, ref sResponse, ref progress);
                    if (sResponse.Length >= 16) // 以防萬一
                    { ch1TotalFlow = sResponse.Substring(6, 10); }
                }
            }
            else
            {
                // CH 1
                sCommand = "D";
                // Non-flow meters do only the "D" exchange here and read no total flow.
                m_deviceManager.SendandReadNew(sCommand, ref sResponse); // try to restore the device of meter
                m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // send noise
                sCommandResponse = sResponse;
                if (sResponse.Length >= 1 && sResponse.Substring(0, 1) != "D")
                {
                    sCommand = "D";
                    m_deviceManager.SendandReadNew(sCommand, ref sResponse);  // restore the device of meter
                    sCommandResponse = sResponse;
                }
            }

            // One struct is reused for every byte read. BitNum, Min and Default are set once,
            // while Max is changed before each group, so a new group must set Max before its first
            // read.
            M200ByteDataStruct m200Struct = new M200ByteDataStruct();
            m200Struct.BitNum = 1;
            m200Struct.Max = setpoint_max_signal;
            m200Struct.Min = 0;
            m200Struct.Default = 0;

            // get setpoint signal
            sCommand = "G1100";
            // Each result is stored from m200Struct.Data right after its call, because the next
            // GetCommandByte call reuses the same struct.
            bool bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpSignal[0] = m200Struct.Data;
            sCommand = "G1101";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpSignal[1] = m200Struct.Data;
            sCommand = "G1102";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpSignal[2] = m200Struct.Data;
            sCommand = "G1103";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpSignal[3] = m200Struct.Data;

            // set point type
            m200Struct.Max = 7;
            // Type reads are bounded by 7, the last index of the eight-item type list that
            // non-flow models show.
            sCommand = "G1200";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpType[0] = m200Struct.Data;
            sCommand = "G1201";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpType[1] = m200Struct.Data;
            sCommand = "G1202";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpType[2] = m200Struct.Data;
            sCommand = "G1203";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpType[3] = m200Struct.Data;

            // set point relay
            m200Struct.Max = relay_last_bit;
            // Relay reads use relay_last_bit as their upper bound, which is 2 on IsM200 models and
            // 4 otherwise.
            sCommand = "G1300";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpRelay[0] = m200Struct.Data;
            sCommand = "G1301";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpRelay[1] = m200Struct.Data;
            sCommand = "G1302";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpRelay[2] = m200Struct.Data;
            sCommand = "G1303";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iSpRelay[3] = m200Struct.Data;

            // Get setpoint actual status
            m200Struct.Max = 1;
            // Max = 1 bounds these setpoint-status reads to 0 or 1. The relay-status reads that
            // follow also use it, since Max is not reset between the two groups.
            sCommand = "G4E00";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bSp1Status = m200Struct.Data;
            sCommand = "G4E01";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bSp2Status = m200Struct.Data;
            sCommand = "G4E02";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bSp3Status = m200Struct.Data;
            sCommand = "G4E03";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bSp4Status = m200Struct.Data;

            // get current real relay status
            sCommand = "G4C00";
            // Relay status is stored per index in bRelayStatus, while setpoint status goes into
            // separate bSpNStatus fields.
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bRelayStatus[0] = m200Struct.Data;
            sCommand = "G4C01";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bRelayStatus[1] = m200Struct.Data;
            sCommand = "G4C02";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bRelayStatus[2] = m200Struct.Data;
            sCommand = "G4C03";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            bRelayStatus[3] = m200Struct.Data;

            // get Aout signal
            m200Struct.Max = setpoint_max_signal;
            // The analog-output signal reads use the same bound as the setpoint-signal reads.
            sCommand = "G1A00";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            this.iAoutSignal[0] = m200Struct.Data;
            sCommand = "G1A01";
            bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
            iAoutSignal[1] = m200Struct.Data;

            // get current mA
            sCommand = "G4D00";
            // The milliamp reading is plain reply text converted by
            // Utils.ConvertCommunicationStringToDouble. A failed read stores 0, so 0 can mean
            // either a real zero or a failed read.
            bSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
            if (bSuccess == true)
            {
                dA1Current = Utils.ConvertCommunicationStringToDouble(sResponse);
            }
            else
            {
                dA1Current = 0;
            }

            sCommand = "G4D01";
            bSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
            if (bSuccess == true)
            {
                dA2Current = Utils.ConvertCommunicationStringToDouble(sResponse);
            }
            else
            {
                dA2Current = 0;
            }
            // The second group is read only on the 4-channel flow and 2-channel models: setpoints
            // 5 and 6, relay status 4 and 5, analog outputs 2 and 3, and currents 3 and 4.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                // ============ 第二個sensor啊...
                m200Struct.Max = setpoint_max_signal;
                sCommand = "G1104";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpSignal[4] = m200Struct.Data;
                sCommand = "G1105";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpSignal[5] = m200Struct.Data;

                // Max is reset to 7 for the type reads, because the signal reads just before it
                // left Max at the signal bound.
                m200Struct.Max = 7;
                sCommand = "G1204";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpType[4] = m200Struct.Data;
                sCommand = "G1205";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpType[5] = m200Struct.Data;

                // The relay bound is applied again before the relay reads for setpoints 5 and 6.
                m200Struct.Max = relay_last_bit;
                sCommand = "G1304";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpRelay[4] = m200Struct.Data;
                sCommand = "G1305";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpRelay[5] = m200Struct.Data;

                // As in the first group, Max = 1 covers both the status reads and the relay-status
                // reads that follow it.
                m200Struct.Max = 1;
                sCommand = "G4E04";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bSp5Status = m200Struct.Data;
                sCommand = "G4E05";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bSp6Status = m200Struct.Data;

                sCommand = "G4C04";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bRelayStatus[4] = m200Struct.Data;
                sCommand = "G4C05";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bRelayStatus[5] = m200Struct.Data;

                // Max returns to the signal bound for analog outputs 2 and 3.
                m200Struct.Max = setpoint_max_signal;
                sCommand = "G1A02";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                this.iAoutSignal[2] = m200Struct.Data;
                sCommand = "G1A03";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iAoutSignal[3] = m200Struct.Data;

                // Currents 3 and 4 follow the same success-or-zero rule as the first two.
                sCommand = "G4D02";
                bSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bSuccess == true)
                {
                    dA3Current = Utils.ConvertCommunicationStringToDouble(sResponse);
                }
                else
                {
                    dA3Current = 0;
                }

                sCommand = "G4D03";
                bSuccess = GetCommandRun(sCommand, ref sResponse, ref progress);
                if (bSuccess == true)
                {
                    dA4Current = Utils.ConvertCommunicationStringToDouble(sResponse);
                }
                else
                {
                    dA4Current = 0;
                }
            }

            // Only the 4-channel flow model reads setpoints 7 and 8. This group stops at setpoint
            // status; no relay-status, analog-output or current reads follow.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // ============= 第三個sensor啊...................

                sCommand = "G1106";
                // Max is set after the command string but before GetCommandByte reads it, so the
                // bound still applies to this call.
                m200Struct.Max = setpoint_max_signal;
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpSignal[6] = m200Struct.Data;
                sCommand = "G1107";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpSignal[7] = m200Struct.Data;

                // Type reads for setpoints 7 and 8 are bounded by 7, as in the earlier groups.
                m200Struct.Max = 7;
                sCommand = "G1206";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpType[6] = m200Struct.Data;
                sCommand = "G1207";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpType[7] = m200Struct.Data;

                // Relay reads for setpoints 7 and 8 use the same model-dependent relay bound.
                m200Struct.Max = relay_last_bit;
                sCommand = "G1306";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpRelay[6] = m200Struct.Data;
                sCommand = "G1307";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                iSpRelay[7] = m200Struct.Data;

                // The status reads for setpoints 7 and 8 are bounded to 0 or 1 and stored in their
                // own fields.
                m200Struct.Max = 1;
                sCommand = "G4E06";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bSp7Status = m200Struct.Data;
                sCommand = "G4E07";
                bSuccess = GetCommandByte(sCommand, ref progress, ref m200Struct);
                bSp8Status = m200Struct.Data;
            }
        } // end of BWGetMeterStatus
        # endregion Get Meter Status from BackgroundWorker
        #endregion Send and Read
    } // end of class M200_Config
} // end of namespace
