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
		/// Builds the two printable report pages into sMeterSetup (page 1) and sMeterSetup_Page2
		/// (page 2), overwriting both from scratch on every call. Each section first calls its
		/// Check...SetupData method and only then appends text from the form fields, so the order
		/// of those calls against the appends matters. Every Constants lookup uses a stored setting
		/// as an array index, so an out-of-range value throws IndexOutOfRangeException and no
		/// report is produced.
		/// </summary>
		private void CreateSetupString()
		{

			// b is the row index and b2 the inclusive last row for each table. b2 is reassigned
			// before nearly every loop, so a section added between two others must set its own
			// bound rather than rely on the previous one.
			byte b = 0;
			byte b2 = 0;
			int j = 0;
			string text = string.Empty;
			int k = 0;

			// The flow branch builds the flow-specific sections of page 1; the else branch builds
			// those of the analytical models. Hold, System and all of page 2 follow for both
			// families.
			if (m_deviceManager.IsM200Flow)
			{
				// Both pages get the same part and serial number header so that either printed
				// sheet identifies the instrument on its own. The flow header uses eight leading
				// tabs and the analytical one seven.
				sMeterSetup = "\t\t\t\t\t\t\t\tPart Number\t" + this.flowPartNumber.Text + Environment.NewLine;
				sMeterSetup += "\t\t\t\t\t\t\t\tSerial Number\t" + this.flowSerialNumber.Text + Environment.NewLine;

				sMeterSetup_Page2 = "\t\t\t\t\t\t\t\tPart Number\t" + this.flowPartNumber.Text + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + "\t\t\t\t\t\t\t\tSerial Number\t" + this.flowSerialNumber.Text + Environment.NewLine;

				if (m_deviceManager.IsM200Flow_4CH)
				{
					// The 4-channel flow model takes its own page titles from resources; every
					// other flow model uses the Mode1 titles. The timestamp comes from
					// DateTime.Now in the current culture, and each page reads the clock
					// separately.
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printMode2FlowPage1 + "\t\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printMode2FlowPage2 + "\t\t" + DateTime.Now.ToString();
				}
				else
				{
					sMeterSetup = sMeterSetup + M200_DRALAVO.Properties.Resources.printMode1FlowPage1 + "\t\t" + DateTime.Now.ToString();
					sMeterSetup_Page2 = sMeterSetup_Page2 + M200_DRALAVO.Properties.Resources.printMode1FlowPage2 + "\t\t" + DateTime.Now.ToString();
				}

				sMeterSetup = sMeterSetup + "\tFirmware Version  " + this.flowVersion.Text + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				sMeterSetup_Page2 = sMeterSetup_Page2 + "\tFirmware Version  " + this.flowVersion.Text + Environment.NewLine;
				sMeterSetup_Page2 += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// Both checks run before any channel or K/F value is appended, so the table below
				// prints whatever state they leave in the fields.
				this.CheckFlowChannelSetupData();
				this.CheckFlowKF();

				sMeterSetup += "Flow Channel Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// The bound is inclusive: 3 gives four channel rows (0..3) on the 4-channel flow
				// model, and 0 gives a single row on other flow models.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					b2 = 3;
				}
				else
				{
					b2 = 0;
				}
				sMeterSetup = sMeterSetup + "\tSensor Type\tMulitiplier\tAdder\t\tExt Reset On\tPIPE ID\tUnit" + Environment.NewLine;
				for (b = 0; b <= b2; b += 1)
				{
					// The pipe ID is printed with four fixed decimals, so 2.5 appears as 2.5000.
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[(int)b],
						"\t",
						Constants.FLOWSENSORTYPE[(int)this.iSensorType[(int)b]],
						"\t\t",
						Utils.FormatFloatDigits(this.dCellMultiplier[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellAdder[(int)b]),
						"\t\t",
						Constants.NOORYES[(int)this.bExtReset[(int)b]],
						"\t",
						Constants.DI1ORDI2[(int)this.bExtResetType[(int)b]],
						"\t",
						this.dPipeID[(int)b].ToString("f4"),
						"\t",
						Constants.IDUNIT[Convert.ToInt32(this.dPipeIDUnit[(int)b])],
						Environment.NewLine
					});
				}
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// The K/F table is split over two header rows, M with K1..F3 and then K4..F6, to
				// keep each printed line within the page width. The second block prints no channel
				// name, so its rows line up with the first block only by their order.
				sMeterSetup += "\tM\t\tK1\t\tF1\t\tK2\t\tF2\t\tK3\t\tF3" + Environment.NewLine;
				for (b = 0; b <= b2; b += 1)
				{
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[(int)b],
						"\t",
						Utils.FormatFloatDigits(this.dFlowType2M[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK1[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF1[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK2[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF2[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK3[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF3[(int)b]),
						Environment.NewLine
					});
				}
				sMeterSetup += "\tK4\t\tF4\t\tK5\t\tF5\t\tK6\t\tF6" + Environment.NewLine;
				for (b = 0; b <= b2; b += 1)
				{
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						"\t",
						Utils.FormatFloatDigits(this.dFlowK4[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF4[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK5[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF5[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowK6[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dFlowF6[(int)b]),
						Environment.NewLine
					});
				}
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckFlowMeasurementSetupData();
				sMeterSetup += "Flow Measurement Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// No newline is appended after the header here. Each branch finishes the header
				// line itself, and the 4-channel branch adds a Reject column first.
				sMeterSetup += "\tMode\tRange\tAverage\t\tResolution";
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup = sMeterSetup + "\tReject" + Environment.NewLine;
					// With b2 = 7 the 4-channel flow model prints eight measurement rows, indices
					// 0 through 7.
					b2 = 7;
					for (b = 0; b <= b2; b += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOWMEASUREMENTNAME[(int)b],
							"\t",
							Constants.FLOWMODE[(int)this.iModes[(int)b]],
							"\t",
							Constants.FLOWRANGE[(int)this.iRanges[(int)b]],
							"\t",
							Constants.AVERAGING[(int)this.iAvgMode[(int)b]],
							"\t\t",
							Constants.FLOWRESOLUTION[(int)this.iDisplayResolution[(int)b]],
							"\t\t",
							Constants.FLOWREJECT[(int)this.iReject[(int)b]],
							Environment.NewLine
						});
					}
				}
				else
				{
					sMeterSetup += Environment.NewLine;
					b2 = 7;
					// Other flow models step through odd indices only, 1, 3, 5 and 7, which prints
					// four rows. Their names come from FLOWMEASUREMENTNAME_1 at those same odd
					// positions, so that array must have at least eight entries.
					for (b = 1; b <= b2; b += 2)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOWMEASUREMENTNAME_1[(int)b],
							"\t",
							Constants.FLOWMODE[(int)this.iModes[(int)b]],
							"\t",
							Constants.FLOWRANGE[(int)this.iRanges[(int)b]],
							"\t",
							Constants.AVERAGING[(int)this.iAvgMode[(int)b]],
							"\t\t",
							Constants.FLOWRESOLUTION[(int)this.iDisplayResolution[(int)b]],
							Environment.NewLine
						});
					}
				}
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// The flow Alarm section prints only relay, power failure and software failure,
				// even though CheckAlarmCleanSetupData is shared with the analytical branch.
				this.CheckAlarmCleanSetupData();
				sMeterSetup += Environment.NewLine + "Alarm Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\tSoftware Failure" + Environment.NewLine;
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.RELAYNAME[(int)this.iAlarmRelay],
					"\t\t",
					Constants.NOORYES[(int)this.iPowerFailure],
					"\t\t",
					Constants.NOORYES[(int)this.iSoftwareFailure],
					Environment.NewLine
				});
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckFlowDisplaySetupData();
				sMeterSetup += "Display Setup" + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// The 4-channel model prints eight display lines and four names; other flow models
				// print four lines and two names. Display-line text is indexed by the loop
				// counter, while the measurement text comes from the stored selection.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					b2 = 7;
					for (b = 0; b <= b2; b += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOW2MEASUREMENTDISPLAY[(int)b],
							"\tOn Measurement\t\t",
							Constants.FLOWMEASUREMENTNAME_2[(int)this.iDisplayOnMeasurement[(int)b]],
							Environment.NewLine
						});
					}
					sMeterSetup = sMeterSetup + "Name 1\t" + this.sName + "\t\t\tName 2\t" + this.sName_1 + Environment.NewLine;
					sMeterSetup = sMeterSetup + "Name 3\t" + this.sName_2 + "\t\t\tName 4\t" + this.sName_3 + Environment.NewLine;
				}
				else
				{
					b2 = 3;
					for (b = 0; b <= b2; b += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.FLOW1MEASUREMENTDISPLAY[(int)b],
							"\tOn Measurement\t\t",
							Constants.FLOWMEASUREMENTNAME_Model1[(int)this.iDisplayOnMeasurement[(int)b]],
							Environment.NewLine
						});
					}
					sMeterSetup = sMeterSetup + "Name 1\t" + this.sName + "\t\tName 2\t" + this.sName_1 + Environment.NewLine;
				}
				sMeterSetup = sMeterSetup + "BackLigh\t" + Constants.BACKLIGHT3[(int)this.iBackLihgt] + "\t\tError Display\t" + Constants.OFFORON[(int)this.iErrorDisplay] + Environment.NewLine;
				sMeterSetup += "-------------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
			}
			else
			{
				// Only IsM200_1CH and IsM200_2CH select page titles. For any other analytical
				// model, both pages continue with no model title and no timestamp after the serial
				// number.
				sMeterSetup = "\t\t\t\t\t\t\tPart Number\t" + this.txtpartnumber.Text + Environment.NewLine;
				sMeterSetup += "\t\t\t\t\t\t\tSerial Number\t" + this.txtserialnumber.Text + Environment.NewLine;

				sMeterSetup_Page2 = "\t\t\t\t\t\t\tPart Number\t" + this.txtpartnumber.Text + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + "\t\t\t\t\t\t\tSerial Number\t" + this.txtserialnumber.Text + Environment.NewLine;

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
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				sMeterSetup_Page2 = sMeterSetup_Page2 + "\tFirmware Version " + this.txtversion.Text + Environment.NewLine;
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

				this.CheckChannelSetupData();

				sMeterSetup += "Channel Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// b2 is set here to 1 on 2-channel models and 0 otherwise. The pH and DO loops
				// below reuse this value, so it must not be changed before those sections.
				if (m_deviceManager.IsM200_2CH)
				{
					b2 = 1;
				}
				else
				{
					b2 = 0;
				}
				sMeterSetup = sMeterSetup + "\t\tSensor\t\tM/S\t\tA/Z\t\tTemp M\t\tTemp A" + Environment.NewLine;
				for (b = 0; b <= b2; b += 1)
				{
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.CHANNELNAME[(int)b],
						"\t\t",
						Constants.AllSensorTypes[(int)this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[(int)b])],
						"\t\t",
						Utils.FormatFloatDigits(this.dCellMultiplier[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellAdder[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellTempMultipliter[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dCellTempAdder[(int)b]),
						Environment.NewLine
					});
				}
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				// In the pH section the title line is appended before CheckpHSetupData runs, while
				// the DO section calls its check first. Only the data rows depend on the check
				// having run.
				if (m_deviceManager.IsM200)
				{
					sMeterSetup += Environment.NewLine + "pH Setup" + Environment.NewLine;
					this.CheckpHSetupData();
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
					sMeterSetup = sMeterSetup + "\tpH IP\tpH STC\t\tpH Buffer\t\tpH Drift\t\tSTC Ref Temp" + Environment.NewLine;
					for (b = 0; b <= b2; b += 1)
					{
						string text3 = string.Empty;
						// Buffer names shorter than 8 characters get an extra tab so the following
						// Drift column lines up at a tab stop. For example, a 5-character name
						// gets three tabs and a 9-character name gets two.
						if (Constants.pHBuffers[(int)this.iPHBuffer[(int)b]].Length < 8)
						{
							text3 = Constants.pHBuffers[(int)this.iPHBuffer[(int)b]] + "\t\t\t";
						}
						else
						{
							text3 = Constants.pHBuffers[(int)this.iPHBuffer[(int)b]] + "\t\t";
						}
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.CHANNELNAME[(int)b],
							"\t",
							this.dIP[(int)b].ToString("F3"),
							"\t",
							this.dSTC[(int)b].ToString("F3"),
							"\t\t",
							text3,
							Constants.AUTOORMANUAL_1[(int)this.iPHDrift[(int)b]],
							"\t\t",
							Constants.NOORYES[(int)this.iPHManualTState[(int)b]],
							"\t",
							this.dIPManualTemp[(int)b].ToString("F2"),
							Environment.NewLine
						});
					}
					sMeterSetup = sMeterSetup + "\tCal Info Slope\t\tCal Info offset" + Environment.NewLine;

					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						"\t",
						Constants.CALINFOSLOPE[(int)this.iCalInfoSlope],
						"\t\t\t",
						Constants.CALINFOOFFSET[(int)this.iCalInfoOffset],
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
					for (b = 0; b <= b2; b += 1)
					{
						sMeterSetup = string.Concat(new string[]
						{
							sMeterSetup,
							Constants.CHANNELNAME[(int)b],
							"\t",
							this.dSalinity[(int)b].ToString("f3"),
							"\t\t",
							this.dHumidity[(int)b].ToString("f0"),
							"\t\t",
							this.dAtmPressure[(int)b].ToString("F2"),
							"  ",
							Constants.PRESSUREUNIT[(int)this.iAtmUnit[(int)b]],
							"\t",
							this.dProPressure[(int)b].ToString("f2"),
							"  ",
							Constants.PRESSUREUNIT[(int)this.iProUnit[(int)b]],
							"\t",
							Constants.AUTOORMANUAL_1[(int)this.iPHDrift[(int)b]],
							"\t",
							Constants.CALPRESSURE[(int)this.iProcCalPressure[(int)b]],
							Environment.NewLine
						});
					}
					sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				}
				this.CheckMeasurementSetupData();
				sMeterSetup += Environment.NewLine + "Measurement Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup = sMeterSetup + "\tCH\tUnit\t\tRange\t\tCompensation\tLinear\t\tAverage\t\tResolution" + Environment.NewLine;

				// The analytical Measurement table always has four rows regardless of the channel
				// count, so iModes, iRanges and the other measurement arrays need at least four
				// entries.
				b2 = 3;

				string[] array2 = new string[4];
				// Finds the unit label for each measurement by matching its mode against every
				// unit entry. If several entries share a mode key, the last one enumerated wins. A
				// measurement whose mode matches no entry keeps a null slot, and string
				// concatenation prints that as an empty unit.
				foreach (KeyValuePair<int, KeyValuePair<int, string>> keyValuePair in this.m_m200Units.Units)
				{
					for (j = 0; j < 4; j += 1)
					{
						if (this.iModes[j] == keyValuePair.Value.Key)
						{
							array2[j] = keyValuePair.Value.Value;
						}
					}
				}
				for (k = 0; k <= b2; k += 1)
				{
					text = string.Empty;
					// The empty assignment just above is overwritten at once. The unit and its
					// trailing tab are built here so that a missing unit still leaves the column
					// separator in place.
					text = array2[k] + "\t";
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.FLOWMEASUREMENTNAME_Model1[k],
						"\t",
						Constants.CHANNELNAME_1[(int)this.iMeasurementOnChannel[k]],
						"\t",
						text,
						Constants.MEASURERANGE[(int)this.iRanges[k]],
						"\t\t",
						Constants.COMPENSATION[(int)this.iCompMode[k]],
						"\t",
						this.dCompLinearValue[k].ToString("F3"),
						"\t\t",
						Constants.AVERAGING[(int)this.iAvgMode[k]],
						"\t\t",
						Constants.FLOWRESOLUTION[(int)this.iDisplayResolution[k]],
						Environment.NewLine
					});
				}
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

				this.CheckAlarmCleanSetupData();
				sMeterSetup += Environment.NewLine + "Alarm/Clean Setup" + Environment.NewLine;
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				// Models where IsM200 is set print the extended diagnostic list on two rows. Other
				// analytical models print only cell open and shorted failures next to the
				// clean-relay settings.
				if (m_deviceManager.IsM200)
				{
					sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\tSoftware Failure\tRg Failure\tRr Failure\tChA Disconnect\tChB Disconnect" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[(int)this.iAlarmRelay],
						"\t\t",
						Constants.NOORYES[(int)this.iPowerFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iSoftwareFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iRgDiagFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iRrDiagFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iChADisconnect],
						"\t\t",
						Constants.NOORYES[(int)this.iChBDisconnect],
						Environment.NewLine
					});
					sMeterSetup = sMeterSetup + "Dry Sensor\tCell Shorted\tCell Deviation\tClean Relay\tClean Interval\tClean Time" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.NOORYES[(int)this.iCellOpenFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iCellShortFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iCellDeviation],
						"\t\t",
						Constants.RELAYNAME[(int)this.iCleanRelay],
						"\t\t",
						this.dCleanInterval.ToString("f2"),
						"\t\t",
						this.dCleanTime.ToString("f0"),
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup = sMeterSetup + "Alarm Relay\tPower Failure\t\tSoftware Failure\t\tCell Open\tCell Shorted" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[(int)this.iAlarmRelay],
						"\t\t",
						Constants.NOORYES[(int)this.iPowerFailure],
						"\t\t\t",
						Constants.NOORYES[(int)this.iSoftwareFailure],
						"\t\t\t",
						Constants.NOORYES[(int)this.iCellOpenFailure],
						"\t\t",
						Constants.NOORYES[(int)this.iCellShortFailure],
						Environment.NewLine
					});
					sMeterSetup = sMeterSetup + "Clean Relay\tClean Interval\tClean Time" + Environment.NewLine;
					sMeterSetup = string.Concat(new string[]
					{
						sMeterSetup,
						Constants.RELAYNAME[(int)this.iCleanRelay],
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
				// The four analytical display rows are written out one by one, and each has a
				// different second column: Name 1, Name 2, backlight, and error display.
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[0],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[(int)this.iDisplayOnMeasurement[0]],
					"\t\tName 1\t\t",
					this.sName,
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[1],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[(int)this.iDisplayOnMeasurement[1]],
					"\t\tName 2\t\t",
					this.sName_1,
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[2],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[(int)this.iDisplayOnMeasurement[2]],
					"\t\tBackLight\t",
					Constants.BACKLIGHT3[(int)this.iBackLihgt],
					Environment.NewLine
				});
				sMeterSetup = string.Concat(new string[]
				{
					sMeterSetup,
					Constants.DISPLAYLINE[3],
					"\tOn Measurement\t\t",
					Constants.FLOWMEASUREMENTNAME_Model1[(int)this.iDisplayOnMeasurement[3]],
					"\t\tError Display\t",
					Constants.OFFORON[(int)this.iErrorDisplay],
					Environment.NewLine
				});
				sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
			}

			// From here on both device families share the same code. Hold and System still go to
			// page 1, and everything after them goes to page 2.
			this.CheckHoldSetupData();

			sMeterSetup += "Hold Setup" + Environment.NewLine;
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Hold Outputs\tUSB Hold\tDigital Line 1\tDigital Line 2" + Environment.NewLine;
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.NOORYES[(int)this.iCalHold],
				"\t\t",
				Constants.USBHOLD[(int)this.iUSB],
				"\t\t",
				Constants.DIGITALINEHOLD[(int)this.iDigitalLine1],
				"\t\t",
				Constants.DIGITALINEHOLD[(int)this.iDigitalLine2],
				Environment.NewLine
			});
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

			this.CheckSystemSetupData();
			sMeterSetup += "System Setup" + Environment.NewLine;
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Language  \tCal Unlock\tLockout    \tMaster Password\t\tUser Password" + Environment.NewLine;
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.LANGUAGE_1[this.iLanguage],
				"\t",
				Constants.NOORYES[(int)this.iCalMenuOffOn],
				"\t\t",
				Constants.NOORYES[(int)this.iLockoutStates],
				"\t\t",
				this.iPassword.ToString("D5"),
				"\t\t\t",
				this.iPassword_1.ToString("D5"),
				Environment.NewLine,
				Environment.NewLine
			});
			sMeterSetup += "System Setup Configure Operator" + Environment.NewLine;
			sMeterSetup = sMeterSetup + "Cal key\t\tQuick Setup\tConfiguration\tSystem\t\tService" + Environment.NewLine;
			sMeterSetup = string.Concat(new string[]
			{
				sMeterSetup,
				Constants.OFFORON[(int)this.bCalKey],
				"\t\t",
				Constants.OFFORON[(int)this.bQuickSetup],
				"\t\t",
				Constants.OFFORON[(int)this.bConfigMenu],
				"\t\t",
				Constants.OFFORON[(int)this.bSystemMenu],
				"\t\t",
				Constants.OFFORON[(int)this.bServiceMenu],
				Environment.NewLine
			});
			sMeterSetup += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;

			// Analog outputs: four rows (0..3) on the 4-channel flow model and the 2-channel
			// analytical model, and two rows (0..1) on all others.
			if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
			{
				b2 = 3;
			}
			else
			{
				b2 = 1;
			}
			this.CheckAnalogSetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + "Analog Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup_Page2 = sMeterSetup_Page2 + "     Meas.  Alarm\t\tType\tRange\tMin\tMid\tMax\tUnit\tDecade\tHold\t\tValue" + Environment.NewLine;
			// Flow 4-channel rows take signal names from AOUTSIGFLOW2, print min, mid and max with
			// three fixed decimals, and use FLOWAOUTHOLD. All other models use AOUTMEASURE,
			// FormatFloatDigits and AOUTHOLD, so the same stored index can print different text
			// depending on the model.
			for (b = 0; b <= b2; b += 1)
			{
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[(int)b],
						"       ",
						Constants.AOUTSIGFLOW2[(int)this.iAoutSignal[(int)b]],
						"     ",
						Constants.AOUTALARM[(int)this.bAoutErr[(int)b]],
						"\t\t",
						Constants.AOUTTYPE[(int)this.bAoutType[(int)b]],
						"\t",
						Constants.AOUTRANGE[(int)this.bAoutRange[(int)b]],
						"\t",
						this.dAoutMin[(int)b].ToString("F3"),
						"\t",
						this.dAoutMid[(int)b].ToString("F3"),
						"\t",
						this.dAoutMax[(int)b].ToString("F3"),
						"\t",
						Constants.AOUTUNIT[(int)this.iAoutUnit[(int)b]],
						"\t",
						(this.bAoutDecade[(int)b] + 1).ToString("D1"),
						"\t",
						Constants.FLOWAOUTHOLD[(int)this.bAoutHoldType[(int)b]],
						"\t\t",
						this.dAoutHoldOnFixedValue[(int)b].ToString("f2"),
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[(int)b],
						"       ",
						Constants.AOUTMEASURE[(int)this.iAoutSignal[(int)b]],
						"     ",
						Constants.AOUTALARM[(int)this.bAoutErr[(int)b]],
						"\t\t",
						Constants.AOUTTYPE[(int)this.bAoutType[(int)b]],
						"\t",
						Constants.AOUTRANGE[(int)this.bAoutRange[(int)b]],
						"\t",
						Utils.FormatFloatDigits(this.dAoutMin[(int)b]),
						"\t",
						Utils.FormatFloatDigits(this.dAoutMid[(int)b]),
						"\t",
						Utils.FormatFloatDigits(this.dAoutMax[(int)b]),
						"\t",
						Constants.AOUTUNIT[(int)this.iAoutUnit[(int)b]],
						"\t",
						(this.bAoutDecade[(int)b] + 1).ToString("D1"),
						"\t",
						Constants.AOUTHOLD[(int)this.bAoutHoldType[(int)b]],
						"\t\t",
						this.dAoutHoldOnFixedValue[(int)b].ToString("f2"),
						Environment.NewLine
					});
				}
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

			this.CheckSetpointSetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Setpoint Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			// Setpoints: eight rows on the 4-channel flow model, six on the 2-channel analytical
			// model, and four on all other models, including 1-channel flow.
			if (m_deviceManager.IsM200Flow_4CH)
			{
				b2 = 7;
			}
			else if (m_deviceManager.IsM200_2CH)
			{
				b2 = 5;
			}
			else
			{
				b2 = 3;
			}
			sMeterSetup_Page2 = sMeterSetup_Page2 + "\tMeas.\tType\tRelay\tOverange\tValue 1\t\tValue 2\t\tUnit" + Environment.NewLine;
			for (b = 0; b <= b2; b += 1)
			{
				// Most setpoint type names get a tab to fill the Type column. Any name containing
				// "Between" is printed without one, since it already fills the column. This
				// depends on the exact, case-sensitive text in SPTYPE_1.
				string text4 = Constants.SPTYPE_1[this.iSpType[(int)b]] + "\t";
				if (Constants.SPTYPE_1[this.iSpType[(int)b]].Contains("Between"))
				{
					text4 = Constants.SPTYPE_1[this.iSpType[(int)b]];
				}
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[(int)b],
						"\t",
						Constants.AOUTSIGFLOW2[(int)this.iSpSignal[(int)b]],
						"\t",
						text4,
						Constants.RELAYNAME[(int)this.iSpRelay[(int)b]],
						"\t",
						Constants.NOORYES[(int)this.bSpIgnorOver[(int)b]],
						"\t\t",
						this.dSpValue[(int)b].ToString("F3"),
						"\t\t",
						this.dSpValue_2[(int)b].ToString("F3"),
						"\t\t",
						Constants.AOUTUNIT[(int)this.iSpUnit[(int)b]],
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.AOUTSIG[(int)b],
						"\t",
						Constants.AOUTMEASURE[(int)this.iSpSignal[(int)b]],
						"\t",
						text4,
						Constants.RELAYNAME[(int)this.iSpRelay[(int)b]],
						"\t",
						Constants.NOORYES[(int)this.bSpIgnorOver[(int)b]],
						"\t\t",
						Utils.FormatFloatDigits(this.dSpValue[(int)b]),
						"\t\t",
						Utils.FormatFloatDigits(this.dSpValue_2[(int)b]),
						"\t\t",
						Constants.AOUTUNIT[(int)this.iSpUnit[(int)b]],
						Environment.NewLine
					});
				}
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;

			// The first two relay rows are always printed, and flow models print two more. Delay
			// is zero-padded to three digits (5 appears as 005), and hysteresis is shown with five
			// decimals.
			this.CheckRelaySetupData();
			sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Relay Setup" + Environment.NewLine;
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			sMeterSetup_Page2 = sMeterSetup_Page2 + "\tDelay\tHys\tHold\tState" + Environment.NewLine;
			sMeterSetup_Page2 = string.Concat(new string[]
			{
				sMeterSetup_Page2,
				Constants.AOUTSIG[0],
				"\t",
				this.iRDelay[0].ToString("d3"),
				"\t",
				this.iRHyster[0].ToString("f5"),
				"\t",
				Constants.RELAYHOLD[(int)this.iRelayHold[0]],
				"\t",
				Constants.RELAYSTATE[(int)this.iRNormal[0]],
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
				Constants.RELAYHOLD[(int)this.iRelayHold[1]],
				"\t",
				Constants.RELAYSTATE[(int)this.iRNormal[1]],
				Environment.NewLine
			});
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
					Constants.RELAYHOLD[(int)this.iRelayHold[2]],
					"\t",
					Constants.RELAYSTATE[(int)this.iRNormal[2]],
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
					Constants.RELAYHOLD[(int)this.iRelayHold[3]],
					"\t",
					Constants.RELAYSTATE[(int)this.iRNormal[3]],
					Environment.NewLine
				});
			}
			sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			// The PID section exists only for flow models. Analytical models end page 2 after the
			// relay table.
			if (m_deviceManager.IsM200Flow)
			{
				this.CheckPIDSetupData();
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "PID Setup" + Environment.NewLine;
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 += "PID Auto/Manual\t\tPID Display" + Environment.NewLine;
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.PIDAUTOMANUAL[(int)this.iPIDAutoOrManual],
					"\t\t\t",
					Constants.NOORYES[(int)this.iPIDDisplay],
					Environment.NewLine
				});
				sMeterSetup_Page2 += "--------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "PID Tune Parameter" + Environment.NewLine;
				sMeterSetup_Page2 += "-----------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
				sMeterSetup_Page2 += "PID Sig\t\tPID Gain\tTr (minute)\tTd (minute)\tDead Band +/-\tSetpoint Value" + Environment.NewLine;
				// The 4-channel flow model names the PID input from PIDONFLOWSIGNAL and the other
				// flow models from PIDONSIGNAL. Both print the setpoint unit after the setpoint
				// value and end with a blank line.
				if (m_deviceManager.IsM200Flow_4CH)
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.PIDONFLOWSIGNAL[(int)this.iPIDSig],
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
						Constants.AOUTUNIT[(int)this.iPIDUnit],
						Environment.NewLine,
						Environment.NewLine
					});
				}
				else
				{
					sMeterSetup_Page2 = string.Concat(new string[]
					{
						sMeterSetup_Page2,
						Constants.PIDONSIGNAL[(int)this.iPIDSig],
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
						Constants.AOUTUNIT[(int)this.iPIDUnit],
						Environment.NewLine,
						Environment.NewLine
					});
				}
				sMeterSetup_Page2 = sMeterSetup_Page2 + "Prop Limit Low\t\tProp Limit High\t\tCorner Low\t\tCorner High" + Environment.NewLine;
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
				sMeterSetup_Page2 = sMeterSetup_Page2 + "PID Mode\t" + Constants.PIDMODE_1[(int)this.iPIDMode] + Environment.NewLine;
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Analog #1\tAnalog #2\tAnalog Hold" + Environment.NewLine;
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.RELAYNAME[(int)this.iPIDFirstAout],
					"\t\t",
					Constants.RELAYNAME[(int)this.iPIDSecondAout],
					"\t\t",
					Constants.USBHOLD[(int)this.iPIDAoutHold],
					Environment.NewLine
				});
				// Pulse length and frequency are zero-padded to three digits, so 60 appears as
				// 060. The analog and relay hold columns both reuse the USBHOLD texts.
				sMeterSetup_Page2 = sMeterSetup_Page2 + Environment.NewLine + "Relay Mode\tRelay #1\tRelay #2\tPulse Length\tPulse Frequency\t\tRelay Hold" + Environment.NewLine;
				sMeterSetup_Page2 = string.Concat(new string[]
				{
					sMeterSetup_Page2,
					Constants.PIDRELAYMODE[(int)this.iPIDRelayMode],
					"\t",
					Constants.RELAYNAME[(int)this.iPIDFirstRelay],
					"\t\t",
					Constants.RELAYNAME[(int)this.iPIDSecondRelay],
					"\t\t",
					this.iPIDPulseLength.ToString("D3"),
					"\t\t",
					this.iPIDPulseFrequency.ToString("D3"),
					"\t\t\t",
					Constants.USBHOLD[(int)this.iPIDRelayHold],
					Environment.NewLine
				});
				sMeterSetup_Page2 += "--------------------------------------------------------------------------------------------------------------------------------------------------------------" + Environment.NewLine;
			}
		}/*创建设置字符串*/
		#endregion

	}//end of class
}//end of namespace
