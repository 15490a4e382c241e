/*
 * Turns the setpoint section of the configuration form into device commands, and starts the
 * background send and get operations for it. CheckSetpointSetupData reads each setpoint row's
 * combo boxes and text boxes into the shared arrays (iSpSignal, iSpType, iSpRelay, bSpIgnorOver,
 * iSpUnit, dSpValue, dSpValue_2), writing defaults back into any control left empty.
 * BWSendSetpointSetupData then turns those arrays into a list of "S<code>=<value>;G<code>" strings
 * for SendParameterNew. SPSend_Click runs the check before starting BWSendMode with BWID set to
 * the send operation, and SPGet_Click clears the controls and starts the get operation. Setpoints
 * 1 to 4 are always handled, 5 and 6 only on Flow_4CH or 2CH devices, and 7 and 8 only on
 * Flow_4CH.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Globalization;

using M200_DRALAVO.Data;

namespace M200_DRALAVO
{
    public partial class M200_Config : System.Windows.Forms.Form
    {
        #region SetpointSetup

        /// <summary>
        /// Copies every visible setpoint row from the form into the shared arrays. Any combo box
        /// with no selection, and any empty value box, is first given a default in the control
        /// itself, so the form afterwards shows exactly what was stored. On devices that skip rows
        /// 5 to 8, those array slots keep whatever they held before this call.
        /// </summary>
        private void CheckSetpointSetupData()
        {
            // Setpoint 1 Settings
            if (sp1sig.SelectedIndex < 0)
            {
                sp1sig.SelectedIndex = 0;
            }
            // The first signal entry does not map to index 0. On a Flow_4CH device it is stored as
            // 8, on other devices as 4, and every later entry shifts down by one. For example,
            // index 0 on Flow_4CH gives 8, and index 3 on any device gives 2.
            if ((m_deviceManager.IsM200Flow_4CH) && (sp1sig.SelectedIndex == 0))
            {
                iSpSignal[0] = 8;
            }
            else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp1sig.SelectedIndex == 0))
            {
                iSpSignal[0] = 4;
            }
            else
            {
                // Entries after the first are stored one lower than their list position, so list
                // position 1 becomes signal 0.
                iSpSignal[0] = sp1sig.SelectedIndex - 1;
            }

            // Setpoint 2 Settings
            if (sp2sig.SelectedIndex < 0)
            {
                sp2sig.SelectedIndex = 0;
            }
            // Same signal mapping as setpoint 1, stored in slot 1.
            if ((m_deviceManager.IsM200Flow_4CH) && (sp2sig.SelectedIndex == 0))
            {
                iSpSignal[1] = 8;
            }
            else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp2sig.SelectedIndex == 0))
            {
                iSpSignal[1] = 4;
            }
            else
            {
                iSpSignal[1] = sp2sig.SelectedIndex - 1;
            }

            // Setpoint 3 Settings
            if (sp3sig.SelectedIndex < 0)
            {
                sp3sig.SelectedIndex = 0;
            }
            // Same signal mapping, stored in slot 2.
            if ((m_deviceManager.IsM200Flow_4CH) && (sp3sig.SelectedIndex == 0))
            {
                iSpSignal[2] = 8;
            }
            else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp3sig.SelectedIndex == 0))
            {
                iSpSignal[2] = 4;
            }
            else
            {
                iSpSignal[2] = sp3sig.SelectedIndex - 1;
            }

            // Setpoint 4 Settings
            if (sp4sig.SelectedIndex < 0)
            {
                sp4sig.SelectedIndex = 0;
            }
            // Same signal mapping, stored in slot 3.
            if ((m_deviceManager.IsM200Flow_4CH) && (sp4sig.SelectedIndex == 0))
            {
                iSpSignal[3] = 8;
            }
            else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp4sig.SelectedIndex == 0))
            {
                iSpSignal[3] = 4;
            }
            else
            {
                iSpSignal[3] = sp4sig.SelectedIndex - 1;
            }

            // SETPOINT Type 1
            if (sp1tp.SelectedIndex < 0)
            {
                sp1tp.SelectedIndex = 0;
            }
            // The type is stored as its list position. Positions 3 and 4 are the types that use a
            // second value, both here and in BWSendSetpointSetupData and the spNtp handlers.
            iSpType[0] = sp1tp.SelectedIndex;

            // SETPOINT Type 2
            if (sp2tp.SelectedIndex < 0)
            {
                sp2tp.SelectedIndex = 0;
            }
            iSpType[1] = sp2tp.SelectedIndex;

            // SETPOINT Type 3
            if (sp3tp.SelectedIndex < 0)
            {
                sp3tp.SelectedIndex = 0;
            }
            iSpType[2] = sp3tp.SelectedIndex;

            // SETPOINT Type 4
            if (sp4tp.SelectedIndex < 0)
            {
                sp4tp.SelectedIndex = 0;
            }
            iSpType[3] = sp4tp.SelectedIndex;

            // Setpoint Relay 1
            if (sp1r.SelectedIndex < 0)
            {
                sp1r.SelectedIndex = 0;
            }
            // Relay entry 0 is stored as 0. Any other entry is converted from the item itself
            // rather than from its position, so those items must hold whole numbers from 0 to 255
            // for Convert.ToByte to succeed.
            if (sp1r.SelectedIndex == 0)
            {
                iSpRelay[0] = 0;
            }
            else
            {
                // For example, selecting an item "3" stores 3, whatever its position in the list.
                iSpRelay[0] = Convert.ToByte(sp1r.Items[sp1r.SelectedIndex]);
            }

            // Setpoint Relay 2
            if (sp2r.SelectedIndex < 0)
            {
                sp2r.SelectedIndex = 0;
            }
            if (sp2r.SelectedIndex == 0)
            {
                iSpRelay[1] = 0;
            }
            else
            {
                iSpRelay[1] = Convert.ToByte(sp2r.Items[sp2r.SelectedIndex]);
            }

            // Setpoint Relay 3
            if (sp3r.SelectedIndex < 0)
            {
                sp3r.SelectedIndex = 0;
            }
            if (sp3r.SelectedIndex == 0)
            {
                iSpRelay[2] = 0;
            }
            else
            {
                iSpRelay[2] = Convert.ToByte(sp3r.Items[sp3r.SelectedIndex]);
            }

            // Setpoint Relay 4
            if (sp4r.SelectedIndex < 0)
            {
                sp4r.SelectedIndex = 0;
            }
            if (sp4r.SelectedIndex == 0)
            {
                iSpRelay[3] = 0;
            }
            else
            {
                iSpRelay[3] = Convert.ToByte(sp4r.Items[sp4r.SelectedIndex]);
            }


            // Setpoint Ignor over 1
            if (sp1error.SelectedIndex < 0)
            {
                sp1error.SelectedIndex = 0;
            }
            // The list position is stored directly as a byte, so entry 0 gives 0 and entry 1 gives
            // 1.
            bSpIgnorOver[0] = (byte)sp1error.SelectedIndex;

            // Setpoint Ignor over 2
            if (sp2error.SelectedIndex < 0)
            {
                sp2error.SelectedIndex = 0;
            }
            bSpIgnorOver[1] = (byte)sp2error.SelectedIndex;

            // Setpoint Ignor over 3
            if (sp3error.SelectedIndex < 0)
            {
                sp3error.SelectedIndex = 0;
            }
            bSpIgnorOver[2] = (byte)sp3error.SelectedIndex;

            // Setpoint Ignor over 4
            if (sp4error.SelectedIndex < 0)
            {
                sp4error.SelectedIndex = 0;
            }
            bSpIgnorOver[3] = (byte)sp4error.SelectedIndex;

            // Units default to list position 2 rather than 0. That is also the value
            // BWCheckUnitForSPValue returns when it finds no unit letter.
            if (sp1_unit.SelectedIndex < 0)
            {
                sp1_unit.SelectedIndex = 2;
            }
            // This index later selects the unit suffix from the unit array, so it must stay within
            // that array's length.
            iSpUnit[0] = sp1_unit.SelectedIndex;

            if (sp2_unit.SelectedIndex < 0)
            {
                sp2_unit.SelectedIndex = 2;
            }
            iSpUnit[1] = sp2_unit.SelectedIndex;

            if (sp3_unit.SelectedIndex < 0)
            {
                sp3_unit.SelectedIndex = 2;
            }
            iSpUnit[2] = sp3_unit.SelectedIndex;

            if (sp4_unit.SelectedIndex < 0)
            {
                sp4_unit.SelectedIndex = 2;
            }
            iSpUnit[3] = sp4_unit.SelectedIndex;

            // Setting Value 1
            if (string.IsNullOrEmpty(sp1v.Text))
            {
                // An empty box becomes "0.0" so the parse below has text to work on.
                sp1v.Text = "0.0";
            }
            try
            {
                dSpValue[0] = Convert.ToDouble(sp1v.Text);
            }
            catch (System.Exception)
            {
                dSpValue[0] = 0.0;
            }
            // The parsed value is written back with four decimals in the current culture, so
            // "12.5" is shown as "12.5000" and unparseable text is shown as "0.0000".
            sp1v.Text = dSpValue[0].ToString("f4");

            // Setting Value 2
            if (string.IsNullOrEmpty(sp2v.Text))
            {
                // Same empty-text default, parse and reformat as value 1, stored in slot 1.
                sp2v.Text = "0.0";
            }
            try
            {
                dSpValue[1] = Convert.ToDouble(sp2v.Text);
            }
            catch (System.Exception)
            {
                dSpValue[1] = 0.0;
            }
            sp2v.Text = dSpValue[1].ToString("f4");

            // Setting Value 3
            if (string.IsNullOrEmpty(sp3v.Text))
            {
                sp3v.Text = "0.0";
            }
            try
            {
                dSpValue[2] = Convert.ToDouble(sp3v.Text);
            }
            catch (System.Exception)
            {
                dSpValue[2] = 0.0;
            }
            sp3v.Text = dSpValue[2].ToString("f4");

            // Setting Value 4
            if (string.IsNullOrEmpty(sp4v.Text))
            {
                sp4v.Text = "0.0";
            }
            try
            {
                dSpValue[3] = Convert.ToDouble(sp4v.Text);
            }
            catch (System.Exception)
            {
                dSpValue[3] = 0.0;
            }
            sp4v.Text = dSpValue[3].ToString("f4");

            // Setting Value2 1
            if (string.IsNullOrEmpty(sp1v2.Text))
            {
                // The second value is parsed for every row, even when its box is disabled.
                // BWSendSetpointSetupData only sends it for types 3 and 4.
                sp1v2.Text = "0.0";
            }
            try
            {
                dSpValue_2[0] = Convert.ToDouble(sp1v2.Text);
            }
            catch (System.Exception)
            {
                dSpValue_2[0] = 0.0;
            }
            sp1v2.Text = dSpValue_2[0].ToString("f4");

            // Setting Value2 2
            if (string.IsNullOrEmpty(sp2v2.Text))
            {
                sp2v2.Text = "0.0";
            }
            try
            {
                dSpValue_2[1] = Convert.ToDouble(sp2v2.Text);
            }
            catch (System.Exception)
            {
                dSpValue_2[1] = 0.0;
            }
            sp2v2.Text = dSpValue_2[1].ToString("f4");

            // Setting Value2 3
            if (string.IsNullOrEmpty(sp3v2.Text))
            {
                sp3v2.Text = "0.0";
            }
            try
            {
                dSpValue_2[2] = Convert.ToDouble(sp3v2.Text);
            }
            catch (System.Exception)
            {
                dSpValue_2[2] = 0.0;
            }
            sp3v2.Text = dSpValue_2[2].ToString("f4");

            // Setting Value2 4
            if (string.IsNullOrEmpty(sp4v2.Text))
            {
                sp4v2.Text = "0.0";
            }
            try
            {
                dSpValue_2[3] = Convert.ToDouble(sp4v2.Text);
            }
            catch (System.Exception)
            {
                dSpValue_2[3] = 0.0;
            }
            sp4v2.Text = dSpValue_2[3].ToString("f4");

            // Rows 5 and 6 exist only on these two device kinds. On any other device, slots 4 and
            // 5 of every array are left unchanged.
            if ((m_deviceManager.IsM200Flow_4CH) || (m_deviceManager.IsM200_2CH))
            {
                // Setpoint 5 Settings
                if (sp5sig.SelectedIndex < 0)
                {
                    sp5sig.SelectedIndex = 0;
                }
                // Inside this block a device that is not Flow_4CH must be 2CH, so the first entry
                // maps to 4 there.
                if ((m_deviceManager.IsM200Flow_4CH) && (sp5sig.SelectedIndex == 0))
                {
                    iSpSignal[4] = 8;
                }
                else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp5sig.SelectedIndex == 0))
                {
                    iSpSignal[4] = 4;
                }
                else
                {
                    iSpSignal[4] = sp5sig.SelectedIndex - 1;
                }

                // Setpoint 6 Settings
                if (sp6sig.SelectedIndex < 0)
                {
                    sp6sig.SelectedIndex = 0;
                }
                if ((m_deviceManager.IsM200Flow_4CH) && (sp6sig.SelectedIndex == 0))
                {
                    iSpSignal[5] = 8;
                }
                else if ((!(m_deviceManager.IsM200Flow_4CH)) && (sp6sig.SelectedIndex == 0))
                {
                    iSpSignal[5] = 4;
                }
                else
                {
                    iSpSignal[5] = sp6sig.SelectedIndex - 1;
                }

                // SETPOINT Type 5
                if (sp5tp.SelectedIndex < 0)
                {
                    sp5tp.SelectedIndex = 0;
                }
                iSpType[4] = sp5tp.SelectedIndex;

                // SETPOINT Type 6
                if (sp6tp.SelectedIndex < 0)
                {
                    sp6tp.SelectedIndex = 0;
                }
                iSpType[5] = sp6tp.SelectedIndex;

                // Setpoint Relay 5
                if (sp5r.SelectedIndex < 0)
                {
                    sp5r.SelectedIndex = 0;
                }
                if (sp5r.SelectedIndex == 0)
                {
                    iSpRelay[4] = 0;
                }
                else
                {
                    iSpRelay[4] = Convert.ToByte(sp5r.Items[sp5r.SelectedIndex]);
                }

                // Setpoint Relay 6
                if (sp6r.SelectedIndex < 0)
                {
                    sp6r.SelectedIndex = 0;
                }
                if (sp6r.SelectedIndex == 0)
                {
                    iSpRelay[5] = 0;
                }
                else
                {
                    iSpRelay[5] = Convert.ToByte(sp6r.Items[sp6r.SelectedIndex]);
                }

                // Setpoint Ignor over 5
                if (sp5error.SelectedIndex < 0)
                {
                    sp5error.SelectedIndex = 0;
                }
                bSpIgnorOver[4] = (byte)sp5error.SelectedIndex;

                // Setpoint Ignor over 6
                if (sp6error.SelectedIndex < 0)
                {
                    sp6error.SelectedIndex = 0;
                }
                bSpIgnorOver[5] = (byte)sp6error.SelectedIndex;

                if (sp5_unit.SelectedIndex < 0)
                {
                    sp5_unit.SelectedIndex = 2;
                }
                iSpUnit[4] = sp5_unit.SelectedIndex;

                if (sp6_unit.SelectedIndex < 0)
                {
                    sp6_unit.SelectedIndex = 2;
                }
                iSpUnit[5] = sp6_unit.SelectedIndex;

                // Setting Value 5
                if (string.IsNullOrEmpty(sp5v.Text))
                {
                    sp5v.Text = "0.0";
                }
                try
                {
                    dSpValue[4] = Convert.ToDouble(sp5v.Text);
                }
                catch (System.Exception)
                {
                    dSpValue[4] = 0.0;
                }
                sp5v.Text = dSpValue[4].ToString("f4");

                // Setting Value 6
                if (string.IsNullOrEmpty(sp6v.Text))
                {
                    sp6v.Text = "0.0";
                }
                try
                {
                    dSpValue[5] = Convert.ToDouble(sp6v.Text);
                }
                catch (System.Exception)
                {
                    dSpValue[5] = 0.0;
                }
                sp6v.Text = dSpValue[5].ToString("f4");

                // Setting Value2 5
                if (string.IsNullOrEmpty(sp5v2.Text))
                {
                    sp5v2.Text = "0.0";
                }
                try
                {
                    dSpValue_2[4] = Convert.ToDouble(sp5v2.Text);
                }
                catch (System.Exception)
                {
                    dSpValue_2[4] = 0.0;
                }
                sp5v2.Text = dSpValue_2[4].ToString("f4");

                // Setting Value2 6
                if (string.IsNullOrEmpty(sp6v2.Text))
                {
                    sp6v2.Text = "0.0";
                }
                try
                {
                    dSpValue_2[5] = Convert.ToDouble(sp6v2.Text);
                }
                catch (System.Exception)
                {
                    dSpValue_2[5] = 0.0;
                }
                sp6v2.Text = dSpValue_2[5].ToString("f4");
            }

            // Rows 7 and 8 exist only on Flow_4CH, so an unselected signal maps straight to 8
            // without testing the device again.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                // Setpoint 7 Settings
                if (sp7sig.SelectedIndex < 0)
                {
                    sp7sig.SelectedIndex = 0;
                }
                // Here index 0 always maps to 8, and later entries shift down by one, as in rows 1
                // to 6 on Flow_4CH.
                if (sp7sig.SelectedIndex == 0)
                {
                    iSpSignal[6] = 8;
                }
                else
                {
                    iSpSignal[6] = sp7sig.SelectedIndex - 1;
                }

                // Setpoint 8 Settings
                if (sp8sig.SelectedIndex < 0)
                {
                    sp8sig.SelectedIndex = 0;
                }
                if (sp8sig.SelectedIndex == 0)
                {
                    iSpSignal[7] = 8;
                }
                else
                {
                    iSpSignal[7] = sp8sig.SelectedIndex - 1;
                }

                // SETPOINT Type 7
                if (sp7tp.SelectedIndex < 0)
                {
                    sp7tp.SelectedIndex = 0;
                }
                iSpType[6] = sp7tp.SelectedIndex;

                // SETPOINT Type 8
                if (sp8tp.SelectedIndex < 0)
                {
                    sp8tp.SelectedIndex = 0;
                }
                iSpType[7] = sp8tp.SelectedIndex;

                // Setpoint Relay 7
                if (sp7r.SelectedIndex < 0)
                {
                    sp7r.SelectedIndex = 0;
                }
                if (sp7r.SelectedIndex == 0)
                {
                    iSpRelay[6] = 0;
                }
                else
                {
                    iSpRelay[6] = Convert.ToByte(sp7r.Items[sp7r.SelectedIndex]);
                }

                // Setpoint Relay 8
                if (sp8r.SelectedIndex < 0)
                {
                    sp8r.SelectedIndex = 0;
                }
                if (sp8r.SelectedIndex == 0)
                {
                    iSpRelay[7] = 0;
                }
                else
                {
                    iSpRelay[7] = Convert.ToByte(sp8r.Items[sp8r.SelectedIndex]);
                }

                // Setpoint Ignor over 7
                if (sp7error.SelectedIndex < 0)
                {
                    sp7error.SelectedIndex = 0;
                }
                bSpIgnorOver[6] = (byte)sp7error.SelectedIndex;

                // Setpoint Ignor over 8
                if (sp8error.SelectedIndex < 0)
                {
                    sp8error.SelectedIndex = 0;
                }
                bSpIgnorOver[7] = (byte)sp8error.SelectedIndex;

                if (sp7_unit.SelectedIndex < 0)
                {
                    sp7_unit.SelectedIndex = 2;
                }
                iSpUnit[6] = sp7_unit.SelectedIndex;

                if (sp8_unit.SelectedIndex < 0)
                {
                    sp8_unit.SelectedIndex = 2;
                }
                iSpUnit[7] = sp8_unit.SelectedIndex;

                // Setting Value 7
                if (string.IsNullOrEmpty(sp7v.Text))
                {
                    sp7v.Text = "0.0";
                }
                try
                {
                    dSpValue[6] = Convert.ToDouble(sp7v.Text);
                }
                catch (System.Exception)
                {
                    dSpValue[6] = 0.0;
                }
                sp7v.Text = dSpValue[6].ToString("f4");

                // Setting Value 8
                if (string.IsNullOrEmpty(sp8v.Text))
                {
                    sp8v.Text = "0.0";
                }
                try
                {
                    dSpValue[7] = Convert.ToDouble(sp8v.Text);
                }
                catch (System.Exception)
                {
                    dSpValue[7] = 0.0;
                }
                sp8v.Text = dSpValue[7].ToString("f4");

                // Setting Value2 7
                if (string.IsNullOrEmpty(sp7v2.Text))
                {
                    sp7v2.Text = "0.0";
                }
                try
                {
                    dSpValue_2[6] = Convert.ToDouble(sp7v2.Text);
                }
                catch (System.Exception)
                {
                    dSpValue_2[6] = 0.0;
                }
                sp7v2.Text = dSpValue_2[6].ToString("f4");

                // Setting Value2 8
                if (string.IsNullOrEmpty(sp8v2.Text))
                {
                    sp8v2.Text = "0.0";
                }
                try
                {
                    dSpValue_2[7] = Convert.ToDouble(sp8v2.Text);
                }
                catch (System.Exception)
                {
                    dSpValue_2[7] = 0.0;
                }
                sp8v2.Text = dSpValue_2[7].ToString("f4");
            }
        }

        /// <summary>
        /// Builds the command list from the arrays that CheckSetpointSetupData filled, so those
        /// arrays must be current before this runs. Each string puts an S-prefixed and a G-prefixed
        /// form of the same four-digit code around a semicolon. The codes are grouped by field:
        /// 11xx signal, 12xx type, 13xx relay, 16xx ignore-over, 14xx first value and 15xx second
        /// value. The last two digits are the setpoint slot, 00 to 07.
        /// </summary>
        private void BWSendSetpointSetupData()
        {
            // At most six entries per setpoint go into this list: four plain fields and up to two
            // values.
            List<string> xCommandList = new List<string>();

            // Send Pressure Sensor To Setpoint1-4
            xCommandList.Add(string.Format("S1100={0};G1100", iSpSignal[0]));
            xCommandList.Add(string.Format("S1101={0};G1101", iSpSignal[1]));
            xCommandList.Add(string.Format("S1102={0};G1102", iSpSignal[2]));
            xCommandList.Add(string.Format("S1103={0};G1103", iSpSignal[3]));

            // Send Setpoint Type To Setpoint1-4
            xCommandList.Add(string.Format("S1200={0};G1200", iSpType[0]));
            xCommandList.Add(string.Format("S1201={0};G1201", iSpType[1]));
            xCommandList.Add(string.Format("S1202={0};G1202", iSpType[2]));
            xCommandList.Add(string.Format("S1203={0};G1203", iSpType[3]));

            // Send Relay To Setpoint1-4
            xCommandList.Add(string.Format("S1300={0};G1300", iSpRelay[0]));
            xCommandList.Add(string.Format("S1301={0};G1301", iSpRelay[1]));
            xCommandList.Add(string.Format("S1302={0};G1302", iSpRelay[2]));
            xCommandList.Add(string.Format("S1303={0};G1303", iSpRelay[3]));

            // Send Setpoint Ignore Or Not To Setpoint1-4
            xCommandList.Add(string.Format("S1600={0};G1600", bSpIgnorOver[0]));
            xCommandList.Add(string.Format("S1601={0};G1601", bSpIgnorOver[1]));
            xCommandList.Add(string.Format("S1602={0};G1602", bSpIgnorOver[2]));
            xCommandList.Add(string.Format("S1603={0};G1603", bSpIgnorOver[3]));

            // Send Setpoint Value To Setpoint1-4
            if ((iSpType[0] == 3) || (iSpType[0] == 4))
            {
                if (dSpValue[0] > dSpValue_2[0])
                {
                    // The en-US culture makes the decimal separator a period whatever the
                    // machine's culture is. Default formatting is used rather than four decimals,
                    // and the unit text is appended directly. For example, 12.5 with iSpUnit[0] =
                    // 2 gives "S1400=12.5" followed by unit[2], then ";G1400".
                    xCommandList.Add(string.Format("S1400={0}{1};G1400", dSpValue[0].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[0]]));
                    xCommandList.Add(string.Format("S1500={0}{1};G1500", dSpValue_2[0].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[0]]));
                }
            }
            else
            {
                // For single-value types the second value is never sent, even if its box holds a
                // number.
                xCommandList.Add(string.Format("S1400={0}{1};G1400", dSpValue[0].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[0]]));
            }
            if ((iSpType[1] == 3) || (iSpType[1] == 4))
            {
                if (dSpValue[1] > dSpValue_2[1])
                {
                    xCommandList.Add(string.Format("S1401={0}{1};G1401", dSpValue[1].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[1]]));
                    xCommandList.Add(string.Format("S1501={0}{1};G1501", dSpValue_2[1].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[1]]));
                }
            }
            else
            {
                xCommandList.Add(string.Format("S1401={0}{1};G1401", dSpValue[1].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[1]]));
            }
            if ((iSpType[2] == 3) || (iSpType[2] == 4))
            {
                if (dSpValue[2] > dSpValue_2[2])
                {
                    // From setpoint 3 on, the 15xx second value is queued before the 14xx first
                    // value. Setpoints 1 and 2 queue them the other way round.
                    xCommandList.Add(string.Format("S1502={0}{1};G1502", dSpValue_2[2].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[2]]));
                    xCommandList.Add(string.Format("S1402={0}{1};G1402", dSpValue[2].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[2]]));
                }
            }
            else
            {
                xCommandList.Add(string.Format("S1402={0}{1};G1402", dSpValue[2].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[2]]));
            }
            if ((iSpType[3] == 3) || (iSpType[3] == 4))
            {
                if (dSpValue[3] > dSpValue_2[3])
                {
                    xCommandList.Add(string.Format("S1503={0}{1};G1503", dSpValue_2[3].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[3]]));
                    xCommandList.Add(string.Format("S1403={0}{1};G1403", dSpValue[3].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[3]]));
                }
            }
            else
            {
                // Same single-value case, for slot 3.
                xCommandList.Add(string.Format("S1403={0}{1};G1403", dSpValue[3].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[3]]));
            }


            // Send Pressure Sensor To Setpoint5-6
            if ((m_deviceManager.IsM200Flow_4CH) || (m_deviceManager.IsM200_2CH))
            {
                xCommandList.Add(string.Format("S1104={0};G1104", iSpSignal[4]));
                xCommandList.Add(string.Format("S1105={0};G1105", iSpSignal[5]));

                // Send Setpoint Type To Setpoint5-6
                xCommandList.Add(string.Format("S1204={0};G1204", iSpType[4]));
                xCommandList.Add(string.Format("S1205={0};G1205", iSpType[5]));

                // Send Relay To Setpoint5-6
                xCommandList.Add(string.Format("S1304={0};G1304", iSpRelay[4]));
                xCommandList.Add(string.Format("S1305={0};G1305", iSpRelay[5]));

                // Send Setpoint Ignore Or Not To Setpoint5-6
                xCommandList.Add(string.Format("S1604={0};G1604", bSpIgnorOver[4]));
                xCommandList.Add(string.Format("S1605={0};G1605", bSpIgnorOver[5]));

                // Send Setpoint Value To Setpoint5-6
                if ((iSpType[4] == 3) || (iSpType[4] == 4))
                {
                    if (dSpValue[4] > dSpValue_2[4])
                    {
                        xCommandList.Add(string.Format("S1504={0}{1};G1504", dSpValue_2[4].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[4]]));
                        xCommandList.Add(string.Format("S1404={0}{1};G1404", dSpValue[4].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[4]]));
                    }
                }
                else
                {
                    xCommandList.Add(string.Format("S1404={0}{1};G1404", dSpValue[4].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[4]]));
                }
                if ((iSpType[5] == 3) || (iSpType[5] == 4))
                {
                    if (dSpValue[5] > dSpValue_2[5])
                    {
                        xCommandList.Add(string.Format("S1505={0}{1};G1505", dSpValue_2[5].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[5]]));
                        xCommandList.Add(string.Format("S1405={0}{1};G1405", dSpValue[5].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[5]]));
                    }
                }
                else
                {
                    xCommandList.Add(string.Format("S1405={0}{1};G1405", dSpValue[5].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[5]]));
                }
            }

            // Send Pressure Sensor To Setpoint7-8
            if (m_deviceManager.IsM200Flow_4CH)
            {
                xCommandList.Add(string.Format("S1106={0};G1106", iSpSignal[6]));
                xCommandList.Add(string.Format("S1107={0};G1107", iSpSignal[7]));

                // Send Setpoint Type To Setpoint7-8
                xCommandList.Add(string.Format("S1206={0};G1206", iSpType[6]));
                xCommandList.Add(string.Format("S1207={0};G1207", iSpType[7]));

                // Send Relay To Setpoint7-8
                xCommandList.Add(string.Format("S1306={0};G1306", iSpRelay[6]));
                xCommandList.Add(string.Format("S1307={0};G1307", iSpRelay[7]));

                // Send Setpoint Ignore Or Not To Setpoint7-8
                xCommandList.Add(string.Format("S1606={0};G1606", bSpIgnorOver[6]));
                xCommandList.Add(string.Format("S1607={0};G1607", bSpIgnorOver[7]));

                // Send Setpoint Value To Setpoint7-8
                if ((iSpType[6] == 3) || (iSpType[6] == 4))
                {
                    if (dSpValue[6] > dSpValue_2[6])
                    {
                        xCommandList.Add(string.Format("S1506={0}{1};G1506", dSpValue_2[6].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[6]]));
                        xCommandList.Add(string.Format("S1406={0}{1};G1406", dSpValue[6].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[6]]));
                    }
                }
                else
                {
                    xCommandList.Add(string.Format("S1406={0}{1};G1406", dSpValue[6].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[6]]));
                }
                if ((iSpType[7] == 3) || (iSpType[7] == 4))
                {
                    if (dSpValue[7] > dSpValue_2[7])
                    {
                        xCommandList.Add(string.Format("S1507={0}{1};G1507", dSpValue_2[7].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[7]]));
                        xCommandList.Add(string.Format("S1407={0}{1};G1407", dSpValue[7].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[7]]));
                    }
                }
                else
                {
                    xCommandList.Add(string.Format("S1407={0}{1};G1407", dSpValue[7].ToString(new CultureInfo("en-US", false)), unit[iSpUnit[7]]));
                }
            }

            // The complete list, holding up to 24, 36 or 48 strings depending on the device, is
            // passed on in one call.
            SendParameterNew(xCommandList);
        }

        /// <summary>
        /// Maps the first unit letter found in a value string to a unit index. The letters are
        /// tested in a fixed order (K, M, u, m, n, k, Z, z, t), and the first one present wins,
        /// regardless of where it sits in the string. For example, "12.5m" returns 1, and "3Km"
        /// returns 3 because K is tested before m. A string with none of these letters returns 2.
        /// </summary>
        private int BWCheckUnitForSPValue(string tempstring)
        {
            int iNU = 0;
            double UnitNum = 0.0;

            // IndexOf returns -1 when the letter is absent. Adding one turns that into 0, so a
            // non-zero result means the letter was found anywhere, including at position 0.
            iNU = tempstring.IndexOf("K");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 3.0;
                // UnitNum holds whole numbers only, so the conversion to int is exact.
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("M");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 4.0;
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("u");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 0.0;
                return Convert.ToInt32(UnitNum);
            }
            // Lowercase m is tested after uppercase M and after u, so a string holding both M and
            // m returns 4.
            iNU = tempstring.IndexOf("m");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 1.0;
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("n");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 5.0;
                return Convert.ToInt32(UnitNum);
            }
            // Lowercase k comes after uppercase K, so "Kk" still returns 3.
            iNU = tempstring.IndexOf("k");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 6.0;
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("Z");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 7.0;
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("z");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 8.0;
                return Convert.ToInt32(UnitNum);
            }
            iNU = tempstring.IndexOf("t");
            iNU++;
            if (iNU != 0)
            {
                UnitNum = 9.0;
                return Convert.ToInt32(UnitNum);
            }
            // Index 2 is the fallback, which is also the default unit position in
            // CheckSetpointSetupData.
            UnitNum = 2.0;
            return Convert.ToInt32(UnitNum);
        }

        /// <summary>
        /// Starts sending the setpoint settings in the background. Nothing happens unless the form
        /// is in M200 mode and a device has been detected. Nothing happens either while
        /// bLoadingAndSending is set, which this method sets itself, so repeated clicks return
        /// early until the flag is cleared again.
        /// </summary>
        private void SPSend_Click(
            object sender,
            System.EventArgs e)
        {
            if ((!bIsM200) || (!(m_deviceManager.IsDeviceDetected)) || (bLoadingAndSending))
            {
                return;
            }

            // The flag is set before any other work, so a second click arriving during the steps
            // below already sees it.
            bLoadingAndSending = true;

            // Tints the button light green and forces an immediate repaint, so the change shows
            // before the slower work begins.
            SPSend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            this.Update();

            // Runs on the UI thread before the worker starts. This fills the arrays and normalises
            // the controls while touching controls is still allowed.
            CheckSetpointSetupData();

            NewProgressBar.Visible = true;
            // The maximum is six commands per setpoint times the setpoint count: 8 × 6 = 48, 6 × 6
            // = 36 and 4 × 6 = 24. These match the largest list BWSendSetpointSetupData can build.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                NewProgressBar.Maximum = 48;
            }
            else if (m_deviceManager.IsM200_2CH)
            {
                NewProgressBar.Maximum = 36;
            }
            else
            {
                NewProgressBar.Maximum = 24;
            }
            NewProgressBar.Value = 0;
            // BWID tells the shared BWSendMode worker which operation to run, so it must be set
            // before RunWorkerAsync. BackgroundWorker throws if RunWorkerAsync is called while it
            // is still busy.
            BWID = BackWorkOperationID.BWSETPOINTSEND;
            BWSendMode.RunWorkerAsync();
            StatusBarPanel1.Text = "Send Setpoint Setup";
        }

        /// <summary>
        /// Starts reading the setpoint settings back from the device in the background. It uses the
        /// same guard and flag as SPSend_Click, but empties the setpoint controls instead of
        /// reading them, and selects the get operation.
        /// </summary>
        private void SPGet_Click(object sender, EventArgs e)
        {
            if (!bIsM200 || !(m_deviceManager.IsDeviceDetected) || bLoadingAndSending)
            {
                return;
            }

            SPGet.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
            bLoadingAndSending = true;

            // Clears the controls before the worker starts, so values from before this read are
            // not left on screen.
            ClearSetpointControl();

            NewProgressBar.Visible = true;
            // Same progress range as sending: six steps per setpoint for 8, 6 or 4 setpoints.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                NewProgressBar.Maximum = 48;
            }
            else if (m_deviceManager.IsM200_2CH)
            {
                NewProgressBar.Maximum = 36;
            }
            else
            {
                NewProgressBar.Maximum = 24;
            }
            NewProgressBar.Value = 0;
            BWID = BackWorkOperationID.BWSETPOINTGET;
            BWSendMode.RunWorkerAsync();

            StatusBarPanel1.Text = "Get Setpoint Setup";
        }

        /// <summary>
        /// Enables the second value box only for types 3 and 4, the same test
        /// BWSendSetpointSetupData uses. A disabled box may still hold a parsed number, but that
        /// number is not sent.
        /// </summary>
        private void sp1tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp1tp.SelectedIndex == 3) || (sp1tp.SelectedIndex == 4))
            {
                sp1v2.Enabled = true;
            }
            else
            {
                sp1v2.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as setpoint 1, applied to the second row's controls.
        /// </summary>
        private void sp2tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp2tp.SelectedIndex == 3) || (sp2tp.SelectedIndex == 4))
            {
                sp2v2.Enabled = true;
            }
            else
            {
                sp2v2.Enabled = false;
            }
        }

        private void sp3tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp3tp.SelectedIndex == 3) || (sp3tp.SelectedIndex == 4))
            {
                sp3v2.Enabled = true;
            }
            else
            {
                sp3v2.Enabled = false;
            }
        }

        private void sp4tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp4tp.SelectedIndex == 3) || (sp4tp.SelectedIndex == 4))
            {
                sp4v2.Enabled = true;
            }
            else
            {
                sp4v2.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for row 5. This row is only read and sent on Flow_4CH or 2CH devices.
        /// </summary>
        private void sp5tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp5tp.SelectedIndex == 3) || (sp5tp.SelectedIndex == 4))
            {
                sp5v2.Enabled = true;
            }
            else
            {
                sp5v2.Enabled = false;
            }
        }

        private void sp6tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp6tp.SelectedIndex == 3) || (sp6tp.SelectedIndex == 4))
            {
                sp6v2.Enabled = true;
            }
            else
            {
                sp6v2.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for row 7. This row is only read and sent on Flow_4CH devices.
        /// </summary>
        private void sp7tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp7tp.SelectedIndex == 3) || (sp7tp.SelectedIndex == 4))
            {
                sp7v2.Enabled = true;
            }
            else
            {
                sp7v2.Enabled = false;
            }
        }

        private void sp8tp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sp8tp.SelectedIndex == 3) || (sp8tp.SelectedIndex == 4))
            {
                sp8v2.Enabled = true;
            }
            else
            {
                sp8v2.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps iSpRelay current whenever any relay combo box changes, with one handler serving
        /// every row. The row is found by testing the sender's name for the digits 1 to 8 in that
        /// order. For example, "sp3r" contains "3" and maps to slot 2. The name must contain one of
        /// those digits, or the index stays -1 and the array write below fails.
        /// </summary>
        private void sprelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast requires this handler to be attached only to ComboBox controls.
            ComboBox cb = (ComboBox)sender;
            int iIndex = -1;
            // Digits are tested from 1 upward, not by their position in the name, so a name
            // containing both "1" and "5" maps to slot 0.
            if (cb.Name.Contains("1"))
            {
                iIndex = 0;
            }
            else if (cb.Name.Contains("2"))
            {
                iIndex = 1;
            }
            else if (cb.Name.Contains("3"))
            {
                iIndex = 2;
            }
            else if (cb.Name.Contains("4"))
            {
                iIndex = 3;
            }
            else if (cb.Name.Contains("5"))
            {
                iIndex = 4;
            }
            else if (cb.Name.Contains("6"))
            {
                iIndex = 5;
            }
            else if (cb.Name.Contains("7"))
            {
                iIndex = 6;
            }
            else if (cb.Name.Contains("8"))
            {
                iIndex = 7;
            }
            // No selection and the first entry both store relay 0, as in CheckSetpointSetupData.
            // Unlike that method, this handler does not write a default selection back into the
            // control.
            if ((cb.SelectedIndex < 0) || (cb.SelectedIndex == 0))
            {
                iSpRelay[iIndex] = 0;
            }
            else
            {
                // Converts the selected item itself, so the same rule applies as in
                // CheckSetpointSetupData: relay items after the first must hold numbers from 0 to
                // 255.
                iSpRelay[iIndex] = Convert.ToByte(cb.Items[cb.SelectedIndex]);
            }
        }

        #endregion
    }
}
