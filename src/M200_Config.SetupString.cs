/*
 * Builds two tab-aligned plain-text reports of the meter's settings into the form fields
 * sMeterSetup (page one) and sMeterSetup_Page2 (page two), reading form text boxes and the form's
 * per-channel setting arrays. The model flags on m_deviceManager pick the path: flow models and
 * the other models print different page-one sections, and each model uses different row counts and
 * lookup tables. Before each section, the code calls the matching Check…SetupData method. It then
 * appends a title, a dashed rule, a header row and data rows in which stored numeric settings
 * index Constants string tables. Hold and system settings always finish page one, and analog
 * output, setpoint and relay settings always go on page two; PID settings are added to page two
 * only for flow models.
 */
using M200_DRALAVO.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace M200_DRALAVO
{
    public partial class M200_Config : Form
	{
		#region Private Function

		/// <summary>
		/// Returns nothing; its only outputs are the two report strings. Both strings are assigned,
		/// not appended, at the start of either branch, so each call replaces whatever an earlier
		/// call built. Page one is finished before the analog section starts on page two, and every
		/// section keeps the same pattern: call its Check method, write the title and rule, then
		/// write the rows. A stored setting that falls outside its Constants table makes that
		/// lookup throw, and the report is left partly built.
		/// </summary>
		private void CreateSetupString()
		{

			// row is the table row and lastRow the inclusive last row for each table. lastRow is reassigned
			// before nearly every loop, so a section added between two others must set its own
			// bound rather than rely on the previous one.
			byte row = 0;
			byte lastRow = 0;
			// j, k and unitColumn are used only by the Measurement Setup section of the non-flow
			// branch. They are declared here with the other loop state.
			int j = 0;
			string unitColumn = string.Empty;
			int k = 0;

			// Flow models take this branch. Every other model, including one for which neither
			// channel-count flag below is set, takes the else branch.
			if (m_deviceManager.IsM200Flow)
			{
				// The header begins with eight tabs, so part and serial number print toward the
				// right edge. The non-flow branch uses seven tabs and reads different text boxes.
				sMeterSetup = "\t\t\t\t\t\t\t\tPart Number\t" + this.flowPartNumber.Text + Environment.NewLine;
				sMeterSetup += "\t\t\t\t\t\t\t\tSerial Number\t" + this.flowSerialNumber.Text + Environment.NewLine;

				// Page two gets its own copy of the same identification lines, so each printed
				// page can be matched to its meter on its own.
				sMeterSetup_Page2 = "\t\t\t\t\t\t\t\tPart Number\t" + this.flowPartNumber.Text + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + "\t\t\t\t\t\t\t\tSerial Number\t" + this.flowSerialNumber.Text + Environment.NewLine;

				if (m_deviceManager.IsM200Flow_4CH)
				{
					// The model-specific resource text is followed by the current local date and
					// time. DateTime.ToString() formats it with the current culture, so the stamp
					// looks different on machines with different regional settings.
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printMode2FlowPage1 + "\t\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printMode2FlowPage2 + "\t\t" + DateTime.Now.ToString();
				}
				else
				{
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printMode1FlowPage1 + "\t\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printMode1FlowPage2 + "\t\t" + DateTime.Now.ToString();
				}

				// No newline comes before the firmware text, so it continues the line the
				// timestamp ended. The rule line that follows closes the header block on each
				// page.
				sMeterSetup = sMeterSetup + "\tFirmware Version  " + this.flowVersion.Text + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				sMeterSetup_Page2 = sMeterSetup_Page2 + "\tFirmware Version  " + this.flowVersion.Text + Environment.NewLine;
				sMeterSetup_Page2 += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// Both checks run before the Flow Channel Setup loops read the sensor, multiplier,
				// adder, pipe and K/F arrays. Moving them below the loops would print whatever the
				// arrays held before the checks ran.
				this.CheckFlowChannelSetupData();
				this.CheckFlowKF();

				sMeterSetup += "Flow Channel Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// lastRow 3 gives four channel rows (0 to 3) on the four-channel flow model;
				// lastRow 0 gives a single row on other flow models. All three channel tables
				// below use this bound.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					lastRow = 3;
				}
				else
				{
					lastRow = 0;
				}
				// After Ext Reset On, each row prints two values: the yes/no flag from NOORYES and
				// then the reset input from DI1ORDI2. The header keeps its own spelling, because
				// it is printed text.
				sMeterSetup = sMeterSetup + "\tSensor Type\tMulitiplier\tAdder\t\tExt Reset On\tPIPE ID\tUnit" + Environment.NewLine;
				for (row = 0; row <= lastRow; row += 1)
				{
					// The pipe ID is printed with four fixed decimals, so 2.5 appears as 2.5000.
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[row],
						"\t",
						Constants.FLOWSENSORTYPE[this.iSensorType[row]],
						"\t\t",
						Utils.FormatFloatDigits(this.dCellMultiplier[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellAdder[row]),
						"\t\t",
						Constants.NOORYES[this.bExtReset[row]],
						"\t",
						Constants.DI1ORDI2[this.bExtResetType[row]],
						"\t",
						this.dPipeID[row].ToString("f4"),
						"\t",
						Constants.IDUNIT[Convert.ToInt32(this.dPipeIDUnit[row])],
						Environment.NewLine
					});
				}
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// The first K/F table is labelled by channel name, one row per channel. The values
				// go through Utils.FormatFloatDigits rather than a fixed format string.
				sMeterSetup += "\tM\t\tK1\t\tF1\t\tK2\t\tF2\t\tK3\t\tF3" + Environment.NewLine;
				for (row = 0; row <= lastRow; row += 1)
				{
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[row],
						"\t",
						Utils.FormatFloatDigits(this.dFlowType2M[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK1[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF1[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK2[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF2[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK3[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF3[row]),
						Environment.NewLine
					});
				}
				// These continuation rows have no channel name and start with a tab. Row n here
				// belongs to the channel on row n of the table above, so both loops must use the
				// same bound and order.
				sMeterSetup += "\tK4\t\tF4\t\tK5\t\tF5\t\tK6\t\tF6" + Environment.NewLine;
				for (row = 0; row <= lastRow; row += 1)
				{
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						"\t",
						Utils.FormatFloatDigits(this.dFlowK4[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF4[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK5[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF5[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK6[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF6[row]),
						Environment.NewLine
					});
				}
				// Each section ends with a rule followed by an empty line, which separates it from
				// the next title.
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckFlowMeasurementSetupData();
				sMeterSetup += "Flow Measurement Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// The header row is left open here: the four-channel model adds a Reject column
				// before the newline, and other flow models add only the newline.
				sMeterSetup += "\tMode\tRange\tAverage\t\tResolution";
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup = sMeterSetup + "\tReject" + Environment.NewLine;
					// With lastRow = 7 the 4-channel flow model prints eight measurement rows, indices
					// 0 through 7.
					lastRow = 7;
					for (row = 0; row <= lastRow; row += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOWMEASUREMENTNAME[row],
							"\t",
							Constants.FLOWMODE[this.iModes[row]],
							"\t",
							Constants.FLOWRANGE[this.iRanges[row]],
							"\t",
							Constants.AVERAGING[this.iAvgMode[row]],
							"\t\t",
							Constants.FLOWRESOLUTION[this.iDisplayResolution[row]],
							"\t\t",
							Constants.FLOWREJECT[this.iReject[row]],
							Environment.NewLine
						});
					}
				}
				else
				{
					sMeterSetup += Environment.NewLine;
					lastRow = 7;
					// This loop starts at 1 and steps by 2, so with lastRow 7 it prints four rows
					// for indices 1, 3, 5 and 7. The same odd index selects the label from
					// FLOWMEASUREMENTNAME_1 and the settings from iModes, iRanges, iAvgMode and
					// iDisplayResolution.
					for (row = 1; row <= lastRow; row += 2)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOWMEASUREMENTNAME_1[row],
							"\t",
							Constants.FLOWMODE[this.iModes[row]],
							"\t",
							Constants.FLOWRANGE[this.iRanges[row]],
							"\t",
							Constants.AVERAGING[this.iAvgMode[row]],
							"\t\t",
							Constants.FLOWRESOLUTION[this.iDisplayResolution[row]],
							Environment.NewLine
						});
					}
				}
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// The non-flow branch calls the same check before its Alarm/Clean section. The
				// flow report prints only the relay and the two failure flags from it.
				this.CheckAlarmCleanSetupData();
				sMeterSetup += Environment.NewLine + "Alarm Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// Alarm settings are scalar fields, not per-channel arrays, so this section has
				// exactly one data row.
				sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\tSoftware Failure" + Environment.NewLine;
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.RELAYNAME[this.iAlarmRelay],
					"\t\t",
					Constants.NOORYES[this.iPowerFailure],
					"\t\t",
					Constants.NOORYES[this.iSoftwareFailure],
					Environment.NewLine
				});
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckFlowDisplaySetupData();
				sMeterSetup += "Display Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// On the four-channel model, iDisplayOnMeasurement holds eight entries read
				// through the FLOW2 and _2 tables, and four names are printed. Other flow models
				// print four display lines through the Model1 tables and two names.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					lastRow = 7;
					for (row = 0; row <= lastRow; row += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOW2MEASUREMENTDISPLAY[row],
							"\tOn Measurement\t\t",
							Constants.FLOWMEASUREMENTNAME_2[this.iDisplayOnMeasurement[row]],
							Environment.NewLine
						});
					}
					// The names are printed in pairs, two per line, with extra tabs between each
					// pair so the second label starts past the first name.
					sMeterSetup = sMeterSetup + "Name 1\t" + this.sName + "\t\t\tName 2\t" + this.sName_1 + Environment.NewLine;
					sMeterSetup = sMeterSetup + "Name 3\t" + this.sName_2 + "\t\t\tName 4\t" + this.sName_3 + Environment.NewLine;
				}
				else
				{
					lastRow = 3;
					for (row = 0; row <= lastRow; row += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOW1MEASUREMENTDISPLAY[row],
							"\tOn Measurement\t\t",
							Constants.FLOWMEASUREMENTNAME_Model1[this.iDisplayOnMeasurement[row]],
							Environment.NewLine
						});
					}
					sMeterSetup = sMeterSetup + "Name 1\t" + this.sName + "\t\tName 2\t" + this.sName_1 + Environment.NewLine;
				}
				// The backlight and error-display row is shared by both flow layouts, so it sits
				// after the model-specific display lines.
				sMeterSetup = sMeterSetup + "BackLigh\t" + Constants.BACKLIGHT3[this.iBackLihgt] + "\t\tError Display\t" + Constants.OFFORON[this.iErrorDisplay] + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
			}
			else
			{
				// In the non-flow branch, the identification comes from txtpartnumber,
				// txtserialnumber and txtversion rather than the flow text boxes.
				sMeterSetup = "\t\t\t\t\t\t\tPart Number\t" + this.txtpartnumber.Text + Environment.NewLine;
				sMeterSetup += "\t\t\t\t\t\t\tSerial Number\t" + this.txtserialnumber.Text + Environment.NewLine;

				sMeterSetup_Page2 = "\t\t\t\t\t\t\tPart Number\t" + this.txtpartnumber.Text + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + "\t\t\t\t\t\t\tSerial Number\t" + this.txtserialnumber.Text + Environment.NewLine;

				// If neither IsM200_1CH nor IsM200_2CH is set, no model text or timestamp is
				// added, and the firmware text follows the serial-number line directly.
				if (m_deviceManager.IsM200_1CH)
				{
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printM200Model1Page1 + "\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printM200Model1Page2 + "\t" + DateTime.Now.ToString();
				}
				else if (m_deviceManager.IsM200_2CH)
				{
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printM200Model2Page1 + "\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printM200Model2Page2 + "\t" + DateTime.Now.ToString();
				}
				sMeterSetup = sMeterSetup + "\tFirmware Version " + this.txtversion.Text + Environment.NewLine;
				// In this branch the closing rule is followed by a blank line. Channel Setup
				// therefore starts one line lower than the flow branch's Flow Channel Setup.
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				sMeterSetup_Page2 = sMeterSetup_Page2 + "\tFirmware Version " + this.txtversion.Text + Environment.NewLine;
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckChannelSetupData();

				sMeterSetup += "Channel Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// lastRow is set here to 1 on 2-channel models and 0 otherwise. The pH and DO loops
				// below reuse this value, so it must not be changed before those sections.
				if (m_deviceManager.IsM200_2CH)
				{
					lastRow = 1;
				}
				else
				{
					lastRow = 0;
				}
				sMeterSetup = sMeterSetup + "\t\tSensor\t\tM/S\t\tA/Z\t\tTemp M\t\tTemp A" + Environment.NewLine;
				for (row = 0; row <= lastRow; row += 1)
				{
					// The sensor name goes through GetSensorTypeIndexFromSensorType with the
					// stored type cast to byte, because AllSensorTypes is indexed by that method's
					// result and not by the stored code. The flow branch, by contrast, indexes
					// FLOWSENSORTYPE with iSensorType directly.
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[row],
						"\t\t",
						Constants.AllSensorTypes[this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[row])],
						"\t\t",
						Utils.FormatFloatDigits(this.dCellMultiplier[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellAdder[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellTempMultipliter[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellTempAdder[row]),
						Environment.NewLine
					});
				}
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// The pH and DO sections appear only when IsM200 is set; other non-flow models go
				// straight from Channel Setup to Measurement Setup.
				if (m_deviceManager.IsM200)
				{
					sMeterSetup += Environment.NewLine + "pH Setup" + Environment.NewLine;
					this.CheckpHSetupData();
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
					sMeterSetup = sMeterSetup + "\tpH IP\tpH STC\t\tpH Buffer\t\tpH Drift\t\tSTC Ref Temp" + Environment.NewLine;
					for (row = 0; row <= lastRow; row += 1)
					{
						string bufferColumn = string.Empty;
						// This padding keeps the drift column aligned. A buffer name shorter than
						// 8 characters gets three tabs, and a longer one gets two. For example, a
						// 3-character name plus three tabs and a 10-character name plus two tabs
						// both end at the same tab stop when tab stops fall every 8 columns.
						if (Constants.pHBuffers[this.iPHBuffer[row]].Length < 8)
						{
							bufferColumn = Constants.pHBuffers[this.iPHBuffer[row]] + "\t\t\t";
						}
						else
						{
							bufferColumn = Constants.pHBuffers[this.iPHBuffer[row]] + "\t\t";
						}
						// IP and STC print with three decimals and the manual temperature with
						// two. The yes/no value from iPHManualTState is printed before that
						// temperature.
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.CHANNELNAME[row],
							"\t",
							this.dIP[row].ToString("F3"),
							"\t",
							this.dSTC[row].ToString("F3"),
							"\t\t",
							bufferColumn,
							Constants.AUTOORMANUAL_1[this.iPHDrift[row]],
							"\t\t",
							Constants.NOORYES[this.iPHManualTState[row]],
							"\t",
							this.dIPManualTemp[row].ToString("F2"),
							Environment.NewLine
						});
					}
					// Slope and offset display choices are single settings for the whole meter, so
					// they are printed once after the per-channel rows.
					sMeterSetup = sMeterSetup + "\tCal Info Slope\t\tCal Info offset" + Environment.NewLine;

					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						"\t",
						Constants.CALINFOSLOPE[this.iCalInfoSlope],
						"\t\t\t",
						Constants.CALINFOOFFSET[this.iCalInfoOffset],
						Environment.NewLine
					});
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				}
				if (m_deviceManager.IsM200)
				{
					this.CheckDOSetupData();
					sMeterSetup += Environment.NewLine + "DO Setup" + Environment.NewLine;
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
					sMeterSetup = sMeterSetup + "\tSalinity\t\tHumidity%\tCal Pressure\tPro Pressure\tDo Drift\tProcCalPressure" + Environment.NewLine;
					for (row = 0; row <= lastRow; row += 1)
					{
						// Each pressure value is followed by two spaces and its unit name, so the
						// number and unit share one column. Salinity prints with three decimals
						// and humidity as a whole number.
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.CHANNELNAME[row],
							"\t",
							this.dSalinity[row].ToString("f3"),
							"\t\t",
							this.dHumidity[row].ToString("f0"),
							"\t\t",
							this.dAtmPressure[row].ToString("F2"),
							"  ",
							Constants.PRESSUREUNIT[this.iAtmUnit[row]],
							"\t",
							this.dProPressure[row].ToString("f2"),
							"  ",
							Constants.PRESSUREUNIT[this.iProUnit[row]],
							"\t",
							Constants.AUTOORMANUAL_1[this.iPHDrift[row]],
							"\t",
							Constants.CALPRESSURE[this.iProcCalPressure[row]],
							Environment.NewLine
						});
					}
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				}
				// Measurement Setup always prints four rows (lastRow 3), on one- and two-channel
				// models alike; each row names the channel it is assigned to.
				this.CheckMeasurementSetupData();
				sMeterSetup += Environment.NewLine + "Measurement Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup = sMeterSetup + "\tCH\tUnit\t\tRange\t\tCompensation\tLinear\t\tAverage\t\tResolution" + Environment.NewLine;

				lastRow = 3;

				// One label is kept per measurement. The code scans m_m200Units.Units and stores
				// the label of every entry whose inner key equals iModes[j] for the first four
				// measurements. When several entries share a key, the last one enumerated wins.
				// When none match, the slot stays null, and string concatenation treats null as
				// empty.
				string[] unitLabels = new string[4];
				foreach (KeyValuePair<int, KeyValuePair<int, string>> keyValuePair in this.m_m200Units.Units)
				{
					for (j = 0; j < 4; j += 1)
					{
						if (this.iModes[j] == keyValuePair.Value.Key)
						{
							unitLabels[j] = keyValuePair.Value.Value;
						}
					}
				}
				// k indexes the measurement; the channel shown comes from iMeasurementOnChannel[k]
				// through CHANNELNAME_1. Range, compensation, average and resolution are looked up
				// from Constants, and the linear compensation value prints with three decimals.
				for (k = 0; k <= lastRow; k += 1)
				{
					// The unit and its
					// trailing tab are built here so that a missing unit still leaves the column
					// separator in place.
					unitColumn = unitLabels[k] + "\t";
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.FLOWMEASUREMENTNAME_Model1[k],
						"\t",
						Constants.CHANNELNAME_1[this.iMeasurementOnChannel[k]],
						"\t",
						unitColumn,
						Constants.MEASURERANGE[this.iRanges[k]],
						"\t\t",
						Constants.COMPENSATION[this.iCompMode[k]],
						"\t",
						this.dCompLinearValue[k].ToString("F3"),
						"\t\t",
						Constants.AVERAGING[this.iAvgMode[k]],
						"\t\t",
						Constants.FLOWRESOLUTION[this.iDisplayResolution[k]],
						Environment.NewLine
					});
				}
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				this.CheckAlarmCleanSetupData();
				sMeterSetup += Environment.NewLine + "Alarm/Clean Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// Models with IsM200 get a wider alarm layout: diagnostic, disconnect and
				// deviation flags, with the clean settings on the second row. Other models print a
				// shorter alarm row and a separate clean row.
				if (m_deviceManager.IsM200)
				{
					sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\tSoftware Failure\tRg Failure\tRr Failure\tChA Disconnect\tChB Disconnect" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[this.iAlarmRelay],
						"\t\t",
						Constants.NOORYES[this.iPowerFailure],
						"\t\t",
						Constants.NOORYES[this.iSoftwareFailure],
						"\t\t",
						Constants.NOORYES[this.iRgDiagFailure],
						"\t\t",
						Constants.NOORYES[this.iRrDiagFailure],
						"\t\t",
						Constants.NOORYES[this.iChADisconnect],
						"\t\t",
						Constants.NOORYES[this.iChBDisconnect],
						Environment.NewLine
					});
					sMeterSetup = sMeterSetup + "Dry Sensor\tCell Shorted\tCell Deviation\tClean Relay\tClean Interval\tClean Time" + Environment.NewLine;
					// The clean interval prints with two decimals and the clean time as a whole
					// number.
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.NOORYES[this.iCellOpenFailure],
						"\t\t",
						Constants.NOORYES[this.iCellShortFailure],
						"\t\t",
						Constants.NOORYES[this.iCellDeviation],
						"\t\t",
						Constants.RELAYNAME[this.iCleanRelay],
						"\t\t",
						this.dCleanInterval.ToString("f2"),
						"\t\t",
						this.dCleanTime.ToString("f0"),
						Environment.NewLine
					});
				}
				else
				{
					// This header uses extra tabs after Power Failure and Software Failure, and
					// the data row below mirrors them with triple tabs so the values stay under
					// their labels.
					sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\t\tSoftware Failure\t\tCell Open\tCell Shorted" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[this.iAlarmRelay],
						"\t\t",
						Constants.NOORYES[this.iPowerFailure],
						"\t\t\t",
						Constants.NOORYES[this.iSoftwareFailure],
						"\t\t\t",
						Constants.NOORYES[this.iCellOpenFailure],
						"\t\t",
						Constants.NOORYES[this.iCellShortFailure],
						Environment.NewLine
					});
					sMeterSetup = sMeterSetup + "Clean Relay\tClean Interval\tClean Time" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[this.iCleanRelay],
						"\t\t",
						this.dCleanInterval.ToString("f2"),
						"\t\t",
						this.dCleanTime.ToString("f0"),
						Environment.NewLine
					});
				}
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckDisplaySetupData();
				sMeterSetup += "Display Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// Four fixed display lines, indices 0 to 3, are written out one by one. Each also
				// carries a second setting in its right-hand column: Name 1, Name 2, backlight and
				// error display.
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[0],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[this.iDisplayOnMeasurement[0]],
					"\t\tName 1\t\t",
					this.sName,
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[1],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[this.iDisplayOnMeasurement[1]],
					"\t\tName 2\t\t",
					this.sName_1,
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[2],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[this.iDisplayOnMeasurement[2]],
					"\t\tBackLight\t",
					Constants.BACKLIGHT3[this.iBackLihgt],
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[3],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[this.iDisplayOnMeasurement[3]],
					"\t\tError Display\t",
					Constants.OFFORON[this.iErrorDisplay],
					Environment.NewLine
				});
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
			}

			// From here on, the code runs for every model. Hold and System Setup close page one,
			// and everything after them goes to page two.
			this.CheckHoldSetupData();

			sMeterSetup += "Hold Setup" + Environment.NewLine;
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Hold Outputs\tUSB Hold\tDigital Line 1\tDigital Line 2" + Environment.NewLine;
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.NOORYES[this.iCalHold],
				"\t\t",
				Constants.USBHOLD[this.iUSB],
				"\t\t",
				Constants.DIGITALINEHOLD[this.iDigitalLine1],
				"\t\t",
				Constants.DIGITALINEHOLD[this.iDigitalLine2],
				Environment.NewLine
			});
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

			this.CheckSystemSetupData();
			sMeterSetup += "System Setup" + Environment.NewLine;
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Language  \tCal Unlock\tLockout    \tMaster Password\t\tUser Password" + Environment.NewLine;
			// D5 zero-pads both passwords to five digits, so a stored 123 prints as 00123. The two
			// newlines leave a blank line before the operator-access table.
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.LANGUAGE_1[this.iLanguage],
				"\t",
				Constants.NOORYES[this.iCalMenuOffOn],
				"\t\t",
				Constants.NOORYES[this.iLockoutStates],
				"\t\t",
				this.iPassword.ToString("D5"),
				"\t\t\t",
				this.iPassword_1.ToString("D5"),
				Environment.NewLine,
				Environment.NewLine
			});
			// Each operator menu permission is printed as Off or On from OFFORON, one column per
			// menu.
			sMeterSetup += "System Setup Configure Operator" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Cal key\t\tQuick Setup\tConfiguration\tSystem\t\tService" + Environment.NewLine;
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.OFFORON[this.bCalKey],
				"\t\t",
				Constants.OFFORON[this.bQuickSetup],
				"\t\t",
				Constants.OFFORON[this.bConfigMenu],
				"\t\t",
				Constants.OFFORON[this.bSystemMenu],
				"\t\t",
				Constants.OFFORON[this.bServiceMenu],
				Environment.NewLine
			});
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

			// Four analog outputs are printed for the four-channel flow and two-channel models,
			// and two outputs (rows 0 and 1) for all others.
			if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
			{
				lastRow = 3;
			}
			else
			{
				lastRow = 1;
			}
			this.CheckAnalogSetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + "Analog Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup_Page2 = sMeterSetup_Page2 + "     Meas.  Alarm\t\tType\tRange\tMin\tMid\tMax\tUnit\tDecade\tHold\t\tValue" + Environment.NewLine;
			// The four-channel flow model takes signal and hold names from its own flow tables and
			// prints min, mid and max with three fixed decimals; other models use
			// FormatFloatDigits. In both layouts the decade is printed one higher than stored, so
			// a stored 0 prints as 1, and the hold value prints with two decimals.
			for (row = 0; row <= lastRow; row += 1)
			{
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[row],
						"       ",
						Constants.AOUTSIGFLOW2[this.iAoutSignal[row]],
						"     ",
						Constants.AOUTALARM[this.bAoutErr[row]],
						"\t\t",
						Constants.AOUTTYPE[this.bAoutType[row]],
						"\t",
						Constants.AOUTRANGE[this.bAoutRange[row]],
						"\t",
						this.dAoutMin[row].ToString("F3"),
						"\t",
						this.dAoutMid[row].ToString("F3"),
						"\t",
						this.dAoutMax[row].ToString("F3"),
						"\t",
						Constants.AOUTUNIT[this.iAoutUnit[row]],
						"\t",
						(this.bAoutDecade[row] + 1).ToString("D1"),
						"\t",
						Constants.FLOWAOUTHOLD[this.bAoutHoldType[row]],
						"\t\t",
						this.dAoutHoldOnFixedValue[row].ToString("f2"),
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[row],
						"       ",
						Constants.AOUTMEASURE[this.iAoutSignal[row]],
						"     ",
						Constants.AOUTALARM[this.bAoutErr[row]],
						"\t\t",
						Constants.AOUTTYPE[this.bAoutType[row]],
						"\t",
						Constants.AOUTRANGE[this.bAoutRange[row]],
						"\t",
						Utils.FormatFloatDigits(this.dAoutMin[row]),
						"\t",
						Utils.FormatFloatDigits(this.dAoutMid[row]),
						"\t",
						Utils.FormatFloatDigits(this.dAoutMax[row]),
						"\t",
						Constants.AOUTUNIT[this.iAoutUnit[row]],
						"\t",
						(this.bAoutDecade[row] + 1).ToString("D1"),
						"\t",
						Constants.AOUTHOLD[this.bAoutHoldType[row]],
						"\t\t",
						this.dAoutHoldOnFixedValue[row].ToString("f2"),
						Environment.NewLine
					});
				}
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

			this.CheckSetpointSetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Setpoint Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			// Setpoint counts depend on the model: eight rows on the four-channel flow model, six
			// on two-channel models, and four on everything else, including the other flow models.
			if (m_deviceManager.IsM200Flow_4CH)
			{
				lastRow = 7;
			}
			else if (m_deviceManager.IsM200_2CH)
			{
				lastRow = 5;
			}
			else
			{
				lastRow = 3;
			}
			sMeterSetup_Page2 = sMeterSetup_Page2 + "\tMeas.\tType\tRelay\tOverange\tValue 1\t\tValue 2\t\tUnit" + Environment.NewLine;
			for (row = 0; row <= lastRow; row += 1)
			{
				// Type names containing "Between" are printed without a trailing tab, while every
				// other type gets one. This keeps the relay column in line whatever the type
				// name's length; for example, a short type name prints as the name plus a tab.
				string spTypeColumn = Constants.SPTYPE_1[this.iSpType[row]] + "\t";
				if (Constants.SPTYPE_1[this.iSpType[row]].Contains("Between"))
				{
					spTypeColumn = Constants.SPTYPE_1[this.iSpType[row]];
				}
				// The four-channel flow model reads the setpoint's measurement from AOUTSIGFLOW2
				// and prints both values with three decimals; other models use AOUTMEASURE and
				// FormatFloatDigits. The unit column uses AOUTUNIT in both layouts.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[row],
						"\t",
						Constants.AOUTSIGFLOW2[this.iSpSignal[row]],
						"\t",
						spTypeColumn,
						Constants.RELAYNAME[this.iSpRelay[row]],
						"\t",
						Constants.NOORYES[this.bSpIgnorOver[row]],
						"\t\t",
						this.dSpValue[row].ToString("F3"),
						"\t\t",
						this.dSpValue_2[row].ToString("F3"),
						"\t\t",
						Constants.AOUTUNIT[this.iSpUnit[row]],
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[row],
						"\t",
						Constants.AOUTMEASURE[this.iSpSignal[row]],
						"\t",
						spTypeColumn,
						Constants.RELAYNAME[this.iSpRelay[row]],
						"\t",
						Constants.NOORYES[this.bSpIgnorOver[row]],
						"\t\t",
						Utils.FormatFloatDigits(this.dSpValue[row]),
						"\t\t",
						Utils.FormatFloatDigits(this.dSpValue_2[row]),
						"\t\t",
						Constants.AOUTUNIT[this.iSpUnit[row]],
						Environment.NewLine
					});
				}
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

			this.CheckRelaySetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Relay Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup_Page2 = sMeterSetup_Page2 + "\tDelay\tHys\tHold\tState" + Environment.NewLine;
			// Relays 0 and 1 are printed for every model. Delay is zero-padded to three digits (5
			// prints as 005), and hysteresis prints with five decimals.
			sMeterSetup_Page2 = string.Concat(new string[]
			{
				sMeterSetup_Page2,
				Constants.AOUTSIG[0],
				"\t",
				this.iRDelay[0].ToString("d3"),
				"\t",
				this.iRHyster[0].ToString("f5"),
				"\t",
				Constants.RELAYHOLD[this.iRelayHold[0]],
				"\t",
				Constants.RELAYSTATE[this.iRNormal[0]],
				Environment.NewLine
			});
			sMeterSetup_Page2 = string.Concat(new string[]
			{
				sMeterSetup_Page2,
				Constants.AOUTSIG[1],
				"\t",
				this.iRDelay[1].ToString("d3"),
				"\t",
				this.iRHyster[1].ToString("f5"),
				"\t",
				Constants.RELAYHOLD[this.iRelayHold[1]],
				"\t",
				Constants.RELAYSTATE[this.iRNormal[1]],
				Environment.NewLine
			});
			// Relays 2 and 3 appear only on flow models, so non-flow reports list two relay rows.
			if (m_deviceManager.IsM200Flow)
			{
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.AOUTSIG[2],
					"\t",
					this.iRDelay[2].ToString("d3"),
					"\t",
					this.iRHyster[2].ToString("f5"),
					"\t",
					Constants.RELAYHOLD[this.iRelayHold[2]],
					"\t",
					Constants.RELAYSTATE[this.iRNormal[2]],
					Environment.NewLine
				});
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.AOUTSIG[3],
					"\t",
					this.iRDelay[3].ToString("d3"),
					"\t",
					this.iRHyster[3].ToString("f5"),
					"\t",
					Constants.RELAYHOLD[this.iRelayHold[3]],
					"\t",
					Constants.RELAYSTATE[this.iRNormal[3]],
					Environment.NewLine
				});
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			// PID settings are printed only for flow models; on other models page two ends with
			// the relay table.
			if (m_deviceManager.IsM200Flow)
			{
				this.CheckPIDSetupData();
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "PID Setup" + Environment.NewLine;
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 += "PID Auto/Manual\t\tPID Display" + Environment.NewLine;
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.PIDAUTOMANUAL[this.iPIDAutoOrManual],
					"\t\t\t",
					Constants.NOORYES[this.iPIDDisplay],
					Environment.NewLine
				});
				// The PID subsections use shorter rules than the main sections, which sets them
				// apart as subsections.
				sMeterSetup_Page2 += "--------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "PID Tune Parameter" + Environment.NewLine;
				sMeterSetup_Page2 += "-----------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 += "PID Sig\t\tPID Gain\tTr (minute)\tTd (minute)\tDead Band +/-\tSetpoint Value" + Environment.NewLine;
				// The four-channel flow model names the PID input from PIDONFLOWSIGNAL and other
				// flow models from PIDONSIGNAL. Tr and Td print with three fixed decimals, the
				// setpoint value is followed by its unit, and the two newlines leave a blank line
				// before the limits table.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.PIDONFLOWSIGNAL[this.iPIDSig],
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDGain),
						"\t\t",
						this.dPIDTr.ToString("f3"),
						"\t\t",
						this.dPIDTd.ToString("f3"),
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDDeadBand),
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDSPValue),
						"\t",
						Constants.AOUTUNIT[this.iPIDUnit],
						Environment.NewLine,
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.PIDONSIGNAL[this.iPIDSig],
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDGain),
						"\t\t",
						this.dPIDTr.ToString("f3"),
						"\t\t",
						this.dPIDTd.ToString("f3"),
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDDeadBand),
						"\t\t",
						Utils.FormatFloatDigits(this.dPIDSPValue),
						"\t",
						Constants.AOUTUNIT[this.iPIDUnit],
						Environment.NewLine,
						Environment.NewLine
					});
				}
				sMeterSetup_Page2 = sMeterSetup_Page2 + "Prop Limit Low\t\tProp Limit High\t\tCorner Low\t\tCorner High" + Environment.NewLine;
				// The proportional limits and corner values are single settings, printed with
				// FormatFloatDigits and three tabs apart to sit under their wider headers.
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Utils.FormatFloatDigits(this.dPIDPorgLow),
					"\t\t\t",
					Utils.FormatFloatDigits(this.dPIDPorgHigh),
					"\t\t\t",
					Utils.FormatFloatDigits(this.dPIDCornerLowx),
					"\t\t\t",
					Utils.FormatFloatDigits(this.dPIDCornerHighx),
					Environment.NewLine
				});
				sMeterSetup_Page2 += "-----------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "PID Mode" + Environment.NewLine;
				sMeterSetup_Page2 += "--------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + "PID Mode\t" + Constants.PIDMODE_1[this.iPIDMode] + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Analog #1\tAnalog #2\tAnalog Hold" + Environment.NewLine;
				// The analog outputs assigned to PID are named through RELAYNAME, and the analog
				// hold through USBHOLD, the same table the Hold Setup section uses.
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.RELAYNAME[this.iPIDFirstAout],
					"\t\t",
					Constants.RELAYNAME[this.iPIDSecondAout],
					"\t\t",
					Constants.USBHOLD[this.iPIDAoutHold],
					Environment.NewLine
				});
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Relay Mode\tRelay #1\tRelay #2\tPulse Length\tPulse Frequency\t\tRelay Hold" + Environment.NewLine;
				// Pulse length and frequency are zero-padded to three digits, so 60 prints as 060.
				// The relay hold is looked up in USBHOLD like the analog hold.
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.PIDRELAYMODE[this.iPIDRelayMode],
					"\t",
					Constants.RELAYNAME[this.iPIDFirstRelay],
					"\t\t",
					Constants.RELAYNAME[this.iPIDSecondRelay],
					"\t\t",
					this.iPIDPulseLength.ToString("D3"),
					"\t\t",
					this.iPIDPulseFrequency.ToString("D3"),
					"\t\t\t",
					Constants.USBHOLD[this.iPIDRelayHold],
					Environment.NewLine
				});
				// This closing rule ends page two for flow models; the method then returns with
				// both report strings complete.
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			}
		}/*创建设置字符串*/
		#endregion

	}//end of class
}//end of namespace
