/*
 * Copies the configuration values held in this form's fields into the controls of each setup page,
 * with one method per page. Each method checks the device flags on m_deviceManager (IsM200,
 * IsM200_2CH, IsM200Flow, IsM200Flow_4CH) to decide which controls are filled, enabled, hidden or
 * given new item lists. Most stored values become a combo's SelectedIndex directly. Modes, ranges,
 * reject values and analog signals are translated first. DisplayAlarmCleanSetup reads the
 * sensor-type selections that DisplayMeasurementSetup writes, so its enable states follow whatever
 * those combos hold when it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M200_DRALAVO
{
	public partial class M200_Config : Form
	{
		/// <summary>
		/// Fills the measurement page. It sets the sensor types, then the measurement channels,
		/// then the modes (M200 only), then the ranges that depend on the selected modes.
		/// Compensation is M200 only, while averaging and resolution apply to every model. Ranges
		/// are resolved from the mode combos' current selections, so the mode step must run before
		/// them.
		/// </summary>
		private void DisplayMeasurementSetup()
		{
			sensorTypeCHA.SelectedIndex = GetSensorTypeIndexFromSensorType((byte) iSensorType[0]);
			// The channel B sensor type is only shown on two-channel units. On other units the
			// four measurement-channel combos are disabled, but their selections are still
			// assigned below, so the stored values stay visible.
			if (m_deviceManager.IsM200_2CH)
			{
				sensorTypeCHB.SelectedIndex = GetSensorTypeIndexFromSensorType((byte) iSensorType[1]);
			}
			else
			{
				achannel.Enabled = false;
				bchannel.Enabled = false;
				cchannel.Enabled = false;
				dchannel.Enabled = false;
			}
			achannel.SelectedIndex = iMeasurementOnChannel[0];
			bchannel.SelectedIndex = iMeasurementOnChannel[1];
			cchannel.SelectedIndex = iMeasurementOnChannel[2];
			dchannel.SelectedIndex = iMeasurementOnChannel[3];
			// Mode combos are only filled on M200 units. On other models amode..dmode keep their
			// previous selection, and the range block below still reads it.
			if (m_deviceManager.IsM200)
			{
				// The empty catch swallows any exception, such as a SelectedIndex outside the
				// combo's item count. The remaining assignments in this block are then skipped
				// without notice.
				try
				{
					// iModes holds the unit code (Value.Key), but each mode combo lists units in
					// the order of its own DRALAVOUnitsIndex array. The dictionary key is therefore
					// translated to a position in that array. If the key is not in the array,
					// IndexOf gives -1 and the selection is cleared.
					foreach (KeyValuePair<int, KeyValuePair<int, string>> unit in m_m200Units.Units)
					{
						// Every entry is tested against all four channels, so if several units
						// share a Value.Key, the last match wins. For example, if iModes[0] is 5,
						// the entry with Value.Key 5 has key 12, and aDRALAVOUnitsIndex is {3, 12,
						// 7}, then amode gets index 1.
						if (unit.Value.Key == iModes[0])
						{
							amode.SelectedIndex = Array.IndexOf(aDRALAVOUnitsIndex, unit.Key);
						}
						if (unit.Value.Key == iModes[1])
						{
							bmode.SelectedIndex = Array.IndexOf(bDRALAVOUnitsIndex, unit.Key);
						}
						if (unit.Value.Key == iModes[2])
						{
							cmode.SelectedIndex = Array.IndexOf(cDRALAVOUnitsIndex, unit.Key);
						}
						if (unit.Value.Key == iModes[3])
						{
							dmode.SelectedIndex = Array.IndexOf(dDRALAVOUnitsIndex, unit.Key);
						}
					}
					// These clears run after the loop, so a stored mode of -1 always ends with no
					// selection, even if some unit matched it.
					if (iModes[0] == -1)
					{
						amode.SelectedIndex = -1;
					}
					if (iModes[1] == -1)
					{
						bmode.SelectedIndex = -1;
					}
					if (iModes[2] == -1)
					{
						cmode.SelectedIndex = -1;
					}
					if (iModes[3] == -1)
					{
						dmode.SelectedIndex = -1;
					}
				}
				catch (Exception)
				{
				}
			}
			// For each channel that has a mode selected, the unit key at that combo position gives
			// the unit's list of ranges from UnitRangeMap. The stored range value is then searched
			// in that list. For example, with ranges {1, 10, 100} and iRanges[0] = 10, arange gets
			// index 1. If the stored range is not in the list, the range combo keeps its previous
			// selection. A stored range of -1 clears it.
			try
			{
				// unitKey and unitRanges are reused for each channel and reassigned before each
				// use.
				int unitKey = -1;
				List<int> unitRanges = null;
				if (amode.SelectedIndex > -1)
				{
					unitKey = aDRALAVOUnitsIndex[amode.SelectedIndex];
					unitRanges = m_m200Units.UnitRangeMap[unitKey];
					if (iRanges[0] > -1)
					{
						// The loop stops at the first equal value, and List.IndexOf also returns
						// the first occurrence, so a duplicate range maps to its earliest
						// position.
						foreach (int range in unitRanges)
						{
							if (range == iRanges[0])
							{
								arange.SelectedIndex = unitRanges.IndexOf(range);
								break;
							}
						}
					}
					else
					{
						arange.SelectedIndex = -1;
					}
				}
				if (bmode.SelectedIndex > -1)
				{
					unitKey = bDRALAVOUnitsIndex[bmode.SelectedIndex];
					unitRanges = m_m200Units.UnitRangeMap[unitKey];
					if (iRanges[1] > -1)
					{
						foreach (int range in unitRanges)
						{
							if (range == iRanges[1])
							{
								brange.SelectedIndex = unitRanges.IndexOf(range);
								break;
							}
						}
					}
					else
					{
						brange.SelectedIndex = -1;
					}
				}
				if (cmode.SelectedIndex > -1)
				{
					unitKey = cDRALAVOUnitsIndex[cmode.SelectedIndex];
					unitRanges = m_m200Units.UnitRangeMap[unitKey];
					if (iRanges[2] > -1)
					{
						foreach (int range in unitRanges)
						{
							if (range == iRanges[2])
							{
								crange.SelectedIndex = unitRanges.IndexOf(range);
								break;
							}
						}
					}
					else
					{
						crange.SelectedIndex = -1;
					}
				}
				if (dmode.SelectedIndex > -1)
				{
					unitKey = dDRALAVOUnitsIndex[dmode.SelectedIndex];
					unitRanges = m_m200Units.UnitRangeMap[unitKey];
					if (iRanges[3] > -1)
					{
						foreach (int range in unitRanges)
						{
							if (range == iRanges[3])
							{
								drange.SelectedIndex = unitRanges.IndexOf(range);
								break;
							}
						}
					}
					else
					{
						drange.SelectedIndex = -1;
					}
				}
			}
			catch (Exception)
			{
			}
			// The compensation values are shown with two decimals in the current culture, so 2.5
			// is shown as "2.50".
			if (m_deviceManager.IsM200)
			{
				acomp.SelectedIndex = iCompMode[0];
				bcomp.SelectedIndex = iCompMode[1];
				ccomp.SelectedIndex = iCompMode[2];
				dcomp.SelectedIndex = iCompMode[3];
				linear1.Text = dCompLinearValue[0].ToString("f2");
				linear2.Text = dCompLinearValue[1].ToString("f2");
				linear3.Text = dCompLinearValue[2].ToString("f2");
				linear4.Text = dCompLinearValue[3].ToString("f2");
			}
			aaverage.SelectedIndex = iAvgMode[0];
			baverage.SelectedIndex = iAvgMode[1];
			caverage.SelectedIndex = iAvgMode[2];
			daverage.SelectedIndex = iAvgMode[3];
			// Display resolution is stored as a byte and is used directly as a combo index.
			line1resolution.SelectedIndex = iDisplayResolution[0];
			line2resolution.SelectedIndex = iDisplayResolution[1];
			line3resolution.SelectedIndex = iDisplayResolution[2];
			line4resolution.SelectedIndex = iDisplayResolution[3];
		}

		/// <summary>
		/// Fills the alarm and cleaning page. Flow models use their own f-prefixed combos, hide the
		/// alarm group, enable the PID menu and return early. Other models fill the alarm, clean
		/// and cell-failure controls.
		/// </summary>
		private void DisplayAlarmCleanSetup()
		{
			if (m_deviceManager.IsM200Flow)
			{
				falarmrelay.SelectedIndex = iAlarmRelay;
				fpowerf.SelectedIndex = iPowerFailure;
				fsoftwaref.SelectedIndex = iSoftwareFailure;
				alarmgroup.Visible = false;
				pidmenu.Enabled = true;
				return;
			}
			alarmrelay.SelectedIndex = iAlarmRelay;
			powerf.SelectedIndex = iPowerFailure;
			Softwaref.SelectedIndex = iSoftwareFailure;
			cleanrelay.SelectedIndex = iCleanRelay;
			// The clean interval keeps two decimals, while the clean time is rounded to a whole
			// number, so 15.6 is shown as "16".
			cleanint.Text = dCleanInterval.ToString("f2");
			cleantime.Text = dCleanTime.ToString("f0");
			chaDiscon.SelectedIndex = iChADisconnect;
			chbDiscon.SelectedIndex = iChBDisconnect;
			dryCondSensor.SelectedIndex = iCellOpenFailure;
			condCellShort.SelectedIndex = iCellShortFailure;
			cellDev.SelectedIndex = iCellDeviation;
			alarmgroup.Visible = true;
			pidmenu.Enabled = false;
			// On models other than M200, the two cell alarm labels are relabelled. On M200 they
			// keep their existing text.
			if (!m_deviceManager.IsM200)
			{
				alarmCell1.Text = "Cell Open";
				alarmCell2.Text = "Cell Shorted";
			}
			// On M200 the diagnostic-failure combos and the three conductivity-cell combos are
			// enabled only when a matching sensor is selected on a channel. The check uses the
			// sensor-type combos' SelectedIndex, not iSensorType. A stored diagnostic value is
			// only shown when its combo is enabled; a disabled combo keeps its previous selection.
			if (m_deviceManager.IsM200)
			{
				bool hasCondSensor;
				if (m_deviceManager.IsM200_2CH)
				{
					rgalarmf.Enabled = isCHpHpNa(sensorTypeCHA.SelectedIndex) || isCHpHpNa(sensorTypeCHB.SelectedIndex);
					rralarmf.Enabled = isCHpH(sensorTypeCHA.SelectedIndex) || isCHpH(sensorTypeCHB.SelectedIndex);
					hasCondSensor = (isCHCond(sensorTypeCHA.SelectedIndex) || isCHCond(sensorTypeCHB.SelectedIndex));
				}
				else
				{
					rgalarmf.Enabled = isCHpHpNa(sensorTypeCHA.SelectedIndex);
					rralarmf.Enabled = isCHpH(sensorTypeCHA.SelectedIndex);
					hasCondSensor = isCHCond(sensorTypeCHA.SelectedIndex);
				}
				dryCondSensor.Enabled = hasCondSensor;
				condCellShort.Enabled = hasCondSensor;
				cellDev.Enabled = hasCondSensor;
				if (rgalarmf.Enabled)
				{
					rgalarmf.SelectedIndex = iRgDiagFailure;
				}
				if (rralarmf.Enabled)
				{
					rralarmf.SelectedIndex = iRrDiagFailure;
				}
			}
		}

		/// <summary>
		/// Fills the display page. The four line-signal selections come straight from
		/// iDisplayOnMeasurement[0..3], followed by the two names and the backlight and
		/// error-display choices.
		/// </summary>
		private void DisplayDisplaySetup()
		{
			line1sig.SelectedIndex = iDisplayOnMeasurement[0];
			line2sig.SelectedIndex = iDisplayOnMeasurement[1];
			line3sig.SelectedIndex = iDisplayOnMeasurement[2];
			line4sig.SelectedIndex = iDisplayOnMeasurement[3];
			name1.Text = sName;
			// Only a name of exactly nine spaces is shown as an empty box. Any other padding is
			// displayed as stored.
			if (name1.Text == "         ")
			{
				name1.Text = "";
			}
			name2.Text = sName_1;
			if (name2.Text == "         ")
			{
				name2.Text = "";
			}
			backlight.SelectedIndex = iBackLihgt;
			errordisplay.SelectedIndex = iErrorDisplay;
		}

		/// <summary>
		/// Fills the hold page. digitline2 still gets its stored selection, but it is disabled
		/// unless the unit is a four-channel flow or two-channel model.
		/// </summary>
		private void DisplayHoldSetup()
		{
			calhold.SelectedIndex = iCalHold;
			usb.SelectedIndex = iUSB;
			digitline1.SelectedIndex = iDigitalLine1;
			digitline2.SelectedIndex = iDigitalLine2;
			if (!m_deviceManager.IsM200Flow_4CH && !m_deviceManager.IsM200_2CH)
			{
				digitline2.Enabled = false;
			}
		}

		/// <summary>
		/// Fills the system page. Note that usb is also set in DisplayHoldSetup from the same iUSB
		/// value.
		/// </summary>
		private void DisplaySystemSetup()
		{
			language.SelectedIndex = iLanguage;
			caloffon.SelectedIndex = iCalMenuOffOn;
			lockout.SelectedIndex = iLockoutStates;
			usb.SelectedIndex = iUSB;
			// "D5" left-pads the password to five digits, so 42 is shown as "00042".
			masterpass.Text = iPassword.ToString("D5");
			userpass.Text = iPassword_1.ToString("D5");
			// The menu flags go through Convert.ToBoolean. If they are numeric, 0 unchecks the box
			// and any other value checks it.
			calkey.Checked = Convert.ToBoolean(bCalKey);
			quicksetup.Checked = Convert.ToBoolean(bQuickSetup);
			configmenu.Checked = Convert.ToBoolean(bConfigMenu);
			systemmenu.Checked = Convert.ToBoolean(bSystemMenu);
			pidmenu.Checked = Convert.ToBoolean(bPIDMenu);
			servicemenu.Checked = Convert.ToBoolean(bServiceMenu);
		}

		/// <summary>
		/// Fills the flow measurement page. The per-channel arrays are interleaved: odd indices 1,
		/// 3, 5 and 7 feed the always-shown "s" controls of channels A–D. Even indices 0, 2, 4 and
		/// 6 feed the "p" controls, which are disabled first and then enabled and filled only on
		/// four-channel flow units. Unlike the M200 page, the stored mode is used directly as the
		/// combo index. The range index comes from FindRangeFromMode, using the mode and the stored
		/// range.
		/// </summary>
		private void DisplayFlowMeasurementSetup()
		{
			fapmode.Enabled = false;
			faprange.Enabled = false;
			fbpmode.Enabled = false;
			fbprange.Enabled = false;
			fcpmode.Enabled = false;
			fcprange.Enabled = false;
			fdpmode.Enabled = false;
			fdprange.Enabled = false;
			fapaverage.Enabled = false;
			fbpaverage.Enabled = false;
			fcpaverage.Enabled = false;
			fdpaverage.Enabled = false;
			fapresolution.Enabled = false;
			fbpresolution.Enabled = false;
			fcpresolution.Enabled = false;
			fdpresolution.Enabled = false;
			if (m_deviceManager.IsM200Flow_4CH)
			{
				fapmode.Enabled = true;
				faprange.Enabled = true;
				fbpmode.Enabled = true;
				fbprange.Enabled = true;
				fcpmode.Enabled = true;
				fcprange.Enabled = true;
				fdpmode.Enabled = true;
				fdprange.Enabled = true;
				fapaverage.Enabled = true;
				fbpaverage.Enabled = true;
				fcpaverage.Enabled = true;
				fdpaverage.Enabled = true;
				fapresolution.Enabled = true;
				fbpresolution.Enabled = true;
				fcpresolution.Enabled = true;
				fdpresolution.Enabled = true;
			}
			fasmode.SelectedIndex = iModes[1];
			fasrange.SelectedIndex = FindRangeFromMode(fasmode.SelectedIndex, iRanges[1]);
			fbsmode.SelectedIndex = iModes[3];
			fbsrange.SelectedIndex = FindRangeFromMode(fbsmode.SelectedIndex, iRanges[3]);
			fcsmode.SelectedIndex = iModes[5];
			fcsrange.SelectedIndex = FindRangeFromMode(fcsmode.SelectedIndex, iRanges[5]);
			fdsmode.SelectedIndex = iModes[7];
			fdsrange.SelectedIndex = FindRangeFromMode(fdsmode.SelectedIndex, iRanges[7]);
			fasaverage.SelectedIndex = iAvgMode[1];
			fbsaverage.SelectedIndex = iAvgMode[3];
			fcsaverage.SelectedIndex = iAvgMode[5];
			fdsaverage.SelectedIndex = iAvgMode[7];
			fasresolution.SelectedIndex = iDisplayResolution[1];
			fbsresolution.SelectedIndex = iDisplayResolution[3];
			fcsresolution.SelectedIndex = iDisplayResolution[5];
			fdsresolution.SelectedIndex = iDisplayResolution[7];
			if (m_deviceManager.IsM200Flow_4CH)
			{
				fapmode.SelectedIndex = iModes[0];
				faprange.SelectedIndex = FindRangeFromMode(iModes[0], iRanges[0]);
				fbpmode.SelectedIndex = iModes[2];
				fbprange.SelectedIndex = FindRangeFromMode(iModes[2], iRanges[2]);
				fcpmode.SelectedIndex = iModes[4];
				fcprange.SelectedIndex = FindRangeFromMode(iModes[4], iRanges[4]);
				fdpmode.SelectedIndex = iModes[6];
				fdprange.SelectedIndex = FindRangeFromMode(iModes[6], iRanges[6]);
				fapaverage.SelectedIndex = iAvgMode[0];
				fbpaverage.SelectedIndex = iAvgMode[2];
				fcpaverage.SelectedIndex = iAvgMode[4];
				fdpaverage.SelectedIndex = iAvgMode[6];
				fapresolution.SelectedIndex = iDisplayResolution[0];
				fbpresolution.SelectedIndex = iDisplayResolution[2];
				fcpresolution.SelectedIndex = iDisplayResolution[4];
				fdpresolution.SelectedIndex = iDisplayResolution[6];
				// The stored reject value is used as a position in Constants.FLOWREJECT. The
				// element found there is then looked up among the combo's items. If no item equals
				// it, IndexOf gives -1 and the selection is cleared. Reject combos are only filled
				// on four-channel flow units.
				fapReject.SelectedIndex = fapReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[0]));
				fasReject.SelectedIndex = fasReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[1]));
				fbpReject.SelectedIndex = fbpReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[2]));
				fbsReject.SelectedIndex = fbsReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[3]));
				fcpReject.SelectedIndex = fcpReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[4]));
				fcsReject.SelectedIndex = fcsReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[5]));
				fdpReject.SelectedIndex = fdpReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[6]));
				fdsReject.SelectedIndex = fdsReject.Items.IndexOf(Constants.FLOWREJECT.GetValue(iReject[7]));
			}
		}

		/// <summary>
		/// Fills the flow display page. On four-channel flow units, each secondary line combo lists
		/// eight entries, the primary line combos are enabled, slots 0–3 of iDisplayOnMeasurement
		/// go to the primary lines and slots 4–7 to the secondary lines, and all four names are
		/// shown. On other units the secondary combos list four entries, the primary combos are
		/// disabled, slots 0–3 go to the secondary lines, and only two names are used.
		/// </summary>
		private void DisplayFlowDisplaySetup()
		{
			if (m_deviceManager.IsM200Flow_4CH)
			{
				// The lists are cleared before AddRange, so repeated calls do not pile up entries,
				// and each stored index refers to the freshly built list. For example, index 3
				// selects "b" here but "d" in the four-entry list below.
				fline1s.Items.Clear();
				fline2s.Items.Clear();
				fline3s.Items.Clear();
				fline4s.Items.Clear();
				ComboBox.ObjectCollection comboItems = fline1s.Items;
				object[] itemsToAdd = new object[8];
				itemsToAdd[0] = "A";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "B";
				itemsToAdd[3] = "b";
				itemsToAdd[4] = "C";
				itemsToAdd[5] = "c";
				itemsToAdd[6] = "D";
				itemsToAdd[7] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline2s.Items;
				itemsToAdd = new object[8];
				itemsToAdd[0] = "A";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "B";
				itemsToAdd[3] = "b";
				itemsToAdd[4] = "C";
				itemsToAdd[5] = "c";
				itemsToAdd[6] = "D";
				itemsToAdd[7] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline3s.Items;
				itemsToAdd = new object[8];
				itemsToAdd[0] = "A";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "B";
				itemsToAdd[3] = "b";
				itemsToAdd[4] = "C";
				itemsToAdd[5] = "c";
				itemsToAdd[6] = "D";
				itemsToAdd[7] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline4s.Items;
				itemsToAdd = new object[8];
				itemsToAdd[0] = "A";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "B";
				itemsToAdd[3] = "b";
				itemsToAdd[4] = "C";
				itemsToAdd[5] = "c";
				itemsToAdd[6] = "D";
				itemsToAdd[7] = "d";
				comboItems.AddRange(itemsToAdd);
				fline1p.Enabled = true;
				fline2p.Enabled = true;
				fline3p.Enabled = true;
				fline4p.Enabled = true;
				fline1p.SelectedIndex = iDisplayOnMeasurement[0];
				fline2p.SelectedIndex = iDisplayOnMeasurement[1];
				fline3p.SelectedIndex = iDisplayOnMeasurement[2];
				fline4p.SelectedIndex = iDisplayOnMeasurement[3];
				fline1s.SelectedIndex = iDisplayOnMeasurement[4];
				fline2s.SelectedIndex = iDisplayOnMeasurement[5];
				fline3s.SelectedIndex = iDisplayOnMeasurement[6];
				fline4s.SelectedIndex = iDisplayOnMeasurement[7];
				// Flow names are limited to four characters in this branch, and only a name of
				// exactly four spaces is shown as empty.
				fname1.MaxLength = 4;
				fname2.MaxLength = 4;
				fname3.MaxLength = 4;
				fname4.MaxLength = 4;
				fname3.Enabled = true;
				fname4.Enabled = true;
				fname1.Text = sName;
				fname2.Text = sName_1;
				fname3.Text = sName_2;
				fname4.Text = sName_3;
				if (fname1.Text == "    ")
				{
					fname1.Text = "";
				}
				if (fname2.Text == "    ")
				{
					fname2.Text = "";
				}
				if (fname3.Text == "    ")
				{
					fname3.Text = "";
				}
				if (fname4.Text == "    ")
				{
					fname4.Text = "";
				}
			}
			else
			{
				// In this branch fname3 and fname4 are disabled and their text is left as it was.
				// MaxLength is not changed here.
				fline1s.Items.Clear();
				fline2s.Items.Clear();
				fline3s.Items.Clear();
				fline4s.Items.Clear();
				ComboBox.ObjectCollection comboItems = fline1s.Items;
				object[] itemsToAdd = new object[4];
				itemsToAdd[0] = "a";
				itemsToAdd[1] = "b";
				itemsToAdd[2] = "c";
				itemsToAdd[3] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline2s.Items;
				itemsToAdd = new object[4];
				itemsToAdd[0] = "a";
				itemsToAdd[1] = "b";
				itemsToAdd[2] = "c";
				itemsToAdd[3] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline3s.Items;
				itemsToAdd = new object[4];
				itemsToAdd[0] = "a";
				itemsToAdd[1] = "b";
				itemsToAdd[2] = "c";
				itemsToAdd[3] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = fline4s.Items;
				itemsToAdd = new object[4];
				itemsToAdd[0] = "a";
				itemsToAdd[1] = "b";
				itemsToAdd[2] = "c";
				itemsToAdd[3] = "d";
				comboItems.AddRange(itemsToAdd);
				fline1p.Enabled = false;
				fline2p.Enabled = false;
				fline3p.Enabled = false;
				fline4p.Enabled = false;
				fline1s.SelectedIndex = iDisplayOnMeasurement[0];
				fline2s.SelectedIndex = iDisplayOnMeasurement[1];
				fline3s.SelectedIndex = iDisplayOnMeasurement[2];
				fline4s.SelectedIndex = iDisplayOnMeasurement[3];
				fname3.Enabled = false;
				fname4.Enabled = false;
				fname1.Text = sName;
				fname2.Text = sName_1;
				if (fname1.Text == "    ")
				{
					fname1.Text = "";
				}
				if (fname2.Text == "    ")
				{
					fname2.Text = "";
				}
			}
			fbacklight.SelectedIndex = iBackLihgt;
			ferrordisplay.SelectedIndex = iErrorDisplay;
		}

		/// <summary>
		/// Fills the analog output page. Each signal combo is rebuilt with a blank entry first,
		/// followed by the channel entries for the model. Outputs 3 and 4 are enabled and filled
		/// only on four-channel flow or two-channel units.
		/// </summary>
		private void DisplayAnalogSetup()
		{
			a1sig.Items.Clear();
			a2sig.Items.Clear();
			a3sig.Items.Clear();
			a4sig.Items.Clear();
			if (m_deviceManager.IsM200Flow_4CH)
			{
				ComboBox.ObjectCollection comboItems = a1sig.Items;
				object[] itemsToAdd = new object[9];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "A";
				itemsToAdd[2] = "a";
				itemsToAdd[3] = "B";
				itemsToAdd[4] = "b";
				itemsToAdd[5] = "C";
				itemsToAdd[6] = "c";
				itemsToAdd[7] = "D";
				itemsToAdd[8] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a2sig.Items;
				itemsToAdd = new object[9];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "A";
				itemsToAdd[2] = "a";
				itemsToAdd[3] = "B";
				itemsToAdd[4] = "b";
				itemsToAdd[5] = "C";
				itemsToAdd[6] = "c";
				itemsToAdd[7] = "D";
				itemsToAdd[8] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a3sig.Items;
				itemsToAdd = new object[9];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "A";
				itemsToAdd[2] = "a";
				itemsToAdd[3] = "B";
				itemsToAdd[4] = "b";
				itemsToAdd[5] = "C";
				itemsToAdd[6] = "c";
				itemsToAdd[7] = "D";
				itemsToAdd[8] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a4sig.Items;
				itemsToAdd = new object[9];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "A";
				itemsToAdd[2] = "a";
				itemsToAdd[3] = "B";
				itemsToAdd[4] = "b";
				itemsToAdd[5] = "C";
				itemsToAdd[6] = "c";
				itemsToAdd[7] = "D";
				itemsToAdd[8] = "d";
				comboItems.AddRange(itemsToAdd);
			}
			else
			{
				ComboBox.ObjectCollection comboItems = a1sig.Items;
				object[] itemsToAdd = new object[5];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "b";
				itemsToAdd[3] = "c";
				itemsToAdd[4] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a2sig.Items;
				itemsToAdd = new object[5];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "b";
				itemsToAdd[3] = "c";
				itemsToAdd[4] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a3sig.Items;
				itemsToAdd = new object[5];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "b";
				itemsToAdd[3] = "c";
				itemsToAdd[4] = "d";
				comboItems.AddRange(itemsToAdd);
				comboItems = a4sig.Items;
				itemsToAdd = new object[5];
				itemsToAdd[0] = "";
				itemsToAdd[1] = "a";
				itemsToAdd[2] = "b";
				itemsToAdd[3] = "c";
				itemsToAdd[4] = "d";
				comboItems.AddRange(itemsToAdd);
			}
			if (m_deviceManager.IsM200Flow_4CH || m_deviceManager.IsM200_2CH)
			{
				a3sig.Enabled = true;
				a4sig.Enabled = true;
				a3err.Enabled = true;
				a4err.Enabled = true;
				a3type.Enabled = true;
				a4type.Enabled = true;
				a3range.Enabled = true;
				a4range.Enabled = true;
				a3hold.Enabled = true;
				a4hold.Enabled = true;
				a3_unit.Enabled = true;
				a4_unit.Enabled = true;
				a3min.Enabled = true;
				a3max.Enabled = true;
				a4min.Enabled = true;
				a4max.Enabled = true;
			}
			else
			{
				a3sig.Enabled = false;
				a4sig.Enabled = false;
				a3err.Enabled = false;
				a4err.Enabled = false;
				a3type.Enabled = false;
				a4type.Enabled = false;
				a3range.Enabled = false;
				a4range.Enabled = false;
				a3decade.Enabled = false;
				a4decade.Enabled = false;
				a3hold.Enabled = false;
				a4hold.Enabled = false;
				a3_unit.Enabled = false;
				a4_unit.Enabled = false;
				a3fixedvalue.Enabled = false;
				a4fixedvalue.Enabled = false;
				a3min.Enabled = false;
				a3max.Enabled = false;
				a4min.Enabled = false;
				a4max.Enabled = false;
				a3mid.Enabled = false;
				a4mid.Enabled = false;
			}
			// A stored signal one past the last channel entry (8 on four-channel flow, 4
			// otherwise) selects the blank entry. Any other value is shifted by one to skip it.
			// For example, on four-channel flow 3 gives index 4 ("b"), and on other units 2 gives
			// index 3 ("c").
			if (m_deviceManager.IsM200Flow_4CH && iAoutSignal[0] == 8)
			{
				a1sig.SelectedIndex = 0;
			}
			else if (!m_deviceManager.IsM200Flow_4CH && iAoutSignal[0] == 4)
			{
				a1sig.SelectedIndex = 0;
			}
			else
			{
				a1sig.SelectedIndex = iAoutSignal[0] + 1;
			}
			if (m_deviceManager.IsM200Flow_4CH && iAoutSignal[1] == 8)
			{
				a2sig.SelectedIndex = 0;
			}
			else if (!m_deviceManager.IsM200Flow_4CH && iAoutSignal[1] == 4)
			{
				a2sig.SelectedIndex = 0;
			}
			else
			{
				a2sig.SelectedIndex = iAoutSignal[1] + 1;
			}
			a1err.SelectedIndex = bAoutErr[0];
			a2err.SelectedIndex = bAoutErr[1];
			a1type.SelectedIndex = bAoutType[0];
			a2type.SelectedIndex = bAoutType[1];
			a1range.SelectedIndex = bAoutRange[0];
			a2range.SelectedIndex = bAoutRange[1];
			a1_unit.SelectedIndex = iAoutUnit[0];
			a2_unit.SelectedIndex = iAoutUnit[1];
			// The analog min, mid and max values keep four decimals, so 4 is shown as "4.0000".
			// The fixed hold value below keeps two.
			a1min.Text = dAoutMin[0].ToString("f4");
			a2min.Text = dAoutMin[1].ToString("f4");
			a1mid.Text = dAoutMid[0].ToString("f4");
			a2mid.Text = dAoutMid[1].ToString("f4");
			a1max.Text = dAoutMax[0].ToString("f4");
			a2max.Text = dAoutMax[1].ToString("f4");
			a1decade.SelectedIndex = bAoutDecade[0];
			a2decade.SelectedIndex = bAoutDecade[1];
			a1hold.SelectedIndex = bAoutHoldType[0];
			a2hold.SelectedIndex = bAoutHoldType[1];
			a1fixedvalue.Text = dAoutHoldOnFixedValue[0].ToString("f2");
			a2fixedvalue.Text = dAoutHoldOnFixedValue[1].ToString("f2");
			// On other models this returns early, so the disabled output 3 and 4 controls keep
			// whatever selections and text they already had.
			if (!m_deviceManager.IsM200Flow_4CH && !m_deviceManager.IsM200_2CH)
			{
				return;
			}
			if (m_deviceManager.IsM200Flow_4CH && iAoutSignal[2] == 8)
			{
				a3sig.SelectedIndex = 0;
			}
			else if (!m_deviceManager.IsM200Flow_4CH && iAoutSignal[2] == 4)
			{
				a3sig.SelectedIndex = 0;
			}
			else
			{
				a3sig.SelectedIndex = iAoutSignal[2] + 1;
			}
			if (m_deviceManager.IsM200Flow_4CH && iAoutSignal[3] == 8)
			{
				a4sig.SelectedIndex = 0;
			}
			else if (!m_deviceManager.IsM200Flow_4CH && iAoutSignal[3] == 4)
			{
				a4sig.SelectedIndex = 0;
			}
			else
			{
				a4sig.SelectedIndex = iAoutSignal[3] + 1;
			}
			a3err.SelectedIndex = bAoutErr[2];
			a4err.SelectedIndex = bAoutErr[3];
			a3type.SelectedIndex = bAoutType[2];
			a4type.SelectedIndex = bAoutType[3];
			a3range.SelectedIndex = bAoutRange[2];
			a4range.SelectedIndex = bAoutRange[3];
			a3_unit.SelectedIndex = iAoutUnit[2];
			a4_unit.SelectedIndex = iAoutUnit[3];
			a3min.Text = dAoutMin[2].ToString("f4");
			a4min.Text = dAoutMin[3].ToString("f4");
			a3mid.Text = dAoutMid[2].ToString("f4");
			a4mid.Text = dAoutMid[3].ToString("f4");
			a3max.Text = dAoutMax[2].ToString("f4");
			a4max.Text = dAoutMax[3].ToString("f4");
			a3decade.SelectedIndex = bAoutDecade[2];
			a4decade.SelectedIndex = bAoutDecade[3];
			a3hold.SelectedIndex = bAoutHoldType[2];
			a4hold.SelectedIndex = bAoutHoldType[3];
			a3fixedvalue.Text = dAoutHoldOnFixedValue[2].ToString("f2");
			a4fixedvalue.Text = dAoutHoldOnFixedValue[3].ToString("f2");
		}
	}
}
