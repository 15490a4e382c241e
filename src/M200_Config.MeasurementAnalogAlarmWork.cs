/*
 * Moves the meter's measurement, analog output, alarm and cleaning settings between the form's
 * per-channel fields and the device as short text commands. The two load methods issue G commands
 * one at a time, cut the value out of each reply from character index 6 onward, range-check it and
 * store a fallback (-1, 0 or 2.00) when the read fails or the value is out of range, advancing a
 * progress counter per read. The three send methods build lists of "S<code>=<value>;G<code>"
 * strings from the same fields and hand each list to SendParameterNew. Which codes and channels
 * are touched depends on the m_deviceManager unit-type flags.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        /// <summary>
        /// Reads sensor types, per-channel measurement flags, mode and range, compensation,
        /// averaging and display resolution from the meter into the form's arrays. The local
        /// progress counter is passed by ref to every helper, so one count runs across all the
        /// reads. Mode and range failures store -1, compensation mode failures store 0 and
        /// compensation value failures store 2.00.
        /// </summary>
        private void BWLoadMeasurementSetup()
		{
			string tmp;
            DisMeasurementFlag = true;
		
			byte progress=0; 
			string strSetupCommand;
			string strReplyString = string.Empty;

			// ProbeStruct is handed by ref to GetCommandByte with its Min, Max, Default and BitNum
			// fields set, and the value read back is taken from its Data field; the same instance
			// is reused for every byte read in this method.
			M200ByteDataStruct ProbeStruct; ProbeStruct = new M200ByteDataStruct();
			ProbeStruct.Max=13;ProbeStruct.Min=0;ProbeStruct.Default=0;ProbeStruct.BitNum=2;
			
			
                strSetupCommand = "G0200";
			 
                 // Channel A's sensor type is taken from iSensorType[0] once this read has run,
                 // and progress is passed by ref so the count carries on into the next helper
                 // call.
                 GetSensorTypeFromMeter(strSetupCommand, ref progress);               
                   channelASensorType = (SensorTypes)iSensorType[0];
                
            // Only two-channel units read channel B's sensor type; on other units
            // channelBSensorType is left as it was.
            if (m_deviceManager.IsM200_2CH)
            {
                strSetupCommand = "G0201";
                GetSensorTypeFromMeter(strSetupCommand, ref progress);
                channelBSensorType = (SensorTypes)iSensorType[1];
            }

			strSetupCommand = "G0300";
			// These limits apply to all four G0300 to G0303 reads, because this method sets no
			// other limits between them.
			ProbeStruct.Max=2;ProbeStruct.Min=0;ProbeStruct.Default=0;ProbeStruct.BitNum=1;
			// The result of GetCommandByte is never checked. Whatever GetCommandByte
			// leaves in ProbeStruct.Data is stored even when the read fails.
			GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
			iMeasurementOnChannel[0] = ProbeStruct.Data;
			strSetupCommand = "G0301";
			GetCommandByte(strSetupCommand, ref progress ,ref ProbeStruct);
			iMeasurementOnChannel[1] = ProbeStruct.Data;
			strSetupCommand = "G0302";
			GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
			iMeasurementOnChannel[2] = ProbeStruct.Data;
			strSetupCommand = "G0303";
			GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
			iMeasurementOnChannel[3] = ProbeStruct.Data;

 
            /* Mode and Range */

            /* Channel A */
            strSetupCommand = "G0400";
            // Each of G0400 to G0403 returns mode and range for one channel in a single reply: two
            // characters at index 6 and 7 hold the mode, and the characters from index 8 hold the
            // range. Example: if the reply's characters 6 to 9 are "0305", the mode is 3 and the
            // range is 5.
            bool bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);

            if (bReceive)
            {

                // When the reply is shorter than 8 characters, tmp is empty, so the mode and range
                // parses fail and store -1.
                tmp = strReplyString.Length >= 8 ? strReplyString.Substring(6, 2) : string.Empty;
                try
                {
                    iModes[0] = Convert.ToByte(tmp);

                    // Convert.ToByte already rejects values outside 0..255, so only the upper
                    // bound of 89 filters anything here. Any failure, whether it is a non-numeric,
                    // out-of-range or empty tmp, is stored as -1.
                    if (iModes[0] < 0 || iModes[0] > 89)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iModes[0] = -1;
                }

                // For channel A the range is everything from index 8 to the end of the reply, not
                // just two characters. A reply of exactly 8 characters therefore yields an empty
                // tmp and a range of -1.
                tmp = strReplyString.Length >= 8 ? strReplyString.Substring(8, strReplyString.Length - 8) : string.Empty;

                try
                {
                    iRanges[0] = Convert.ToByte(tmp);

                    // Valid ranges are 0 to 11; a larger value is thrown here and stored as -1 by
                    // the catch below.
                    if (iRanges[0] < 0 || iRanges[0] > 11)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iRanges[0] = -1;
                }
            }
            else
            {
                // A failed G0400 read marks both the mode and the range of channel A as unknown
                // (-1).
                iModes[0] = -1;
                iRanges[0] = -1;
            }

            /* Channel B */
            strSetupCommand = "G0401";
            bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
            // A failed read marks both the mode and the range of channel B as unknown (-1).
            if (!bReceive)
            {
                iModes[1] = -1;
                iRanges[1] = -1;
            }
            else
            {
                // As with channel A, tmp is empty when the reply is too short, so -1 is stored.
                tmp = strReplyString.Length >= 8 ? strReplyString.Substring(6, 2) : string.Empty;

                try
                {
                    iModes[1] = Convert.ToByte(tmp);

                    if (iModes[1] < 0 || iModes[1] > 89)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iModes[1] = -1;
                }

                // Channel B needs at least 10 characters for the range but only 8 for the mode. A
                // reply of 8 or 9 characters therefore keeps a valid mode while the range becomes
                // -1.
                tmp = strReplyString.Length >= 10 ? strReplyString.Substring(8, 2) : string.Empty;

                try
                {
                    iRanges[1] = Convert.ToByte(tmp);

                    if (iRanges[1] < 0 || iRanges[1] > 11)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iRanges[1] = -1;
                }
            }

            /* Channel C */
            strSetupCommand = "G0402";
            bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);

            // Channels C and D need a reply of at least 10 characters before either value is
            // parsed. A shorter reply from a successful read still stores -1 for both mode and
            // range.
            if (bReceive && strReplyString.Length >= 10)
            {
                tmp = strReplyString.Substring(6, 2);

                try
                {
                    iModes[2] = Convert.ToByte(tmp);

                    if (iModes[2] < 0 || iModes[2] > 89)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iModes[2] = -1;
                }

                tmp = strReplyString.Substring(8, 2);

                try
                {
                    iRanges[2] = Convert.ToByte(tmp);

                    if (iRanges[2] < 0 || iRanges[2] > 11)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iRanges[2] = -1;
                }
            }
            else
            {
                iModes[2] = -1;
                iRanges[2] = -1;
            }

            /* Channel D */
            strSetupCommand = "G0403";
            bReceive = GetCommandRun(strSetupCommand,
                                    ref strReplyString, ref progress);

            // Channel D uses the same layout, length check and fallbacks as channel C.
            if (bReceive && strReplyString.Length >= 10)
            {
                tmp = strReplyString.Substring(6, 2);

                try
                {
                    iModes[3] = Convert.ToByte(tmp);

                    if (iModes[3] < 0 || iModes[3] > 89)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iModes[3] = -1;
                }

                tmp = strReplyString.Substring(8, 2);

                try
                {
                    iRanges[3] = Convert.ToByte(tmp);

                    if (iRanges[3] < 0 || iRanges[3] > 11)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    iRanges[3] = -1;
                }
            }
            else
            {
                iModes[3] = -1;
                iRanges[3] = -1;
            }

            // Compensation mode (G0A0x) and compensation value (G0B0x) are read per channel only
            // on M200 units. On other units iCompMode and dCompLinearValue keep their earlier
            // values.
            if (m_deviceManager.IsM200)
            {
                strSetupCommand = "G0A00";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive && strReplyString.Length >= 7)
                {
                    // The compensation mode may have one or two digits. A 7-character reply gives
                    // the single character at index 6, and a longer one gives the two characters
                    // at index 6 and 7. Example: a 7-character reply ending in "9" gives 9, and an
                    // 8-character reply ending in "11" gives 11.
                    if (strReplyString.Length == 7)
                    {
                        tmp = strReplyString.Substring(6, 1);
                    }
                    else
                    {
                        tmp = strReplyString.Substring(6, 2);
                    }

                    try
                    {
                        iCompMode[0] = Convert.ToByte(tmp);

                        // Valid compensation modes are 0 to 11. Unlike mode and range, a parse
                        // failure or an out-of-range value falls back to 0 rather than -1.
                        if (iCompMode[0] < 0 || iCompMode[0] > 11)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception)
                    {
                        iCompMode[0] = 0;
                    }
                }
                else
                {
                    iCompMode[0] = 0;
                }
                strSetupCommand = "G0B00";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive)
                {
                    // The whole reply is passed to the converter. If the read fails, the
                    // compensation value defaults to 2.00.
                    dCompLinearValue[0] = Utils.ConvertCommunicationStringToDouble(strReplyString);
                }
                else
                {
                    dCompLinearValue[0] = 2.00;
                }

                strSetupCommand = "G0A01";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                // Channels B to D repeat channel A's compensation parsing and defaults, each with
                // its own pair of codes.
                if (bReceive && strReplyString.Length >= 7)
                {
                    if (strReplyString.Length == 7)
                        tmp = strReplyString.Substring(6, 1);
                    else
                        tmp = strReplyString.Substring(6, 2);

                    try
                    {
                        iCompMode[1] = Convert.ToByte(tmp);

                        if (iCompMode[1] < 0 || iCompMode[1] > 11)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception)
                    {
                        iCompMode[1] = 0;
                    }
                }
                else
                {
                    iCompMode[1] = 0;
                }
                strSetupCommand = "G0B01";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive)
                {
                    dCompLinearValue[1] = Utils.ConvertCommunicationStringToDouble(strReplyString);
                }
                else
                {
                    dCompLinearValue[1] = 2.00;
                }

                strSetupCommand = "G0A02";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive && strReplyString.Length >= 7)
                {
                    if (strReplyString.Length == 7)
                        tmp = strReplyString.Substring(6, 1);
                    else
                        tmp = strReplyString.Substring(6, 2);

                    try
                    {
                        iCompMode[2] = Convert.ToByte(tmp);

                        if (iCompMode[2] < 0 || iCompMode[2] > 11)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception)
                    {
                        iCompMode[2] = 0;
                    }
                }
                else
                {
                    iCompMode[2] = 0;
                }
                strSetupCommand = "G0B02";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive)
                {
                    dCompLinearValue[2] = Utils.ConvertCommunicationStringToDouble(strReplyString);
                }
                else
                {
                    dCompLinearValue[2] = 2.00;
                }

                strSetupCommand = "G0A03";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive && strReplyString.Length >= 7)
                {
                    if (strReplyString.Length == 7)
                        tmp = strReplyString.Substring(6, 1);
                    else
                        tmp = strReplyString.Substring(6, 2);

                    try
                    {
                        iCompMode[3] = Convert.ToByte(tmp);

                        if (iCompMode[3] < 0 || iCompMode[3] > 11)
                        {
                            throw new Exception();
                        }

                    }
                    catch (Exception)
                    {
                        iCompMode[3] = 0;
                    }
                }
                else
                {
                    iCompMode[3] = 0;
                }
                strSetupCommand = "G0B03";
                bReceive = GetCommandRun(strSetupCommand, ref strReplyString, ref progress);
                if (bReceive)
                {
                    dCompLinearValue[3] = Utils.ConvertCommunicationStringToDouble(strReplyString);
                }
                else
                {
                    dCompLinearValue[3] = 2.00;
                }
            }
            else
            {
                // On units that are not M200, the eight compensation reads (G0A00..G0B03) are
                // skipped. The progress count still advances by 8 so that its final count matches a full
                // run.
                progress += 8;
            }
            #region "Average"

            strSetupCommand = "G0500";
            // Averaging is read as one digit with limits 0 to 4. ProbeStruct is not reassigned
            // after this line, so these limits also apply to the display resolution reads below.
            ProbeStruct.BitNum=1 ; ProbeStruct.Min=0; ProbeStruct.Max=4;ProbeStruct.Default=0;
            GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
            iAvgMode[0] = ProbeStruct.Data;

            strSetupCommand = "G0501";
            GetCommandByte(strSetupCommand, ref progress ,ref ProbeStruct);
            iAvgMode[1] = ProbeStruct.Data;

            strSetupCommand = "G0502";
            GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
            iAvgMode[2] = ProbeStruct.Data;

            strSetupCommand = "G0503";
            GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
            iAvgMode[3] = ProbeStruct.Data;

            #endregion

            #region 基础设置

            // 显示分辨率
            strSetupCommand = "G0E00";
           // Display resolution uses the limits set for averaging above: Min 0, Max 4, Default 0
           // and BitNum 1.
           GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
           iDisplayResolution[0] = ProbeStruct.Data;

            strSetupCommand = "G0E01";
            GetCommandByte(strSetupCommand, ref progress,ref ProbeStruct);
            iDisplayResolution[1] = ProbeStruct.Data;

            strSetupCommand = "G0E02";
            GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
            iDisplayResolution[2] = ProbeStruct.Data;

            strSetupCommand = "G0E03";
            GetCommandByte(strSetupCommand , ref progress ,ref ProbeStruct);
            iDisplayResolution[3] = ProbeStruct.Data;
            #endregion
        }
        #region Private Method
            /// <summary>
            /// Builds the analog output task list for channels A and B, adds C and D on
            /// four-channel flow and two-channel units, and passes the list to SendParameterNew.
            /// Each entry writes one code and reads the same code back, as in
            /// "S1A00=&lt;value&gt;;G1A00", where the last two digits are the channel index.
            /// Floating values are formatted with en-US culture, so the decimal separator is a
            /// period whatever the machine's culture is.
            /// </summary>
            private void BWSendAnalogSetupData()
		{		
		
			List<string> alsTask=new List<string>();
 
			alsTask.Add("S1A00="+iAoutSignal[0].ToString()+";G1A00");			
			alsTask.Add("S1A01="+iAoutSignal[1].ToString()+";G1A01");
	 
        
			alsTask.Add("S1D00="+bAoutErr[0].ToString()+";G1D00");			
			alsTask.Add("S1D01="+bAoutErr[1].ToString()+";G1D01");
			
			alsTask.Add("S1B00="+bAoutType[0].ToString()+";G1B00");			
			alsTask.Add("S1B01="+bAoutType[1].ToString()+";G1B01");

                        
			alsTask.Add("S1C00="+bAoutRange[0].ToString()+";G1C00");			
			alsTask.Add("S1C01="+bAoutRange[1].ToString()+";G1C01");

			// The unit text unit[iAoutUnit[n]] is appended after the min, mid and max values, so
			// each iAoutUnit entry must be a valid index into unit.
			alsTask.Add("S1E00="+dAoutMin[0].ToString(new CultureInfo("en-US",false))+unit[iAoutUnit[0]]+";G1E00");			
			alsTask.Add("S1E01="+dAoutMin[1].ToString(new CultureInfo("en-US",false))+unit[iAoutUnit[1]]+";G1E01");
 

			// A mid point is sent only for output type 1 (code 1F) or type 2 (code 21). For any
			// other type, no mid entry is added for that channel.
			if (bAoutType[0] == 1)//mode=1，confirm 1f
				alsTask.Add("S1F00="+dAoutMid[0].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[0]]+";G1F00");
			else if(bAoutType[0] == 2)//mode=2，confirm 21
				alsTask.Add("S2100="+dAoutMid[0].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[0]]+";G2100");
		
			if(bAoutType[1] == 1)//mode=1，confirm 1f
				alsTask.Add("S1F01="+dAoutMid[1].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[1]]+";G1F01");
			else if(bAoutType[1]==2)//mode=2，confirm 21
				alsTask.Add("S2101=" + dAoutMid[1].ToString(new CultureInfo("en-US", false)) + unit[iAoutUnit[1]] + ";G2101");

           
			alsTask.Add("S2000="+dAoutMax[0].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[0]]+";G2000");			
			alsTask.Add("S2001="+dAoutMax[1].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[1]]+";G2001");

			alsTask.Add("S2200="+bAoutDecade[0].ToString()+";G2200");			
			alsTask.Add("S2201="+bAoutDecade[1].ToString()+";G2201");
		 
			alsTask.Add("S2300="+bAoutHoldType[0].ToString()+";G2300");			
			alsTask.Add("S2301="+bAoutHoldType[1].ToString()+";G2301");

		 
			// The hold fixed value is sent without a unit suffix, unlike min, mid and max.
			alsTask.Add("S2400="+dAoutHoldOnFixedValue[0].ToString(new CultureInfo("en-US", false))+";G2400");//dAoutHoldOnFixedValue[chA]			
			alsTask.Add("S2401="+dAoutHoldOnFixedValue[1].ToString(new CultureInfo("en-US", false))+";G2401");//dAoutHoldOnFixedValue[chB]
		 


                // Analog output entries for channels C and D are added only on four-channel flow
                // and two-channel units, after all of the A and B entries.
                if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
                {
                        alsTask.Add("S1A02="+iAoutSignal[2].ToString()+";G1A02");
					alsTask.Add("S1A03="+iAoutSignal[3].ToString()+";G1A03");
					alsTask.Add("S1D02="+bAoutErr[2].ToString()+";G1D02");
				alsTask.Add("S1D03="+bAoutErr[3].ToString()+";G1D03");
					alsTask.Add("S1B02="+bAoutType[2].ToString()+";G1B02");
					alsTask.Add("S1B03="+bAoutType[3].ToString()+";G1B03");

                          alsTask.Add("S1C02="+bAoutRange[2].ToString()+";G1C02");
					alsTask.Add("S1C03="+bAoutRange[3].ToString()+";G1C03");
					alsTask.Add("S1E02="+dAoutMin[2].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[2]]+";G1E02");
					alsTask.Add("S1E03="+dAoutMin[3].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[3]]+";G1E03");
					 

				if(bAoutType[2] == 1)//mode=1，confirm 1f
						alsTask.Add("S1F02="+dAoutMid[2].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[2]]+";G1F02");
					else if(bAoutType[2] == 2)//mode=2，confirm 21
						alsTask.Add("S2102=" + dAoutMid[2].ToString(new CultureInfo("en-US", false)) + unit[iAoutUnit[2]] + ";G2102");
			
					if(bAoutType[3] == 1)//mode=1，confirm 1f
						alsTask.Add("S1F03="+dAoutMid[3].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[3]]+";G1F03");
					else if(bAoutType[3] == 2)//mode=2，confirm 21
						alsTask.Add("S2103="+dAoutMid[3].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[3]]+";G2103");


					//A/OUT Max
					alsTask.Add("S2002="+dAoutMax[2].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[2]]+";G2002");
					alsTask.Add("S2003="+dAoutMax[3].ToString(new CultureInfo("en-US", false))+unit[iAoutUnit[3]]+";G2003");
					 

					//A/OUT Decade
					alsTask.Add("S2202="+bAoutDecade[2].ToString()+";G2202");
					alsTask.Add("S2203="+bAoutDecade[3].ToString()+";G2203");

					//A/OUT HOLD
					alsTask.Add("S2302="+bAoutHoldType[2].ToString()+";G2302");
					alsTask.Add("S2303="+bAoutHoldType[3].ToString()+";G2303");
					 
                              
					//dAoutHoldOnFixedValue[chC]			
					alsTask.Add("S2402="+dAoutHoldOnFixedValue[2].ToString(new CultureInfo("en-US", false))+";G2402");//dAoutHoldOnFixedValue[chC]			
					alsTask.Add("S2403="+dAoutHoldOnFixedValue[3].ToString(new CultureInfo("en-US", false))+";G2403");//dAoutHoldOnFixedValue[chD]

				}
			// The list is passed to SendParameterNew in the order it was built.
			SendParameterNew(alsTask);
        }
        /// <summary>
        /// Builds the error alarm, cleaning, set-point relay and alarm relay task list and sends it
        /// with SendParameterNew. The error alarm codes included depend on the unit type and follow
        /// the same layout that BWLoadAlarmCleanSetup reads back.
        /// </summary>
        private void BWSendAlarmCleanSetupData()
        {

                #region 发送报警Relay和清洗参数
                List<string> alsTask = new List<string>();

                //G49，ERROR Alarm
                alsTask.Add("S4900=" + iPowerFailure.ToString() + ";G4900");
                alsTask.Add("S4901=" + iSoftwareFailure.ToString() + ";G4901");
                // Diagnostic, cell and channel-disconnect alarms (4902 onward) are sent only on
                // M200 units. Other units send just the power and software failure alarms.
                if (m_deviceManager.IsM200)
                {
                    alsTask.Add("S4902=" + iRgDiagFailure.ToString() + ";G4902");
                    alsTask.Add("S4903=" + iRrDiagFailure.ToString() + ";G4903");
                    alsTask.Add("S4904=" + iCellOpenFailure.ToString() + ";G4904");
                    alsTask.Add("S4905=" + iCellShortFailure.ToString() + ";G4905");
                    alsTask.Add("S4906=" + iChADisconnect.ToString() + ";G4906");
                    // On two-channel units, code 4907 carries the channel B disconnect alarm and
                    // 4908 carries cell deviation. On single-channel units, cell deviation moves
                    // down to 4907.
                    if (m_deviceManager.IsM200_2CH)
                    {
                        alsTask.Add("S4907=" + iChBDisconnect.ToString() + ";G4907");
                        alsTask.Add("S4908=" + iCellDeviation.ToString() + ";G4908");
                    }
                    else
                    {
                        alsTask.Add("S4907=" + iCellDeviation.ToString() + ";G4907");
                    }
                }

                //G48 Clean Relay
                alsTask.Add("S4800=" + iCleanRelay.ToString() + ";G4800");

                //G46 Interval-1
                alsTask.Add("S4600=" + dCleanInterval.ToString(new CultureInfo("en-US", false)) + ";G4600");

                //G47 Cleaning Time-2
                alsTask.Add("S4700=" + dCleanTime.ToString(new CultureInfo("en-US", false)) + ";G4700");

                //G13 SP Relay
                alsTask.Add("S1300=" + iSpRelay[0].ToString() + ";G1300");
                alsTask.Add("S1301=" + iSpRelay[1].ToString() + ";G1301");
                alsTask.Add("S1302=" + iSpRelay[2].ToString() + ";G1302");
                alsTask.Add("S1303=" + iSpRelay[3].ToString() + ";G1303");

                // Set-point relays 0 to 3 are always sent. Relays 4 and 5 are added on
                // four-channel flow and two-channel units, and 6 and 7 only on four-channel flow
                // units, giving 4, 6 or 8 entries.
                if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
                {
                    alsTask.Add("S1304=" + iSpRelay[4].ToString() + ";G1304");
                    alsTask.Add("S1305=" + iSpRelay[5].ToString() + ";G1305");

                    if (m_deviceManager.IsM200Flow_4CH)
                    {
                        alsTask.Add("S1306=" + iSpRelay[6].ToString() + ";G1306");
                        alsTask.Add("S1307=" + iSpRelay[7].ToString() + ";G1307");
                    }
                }

                //G4A
                alsTask.Add("S4A00=" + iAlarmRelay.ToString() + ";G4A00");
                // The alarm relay entry goes last. Clean relay, interval and time are included for
                // every unit type, while BWLoadAlarmCleanSetup reads them back only on units that
                // are not M200Flow.
                SendParameterNew(alsTask);
                #endregion
            }

		//**新的通讯
	private void BWLoadAlarmCleanSetup()
		{
					
			// Reads the alarm relay, error alarm and cleaning settings directly through
			// m_deviceManager.GetParameterNew rather than the helpers used for the measurement
			// setup. After every read, successful or not, progress is incremented and reported
			// through BWSendMode.ReportProgress. No count is added for reads skipped on other unit
			// types, so the final count depends on the unit. Failed reads, short replies and
			// out-of-range values all become 0.
			byte progress=0;  
			string strReplyString = string.Empty; string strSetupCommand;
            strSetupCommand = "G4A00";// Error UV

			bool bReceive= m_deviceManager.GetParameterNew( strSetupCommand,  ref strReplyString);
         
            progress++; BWSendMode.ReportProgress(progress);
            
			if (bReceive)
			{
				try
				{
					// The value is the single character at index 6. A reply shorter than 7
					// characters makes Substring throw, and the catch turns that into 0, the same
					// as for a non-digit. Valid alarm relay values are 0 to 4.
					iAlarmRelay=Convert.ToByte(strReplyString.Substring(6,1));
					if (iAlarmRelay<0 || iAlarmRelay>4)
						throw (new Exception());
				}
				catch (Exception)
				{
					iAlarmRelay = 0;
				}
			}
			else iAlarmRelay=0;
			 
            strSetupCommand = "G4900";// POWER FAILURE
			bReceive= m_deviceManager.GetParameterNew( strSetupCommand,   ref strReplyString);
         
            progress++; BWSendMode.ReportProgress(progress);
			
			if (bReceive)
			{
				try
				{
					iPowerFailure=Convert.ToByte(strReplyString.Substring(6,1));
					// Error alarm settings are on/off values, so only 0 and 1 are kept; anything
					// else becomes 0.
					if (iPowerFailure<0 || iPowerFailure>1)
						throw (new Exception()); 
				}
				catch (Exception)
				{
					iPowerFailure =0;
				}
			}
			else iPowerFailure =0;

            strSetupCommand = "G4901";// SOFTWARE FAILURE
			bReceive= m_deviceManager.GetParameterNew( strSetupCommand,  ref strReplyString);
          
            progress++; BWSendMode.ReportProgress(progress);
            if (bReceive)
			{
				try
				{
					iSoftwareFailure=Convert.ToByte(strReplyString.Substring(6,1));
					if (iSoftwareFailure<0 ||iSoftwareFailure>1)
						throw (new Exception()); 
				}
				catch (Exception)
				{
					iSoftwareFailure =0;
				}
			}
			else iSoftwareFailure =0;

            // The G4902 and G4903 diagnostic alarms are read only on M200 units; elsewhere those
            // fields keep their earlier values.
            if (m_deviceManager.IsM200)
            {
                strSetupCommand = "G4902";// RG DIAG
				bReceive = m_deviceManager.GetParameterNew(strSetupCommand, ref strReplyString);
               
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						iRgDiagFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iRgDiagFailure < 0 || iRgDiagFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iRgDiagFailure = 0;
					}
				}
				else iRgDiagFailure = 0;
				
				strSetupCommand = "G4903";// RR DIAG
				bReceive = m_deviceManager.GetParameterNew(strSetupCommand,  ref strReplyString);
              
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						iRrDiagFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iRrDiagFailure < 0 || iRrDiagFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iRrDiagFailure = 0;
					}
				}
				else iRrDiagFailure = 0;
            }

            #region M200特有
            // On M200 units, cell open, cell short and channel A disconnect are read first. The
            // codes that follow depend on the channel count, matching what
            // BWSendAlarmCleanSetupData writes.
            if (m_deviceManager.IsM200)
            {
                strSetupCommand = "G4904"; // CELL OPEN
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand,   ref strReplyString);
               
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						iCellOpenFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iCellOpenFailure < 0 || iCellOpenFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iCellOpenFailure = 0;
					}
				}
				else iCellOpenFailure = 0;
                strSetupCommand = "G4905"; // CELL SHORT
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand, ref strReplyString);
              
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						iCellShortFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iCellShortFailure < 0 || iCellShortFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iCellShortFailure = 0;
					}
				}
				else iCellShortFailure = 0;

                strSetupCommand = "G4906";// CH A CONNECT ERROR
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand, ref strReplyString);
              
                progress++; BWSendMode.ReportProgress(progress);
                if (bReceive)
				{
					try
					{
						iChADisconnect = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iChADisconnect < 0 || iChADisconnect > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iChADisconnect = 0;
					}
				}
				else iChADisconnect = 0;

                // On two-channel units, 4907 is read as channel B disconnect and 4908 as cell
                // deviation.
                if (m_deviceManager.IsM200_2CH)
                {
                    strSetupCommand = "G4907";// CH B CONNECT ERROR
					bReceive = m_deviceManager.GetParameterNew(strSetupCommand,  ref strReplyString);
                   
                    progress++; BWSendMode.ReportProgress(progress);

					if (bReceive)
					{
						try
						{
							iChBDisconnect = Convert.ToByte(strReplyString.Substring(6, 1));
							if (iChBDisconnect < 0 || iChBDisconnect > 1)
								throw (new Exception());
						}
						catch (Exception)
						{
							iChBDisconnect = 0;
						}
					}
					else iChBDisconnect = 0;

                    strSetupCommand = "G4908";// CELL DEVIATION ERROR
					bReceive = m_deviceManager.GetParameterNew( strSetupCommand,  ref strReplyString);
                    
                    progress++; BWSendMode.ReportProgress(progress);

					if (bReceive)
					{
						try
						{
							iCellDeviation = Convert.ToByte(strReplyString.Substring(6, 1));
							if (iCellDeviation < 0 || iCellDeviation > 1)
								throw (new Exception());
						}
						catch (Exception)
						{
							iCellDeviation = 0;
						}
					}
					else iCellDeviation = 0;
                }
                else
                {
                    // On single-channel units, cell deviation is read from 4907 and iChBDisconnect
                    // is left unchanged.
                    strSetupCommand = "G4907"; // CELL DEVIATION ERROR
					bReceive = m_deviceManager.GetParameterNew( strSetupCommand, ref strReplyString);
                   
                    progress++; BWSendMode.ReportProgress(progress);

					if (bReceive)
					{
						try
						{
							iCellDeviation = Convert.ToByte(strReplyString.Substring(6, 1));
							if (iCellDeviation < 0 || iCellDeviation > 1)
								throw (new Exception());
						}
						catch (Exception)
						{
							iCellDeviation = 0;
						}
					}
					else iCellDeviation = 0;
                }

            }
            #endregion

            #region 00-2000
            else
            {
                // Other units still read cell open and cell short, but no diagnostic, disconnect
                // or deviation codes; those fields keep their earlier values.
                strSetupCommand = "G4904"; // CELL OPEN
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand,  ref strReplyString);
                
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						iCellOpenFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iCellOpenFailure < 0 || iCellOpenFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iCellOpenFailure = 0;
					}
				}
				else iCellOpenFailure = 0;
               
                strSetupCommand = "G4905"; // CELL SHORT
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand,  ref strReplyString);
               
                progress++; BWSendMode.ReportProgress(progress);
				if (bReceive)
				{
					try
					{
						iCellShortFailure = Convert.ToByte(strReplyString.Substring(6, 1));
						if (iCellShortFailure < 0 || iCellShortFailure > 1)
							throw (new Exception());
					}
					catch (Exception)
					{
						iCellShortFailure = 0;
					}
				}
				else iCellShortFailure = 0;
            }
            #endregion

            // Cleaning relay, interval and time are read only on units that are not M200Flow. On
            // M200Flow units the three fields are not touched.
            if (!m_deviceManager.IsM200Flow)
            {
                strSetupCommand = "G4800";//Cleaning relay
				bReceive = m_deviceManager.GetParameterNew( strSetupCommand,   ref strReplyString);
               
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
						// The cleaning relay takes every character from index 6 to the end, so a
						// multi-digit value is parsed whole and then rejected if it is above 4.
						// Example: "3" gives 3, and "12" gives 12, which falls back to 0.
						iCleanRelay = Convert.ToByte(strReplyString.Substring(6, strReplyString.Length - 6));
						if (iCleanRelay < 0 || iCleanRelay > 4)
							throw (new Exception());
					}
					catch (Exception)
					{
						iCleanRelay = 0;
					}
				}
				else iCleanRelay = 0;

                strSetupCommand = "G4600"; //Interval-1 Time
				bReceive = m_deviceManager.GetParameterNew(strSetupCommand,  ref strReplyString);
               
                progress++; BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
                    // The interval has no try block and no range check here. A failed read gives
                    // 0.
                    dCleanInterval = Utils.ConvertCommunicationStringToDouble(strReplyString);
				}
				else dCleanInterval = 0;

                strSetupCommand = "G4700"; //Cleaning-2 Time
				bReceive = m_deviceManager.GetParameterNew(strSetupCommand,  ref strReplyString);
              
                progress++; 
				
				BWSendMode.ReportProgress(progress);

				if (bReceive)
				{
					try
					{
                        // Negative cleaning times, and any exception raised during the conversion,
                        // are stored as 0.
                        dCleanTime = Utils.ConvertCommunicationStringToDouble(strReplyString);

						if (dCleanTime < 0)
							throw new Exception();
					}
					catch (Exception)
					{
                        dCleanTime = 0;
					}
				}
				else dCleanTime = 0;
 
             
            }
           
		
		
		}

            /// <summary>
            /// Writes the measurement setup back to the meter using the same codes
            /// BWLoadMeasurementSetup reads, then sends the whole list with SendParameterNew.
            /// </summary>
            private void BWSendMeasurementSetup()
            {
                List<string> alsTask = new List<string>();

                #region "New商品 发送"
                // When Utils.isNewM200 accepts the text in txtversion, the sensor type is sent as
                // two digits from iSensorTypeNew followed by one auto-flag digit. Otherwise only
                // the two-digit iSensorType is sent. Example: type 5 with flag 1 sends
                // "S0200=051;G0200", and the other form sends "S0200=05;G0200".
                if (Utils.isNewM200(txtversion.Text))
                    alsTask.Add("S0200=" + iSensorTypeNew[0].ToString("00") + iSensorTypeAutoFlag[0].ToString("0") + ";G0200");
                else alsTask.Add("S0200=" + iSensorType[0].ToString("00") + ";G0200");

                // Channel B's sensor type and all four G03 measurement-on-channel values are sent
                // only on two-channel units.
                if (m_deviceManager.IsM200_2CH)
                {
                    if (Utils.isNewM200(txtversion.Text))
                        alsTask.Add("S0201=" + iSensorTypeNew[1].ToString("00") + iSensorTypeAutoFlag[1].ToString("0") + ";G0201");

                    else alsTask.Add("S0201=" + iSensorType[1].ToString("00") + ";G0201");
                    // mode volume
                    alsTask.Add("S0300=" + iMeasurementOnChannel[0].ToString() + ";G0300");
                    alsTask.Add("S0301=" + iMeasurementOnChannel[1].ToString() + ";G0301");
                    alsTask.Add("S0302=" + iMeasurementOnChannel[2].ToString() + ";G0302");
                    alsTask.Add("S0303=" + iMeasurementOnChannel[3].ToString() + ";G0303");
                }

                // Mode and range are joined as two zero-padded digits each, the layout the loader
                // splits at index 6 and 8. Example: mode 3 and range 5 give "S0400=0305;G0400".
                alsTask.Add("S0400=" + iModes[0].ToString("d2") + iRanges[0].ToString("d2") + ";G0400");
                alsTask.Add("S0401=" + iModes[1].ToString("d2") + iRanges[1].ToString("d2") + ";G0401");
                alsTask.Add("S0402=" + iModes[2].ToString("d2") + iRanges[2].ToString("d2") + ";G0402");
                alsTask.Add("S0403=" + iModes[3].ToString("d2") + iRanges[3].ToString("d2") + ";G0403");

                // Compensation mode is sent for every unit type as two digits, so 7 becomes "07".
                alsTask.Add("S0A00=" + iCompMode[0].ToString("00") + ";G0A00");
                alsTask.Add("S0A01=" + iCompMode[1].ToString("00") + ";G0A01");
                alsTask.Add("S0A02=" + iCompMode[2].ToString("00") + ";G0A02");
                alsTask.Add("S0A03=" + iCompMode[3].ToString("00") + ";G0A03");


                // Compensation values are sent only on M200 units, fixed to two decimals with a
                // period, so 2 is sent as "2.00".
                if (m_deviceManager.IsM200)
                {

                    alsTask.Add("S0B00=" + dCompLinearValue[0].ToString("f2", new CultureInfo("en-US", false)) + ";G0B00");
                    alsTask.Add("S0B01=" + dCompLinearValue[1].ToString("f2", new CultureInfo("en-US", false)) + ";G0B01");
                    alsTask.Add("S0B02=" + dCompLinearValue[2].ToString("f2", new CultureInfo("en-US", false)) + ";G0B02");
                    alsTask.Add("S0B03=" + dCompLinearValue[3].ToString("f2", new CultureInfo("en-US", false)) + ";G0B03");
                }

                #region "Average"

                // Averaging and display resolution are sent as plain integers without padding.
                alsTask.Add("S0500=" + iAvgMode[0].ToString() + ";G0500");
                alsTask.Add("S0501=" + iAvgMode[1].ToString() + ";G0501");
                alsTask.Add("S0502=" + iAvgMode[2].ToString() + ";G0502");
                alsTask.Add("S0503=" + iAvgMode[3].ToString() + ";G0503");
                #endregion

                #region 基础设置

                // 显示分辨率

                alsTask.Add("S0E00=" + iDisplayResolution[0].ToString() + ";G0E00");
                alsTask.Add("S0E01=" + iDisplayResolution[1].ToString() + ";G0E01");
                alsTask.Add("S0E02=" + iDisplayResolution[2].ToString() + ";G0E02");
                alsTask.Add("S0E03=" + iDisplayResolution[3].ToString() + ";G0E03");
                #endregion
                #endregion
                // The list is handed to SendParameterNew once, in the order it was built.
                SendParameterNew(alsTask);
            }
            #endregion
    }
}
