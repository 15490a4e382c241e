using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M200_DRALAVO
{
	public partial class M200_Config : Form
	{
		private void DisplayMeasurementSetup()
		{
			// The device's sensor code is mapped to a combo position. The channel B sensor is
			// loaded only on two-channel units.
			sensorTypeCHA.SelectedIndex = GetSensorTypeIndexFromSensorType((byte) iSensorType[0]);
			if (m_deviceManager.IsM200_2CH)
			{
				sensorTypeCHB.SelectedIndex = GetSensorTypeIndexFromSensorType((byte) iSensorType[1]);
			}
			else
			{
				// On single-channel units the channel assignment combos are locked, but the stored
				// assignment is still shown below.
				achannel.Enabled = false;
				bchannel.Enabled = false;
				cchannel.Enabled = false;
				dchannel.Enabled = false;
			}
			achannel.SelectedIndex = iMeasurementOnChannel[0];
			bchannel.SelectedIndex = iMeasurementOnChannel[1];
			cchannel.SelectedIndex = iMeasurementOnChannel[2];
			dchannel.SelectedIndex = iMeasurementOnChannel[3];
			if (m_deviceManager.IsM200)
			{
				try
				{
					// iModes holds the unit code (Value.Key), but each mode combo lists units in
					// the order of its own DRALAVOUnitsIndex array. The dictionary key is therefore
					// translated to a position in that array. If the key is not in the array,
					// IndexOf gives -1 and the selection is cleared.
					foreach (KeyValuePair<int, KeyValuePair<int, string>> unit in m_m200Units.Units)
					{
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
					// A stored mode of -1 matches no unit code, so it has to be cleared explicitly
					// here, after the loop.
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
			// This step must run after the mode combos are set, because the unit key is read back
			// from each mode's SelectedIndex. A channel with no mode selected keeps whatever range
			// it already had.
			try
			{
				int num = -1;
				List<int> list = null;
				if (amode.SelectedIndex > -1)
				{
					num = aDRALAVOUnitsIndex[amode.SelectedIndex];
					// The range combo lists the ranges in the same order as UnitRangeMap for this
					// unit, so the position in this list is the combo index. If the stored range
					// is not in the list, the range selection is left unchanged.
					list = m_m200Units.UnitRangeMap[num];
					if (iRanges[0] > -1)
					{
						foreach (int range in list)
						{
							if (range == iRanges[0])
							{
								arange.SelectedIndex = list.IndexOf(range);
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
					num = bDRALAVOUnitsIndex[bmode.SelectedIndex];
					list = m_m200Units.UnitRangeMap[num];
					if (iRanges[1] > -1)
					{
						foreach (int range in list)
						{
							if (range == iRanges[1])
							{
								brange.SelectedIndex = list.IndexOf(range);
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
					num = cDRALAVOUnitsIndex[cmode.SelectedIndex];
					list = m_m200Units.UnitRangeMap[num];
					if (iRanges[2] > -1)
					{
						foreach (int range in list)
						{
							if (range == iRanges[2])
							{
								crange.SelectedIndex = list.IndexOf(range);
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
					num = dDRALAVOUnitsIndex[dmode.SelectedIndex];
					list = m_m200Units.UnitRangeMap[num];
					if (iRanges[3] > -1)
					{
						foreach (int range in list)
						{
							if (range == iRanges[3])
							{
								drange.SelectedIndex = list.IndexOf(range);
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
			// Compensation settings exist only on M200 units. The linear values are shown with two
			// decimals.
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
			// Display resolution is stored as a non-int type and is cast to a combo index.
			line1resolution.SelectedIndex = (int) iDisplayResolution[0];
			line2resolution.SelectedIndex = (int) iDisplayResolution[1];
			line3resolution.SelectedIndex = (int) iDisplayResolution[2];
			line4resolution.SelectedIndex = (int) iDisplayResolution[3];
		}

		private void DisplayAlarmCleanSetup()
		{
			// The flow models use a separate set of alarm controls and have no cleaning or cell
			// diagnostics. They also hide the standard alarm group, enable the PID menu, and skip
			// the rest of this method.
			if (m_deviceManager.IsM200Flow)
			{
				falarmrelay.SelectedIndex = (int) iAlarmRelay;
				fpowerf.SelectedIndex = (int) iPowerFailure;
				fsoftwaref.SelectedIndex = (int) iSoftwareFailure;
				alarmgroup.Visible = false;
				pidmenu.Enabled = true;
				return;
			}
			alarmrelay.SelectedIndex = (int) iAlarmRelay;
			powerf.SelectedIndex = (int) iPowerFailure;
			Softwaref.SelectedIndex = (int) iSoftwareFailure;
			cleanrelay.SelectedIndex = (int) iCleanRelay;
			// The clean interval is shown with two decimals, and the clean time as a whole number.
			cleanint.Text = dCleanInterval.ToString("f2");
			cleantime.Text = dCleanTime.ToString("f0");
			chaDiscon.SelectedIndex = (int) iChADisconnect;
			chbDiscon.SelectedIndex = (int) iChBDisconnect;
			dryCondSensor.SelectedIndex = (int) iCellOpenFailure;
			condCellShort.SelectedIndex = (int) iCellShortFailure;
			cellDev.SelectedIndex = (int) iCellDeviation;
			alarmgroup.Visible = true;
			pidmenu.Enabled = false;
			// On non-M200 units the two cell alarm labels get fixed captions. The cell diagnostic
			// combos stay enabled only on M200 units, where they follow the sensor type.
			if (!m_deviceManager.IsM200)
			{
				alarmCell1.Text = "Cell Open";
				alarmCell2.Text = "Cell Shorted";
			}
			if (m_deviceManager.IsM200)
			{
				bool flag;
				if (m_deviceManager.IsM200_2CH)
				{
					// These enables read the sensor-type combos, so DisplayMeasurementSetup has to
					// run before this method. On two-channel units, a diagnostic is offered when
					// either channel has a matching sensor.
					rgalarmf.Enabled = isCHpHpNa(sensorTypeCHA.SelectedIndex) || isCHpHpNa(sensorTypeCHB.SelectedIndex);
					rralarmf.Enabled = isCHpH(sensorTypeCHA.SelectedIndex) || isCHpH(sensorTypeCHB.SelectedIndex);
					flag = (isCHCond(sensorTypeCHA.SelectedIndex) || isCHCond(sensorTypeCHB.SelectedIndex));
				}
				else
				{
					rgalarmf.Enabled = isCHpHpNa(sensorTypeCHA.SelectedIndex);
					rralarmf.Enabled = isCHpH(sensorTypeCHA.SelectedIndex);
					flag = isCHCond(sensorTypeCHA.SelectedIndex);
				}
				dryCondSensor.Enabled = flag;
				condCellShort.Enabled = flag;
				cellDev.Enabled = flag;
				// The stored failure settings are written only to enabled combos, so a disabled
				// combo keeps its previous selection.
				if (rgalarmf.Enabled)
				{
					rgalarmf.SelectedIndex = (int) iRgDiagFailure;
				}
				if (rralarmf.Enabled)
				{
					rralarmf.SelectedIndex = (int) iRrDiagFailure;
				}
			}
		}

		private void DisplayDisplaySetup()
		{
			line1sig.SelectedIndex = (int) iDisplayOnMeasurement[0];
			line2sig.SelectedIndex = (int) iDisplayOnMeasurement[1];
			line3sig.SelectedIndex = (int) iDisplayOnMeasurement[2];
			line4sig.SelectedIndex = (int) iDisplayOnMeasurement[3];
			name1.Text = sName;
			// A name of nine spaces is treated as unset and shown as an empty box.
			if (name1.Text == "         ")
			{
				name1.Text = "";
			}
			name2.Text = sName_1;
			if (name2.Text == "         ")
			{
				name2.Text = "";
			}
			backlight.SelectedIndex = (int) iBackLihgt;
			errordisplay.SelectedIndex = (int) iErrorDisplay;
		}

		private void DisplayHoldSetup()
		{
			calhold.SelectedIndex = (int) iCalHold;
			usb.SelectedIndex = (int) iUSB;
			digitline1.SelectedIndex = (int) iDigitalLine1;
			digitline2.SelectedIndex = (int) iDigitalLine2;
			// The second digital line can be edited only on the four-channel flow and two-channel
			// models.
			if (!m_deviceManager.IsM200Flow_4CH && !m_deviceManager.IsM200_2CH)
			{
				digitline2.Enabled = false;
			}
		}

		private void DisplaySystemSetup()
		{
			language.SelectedIndex = iLanguage;
			caloffon.SelectedIndex = (int) iCalMenuOffOn;
			lockout.SelectedIndex = (int) iLockoutStates;
			usb.SelectedIndex = (int) iUSB;
			// Passwords are shown zero-padded to five digits, so 42 appears as "00042".
			masterpass.Text = iPassword.ToString("D5");
			userpass.Text = iPassword_1.ToString("D5");
			// Menu flags are stored as numbers, and any nonzero value checks the box.
			calkey.Checked = Convert.ToBoolean(bCalKey);
			quicksetup.Checked = Convert.ToBoolean(bQuickSetup);
			configmenu.Checked = Convert.ToBoolean(bConfigMenu);
			systemmenu.Checked = Convert.ToBoolean(bSystemMenu);
			pidmenu.Checked = Convert.ToBoolean(bPIDMenu);
			servicemenu.Checked = Convert.ToBoolean(bServiceMenu);
		}

		private void DisplayFlowMeasurementSetup()
		{
			// All primary controls are disabled first and then re-enabled only for the
			// four-channel flow model, so nothing is left enabled from an earlier call.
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
			// In the flow layout, odd slots (1, 3, 5, 7) hold the secondary measurements and even
			// slots hold the primaries. The secondaries are always loaded, and the primaries only
			// on the four-channel flow model.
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
			fasresolution.SelectedIndex = (int) iDisplayResolution[1];
			fbsresolution.SelectedIndex = (int) iDisplayResolution[3];
			fcsresolution.SelectedIndex = (int) iDisplayResolution[5];
			fdsresolution.SelectedIndex = (int) iDisplayResolution[7];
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
				fapresolution.SelectedIndex = (int) iDisplayResolution[0];
				fbpresolution.SelectedIndex = (int) iDisplayResolution[2];
				fcpresolution.SelectedIndex = (int) iDisplayResolution[4];
				fdpresolution.SelectedIndex = (int) iDisplayResolution[6];
				// The stored reject value is looked up in FLOWREJECT and then located among the
				// combo's items by value. A value that is not listed gives -1, which clears the
				// selection.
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

		private void DisplayFlowDisplaySetup()
		{
			if (m_deviceManager.IsM200Flow_4CH)
			{
				// Item lists are rebuilt on every call, so they must be cleared first or entries
				// would be added twice. On the four-channel flow model each line offers eight
				// entries, alternating the primary and secondary of each channel. The stored
				// selection for those comes from slots 4 to 7.
				fline1s.Items.Clear();
				fline2s.Items.Clear();
				fline3s.Items.Clear();
				fline4s.Items.Clear();
				ComboBox.ObjectCollection obj = fline1s.Items;
				object[] array = new object[8];
				array[0] = "A";
				array[1] = "a";
				array[2] = "B";
				array[3] = "b";
				array[4] = "C";
				array[5] = "c";
				array[6] = "D";
				array[7] = "d";
				obj.AddRange(array);
				ComboBox.ObjectCollection obj2 = fline2s.Items;
				object[] array2 = new object[8];
				array2[0] = "A";
				array2[1] = "a";
				array2[2] = "B";
				array2[3] = "b";
				array2[4] = "C";
				array2[5] = "c";
				array2[6] = "D";
				array2[7] = "d";
				obj2.AddRange(array2);
				ComboBox.ObjectCollection obj3 = fline3s.Items;
				object[] array3 = new object[8];
				array3[0] = "A";
				array3[1] = "a";
				array3[2] = "B";
				array3[3] = "b";
				array3[4] = "C";
				array3[5] = "c";
				array3[6] = "D";
				array3[7] = "d";
				obj3.AddRange(array3);
				ComboBox.ObjectCollection obj4 = fline4s.Items;
				array = new object[8];
				array[0] = "A";
				array[1] = "a";
				array[2] = "B";
				array[3] = "b";
				array[4] = "C";
				array[5] = "c";
				array[6] = "D";
				array[7] = "d";
				obj4.AddRange(array);
				fline1p.Enabled = true;
				fline2p.Enabled = true;
				fline3p.Enabled = true;
				fline4p.Enabled = true;
				fline1p.SelectedIndex = (int) iDisplayOnMeasurement[0];
				fline2p.SelectedIndex = (int) iDisplayOnMeasurement[1];
				fline3p.SelectedIndex = (int) iDisplayOnMeasurement[2];
				fline4p.SelectedIndex = (int) iDisplayOnMeasurement[3];
				fline1s.SelectedIndex = (int) iDisplayOnMeasurement[4];
				fline2s.SelectedIndex = (int) iDisplayOnMeasurement[5];
				fline3s.SelectedIndex = (int) iDisplayOnMeasurement[6];
				fline4s.SelectedIndex = (int) iDisplayOnMeasurement[7];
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
				// Flow names are limited to four characters, and four spaces count as unset.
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
				// On the other flow models each line offers only the four secondaries. Their
				// selection comes from slots 0 to 3, and the primary line combos are disabled.
				fline1s.Items.Clear();
				fline2s.Items.Clear();
				fline3s.Items.Clear();
				fline4s.Items.Clear();
				ComboBox.ObjectCollection obj5 = fline1s.Items;
				object[] array4 = new object[4];
				array4[0] = "a";
				array4[1] = "b";
				array4[2] = "c";
				array4[3] = "d";
				obj5.AddRange(array4);
				ComboBox.ObjectCollection obj6 = fline2s.Items;
				object[] array5 = new object[4];
				array5[0] = "a";
				array5[1] = "b";
				array5[2] = "c";
				array5[3] = "d";
				obj6.AddRange(array5);
				ComboBox.ObjectCollection obj7 = fline3s.Items;
				object[] array6 = new object[4];
				array6[0] = "a";
				array6[1] = "b";
				array6[2] = "c";
				array6[3] = "d";
				obj7.AddRange(array6);
				ComboBox.ObjectCollection obj8 = fline4s.Items;
				array4 = new object[4];
				array4[0] = "a";
				array4[1] = "b";
				array4[2] = "c";
				array4[3] = "d";
				obj8.AddRange(array4);
				fline1p.Enabled = false;
				fline2p.Enabled = false;
				fline3p.Enabled = false;
				fline4p.Enabled = false;
				fline1s.SelectedIndex = (int) iDisplayOnMeasurement[0];
				fline2s.SelectedIndex = (int) iDisplayOnMeasurement[1];
				fline3s.SelectedIndex = (int) iDisplayOnMeasurement[2];
				fline4s.SelectedIndex = (int) iDisplayOnMeasurement[3];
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
			fbacklight.SelectedIndex = (int) iBackLihgt;
			ferrordisplay.SelectedIndex = (int) iErrorDisplay;
		}

		private void DisplayAnalogSetup()
		{
			// The signal lists are cleared first because this method adds the items on every call.
			a1sig.Items.Clear();
			a2sig.Items.Clear();
			a3sig.Items.Clear();
			a4sig.Items.Clear();
			if (m_deviceManager.IsM200Flow_4CH)
			{
				// Nine items: a blank entry, then the primary and secondary of each of the four
				// channels.
				ComboBox.ObjectCollection obj = a1sig.Items;
				object[] array = new object[9];
				array[0] = "";
				array[1] = "A";
				array[2] = "a";
				array[3] = "B";
				array[4] = "b";
				array[5] = "C";
				array[6] = "c";
				array[7] = "D";
				array[8] = "d";
				obj.AddRange(array);
				ComboBox.ObjectCollection obj2 = a2sig.Items;
				object[] array2 = new object[9];
				array2[0] = "";
				array2[1] = "A";
				array2[2] = "a";
				array2[3] = "B";
				array2[4] = "b";
				array2[5] = "C";
				array2[6] = "c";
				array2[7] = "D";
				array2[8] = "d";
				obj2.AddRange(array2);
				ComboBox.ObjectCollection obj3 = a3sig.Items;
				object[] array3 = new object[9];
				array3[0] = "";
				array3[1] = "A";
				array3[2] = "a";
				array3[3] = "B";
				array3[4] = "b";
				array3[5] = "C";
				array3[6] = "c";
				array3[7] = "D";
				array3[8] = "d";
				obj3.AddRange(array3);
				ComboBox.ObjectCollection obj4 = a4sig.Items;
				array = new object[9];
				array[0] = "";
				array[1] = "A";
				array[2] = "a";
				array[3] = "B";
				array[4] = "b";
				array[5] = "C";
				array[6] = "c";
				array[7] = "D";
				array[8] = "d";
				obj4.AddRange(array);
			}
			else
			{
				// Five items: a blank entry, then one signal per channel.
				ComboBox.ObjectCollection obj5 = a1sig.Items;
				object[] array4 = new object[5];
				array4[0] = "";
				array4[1] = "a";
				array4[2] = "b";
				array4[3] = "c";
				array4[4] = "d";
				obj5.AddRange(array4);
				ComboBox.ObjectCollection obj6 = a2sig.Items;
				object[] array5 = new object[5];
				array5[0] = "";
				array5[1] = "a";
				array5[2] = "b";
				array5[3] = "c";
				array5[4] = "d";
				obj6.AddRange(array5);
				ComboBox.ObjectCollection obj7 = a3sig.Items;
				object[] array6 = new object[5];
				array6[0] = "";
				array6[1] = "a";
				array6[2] = "b";
				array6[3] = "c";
				array6[4] = "d";
				obj7.AddRange(array6);
				ComboBox.ObjectCollection obj8 = a4sig.Items;
				array4 = new object[5];
				array4[0] = "";
				array4[1] = "a";
				array4[2] = "b";
				array4[3] = "c";
				array4[4] = "d";
				obj8.AddRange(array4);
			}
			// Outputs 3 and 4 exist only on the four-channel flow and two-channel models. In the
			// enabled branch, decade, fixed value and mid are left in whatever state they had
			// before.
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
			// Combo item 0 is the blank entry, so stored signals shift up by one. A stored 8 on
			// the four-channel flow model, or 4 on the other models, means no signal and maps to
			// that blank entry. For example, a stored 2 on the four-channel flow model becomes
			// item 3, "B".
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
			a1err.SelectedIndex = (int) bAoutErr[0];
			a2err.SelectedIndex = (int) bAoutErr[1];
			a1type.SelectedIndex = (int) bAoutType[0];
			a2type.SelectedIndex = (int) bAoutType[1];
			a1range.SelectedIndex = (int) bAoutRange[0];
			a2range.SelectedIndex = (int) bAoutRange[1];
			a1_unit.SelectedIndex = iAoutUnit[0];
			a2_unit.SelectedIndex = iAoutUnit[1];
			// Output limits are shown with four decimals, and hold fixed values with two.
			a1min.Text = dAoutMin[0].ToString("f4");
			a2min.Text = dAoutMin[1].ToString("f4");
			a1mid.Text = dAoutMid[0].ToString("f4");
			a2mid.Text = dAoutMid[1].ToString("f4");
			a1max.Text = dAoutMax[0].ToString("f4");
			a2max.Text = dAoutMax[1].ToString("f4");
			a1decade.SelectedIndex = (int) bAoutDecade[0];
			a2decade.SelectedIndex = (int) bAoutDecade[1];
			a1hold.SelectedIndex = (int) bAoutHoldType[0];
			a2hold.SelectedIndex = (int) bAoutHoldType[1];
			a1fixedvalue.Text = dAoutHoldOnFixedValue[0].ToString("f2");
			a2fixedvalue.Text = dAoutHoldOnFixedValue[1].ToString("f2");
			// On the other models outputs 3 and 4 are not loaded, so the disabled controls keep
			// their previous contents.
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
			a3err.SelectedIndex = (int) bAoutErr[2];
			a4err.SelectedIndex = (int) bAoutErr[3];
			a3type.SelectedIndex = (int) bAoutType[2];
			a4type.SelectedIndex = (int) bAoutType[3];
			a3range.SelectedIndex = (int) bAoutRange[2];
			a4range.SelectedIndex = (int) bAoutRange[3];
			a3_unit.SelectedIndex = iAoutUnit[2];
			a4_unit.SelectedIndex = iAoutUnit[3];
			a3min.Text = dAoutMin[2].ToString("f4");
			a4min.Text = dAoutMin[3].ToString("f4");
			a3mid.Text = dAoutMid[2].ToString("f4");
			a4mid.Text = dAoutMid[3].ToString("f4");
			a3max.Text = dAoutMax[2].ToString("f4");
			a4max.Text = dAoutMax[3].ToString("f4");
			a3decade.SelectedIndex = (int) bAoutDecade[2];
			a4decade.SelectedIndex = (int) bAoutDecade[3];
			a3hold.SelectedIndex = (int) bAoutHoldType[2];
			a4hold.SelectedIndex = (int) bAoutHoldType[3];
			a3fixedvalue.Text = dAoutHoldOnFixedValue[2].ToString("f2");
			a4fixedvalue.Text = dAoutHoldOnFixedValue[3].ToString("f2");
		}
	}
}
