/*
 * These are helpers of the configuration form. One builds a plain-text calibration report in
 * sMeterCal from the form's text boxes and stored slope/offset strings, choosing the M200 or flow
 * layout from m_deviceManager. Others map sensor types to list indices and back, map pH buffer
 * selections, and find the list item for a setpoint. The GetCommand* readers serve the background
 * worker BWSendMode: each goes through GetCommandRun, which queries the device, counts the call
 * and reports progress. Each then parses a fixed-width field starting at character 6 of the reply,
 * falling back to the structure's Default on any failure or out-of-range value.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using M200_DRALAVO;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;
using M200_DRALAVO.Parameters;

namespace M200_DRALAVO
{
	public partial class M200_Config : System.Windows.Forms.Form
	{		
		#region Function Area

		#region CreateMeterCalString

        /// <summary>
		/// Create Meter Calibration Data string - meter part number, serial number, meter type 
		/// and the calibration values.
		/// </summary>
		/// <returns>none</returns>
		private void CreateMeterCalString()
		{
			 // Resetting first makes every call rebuild the whole report instead of appending to
			 // the previous one.
			 sMeterCal = "";
            if (m_deviceManager.IsM200)
            {
                // The M200 layout has a title line, transmitter identity, channel A and B sensor
                // sections, then analog output slope/offset rows.
                sMeterCal = M200_DRALAVO.Properties.Resources.printM200 + M200_DRALAVO.Properties.Resources.printAnalogStr;
                // DateTime.Now.ToString() uses the current culture, so the timestamp's format
                // follows the PC's regional settings.
                sMeterCal = sMeterCal + '\t' + DateTime.Now.ToString() + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "Transmitter Part Number\t\t" + txtpartnumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Transmitter Serial Number\t" + txtserialnumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Transmitter Firmware Version\t" + txtversion.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

                sMeterCal = sMeterCal + "Channel A Sensor Information" + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel A Sensor Type\t\t\t" + aSensorType.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel A Sensor Part Number\t\t" + aPartNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel A Sensor Serial Number\t\t" + aSerialNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

                sMeterCal = sMeterCal + "Channel B Sensor Information" + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel B Sensor Type\t\t\t" + bSensorType.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel B Sensor Part Number\t\t" + bPartNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Channel B Sensor Serial Number\t\t" + bSerialNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

                sMeterCal = sMeterCal + "Analog Output Calibration Data" + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "\t\t\tSlope\t\t\tOffset" + Environment.NewLine;
                // sA1Slope through sA4Offset must already hold text when this runs; they are
                // inserted as they stand, with no formatting here.
                sMeterCal = sMeterCal + "Analog Output 1\t\t" + sA1Slope + "\t\t" + sA1Offset + Environment.NewLine;
                sMeterCal = sMeterCal + "Analog Output 2\t\t" + sA2Slope + "\t\t" + sA2Offset + Environment.NewLine;
                // Only two-channel M200 units get rows 3 and 4, so a one-channel unit lists two
                // analog outputs.
                if (m_deviceManager.IsM200_2CH == true)
                {
                    sMeterCal = sMeterCal + "Analog Output 3\t\t" + sA3Slope + "\t\t" + sA3Offset + Environment.NewLine;
                    sMeterCal = sMeterCal + "Analog Output 4\t\t" + sA4Slope + "\t\t" + sA4Offset + Environment.NewLine;
                }
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
            }
            else
            {
                // The flow layout starts with the tab and timestamp directly, with no resource
                // title in front.
                sMeterCal = sMeterCal + '\t' + DateTime.Now.ToString() + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "Part Number\t\t" + flowPartNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Serial Number\t\t" + flowSerialNumber.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "Firmware Version\t" + flowVersion.Text + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

                sMeterCal = sMeterCal + "Flow Calibration Data" + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "\t\t\tSlope\t\t\tOffset" + Environment.NewLine;
                // For each flow channel, the first text box goes under the Slope column and the
                // second under Offset.
                sMeterCal = sMeterCal + "CHA\t\t\t" + flowchas.Text + "\t\t" + flowchaa.Text + Environment.NewLine;
                // The same IsM200Flow_4CH flag gates both flow channels B to D here and analog
                // outputs 3 and 4 below.
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    sMeterCal = sMeterCal + "CHB\t\t\t" + flowchbs.Text + "\t\t" + flowchba.Text + Environment.NewLine;
                    sMeterCal = sMeterCal + "CHC\t\t\t" + flowchcs.Text + "\t\t" + flowchca.Text + Environment.NewLine;
                    sMeterCal = sMeterCal + "CHD\t\t\t" + flowchds.Text + "\t\t" + flowchda.Text + Environment.NewLine;
                }

                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

                sMeterCal = sMeterCal + "Analog Output Calibration Data" + Environment.NewLine;
                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
                sMeterCal = sMeterCal + "\t\t\tSlope\t\t\tOffset" + Environment.NewLine;
                sMeterCal = sMeterCal + "Analog Output 1\t\t" + sA1Slope + "\t\t" + sA1Offset + Environment.NewLine;
                sMeterCal = sMeterCal + "Analog Output 2\t\t" + sA2Slope + "\t\t" + sA2Offset + Environment.NewLine;
                if (m_deviceManager.IsM200Flow_4CH)
                {
                    sMeterCal = sMeterCal + "Analog Output 3\t\t" + sA3Slope + "\t\t" + sA3Offset + Environment.NewLine;
                    sMeterCal = sMeterCal + "Analog Output 4\t\t" + sA4Slope + "\t\t" + sA4Offset + Environment.NewLine;
                }

                sMeterCal = sMeterCal + "---------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
            }
		}

		#endregion

		#region GetSensorTypeIndexFromSensorType

		/// <summary>
		/// Maps a SensorTypes value to a selection index. ORP becomes 5, pHpNa 7 and O3 8, and any
		/// other type keeps its own numeric value. On a device that is neither a one- nor a
		/// two-channel M200, the result is always 0. GetSensorTypeFromChannelIndex is the reverse,
		/// so for example ORP to 5 to ORP round-trips.
		/// </summary>
		private byte GetSensorTypeIndexFromSensorType(byte iSensorType)
		{
			byte iReturn = 0; //0 means the default value and it may not be right
			
			if (m_deviceManager.IsM200_1CH || m_deviceManager.IsM200_2CH)
			{
				if (iSensorType == (byte) SensorTypes.ORP)
				{
					iReturn = 5;
				}
				else if (iSensorType == (byte) SensorTypes.pHpNa)
				{
					iReturn = 7;
				}
				else if (iSensorType == (byte) SensorTypes.O3)
				{
					iReturn = 8;
				}
				else
				{
					iReturn = Convert.ToByte(iSensorType);
				}
			}
			
			return iReturn;
		}

		#endregion

		#region GetSensorTypeFromChannelIndex

		/// <summary>
		/// This is the reverse of GetSensorTypeIndexFromSensorType: indices 5, 7 and 8 become ORP,
		/// pHpNa and O3, and any other index is returned as the type value. It returns 0 when the
		/// device is not a one- or two-channel M200.
		/// </summary>
		private byte GetSensorTypeFromChannelIndex(SByte index)
		{
			byte iReturn = 0;
			
			if (index < 0)
			{
				// Clamping matters because Convert.ToByte throws OverflowException for a negative
				// SByte. An index of -1, for example, is treated as 0.
				index = 0;
			}

			if (m_deviceManager.IsM200_1CH || m_deviceManager.IsM200_2CH)
			{
				if (index == 5)
				{
					iReturn = (byte) SensorTypes.ORP;
				}
				else if (index == 7)
				{
					iReturn = (byte) SensorTypes.pHpNa;
				}
				else if (index == 8)
				{
					iReturn = (byte) SensorTypes.O3;
				}
				else
				{
					iReturn = Convert.ToByte(index);
				}
			}
			return iReturn;
		}

		#endregion

		#region GetpHBufferIndex

		/// <summary>
		/// Auto passes the buffer through unchanged. Ind_pH passes 0 to 9, and 10 or more becomes 0
		/// (for example 12 gives 0). pHpNa always gives 0. Any other sensor type gives -1, meaning
		/// no pH buffer applies.
		/// </summary>
		private int GetpHBufferIndex(SensorTypes sensortype, int phBuffer)
		{
			if (sensortype == SensorTypes.Auto)
			{
				return phBuffer;
			}
			else if (sensortype == SensorTypes.Ind_pH)
			{
				if (phBuffer < 10) 
				{ 
					return phBuffer; 
				}
				else 
				{ 
					return 0; 
				}
			}
			else if (sensortype == SensorTypes.pHpNa) 
			{ 
				return 0; 
			}
			else
			{
				return -1;
			}
		}

		#endregion

		#region GetphBufferId

		/// <summary>
		/// This goes the other way from GetpHBufferIndex: pHpNa always yields id 10, matching its
		/// single index 0. Ind_pH and Auto pass the index through, and any other type gives -1.
		/// </summary>
		private int GetphBufferId(SensorTypes st, int bufferIndex)
		{
			if (st == SensorTypes.pHpNa) 
			{ 
				return 10; 
			}
			else if ((st == SensorTypes.Ind_pH) || (st == SensorTypes.Auto)) 
			{ 
				return bufferIndex; 
			}
			else 
			{ 
				return -1; 
			}
		}

		#endregion

		#region SetpointToSelectIndex

		/// <summary>
		/// Returns the index of the first list item whose text contains the setpoint number's
		/// digits as a substring, so item order decides ties. Setpoint 0 and any number with no
		/// matching item both give index 0.
		/// </summary>
		private int SetpointToSelectIndex(System.Windows.Forms.ComboBox cb, int setpointId)
		{
			if (setpointId == 0) 
			{ 
				//if the setpoint is off, return 0 index
				return 0;
			}
			else
			{
				string s = setpointId.ToString();

				foreach (Object item in cb.Items)
				{
					if (item.ToString().Contains(s))
					{
						//return the found index
						return cb.Items.IndexOf(item);
					}
				}
			}
			//if setpoint was not found, return index 0 - off
			return 0;
		}

		#endregion

		#region BWSendMode support functions

		/// <summary>
		/// Reads one byte parameter. The value field starts at reply character 6 and is BitNum
		/// characters wide; if the reply is too short, unparsable or outside Min to Max, Data
		/// becomes Default. The return value is the device call's result, not whether parsing
		/// succeeded, and the reply stays local.
		/// </summary>
		bool GetCommandByte(string cmd, ref byte counter, ref M200ByteDataStruct byteData)
		{
			string str = string.Empty;

			bool ret = GetCommandRun(cmd, ref str, ref counter);

			// For example, a BitNum of 3 needs a reply of at least 9 characters; this check keeps
			// Substring from running past the end.
			if (ret && str.Length >= (6 + byteData.BitNum))
			{				
				try
				{
					byteData.Data = Convert.ToByte(str.Substring(6, byteData.BitNum));

					// Throwing into its own catch sends out-of-range values down the same Default
					// fallback as parse errors.
					if (byteData.Data < byteData.Min || byteData.Data > byteData.Max)
						throw new Exception();
				}
				catch (Exception)
				{
					byteData.Data = byteData.Default;
				}
			}
			else
			{
				byteData.Data = byteData.Default;
			}

			return ret;
		}
		
		/// <summary>
		/// Unlike the byte version, the reply comes back through lastStr and there is no length
		/// check. A short reply makes Substring throw, and the catch turns that into Default.
		/// </summary>
		bool GetCommandInt(string cmd, ref string lastStr, ref byte counter, ref M200IntDataStruct intData)
		{
			bool ret = GetCommandRun(cmd, ref lastStr, ref counter);

			if (ret)
			{				
				try
				{
					intData.Data = Convert.ToInt32(lastStr.Substring(6, intData.BitNum));

					if (intData.Data < intData.Min || intData.Data > intData.Max)
						throw new Exception();
				}
				catch (Exception)
				{
					intData.Data = intData.Default;
				}
			}
			else
			{
				intData.Data = intData.Default;
			}

			return ret;
		}

		/// <summary>
		/// Same contract as GetCommandInt. The reply is parsed with en-US, as the device writes it.
		/// </summary>
		bool GetCommandFloat(string cmd, ref string lastStr, ref byte counter, ref M200SingleDataStruct floatData)
		{
			bool ret = GetCommandRun(cmd, ref lastStr, ref counter);

			if (ret)
			{
				try
				{
					// Because the culture is fixed, a '.' decimal separator parses the same on any
					// PC; a ',' separator does not.
					floatData.Data = Convert.ToSingle(lastStr.Substring(6, floatData.BitNum), new CultureInfo("en-US", false));

					if (floatData.Data < floatData.Min || floatData.Data > floatData.Max)
						throw new Exception();
				}
				catch (Exception)
				{
					floatData.Data = floatData.Default;
				}
			}
			else
			{
				floatData.Data = floatData.Default;
			}

			return ret;
		}

		/// <summary>
		/// Same contract as GetCommandInt, parsed as a double with en-US, as the device writes it.
		/// </summary>
		bool GetCommandDouble(string cmd, ref string lastStr, ref byte counter, ref M200DoubleDataStruct doubleData)
		{
			bool ret = GetCommandRun(cmd, ref lastStr, ref counter);
		
			if (ret)
			{
				try
				{
					doubleData.Data = Convert.ToDouble(lastStr.Substring(6, doubleData.BitNum), new CultureInfo("en-US", false));

					if (doubleData.Data < doubleData.Min || doubleData.Data > doubleData.Max)
						throw new Exception();
				}
				catch (Exception)
				{
					doubleData.Data = doubleData.Default;
				}
			}
			else
			{
				doubleData.Data = doubleData.Default;
			}

			return ret;
		}

		/// <summary>
		/// Every read, successful or not, increments counter by one before progress is reported, so
		/// counter equals the number of commands issued. As a byte, it wraps to 0 after 255.
		/// </summary>
		private bool GetCommandRun(string cmd, ref string lastStr, ref byte counter)
		{
			bool ret = m_deviceManager.GetParameterNew(cmd, ref lastStr);
			counter++;
			//progress update
			BWSendMode.ReportProgress(counter);

			return ret;
		}
		#endregion

		#region isCHpHpNa
		
		/// <summary>
		/// Indices 0, 6 and 7 count as pH-type channels. Index 7 is the pHpNa index from
		/// GetSensorTypeIndexFromSensorType, which isCHpH leaves out.
		/// </summary>
		private bool isCHpHpNa(Int32 stIndex)
		{
			if (stIndex == 6 || stIndex == 0 || stIndex == 7)
			{
				return true;
			}

			return false;
		}

		#endregion

		#region isCHpH

		private bool isCHpH(Int32 stIndex)
		{
			if (stIndex == 6 || stIndex == 0)
			{
				return true;
			}

			return false;
		}

		#endregion

		#region isCHCond

		/// <summary>
		/// Index 6 belongs to both this set and the pH sets, so one channel index can satisfy both
		/// checks.
		/// </summary>
		private bool isCHCond(Int32 stIndex)
		{
			if (stIndex == 1 || stIndex == 2 || stIndex == 6)
			{
				return true;
			}

			return false;
		}

		#endregion

	#endregion
	}
}
