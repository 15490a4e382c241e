/*
 * Reads the system settings and relay settings from a device one parameter at a time, and builds
 * write commands that send the same values back. The two load methods query the device with "G"
 * command IDs, take fixed character positions from each response, range-check them, and store them
 * in form fields. Any failed query or bad value sets that field to 0. The two send methods turn
 * those same fields into "S<id>=<value>;G<id>" strings and pass the list to SendParameterNew, so
 * load and send must use matching formats. Relay channels 4 and 5 are handled only when IsM200_2CH
 * is set. Hysteresis uses a different parse and format when IsM200 and isNewM200(txtversion.Text)
 * are both true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using M200_DRALAVO.Util;
using System.Globalization;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Loads six system parameters in a fixed order, reporting progress through BWSendMode
        /// after each query. Each block follows the same pattern: query, step the counter, report,
        /// then parse or fall back to 0. The ReportProgress calls suggest it runs on the BWSendMode
        /// worker rather than the UI thread.
        /// </summary>
        private void BWLoadSystemSetup()
        {
            // Progress counter local to this call, so each load starts reporting from 1. With six
            // queries the reported values run 1 through 6.
            byte iBWSendMode = 0;

            string sCommandID = string.Empty;
            string sResponse = string.Empty;
            bool blnResult;



            // sCommandID and sResponse are reused by every query below; sResponse is passed by ref
            // and overwritten on each call.
            sCommandID = "G2500";
            // blnResult alone decides whether sResponse is parsed. On failure the field is set to
            // 0 without looking at sResponse, which may still hold an earlier reply.
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            // The counter is stepped and reported before the result is checked, so progress
            // advances even when a query fails.
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // The value is a single character at index 6, after the first six characters
                    // of the response. Convert.ToByte throws on a non-digit, and Substring throws
                    // if the response is shorter than seven characters. Both are caught below.
                    iLanguage = System.Convert.ToByte(sResponse.Substring(6, 1));
                    // Only 0 to 7 is kept; for example a digit 8 throws here and ends up as 0. A
                    // byte cannot be negative, so only the upper bound can trip.
                    if (iLanguage < 0 | iLanguage > 7)
                    {
                        // The bare exception only routes an out-of-range value into the same catch
                        // used for parse errors.
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    // Every parse, length or range failure leaves the language at 0 instead of
                    // stopping the load.
                    iLanguage = 0;
                }
            }
            else
            {
                iLanguage = 0;
            }

            sCommandID = "G0100";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Five characters from index 6 are parsed as an integer, so a reply whose
                    // value is "00042" gives 42. The send side writes it back padded to five
                    // digits.
                    iPassword = System.Convert.ToInt32(sResponse.Substring(6, 5));
                    // Values outside 0 to 99999 are rejected. A five-character slice holding a
                    // sign, such as "-1234", parses but fails this check and becomes 0.
                    if (iPassword < 0 | iPassword > 99999)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iPassword = 0;
                }
            }
            else
            {
                iPassword = 0;
            }



            sCommandID = "G0101";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Second password parameter, read with the same five-character slice and range
                    // as G0100.
                    iPassword_1 = System.Convert.ToInt32(sResponse.Substring(6, 5));
                    if (iPassword_1 < 0 | iPassword_1 > 99999)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iPassword_1 = 0;
                }
            }
            else
            {
                iPassword_1 = 0;
            }


            sCommandID = "G4B00";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Single-digit on/off value: only 0 or 1 survives. Any other digit falls to 0.
                    iCalMenuOffOn = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iCalMenuOffOn < 0 | iCalMenuOffOn > 1)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iCalMenuOffOn = 0;
                }
            }
            else
            {
                iCalMenuOffOn = 0;
            }


            sCommandID = "G2800";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Same single-digit 0 or 1 rule as the parameter above.
                    iLockoutStates = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iLockoutStates < 0 | iLockoutStates > 1)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iLockoutStates = 0;
                }
            }
            else
            {
                iLockoutStates = 0;
            }


            sCommandID = "G5300";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // One response carries six single-digit flags at indices 6 through 11, in the
                    // order CalKey, QuickSetup, ConfigMenu, SystemMenu, PIDMenu, ServiceMenu. No
                    // range check is applied, so any digit 0 to 9 is kept.
                    bCalKey = System.Convert.ToByte(sResponse.Substring(6, 1));
                    bQuickSetup = System.Convert.ToByte(sResponse.Substring(7, 1));
                    bConfigMenu = System.Convert.ToByte(sResponse.Substring(8, 1));
                    bSystemMenu = System.Convert.ToByte(sResponse.Substring(9, 1));
                    bPIDMenu = System.Convert.ToByte(sResponse.Substring(10, 1));
                    bServiceMenu = System.Convert.ToByte(sResponse.Substring(11, 1));

                }
                catch (Exception ex)
                {
                    // One bad character or a short reply resets all six flags, including any
                    // already parsed before the failure.
                    bCalKey = 0;
                    bQuickSetup = 0;
                    bConfigMenu = 0;
                    bSystemMenu = 0;
                    bPIDMenu = 0;
                    bServiceMenu = 0;
                }
            }
            else
            {
                bCalKey = 0;
                bQuickSetup = 0;
                bConfigMenu = 0;
                bSystemMenu = 0;
                bPIDMenu = 0;
                bServiceMenu = 0;
            }


        }


        /// <summary>
        /// Builds one string per system parameter in the same order the load reads them. Each
        /// string sets a value and then gets the same ID.
        /// </summary>
        private void BWSendSystemSetupData()
        {

            List<string> SendStrings = new List<string>();
            // The byte is written with no padding, so a language of 3 produces "S2500=3;G2500".
            SendStrings.Add("S2500=" + iLanguage.ToString() + ";G2500");
            // "D5" zero-pads to the same five-character width the load slices, for example 42
            // becomes "S0100=00042;G0100".
            SendStrings.Add("S0100=" + iPassword.ToString("D5") + ";G0100");
            SendStrings.Add("S0101=" + iPassword_1.ToString("D5") + ";G0101");
            SendStrings.Add("S4B00=" + iCalMenuOffOn.ToString() + ";G4B00");
            SendStrings.Add("S2800=" + iLockoutStates.ToString() + ";G2800");
            // The six flags are joined with no separator in the order the load reads them. For
            // example 1,0,1,1,0,0 gives "S5300=101100;G5300".
            SendStrings.Add("S5300=" + bCalKey.ToString() + bQuickSetup.ToString() + bConfigMenu.ToString() + bSystemMenu.ToString() + bPIDMenu.ToString() + bServiceMenu.ToString() + ";G5300");
            // The whole list goes out in one call, after all fields have been formatted.
            SendParameterNew(SendStrings);

        }

        /// <summary>
        /// Loads relay delay, hysteresis, normal state and hold settings for channels 0 to 3, then
        /// channels 4 and 5 when the device is two-channel. Each setting is stored by channel index
        /// in its array.
        /// </summary>
        private void BWLoadRelaySetup()
        {
            // Separate counter from the system load; it is also passed by ref to GetCommandRun for
            // the hysteresis queries.
            byte iBWSendMode = 0;

            string sCommandID = string.Empty;
            string sResponse = string.Empty;
            bool blnResult;


            sCommandID = "G1700";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Delay is three characters from index 6 parsed as Int16. For example "045"
                    // gives 45, and it is kept only within 0 to 999.
                    iRDelay[0] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                    if (iRDelay[0] < 0 | iRDelay[0] > 999)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRDelay[0] = 0;
                }
            }
            else
            {
                iRDelay[0] = 0;
            }


            // Channel 1 delay; the same three-character parse and 0 to 999 range as channel 0.
            sCommandID = "G1701";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRDelay[1] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                    if (iRDelay[1] < 0 | iRDelay[1] > 999)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRDelay[1] = 0;
                }
            }
            else
            {
                iRDelay[1] = 0;
            }


           

            sCommandID = "G1702";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRDelay[2] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                    if (iRDelay[2] < 0 | iRDelay[2] > 999)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRDelay[2] = 0;
                }
            }
            else
            {
                iRDelay[2] = 0;
            }

           

            sCommandID = "G1703";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRDelay[3] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                    if (iRDelay[3] < 0 | iRDelay[3] > 999)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRDelay[3] = 0;
                }

            }
            else
            {
                iRDelay[3] = 0;
            }



            // Hysteresis queries go through GetCommandRun, which also receives the progress
            // counter by ref. No counter step or ReportProgress call appears here.
            sCommandID = "G1800";
            blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // The same condition is tested in BWSendRelaySetupData, so the value format
                    // read here matches the one written back.
                    if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                    {
                        // On this path the whole response string is handed to the converter, not a
                        // slice from index 6.
                        iRHyster[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
                    }
                    else
                    {
                        iRHyster[0] = System.Convert.ToDouble(sResponse.Substring(6));
                    }
                }
                catch (Exception ex)
                {
                    // A conversion failure on either path sets the channel's hysteresis to 0.
                    iRHyster[0] = 0;
                }
            }
            else
            {
                iRHyster[0] = 0;
            }

            sCommandID = "G1801";
            blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
            if (blnResult == true)
            {
                try
                {

                    if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                    {
                        iRHyster[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                    }
                    else
                    {
                        iRHyster[1] = System.Convert.ToDouble(sResponse.Substring(6));
                    }
                }
                catch (Exception ex)
                {
                    iRHyster[1] = 0;
                }
            }
            else
            {
                iRHyster[1] = 0;
            }


            sCommandID = "G1802";
            blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
            if (blnResult == true)
            {
                try
                {

                    if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                    {
                        iRHyster[2] = Utils.ConvertCommunicationStringToDouble(sResponse);
                    }
                    else
                    {
                        iRHyster[2] = System.Convert.ToDouble(sResponse.Substring(6));
                    }


                }
                catch (Exception ex)
                {
                    iRHyster[2] = 0;
                }

            }
            else
            {
                iRHyster[2] = 0;
            }


            sCommandID = "G1803";
            blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                    {
                        iRHyster[3] = Utils.ConvertCommunicationStringToDouble(sResponse);
                    }
                    else
                    {
                        iRHyster[3] = System.Convert.ToDouble(sResponse.Substring(6));
                    }
                }
                catch (Exception ex)
                {
                    iRHyster[3] = 0;
                }
            }
            else
            {
                iRHyster[3] = 0;
            }


            sCommandID = "G1900";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Normal state is a single digit limited to 0 or 1. Other digits and bad
                    // replies become 0.
                    iRNormal[0] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRNormal[0] < 0 | iRNormal[0] > 1)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRNormal[0] = 0;
                }
            }
            else
            {
                iRNormal[0] = 0;
            }


            sCommandID = "G1901";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRNormal[1] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRNormal[1] < 0 | iRNormal[1] > 1)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    iRNormal[1] = 0;
                }
            }
            else
            {
                iRNormal[1] = 0;
            }


            sCommandID = "G1902";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRNormal[2] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRNormal[2] < 0 | iRNormal[2] > 1)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iRNormal[2] = 0;
                }
            }
            else
            {
                iRNormal[2] = 0;
            }

           

            sCommandID = "G1903";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRNormal[3] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRNormal[3] < 0 | iRNormal[3] > 1)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iRNormal[3] = 0;
                }
            }
            else
            {
                iRNormal[3] = 0;
            }



            sCommandID = "G7200";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    // Relay hold allows three states, 0 to 2, unlike the 0 or 1 fields above. A
                    // digit 3 or higher becomes 0.
                    iRelayHold[0] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRelayHold[0] < 0 | iRelayHold[0] > 2)
                    {
                        throw new Exception();
                    }
                    
                }
                catch (Exception ex)
                {
                    iRelayHold[0] = 0;
                }

            }
            else
            {
                iRelayHold[0] = 0;
            }


            sCommandID = "G7201";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRelayHold[1] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRelayHold[1] < 0 | iRelayHold[1] > 2)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iRelayHold[1] = 0;
                }

            }
            else
            {
                iRelayHold[1] = 0;
            }


            sCommandID = "G7202";
            blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRelayHold[2] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRelayHold[2] < 0 | iRelayHold[2] > 2)
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {
                    iRelayHold[2] = 0;
                }

                
            }
            else
            {
                iRelayHold[2] = 0;
            }

            sCommandID = "G7203";
            // Last of the four base-channel hold queries. After it, channels 0 to 3 are fully
            // loaded.
            blnResult =m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
            iBWSendMode = (byte)(iBWSendMode + 1);
            BWSendMode.ReportProgress(iBWSendMode);
            if (blnResult == true)
            {
                try
                {
                    iRelayHold[3] = System.Convert.ToByte(sResponse.Substring(6, 1));
                    if (iRelayHold[3] < 0 | iRelayHold[3] > 2)
                    {
                        throw new Exception();
                    }
                   
                }
                catch (Exception ex)
                {
                    iRelayHold[3] = 0;
                }

            }
            else
            {
                iRelayHold[3] = 0;
            }




            // Channels 4 and 5 are read only for two-channel devices, so the arrays need at least
            // six elements in that case. Otherwise indexes 4 and 5 are left untouched by this
            // load.
            if (m_deviceManager.IsM200_2CH)
            {

                sCommandID = "G1704";
                blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        // Channel 4 delay, parsed with the same three-digit slice and 0 to 999
                        // range as the base channels.
                        iRDelay[4] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                        if (iRDelay[4] < 0 | iRDelay[4] > 999)
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception ex)
                    {
                        iRDelay[4] = 0;
                    }
                }
                else
                {
                    iRDelay[4] = 0;
                }






                sCommandID = "G1705";
                blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        iRDelay[5] = System.Convert.ToInt16(sResponse.Substring(6, 3));
                        if (iRDelay[5] < 0 | iRDelay[5] > 999)
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception ex)
                    {
                        iRDelay[5] = 0;
                    }
                }
                else
                {
                    iRDelay[5] = 0;
                }
                // Channel 4 hysteresis, again through GetCommandRun and the same new-M200 test as
                // the base channels.
                sCommandID = "G1804";
                blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                        {
                            iRHyster[4] = Utils.ConvertCommunicationStringToDouble(sResponse);
                        }
                        else
                        {
                            iRHyster[4] = System.Convert.ToDouble(sResponse.Substring(6));
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        iRHyster[4] = 0;
                    }

                }
                else
                {
                    iRHyster[4] = 0;
                }

                sCommandID = "G1805";
                blnResult = GetCommandRun(sCommandID, ref sResponse, ref iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                        {
                            iRHyster[5] = Utils.ConvertCommunicationStringToDouble(sResponse);
                        }
                        else
                        {
                            iRHyster[5] = System.Convert.ToDouble(sResponse.Substring(6));
                        }
                    }
                    catch (Exception ex)
                    {
                        iRHyster[5] = 0;
                    }

                }
                else
                {
                    iRHyster[5] = 0;
                }



                sCommandID = "G1904";
                blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        // Channel 4 normal state, limited to 0 or 1 like channels 0 to 3.
                        iRNormal[4] = System.Convert.ToByte(sResponse.Substring(6, 1));
                        if (iRNormal[4] < 0 | iRNormal[4] > 1)
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception ex)
                    {
                        iRNormal[4] = 0;
                    }
                }
                else
                {
                    iRNormal[4] = 0;
                }


                sCommandID = "G1905";
                blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        iRNormal[5] = System.Convert.ToByte(sResponse.Substring(6, 1));
                        if (iRNormal[5] < 0 | iRNormal[5] > 1)
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception ex)
                    {
                        iRNormal[5] = 0;
                    }
                }
                else
                {
                    iRNormal[5] = 0;
                }



                sCommandID = "G7204";
                blnResult = m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        // Channel 4 hold, limited to 0 to 2 like the base channels.
                        iRelayHold[4] = System.Convert.ToByte(sResponse.Substring(6, 1));
                        if (iRelayHold[4] < 0 | iRelayHold[4] > 2)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception ex)
                    {
                        iRelayHold[4] = 0;
                    }

                }
                else
                {
                    iRelayHold[4] = 0;
                }




                sCommandID = "G7205";
                blnResult =m_deviceManager.GetParameterNew(sCommandID, ref sResponse);
                iBWSendMode = (byte)(iBWSendMode + 1);
                BWSendMode.ReportProgress(iBWSendMode);
                if (blnResult == true)
                {
                    try
                    {
                        iRelayHold[5] = System.Convert.ToByte(sResponse.Substring(6, 1));
                        if (iRelayHold[5] < 0 | iRelayHold[5] > 2)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception ex)
                    {
                        iRelayHold[5] = 0;
                    }

                }
                else
                {
                    iRelayHold[5] = 0;
                }

            }
        }

        /// <summary>
        /// Builds set/get strings for every relay field the load reads, grouped by setting type,
        /// not by channel: delays, hysteresis, normal states, holds, then the two-channel extras.
        /// The same IsM200_2CH and new-M200 tests as the load decide which strings and formats are
        /// used.
        /// </summary>
        private void BWSendRelaySetupData()
        {
            List<string> SendStrings = new List<string>();
            // "D3" pads to the three-character width the load slices, so a delay of 45 is sent as
            // "045".
            SendStrings.Add("S1700=" + iRDelay[0].ToString("D3") + ";G1700");
            SendStrings.Add("S1701=" + iRDelay[1].ToString("D3") + ";G1701");
            SendStrings.Add("S1702=" + iRDelay[2].ToString("D3") + ";G1702");
            SendStrings.Add("S1703=" + iRDelay[3].ToString("D3") + ";G1703");
            // This must stay in step with the parse choice in BWLoadRelaySetup. Otherwise a value
            // read in one format would be written back in the other.
            if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
            {
                // "f5" with a fixed en-US culture always writes a period and five decimals
                // whatever the machine culture; 1.5 becomes "1.50000".
                SendStrings.Add("S1800=" + iRHyster[0].ToString("f5", new CultureInfo("en-US", false)) + ";G1800");
                SendStrings.Add("S1801=" + iRHyster[1].ToString("f5", new CultureInfo("en-US", false)) + ";G1801");
                SendStrings.Add("S1802=" + iRHyster[2].ToString("f5", new CultureInfo("en-US", false)) + ";G1802");
                SendStrings.Add("S1803=" + iRHyster[3].ToString("f5", new CultureInfo("en-US", false)) + ";G1803");
            }
            else
            {
                // The cast to int drops any fraction before "D2" padding. For example 3.7 is sent
                // as "03", and a value of 100 or more gives three digits.
                SendStrings.Add("S1800=" + ((int)iRHyster[0]).ToString("D2") + ";G1800");
                SendStrings.Add("S1801=" + ((int)iRHyster[1]).ToString("D2") + ";G1801");
                SendStrings.Add("S1802=" + ((int)iRHyster[2]).ToString("D2") + ";G1802");
                SendStrings.Add("S1803=" + ((int)iRHyster[3]).ToString("D2") + ";G1803");
            }

            // Normal states are written as bare digits, matching the single-character parse on
            // load.
            SendStrings.Add("S1900=" + iRNormal[0].ToString() + ";G1900");
            SendStrings.Add("S1901=" + iRNormal[1].ToString() + ";G1901");
            SendStrings.Add("S1902=" + iRNormal[2].ToString() + ";G1902");
            SendStrings.Add("S1903=" + iRNormal[3].ToString() + ";G1903");

            // Hold values go out as the single digit 0, 1 or 2 that the load accepts.
            SendStrings.Add("S7200=" + iRelayHold[0].ToString() + ";G7200");
            SendStrings.Add("S7201=" + iRelayHold[1].ToString() + ";G7201");
            SendStrings.Add("S7202=" + iRelayHold[2].ToString() + ";G7202");
            SendStrings.Add("S7203=" + iRelayHold[3].ToString() + ";G7203");


            // The channel 4 and 5 strings are appended after all base-channel strings, and only
            // for two-channel devices, mirroring the load.
            if (m_deviceManager.IsM200_2CH)
            {
                SendStrings.Add("S1704=" + iRDelay[4].ToString("D3") + ";G1704");
                SendStrings.Add("S1705=" + iRDelay[5].ToString("D3") + ";G1705");
                // Same version test as for channels 0 to 3, so all channels of one device share
                // one hysteresis format.
                if (m_deviceManager.IsM200 && Utils.isNewM200(txtversion.Text))
                {
                    SendStrings.Add("S1804=" + iRHyster[4].ToString("f5", new CultureInfo("en-US", false)) + ";G1804");
                    SendStrings.Add("S1805=" + iRHyster[5].ToString("f5", new CultureInfo("en-US", false)) + ";G1805");
                }
                else
                {
                    SendStrings.Add("S1804=" + ((int)iRHyster[4]).ToString("D2") + ";G1804");
                    SendStrings.Add("S1805=" + ((int)iRHyster[5]).ToString("D2") + ";G1805");
                }

                SendStrings.Add("S1904=" + iRNormal[4].ToString() + ";G1904");
                SendStrings.Add("S1905=" + iRNormal[5].ToString() + ";G1905");
                SendStrings.Add("S7204=" + iRelayHold[4].ToString() + ";G7204");
                SendStrings.Add("S7205=" + iRelayHold[5].ToString() + ";G7205");
            }

            // The list holds 16 strings for a single-channel device and 24 when IsM200_2CH is
            // true.
            SendParameterNew(SendStrings);

        }


    }
}
