/*
 * Handles the analog-output and setpoint sections of the configuration form. CheckAnalogSetupData
 * copies each analog channel's combo boxes and text boxes into per-channel arrays. While doing so
 * it writes repaired values back into any empty selection or unparseable number. The
 * SelectedIndexChanged handlers enable or disable the mid, decade and fixed-value inputs according
 * to the channel's output type or hold mode. BWLoadSetpointSetup queries the device one G command
 * at a time and fills the setpoint arrays, dividing each numeric reading by a per-unit factor
 * before storing it. Both methods always cover the first channels and add more only for the 4CH or
 * 2CH device flags.
 */
using System;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        #region ANALOG OUTPUT
        #region SETUP DATA

        /// <summary>
        /// check analog setup data
        /// </summary>
        private void CheckAnalogSetupData()
        {
            // An unselected combo box has SelectedIndex -1; forcing it to the first item keeps the
            // control and the stored array in agreement, and keeps the signal mapping below from
            // treating -1 as a real choice.
            if (a1sig.SelectedIndex < 0)
                a1sig.SelectedIndex = 0;
            // Index 0 of the signal list maps to a device-specific code, 8 on a 4CH flow device
            // and 4 otherwise. Every other index shifts down by one, so index 1 stores 0 and index
            // 3 stores 2.
            if (m_deviceManager.IsM200Flow_4CH
                && a1sig.SelectedIndex == 0)
                iAoutSignal[0] = 8;
            else if (!m_deviceManager.IsM200Flow_4CH
                && a1sig.SelectedIndex == 0)
                iAoutSignal[0] = 4;
            else
                iAoutSignal[0] = a1sig.SelectedIndex - 1;

            // Channel 2 uses the same signal mapping as channel 1, so index 0 again stores 8 or 4
            // depending on the 4CH flag.
            if (a2sig.SelectedIndex < 0)
                a2sig.SelectedIndex = 0;
            if (m_deviceManager.IsM200Flow_4CH
                && a2sig.SelectedIndex == 0)
                iAoutSignal[1] = 8;
            else if (!m_deviceManager.IsM200Flow_4CH
                && a2sig.SelectedIndex == 0)
                iAoutSignal[1] = 4;
            else
                iAoutSignal[1] = a2sig.SelectedIndex - 1;

            // Error mode, type, range, decade and hold selections are stored as the raw list index
            // cast to a byte, with no remapping, so the list order in the designer defines the
            // stored code.
            if (a1err.SelectedIndex < 0)
                a1err.SelectedIndex = 0;
            bAoutErr[0] = (byte)a1err.SelectedIndex;

            if (a2err.SelectedIndex < 0)
                a2err.SelectedIndex = 0;
            bAoutErr[1] = (byte)a2err.SelectedIndex;

            if (a1type.SelectedIndex < 0)
                a1type.SelectedIndex = 0;
            bAoutType[0] = (byte)a1type.SelectedIndex;

            if (a2type.SelectedIndex < 0)
                a2type.SelectedIndex = 0;
            bAoutType[1] = (byte)a2type.SelectedIndex;

            if (a1range.SelectedIndex < 0)
                a1range.SelectedIndex = 0;
            bAoutRange[0] = (byte)a1range.SelectedIndex;

            if (a2range.SelectedIndex < 0)
                a2range.SelectedIndex = 0;
            bAoutRange[1] = (byte)a2range.SelectedIndex;

            // Unlike the other combo boxes, an unselected unit defaults to index 2 rather than 0.
            if (a1_unit.SelectedIndex < 0)
                a1_unit.SelectedIndex = 2;
            iAoutUnit[0] = a1_unit.SelectedIndex;

            if (a2_unit.SelectedIndex < 0)
                a2_unit.SelectedIndex = 2;
            iAoutUnit[1] = a2_unit.SelectedIndex;

            if (string.IsNullOrEmpty(a1min.Text))
                a1min.Text = "0.0";
            try
            {
                dAoutMin[0] = Convert.ToDouble(a1min.Text);
            }
            catch (Exception) { dAoutMin[0] = 0.0; }
            a1min.Text = dAoutMin[0].ToString("f4");

            if (string.IsNullOrEmpty(a2min.Text))
                a2min.Text = "0.0";
            try
            {
                dAoutMin[1] = Convert.ToDouble(a2min.Text);
            }
            catch (Exception) { dAoutMin[1] = 0.0; }
            a2min.Text = dAoutMin[1].ToString("f4");

            // The mid value is parsed and normalized even when the type handler has disabled its
            // box, so dAoutMid always receives a number.
            if (string.IsNullOrEmpty(a1mid.Text))
                a1mid.Text = "0.0";
            try
            {
                dAoutMid[0] = Convert.ToDouble(a1mid.Text);
            }
            catch (Exception) { dAoutMid[0] = 0.0; }
            a1mid.Text = dAoutMid[0].ToString("f4");

            if (string.IsNullOrEmpty(a2mid.Text))
                a2mid.Text = "0.0";
            try
            {
                dAoutMid[1] = Convert.ToDouble(a2mid.Text);
            }
            catch (Exception) { dAoutMid[1] = 0.0; }
            a2mid.Text = dAoutMid[1].ToString("f4");

            // Max follows the same empty/parse/fallback/reformat steps as min, with 0.0 as the
            // fallback; nothing here checks that max exceeds min.
            if (string.IsNullOrEmpty(a1max.Text))
                a1max.Text = "0.0";
            try
            {
                dAoutMax[0] = Convert.ToDouble(a1max.Text);
            }
            catch (Exception) { dAoutMax[0] = 0.0; }
            a1max.Text = dAoutMax[0].ToString("f4");

            if (string.IsNullOrEmpty(a2max.Text))
                a2max.Text = "0.0";
            try
            {
                dAoutMax[1] = Convert.ToDouble(a2max.Text);
            }
            catch (Exception) { dAoutMax[1] = 0.0; }
            a2max.Text = dAoutMax[1].ToString("f4");

            if (a1decade.SelectedIndex < 0)
                a1decade.SelectedIndex = 0;
            bAoutDecade[0] = (byte)a1decade.SelectedIndex;

            if (a2decade.SelectedIndex < 0)
                a2decade.SelectedIndex = 0;
            bAoutDecade[1] = (byte)a2decade.SelectedIndex;

            if (a1hold.SelectedIndex < 0)
                a1hold.SelectedIndex = 0;
            bAoutHoldType[0] = (byte)a1hold.SelectedIndex;

            if (a2hold.SelectedIndex < 0)
                a2hold.SelectedIndex = 0;
            bAoutHoldType[1] = (byte)a2hold.SelectedIndex;

            // The hold fixed value defaults to 4.0, written as "4.0" when empty and used again as
            // the fallback on a parse failure. It is then reformatted with two decimals, so "12"
            // becomes "12.00".
            if (string.IsNullOrEmpty(a1fixedvalue.Text))
                a1fixedvalue.Text = (4.0).ToString("f1");
            try
            {
                dAoutHoldOnFixedValue[0] = Convert.ToDouble(a1fixedvalue.Text);
            }
            catch (Exception) { dAoutHoldOnFixedValue[0] = 4.0; }
            a1fixedvalue.Text = dAoutHoldOnFixedValue[0].ToString("f2");

            if (string.IsNullOrEmpty(a2fixedvalue.Text))
                a2fixedvalue.Text = (4.0).ToString("f1");
            try
            {
                dAoutHoldOnFixedValue[1] = Convert.ToDouble(a2fixedvalue.Text);
            }
            catch (Exception) { dAoutHoldOnFixedValue[1] = 4.0; }
            a2fixedvalue.Text = dAoutHoldOnFixedValue[1].ToString("f2");

            // Channels 3 and 4 are read only when the 4CH or 2CH flag is set; otherwise array
            // entries 2 and 3 keep whatever they already held.
            if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
            {
                if (a3sig.SelectedIndex < 0)
                    a3sig.SelectedIndex = 0;
                // Same signal mapping as channels 1 and 2: index 0 becomes 8 on a 4CH device or 4
                // otherwise, and other indices shift down by one.
                if (m_deviceManager.IsM200Flow_4CH
                && a3sig.SelectedIndex == 0)
                    iAoutSignal[2] = 8;
                else if (!m_deviceManager.IsM200Flow_4CH
                    && a3sig.SelectedIndex == 0)
                    iAoutSignal[2] = 4;
                else
                    iAoutSignal[2] = a3sig.SelectedIndex - 1;

                if (a4sig.SelectedIndex < 0)
                    a4sig.SelectedIndex = 0;
                if (m_deviceManager.IsM200Flow_4CH
                && a4sig.SelectedIndex == 0)
                    iAoutSignal[3] = 8;
                else if (!m_deviceManager.IsM200Flow_4CH
                    && a4sig.SelectedIndex == 0)
                    iAoutSignal[3] = 4;
                else
                    iAoutSignal[3] = a4sig.SelectedIndex - 1;

                if (a3err.SelectedIndex < 0)
                    a3err.SelectedIndex = 0;
                bAoutErr[2] = (byte)a3err.SelectedIndex;

                if (a4err.SelectedIndex < 0)
                    a4err.SelectedIndex = 0;
                bAoutErr[3] = (byte)a4err.SelectedIndex;

                if (a3type.SelectedIndex < 0)
                    a3type.SelectedIndex = 0;
                bAoutType[2] = (byte)a3type.SelectedIndex;

                if (a4type.SelectedIndex < 0)
                    a4type.SelectedIndex = 0;
                bAoutType[3] = (byte)a4type.SelectedIndex;

                if (a3range.SelectedIndex < 0)
                    a3range.SelectedIndex = 0;
                bAoutRange[2] = (byte)a3range.SelectedIndex;

                if (a4range.SelectedIndex < 0)
                    a4range.SelectedIndex = 0;
                bAoutRange[3] = (byte)a4range.SelectedIndex;

                if (a3_unit.SelectedIndex < 0)
                    a3_unit.SelectedIndex = 2;
                iAoutUnit[2] = a3_unit.SelectedIndex;

                if (a4_unit.SelectedIndex < 0)
                    a4_unit.SelectedIndex = 2;
                iAoutUnit[3] = a4_unit.SelectedIndex;

                // Min, mid and max for channels 3 and 4 use the same four-decimal normalization
                // and 0.0 fallback as the first two channels.
                if (string.IsNullOrEmpty(a3min.Text))
                    a3min.Text = "0.0";
                try
                {
                    dAoutMin[2] = Convert.ToDouble(a3min.Text);
                }
                catch (Exception) { dAoutMin[2] = 0.0; }
                a3min.Text = dAoutMin[2].ToString("f4");

                if (string.IsNullOrEmpty(a4min.Text))
                    a4min.Text = "0.0";
                try
                {
                    dAoutMin[3] = Convert.ToDouble(a4min.Text);
                }
                catch (Exception) { dAoutMin[3] = 0.0; }
                a4min.Text = dAoutMin[3].ToString("f4");

                if (string.IsNullOrEmpty(a3mid.Text))
                    a3mid.Text = "0.0";
                try
                {
                    dAoutMid[2] = Convert.ToDouble(a3mid.Text);
                }
                catch (Exception) { dAoutMid[2] = 0.0; }
                a3mid.Text = dAoutMid[2].ToString("f4");

                if (string.IsNullOrEmpty(a4mid.Text))
                    a4mid.Text = "0.0";
                try
                {
                    dAoutMid[3] = Convert.ToDouble(a4mid.Text);
                }
                catch (Exception) { dAoutMid[3] = 0.0; }
                a4mid.Text = dAoutMid[3].ToString("f4");

                if (string.IsNullOrEmpty(a3max.Text))
                    a3max.Text = "0.0";
                try
                {
                    dAoutMax[2] = Convert.ToDouble(a3max.Text);
                }
                catch (Exception) { dAoutMax[2] = 0.0; }
                a3max.Text = dAoutMax[2].ToString("f4");

                if (string.IsNullOrEmpty(a4max.Text))
                    a4max.Text = "0.0";
                try
                {
                    dAoutMax[3] = Convert.ToDouble(a4max.Text);
                }
                catch (Exception) { dAoutMax[3] = 0.0; }
                a4max.Text = dAoutMax[3].ToString("f4");

                if (a3decade.SelectedIndex < 0)
                    a3decade.SelectedIndex = 0;
                bAoutDecade[2] = (byte)a3decade.SelectedIndex;

                if (a4decade.SelectedIndex < 0)
                    a4decade.SelectedIndex = 0;
                bAoutDecade[3] = (byte)a4decade.SelectedIndex;

                if (a3hold.SelectedIndex < 0)
                    a3hold.SelectedIndex = 0;
                bAoutHoldType[2] = (byte)a3hold.SelectedIndex;

                if (a4hold.SelectedIndex < 0)
                    a4hold.SelectedIndex = 0;
                bAoutHoldType[3] = (byte)a4hold.SelectedIndex;

                // Channels 3 and 4 also default and fall back to 4.0 for the fixed value and
                // reformat it with two decimals.
                if (string.IsNullOrEmpty(a3fixedvalue.Text))
                    a3fixedvalue.Text = (4.0).ToString("f1");
                try
                {
                    dAoutHoldOnFixedValue[2] = Convert.ToDouble(a3fixedvalue.Text);
                }
                catch (Exception) { dAoutHoldOnFixedValue[2] = 4.0; }
                a3fixedvalue.Text = dAoutHoldOnFixedValue[2].ToString("f2");

                if (string.IsNullOrEmpty(a4fixedvalue.Text))
                    a4fixedvalue.Text = (4.0).ToString("f1");
                try
                {
                    dAoutHoldOnFixedValue[3] = Convert.ToDouble(a4fixedvalue.Text);
                }
                catch (Exception) { dAoutHoldOnFixedValue[3] = 4.0; }
                a4fixedvalue.Text = dAoutHoldOnFixedValue[3].ToString("f2");
            }
        }
        #endregion
        #region EVENT

        /// <summary>
        /// Shared TextChanged handler for the fixed-value boxes. It passes the sender, the
        /// dAoutHoldOnFixedValue array, bounds 0 and 22, and a message built from two resource
        /// strings on to textChanged.
        /// </summary>
        private void fixedvalue_TextChanged(object sender, EventArgs e)
        {
            textChanged(sender, dAoutHoldOnFixedValue,
                Properties.Resources.InputRangeMsg
                + Properties.Resources.ZeroTo22,
                0, 22);
        }

        /// <summary>
        /// Type index 0 or 3 disables the mid box, and only index 3 enables the decade box. For
        /// example, index 1 or 2 gives mid on and decade off, and index 3 gives mid off and decade
        /// on.
        /// </summary>
        private void a1type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a1type.SelectedIndex == 0
            || a1type.SelectedIndex == 3)
                a1mid.Enabled = false;
            else
                a1mid.Enabled = true;
            if (a1type.SelectedIndex == 3)
                a1decade.Enabled = true;
            else
                a1decade.Enabled = false;
        }

        /// <summary>
        /// Channel 2 follows the same enable rules as channel 1: mid off for index 0 or 3, decade
        /// on only for index 3.
        /// </summary>
        private void a2type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a2type.SelectedIndex == 0
            || a2type.SelectedIndex == 3)
                a2mid.Enabled = false;
            else
                a2mid.Enabled = true;
            if (a2type.SelectedIndex == 3)
                a2decade.Enabled = true;
            else
                a2decade.Enabled = false;
        }

        /// <summary>
        /// Channel 3 follows the same enable rules: mid off for index 0 or 3, decade on only for
        /// index 3.
        /// </summary>
        private void a3type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a3type.SelectedIndex == 0
            || a3type.SelectedIndex == 3)
                a3mid.Enabled = false;
            else
                a3mid.Enabled = true;
            if (a3type.SelectedIndex == 3)
                a3decade.Enabled = true;
            else
                a3decade.Enabled = false;
        }

        /// <summary>
        /// Channel 4 follows the same enable rules: mid off for index 0 or 3, decade on only for
        /// index 3.
        /// </summary>
        private void a4type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a4type.SelectedIndex == 0
            || a4type.SelectedIndex == 3)
                a4mid.Enabled = false;
            else
                a4mid.Enabled = true;
            if (a4type.SelectedIndex == 3)
                a4decade.Enabled = true;
            else
                a4decade.Enabled = false;
        }

        /// <summary>
        /// Hold index 0 or 2 disables the fixed-value box, and any other index, such as 1, enables
        /// it.
        /// </summary>
        private void a1hold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a1hold.SelectedIndex == 0
            || a1hold.SelectedIndex == 2)
                a1fixedvalue.Enabled = false;
            else
                a1fixedvalue.Enabled = true;
        }

        /// <summary>
        /// Same hold rule for channel 2: the fixed value is editable except at hold index 0 or 2.
        /// </summary>
        private void a2hold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a2hold.SelectedIndex == 0
            || a2hold.SelectedIndex == 2)
                a2fixedvalue.Enabled = false;
            else
                a2fixedvalue.Enabled = true;
        }

        /// <summary>
        /// Same hold rule for channel 3: the fixed value is editable except at hold index 0 or 2.
        /// </summary>
        private void a3hold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a3hold.SelectedIndex == 0
            || a3hold.SelectedIndex == 2)
                a3fixedvalue.Enabled = false;
            else
                a3fixedvalue.Enabled = true;
        }

        /// <summary>
        /// Same hold rule for channel 4: the fixed value is editable except at hold index 0 or 2.
        /// </summary>
        private void a4hold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (a4hold.SelectedIndex == 0
            || a4hold.SelectedIndex == 2)
                a4fixedvalue.Enabled = false;
            else
                a4fixedvalue.Enabled = true;
        }
        #endregion
        #endregion

        #region UTILITY

        /// <summary>
        /// Reads the setpoint configuration from the device into the iSp*, dSpValue, dSpValue_2 and
        /// bSpIgnorOver arrays. Byte settings go through GetCommandByte with bounds held in one
        /// reused M200ByteDataStruct, and numeric values go through GetCommandRun. The same
        /// progress variable is passed by ref to every call in the sequence.
        /// </summary>
        private void BWLoadSetpointSetup()
        {
            byte progress = 0;
            byte i_compare = 0;
            string cmd = string.Empty;
            string str = string.Empty;
            // i_compare is the upper bound given for signal selections: 8 on a 4CH flow device, 4
            // otherwise. This matches the codes that CheckAnalogSetupData uses for the first
            // signal entry.
            if (m_deviceManager.IsM200Flow_4CH)
                i_compare = 8;
            else
                i_compare = 4;

            // The relay bound is 4, lowered to 2 when the IsM200 flag is set.
            byte i_max_relay = 4;
            if (m_deviceManager.IsM200)
                i_max_relay = 2;

            // set up command: signal
            M200ByteDataStruct m200_data = new M200ByteDataStruct();
            m200_data.Max = i_compare;   // CH4 or N/A, CH2, CH3, N/A, Alarm, <deleted in V1.1.2.0> Flow
            // Min, BitNum and Default are set only once. Later blocks change only Max, so these
            // three carry over to every GetCommandByte call in the method.
            m200_data.Min = 0;
            m200_data.BitNum = 1;
            m200_data.Default = 0;
            cmd = "G1100";
            // m200_data is passed by ref and reused for every read, so Data is copied into the
            // target array immediately after each call, before the next call can overwrite it.
            bool b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpSignal[0] = m200_data.Data;
            cmd = "G1101";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpSignal[1] = m200_data.Data;
            cmd = "G1102";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpSignal[2] = m200_data.Data;
            cmd = "G1103";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpSignal[3] = m200_data.Data;

            // set up command: trend
            m200_data.Max = 7;           // High, Low, Hi-Hi, Lo-Lo, Diff High, Diff Lo, Diff Hi-Hi, Diff Lo-Lo
            // The trend reads reuse the same struct, with only Max raised to 7 for the eight
            // listed trend kinds.
            cmd = "G1200";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpType[0] = m200_data.Data;
            cmd = "G1201";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpType[1] = m200_data.Data;
            cmd = "G1202";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpType[2] = m200_data.Data;
            cmd = "G1203";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpType[3] = m200_data.Data;

            // set up command: relay
            m200_data.Max = i_max_relay; // relay1, relay2, relay3, (M200) none, <M200M> relay4 M200 relay3
            // Only the first two relays are read here; relays 2 and 3 are read later, after the
            // diff values.
            cmd = "G1300";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpRelay[0] = m200_data.Data;
            cmd = "G1301";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpRelay[1] = m200_data.Data;

            // set up command: CH1 value          
            cmd = "G1401";
            // On success the value is parsed, its unit index is detected from the same reply
            // string, and the value is divided by that unit's factor. With a factor of 1000, a
            // reading of 5 would be stored as 0.005. On failure the value is 0 and iSpUnit[1]
            // keeps its previous index.
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue[1] = Utils.ConvertCommunicationStringToDouble(str);
                // check the unit
                iSpUnit[1] = BWCheckUnitForSPValue(str);

                //for storage, transform the unit PPM
                dSpValue[1] = dSpValue[1] / unitValue[iSpUnit[1]];
            }
            else
                dSpValue[1] = 0;

            // Index 2 uses the same parse, unit detection and divide steps, and is set to 0 on a
            // failed read.
            cmd = "G1402";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue[2] = Utils.ConvertCommunicationStringToDouble(str);
                iSpUnit[2] = BWCheckUnitForSPValue(str);

                dSpValue[2] = dSpValue[2] / unitValue[iSpUnit[2]];
            }
            else
                dSpValue[2] = 0;
            // Index 3 uses the same steps. Its unit is needed later to scale the G1503 diff value.
            cmd = "G1403";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue[3] = Utils.ConvertCommunicationStringToDouble(str);
                iSpUnit[3] = BWCheckUnitForSPValue(str);

                dSpValue[3] = dSpValue[3] / unitValue[iSpUnit[3]];
            }
            else
                dSpValue[3] = 0;

            // read diff signal
            cmd = "G1500";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                // Diff values have no unit of their own. They are scaled with the unit of the main
                // value at the same index; CH1's is read below, after G1400.
                dSpValue_2[0] = Utils.ConvertCommunicationStringToDouble(str);
            }
            else
                dSpValue_2[0] = 0;
            // A diff value is divided by the unit factor of the main value at the same index, so
            // G1401 must run before G1501 for iSpUnit[1] to be current.
            cmd = "G1501";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue_2[1] = Utils.ConvertCommunicationStringToDouble(str);
                dSpValue_2[1] = dSpValue_2[1] / unitValue[iSpUnit[1]];
            }
            else
                dSpValue_2[1] = 0;
            // The G1502 diff is scaled with iSpUnit[2], which the G1402 read above set or left
            // unchanged.
            cmd = "G1502";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue_2[2] = Utils.ConvertCommunicationStringToDouble(str);
                dSpValue_2[2] = dSpValue_2[2] / unitValue[iSpUnit[2]];
            }
            else
                dSpValue_2[2] = 0;

            // Relays 2 and 3 use the same relay bound as relays 0 and 1.
            m200_data.Max = i_max_relay; // relay1, relay2, relay3, (M200) none, <M200M> relay4 M200 relay3
            cmd = "G1302";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpRelay[2] = m200_data.Data;
            cmd = "G1303";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            iSpRelay[3] = m200_data.Data;

            // setup command: ignor over range
            m200_data.Max = 1;
            // Ignore-over-range flags are read with Max set to 1, one per setpoint.
            cmd = "G1600";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            bSpIgnorOver[0] = m200_data.Data;
            cmd = "G1601";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            bSpIgnorOver[1] = m200_data.Data;
            cmd = "G1602";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            bSpIgnorOver[2] = m200_data.Data;
            cmd = "G1603";
            b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
            bSpIgnorOver[3] = m200_data.Data;

            // CH1's main value is read here, after the diff reads. It sets iSpUnit[0], which then
            // scales the G1500 diff value.
            cmd = "G1400";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue[0] = Utils.ConvertCommunicationStringToDouble(str);
                iSpUnit[0] = BWCheckUnitForSPValue(str);

                dSpValue[0] = dSpValue[0] / unitValue[iSpUnit[0]];
            }
            else
                dSpValue[0] = 0;
            // This scaling runs whether or not G1400 succeeded. On a failed read it uses
            // iSpUnit[0] as it already stood, and an earlier failed G1500 read leaves 0 here.
            dSpValue_2[0] = dSpValue_2[0] / unitValue[iSpUnit[0]];

            // G1503 is read after G1403, so iSpUnit[3] is already set when its diff is scaled.
            cmd = "G1503";
            b_ret = GetCommandRun(cmd, ref str, ref progress);
            if (b_ret)
            {
                dSpValue_2[3] = Utils.ConvertCommunicationStringToDouble(str);
                dSpValue_2[3] = dSpValue_2[3] / unitValue[iSpUnit[3]];
            }
            else
                dSpValue_2[3] = 0;

            // Setpoints 4 and 5 are read only on a 4CH flow or 2CH device; otherwise their array
            // entries keep their previous values.
            if (m_deviceManager.IsM200Flow_4CH
                || m_deviceManager.IsM200_2CH)
            {
                // The extra setpoints reset Max for each group, because the struct still holds Max
                // = 1 from the ignore-over-range reads.
                m200_data.Max = i_compare;    // CH4 or N/A, CH2, CH3, N/A, Alarm, <deleted in V1.1.2.0> Flow
                cmd = "G1104";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpSignal[4] = m200_data.Data;
                cmd = "G1105";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpSignal[5] = m200_data.Data;

                m200_data.Max = 7;          // High, Low, Hi-Hi, Lo-Lo, Diff High, Diff Lo, Diff Hi-Hi, Diff Lo-Lo
                cmd = "G1204";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpType[4] = m200_data.Data;
                cmd = "G1205";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpType[5] = m200_data.Data;

                m200_data.Max = i_max_relay;// relay1, relay2, relay3, relay4 (M200) none, <M200M> relay4 M200 relay3
                cmd = "G1304";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpRelay[4] = m200_data.Data;
                cmd = "G1305";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpRelay[5] = m200_data.Data;

                m200_data.Max = 1;
                cmd = "G1604";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                bSpIgnorOver[4] = m200_data.Data;
                cmd = "G1605";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                bSpIgnorOver[5] = m200_data.Data;

                // Main values 4 and 5 are read before their diffs, so G1504 and G1505 can scale
                // with the unit just detected.
                cmd = "G1404";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue[4] = Utils.ConvertCommunicationStringToDouble(str);
                    iSpUnit[4] = BWCheckUnitForSPValue(str);

                    dSpValue[4] = dSpValue[4] / unitValue[iSpUnit[4]];
                }
                else
                    dSpValue[4] = 0;
                cmd = "G1405";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue[5] = Utils.ConvertCommunicationStringToDouble(str);
                    iSpUnit[5] = BWCheckUnitForSPValue(str);

                    dSpValue[5] = dSpValue[5] / unitValue[iSpUnit[5]];
                }
                else
                    dSpValue[5] = 0;

                // read diff signal
                cmd = "G1504";
                // Diff 4 divides by the unit factor from G1404; after a failed G1404 that is the
                // previous value of iSpUnit[4].
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue_2[4] = Utils.ConvertCommunicationStringToDouble(str);
                    dSpValue_2[4] = dSpValue_2[4] / unitValue[iSpUnit[4]];
                }
                else
                    dSpValue_2[4] = 0;
                cmd = "G1505";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue_2[5] = Utils.ConvertCommunicationStringToDouble(str);
                    dSpValue_2[5] = dSpValue_2[5] / unitValue[iSpUnit[5]];
                }
                else
                    dSpValue_2[5] = 0;
            }
            // M200E Only
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // Setpoints 6 and 7 are read only when the 4CH flag is set, so a 2CH device stops
                // at index 5.
                m200_data.Max = i_compare;   // CH4 or N/A, CH2, CH3, N/A, Alarm, <deleted in V1.1.2.0> Flow
                cmd = "G1106";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpSignal[6] = m200_data.Data;
                cmd = "G1107";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpSignal[7] = m200_data.Data;

                m200_data.Max = 7;           // High, Low, Hi-Hi, Lo-Lo, Diff High, Diff Lo, Diff Hi-Hi, Diff Lo-Lo
                cmd = "G1206";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpType[6] = m200_data.Data;
                cmd = "G1207";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpType[7] = m200_data.Data;

                m200_data.Max = i_max_relay; // relay1, relay2, relay3, relay4 (M200) none, <M200M> relay4 M200 relay3
                cmd = "G1306";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpRelay[6] = m200_data.Data;
                cmd = "G1307";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                iSpRelay[7] = m200_data.Data;

                m200_data.Max = 1;
                cmd = "G1606";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                bSpIgnorOver[6] = m200_data.Data;
                cmd = "G1607";
                b_ret = GetCommandByte(cmd, ref progress, ref m200_data);
                bSpIgnorOver[7] = m200_data.Data;

                // Main values 6 and 7 are read before their diffs so that iSpUnit[6] and
                // iSpUnit[7] are current for the scaling below.
                cmd = "G1406";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue[6] = Utils.ConvertCommunicationStringToDouble(str);
                    iSpUnit[6] = BWCheckUnitForSPValue(str);

                    dSpValue[6] = dSpValue[6] / unitValue[iSpUnit[6]];
                }
                else
                    dSpValue[6] = 0;
                cmd = "G1407";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue[7] = Utils.ConvertCommunicationStringToDouble(str);
                    iSpUnit[7] = BWCheckUnitForSPValue(str);

                    dSpValue[7] = dSpValue[7] / unitValue[iSpUnit[7]];
                }
                else
                    dSpValue[7] = 0;

                // read diff signal
                cmd = "G1506";
                // The last diffs follow the same same-index unit rule, with 0 stored when a read
                // fails.
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue_2[6] = Utils.ConvertCommunicationStringToDouble(str);
                    dSpValue_2[6] = dSpValue_2[6] / unitValue[iSpUnit[6]];
                }
                else
                    dSpValue_2[6] = 0;
                cmd = "G1507";
                b_ret = GetCommandRun(cmd, ref str, ref progress);
                if (b_ret)
                {
                    dSpValue_2[7] = Utils.ConvertCommunicationStringToDouble(str);
                    dSpValue_2[7] = dSpValue_2[7] / unitValue[iSpUnit[7]];
                }
                else
                    dSpValue_2[7] = 0;
            }
        }
        #endregion
    }
}
