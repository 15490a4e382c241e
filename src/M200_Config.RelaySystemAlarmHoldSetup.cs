/*
 * Drives the relay, system, alarm/clean and hold setup tabs of the configuration form, and fills
 * the meter status labels. Each send button first copies its tab's controls into shared fields
 * through a Check...SetupData method. Each get button first clears its tab's controls. Both then
 * size the progress bar, set BWID and start the shared BWSendMode background worker.
 * bLoadingAndSending stops a second operation from starting while one is marked as running.
 * TextChanged handlers check typed values against ranges. Changing the clean relay rebuilds the
 * alarm and setpoint relay lists without the clean relay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using M200_DRALAVO.Properties;
using M200_DRALAVO.Util;
using M200_DRALAVO.Data;
namespace M200_DRALAVO
{
	public partial class M200_Config : Form
	{
		/// <summary>
		/// Runs only for an M200 with a detected device and no operation marked running. The flag
		/// is set first, so later clicks do nothing until something clears it.
		/// </summary>
		private void relaysend_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				bLoadingAndSending = true;
				relaysend.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				// Repaints the form at once so the green button shows before normalisation and
				// worker start run on the UI thread.
				this.Update();
				this.CheckRelaySetupData();
				NewProgressBar.Visible = true;
				// Two-channel models get a longer progress scale (24) than other models (16).
				if (m_deviceManager.IsM200_2CH)
				{
					NewProgressBar.Maximum = 24;
				}
				else
				{
					NewProgressBar.Maximum = 16;
				}
				NewProgressBar.Value = 0;
				// BWID must be set before RunWorkerAsync, because it is the only value here that
				// tells the shared worker which operation to run. RunWorkerAsync throws if the
				// worker is still busy, and the bLoadingAndSending check stands in front of it.
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWRELAYSEND;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Send Relay Setup";
			}
		}
		/// <summary>
		/// Sets the same guard as the send handler but clears the relay controls instead of reading
		/// them, so values from an earlier session are not shown while the fetch runs.
		/// </summary>
		private void relayget_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				relayget.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				bLoadingAndSending = true;
				this.ClearRelayControl();
				if (m_deviceManager.IsM200_2CH)
				{
					NewProgressBar.Maximum = 24;
				}
				else
				{
					NewProgressBar.Maximum = 16;
				}
				NewProgressBar.Visible = true;
				NewProgressBar.Value = 0;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWRELAYGET;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Get Relay Setup";
			}
		}
		/// <summary>
		/// Normalises relay fields before sending. Empty text becomes 0, and unparsable delays
		/// become 0 and are written back as three digits, for example "7" becomes "007".
		/// Unparsable hysteresis text becomes 0. Unselected combo boxes default to index 0.
		/// </summary>
		private void CheckRelaySetupData()
		{
			if (string.IsNullOrEmpty(r1delay.Text))
			{
				r1delay.Text = "0";
			}
			try
			{
				// Convert.ToInt16 throws on text such as "abc" or "40000" (outside the short
				// range), and either case stores 0.
				iRDelay[0] = System.Convert.ToInt16(r1delay.Text);
			}
			catch (Exception)
			{
				iRDelay[0] = 0;
			}
			// Written back zero-padded, for example 7 gives "007" and -5 gives "-005".
			r1delay.Text = iRDelay[0].ToString("d3");
			if (string.IsNullOrEmpty(r2delay.Text))
			{
				r2delay.Text = "0";
			}
			try
			{
				iRDelay[1] = System.Convert.ToInt16(r2delay.Text);
			}
			catch (Exception)
			{
				iRDelay[1] = 0;
			}
			r2delay.Text = iRDelay[1].ToString("d3");
			if (string.IsNullOrEmpty(r3delay.Text))
			{
				r3delay.Text = "0";
			}
			try
			{
				iRDelay[2] = System.Convert.ToInt16(r3delay.Text);
			}
			catch (Exception)
			{
				iRDelay[2] = 0;
			}
			r3delay.Text = iRDelay[2].ToString("d3");
			if (string.IsNullOrEmpty(r4delay.Text))
			{
				r4delay.Text = "0";
			}
			try
			{
				iRDelay[3] = System.Convert.ToInt16(r4delay.Text);
			}
			catch (Exception)
			{
				iRDelay[3] = 0;
			}
			r4delay.Text = iRDelay[3].ToString("d3");
			// Hysteresis text is parsed but not reformatted, unlike the delays, so "1.50" stays as
			// typed.
			if (string.IsNullOrEmpty(r1h.Text))
			{
				r1h.Text = "0";
			}
			try
			{
				iRHyster[0] = System.Convert.ToDouble(r1h.Text);
			}
			catch (Exception)
			{
				iRHyster[0] = 0;
			}
			if (string.IsNullOrEmpty(r2h.Text))
			{
				r2h.Text = "0";
			}
			try
			{
				iRHyster[1] = System.Convert.ToDouble(r2h.Text);
			}
			catch (Exception)
			{
				iRHyster[1] = 0;
			}
			if (string.IsNullOrEmpty(r3h.Text))
			{
				r3h.Text = "0";
			}
			try
			{
				iRHyster[2] = System.Convert.ToDouble(r3h.Text);
			}
			catch (Exception)
			{
				iRHyster[2] = 0;
			}
			if (string.IsNullOrEmpty(r4h.Text))
			{
				r4h.Text = "0";
			}
			try
			{
				iRHyster[3] = System.Convert.ToDouble(r4h.Text);
			}
			catch (Exception)
			{
				iRHyster[3] = 0;
			}
			// A hold combo with nothing selected (-1) is forced to its first entry, so the stored
			// value is always a valid index.
			if (r1hold.SelectedIndex < 0)
			{
				r1hold.SelectedIndex = 0;
			}
			iRelayHold[0] = r1hold.SelectedIndex;
			if (r2hold.SelectedIndex < 0)
			{
				r2hold.SelectedIndex = 0;
			}
			iRelayHold[1] = r2hold.SelectedIndex;
			if (r3hold.SelectedIndex < 0)
			{
				r3hold.SelectedIndex = 0;
			}
			iRelayHold[2] = r3hold.SelectedIndex;
			if (r4hold.SelectedIndex < 0)
			{
				r4hold.SelectedIndex = 0;
			}
			iRelayHold[3] = r4hold.SelectedIndex;
			if (r1state.SelectedIndex < 0)
			{
				r1state.SelectedIndex = 0;
			}
			// Normal-state indexes are stored as bytes, while hold indexes stay as int.
			iRNormal[0] = (byte)r1state.SelectedIndex;
			if (r2state.SelectedIndex < 0)
			{
				r2state.SelectedIndex = 0;
			}
			iRNormal[1] = (byte)r2state.SelectedIndex;
			if (r3state.SelectedIndex < 0)
			{
				r3state.SelectedIndex = 0;
			}
			iRNormal[2] = (byte)r3state.SelectedIndex;
			if (r4state.SelectedIndex < 0)
			{
				r4state.SelectedIndex = 0;
			}
			iRNormal[3] = (byte)r4state.SelectedIndex;
		}
		/// <summary>
		/// textChanged gets a new double array converted from iRDelay, so any change it makes to
		/// that array stays in the copy and does not reach iRDelay. The hysteresis handler below
		/// passes iRHyster itself.
		/// </summary>
		private void delay_TextChanged(object sender, EventArgs e)
		{
			textChanged(sender, System.Array.ConvertAll<int, double>(iRDelay, Utils.getDouble), Resources.InputRangeMsg + Resources.ZeroTo999, 0.0, 999.0);
		}
		private void rh_TextChanged(object sender, EventArgs e)
		{
			// Hysteresis accepts -9999 to 99999, a wider and signed range than the 0 to 999 delay
			// range.
			textChanged(sender, iRHyster, Resources.InputRangeMsg + Resources.Neg9999ToPos99999, -9999.0, 99999.0);
		}
		/// <summary>
		/// Reads the system tab into shared fields. Most combos default to index 0 when unselected,
		/// but the calibration menu combo defaults to index 1.
		/// </summary>
		private void CheckSystemSetupData()
		{
			if (language.SelectedIndex < 0)
			{
				language.SelectedIndex = 0;
			}
			iLanguage = language.SelectedIndex;
			if (caloffon.SelectedIndex < 0)
			{
				caloffon.SelectedIndex = 1;
			}
			iCalMenuOffOn = (byte)caloffon.SelectedIndex;
			if (lockout.SelectedIndex < 0)
			{
				lockout.SelectedIndex = 0;
			}
			iLockoutStates = (byte)lockout.SelectedIndex;
			if (string.IsNullOrEmpty(masterpass.Text))
			{
				masterpass.Text = "00000";
			}
			// Unparsable text such as "12a" gives 0. Text beyond the Int32 range also throws and
			// gives 0.
			try
			{
				iPassword = System.Convert.ToInt32(masterpass.Text);
			}
			catch (Exception)
			{
				iPassword = 0;
			}
			// Pads to five digits, for example 42 gives "00042".
			masterpass.Text = iPassword.ToString("D5");
			if (string.IsNullOrEmpty(userpass.Text))
			{
				userpass.Text = "00000";
			}
			try
			{
				iPassword_1 = System.Convert.ToInt32(userpass.Text);
			}
			catch (Exception)
			{
				iPassword_1 = 0;
			}
			userpass.Text = iPassword_1.ToString("D5");
			// Each menu checkbox becomes a 1 or 0 byte flag.
			if (calkey.Checked)
			{
				bCalKey = 1;
			}
			else
			{
				bCalKey = 0;
			}
			if (quicksetup.Checked)
			{
				bQuickSetup = 1;
			}
			else
			{
				bQuickSetup = 0;
			}
			if (configmenu.Checked)
			{
				bConfigMenu = 1;
			}
			else
			{
				bConfigMenu = 0;
			}
			if (systemmenu.Checked)
			{
				bSystemMenu = 1;
			}
			else
			{
				bSystemMenu = 0;
			}
			if (pidmenu.Checked)
			{
				bPIDMenu = 1;
			}
			else
			{
				bPIDMenu = 0;
			}
			if (servicemenu.Checked)
			{
				bServiceMenu = 1;
			}
			else
			{
				bServiceMenu = 0;
			}
		}
		/// <summary>
		/// The system operation uses a fixed progress scale of 6 for every model. Unlike the relay
		/// send, it does not force a repaint first.
		/// </summary>
		private void syssend_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				bLoadingAndSending = true;
				syssend.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				this.CheckSystemSetupData();
				NewProgressBar.Visible = true;
				NewProgressBar.Maximum = 6;
				NewProgressBar.Value = 0;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWSYSTEMSEND;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Send System Setup";
			}
		}
		private void sysget_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				sysget.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				bLoadingAndSending = true;
				this.ClearSystemControl();
				NewProgressBar.Visible = true;
				NewProgressBar.Maximum = 6;
				NewProgressBar.Value = 0;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWSYSTEMGET;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Get System Setup";
			}
		}
		/// <summary>
		/// Flow models read the f-prefixed combos and return early. In that case the clean,
		/// disconnect, cell and diagnostic fields keep whatever values they held before.
		/// </summary>
		private void CheckAlarmCleanSetupData()
		{
			if (m_deviceManager.IsM200Flow)
			{
				if (falarmrelay.SelectedIndex < 0)
				{
					falarmrelay.SelectedIndex = 0;
				}
				iAlarmRelay = (byte)falarmrelay.SelectedIndex;
				if (fpowerf.SelectedIndex < 0)
				{
					fpowerf.SelectedIndex = 0;
				}
				iPowerFailure = (byte)fpowerf.SelectedIndex;
				if (fsoftwaref.SelectedIndex < 0)
				{
					fsoftwaref.SelectedIndex = 0;
				}
				iSoftwareFailure = (byte)fsoftwaref.SelectedIndex;
				return;
			}
			else
			{
				if (alarmrelay.SelectedIndex < 0)
				{
					alarmrelay.SelectedIndex = 0;
				}
				// Index 0 stands for no relay. Other entries are converted from the item text, not
				// the index, because once cleanrelay has removed an entry, an item's index no
				// longer equals its relay number.
				if (alarmrelay.SelectedIndex == 0)
				{
					iAlarmRelay = 0;
				}
				else
				{
					iAlarmRelay = System.Convert.ToByte(alarmrelay.Items[alarmrelay.SelectedIndex]);
				}
				if (powerf.SelectedIndex < 0)
				{
					powerf.SelectedIndex = 0;
				}
				iPowerFailure = (byte)powerf.SelectedIndex;
				if (Softwaref.SelectedIndex < 0)
				{
					Softwaref.SelectedIndex = 0;
				}
				iSoftwareFailure = (byte)Softwaref.SelectedIndex;
			}
			if (cleanrelay.SelectedIndex < 0)
			{
				cleanrelay.SelectedIndex = 0;
			}
			iCleanRelay = (byte)cleanrelay.SelectedIndex;
			if (string.IsNullOrEmpty(cleanint.Text))
			{
				cleanint.Text = "0.0";
			}
			try
			{
				dCleanInterval = System.Convert.ToDouble(cleanint.Text);
			}
			catch (Exception)
			{
				dCleanInterval = 0.0;
			}
			// The clean interval is written back with two decimals, for example "1.5" becomes
			// "1.50".
			cleanint.Text = dCleanInterval.ToString("f2");
			if (string.IsNullOrEmpty(cleantime.Text))
			{
				cleantime.Text = "0.0";
			}
			try
			{
				dCleanTime = System.Convert.ToDouble(cleantime.Text);
			}
			catch (Exception)
			{
				dCleanTime = 0.0;
			}
			// The clean time is written back rounded to a whole number, for example "12.6" becomes
			// "13".
			cleantime.Text = dCleanTime.ToString("f0");
			if (chaDiscon.SelectedIndex < 0)
			{
				chaDiscon.SelectedIndex = 0;
			}
			iChADisconnect = (byte)chaDiscon.SelectedIndex;
			if (chbDiscon.SelectedIndex < 0)
			{
				chbDiscon.SelectedIndex = 0;
			}
			iChBDisconnect = (byte)chbDiscon.SelectedIndex;
			if (dryCondSensor.SelectedIndex < 0)
			{
				dryCondSensor.SelectedIndex = 0;
			}
			iCellOpenFailure = (byte)dryCondSensor.SelectedIndex;
			if (condCellShort.SelectedIndex < 0)
			{
				condCellShort.SelectedIndex = 0;
			}
			iCellShortFailure = (byte)condCellShort.SelectedIndex;
			if (cellDev.SelectedIndex < 0)
			{
				cellDev.SelectedIndex = 0;
			}
			iCellDeviation = (byte)cellDev.SelectedIndex;
			// The two diagnostic failure settings are read only when IsM200 is true. Otherwise
			// their fields keep their old values.
			if (m_deviceManager.IsM200)
			{
				if (rgalarmf.SelectedIndex < 0)
				{
					rgalarmf.SelectedIndex = 0;
				}
				iRgDiagFailure = (byte)rgalarmf.SelectedIndex;
				if (rralarmf.SelectedIndex < 0)
				{
					rralarmf.SelectedIndex = 0;
				}
				iRrDiagFailure = (byte)rralarmf.SelectedIndex;
			}
		}
		/// <summary>
		/// The alarm/clean operation uses a fixed progress scale of 14 and forces a repaint before
		/// reading the controls.
		/// </summary>
		private void button_AlarmSend_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				bLoadingAndSending = true;
				button_AlarmSend.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				this.Update();
				this.CheckAlarmCleanSetupData();
				NewProgressBar.Visible = true;
				NewProgressBar.Value = 0;
				NewProgressBar.Maximum = 14;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWALARMSEND;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Send Alarm/Clean Setup";
			}
		}
		/// <summary>
		/// Clears the alarm, clean and hold controls together before the fetch.
		/// </summary>
		private void button_AlarmGet_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				button_AlarmGet.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				bLoadingAndSending = true;
				this.ClearAlarmCleanHoldControl();
				NewProgressBar.Visible = true;
				NewProgressBar.Value = 0;
				NewProgressBar.Maximum = 14;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWALARMGET;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Get Alarm/Clean Setup";
			}
		}
		private void cleanint_TextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			// Empty text and a lone "-" are skipped, so a value can be typed one character at a
			// time.
			if (!string.IsNullOrEmpty(textBox.Text) && !(textBox.Text == "-"))
			{
				float enteredValue = 0f;
				string enteredText = textBox.Text;
				try
				{
					enteredValue = System.Convert.ToSingle(textBox.Text);
				}
				catch (System.FormatException)
				{
					// Text that cannot be parsed becomes -1, which is below the 0 lower bound
					// passed to isDoubleOutSection.
					enteredValue = -1f;
				}
				if (this.isDoubleOutSection(0.0, 99999.0, enteredValue))
				{
					// With a device present, a rejected value is replaced by the last normalised
					// interval. Without one, the text is set back to what was typed, so only the
					// message appears.
					if (m_deviceManager.IsDeviceDetected)
					{
						textBox.Text = dCleanInterval.ToString("f2");
					}
					else
					{
						textBox.Text = enteredText;
					}
					this.ShowM200InputErrorMsgDlg(Resources.InputRangeMsg + Resources.ZeroTo99999);
				}
			}
		}
		private void cleantime_TextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (!string.IsNullOrEmpty(textBox.Text) && !(textBox.Text == "-"))
			{
				float enteredValue = 0f;
				string enteredText = textBox.Text;
				try
				{
					enteredValue = System.Convert.ToSingle(textBox.Text);
				}
				catch (System.FormatException)
				{
					enteredValue = -1f;
				}
				// The clean time is checked in two stages: first the 0 to 9999 range, then against
				// the interval.
				if (this.isDoubleOutSection(0.0, 9999.0, enteredValue))
				{
					if (m_deviceManager.IsDeviceDetected)
					{
						textBox.Text = dCleanTime.ToString("f0");
					}
					else
					{
						textBox.Text = enteredText;
					}
					this.ShowM200InputErrorMsgDlg(Resources.ZeroTo9999);
				}
				else
				{
					float interval;
					// The clean time may not be larger than the interval times 3600. For example,
					// an interval of "0.5" allows a clean time of up to 1800. If the interval text
					// does not parse, this second check is skipped.
					if (float.TryParse(cleanint.Text, out interval) && enteredValue > interval * 3600f)
					{
						if (m_deviceManager.IsDeviceDetected)
						{
							textBox.Text = dCleanTime.ToString("f0");
						}
						else
						{
							textBox.Text = enteredText;
						}
						this.ShowM200InputErrorMsgDlg(Resources.CleanTimeExceedIntervalMsg);
					}
				}
			}
		}
		/// <summary>
		/// Has no effect on flow models. Clean relay indexes 1 and 2 also count as relay numbers 1
		/// and 2 in the comparisons below.
		/// </summary>
		private void cleanrelay_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_deviceManager.IsM200Flow)
			{
				if (cleanrelay.SelectedIndex == 1 || cleanrelay.SelectedIndex == 2)
				{
					// Each relay list is rebuilt from Constants.RELAYS with the entry at the clean
					// relay's index removed, so the clean relay cannot also be chosen for alarm or
					// setpoint use.
					alarmrelay.Items.Clear();
					alarmrelay.Items.AddRange(Constants.RELAYS);
					alarmrelay.Items.RemoveAt(cleanrelay.SelectedIndex);
					// A selection that was none, or that matches the clean relay, resets to none.
					// Any other selection moves to list index 1, the first remaining relay, which
					// may differ from the relay stored before.
					if (iAlarmRelay == 0 || cleanrelay.SelectedIndex == iAlarmRelay)
					{
						alarmrelay.SelectedIndex = 0;
						iAlarmRelay = 0;
					}
					else
					{
						alarmrelay.SelectedIndex = 1;
						// The stored value comes from the item text at index 1, since indexes have
						// shifted after the removal.
						iAlarmRelay = System.Convert.ToByte(alarmrelay.Items[1]);
					}
					sp1r.Items.Clear();
					sp1r.Items.AddRange(Constants.RELAYS);
					sp1r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[0] == 0 || cleanrelay.SelectedIndex == iSpRelay[0])
					{
						sp1r.SelectedIndex = 0;
						iSpRelay[0] = 0;
					}
					else
					{
						sp1r.SelectedIndex = 1;
						iSpRelay[0] = System.Convert.ToInt32(sp1r.Items[1]);
					}
					sp2r.Items.Clear();
					sp2r.Items.AddRange(Constants.RELAYS);
					sp2r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[1] == 0 || cleanrelay.SelectedIndex == iSpRelay[1])
					{
						sp2r.SelectedIndex = 0;
						iSpRelay[1] = 0;
					}
					else
					{
						sp2r.SelectedIndex = 1;
						iSpRelay[1] = System.Convert.ToInt32(sp2r.Items[1]);
					}
					sp3r.Items.Clear();
					sp3r.Items.AddRange(Constants.RELAYS);
					sp3r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[2] == 0 || cleanrelay.SelectedIndex == iSpRelay[2])
					{
						sp3r.SelectedIndex = 0;
						iSpRelay[2] = 0;
					}
					else
					{
						sp3r.SelectedIndex = 1;
						iSpRelay[2] = System.Convert.ToInt32(sp3r.Items[1]);
					}
					sp4r.Items.Clear();
					sp4r.Items.AddRange(Constants.RELAYS);
					sp4r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[3] == 0 || cleanrelay.SelectedIndex == iSpRelay[3])
					{
						sp4r.SelectedIndex = 0;
						iSpRelay[3] = 0;
					}
					else
					{
						sp4r.SelectedIndex = 1;
						iSpRelay[3] = System.Convert.ToInt32(sp4r.Items[1]);
					}
					sp5r.Items.Clear();
					sp5r.Items.AddRange(Constants.RELAYS);
					sp5r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[4] == 0 || cleanrelay.SelectedIndex == iSpRelay[4])
					{
						sp5r.SelectedIndex = 0;
						iSpRelay[4] = 0;
					}
					else
					{
						sp5r.SelectedIndex = 1;
						iSpRelay[4] = System.Convert.ToInt32(sp5r.Items[1]);
					}
					sp6r.Items.Clear();
					sp6r.Items.AddRange(Constants.RELAYS);
					sp6r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[5] == 0 || cleanrelay.SelectedIndex == iSpRelay[5])
					{
						sp6r.SelectedIndex = 0;
						iSpRelay[5] = 0;
					}
					else
					{
						sp6r.SelectedIndex = 1;
						iSpRelay[5] = System.Convert.ToInt32(sp6r.Items[1]);
					}
					sp7r.Items.Clear();
					sp7r.Items.AddRange(Constants.RELAYS);
					sp7r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[6] == 0 || cleanrelay.SelectedIndex == iSpRelay[6])
					{
						sp7r.SelectedIndex = 0;
						iSpRelay[6] = 0;
					}
					else
					{
						sp7r.SelectedIndex = 1;
						iSpRelay[6] = System.Convert.ToInt32(sp7r.Items[1]);
					}
					sp8r.Items.Clear();
					sp8r.Items.AddRange(Constants.RELAYS);
					sp8r.Items.RemoveAt(cleanrelay.SelectedIndex);
					if (iSpRelay[7] == 0 || cleanrelay.SelectedIndex == iSpRelay[7])
					{
						sp8r.SelectedIndex = 0;
						iSpRelay[7] = 0;
						// The handler returns after the eighth setpoint list, so the restoring
						// branch below never runs in the same call.
						return;
					}
					sp8r.SelectedIndex = 1;
					iSpRelay[7] = System.Convert.ToInt32(sp8r.Items[1]);
					return;
				}
				else
				{
					// For any other clean relay choice, every list is restored in full, and the
					// stored relay numbers are used again as indexes, since nothing has been
					// removed.
					alarmrelay.Items.Clear();
					alarmrelay.Items.AddRange(Constants.RELAYS);
					alarmrelay.SelectedIndex = iAlarmRelay;
					sp1r.Items.Clear();
					sp1r.Items.AddRange(Constants.RELAYS);
					sp1r.SelectedIndex = iSpRelay[0];
					sp2r.Items.Clear();
					sp2r.Items.AddRange(Constants.RELAYS);
					sp2r.SelectedIndex = iSpRelay[1];
					sp3r.Items.Clear();
					sp3r.Items.AddRange(Constants.RELAYS);
					sp3r.SelectedIndex = iSpRelay[2];
					sp4r.Items.Clear();
					sp4r.Items.AddRange(Constants.RELAYS);
					sp4r.SelectedIndex = iSpRelay[3];
					sp5r.Items.Clear();
					sp5r.Items.AddRange(Constants.RELAYS);
					sp5r.SelectedIndex = iSpRelay[4];
					sp6r.Items.Clear();
					sp6r.Items.AddRange(Constants.RELAYS);
					sp6r.SelectedIndex = iSpRelay[5];
					sp7r.Items.Clear();
					sp7r.Items.AddRange(Constants.RELAYS);
					sp7r.SelectedIndex = iSpRelay[6];
					sp8r.Items.Clear();
					sp8r.Items.AddRange(Constants.RELAYS);
					sp8r.SelectedIndex = iSpRelay[7];
					return;
				}
			}
		}
		private void alarmrelay_SelectedIndexChanged(object sender, EventArgs e)
		{
			// An index of -1 (for example while the list is being rebuilt) or 0 both mean no alarm
			// relay.
			if (alarmrelay.SelectedIndex < 0 || alarmrelay.SelectedIndex == 0)
			{
				iAlarmRelay = 0;
				return;
			}
			// The relay number is taken from the item text because indexes shift after the clean
			// relay's entry is removed.
			iAlarmRelay = System.Convert.ToByte(alarmrelay.Items[alarmrelay.SelectedIndex]);
		}
		/// <summary>
		/// The hold operation uses a fixed progress scale of 4 and does not force a repaint.
		/// </summary>
		private void holdsend_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				bLoadingAndSending = true;
				holdsend.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				this.CheckHoldSetupData();
				NewProgressBar.Visible = true;
				NewProgressBar.Maximum = 4;
				NewProgressBar.Value = 0;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWHOLDSEND;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Send Hold Setup";
			}
		}
		private void holdget_Click(object sender, EventArgs e)
		{
			if (bIsM200 && m_deviceManager.IsDeviceDetected && !bLoadingAndSending)
			{
				holdget.BackColor = Color.FromArgb(System.Convert.ToByte(192), System.Convert.ToByte(255), System.Convert.ToByte(192));
				bLoadingAndSending = true;
				this.ClearHoldControl();
				NewProgressBar.Visible = true;
				NewProgressBar.Maximum = 4;
				NewProgressBar.Value = 0;
				BWID = M200_DRALAVO.Data.BackWorkOperationID.BWHOLDGET;
				BWSendMode.RunWorkerAsync();
				StatusBarPanel1.Text = "Get Hold Setup";
			}
		}
		/// <summary>
		/// The defaults differ by combo: index 1 for the calibration hold, 2 for both digital lines
		/// and 0 for USB.
		/// </summary>
		private void CheckHoldSetupData()
		{
			if (calhold.SelectedIndex < 0)
			{
				calhold.SelectedIndex = 1;
			}
			iCalHold = (byte)calhold.SelectedIndex;
			if (usb.SelectedIndex < 0)
			{
				usb.SelectedIndex = 0;
			}
			iUSB = (byte)usb.SelectedIndex;
			if (digitline1.SelectedIndex < 0)
			{
				digitline1.SelectedIndex = 2;
			}
			iDigitalLine1 = (byte)digitline1.SelectedIndex;
			if (digitline2.SelectedIndex < 0)
			{
				digitline2.SelectedIndex = 2;
			}
			iDigitalLine2 = (byte)digitline2.SelectedIndex;
		}
		private void DisplayMeterStatus()
		{
			WriteString = sCommandResponse;
			// Only a response starting with "D" and at least 57 characters long is parsed.
			// Otherwise the measurement labels keep their old text, and the setpoint and analog
			// labels below are still refreshed.
			if (WriteString.Length >= 57 && WriteString.Substring(0, 1) == "D")
			{
				// Every lowercase "u" in the response is replaced by a micro sign, not only those
				// in units.
				WriteString = WriteString.Replace("u", "µ");
				// "DegC" and "DegF" are replaced by two spaces plus the degree unit, which keeps
				// the string the same length (four characters).
				WriteString = WriteString.Replace("DegC", "  °C");
				WriteString = WriteString.Replace("DegF", "  °F");
				int startIndex = 0;
				// Splitting on single spaces leaves empty tokens wherever spaces repeat.
				string[] tokens = WriteString.Split(new char[]
				{
					' '
				});
				string[] measureParts = new string[2];
				// startIndex and measureParts are passed by ref through four calls in a row. Each
				// result is joined into the A, a, B and b labels in that order.
				FindValidMeasureString(tokens, ref startIndex, ref measureParts);
				LMeasure_A.Text = string.Concat(measureParts);
				FindValidMeasureString(tokens, ref startIndex, ref measureParts);
				LMeasure__a.Text = string.Concat(measureParts);
				FindValidMeasureString(tokens, ref startIndex, ref measureParts);
				LMeasure_B.Text = string.Concat(measureParts);
				FindValidMeasureString(tokens, ref startIndex, ref measureParts);
				LMeasure__b.Text = string.Concat(measureParts);
			}
			// Refreshes the setpoint data before the status labels read the combos and stored
			// setpoint fields.
			this.DisplaySetpointSetup();
			msp1sig.Text = Constants.SPSIGNAL[sp1sig.SelectedIndex];
			msp2sig.Text = Constants.SPSIGNAL[sp2sig.SelectedIndex];
			msp3sig.Text = Constants.SPSIGNAL[sp3sig.SelectedIndex];
			msp4sig.Text = Constants.SPSIGNAL[sp4sig.SelectedIndex];
			msp1type.Text = Constants.SPTYPE[iSpType[0]];
			msp2type.Text = Constants.SPTYPE[iSpType[1]];
			msp3type.Text = Constants.SPTYPE[iSpType[2]];
			msp4type.Text = Constants.SPTYPE[iSpType[3]];
			sp1status.Text = Constants.SPSTATUS[bSp1Status];
			sp2status.Text = Constants.SPSTATUS[bSp2Status];
			sp3status.Text = Constants.SPSTATUS[bSp3Status];
			sp4status.Text = Constants.SPSTATUS[bSp4Status];
			msp1relay.Text = Constants.SPRELAY[iSpRelay[0]];
			msp2relay.Text = Constants.SPRELAY[iSpRelay[1]];
			msp3relay.Text = Constants.SPRELAY[iSpRelay[2]];
			msp4relay.Text = Constants.SPRELAY[iSpRelay[3]];
			// Setpoint relay numbers start at 1, with 0 meaning none. Relay 3, for example, reads
			// bRelayStatus[2], and none shows an empty label.
			if (iSpRelay[0] != 0)
			{
				msp1rs.Text = bRelayStatus[iSpRelay[0] - 1].ToString();
			}
			else
			{
				msp1rs.Text = "";
			}
			if (iSpRelay[1] != 0)
			{
				msp2rs.Text = bRelayStatus[iSpRelay[1] - 1].ToString();
			}
			else
			{
				msp2rs.Text = "";
			}
			if (iSpRelay[2] != 0)
			{
				msp3rs.Text = bRelayStatus[iSpRelay[2] - 1].ToString();
			}
			else
			{
				msp3rs.Text = "";
			}
			if (iSpRelay[3] != 0)
			{
				msp4rs.Text = bRelayStatus[iSpRelay[3] - 1].ToString();
			}
			else
			{
				msp4rs.Text = "";
			}
			// Setpoints 5 and 6 appear only on two-channel models and are blanked otherwise.
			if (m_deviceManager.IsM200_2CH)
			{
				sp5status.Text = Constants.SPSTATUS[bSp5Status];
				sp6status.Text = Constants.SPSTATUS[bSp6Status];
				msp5sig.Text = Constants.SPSIGNAL[sp5sig.SelectedIndex];
				msp6sig.Text = Constants.SPSIGNAL[sp6sig.SelectedIndex];
				msp5type.Text = Constants.SPTYPE[iSpType[4]];
				msp6type.Text = Constants.SPTYPE[iSpType[5]];
				msp5relay.Text = Constants.SPRELAY[iSpRelay[4]];
				msp6relay.Text = Constants.SPRELAY[iSpRelay[5]];
				if (iSpRelay[4] != 0)
				{
					msp5rs.Text = bRelayStatus[iSpRelay[4] - 1].ToString();
				}
				else
				{
					msp5rs.Text = "";
				}
				if (iSpRelay[5] != 0)
				{
					msp6rs.Text = bRelayStatus[iSpRelay[5] - 1].ToString();
				}
				else
				{
					msp6rs.Text = "";
				}
			}
			else
			{
				msp5sig.Text = "";
				msp6sig.Text = "";
				msp5type.Text = "";
				msp6type.Text = "";
				sp5status.Text = "";
				sp6status.Text = "";
				msp5relay.Text = "";
				msp6relay.Text = "";
				msp5rs.Text = "";
				msp6rs.Text = "";
			}
			// The analog setup is refreshed before its labels are written. Currents show two
			// decimals, for example 4 gives "4.00  mA".
			this.DisplayAnalogSetup();
			ma1sig.Text = Constants.SPSIGNAL[a1sig.SelectedIndex];
			ma2sig.Text = Constants.SPSIGNAL[a2sig.SelectedIndex];
			ma1current.Text = dA1Current.ToString("f2") + "  mA";
			ma2current.Text = dA2Current.ToString("f2") + "  mA";
			// Analog outputs 3 and 4 are written only on two-channel models. Unlike setpoints 5
			// and 6, they are not blanked otherwise.
			if (m_deviceManager.IsM200_2CH)
			{
				ma3sig.Text = Constants.SPSIGNAL[a3sig.SelectedIndex];
				ma4sig.Text = Constants.SPSIGNAL[a4sig.SelectedIndex];
				ma3current.Text = dA3Current.ToString("f2") + "  mA";
				ma4current.Text = dA4Current.ToString("f2") + "  mA";
			}
		}
	}
}
