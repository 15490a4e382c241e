/*
 * Gathers the PID controller settings from this form's controls into the form's PID fields, starts
 * the background worker to send or fetch them, and keeps the relay and analog-output controls in
 * step with the chosen PID mode and relay mode. CheckPIDSetupData runs before a send starts, so
 * the fields such as iPIDSig and dPIDGain hold the on-screen values, normalized and with defaults
 * filled in. The relay lists built in relaymode_SelectedIndexChanged fix the index order that
 * CheckPIDSetupData maps back to relay numbers. The display methods fill read-only panels from the
 * last device replies and the stored setup arrays. They branch on the device kind reported by
 * m_deviceManager, showing or blanking the extra channels, setpoints and outputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using M200_DRALAVO.Properties;
using M200_DRALAVO.Data;

namespace M200_DRALAVO
{
	public partial class M200_Config : System.Windows.Forms.Form
	{
		
		#region HELPER FUNCS

		/// <summary>
		/// Maps a meter mode and range index to a range code. Modes 1, 3, 5 and 6 look the code up
		/// in Constants.bFlowRange at frange, mode 9 gives 4, and modes 0, 2, 4, 7, 8 and 10 give
		/// 3. For example, fmode 9 returns 4 whatever frange is. frange is only indexed in the
		/// table modes, so it must lie inside bFlowRange there.
		/// </summary>
		private int FindRangeForMeter(int fmode, int frange)
		{
			// Any fmode outside 0..10 matches no case and leaves this at 0, which is what gets
			// returned.
			byte RangeFlow = 0;

			switch (fmode)
			{
				case 0:
					RangeFlow = 3;
					break;
				case 1:
					RangeFlow = Constants.bFlowRange[frange];
					break;
				case 2:
					RangeFlow = 3;
					break;
				case 3:
					RangeFlow = Constants.bFlowRange[frange];;
					break;
				case 4:
					RangeFlow = 3;
					break;
				case 5:
					RangeFlow = Constants.bFlowRange[frange];
					break;
				case 6:
					RangeFlow = Constants.bFlowRange[frange];
					break;
				case 7:
					RangeFlow = 3;
					break;
				case 8:
					RangeFlow = 3;
					break;
				case 9:
					RangeFlow = 4;
					break;
				case 10:
					RangeFlow = 3;
					break;
			}

			return RangeFlow;
		}

		/// <summary>
		/// Normalizes every PID control and copies its value into the matching iPID/dPID field. An
		/// empty combo is given index 0, and an empty text box is given "0". Text that Convert
		/// cannot parse becomes 0. Each numeric box is then rewritten in its canonical form, so the
		/// screen shows exactly the value that was stored.
		/// </summary>
		private void CheckPIDSetupData()
		{
			if (autoormanual.SelectedIndex < 0)
				autoormanual.SelectedIndex = 0;

			iPIDAutoOrManual = (byte)autoormanual.SelectedIndex;

			if (piddisplay.SelectedIndex < 0)
				piddisplay.SelectedIndex = 0;
			iPIDDisplay = (byte)piddisplay.SelectedIndex;

			if (pidsig.SelectedIndex < 0)
				pidsig.SelectedIndex = 0;
			// Index 0 of pidsig is a special entry that maps to code 8 on a 4-channel flow meter
			// and to 4 otherwise. Every other index shifts down by one; for example, index 3
			// stores 2.
			if (this.m_deviceManager.IsM200Flow_4CH && pidsig.SelectedIndex == 0)
				iPIDSig = 8;
			else if (!this.m_deviceManager.IsM200Flow_4CH && pidsig.SelectedIndex == 0)
				iPIDSig = 4;
			else
				iPIDSig = (byte)(pidsig.SelectedIndex - 1);

			if (String.IsNullOrEmpty(pidgain.Text))
				pidgain.Text = "0.0";
			try
			{
				dPIDGain = System.Convert.ToDouble(pidgain.Text);
			}
			catch(Exception)
			{
				dPIDGain = 0.0;
			}
			// Reformatting to four decimals makes, for example, "1.5" display as "1.5000".
			pidgain.Text = dPIDGain.ToString("f4");

			if(String.IsNullOrEmpty(pidtr.Text))
				pidtr.Text = "0.0";
			try
			{
				dPIDTr = System.Convert.ToDouble(pidtr.Text);
			}
			catch(Exception)
			{
				dPIDTr = 0.0;
			}
			pidtr.Text = dPIDTr.ToString("f4");
			
			if(String.IsNullOrEmpty(pidtd.Text))
				pidtd.Text = "0.0";				
			try
			{
				dPIDTd = System.Convert.ToDouble(pidtd.Text);
			}
			catch(Exception)
			{
				dPIDTd = 0.0;
			}
			pidtd.Text = dPIDTd.ToString("f4");

				
			// Unlike the other combos, an empty unit selection defaults to index 2, and the field
			// is set directly instead of being read back from the control.
			if (pidspunit.SelectedIndex < 0)
			{
				pidspunit.SelectedIndex = 2; //2:GPM
				iPIDUnit = 2;
			}
			else
			{
				iPIDUnit = (byte)pidspunit.SelectedIndex;
			}

			if(String.IsNullOrEmpty(pidspvalue.Text))
				pidspvalue.Text = "0.0";
			try
			{
				dPIDSPValue = System.Convert.ToDouble(pidspvalue.Text);
			}
			catch(Exception)
			{
				dPIDSPValue = 0.0;
			}
			pidspvalue.Text = dPIDSPValue.ToString("f4");

			if(String.IsNullOrEmpty(piddeadband.Text))
				piddeadband.Text = "0.0";
			try
			{
				dPIDDeadBand = System.Convert.ToDouble(piddeadband.Text);
			}
			catch(Exception)
			{
				dPIDDeadBand = 0.0;
			}
			piddeadband.Text = dPIDDeadBand.ToString("f4");
				
			if(String.IsNullOrEmpty(pidproplow.Text))
				pidproplow.Text = "0.0";
			try
			{
				dPIDPorgLow = System.Convert.ToDouble(pidproplow.Text);
			}
			catch(Exception)
			{
				dPIDPorgLow = 0.0;
			}
			pidproplow.Text = dPIDPorgLow.ToString("f4");

			if(String.IsNullOrEmpty(pidprophigh.Text))
				pidprophigh.Text = "0.0";
			try
			{
				dPIDPorgHigh = System.Convert.ToDouble(pidprophigh.Text);
			}
			catch(Exception)
			{
				dPIDPorgHigh = 0.0;
			}
			pidprophigh.Text = dPIDPorgHigh.ToString("f4");

			if(String.IsNullOrEmpty(pidconerlowx.Text))
				pidconerlowx.Text = "0.0";
			try
			{
				dPIDCornerLowx = System.Convert.ToDouble(pidconerlowx.Text);
			}
			catch(Exception)
			{
				dPIDCornerLowx = 0.0;
			}
			pidconerlowx.Text = dPIDCornerLowx.ToString("f4");

			if(String.IsNullOrEmpty(pidconerlowy.Text))
				pidconerlowy.Text = "0.0";
			try
			{
				dPIDCornerLowy = System.Convert.ToDouble(pidconerlowy.Text);
			}
			catch(Exception)
			{
				dPIDCornerLowy = 0.0;
			}
			pidconerlowy.Text = dPIDCornerLowy.ToString("f4");

			
			if(String.IsNullOrEmpty(pidconerhighx.Text))
				pidconerhighx.Text = "0.0";
			try
			{
				dPIDCornerHighx = System.Convert.ToDouble(pidconerhighx.Text);
			}
			catch(Exception)
			{
				dPIDCornerHighx = 0.0;
			}
			pidconerhighx.Text = dPIDCornerHighx.ToString("f4");

			if(String.IsNullOrEmpty(pidconerhighy.Text))
				pidconerhighy.Text = "0.0";
			try
			{
				dPIDCornerHighy = System.Convert.ToDouble(pidconerhighy.Text);
			}
			catch(Exception)
			{
				dPIDCornerHighy = 0.0;
			}
			pidconerhighy.Text = dPIDCornerHighy.ToString("f4");

			if (pidmode.SelectedIndex < 0)
				pidmode.SelectedIndex = 0;
			iPIDMode = (byte)pidmode.SelectedIndex;

			if (relaymode.SelectedIndex < 0)
				relaymode.SelectedIndex = 0;
			iPIDRelayMode = (byte)relaymode.SelectedIndex;

			// The relay combos hold different item lists depending on relaymode (see
			// relaymode_SelectedIndexChanged), so the same index means different relays. With
			// relay mode 1 the lists are " ","3" and " ","4", so index 1 stores relay 3 or relay
			// 4. Note that this test also requires pidmode index 0, while the lists themselves
			// depend only on relaymode.
			if (this.iPIDMode == 0 && this.iPIDRelayMode == 1)
			{
				switch (this.firstrelay.SelectedIndex)
				{
					case 0:
						this.iPIDFirstRelay = 0;
						break;
					case 1:
						this.iPIDFirstRelay = 3;
						break;
				}
				// A selection of -1, or an index with no case, leaves iPIDSecondRelay at its
				// previous value. The same holds for iPIDFirstRelay.
				switch (this.secondrelay.SelectedIndex)
				{
					case 0:
						this.iPIDSecondRelay = 0;
						break;
					case 1:
						this.iPIDSecondRelay = 4;
						break;
				}

			}
			else
			{
				// With the three-item lists, the stored byte is the relay number shown and 0 for
				// the blank entry. For example, firstrelay index 2 stores 3, and secondrelay index
				// 1 stores 2.
				switch (this.firstrelay.SelectedIndex)
				{
					case 0:
						this.iPIDFirstRelay = 0;
						break;
					case 1:
						this.iPIDFirstRelay = 1;
						break;
					case 2:
						this.iPIDFirstRelay = 3;
						break;
				}

				switch (this.secondrelay.SelectedIndex)
				{
					case 0:
						this.iPIDSecondRelay = 0;
						break;
					case 1:
						this.iPIDSecondRelay = 2;
						break;
					case 2:
						this.iPIDSecondRelay = 4;
						break;
				}
			}

            // These are read whatever the PID mode is, even when pidmode_SelectedIndexChanged has
            // disabled them, so disabled controls still supply values.
            if (this.firstaout.SelectedIndex < 0)
                this.firstaout.SelectedIndex = 0;
            iPIDFirstAout = (byte)this.firstaout.SelectedIndex;
            if (this.secondaout.SelectedIndex < 0)
                this.secondaout.SelectedIndex = 0;
            iPIDSecondAout = (byte)this.secondaout.SelectedIndex;

			if(String.IsNullOrEmpty(pulselength.Text))
				pulselength.Text = "0";
			try
			{
				// Convert.ToInt16 throws OverflowException for values outside -32768..32767, such
				// as "40000", and the catch turns that into 0.
				iPIDPulseLength =  Convert.ToInt16(pulselength.Text);									
			}
			catch(Exception)
			{
				iPIDPulseLength = 0;
			}
			pulselength.Text = iPIDPulseLength.ToString();
				
			if(String.IsNullOrEmpty(pulsefrequency.Text))
				pulsefrequency.Text = "0";
			try
			{
				iPIDPulseFrequency =  Convert.ToInt16(pulsefrequency.Text);									
			}
			catch(Exception)
			{
				iPIDPulseFrequency = 0;
			}
			pulsefrequency.Text = iPIDPulseFrequency.ToString();

			if(pidrelayHold.SelectedIndex < 0)
				pidrelayHold.SelectedIndex = 0;
			iPIDRelayHold = (byte)pidrelayHold.SelectedIndex;
				
			if(pidaHold.SelectedIndex < 0)
				pidaHold.SelectedIndex = 0;
			iPIDAoutHold = (byte)pidaHold.SelectedIndex;
		}

		#endregion

		#region EVENT HANDLERS

		
		/// <summary>
		/// Starts an asynchronous PID send. It refuses when the device is not an M200, no device is
		/// detected, or another load or send is under way. bLoadingAndSending is raised here,
		/// before the worker starts, so repeated clicks are ignored.
		/// </summary>
		private void pidsend_Click(object sender, System.EventArgs e)
		{
			if (!bIsM200 || !this.m_deviceManager.IsDeviceDetected || bLoadingAndSending)
				return;

			bLoadingAndSending = true;
			pidsend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
			// Forces an immediate repaint so the green button shows before the synchronous
			// validation below runs.
			this.Update();
			
			// Validation runs on the UI thread before the worker starts, because it reads and
			// rewrites controls.
			CheckPIDSetupData();

			NewProgressBar.Visible = true;
			// The progress bar is sized for 21 steps, the same as for a PID get.
			NewProgressBar.Maximum = 21;
			NewProgressBar.Value = 0;

			// BWID is set before RunWorkerAsync so the chosen operation is already in place when
			// the shared BWSendMode worker begins.
			BWID = M200_DRALAVO.Data.BackWorkOperationID.BWPIDSEND;
			this.BWSendMode.RunWorkerAsync();
			
			StatusBarPanel1.Text = "Send PID Setup";
		}

		/// <summary>
		/// Starts an asynchronous PID fetch. Unlike the send handler, it first returns if
		/// BWSendMode is still busy, since RunWorkerAsync throws InvalidOperationException on a
		/// busy worker.
		/// </summary>
		private void pidget_Click(object sender, System.EventArgs e)
		{
			if (BWSendMode.IsBusy)
				return;
			if (!bIsM200 || !this.m_deviceManager.IsDeviceDetected || bLoadingAndSending)
				return;

			pidget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));

			bLoadingAndSending = true;
			// The PID controls are cleared before the fetch so old values are not left on screen
			// while the reply is awaited.
			ClearPIDControl();
			NewProgressBar.Visible = true;
			NewProgressBar.Maximum = 21;
			NewProgressBar.Value = 0;

			BWID = M200_DRALAVO.Data.BackWorkOperationID.BWPIDGET;
			this.BWSendMode.RunWorkerAsync();
			StatusBarPanel1.Text = "Get PID Setup";
		}

		/// <summary>
		/// Rejects display option 0 while autoormanual is at index 1, forcing the display to index
		/// 1 and showing the error text. Setting SelectedIndex raises this handler again, but with
		/// index 1 the test fails, so it does not loop.
		/// </summary>
		private void piddisplay_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (autoormanual.SelectedIndex == 1 && piddisplay.SelectedIndex == 0)
			{
				piddisplay.SelectedIndex = 1;
				errorMsg = M200_DRALAVO.Properties.Resources.PIDManualNoDisplayErrorMsg;
				ShowErrorsDlg();
			}
		}

		/// <summary>
		/// Rebuilds both relay lists for the chosen relay mode. Clearing the items resets each
		/// selection to -1, so the user must pick again. The item order must match the
		/// index-to-relay mapping in CheckPIDSetupData. Any relaymode index other than 0 or 1
		/// leaves both lists empty.
		/// </summary>
		private void relaymode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.firstrelay.Items.Clear();
			this.secondrelay.Items.Clear();
			switch (this.relaymode.SelectedIndex)
			{
				case 0:
					this.firstrelay.Items.AddRange(new object[] { " ", "1", "3" });
					this.secondrelay.Items.AddRange(new object[] { " ", "2", "4" });
					break;

				case 1:
					this.firstrelay.Items.AddRange(new object[] { " ", "3" });
					this.secondrelay.Items.AddRange(new object[] { " ", "4" });
					break;
			}
		}

		/// <summary>
		/// PID mode index 1 drives the analog outputs, so the relay, relay-mode, relay-hold and
		/// pulse controls are disabled and the analog-output controls enabled. Any other index,
		/// including -1, does the reverse.
		/// </summary>
		private void pidmode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.pidmode.SelectedIndex == 1)
			{
				this.firstrelay.Enabled = false;
				this.secondrelay.Enabled = false;
				this.relaymode.Enabled = false;
				this.pidrelayHold.Enabled = false;
				this.pulselength.Enabled = false;
				this.pulsefrequency.Enabled = false;
				this.firstaout.Enabled = true;
				this.secondaout.Enabled = true;
				this.pidaHold.Enabled = true;
			}
			else
			{
				this.firstrelay.Enabled = true;
				this.secondrelay.Enabled = true;
				this.relaymode.Enabled = true;
				this.pidrelayHold.Enabled = true;
				this.pulselength.Enabled = true;
				this.pulsefrequency.Enabled = true;
				this.firstaout.Enabled = false;
				this.secondaout.Enabled = false;
				this.pidaHold.Enabled = false;
			}
		}
		#endregion

		#region DISPLAY MEASUREMENTS
		/// <summary>
		/// Fills the measurement labels from the last device replies, then the setpoint and analog
		/// panels. A reply is parsed only if it starts with "D". Each channel's fields repeat every
		/// 14 characters, and every label joins two fixed-width fields with five spaces.
		/// </summary>
		private void DisplapFlowMeasurements()
		{
			this.DisMeasurementFlag = true;

			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				this.WriteString = sCommandResponse;

				// The first three channels need at least 51 characters and channel D needs 57. For
				// example, channel B reads characters 17..22 and 23..28, and channel D ends at
				// index 56.
				if (this.WriteString.Length >= 1 && this.WriteString.Substring(0, 1) == "D")
				{
					if (this.WriteString.Length >= 51)
					{
						apmeasurement.Text = this.WriteString.Substring(3, 6) + "     " + this.WriteString.Substring(9, 6);
						bpmeasurement.Text = this.WriteString.Substring(17, 6) + "     " + this.WriteString.Substring(23, 6);
						cpmeasurement.Text = this.WriteString.Substring(31, 6) + "     " + this.WriteString.Substring(37, 6);
					}
					if (this.WriteString.Length >= 57)
						dpmeasurement.Text = this.WriteString.Substring(45, 6) + "     " + this.WriteString.Substring(51, 6);
				}

				// On a 4-channel meter the second reply fills the s labels. Its first field is 7
				// characters long and starts one position earlier, at 2, 16, 30 and 44.
				this.WriteString = sCommandResponse_For_Flow;

				if (this.WriteString.Length >= 1 && this.WriteString.Substring(0, 1) == "D")
				{
					if (this.WriteString.Length >= 51)
					{
						asmeasurement.Text = this.WriteString.Substring(2, 7) + "     " + this.WriteString.Substring(9, 6);
						bsmeasurement.Text = this.WriteString.Substring(16, 7) + "     " + this.WriteString.Substring(23, 6);
						csmeasurement.Text = this.WriteString.Substring(30, 7) + "     " + this.WriteString.Substring(37, 6);
					}
					if (this.WriteString.Length >= 57)
						dsmeasurement.Text = this.WriteString.Substring(44, 7) + "     " + this.WriteString.Substring(51, 6);
				}

				// All four totals are shown with a gallon suffix, whether or not the replies
				// parsed.
				chatotal.Text = ch1TotalFlow + "     Gals";
				chbtotal.Text = ch2TotalFlow + "     Gals";
				chctotal.Text = ch3TotalFlow + "     Gals";
				chdtotal.Text = ch4TotalFlow + "     Gals";

			}
			else
			{
				
				// On other devices the single reply uses the same layout as the 4-channel second
				// reply. Only the channel A total is shown, and only when the reply starts with
				// "D".
				this.WriteString = sCommandResponse;

				if (this.WriteString.Length >= 1 && this.WriteString.Substring(0, 1) == "D")
				{
					if (this.WriteString.Length >= 51)
					{
						asmeasurement.Text = this.WriteString.Substring(2, 7) + "     " + this.WriteString.Substring(9, 6);
						bsmeasurement.Text = this.WriteString.Substring(16, 7) + "     " + this.WriteString.Substring(23, 6);
						csmeasurement.Text = this.WriteString.Substring(30, 7) + "     " + this.WriteString.Substring(37, 6);
					}
					if (this.WriteString.Length >= 57)
						dsmeasurement.Text = this.WriteString.Substring(44, 7) + "     " + this.WriteString.Substring(51, 6);

					chatotal.Text = this.ch1TotalFlow + "     Gals";
				}
				
			}

			// Always runs after the measurements, even when no reply parsed.
			this.DisplayFlowMeterSPandAnalogOuput();


		}

		/// <summary>
		/// Builds the read-only setpoint and analog-output summary. Signal names come from
		/// F2SPSIGNAL on a 4-channel flow meter and from SPSIGNAL otherwise. Type, status and relay
		/// names are looked up by the stored codes, so every combo here needs a selection and every
		/// code must be within its table.
		/// </summary>
		private void DisplayFlowMeterSPandAnalogOuput()
		{
			// DisplaySetpointSetup is called before these lookups, which read the sp1sig..sp8sig
			// selections.
			this.DisplaySetpointSetup();
			
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				fsp1sig.Text = Constants.F2SPSIGNAL[sp1sig.SelectedIndex];
				fsp2sig.Text = Constants.F2SPSIGNAL[sp2sig.SelectedIndex];
				fsp3sig.Text = Constants.F2SPSIGNAL[sp3sig.SelectedIndex];
				fsp4sig.Text = Constants.F2SPSIGNAL[sp4sig.SelectedIndex];
			}
			else
			{
				fsp1sig.Text = Constants.SPSIGNAL[sp1sig.SelectedIndex];
				fsp2sig.Text = Constants.SPSIGNAL[sp2sig.SelectedIndex];
				fsp3sig.Text = Constants.SPSIGNAL[sp3sig.SelectedIndex];
				fsp4sig.Text = Constants.SPSIGNAL[sp4sig.SelectedIndex];
			}
			fsp1type.Text = Constants.FSPTYPE[this.iSpType[0]];
			fsp2type.Text = Constants.FSPTYPE[this.iSpType[1]];
			fsp3type.Text = Constants.FSPTYPE[this.iSpType[2]];
			fsp4type.Text = Constants.FSPTYPE[this.iSpType[3]];
			fsp1status.Text = Constants.SPSTATUS[this.bSp1Status];
			fsp2status.Text = Constants.SPSTATUS[this.bSp2Status];
			fsp3status.Text = Constants.SPSTATUS[this.bSp3Status];
			fsp4status.Text = Constants.SPSTATUS[this.bSp4Status];
			fsp1relay.Text = Constants.SPRELAY[this.iSpRelay[0]];
			fsp2relay.Text = Constants.SPRELAY[this.iSpRelay[1]];
			fsp3relay.Text = Constants.SPRELAY[this.iSpRelay[2]];
			fsp4relay.Text = Constants.SPRELAY[this.iSpRelay[3]];

			// Relay code 0 means no relay assigned and shows blank. Relay n shows bRelayStatus[n -
			// 1]; for example, relay 3 reads bRelayStatus[2].
			if (iSpRelay[0] != 0)
				fsp1rs.Text = this.bRelayStatus[this.iSpRelay[0] - 1].ToString();
			else
				fsp1rs.Text = "";
			
			if (iSpRelay[1] != 0)
				fsp2rs.Text = this.bRelayStatus[this.iSpRelay[1] - 1].ToString();
			else
				fsp2rs.Text = "";

			if (iSpRelay[2] != 0)
				fsp3rs.Text = this.bRelayStatus[this.iSpRelay[2] - 1].ToString();
			else
				fsp3rs.Text = "";

			if (iSpRelay[3] != 0)
				fsp4rs.Text = this.bRelayStatus[this.iSpRelay[3] - 1].ToString();
			else
				fsp4rs.Text = "";

			// Setpoints 5 to 8 exist only on the 4-channel flow meter. On other devices their
			// labels are blanked so that values left from an earlier device do not remain.
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				fsp5sig.Text = Constants.F2SPSIGNAL[sp5sig.SelectedIndex];
				fsp6sig.Text = Constants.F2SPSIGNAL[sp6sig.SelectedIndex];
				fsp7sig.Text = Constants.F2SPSIGNAL[sp7sig.SelectedIndex];
				fsp8sig.Text = Constants.F2SPSIGNAL[sp8sig.SelectedIndex];
				fsp5type.Text = Constants.FSPTYPE[this.iSpType[4]];
				fsp6type.Text = Constants.FSPTYPE[this.iSpType[5]];
				fsp7type.Text = Constants.FSPTYPE[this.iSpType[6]];
				fsp8type.Text = Constants.FSPTYPE[this.iSpType[7]];
				fsp5status.Text = Constants.SPSTATUS[this.bSp5Status];
				fsp6status.Text = Constants.SPSTATUS[this.bSp6Status];
				fsp7status.Text = Constants.SPSTATUS[this.bSp7Status];
				fsp8status.Text = Constants.SPSTATUS[this.bSp8Status];
				fsp5relay.Text = Constants.SPRELAY[this.iSpRelay[4]];
				fsp6relay.Text = Constants.SPRELAY[this.iSpRelay[5]];
				fsp7relay.Text = Constants.SPRELAY[this.iSpRelay[6]];
				fsp8relay.Text = Constants.SPRELAY[this.iSpRelay[7]];
				if (iSpRelay[4] != 0)
					fsp5rs.Text = bRelayStatus[this.iSpRelay[4] - 1].ToString();
				else
					fsp5rs.Text = "";

				if(iSpRelay[5] != 0)
					fsp6rs.Text = bRelayStatus[this.iSpRelay[5] - 1].ToString();
				else
					fsp6rs.Text = "";

				if (iSpRelay[6] != 0)
					fsp7rs.Text = bRelayStatus[this.iSpRelay[6] - 1].ToString();
				else
					fsp7rs.Text = "";

				if (iSpRelay[7] != 0)
					fsp8rs.Text = bRelayStatus[this.iSpRelay[7] - 1].ToString();
				else
					fsp8rs.Text = "";
			}
			else
			{
				fsp5sig.Text = "";
				fsp6sig.Text = "";
				fsp7sig.Text = "";
				fsp8sig.Text = "";
				fsp5type.Text = "";
				fsp6type.Text = "";
				fsp7type.Text = "";
				fsp8type.Text = "";
				fsp5status.Text = "";
				fsp6status.Text = "";
				fsp7status.Text = "";
				fsp8status.Text = "";
				fsp5relay.Text = "";
				fsp6relay.Text = "";
				fsp7relay.Text = "";
				fsp8relay.Text = "";
				fsp5rs.Text = "";
				fsp6rs.Text = "";
				fsp7rs.Text = "";
				fsp8rs.Text = "";

			}

			// DisplayAnalogSetup is called before the a1sig..a4sig selections are read below.
			this.DisplayAnalogSetup();
			
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				fa1sig.Text = Constants.F2SPSIGNAL[a1sig.SelectedIndex];
				fa2sig.Text = Constants.F2SPSIGNAL[a2sig.SelectedIndex];
			}
			else
			{
				fa1sig.Text = Constants.SPSIGNAL[a1sig.SelectedIndex];
				fa2sig.Text = Constants.SPSIGNAL[a2sig.SelectedIndex];
			}

			// Currents are shown with two decimals, so 4.0 displays as "4.00  mA".
			fa1current.Text = this.dA1Current.ToString("f2") + "  mA";
			fa2current.Text = this.dA2Current.ToString("f2") + "  mA";
			// Outputs 3 and 4 are written only on a 4-channel meter. Otherwise their labels are
			// left untouched.
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				fa3sig.Text = Constants.F2SPSIGNAL[a3sig.SelectedIndex];
				fa4sig.Text = Constants.F2SPSIGNAL[a4sig.SelectedIndex];
				fa3current.Text = this.dA3Current.ToString("f2") + "  mA";
				fa4current.Text = this.dA4Current.ToString("f2") + "  mA";
			}
		}
		#endregion

		#region DISPLAY UPON ANSWER
		/// <summary>
		/// Shows the stored channel A and B sensor setup. Channel B is enabled only on a 2-channel
		/// device; otherwise its type is cleared to -1 and its controls are disabled.
		/// </summary>
		private void DisplayChannelSetup()
		{
			if (this.m_deviceManager.IsM200_2CH)
			{
				this.sensorTypeCHB.Enabled = true;
				bcellm.Enabled = true;
				bcella.Enabled = true;
				btempm.Enabled = true;
				btempa.Enabled = true;
				tempSourceB.Enabled = true;
				btemp.Enabled = true;
			}  
			
			else
			{
				sensorTypeCHB.SelectedIndex = -1;
				sensorTypeCHB.Enabled = false;
				bcellm.Enabled = false;
				bcella.Enabled = false;
				btempm.Enabled = false;
				btempa.Enabled = false;
				tempSourceB.Enabled = false;
				btemp.Enabled = false;
			}
			

			// This block runs after the 2-channel block above, so on an M200 it overrides it:
			// tempSourceB ends up disabled and the multiplier and adder boxes of both channels
			// become read-only.
			if (this.m_deviceManager.IsM200)
			{
				bcellm.ReadOnly = true;
				bcella.ReadOnly = true;
				btempm.ReadOnly = true;
				btempa.ReadOnly = true;
				tempSourceB.Enabled = false;
				acellm.ReadOnly = true;
				acella.ReadOnly = true;
				atempm.ReadOnly = true;
				atempa.ReadOnly = true;
				tempSourceA.Enabled = false;
			}

			// The stored sensor type is turned into a combo index through
			// GetSensorTypeIndexFromSensorType. This selection drives which pH and DO controls
			// DisplayPHSetup and DisplayDOSetup enable, so it must be set before those run.
			if (this.m_deviceManager.IsM200)
				this.sensorTypeCHA.SelectedIndex = this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[0]);
			else
				this.sensorTypeCHA.SelectedIndex = this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[0]);

			this.acellm.Text = this.dCellMultiplier[0].ToString("f4");
			this.atempm.Text = this.dCellTempMultipliter[0].ToString("f4");
			this.acella.Text = this.dCellAdder[0].ToString("f4");
			this.atempa.Text = this.dCellTempAdder[0].ToString("f4");
			// bManTempState[0] must be a valid index for tempSourceA.
			this.tempSourceA.SelectedIndex = this.bManTempState[0];
			this.atemp.Text = this.dManTemp[0].ToString("f3");
			
			if (this.m_deviceManager.IsM200_2CH)
			{
				if (this.m_deviceManager.IsM200_2CH)
					this.sensorTypeCHB.SelectedIndex = this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[1]);
				else
					this.sensorTypeCHB.SelectedIndex = this.GetSensorTypeIndexFromSensorType((byte)this.iSensorType[1]);

				this.bcellm.Text = this.dCellMultiplier[1].ToString("f4");
				this.btempm.Text = this.dCellTempMultipliter[1].ToString("f4");
				this.bcella.Text = this.dCellAdder[1].ToString("f4");
				this.btempa.Text = this.dCellTempAdder[1].ToString("f4");
				// tempSourceB.SelectedIndex is set from bManTempState[1] right after, so that
				// value decides the final selection.
				if (this.tempSourceB.SelectedIndex < 0)
				{
					this.tempSourceB.SelectedIndex = 0;
				}
				this.tempSourceB.SelectedIndex = this.bManTempState[1];
				this.btemp.Text = this.dManTemp[1].ToString("f3");

				
			}
		}

		/// <summary>
		/// Copies the given version and serial number strings into their text boxes unchanged.
		/// </summary>
		private void DisplayPartNumberSNVersion(string verStr, string snStr)
		{
			txtversion.Text = verStr;
			txtserialnumber.Text = snStr;
		}

		/// <summary>
		/// Shows the pH calibration setup. A channel's pH controls are enabled only when its sensor
		/// type index is 0, 6 or 7, and channel B also requires a 2-channel device.
		/// </summary>
		private void DisplayPHSetup()
		{

			if (this.m_deviceManager.IsM200)
			{
				if (this.sensorTypeCHA.SelectedIndex == 0 ||
					 this.sensorTypeCHA.SelectedIndex == 7 ||
					 this.sensorTypeCHA.SelectedIndex == 6)
				{
					this.ch1ip.Enabled = true;
					this.ch1stc.Enabled = true;
					this.phBufferCHA.Enabled = true;
					this.phDriftCHA.Enabled = true;
					this.fcTempCHA.Enabled = true;
					this.ch1pht.Enabled = true;
				}
				else
				{
					this.ch1ip.Enabled = false;
					this.ch1stc.Enabled = false;
					this.phBufferCHA.Enabled = false;
					this.phDriftCHA.Enabled = false;
					this.fcTempCHA.Enabled = false;
					this.ch1pht.Enabled = false;
				}
			}
			else
			{
				this.ch1ip.Enabled = false;
				this.ch1stc.Enabled = false;
				this.phBufferCHA.Enabled = false;
				this.phDriftCHA.Enabled = false;
				this.fcTempCHA.Enabled = false;
				this.ch1pht.Enabled = false;
			}
		    
			if (this.m_deviceManager.IsM200_2CH)
			{
				if (this.sensorTypeCHB.SelectedIndex == 0 ||
					 this.sensorTypeCHB.SelectedIndex == 7 ||
					 this.sensorTypeCHB.SelectedIndex == 6)
				{
					this.ch2ip.Enabled = true;
					this.ch2stc.Enabled = true;
					this.phBufferCHB.Enabled = true;
					this.phDriftCHB.Enabled = true;
					this.fcTempCHB.Enabled = true;
					this.ch2pht.Enabled = true;
				}
				else
				{
					this.ch2ip.Enabled = false;
					this.ch2stc.Enabled = false;
					this.phBufferCHB.Enabled = false;
					this.phDriftCHB.Enabled = false;
					this.fcTempCHB.Enabled = false;
					this.ch2pht.Enabled = false;
				}
			}
			else
			{
				this.ch2ip.Enabled = false;
				this.ch2stc.Enabled = false;
                this.phBufferCHB.Enabled = false;
				this.phDriftCHB.Enabled = false;
				this.fcTempCHB.Enabled = false;
				this.ch2pht.Enabled = false;
			}
			// The buffer, drift and temperature-state combos are set only while enabled. The text
			// boxes, calSlope and calOffset are always written from the stored arrays.
			if (this.phBufferCHA.Enabled)
				phBufferCHA.SelectedIndex = GetpHBufferIndex((SensorTypes)this.iSensorType[0], this.iPHBuffer[0]);

			this.ch1ip.Text = this.dIP[0].ToString("f3");
			this.ch1stc.Text = this.dSTC[0].ToString("f3");
			if (this.phDriftCHA.Enabled)
				this.phDriftCHA.SelectedIndex = this.iPHDrift[0];
			if (this.fcTempCHA.Enabled)
				this.fcTempCHA.SelectedIndex = this.iPHManualTState[0];
			this.ch1pht.Text = this.dIPManualTemp[0].ToString("f3");
			this.calSlope.SelectedIndex = this.iCalInfoSlope;
			this.calOffset.SelectedIndex = this.iCalInfoOffset;

			if (this.m_deviceManager.IsM200_2CH)
			{
				if (this.phBufferCHB.Enabled)
					phBufferCHB.SelectedIndex = GetpHBufferIndex((SensorTypes)this.iSensorType[1], this.iPHBuffer[1]);
				this.ch2ip.Text = this.dIP[1].ToString("f3");
				this.ch2stc.Text = this.dSTC[1].ToString("f3");
				if (this.phDriftCHB.Enabled)
					this.phDriftCHB.SelectedIndex = this.iPHDrift[1];
				if (this.fcTempCHB.Enabled)
					this.fcTempCHB.SelectedIndex = this.iPHManualTState[1];
				this.ch2pht.Text = this.dIPManualTemp[1].ToString("f3");

			}
		}

		/// <summary>
		/// Shows the dissolved-oxygen setup. A channel's drift combo is enabled only for sensor
		/// type index 3, 4 or 6. Index 6 also enables the pH controls in DisplayPHSetup.
		/// </summary>
		private void DisplayDOSetup()
		{
			if (this.m_deviceManager.IsM200)
			{
				if (this.sensorTypeCHA.SelectedIndex == 3 ||
					  this.sensorTypeCHA.SelectedIndex == 4 ||
					  this.sensorTypeCHA.SelectedIndex == 6)
				{
					this.doDriftCHA.Enabled = true;
				}
				else
				{
					this.doDriftCHA.Enabled = false;
				}
			}
			else
			{
				this.doDriftCHA.Enabled = false;
			}

			if (this.m_deviceManager.IsM200_2CH)
			{
				if (this.sensorTypeCHB.SelectedIndex == 3 ||
						this.sensorTypeCHB.SelectedIndex == 4 ||
						this.sensorTypeCHB.SelectedIndex == 6)
				{
					this.doDriftCHB.Enabled = true;
				}
				else
				{
					this.doDriftCHB.Enabled = false;
				}
			}
			else
			{
				this.doDriftCHB.Enabled = false;
			}
			// Channel A values are always written: salinity with three decimals, humidity as a
			// whole number, and pressures with two decimals.
			this.ch1salinity.Text = this.dSalinity[0].ToString("f3");
			this.ch1humidity.Text = this.dHumidity[0].ToString("f0");
			this.atm1pressure.Text = this.dAtmPressure[0].ToString("f2");
			this.a3propressure.Text = this.dProPressure[0].ToString("f2");
			this.aatmunit.SelectedIndex = this.iAtmUnit[0];
			this.aprounit.SelectedIndex = this.iProUnit[0];
			this.chAprocCalPres.SelectedIndex = this.iProcCalPressure[0];
			// The DO drift selection is read from iPHDrift, the same array that DisplayPHSetup
			// uses for the pH drift combo.
			if (this.doDriftCHA.Enabled)
				this.doDriftCHA.SelectedIndex = this.iPHDrift[0];

			if (this.m_deviceManager.IsM200_2CH)
			{
				this.ch2salinity.Text = this.dSalinity[1].ToString("f3");
				this.ch2humidity.Text = this.dHumidity[1].ToString("f0");
				this.b2tmpressure.Text = this.dAtmPressure[1].ToString("f2");
				this.b4propressure.Text = this.dProPressure[1].ToString("f2");
				this.batmunit.SelectedIndex = this.iAtmUnit[1];
				this.bprounit.SelectedIndex = this.iProUnit[1];
				// The channel B process calibration pressure is set only if its combo is already
				// enabled.
				if (this.chBprocCalPres.Enabled)
					this.chBprocCalPres.SelectedIndex = this.iProcCalPressure[1];
				if (this.doDriftCHB.Enabled)
					this.doDriftCHB.SelectedIndex = this.iPHDrift[1];
			}
			else
			{
				this.ch2salinity.Enabled = false;
				this.ch2humidity.Enabled = false;
				this.b2tmpressure.Enabled = false;
				this.batmunit.Enabled = false;
				this.b4propressure.Enabled = false;
				this.bprounit.Enabled = false;
			}
		}
		#endregion
	}
}
