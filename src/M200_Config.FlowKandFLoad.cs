/*
 * Reads flow K and F coefficients and dFlowType2M values from the device, clears their display
 * boxes, and starts the background send and get transfers on the M200 configuration form.
 * LoadChBCDFlowKandFSetup queries 13 parameters for each of the array indices 1 to 3 through
 * m_deviceManager.GetParameterNew, stores each result in the matching slot of the dFlowType2M,
 * dFlowK1..6 and dFlowF1..6 arrays, and reports one progress step per query. The two button
 * handlers share the bLoadingAndSending busy flag, the BWID operation selector and the BWSendMode
 * worker. Each handler checks the same guard, marks the form busy, sizes NewProgressBar for a
 * one-channel or multi-channel device and starts the worker with its own operation ID. kfget_Click
 * empties the display boxes through ClearFlowKandF before the worker starts.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
	public partial class M200_Config : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs 39 queries in three blocks of 13, one block per array index 1, 2 and 3, and never
		/// touches index 0 of any array. Each step sends a command, reports progress, then stores
		/// either the converted reply or 0.
		/// </summary>
		private void LoadChBCDFlowKandFSetup()
		{
			// Counts finished queries from 1 to 39 for ReportProgress. A byte holds at most 255,
			// so adding queries past that count would make the reported progress wrap around.
			byte i = 0;
			// Set before any query and not cleared anywhere in this method.
			DisMeasurementFlag = true;

			string strCommand = string.Empty;
			// One response string is passed by ref to every query. A failed query's reply is never
			// read because the else branch stores 0, so text left over from an earlier query
			// cannot reach an array.
			string response = string.Empty;

			// Each command is "G", a two-character parameter code, then a two-digit suffix equal
			// to the array index written. For example, "G7701" fills dFlowK1[1] and "G7A02" fills
			// dFlowF2[2]. The 13 codes run 76 to 7F, then 80 to 82.
			strCommand = "G7601";
			bool success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			// Progress is reported whether or not the query succeeded, so the count always reaches
			// 39. That equals the Maximum kfget_Click sets for devices that are not
			// single-channel.
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowType2M[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowType2M[1] = 0;

			strCommand = "G7701";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK1[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK1[1] = 0;

			strCommand = "G7801";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF1[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF1[1] = 0;

			strCommand = "G7901";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK2[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK2[1] = 0;

			strCommand = "G7A01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF2[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF2[1] = 0;

			strCommand = "G7B01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK3[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK3[1] = 0;

			strCommand = "G7C01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF3[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF3[1] = 0;

			strCommand = "G7D01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK4[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK4[1] = 0;

			strCommand = "G7E01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF4[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF4[1] = 0;

			strCommand = "G7F01";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK5[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK5[1] = 0;

			strCommand = "G8001";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF5[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF5[1] = 0;

			strCommand = "G8101";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK6[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK6[1] = 0;

			strCommand = "G8201";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF6[1] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF6[1] = 0;

			// The second block repeats the same 13 codes with suffix 02 and writes index 2. The
			// counter continues at 14 rather than restarting.
			strCommand = "G7602";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowType2M[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowType2M[2] = 0;

			strCommand = "G7702";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK1[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK1[2] = 0;

			strCommand = "G7802";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF1[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF1[2] = 0;

			strCommand = "G7902";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK2[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK2[2] = 0;

			strCommand = "G7A02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF2[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF2[2] = 0;

			strCommand = "G7B02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK3[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK3[2] = 0;

			strCommand = "G7C02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF3[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF3[2] = 0;

			strCommand = "G7D02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK4[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK4[2] = 0;

			strCommand = "G7E02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF4[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF4[2] = 0;

			strCommand = "G7F02";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK5[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK5[2] = 0;

			strCommand = "G8002";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF5[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF5[2] = 0;

			strCommand = "G8102";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK6[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK6[2] = 0;

			strCommand = "G8202";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF6[2] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF6[2] = 0;

			// The third block uses suffix 03, writes index 3 and reports steps 27 to 39.
			strCommand = "G7603";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowType2M[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowType2M[3] = 0;

			strCommand = "G7703";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK1[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK1[3] = 0;

			strCommand = "G7803";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF1[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF1[3] = 0;

			strCommand = "G7903";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK2[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK2[3] = 0;

			strCommand = "G7A03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF2[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF2[3] = 0;

			strCommand = "G7B03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK3[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK3[3] = 0;

			strCommand = "G7C03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF3[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF3[3] = 0;

			strCommand = "G7D03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK4[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK4[3] = 0;

			strCommand = "G7E03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF4[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF4[3] = 0;

			strCommand = "G7F03";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK5[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK5[3] = 0;

			strCommand = "G8003";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF5[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF5[3] = 0;

			strCommand = "G8103";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowK6[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowK6[3] = 0;

			// This is the last query, so its ReportProgress call sends 39.
			strCommand = "G8203";
			success = m_deviceManager.GetParameterNew(strCommand, ref response);
			i++;
			BWSendMode.ReportProgress(i);
			if (success)
				dFlowF6[3] = Utils.ConvertCommunicationStringToDouble(response);
			else
				dFlowF6[3] = 0;
		}

		/// <summary>
		/// Blanks every flow K and F text box plus the four t2 boxes on the UI thread. It does not
		/// change the dFlow arrays, so only the display is reset.
		/// </summary>
		private void ClearFlowKandF()
		{
			// The boxes form four groups with prefixes a, b, c and d, and each group holds six k
			// and f pairs numbered 1 to 6.
			ak1.Text = "";
			af1.Text = "";
			ak2.Text = "";
			af2.Text = "";
			ak3.Text = "";
			af3.Text = "";
			ak4.Text = "";
			af4.Text = "";
			ak5.Text = "";
			af5.Text = "";
			ak6.Text = "";
			af6.Text = "";

			bk1.Text = "";
			bf1.Text = "";
			bk2.Text = "";
			bf2.Text = "";
			bk3.Text = "";
			bf3.Text = "";
			bk4.Text = "";
			bf4.Text = "";
			bf4.Text = "";
			bk5.Text = "";
			bf5.Text = "";
			bk6.Text = "";
			bf6.Text = "";

			ck1.Text = "";
			cf1.Text = "";
			ck2.Text = "";
			cf2.Text = "";
			ck3.Text = "";
			cf3.Text = "";
			ck4.Text = "";
			cf4.Text = "";
			cf4.Text = "";
			ck5.Text = "";
			cf5.Text = "";
			ck6.Text = "";
			cf6.Text = "";

			dk1.Text = "";
			df1.Text = "";
			dk2.Text = "";
			df2.Text = "";
			dk3.Text = "";
			df3.Text = "";
			dk4.Text = "";
			df4.Text = "";
			df4.Text = "";
			dk5.Text = "";
			df5.Text = "";
			dk6.Text = "";
			df6.Text = "";

			// These four boxes, one for each group, are cleared along with the K and F pairs.
			t2am.Text = "";
			t2bm.Text = "";
			t2cm.Text = "";
			t2dm.Text = "";
		}		

		/// <summary>
		/// Starts the BWFLOWKFSEND operation on BWSendMode after preparing the progress bar.
		/// </summary>
		private void kfsend_Click(System.Object sender, System.EventArgs e)
		{
			// Does nothing unless the form is in M200 mode, a device is detected and no other load
			// or send is running. This guard stops a second RunWorkerAsync on a worker that is
			// still busy.
			if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
				return;
			// The busy flag is raised before the worker starts, so a second click during the
			// transfer falls through the guard above. This method never clears it.
			bLoadingAndSending = true;
			// Tints the button light green, with RGB 192, 255, 192, to show that the send has
			// started.
			kfsend.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));
			// CheckFlowKF runs on the UI thread and finishes before the worker is started.
			CheckFlowKF();
			NewProgressBar.Visible = true;
			NewProgressBar.Value = 0;
			// The maximum is 13 steps per channel: 1 × 13 = 13 for a single-channel device,
			// otherwise 4 × 13 = 52.
			if (m_deviceManager.IsM200Flow_1CH)
				NewProgressBar.Maximum = 13;
			else
				NewProgressBar.Maximum = 52;
			// BWID is assigned before RunWorkerAsync, so the operation ID is already set when the
			// worker begins.
			BWID = BackWorkOperationID.BWFLOWKFSEND;
			BWSendMode.RunWorkerAsync();
			StatusBarPanel1.Text = "Send Flow K and F";
		}

		/// <summary>
		/// Starts the BW_FLOW_KF_GET operation on BWSendMode after clearing the boxes it will
		/// refill.
		/// </summary>
		private void kfget_Click(System.Object sender, System.EventArgs e)
		{
			// Same guard as kfsend_Click: M200 mode, a detected device and no transfer already
			// running.
			if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
				return;
			kfget.BackColor = Color.FromArgb(Convert.ToByte(192), Convert.ToByte(255), Convert.ToByte(192));			
			bLoadingAndSending = true;
			// Clears the display before the worker starts, so values from an earlier read are not
			// shown while the new ones arrive.
			ClearFlowKandF();
			NewProgressBar.Visible = true;
			NewProgressBar.Value = 0;
			BWID = BackWorkOperationID.BW_FLOW_KF_GET;
			BWSendMode.RunWorkerAsync();
			StatusBarPanel1.Text = "Get F K Setup";
			// Maximum is set after RunWorkerAsync. This is still in time because BackgroundWorker
			// raises ProgressChanged on the UI thread, which cannot handle it until this handler
			// returns.
			if (m_deviceManager.IsM200Flow_1CH)
			{
				NewProgressBar.Maximum = 13;
				return;
			}
			// 3 × 13 = 39 matches the three 13-query blocks in LoadChBCDFlowKandFSetup.
			// kfsend_Click uses 52 for four channels instead.
			NewProgressBar.Maximum = 39;
		}
	}
}
