/*
 * Reads the analog-output and PID settings back from the connected device and stores them in the
 * form's fields, so that the rest of the form can show them. Each setting is fetched by sending a
 * short command string through m_deviceManager.GetParameterNew. That call fills one reply string
 * that every query in a method reuses. Single-digit settings are taken from the reply's seventh
 * character, checked against an upper bound, and replaced by 0 when they fail. Numeric settings go
 * through Utils.ConvertCommunicationStringToDouble, and some are also scaled by a unit divisor. A
 * counter is passed to BWSendMode.ReportProgress after each query so the caller can follow the
 * load.
 */
using System;
using System.Windows.Forms;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Fills the analog-output arrays from the device: signal source, error behaviour, type,
        /// range, max, min, optional mid value, decade, hold type and hold fixed value. Channels 1
        /// and 2 are read first, then channels 3 and 4 on the variants that have them. The step
        /// order is significant: type must be read before the mid queries that depend on it, and
        /// max must be read before min and mid, because max sets the unit divisor that the later
        /// reads use. A failed query writes 0 for the setting, except where a comment below says
        /// otherwise.
        /// </summary>
        private void BWLoadAnalogSetup()
        {
            // This counts queries sent; it is not a percentage, and it is passed to ReportProgress
            // as it stands. A two-channel pass sends 18 to 20 queries and a four-channel pass
            // sends 36 to 40, depending on how many mid reads the output types cause.
            byte iPercent = 0;
            byte aoutNumber;
            string command;
            string strReceive = string.Empty;

            // aoutNumber becomes the largest signal-source digit accepted for any channel: 8 on
            // the 4CH flow variant and 4 otherwise. A reply digit above it is treated as invalid
            // and stored as 0.
            if (m_deviceManager.IsM200Flow_4CH)
            {
                aoutNumber = 8;
            }
            else
            {
                aoutNumber = 4;
            }

            // get AOUT1 signal
            command = "G1A00";
            // GetParameterNew returns whether the parameter could be read and writes the reply
            // into strReceive by reference. That one string is reused by every query in this
            // method, so each block must parse it before the next query is sent.
            bool bExistsAout1 = m_deviceManager.GetParameterNew(command, ref strReceive);
            // The counter moves on and progress is reported whether the query succeeded or not, so
            // the total number of steps does not depend on how the device answers.
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1)
            {
                try
                {
                    // The setting is the single character at index 6 of the reply, and
                    // Convert.ToByte parses it as a decimal number, so "3" becomes 3. A non-digit
                    // such as "A" raises FormatException, and a reply shorter than seven
                    // characters raises ArgumentOutOfRangeException. Both are caught below and the
                    // value becomes 0.
                    iAoutSignal[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    // On a device that is not the 4CH flow variant, a digit of 5 fails this check
                    // because aoutNumber is 4. On the 4CH flow variant the same 5 is kept, since
                    // its bound is 8.
                    if ((iAoutSignal[0] < 0) || (iAoutSignal[0] > aoutNumber))
                    {
                        // Throwing here sends an out-of-range digit down the same catch path as a
                        // parse failure, so both cases end with the same fallback value.
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    // Any parse or range failure leaves the channel at 0, the lowest valid
                    // selection, instead of at a half-read value.
                    iAoutSignal[0] = 0;
                }
            }
            else
            {
                // A failed query also writes 0, so a value left over from an earlier load does not
                // survive a read that did not work.
                iAoutSignal[0] = 0;
            }

            // get AOUT2 signal
            command = "G1A01";
            bool bExistsAout2 = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2)
            {
                try
                {
                    // This is the same parse and bound as channel 1, applied to index 1 of the
                    // array; the last two characters of the command select the channel.
                    iAoutSignal[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iAoutSignal[1] < 0) || (iAoutSignal[1] > aoutNumber))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iAoutSignal[1] = 0;
                }
            }
            else
            {
                iAoutSignal[1] = 0;
            }

            // get AOUT1 Error  
            command = "G1D00";
            bool bExistsAout1Error = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Error)
            {
                try
                {
                    // Error settings accept only 0, 1 or 2; a reply digit of 3 to 9 is stored as
                    // 0.
                    bAoutErr[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutErr[0] < 0) || (bAoutErr[0] > 2))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutErr[0] = 0;
                }
            }
            else
            {
                bAoutErr[0] = 0;
            }

            // get AOUT2 Error
            command = "G1D01";
            bool bExistsAout2Error = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Error)
            {
                try
                {
                    // Channel 2's error digit follows the same 0 to 2 rule as channel 1.
                    bAoutErr[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutErr[1] < 0) || (bAoutErr[1] > 2))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutErr[1] = 0;
                }
            }
            else
            {
                bAoutErr[1] = 0;
            }

            // get AOUT1 Type
            command = "G1B00";
            bool bExistsAout1Type = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Type)
            {
                try
                {
                    // Type accepts 0 to 3. The stored type decides below whether a mid value is
                    // fetched with the G1F command (type 1), with the G21 command (type 2), or not
                    // at all (types 0 and 3).
                    bAoutType[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutType[0] < 0) || (bAoutType[0] > 3))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutType[0] = 0;
                }
            }
            else
            {
                bAoutType[0] = 0;
            }

            // Get AOUT2 Type
            command = "G1B01";
            bool bExistsAout2Type = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Type)
            {
                try
                {
                    // Channel 2's type is bounded the same way and drives channel 2's mid query
                    // below.
                    bAoutType[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutType[1] < 0) || (bAoutType[1] > 3))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutType[1] = 0;
                }
            }
            else
            {
                bAoutType[1] = 0;
            }

            // Get AOUT1 Range
            command = "G1C00";
            bool bExistsAout1Range = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Range)
            {
                try
                {
                    // Range is a two-state setting, so only 0 and 1 pass the check.
                    bAoutRange[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutRange[0] < 0) || (bAoutRange[0] > 1))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutRange[0] = 0;
                }
            }
            else
            {
                bAoutRange[0] = 0;
            }

            // get AOUT2 Range
            command = "G1C01";
            bool bExistsAout2Range = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Range)
            {
                try
                {
                    bAoutRange[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutRange[1] < 0) || (bAoutRange[1] > 1))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutRange[1] = 0;
                }
            }
            else
            {
                bAoutRange[1] = 0;
            }

            // Get AOUT1 Max
            command = "G2000";
            bool bExistsAout1Max = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Max)
            {
                // The maximum is taken from the whole reply by the helper. Unlike the digit
                // settings it is not wrapped in a try, so anything the helper throws reaches the
                // caller.
                dAoutMax[0] = Utils.ConvertCommunicationStringToDouble(strReceive);
                // The unit found in this reply is kept in iAoutUnit[0], and the min and mid reads
                // for this channel reuse it. That is why max has to be queried before them.
                iAoutUnit[0] = BWCheckUnitForSPValue(strReceive);
                // The raw value is divided by the divisor stored for the unit index. For example,
                // a raw 2500 with a divisor of 1000 is stored as 2.5.
                dAoutMax[0] = dAoutMax[0] / unitValue[iAoutUnit[0]];
            }
            else
            {
                // Only the maximum is zeroed on failure. iAoutUnit[0] keeps whatever it held
                // before, and the min and mid reads that follow divide by that older unit's
                // divisor.
                dAoutMax[0] = 0;
            }

            // Get AOUT2 Max
            command = "G2001";
            bool bExistsAout2Max = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Max)
            {
                dAoutMax[1] = Utils.ConvertCommunicationStringToDouble(strReceive);
                iAoutUnit[1] = BWCheckUnitForSPValue(strReceive);
                dAoutMax[1] = dAoutMax[1] / unitValue[iAoutUnit[1]];
            }
            else
            {
                dAoutMax[1] = 0;
            }

            // Get AOUT1 Min
            command = "G1E00";
            bool bExistsAout1Min = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Min)
            {
                dAoutMin[0] = Utils.ConvertCommunicationStringToDouble(strReceive);
                // The minimum has no unit of its own in this code; it is scaled by the unit that
                // the max reply set for the same channel.
                dAoutMin[0] = dAoutMin[0] / unitValue[iAoutUnit[0]];
            }
            else
            {
                dAoutMin[0] = 0;
            }

            // Get AOUT2 Min
            command = "G1E01";
            bool bExistsAout2Min = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Min)
            {
                dAoutMin[1] = Utils.ConvertCommunicationStringToDouble(strReceive);
                // Channel 2's minimum is scaled by iAoutUnit[1], which was set from channel 2's
                // max reply.
                dAoutMin[1] = dAoutMin[1] / unitValue[iAoutUnit[1]];
            }
            else
            {
                dAoutMin[1] = 0;
            }

            // Get AOUT1 Mid (Triangular wave)
            if (bAoutType[0] == 1)
            {
                // This query runs only when channel 1's type is 1. For any other type, dAoutMid[0]
                // is not touched by this block and keeps its earlier value, unless the type-2
                // block below writes it.
                command = "G1F00";
                bool bExistsAout1Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout1Mid)
                {
                    dAoutMid[0] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    // The mid value is scaled by the same unit divisor as channel 1's max.
                    dAoutMid[0] = dAoutMid[0] / unitValue[iAoutUnit[0]];
                }
                else
                {
                    dAoutMid[0] = 0;
                }
            }

            // Get AOUT2 Mid (Triangular wave)
            if (bAoutType[1] == 1)
            {
                // Channel 2's mid value uses the G1F command only when its type is 1; otherwise
                // this block is skipped and no progress step is counted for it.
                command = "G1F01";
                bool bExistsAout2Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout2Mid)
                {
                    dAoutMid[1] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    dAoutMid[1] = dAoutMid[1] / unitValue[iAoutUnit[1]];
                }
                else
                {
                    dAoutMid[1] = 0;
                }
            }

            // Get AOUT1 Mid (Half-sine wave)
            if (bAoutType[0] == 2)
            {
                // A type-2 channel reads its mid value with the G21 command instead. A channel
                // holds only one type, so at most one of the two mid queries runs for it, and
                // types 0 and 3 run neither.
                command = "G2100";
                bool bExistsAout1Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout1Mid)
                {
                    dAoutMid[0] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    dAoutMid[0] = dAoutMid[0] / unitValue[iAoutUnit[0]];
                }
                else
                {
                    dAoutMid[0] = 0;
                }
            }

            // Get AOUT2 Mid (Half-sine wave)
            if (bAoutType[1] == 2)
            {
                // Channel 2's G21 mid query likewise runs only for type 2, so the step count of
                // this method changes with the types that were read.
                command = "G2101";
                bool bExistsAout2Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout2Mid)
                {
                    dAoutMid[1] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    dAoutMid[1] = dAoutMid[1] / unitValue[iAoutUnit[1]];
                }
                else
                {
                    dAoutMid[1] = 0;
                }
            }

            // Get AOUT1 Decade
            command = "G2200";
            bool bExistsAout1Decade = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Decade)
            {
                try
                {
                    // Decade accepts 0 to 3; other digits and parse failures give 0.
                    bAoutDecade[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutDecade[0] < 0) || (bAoutDecade[0] > 3))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutDecade[0] = 0;
                }
            }
            else
            {
                bAoutDecade[0] = 0;
            }

            // Get AOUT2 Decade
            command = "G2201";
            bool bExistsAout2Decade = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Decade)
            {
                try
                {
                    // Channel 2's decade uses the same 0 to 3 bound.
                    bAoutDecade[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutDecade[1] < 0) || (bAoutDecade[1] > 3))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutDecade[1] = 0;
                }
            }
            else
            {
                bAoutDecade[1] = 0;
            }

            // Get AOUT1 Hold Type
            command = "G2300";
            bool bExistsAout1Hold = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1Hold)
            {
                try
                {
                    // Hold type accepts 0, 1 or 2.
                    bAoutHoldType[0] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutHoldType[0] < 0) || (bAoutHoldType[0] > 2))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutHoldType[0] = 0;
                }
            }
            else
            {
                bAoutHoldType[0] = 0;
            }

            // Get AOUT2 Hold Type
            command = "G2301";
            bool bExistsAout2Hold = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2Hold)
            {
                try
                {
                    // Channel 2's hold type is bounded to 0 to 2 as well.
                    bAoutHoldType[1] = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((bAoutHoldType[1] < 0) || (bAoutHoldType[1] > 2))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    bAoutHoldType[1] = 0;
                }
            }
            else
            {
                bAoutHoldType[1] = 0;
            }

            // Get AOUT1 Hold On Fixed Value
            command = "G2400";
            bool bExistsAout1HoldValue = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout1HoldValue)
            {
                // The hold fixed value is stored as the helper returns it. It is not divided by a
                // unit divisor, unlike max, min and mid.
                dAoutHoldOnFixedValue[0] = Utils.ConvertCommunicationStringToDouble(strReceive);
            }
            else
            {
                dAoutHoldOnFixedValue[0] = 0;
            }

            // Get AOUT2 Hold On Fixed Value
            command = "G2401";
            bool bExistsAout2HoldValue = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsAout2HoldValue)
            {
                // Channel 2's hold fixed value is likewise stored unscaled and without a try
                // block.
                dAoutHoldOnFixedValue[1] = Utils.ConvertCommunicationStringToDouble(strReceive);
            }
            else
            {
                dAoutHoldOnFixedValue[1] = 0;
            }


            // Channels 3 and 4 are queried only on the 2CH and 4CH flow variants. On other
            // devices, array indices 2 and 3 are not written at all here and keep whatever they
            // held before. The blocks inside repeat the channel 1 and 2 steps in the same order,
            // using command suffixes 02 and 03.
            if (m_deviceManager.IsM200_2CH || m_deviceManager.IsM200Flow_4CH)
            {

                // Get AOUT3 Signal
                command = "G1A02";
                bool bExistsAout3Signal = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Signal)
                {
                    try
                    {
                        // Channel 3's signal digit is checked against the same aoutNumber bound
                        // that was set at the start for the device variant.
                        iAoutSignal[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((iAoutSignal[2] < 0) || (iAoutSignal[2] > aoutNumber))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        iAoutSignal[2] = 0;
                    }
                }
                else
                {
                    iAoutSignal[2] = 0;
                }


                // get AOUT4 signal
                command = "G1A03";
                bool bExistsAout4Signal = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Signal)
                {
                    try
                    {
                        // Channel 4's signal digit follows the same rule and falls back to 0.
                        iAoutSignal[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((iAoutSignal[3] < 0) || (iAoutSignal[3] > aoutNumber))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        iAoutSignal[3] = 0;
                    }
                }
                else
                {
                    iAoutSignal[3] = 0;
                }


                // get AOUT3 Error  
                command = "G1D02";
                bool bExistsAout3Error = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Error)
                {
                    try
                    {
                        // Channels 3 and 4 use the same 0 to 2 error bound as the first two
                        // channels.
                        bAoutErr[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutErr[2] < 0) || (bAoutErr[2] > 2))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutErr[2] = 0;
                    }
                }
                else
                {
                    bAoutErr[2] = 0;
                }


                // get AOUT4 Error
                command = "G1D03";
                bool bExistsAout4Error = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Error)
                {
                    try
                    {
                        bAoutErr[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutErr[3] < 0) || (bAoutErr[3] > 2))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutErr[3] = 0;
                    }
                }
                else
                {
                    bAoutErr[3] = 0;
                }


                // get AOUT3 Type
                command = "G1B02";
                bool bExistsAout3Type = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Type)
                {
                    try
                    {
                        // Channel 3's type is read here because the mid queries for channel 3
                        // further down branch on it.
                        bAoutType[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutType[2] < 0) || (bAoutType[2] > 3))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutType[2] = 0;
                    }
                }
                else
                {
                    bAoutType[2] = 0;
                }

                // Get AOUT4 Type
                command = "G1B03";
                bool bExistsAout4Type = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Type)
                {
                    try
                    {
                        bAoutType[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutType[3] < 0) || (bAoutType[3] > 3))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutType[3] = 0;
                    }
                }
                else
                {
                    bAoutType[3] = 0;
                }

                // Get AOUT3 Range
                command = "G1C02";
                bool bExistsAout3Range = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Range)
                {
                    try
                    {
                        // The range digit for channel 3 is limited to 0 or 1.
                        bAoutRange[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutRange[2] < 0) || (bAoutRange[2] > 1))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutRange[2] = 0;
                    }
                }
                else
                {
                    bAoutRange[2] = 0;
                }


                // get AOUT4 Range
                command = "G1C03";
                bool bExistsAout4Range = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Range)
                {
                    try
                    {
                        bAoutRange[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutRange[3] < 0) || (bAoutRange[3] > 1))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutRange[3] = 0;
                    }
                }
                else
                {
                    bAoutRange[3] = 0;
                }

                // Get AOUT3 Max
                command = "G2002";
                bool bExistsAout3Max = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Max)
                {
                    dAoutMax[2] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    // Channel 3's unit is taken from its own max reply, and its min and mid reads
                    // below depend on it.
                    iAoutUnit[2] = BWCheckUnitForSPValue(strReceive);
                    dAoutMax[2] = dAoutMax[2] / unitValue[iAoutUnit[2]];
                }
                else
                {
                    dAoutMax[2] = 0;
                }

                // Get AOUT4 Max
                command = "G2003";
                bool bExistsAout4Max = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Max)
                {
                    dAoutMax[3] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    // Channel 4's unit comes from its max reply. If this query fails, iAoutUnit[3]
                    // keeps its earlier value, and channel 4's min and mid use that.
                    iAoutUnit[3] = BWCheckUnitForSPValue(strReceive);
                    dAoutMax[3] = dAoutMax[3] / unitValue[iAoutUnit[3]];
                }
                else
                {
                    dAoutMax[3] = 0;
                }


                // Get AOUT3 Min
                command = "G1E02";
                bool bExistsAout3Min = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Min)
                {
                    // Channel 3's minimum is divided by the divisor of the unit found in channel
                    // 3's max reply.
                    dAoutMin[2] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    dAoutMin[2] = dAoutMin[2] / unitValue[iAoutUnit[2]];
                }
                else
                {
                    dAoutMin[2] = 0;
                }

                // Get AOUT4 Min
                command = "G1E03";
                bool bExistsAout4Min = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Min)
                {
                    dAoutMin[3] = Utils.ConvertCommunicationStringToDouble(strReceive);
                    dAoutMin[3] = dAoutMin[3] / unitValue[iAoutUnit[3]];
                }
                else
                {
                    dAoutMin[3] = 0;
                }

                // Get AOUT3 Mid (Triangular wave)
                if (bAoutType[2] == 1)
                {
                    // As with the first two channels, the G1F query is sent for channel 3 only
                    // when its type is 1.
                    command = "G1F02";
                    bool bExistsAout3Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                    iPercent++;
                    BWSendMode.ReportProgress(iPercent);
                    if (bExistsAout3Mid)
                    {
                        dAoutMid[2] = Utils.ConvertCommunicationStringToDouble(strReceive);
                        dAoutMid[2] = dAoutMid[2] / unitValue[iAoutUnit[2]];
                    }
                    else
                    {
                        dAoutMid[2] = 0;
                    }
                }

                // Get AOUT4 Mid (Triangular wave)
                if (bAoutType[3] == 1)
                {
                    command = "G1F03";
                    bool bExistsAout4Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                    iPercent++;
                    BWSendMode.ReportProgress(iPercent);
                    if (bExistsAout4Mid)
                    {
                        dAoutMid[3] = Utils.ConvertCommunicationStringToDouble(strReceive);
                        dAoutMid[3] = dAoutMid[3] / unitValue[iAoutUnit[3]];
                    }
                    else
                    {
                        dAoutMid[3] = 0;
                    }
                }

                // Get AOUT3 Mid (Half-sine wave)
                if (bAoutType[2] == 2)
                {
                    // The G21 query for channel 3 runs only for type 2, so channel 3 issues zero
                    // or one mid query.
                    command = "G2102";
                    bool bExistsAout3Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                    iPercent++;
                    BWSendMode.ReportProgress(iPercent);
                    if (bExistsAout3Mid)
                    {
                        dAoutMid[2] = Utils.ConvertCommunicationStringToDouble(strReceive);
                        dAoutMid[2] = dAoutMid[2] / unitValue[iAoutUnit[2]];
                    }
                    else
                    {
                        dAoutMid[2] = 0;
                    }
                }

                // Get AOUT4 Mid (Half-sine wave)
                if (bAoutType[3] == 2)
                {
                    // Channel 4 follows the same rule. If neither type branch applies, dAoutMid[3]
                    // is left unchanged.
                    command = "G2103";
                    bool bExistsAout4Mid = m_deviceManager.GetParameterNew(command, ref strReceive);
                    iPercent++;
                    BWSendMode.ReportProgress(iPercent);
                    if (bExistsAout4Mid)
                    {
                        dAoutMid[3] = Utils.ConvertCommunicationStringToDouble(strReceive);
                        dAoutMid[3] = dAoutMid[3] / unitValue[iAoutUnit[3]];
                    }
                    else
                    {
                        dAoutMid[3] = 0;
                    }
                }

                // Get AOUT3 Decade
                command = "G2202";
                bool bExistsAout3Decade = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Decade)
                {
                    try
                    {
                        // Channel 3's decade uses the same 0 to 3 bound.
                        bAoutDecade[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutDecade[2] < 0) || (bAoutDecade[2] > 3))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutDecade[2] = 0;
                    }
                }
                else
                {
                    bAoutDecade[2] = 0;
                }

                // Get AOUT4 Decade
                command = "G2203";
                bool bExistsAout4Decade = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Decade)
                {
                    try
                    {
                        bAoutDecade[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutDecade[3] < 0) || (bAoutDecade[3] > 3))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutDecade[3] = 0;
                    }
                }
                else
                {
                    bAoutDecade[3] = 0;
                }

                // Get AOUT3 Hold Type
                command = "G2302";
                bool bExistsAout3Hold = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3Hold)
                {
                    try
                    {
                        // Channel 3's hold type uses the same 0 to 2 bound.
                        bAoutHoldType[2] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutHoldType[2] < 0) || (bAoutHoldType[2] > 2))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutHoldType[2] = 0;
                    }
                }
                else
                {
                    bAoutHoldType[2] = 0;
                }

                // Get AOUT4 Hold Type
                command = "G2303";
                bool bExistsAout4Hold = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4Hold)
                {
                    try
                    {
                        bAoutHoldType[3] = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((bAoutHoldType[3] < 0) || (bAoutHoldType[3] > 2))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        bAoutHoldType[3] = 0;
                    }
                }
                else
                {
                    bAoutHoldType[3] = 0;
                }

                // Get AOUT3 Hold On Fixed Value
                command = "G2402";
                bool bExistsAout3HoldValue = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout3HoldValue)
                {
                    // Channel 3's hold fixed value is stored unscaled.
                    dAoutHoldOnFixedValue[2] = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                else
                {
                    dAoutHoldOnFixedValue[2] = 0;
                }

                // Get AOUT4 Hold On Fixed Value
                command = "G2403";
                bool bExistsAout4HoldValue = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsAout4HoldValue)
                {
                    // Channel 4's hold fixed value is stored unscaled, and it is the last step of
                    // the four-channel pass.
                    dAoutHoldOnFixedValue[3] = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                else
                {
                    dAoutHoldOnFixedValue[3] = 0;
                }
            }
        }

        /// <summary>
        /// Loads the PID controller settings from the device. It reads the setpoint signal, auto or
        /// manual mode, display, input signal, gain, the two time constants, setpoint value, dead
        /// band, progression limits and corners, digital-output mode and relays, relay mode, relay
        /// hold, pulse length and frequency, and analog hold. Each setting is written to its own
        /// field, using the same query, report-progress, parse and fallback pattern as the analog
        /// loader. The relay-mode query depends on the mode digit from G6000, so G6000 must be read
        /// first.
        /// </summary>
        private void BWLoadPIDSetup()
        {
            // A separate counter for this method: 20 queries are sent, or 21 when the
            // digital-output mode is 0 and the relay-mode query runs.
            byte iPercent = 0;
            string command;
            string strReceive = string.Empty;


            // Get Setpoint Signal 
            command = "G1100";
            bool bExistsSPSignal = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsSPSignal)
            {
                // G 11 0 0 0 B V =
                // 0 1 2 3 4 5 6 7 8 9 10 11
                try
                {
                    // The setpoint signal digit accepts 0 to 4; anything else, or a parse failure,
                    // gives 0.
                    iSpSignal[0] = System.Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iSpSignal[0] < 0) || (iSpSignal[0] > 4))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iSpSignal[0] = 0;
                }
            }
            else
            {
                iSpSignal[0] = 0;
            }


            // Get Auto or Manual
            command = "G7400";
            bool bExistsPIDAutoOrManual = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDAutoOrManual)
            {
                try
                {
                    // Auto or manual is a two-state digit, so only 0 and 1 are kept.
                    iPIDAutoOrManual = System.Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iPIDAutoOrManual < 0) || (iPIDAutoOrManual > 1))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iPIDAutoOrManual = 0;
                }
            }
            else
            {
                iPIDAutoOrManual = 0;
            }

            // Display
            command = "G7500";
            bool bExistsDispaly = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsDispaly)
            {
                try
                {
                    // The display setting also accepts only 0 or 1.
                    iPIDDisplay = System.Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iPIDDisplay < 0) || (iPIDDisplay > 1))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iPIDDisplay = 0;
                }
            }
            else
            {
                iPIDDisplay = 0;
            }


            // Get Signal 
            command = "G5400";
            bool bExistsSignal = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsSignal)
            {
                try
                {
                    // The PID input signal has a wider bound than the analog signal digits: 0 to 8
                    // regardless of device variant.
                    iPIDSig = System.Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iPIDSig < 0) || (iPIDSig > 8))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iPIDSig = 0;
                }
            }
            else
            {
                iPIDSig = 0;
            }


            // Get Proportional Gain 
            command = "G5500"; // Get Proportional Gain 
            bool bExistsGain = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsGain)
            {
                // G550000010020
                // 0123456789101112
                try
                {
                    // Unlike the analog max and min reads, the numeric PID values are wrapped in a
                    // try, so any exception from the helper stores 0.
                    dPIDGain = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDGain = 0;
                }
            }
            else
            {
                dPIDGain = 0;
            }

            // Get Integration Time Tn
            command = "G5600"; // Get Integration Time value
            bool bExistsTr = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsTr)
            {
                try
                {
                    // The integration time is read as a whole-reply number with the same fallback
                    // to 0.
                    dPIDTr = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDTr = 0;
                }
            }
            else
            {
                dPIDTr = 0;
            }

            // Get Derivative Time Tv
            command = "G5700";
            bool bExistsTd = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsTd)
            {
                try
                {
                    // The derivative time is parsed the same way; failure in either the query or
                    // the helper gives 0.
                    dPIDTd = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDTd = 0;
                }
            }
            else
            {
                dPIDTd = 0;
            }

            // Get Setpoint Value xw 
            command = "G5800";
            bool bExistsPIDSPValue = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDSPValue)
            {
                //G 58 0 0 0 BV=
                //0 1 2 3 4 5 6 7 8 9 10 111112 13
                dPIDSPValue = Utils.ConvertCommunicationStringToDouble(strReceive);
                // The setpoint's unit index is taken from its reply and cast to byte before it is
                // used to index unitValue. This read has no try block, so a helper failure here
                // reaches the caller.
                iPIDUnit = (byte)BWCheckUnitForSPValue(strReceive);
                // The scaling matches the analog max: a raw 500 with a divisor of 100 is stored as
                // 5.
                dPIDSPValue = dPIDSPValue / this.unitValue[iPIDUnit];
            }
            else
            {
                // On a failed query only the setpoint value is zeroed; iPIDUnit keeps its earlier
                // value.
                dPIDSPValue = 0;
            }


            // Get Dead Range DeltaXs 
            command = "G5900";
            bool bExistsPIDDeadBand = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDDeadBand)
            {
                try
                {
                    // The dead band is stored as the helper returns it, with no unit scaling.
                    dPIDDeadBand = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDDeadBand = 0;
                }
            }
            else
            {
                dPIDDeadBand = 0;
            }

            // Get Progression Low (-%) 
            command = "G5A00";
            bool bExistsPorgLow = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgLow)
            {
                try
                {
                    // The low progression value is stored unscaled and falls back to 0.
                    dPIDPorgLow = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDPorgLow = 0;
                }
            }
            else
            {
                dPIDPorgLow = 0;
            }

            // Get Progression High (+%)
            command = "G5B00";
            bool bExistsPorgHigh = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgHigh)
            {
                try
                {
                    // The high progression value follows the same rule as the low one.
                    dPIDPorgHigh = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDPorgHigh = 0;
                }
            }
            else
            {
                dPIDPorgHigh = 0;
            }

            // Get Corner Low X
            command = "G5C00";
            bool bExistsPorgCornerLowX = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgCornerLowX)
            {
                try
                {
                    // The four corner values below are each read in their own block, so a failure
                    // in one leaves the others as they were read.
                    dPIDCornerLowx = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDCornerLowx = 0;
                }
            }
            else
            {
                dPIDCornerLowx = 0;
            }


            // Get Corner Low Y
            command = "G5D00";
            bool bExistsPorgCornerLowY = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgCornerLowY)
            {
                try
                {
                    // The low corner Y value is stored unscaled, with 0 on failure.
                    dPIDCornerLowy = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDCornerLowy = 0;
                }
            }
            else
            {
                dPIDCornerLowy = 0;
            }


            // Get Corner High X
            command = "G5E00";
            bool bExistsPorgCornerHighX = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgCornerHighX)
            {
                try
                {
                    // The high corner X value is stored unscaled, with 0 on failure.
                    dPIDCornerHighx = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDCornerHighx = 0;
                }
            }
            else
            {
                dPIDCornerHighx = 0;
            }


            // Get Corner High Y
            command = "G5F00";
            bool bExistsPorgCornerHighY = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPorgCornerHighY)
            {
                try
                {
                    // The high corner Y value is the last of the numeric progression settings.
                    dPIDCornerHighy = Utils.ConvertCommunicationStringToDouble(strReceive);
                }
                catch (Exception ex)
                {
                    dPIDCornerHighy = 0;
                }
            }
            else
            {
                dPIDCornerHighy = 0;
            }

            // Get Digtal Out First Relay
            command = "G6000"; // Get Digital Out 1st Relay
            bool bExistsPIDDigtalOut = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDDigtalOut)
            {
                //G 60 0 0 0 B V =
                //0 1 2 3 4 5 6 7 8 9 10 111112 13
                try
                {
                    // One reply carries three separate digits: mode at index 6, first relay at 7
                    // and second relay at 8. None is range-checked, and each has its own try, so a
                    // short reply such as one ending after index 7 still keeps the mode and first
                    // relay.
                    iPIDMode = System.Convert.ToByte(strReceive.Substring(6, 1));
                }
                catch (Exception ex)
                {
                    this.iPIDMode = 0;
                }
                try
                {
                    // The first analog-output selection is copied from the first relay digit, so
                    // both fields always agree after a successful read.
                    iPIDFirstRelay = System.Convert.ToByte(strReceive.Substring(7, 1));
                    iPIDFirstAout = iPIDFirstRelay;
                }
                catch (Exception ex)
                {
                    // When the first relay digit cannot be parsed, both it and its analog
                    // counterpart are reset together, which keeps the pair in step.
                    iPIDFirstRelay = 0;
                    iPIDFirstAout = 0;
                }
                try
                {
                    iPIDSecondRelay = System.Convert.ToByte(strReceive.Substring(8, 1));
                    // The second analog output selection is always the same digit as the second
                    // relay.
                    iPIDSecondAout = iPIDSecondRelay;

                }
                catch (Exception ex)
                {
                    // The second relay and its analog counterpart are reset together for the same
                    // reason.
                    iPIDSecondRelay = 0;
                    iPIDSecondAout = 0;
                }
            }

            // iPIDMode comes from the G6000 block above. If that query failed, nothing was
            // assigned there, so this test sees the value left from earlier. When the mode is not
            // 0, the relay-mode query is skipped, iPIDRelayMode keeps its earlier value, and one
            // fewer progress step is reported.
            if (iPIDMode == 0)
            {
                // Get Relay Work Mode
                command = "G6100";
                bool bExistsRelayMode = m_deviceManager.GetParameterNew(command, ref strReceive);
                iPercent++;
                BWSendMode.ReportProgress(iPercent);
                if (bExistsRelayMode)
                {
                    try
                    {
                        // The relay work mode accepts only 0 or 1.
                        iPIDRelayMode = Convert.ToByte(strReceive.Substring(6, 1));
                        if ((iPIDRelayMode < 0) || (iPIDRelayMode > 1))
                        {
                            throw (new Exception());
                        }
                    }
                    catch (Exception ex)
                    {
                        iPIDRelayMode = 0;
                    }
                }
                else
                {
                    this.iPIDRelayMode = 0;
                }
            }

            // Get Relay Hold Enable/Disable 
            command = "G8300";
            bool bExistsPIDRelayHold = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDRelayHold)
            {
                // G830 0
                // 01 2 3     
                try
                {
                    // Relay hold is read from index 6 and limited to 0 or 1.
                    iPIDRelayHold = Convert.ToByte(strReceive.Substring(6, 1));
                    if ((iPIDRelayHold < 0) || (iPIDRelayHold > 1))
                    {
                        throw (new Exception());
                    }
                }
                catch (Exception ex)
                {
                    iPIDRelayHold = 0;
                }
            }
            else
            {
                iPIDRelayHold = 0;
            }


            // Get Pulse Length
            command = "G6200";
            bool bExistsPulseLength = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPulseLength)
            {
                try
                {
                    // The pulse length is three characters starting at index 6, parsed by
                    // Convert.ToInt16, so "050" becomes 50. A reply too short to hold three
                    // characters there, or characters that do not form a number, gives 0.
                    iPIDPulseLength = System.Convert.ToInt16(strReceive.Substring(6, 3));
                }
                catch (Exception ex)
                {
                    iPIDPulseLength = 0;
                }
            }
            else
            {
                iPIDPulseLength = 0;
            }


            // Get Pulse Frequency
            command = "G6300";
            bool bExistsPulseFrequency = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPulseFrequency)
            {
                // G6 3 0 0 0 1 2 3 = 20 Pulse Frequency
                // 012 3 4 5 6 7 8  
                try
                {
                    // The pulse frequency uses the same three-character field as the pulse length,
                    // so "020" is stored as 20.
                    iPIDPulseFrequency = System.Convert.ToInt16(strReceive.Substring(6, 3));
                }
                catch (Exception ex)
                {
                    iPIDPulseFrequency = 0;
                }
            }
            else
            {
                iPIDPulseFrequency = 0;
            }

            // Get Analog Hold Enable/Disable
            command = "G8400";
            bool bExistsPIDAoutHold = m_deviceManager.GetParameterNew(command, ref strReceive);
            iPercent++;
            BWSendMode.ReportProgress(iPercent);
            if (bExistsPIDAoutHold)
            {
                // G840 0
                // 01 2 3
                try
                {
                    // Unlike the other on/off digits, analog hold has no range check, so any
                    // decimal digit from 0 to 9 is stored as read.
                    iPIDAoutHold = Convert.ToByte(strReceive.Substring(6, 1));
                }
                catch (Exception ex)
                {
                    iPIDAoutHold = 0;
                }
            }
            else
            {
                // A failed analog-hold query stores 0, and this is the last step of the PID load.
                iPIDAoutHold = 0;
            }
        }

    }
}
