/*
 * Reads the meter's analog-output and flow-channel calibration slopes and offsets into string
 * fields and shows them in text boxes. It also sends lists of paired set/get commands to the
 * device while reporting progress to the BWSendMode worker, prints setup and calibration text
 * through print documents, checks typed calibration values against limits, and fills unit and
 * range combo boxes. The load method must run before either display method, because the display
 * methods only copy the fields it fills. Send errors gather in the shared errorMsg, and the shared
 * counter drives the progress reports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using M200_DRALAVO.Parameters;
using M200_DRALAVO.Util;
using M200_DRALAVO.Errors;
using System.Xml.Xsl;
using System.Resources;

namespace M200_DRALAVO
{
	public partial class M200_Config
	{
		#region Meter Calibration

		/// <summary>
		/// Sends one get command per value through GetCommandRun and keeps the response text after
		/// its first six characters. A 10-character response, for example, yields Substring(6, 4),
		/// its last four characters. A failed call, or a response of six characters or fewer,
		/// stores an empty string, so a value from an earlier load never survives. The same
		/// progress variable is passed by ref to every call.
		/// </summary>
		private void BWLoadMeterCalibrationData()
		{
			
			byte progress = 0;
			String StrTemp = string.Empty;
			String StrResponse = string.Empty;
			
			
			string cmdR3C00 = "G3C00";
			bool bOK = GetCommandRun(cmdR3C00, ref StrResponse, ref progress);
			if (bOK && StrResponse.Length >6)
			{
				StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
				sA1Slope = StrTemp; 
			}
			else
			{
				sA1Slope = "";
			}

			
			
			string cmdR3C01 = "G3C01";
			bOK = GetCommandRun(cmdR3C01, ref StrResponse, ref progress);
			if(bOK && StrResponse.Length > 6)
			{
				StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
				sA2Slope = StrTemp;
			}		
			else
			{
				sA2Slope = "";
			}
			

			string cmdR3D00 = "G3D00";
			bOK = GetCommandRun(cmdR3D00, ref StrResponse, ref progress);
			if(bOK && StrResponse.Length >6)
			{
				StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
				sA1Offset = StrTemp;
			}
			else
			{
				sA1Offset = "";
			}

			string cmdR3D01 = "G3D01";
			bOK = GetCommandRun(cmdR3D01, ref StrResponse, ref progress);
			if(bOK && StrResponse.Length>6)
			{
				StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
				sA2Offset = StrTemp;
			}
			else
			{
				sA2Offset = "";
			}

			// Analog outputs 3 and 4 are read only on 4-channel flow devices, whatever the result
			// of the IsM200Flow check below.
			if (m_deviceManager.IsM200Flow_4CH)
			{
				string cmdR3C02 = "G3C02";
				bOK = GetCommandRun(cmdR3C02, ref StrResponse, ref progress);
				if(bOK && StrResponse.Length >6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
					sA3Slope = StrTemp;
				}
				else
				{
					sA3Slope = "";
				}

				string cmdR3C03 = "G3C03";
				bOK = GetCommandRun(cmdR3C03, ref StrResponse, ref progress);
				if(bOK && StrResponse.Length >6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
					sA4Slope = StrTemp;
				}
				else
				{
					sA4Slope = "";
				}

				string cmdR3D02 = "G3D02";
				bOK = GetCommandRun(cmdR3D02, ref StrResponse, ref progress);
				if(bOK && StrResponse.Length >6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
					sA3Offset = StrTemp;
				}
				else
				{
					sA3Offset = "";
				}

				string cmdR3D03 = "G3D03";
				bOK = GetCommandRun(cmdR3D03, ref StrResponse, ref progress);
				if(bOK && StrResponse.Length > 6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length-6);
					sA4Offset = StrTemp;
				}
				else
				{
					sA4Offset = "";
				}
			}

			// Flow channel A is read on every flow device. Channels B to D are read only when the
			// device is also 4-channel.
			if (m_deviceManager.IsM200Flow)
			{
				string cmdR6D00 = "G6D00";
				bOK = GetCommandRun(cmdR6D00, ref StrResponse, ref progress);
				if (bOK && StrResponse.Length > 6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
					sFlowChASlope = StrTemp;
				}
				else
				{
					sFlowChASlope = "";
				}

				string cmdR6E00 = "G6E00";
				bOK = GetCommandRun(cmdR6E00, ref StrResponse, ref progress);
				if (bOK && StrResponse.Length > 6)
				{
					StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
					sFlowChAOffset = StrTemp;
				}
				else
				{
					sFlowChAOffset = "";
				}

				if (m_deviceManager.IsM200Flow_4CH)
				{
					string cmdR6D01 = "G6D01";
					bOK = GetCommandRun(cmdR6D01, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChBSlope = StrTemp;
					}
					else
					{
						sFlowChBSlope = "";
					}
					string cmdR6D02 = "G6D02";
					bOK = GetCommandRun(cmdR6D02, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChCSlope = StrTemp;
					}
					else
					{
						sFlowChCSlope = "";
					}

					string cmdR6D03 = "G6D03";
					bOK = GetCommandRun(cmdR6D03, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChDSlope = StrTemp;
					}
					else
					{
						sFlowChDSlope = "";
					}

					string cmdR6E01 = "G6E01";
					bOK = GetCommandRun(cmdR6E01, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChBOffset = StrTemp;
					}
					else
					{
						sFlowChBOffset = "";
					}

					string cmdR6E02 = "G6E02";
					bOK = GetCommandRun(cmdR6E02, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChCOffset = StrTemp;
					}
					else
					{
						sFlowChCOffset = "";
					}

					string cmdR6E03 = "G6E03";
					bOK = GetCommandRun(cmdR6E03, ref StrResponse, ref progress);
					if (bOK && StrResponse.Length > 6)
					{
						StrTemp = StrResponse.Substring(6, StrResponse.Length - 6);
						sFlowChDOffset = StrTemp;
					}
					else
					{
						sFlowChDOffset = "";
					}
				}
			}
		}


		/// <summary>
		/// Copies the strings loaded by BWLoadMeterCalibrationData into the text boxes. Boxes for
		/// channels the device lacks are not touched, so they keep whatever text they already had.
		/// </summary>
		private void DisplayMeterCalibrationData()
		{
			aout1s.Text = sA1Slope;
			aout2s.Text = sA2Slope;
			aout1o.Text = sA1Offset;
			aout2o.Text = sA2Offset;

			if (m_deviceManager.IsM200Flow_4CH)
			{
				aout3s.Text = sA3Slope;
				aout4s.Text = sA4Slope;
				aout3o.Text = sA3Offset;
				aout4o.Text = sA4Offset;
			}

			if (m_deviceManager.IsM200Flow)
			{
				flowchas.Text = sFlowChASlope;
				flowchaa.Text = sFlowChAOffset;

				if (m_deviceManager.IsM200Flow_4CH)
				{
					flowchbs.Text = sFlowChBSlope;
					flowchcs.Text = sFlowChCSlope;
					flowchds.Text = sFlowChDSlope;
					flowchba.Text = sFlowChBOffset;
					flowchca.Text = sFlowChCOffset;
					flowchda.Text = sFlowChDOffset;
				}
			}
		}


		/// <summary>
		/// Works like DisplayMeterCalibrationData, but checks IsM200_2CH to decide on outputs 3 and
		/// 4 and the channel B sensor group. The channel A sensor group is always enabled. The
		/// channel B group is disabled on single-channel devices.
		/// </summary>
		private void DisplayISMMeterCalibrationData()
		{
			aout1s.Text = sA1Slope;
			aout2s.Text = sA2Slope;
			aout1o.Text = sA1Offset;
			aout2o.Text = sA2Offset;

			if (m_deviceManager.IsM200_2CH)
			{
				aout3s.Text = sA3Slope;
				aout4s.Text = sA4Slope;
				aout3o.Text = sA3Offset;
				aout4o.Text = sA4Offset;
			}
			ChASensorGroup.Enabled = true;
			aSensorType.Text = sASensorType;
			aPartNumber.Text = sAPartNumber;
			aSerialNumber.Text = sASerialNumber;

			if (m_deviceManager.IsM200_2CH)
			{
				ChBSensorGroup.Enabled = true;
				bSensorType.Text = sBSensorType;
				bPartNumber.Text = sBPartNumber;
				bSerialNumber.Text = sBSerialNumber;
			}
			else
			{
				ChBSensorGroup.Enabled = false;
			}

			messages.Text = sMessage;

		}

		/// <summary>
		/// Joins the location text for the command with the error text that m_errors finds in the
		/// device response.
		/// </summary>
		private string ErrorMsg(string cmd, string responseStr)
		{
            return m_errors.GetErrorLocation(cmd) + m_errors.CheckSendParameterError(responseStr);
		}


		/// <summary>
		/// Each entry must contain at least one ';'. The part before it is the set command and the
		/// second part is the get command. With a third part, that part is used as the command.
		/// Otherwise the command is the second part plus "=". For example, "S6500=3;G6500" splits
		/// in two and sends "G6500=" as the command. errorMsg is cleared first, then it collects
		/// one message for each failed send whose response contains "06".
		/// </summary>
		private void SendParameterNew(List<string> combindCmds)
		{
			string cmd = string.Empty;
			String responseStr = string.Empty;
			errorMsg = string.Empty;
			foreach (string combindCmd in combindCmds)
			{
				string[] temp = combindCmd.Split(';');
				if (temp.Length > 2)
				{
					cmd = temp[2];
				}
				else
				{
					cmd = temp[1] + "=";
				}
				bool bOK = m_deviceManager.SendParameterNew(temp[0], temp[1], cmd, ref responseStr);
				if (!bOK && responseStr.Contains("06"))
				{
					errorMsg = errorMsg + ErrorMsg(temp[0], responseStr);
				
				}
				// The counter goes up once per command, even when the send fails. ReportProgress
				// throws InvalidOperationException when the worker does not report progress, and
				// that exception is ignored here so sending goes on.
				try
				{
					counter++;
					BWSendMode.ReportProgress(counter);
				}
				catch (InvalidOperationException e) { e = e; }
			}
		}


		/// <summary>
		/// Clicks are ignored while BWSendMode is running. While a load or send is in progress, a
		/// meter-busy error is shown instead.
		/// </summary>
		private void butPrintCal_Click(object sender, EventArgs e)
		{
			if (BWSendMode.IsBusy)
			{
				return;
			}

			if (bLoadingAndSending)
			{
				ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_MeterBusy);
				return;
			}

			
			// CreateMeterCalString is called before the preview opens. The preview then renders
			// PrintDocument2, whose page handler draws sMeterCal.
			try
			{
				this.CreateMeterCalString();
				this.PPreviewDialog1.Document = this.PrintDocument2;
				this.PPreviewDialog1.ShowDialog();
			}
			catch (Exception ex)
			{
				ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_PrintFailed + ex.Message);
			}

		}



		/// <summary>
		/// Prints across two pages, with pageNum holding the state between calls. On the first call
		/// it draws sMeterSetup, sets pageNum to 1 and asks for another page. On the second call it
		/// draws sMeterSetup_Page2, ends the job and resets pageNum to 0, so the next print starts
		/// again at page one.
		/// </summary>
		private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Font myFont = this.acellm.Font;
			int left = 0, top = 0, right = 0, bottom = 0, height = 0, width = 0;
			try
			{
				left = this.PrintDocument1.DefaultPageSettings.Margins.Left;
				right = this.PrintDocument1.DefaultPageSettings.Margins.Right;
				top = this.PrintDocument1.DefaultPageSettings.Margins.Top;
				bottom = this.PrintDocument1.DefaultPageSettings.Margins.Bottom;
				height = this.PrintDocument1.DefaultPageSettings.PaperSize.Height;
				top = this.PrintDocument1.DefaultPageSettings.Margins.Top;
				bottom = this.PrintDocument1.DefaultPageSettings.Margins.Bottom;
				width = this.PrintDocument1.DefaultPageSettings.PaperSize.Width;
				left = this.PrintDocument1.DefaultPageSettings.Margins.Left;
				right = this.PrintDocument1.DefaultPageSettings.Margins.Right;

				// Text is drawn at the left and top margin only. DrawString at a point neither
				// wraps nor clips the text to the page.
				if (pageNum == 0)
				{
					e.Graphics.DrawString(this.sMeterSetup, myFont, Brushes.Black, left, top);
					pageNum++;
					e.HasMorePages = true;
				}
				else
				{
					e.Graphics.DrawString(this.sMeterSetup_Page2, myFont, Brushes.Black, left, top);
					e.HasMorePages = false;
					pageNum = 0;
				}

			}
			catch (Exception ex)
			{
				ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_PrintFailed + ex.Message);
			}
		}

		/// <summary>
		/// Draws all of sMeterCal as one page at the top-left margin, using the same font as the
		/// acellm control.
		/// </summary>
		private void PrintDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Font myFont = this.acellm.Font;
			int left = 0, top = 0, right = 0, bottom = 0, height = 0, width = 0;
			try
			{
				left = this.PrintDocument2.DefaultPageSettings.Margins.Left;
				right = this.PrintDocument2.DefaultPageSettings.Margins.Right;
				top = this.PrintDocument2.DefaultPageSettings.Margins.Top;
				bottom = this.PrintDocument2.DefaultPageSettings.Margins.Bottom;
				height = this.PrintDocument2.DefaultPageSettings.PaperSize.Height;
				top = this.PrintDocument2.DefaultPageSettings.Margins.Top;
				bottom = this.PrintDocument2.DefaultPageSettings.Margins.Bottom;
				width = this.PrintDocument2.DefaultPageSettings.PaperSize.Width;
				left = this.PrintDocument2.DefaultPageSettings.Margins.Left;
				right = this.PrintDocument2.DefaultPageSettings.Margins.Right;

				e.Graphics.DrawString(this.sMeterCal, myFont, Brushes.Black, left, top);
				e.HasMorePages = false;
			}
			catch (Exception ex)
			{
				ShowOKErrorMsgBox(M200_DRALAVO.Properties.Resources.Error_PrintFailed + ex.Message);
			}

		}

		private void ShowM200InputErrorMsgDlg(string errorMsg)
		{
			MessageBox.Show(errorMsg,
							M200_DRALAVO.Properties.Resources.InputErrorMsgTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk);
		}

		private void ShowOKErrorMsgBox(string errorMsg)
		{
			MessageBox.Show(errorMsg,
							M200_DRALAVO.Properties.Resources.ErrorTitle,
							MessageBoxButtons.OK);
		}

		/// <summary>
		/// Returns OK or Cancel, depending on the button the user chose.
		/// </summary>
		private DialogResult ShowResetMsg(string msg)
		{
			return MessageBox.Show(msg,
							M200_DRALAVO.Properties.Resources.ResetTitle,
                            MessageBoxButtons.OKCancel,
							MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Opens the error window without blocking, and only when the last send left a non-empty
		/// errorMsg.
		/// </summary>
		private void ShowErrorsDlg()
		{
			if (false == string.IsNullOrEmpty(errorMsg))
			{
				Error_Display m_er = new Error_Display();
                m_er.Show();
			}
		}

		/// <summary>
		/// Does nothing if unitIds is null or the channel or mode box has no selection. The mode's
		/// selected index is mapped through unitIds to a unit id. For example, with unitIds {4, 7}
		/// and mode index 1, the unit id is 7, and the range box is refilled from Ranges for each
		/// id in UnitRangeMap[7].
		/// </summary>
		private void SwitchRanges(ComboBox channel, ComboBox mode, ComboBox range, int[] unitIds)
		{
			if (null == unitIds || -1 == channel.SelectedIndex || -1 == mode.SelectedIndex)
			{
				return;
			}

			range.Items.Clear();
            int mode_index = unitIds[mode.SelectedIndex];
            List<int> indexs = m_m200Units.UnitRangeMap[mode_index];
            foreach (int id in indexs)
			{
                range.Items.Add(m_m200Units.Ranges[id]);
            }

			// Selects the first range when there is one. Otherwise it sets the index to -1,
			// leaving the box with no selection.
			if (range.Items.Count > 0)
			{
				range.SelectedIndex = 0;
			}
			else
			{
				range.SelectedIndex = -1;
			}
		}

        /// <summary>
        /// Adds the display text of each unit whose key appears in keyArray to every combo box in
        /// controls, in the enumeration order of Units. Any exception is swallowed, so the boxes
        /// may be only partly filled.
        /// </summary>
        private void AddUnitsToComboxes(List<ComboBox> controls, int[] keyArray)
        {
            try
            {
                foreach (var pair in m_m200Units.Units)
                {
                    int iKey = pair.Key;
                    string strUnit = pair.Value.Value;
                    if (-1 < Array.IndexOf(keyArray, iKey))
                    {
                        foreach (ComboBox cb in controls)
                        {
                            cb.Items.Add(strUnit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex=ex;
            }
        }

		/// <summary>
		/// The common function of calibration text change event.
		/// </summary>
		/// <param name="values">The source data.</param>
		private void textChanged(object sender, double[] values, string warnStr, double minValue, double maxValue)
		{
			// An empty box or a lone "-" is left alone, so the user can begin typing a negative
			// number.
			TextBox control = (TextBox)sender;
			if (string.IsNullOrEmpty(control.Text) || control.Text == "-")
			{
				return;
			}
			int index = -1;
			string tmpTextInfo = control.Text;
			float typedValue = 0;
			// Finds the channel from the first number 1..values.Length contained in the control
			// name. For example, "aout2s" with four values matches i = 2, so the index is 1. If no
			// number matches, the index stays -1, so the name must contain one.
			for (int i = 1; i <= values.Length; i++)
			{
				if (control.Name.Contains(i.ToString()))
				{
					index = i - 1;
					break;
				}
			}

			typedValue = M200_DRALAVO.Util.Utils.ConvertStringToSingle(control.Text);
			// When the typed value is out of range and a device is connected, the text is reset to
			// the device value with three decimals. With no device, the typed text stays. The
			// warning is shown in both cases.
			if (isDoubleOutSection(minValue,maxValue,typedValue))
			{
				if (m_deviceManager.IsDeviceDetected)
				{
					control.Text = values[index].ToString("f3");
				}
				else
				{
					control.Text = tmpTextInfo;
				}
				ShowM200InputErrorMsgDlg(warnStr);
			}
		}

		/// <summary>
		/// Returns true only when the value is strictly outside the range, so both limits are
		/// accepted.
		/// </summary>
		private bool isDoubleOutSection(double minValue, double maxValue, double f)
		{
			return f > maxValue || f < minValue;
		}

        /// <summary>
        /// Builds "set;get" pairs for channel 0, plus channels 1 to 3 on 4-channel devices, and
        /// sends them through SendParameterNew. Each pair has only two parts, so the get command
        /// plus "=" is used as the command. Numbers are formatted with en-US rules and a '.'
        /// separator, so the text does not depend on the PC's locale.
        /// </summary>
        private void SendFlowChannelSetupData()
        {
            List<string> cmds = new List<string>();
            cmds.Add("S6500=" + iSensorType[0].ToString() + ";G6500");
            // "f4" always gives four decimals, so 1.5 is sent as "1.5000".
            cmds.Add("S0600=" + dCellMultiplier[0].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0600");
            cmds.Add("S0700=" + dCellAdder[0].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0700");
            // The reset type and reset flag are joined as text, with no separator between them.
            cmds.Add("S6700=" + bExtResetType[0].ToString() + bExtReset[0].ToString() + ";G6700");
            // "0000.0000" pads the pipe ID to at least four integer digits, so 12.5 becomes
            // "0012.5000". The unit value is appended right after it.
            cmds.Add("S6600=" + dPipeID[0].ToString("0000.0000", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + dPipeIDUnit[0].ToString() + ";G6600");

            if (m_deviceManager.IsM200Flow_4CH)
            {
                cmds.Add("S6501=" + iSensorType[1].ToString() + ";G6501");
                cmds.Add("S6502=" + iSensorType[2].ToString() + ";G6502");
                cmds.Add("S6503=" + iSensorType[3].ToString() + ";G6503");
                cmds.Add("S0601=" + dCellMultiplier[1].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0601");
                cmds.Add("S0602=" + dCellMultiplier[2].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0602");
                cmds.Add("S0603=" + dCellMultiplier[3].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0603");
                cmds.Add("S0701=" + dCellAdder[1].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0701");
                cmds.Add("S0702=" + dCellAdder[2].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0702");
                cmds.Add("S0703=" + dCellAdder[3].ToString("f4", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + ";G0703");
                cmds.Add("S6701=" + bExtResetType[1].ToString() + bExtReset[1].ToString() + ";G6701");
                cmds.Add("S6702=" + bExtResetType[2].ToString() + bExtReset[2].ToString() + ";G6702");
                cmds.Add("S6703=" + bExtResetType[3].ToString() + bExtReset[3].ToString() + ";G6703");
                cmds.Add("S6601=" + dPipeID[1].ToString("0000.0000", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + dPipeIDUnit[1].ToString() + ";G6601");
                cmds.Add("S6602=" + dPipeID[2].ToString("0000.0000", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + dPipeIDUnit[2].ToString() + ";G6602");
                cmds.Add("S6603=" + dPipeID[3].ToString("0000.0000", new CultureInfo("en-US", false) { NumberFormat = { NumberDecimalSeparator = "." } }) + dPipeIDUnit[3].ToString() + ";G6603");
            }
            SendParameterNew(cmds);

        }

		#endregion
	}
}
