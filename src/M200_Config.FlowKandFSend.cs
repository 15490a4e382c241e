/*
 * Keeps a flow meter's per-channel type-2 value and six K/F coefficient pairs in step between
 * three places: the form's text boxes, the dFlowType2M, dFlowK1..dFlowK6 and dFlowF1..dFlowF6
 * arrays, and a list of device command strings. CheckFlowKF reads and repairs the boxes into the
 * arrays. DisplayFlowMeterKFSetup writes the arrays back into the boxes. SendFlowKF formats the
 * arrays into commands for SendParameterNew. All three treat array index 0 as the first channel,
 * bound to t2am and the a-prefixed boxes, and touch indices 1 to 3 (the b, c and d boxes) only
 * when m_deviceManager.IsM200Flow_4CH is true. SendFlowKF reads only the arrays, so text edits
 * reach the command list only after CheckFlowKF has stored them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace M200_DRALAVO
{
	public partial class M200_Config
	{
		
		private void CheckFlowKF()
		{
			if (string.IsNullOrEmpty(this.t2am.Text))
			{
				this.t2am.Text = (60.0).ToString("f1");
			}
			try
			{
				this.dFlowType2M[0] = Convert.ToDouble(this.t2am.Text);
			}
			catch (Exception ex)
			{
				this.dFlowType2M[0] = 60.0;
			}
			// Rewriting with "f4" normalises the box: under en-US, typing "12.5" leaves "12.5000",
			// and "abc" becomes "60.0000" after the catch above.
			this.t2am.Text = this.dFlowType2M[0].ToString("f4");
			// K boxes follow the same pattern with a default of 100.0; under en-US a rejected
			// entry shows as "100.0000" afterwards.
			if (string.IsNullOrEmpty(this.ak1.Text))
			{
				this.ak1.Text = (100.0).ToString("f1");
			}
			try
			{
				// Parsed K values are stored without any range check, so zero or negative entries
				// are kept as typed.
				this.dFlowK1[0] = Convert.ToDouble(this.ak1.Text);
			}
			catch (Exception ex2)
			{
				this.dFlowK1[0] = 100.0;
			}
			this.ak1.Text = this.dFlowK1[0].ToString("f4");
			// F boxes default to zero and, like K, accept any number, including negatives.
			if (string.IsNullOrEmpty(this.af1.Text))
			{
				// Unlike the other defaults, this literal is not culture-formatted, but every path
				// through the parse and catch that follows stores 0.0 for it.
				this.af1.Text = "0.0";
			}
			try
			{
				this.dFlowF1[0] = Convert.ToDouble(this.af1.Text);
			}
			catch (Exception ex3)
			{
				this.dFlowF1[0] = 0.0;
			}
			this.af1.Text = this.dFlowF1[0].ToString("f4");
			// The remaining K/F pairs, numbered 2 to 6, repeat the same steps into
			// dFlowK2..dFlowK6 and dFlowF2..dFlowF6 at index 0.
			if (string.IsNullOrEmpty(this.ak2.Text))
			{
				this.ak2.Text = (100.0).ToString("f1");
			}
			try
			{
				this.dFlowK2[0] = Convert.ToDouble(this.ak2.Text);
			}
			catch (Exception ex4)
			{
				this.dFlowK2[0] = 100.0;
			}
			this.ak2.Text = this.dFlowK2[0].ToString("f4");
			if (string.IsNullOrEmpty(this.af2.Text))
			{
				this.af2.Text = "0.0";
			}
			try
			{
				this.dFlowF2[0] = Convert.ToDouble(this.af2.Text);
			}
			catch (Exception ex5)
			{
				this.dFlowF2[0] = 0.0;
			}
			this.af2.Text = this.dFlowF2[0].ToString("f4");
			if (string.IsNullOrEmpty(this.ak3.Text))
			{
				this.ak3.Text = (100.0).ToString("f1");
			}
			try
			{
				this.dFlowK3[0] = Convert.ToDouble(this.ak3.Text);
			}
			catch (Exception ex6)
			{
				this.dFlowK3[0] = 100.0;
			}
			this.ak3.Text = this.dFlowK3[0].ToString("f4");
			if (string.IsNullOrEmpty(this.af3.Text))
			{
				this.af3.Text = "0.0";
			}
			try
			{
				this.dFlowF3[0] = Convert.ToDouble(this.af3.Text);
			}
			catch (Exception ex7)
			{
				this.dFlowF3[0] = 0.0;
			}
			this.af3.Text = this.dFlowF3[0].ToString("f4");
			if (string.IsNullOrEmpty(this.ak4.Text))
			{
				this.ak4.Text = (100.0).ToString("f1");
			}
			try
			{
				this.dFlowK4[0] = Convert.ToDouble(this.ak4.Text);
			}
			catch (Exception ex8)
			{
				this.dFlowK4[0] = 100.0;
			}
			this.ak4.Text = this.dFlowK4[0].ToString("f4");
			if (string.IsNullOrEmpty(this.af4.Text))
			{
				this.af4.Text = "0.0";
			}
			try
			{
				this.dFlowF4[0] = Convert.ToDouble(this.af4.Text);
			}
			catch (Exception ex9)
			{
				this.dFlowF4[0] = 0.0;
			}
			this.af4.Text = this.dFlowF4[0].ToString("f4");
			if (string.IsNullOrEmpty(this.ak5.Text))
			{
				this.ak5.Text = (100.0).ToString("f1");
			}
			try
			{
				this.dFlowK5[0] = Convert.ToDouble(this.ak5.Text);
			}
			catch (Exception ex10)
			{
				this.dFlowK5[0] = 100.0;
			}
			this.ak5.Text = this.dFlowK5[0].ToString("f4");
			if (string.IsNullOrEmpty(this.af5.Text))
			{
				this.af5.Text = "0.0";
			}
			try
			{
				this.dFlowF5[0] = Convert.ToDouble(this.af5.Text);
			}
			catch (Exception ex11)
			{
				this.dFlowF5[0] = 0.0;
			}
			this.af5.Text = this.dFlowF5[0].ToString("f4");
			if (string.IsNullOrEmpty(this.ak6.Text))
			{
				this.ak6.Text = (100.0).ToString("f1");
			}
			try
			{
				this.dFlowK6[0] = Convert.ToDouble(this.ak6.Text);
			}
			catch (Exception ex12)
			{
				this.dFlowK6[0] = 100.0;
			}
			this.ak6.Text = this.dFlowK6[0].ToString("f4");
			if (string.IsNullOrEmpty(this.af6.Text))
			{
				this.af6.Text = "0.0";
			}
			try
			{
				this.dFlowF6[0] = Convert.ToDouble(this.af6.Text);
			}
			catch (Exception ex13)
			{
				this.dFlowF6[0] = 0.0;
			}
			this.af6.Text = this.dFlowF6[0].ToString("f4");
			// Channels 1 to 3 are checked only on a four-channel device; otherwise whatever text
			// the b, c and d boxes hold is neither parsed nor rewritten, and their array slots
			// keep their earlier values.
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				// Index 1 pairs with t2bm and the b-prefixed boxes, using the same defaults and
				// order as channel 0.
				if (string.IsNullOrEmpty(this.t2bm.Text))
				{
					this.t2bm.Text = (60.0).ToString("f1");
				}
				try
				{
					this.dFlowType2M[1] = Convert.ToDouble(this.t2bm.Text);
				}
				catch (Exception ex14)
				{
					this.dFlowType2M[1] = 60.0;
				}
				this.t2bm.Text = this.dFlowType2M[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk1.Text))
				{
					this.bk1.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK1[1] = Convert.ToDouble(this.bk1.Text);
				}
				catch (Exception ex15)
				{
					this.dFlowK1[1] = 100.0;
				}
				this.bk1.Text = this.dFlowK1[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf1.Text))
				{
					this.bf1.Text = "0.0";
				}
				try
				{
					this.dFlowF1[1] = Convert.ToDouble(this.bf1.Text);
				}
				catch (Exception ex16)
				{
					this.dFlowF1[1] = 0.0;
				}
				this.bf1.Text = this.dFlowF1[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk2.Text))
				{
					this.bk2.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK2[1] = Convert.ToDouble(this.bk2.Text);
				}
				catch (Exception ex17)
				{
					this.dFlowK2[1] = 100.0;
				}
				this.bk2.Text = this.dFlowK2[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf2.Text))
				{
					this.bf2.Text = "0.0";
				}
				try
				{
					this.dFlowF2[1] = Convert.ToDouble(this.bf2.Text);
				}
				catch (Exception ex18)
				{
					this.dFlowF2[1] = 0.0;
				}
				this.bf2.Text = this.dFlowF2[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk3.Text))
				{
					this.bk3.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK3[1] = Convert.ToDouble(this.bk3.Text);
				}
				catch (Exception ex19)
				{
					this.dFlowK3[1] = 100.0;
				}
				this.bk3.Text = this.dFlowK3[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf3.Text))
				{
					this.bf3.Text = "0.0";
				}
				try
				{
					this.dFlowF3[1] = Convert.ToDouble(this.bf3.Text);
				}
				catch (Exception ex20)
				{
					this.dFlowF3[1] = 0.0;
				}
				this.bf3.Text = this.dFlowF3[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk4.Text))
				{
					this.bk4.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK4[1] = Convert.ToDouble(this.bk4.Text);
				}
				catch (Exception ex21)
				{
					this.dFlowK4[1] = 100.0;
				}
				this.bk4.Text = this.dFlowK4[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf4.Text))
				{
					this.bf4.Text = "0.0";
				}
				try
				{
					this.dFlowF4[1] = Convert.ToDouble(this.bf4.Text);
				}
				catch (Exception ex22)
				{
					this.dFlowF4[1] = 0.0;
				}
				this.bf4.Text = this.dFlowF4[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk5.Text))
				{
					this.bk5.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK5[1] = Convert.ToDouble(this.bk5.Text);
				}
				catch (Exception ex23)
				{
					this.dFlowK5[1] = 100.0;
				}
				this.bk5.Text = this.dFlowK5[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf5.Text))
				{
					this.bf5.Text = "0.0";
				}
				try
				{
					this.dFlowF5[1] = Convert.ToDouble(this.bf5.Text);
				}
				catch (Exception ex24)
				{
					this.dFlowF5[1] = 0.0;
				}
				this.bf5.Text = this.dFlowF5[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bk6.Text))
				{
					this.bk6.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK6[1] = Convert.ToDouble(this.bk6.Text);
				}
				catch (Exception ex25)
				{
					this.dFlowK6[1] = 100.0;
				}
				this.bk6.Text = this.dFlowK6[1].ToString("f4");
				if (string.IsNullOrEmpty(this.bf6.Text))
				{
					this.bf6.Text = "0.0";
				}
				try
				{
					this.dFlowF6[1] = Convert.ToDouble(this.bf6.Text);
				}
				catch (Exception ex26)
				{
					this.dFlowF6[1] = 0.0;
				}
				this.bf6.Text = this.dFlowF6[1].ToString("f4");
				// Index 2 pairs with t2cm and the c-prefixed boxes.
				if (string.IsNullOrEmpty(this.t2cm.Text))
				{
					this.t2cm.Text = (60.0).ToString("f1");
				}
				try
				{
					this.dFlowType2M[2] = Convert.ToDouble(this.t2cm.Text);
				}
				catch (Exception ex27)
				{
					this.dFlowType2M[2] = 60.0;
				}
				this.t2cm.Text = this.dFlowType2M[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck1.Text))
				{
					this.ck1.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK1[2] = Convert.ToDouble(this.ck1.Text);
				}
				catch (Exception ex28)
				{
					this.dFlowK1[2] = 100.0;
				}
				this.ck1.Text = this.dFlowK1[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf1.Text))
				{
					this.cf1.Text = "0.0";
				}
				try
				{
					this.dFlowF1[2] = Convert.ToDouble(this.cf1.Text);
				}
				catch (Exception ex29)
				{
					this.dFlowF1[2] = 0.0;
				}
				this.cf1.Text = this.dFlowF1[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck2.Text))
				{
					this.ck2.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK2[2] = Convert.ToDouble(this.ck2.Text);
				}
				catch (Exception ex30)
				{
					this.dFlowK2[2] = 100.0;
				}
				this.ck2.Text = this.dFlowK2[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf2.Text))
				{
					this.cf2.Text = "0.0";
				}
				try
				{
					this.dFlowF2[2] = Convert.ToDouble(this.cf2.Text);
				}
				catch (Exception ex31)
				{
					this.dFlowF2[2] = 0.0;
				}
				this.cf2.Text = this.dFlowF2[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck3.Text))
				{
					this.ck3.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK3[2] = Convert.ToDouble(this.ck3.Text);
				}
				catch (Exception ex32)
				{
					this.dFlowK3[2] = 100.0;
				}
				this.ck3.Text = this.dFlowK3[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf3.Text))
				{
					this.cf3.Text = "0.0";
				}
				try
				{
					this.dFlowF3[2] = Convert.ToDouble(this.cf3.Text);
				}
				catch (Exception ex33)
				{
					this.dFlowF3[2] = 0.0;
				}
				this.cf3.Text = this.dFlowF3[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck4.Text))
				{
					this.ck4.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK4[2] = Convert.ToDouble(this.ck4.Text);
				}
				catch (Exception ex34)
				{
					this.dFlowK4[2] = 100.0;
				}
				this.ck4.Text = this.dFlowK4[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf4.Text))
				{
					this.cf4.Text = "0.0";
				}
				try
				{
					this.dFlowF4[2] = Convert.ToDouble(this.cf4.Text);
				}
				catch (Exception ex35)
				{
					this.dFlowF4[2] = 0.0;
				}
				this.cf4.Text = this.dFlowF4[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck5.Text))
				{
					this.ck5.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK5[2] = Convert.ToDouble(this.ck5.Text);
				}
				catch (Exception ex36)
				{
					this.dFlowK5[2] = 100.0;
				}
				this.ck5.Text = this.dFlowK5[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf5.Text))
				{
					this.cf5.Text = "0.0";
				}
				try
				{
					this.dFlowF5[2] = Convert.ToDouble(this.cf5.Text);
				}
				catch (Exception ex37)
				{
					this.dFlowF5[2] = 0.0;
				}
				this.cf5.Text = this.dFlowF5[2].ToString("f4");
				if (string.IsNullOrEmpty(this.ck6.Text))
				{
					this.ck6.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK6[2] = Convert.ToDouble(this.ck6.Text);
				}
				catch (Exception ex38)
				{
					this.dFlowK6[2] = 100.0;
				}
				this.ck6.Text = this.dFlowK6[2].ToString("f4");
				if (string.IsNullOrEmpty(this.cf6.Text))
				{
					this.cf6.Text = "0.0";
				}
				try
				{
					this.dFlowF6[2] = Convert.ToDouble(this.cf6.Text);
				}
				catch (Exception ex39)
				{
					this.dFlowF6[2] = 0.0;
				}
				this.cf6.Text = this.dFlowF6[2].ToString("f4");
				// Index 3 pairs with t2dm and the d-prefixed boxes; it is the highest index
				// written, so each array must hold at least four values on a four-channel device.
				if (string.IsNullOrEmpty(this.t2dm.Text))
				{
					this.t2dm.Text = (60.0).ToString("f1");
				}
				try
				{
					this.dFlowType2M[3] = Convert.ToDouble(this.t2dm.Text);
				}
				catch (Exception ex40)
				{
					this.dFlowType2M[3] = 60.0;
				}
				this.t2dm.Text = this.dFlowType2M[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk1.Text))
				{
					this.dk1.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK1[3] = Convert.ToDouble(this.dk1.Text);
				}
				catch (Exception ex41)
				{
					this.dFlowK1[3] = 100.0;
				}
				this.dk1.Text = this.dFlowK1[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df1.Text))
				{
					this.df1.Text = "0.0";
				}
				try
				{
					this.dFlowF1[3] = Convert.ToDouble(this.df1.Text);
				}
				catch (Exception ex42)
				{
					this.dFlowF1[3] = 0.0;
				}
				this.df1.Text = this.dFlowF1[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk2.Text))
				{
					this.dk2.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK2[3] = Convert.ToDouble(this.dk2.Text);
				}
				catch (Exception ex43)
				{
					this.dFlowK2[3] = 100.0;
				}
				this.dk2.Text = this.dFlowK2[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df2.Text))
				{
					this.df2.Text = "0.0";
				}
				try
				{
					this.dFlowF2[3] = Convert.ToDouble(this.df2.Text);
				}
				catch (Exception ex44)
				{
					this.dFlowF2[3] = 0.0;
				}
				this.df2.Text = this.dFlowF2[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk3.Text))
				{
					this.dk3.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK3[3] = Convert.ToDouble(this.dk3.Text);
				}
				catch (Exception ex45)
				{
					this.dFlowK3[3] = 100.0;
				}
				this.dk3.Text = this.dFlowK3[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df3.Text))
				{
					this.df3.Text = "0.0";
				}
				try
				{
					this.dFlowF3[3] = Convert.ToDouble(this.df3.Text);
				}
				catch (Exception ex46)
				{
					this.dFlowF3[3] = 0.0;
				}
				this.df3.Text = this.dFlowF3[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk4.Text))
				{
					this.dk4.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK4[3] = Convert.ToDouble(this.dk4.Text);
				}
				catch (Exception ex47)
				{
					this.dFlowK4[3] = 100.0;
				}
				this.dk4.Text = this.dFlowK4[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df4.Text))
				{
					this.df4.Text = "0.0";
				}
				try
				{
					this.dFlowF4[3] = Convert.ToDouble(this.df4.Text);
				}
				catch (Exception ex48)
				{
					this.dFlowF4[3] = 0.0;
				}
				this.df4.Text = this.dFlowF4[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk5.Text))
				{
					this.dk5.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK5[3] = Convert.ToDouble(this.dk5.Text);
				}
				catch (Exception ex49)
				{
					this.dFlowK5[3] = 100.0;
				}
				this.dk5.Text = this.dFlowK5[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df5.Text))
				{
					this.df5.Text = "0.0";
				}
				try
				{
					this.dFlowF5[3] = Convert.ToDouble(this.df5.Text);
				}
				catch (Exception ex50)
				{
					this.dFlowF5[3] = 0.0;
				}
				this.df5.Text = this.dFlowF5[3].ToString("f4");
				if (string.IsNullOrEmpty(this.dk6.Text))
				{
					this.dk6.Text = (100.0).ToString("f1");
				}
				try
				{
					this.dFlowK6[3] = Convert.ToDouble(this.dk6.Text);
				}
				catch (Exception ex51)
				{
					this.dFlowK6[3] = 100.0;
				}
				this.dk6.Text = this.dFlowK6[3].ToString("f4");
				if (string.IsNullOrEmpty(this.df6.Text))
				{
					this.df6.Text = "0.0";
				}
				try
				{
					this.dFlowF6[3] = Convert.ToDouble(this.df6.Text);
				}
				catch (Exception ex52)
				{
					this.dFlowF6[3] = 0.0;
				}
				this.df6.Text = this.dFlowF6[3].ToString("f4");
			}
		}
		
		/// <summary>
		/// Builds one command string per stored value and hands the whole list to SendParameterNew
		/// in a single call. Each string has the form S&lt;code&gt;=&lt;value&gt;;G&lt;code&gt;,
		/// with the same four-hex-digit code on both sides. The code's low two digits are the
		/// channel index, 00 to 03. Its high two digits step through hex 76 to 82 in the order
		/// type-2 value, K1, F1, K2, F2 and so on up to K6, F6. That gives 13 strings per channel:
		/// 13 in all for a single-channel device and 52 for four channels.
		/// </summary>
		private void SendFlowKF()
		{
			// The list is ordered by channel, then by parameter, exactly as the Add calls below
			// are written.
			List<string> commands = new List<string>();
			// Values are formatted with a fixed en-US culture that ignores user overrides, so the
			// decimal separator is always a period even when the form shows commas; dFlowType2M[0]
			// = 60 gives "S7600=60.0000;G7600".
			commands.Add("S7600=" + this.dFlowType2M[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7600");
			// dFlowK1[0] = 12.5 becomes "S7700=12.5000;G7700"; "f4" rounds to four decimals, so
			// 0.123456 is sent as 0.1235.
			commands.Add("S7700=" + this.dFlowK1[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7700");
			commands.Add("S7800=" + this.dFlowF1[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7800");
			commands.Add("S7900=" + this.dFlowK2[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7900");
			commands.Add("S7A00=" + this.dFlowF2[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7A00");
			commands.Add("S7B00=" + this.dFlowK3[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7B00");
			commands.Add("S7C00=" + this.dFlowF3[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7C00");
			commands.Add("S7D00=" + this.dFlowK4[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7D00");
			commands.Add("S7E00=" + this.dFlowF4[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7E00");
			commands.Add("S7F00=" + this.dFlowK5[0].ToString("f4", new CultureInfo("en-US", false)) + ";G7F00");
			// K5 takes code 7F; the next code, for F5, carries over to 80, followed by 81 for K6
			// and 82 for F6.
			commands.Add("S8000=" + this.dFlowF5[0].ToString("f4", new CultureInfo("en-US", false)) + ";G8000");
			commands.Add("S8100=" + this.dFlowK6[0].ToString("f4", new CultureInfo("en-US", false)) + ";G8100");
			commands.Add("S8200=" + this.dFlowF6[0].ToString("f4", new CultureInfo("en-US", false)) + ";G8200");
			// The other three channels are appended only on a four-channel device, reusing the
			// channel-0 codes with low digits 01, 02 and 03.
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				// Channel 1: the same 13 parameters in the same order, with low digits 01.
				commands.Add("S7601=" + this.dFlowType2M[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7601");
				commands.Add("S7701=" + this.dFlowK1[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7701");
				commands.Add("S7801=" + this.dFlowF1[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7801");
				commands.Add("S7901=" + this.dFlowK2[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7901");
				commands.Add("S7A01=" + this.dFlowF2[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7A01");
				commands.Add("S7B01=" + this.dFlowK3[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7B01");
				commands.Add("S7C01=" + this.dFlowF3[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7C01");
				commands.Add("S7D01=" + this.dFlowK4[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7D01");
				commands.Add("S7E01=" + this.dFlowF4[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7E01");
				commands.Add("S7F01=" + this.dFlowK5[1].ToString("f4", new CultureInfo("en-US", false)) + ";G7F01");
				commands.Add("S8001=" + this.dFlowF5[1].ToString("f4", new CultureInfo("en-US", false)) + ";G8001");
				commands.Add("S8101=" + this.dFlowK6[1].ToString("f4", new CultureInfo("en-US", false)) + ";G8101");
				commands.Add("S8201=" + this.dFlowF6[1].ToString("f4", new CultureInfo("en-US", false)) + ";G8201");
				// Channel 2, with low digits 02.
				commands.Add("S7602=" + this.dFlowType2M[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7602");
				commands.Add("S7702=" + this.dFlowK1[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7702");
				commands.Add("S7802=" + this.dFlowF1[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7802");
				commands.Add("S7902=" + this.dFlowK2[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7902");
				commands.Add("S7A02=" + this.dFlowF2[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7A02");
				commands.Add("S7B02=" + this.dFlowK3[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7B02");
				commands.Add("S7C02=" + this.dFlowF3[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7C02");
				commands.Add("S7D02=" + this.dFlowK4[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7D02");
				commands.Add("S7E02=" + this.dFlowF4[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7E02");
				commands.Add("S7F02=" + this.dFlowK5[2].ToString("f4", new CultureInfo("en-US", false)) + ";G7F02");
				commands.Add("S8002=" + this.dFlowF5[2].ToString("f4", new CultureInfo("en-US", false)) + ";G8002");
				commands.Add("S8102=" + this.dFlowK6[2].ToString("f4", new CultureInfo("en-US", false)) + ";G8102");
				commands.Add("S8202=" + this.dFlowF6[2].ToString("f4", new CultureInfo("en-US", false)) + ";G8202");
				// Channel 3, with low digits 03; this block reads index 3 of every array.
				commands.Add("S7603=" + this.dFlowType2M[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7603");
				commands.Add("S7703=" + this.dFlowK1[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7703");
				commands.Add("S7803=" + this.dFlowF1[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7803");
				commands.Add("S7903=" + this.dFlowK2[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7903");
				commands.Add("S7A03=" + this.dFlowF2[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7A03");
				commands.Add("S7B03=" + this.dFlowK3[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7B03");
				commands.Add("S7C03=" + this.dFlowF3[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7C03");
				commands.Add("S7D03=" + this.dFlowK4[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7D03");
				commands.Add("S7E03=" + this.dFlowF4[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7E03");
				commands.Add("S7F03=" + this.dFlowK5[3].ToString("f4", new CultureInfo("en-US", false)) + ";G7F03");
				commands.Add("S8003=" + this.dFlowF5[3].ToString("f4", new CultureInfo("en-US", false)) + ";G8003");
				commands.Add("S8103=" + this.dFlowK6[3].ToString("f4", new CultureInfo("en-US", false)) + ";G8103");
				// This is the 52nd and last command added on a four-channel device.
				commands.Add("S8203=" + this.dFlowF6[3].ToString("f4", new CultureInfo("en-US", false)) + ";G8203");
			}
			// All commands go out through this one call after the list is complete, so on a
			// four-channel device a single list carries all 52 strings.
			this.SendParameterNew(commands);
		}
		
		/// <summary>
		/// Copies the arrays into their boxes with four decimals under the current culture, the
		/// reverse of CheckFlowKF's parse. No defaults or parsing are applied, so whatever the
		/// arrays hold is shown as is; for example, dFlowF1[0] = 0 shows as "0.0000" under en-US.
		/// </summary>
		private void DisplayFlowMeterKFSetup()
		{
			// Box text uses the current culture, unlike SendFlowKF's en-US strings, so under a
			// comma-decimal culture 12.5 appears here as "12,5000" but is sent as 12.5000.
			this.t2am.Text = this.dFlowType2M[0].ToString("f4");
			this.ak1.Text = this.dFlowK1[0].ToString("f4");
			this.af1.Text = this.dFlowF1[0].ToString("f4");
			this.ak2.Text = this.dFlowK2[0].ToString("f4");
			this.af2.Text = this.dFlowF2[0].ToString("f4");
			this.ak3.Text = this.dFlowK3[0].ToString("f4");
			this.af3.Text = this.dFlowF3[0].ToString("f4");
			this.ak4.Text = this.dFlowK4[0].ToString("f4");
			this.af4.Text = this.dFlowF4[0].ToString("f4");
			this.ak5.Text = this.dFlowK5[0].ToString("f4");
			this.af5.Text = this.dFlowF5[0].ToString("f4");
			this.ak6.Text = this.dFlowK6[0].ToString("f4");
			this.af6.Text = this.dFlowF6[0].ToString("f4");
			// On a single-channel device, t2bm, t2cm, t2dm and the b, c and d boxes keep their
			// previous text.
			if (this.m_deviceManager.IsM200Flow_4CH)
			{
				// Index 1 goes to the b boxes, 2 to the c boxes and 3 to the d boxes, the same
				// pairing CheckFlowKF reads from.
				this.t2bm.Text = this.dFlowType2M[1].ToString("f4");
				this.bk1.Text = this.dFlowK1[1].ToString("f4");
				this.bf1.Text = this.dFlowF1[1].ToString("f4");
				this.bk2.Text = this.dFlowK2[1].ToString("f4");
				this.bf2.Text = this.dFlowF2[1].ToString("f4");
				this.bk3.Text = this.dFlowK3[1].ToString("f4");
				this.bf3.Text = this.dFlowF3[1].ToString("f4");
				this.bk4.Text = this.dFlowK4[1].ToString("f4");
				this.bf4.Text = this.dFlowF4[1].ToString("f4");
				this.bk5.Text = this.dFlowK5[1].ToString("f4");
				this.bf5.Text = this.dFlowF5[1].ToString("f4");
				this.bk6.Text = this.dFlowK6[1].ToString("f4");
				this.bf6.Text = this.dFlowF6[1].ToString("f4");
				this.t2cm.Text = this.dFlowType2M[2].ToString("f4");
				this.ck1.Text = this.dFlowK1[2].ToString("f4");
				this.cf1.Text = this.dFlowF1[2].ToString("f4");
				this.ck2.Text = this.dFlowK2[2].ToString("f4");
				this.cf2.Text = this.dFlowF2[2].ToString("f4");
				this.ck3.Text = this.dFlowK3[2].ToString("f4");
				this.cf3.Text = this.dFlowF3[2].ToString("f4");
				this.ck4.Text = this.dFlowK4[2].ToString("f4");
				this.cf4.Text = this.dFlowF4[2].ToString("f4");
				this.ck5.Text = this.dFlowK5[2].ToString("f4");
				this.cf5.Text = this.dFlowF5[2].ToString("f4");
				this.ck6.Text = this.dFlowK6[2].ToString("f4");
				this.cf6.Text = this.dFlowF6[2].ToString("f4");
				this.t2dm.Text = this.dFlowType2M[3].ToString("f4");
				this.dk1.Text = this.dFlowK1[3].ToString("f4");
				this.df1.Text = this.dFlowF1[3].ToString("f4");
				this.dk2.Text = this.dFlowK2[3].ToString("f4");
				this.df2.Text = this.dFlowF2[3].ToString("f4");
				this.dk3.Text = this.dFlowK3[3].ToString("f4");
				this.df3.Text = this.dFlowF3[3].ToString("f4");
				this.dk4.Text = this.dFlowK4[3].ToString("f4");
				this.df4.Text = this.dFlowF4[3].ToString("f4");
				this.dk5.Text = this.dFlowK5[3].ToString("f4");
				this.df5.Text = this.dFlowF5[3].ToString("f4");
				this.dk6.Text = this.dFlowK6[3].ToString("f4");
				this.df6.Text = this.dFlowF6[3].ToString("f4");
			}
		}
	}
}
