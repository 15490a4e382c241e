/*
 * Exercises the flow models' tabs by pressing their buttons against the simulated transmitter,
 * whose state Ui.Set writes and Ui.Get reads back. Worker steps are observed through a DoWork
 * handler on BWSendMode that enqueues the form's BWID field, so a test can compare the exact
 * sequence of background operations that a load or Send all ran. Get tests seed the transmitter
 * and check a control, Send tests type into controls and check what the transmitter holds, and the
 * remaining tests cover total-flow resets and the setpoint type shown by the status poll.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using Xunit;

namespace M200_DRALAVO.Tests
{
    /// <summary>The flow models' tabs: Get, Send, total-flow resets, Get all and Send all.</summary>
    public class FlowTests
    {
        /// <summary>Opens the window as Load does, recording each worker step.</summary>
        private static M200_Config Open(string identify, ConcurrentQueue<BackWorkOperationID> steps)
        {
            Ui.UseModel(identify);
            M200_Config form = new M200_Config();
            // DoWork runs on the worker thread, which is why the queue is a ConcurrentQueue. The
            // handler is attached before Show, so the reads started when the window is shown are
            // recorded too.
            form.BWSendMode.DoWork += (s, e) => steps.Enqueue(Ui.Field<BackWorkOperationID>(form, "BWID"));
            form.Show();
            // Waiting for idle lets every load step finish before the caller inspects the queue.
            Ui.WaitIdle(form);
            return form;
        }

        [Theory]
        [InlineData(Ui.Flow1, "00000748")]
        [InlineData(Ui.Flow4, "00000749")]
        public void StartReadsEverythingOnceInOrderAndShowsVersionAndSerial(string identify, string part)
        {
            Ui.Run(() =>
            {
                ConcurrentQueue<BackWorkOperationID> steps = new ConcurrentQueue<BackWorkOperationID>();
                using (M200_Config form = Open(identify, steps))
                {
                    // Twelve steps: the five flow reads, then the shared analog, setpoint, relay,
                    // system, hold and PID reads, and last the calibration data. A repeated,
                    // missing or reordered step makes the arrays differ.
                    Assert.Equal(new[] {
                        BackWorkOperationID.BW_FLOW_CH_GET, BackWorkOperationID.BW_FLOW_KF_GET, BackWorkOperationID.BW_FLOW_MODE_RANGE_GET,
                        BackWorkOperationID.BW_FLOW_DISPLAY_GET, BackWorkOperationID.BW_FLOW_ALARM_GET, BackWorkOperationID.BWANALOGGET,
                        BackWorkOperationID.BWSETPOINTGET, BackWorkOperationID.BWRELAYGET, BackWorkOperationID.BWSYSTEMGET,
                        BackWorkOperationID.BWHOLDGET, BackWorkOperationID.BWPIDGET, BackWorkOperationID.BWCALDATAGET }, steps.ToArray());
                    Assert.StartsWith(part, form.flowPartNumber.Text);
                    Assert.Equal("V_1.0.00", form.flowVersion.Text.Trim());
                    Assert.Equal("0123456789", form.flowSerialNumber.Text);
                    Assert.Equal("50.0000", form.fapipe.Text);
                    // The channel 4 reset button is enabled only on the 4-channel model.
                    Assert.Equal(identify == Ui.Flow4, form.ButCh4FlowReset.Enabled);
                    // Eleven buttons are named, one for each step except the calibration data
                    // read.
                    Ui.AssertEnded(form, "fchannelget", "kfget", "fmoderangeget", "fdisplayget", "falarmget", "aoutget", "SPGet", "relayget", "sysget", "holdget", "pidget");
                }
            });
        }

        /// <summary>Each Get shows what the transmitter holds (commands to the transmitter are split by '|').</summary>
        [Theory]
        [InlineData("fchannelget", "S6602=0012.50001", "fcpipe", "12.5000")]
        [InlineData("fchannelget", "S6503=2", "fchdtype", "Type 2M")]
        [InlineData("kfget", "S7B02=2.5", "ck3", "2.5000")]
        [InlineData("fmoderangeget", "S0403=31", "fbsrange", "mega")]
        [InlineData("fmoderangeget", "S0400=80|SFF00=2", "fapReject", "CH C")]
        [InlineData("fdisplayget", "S5202=ABCD", "fname3", "ABCD")]
        [InlineData("falarmget", "S4A00=3", "falarmrelay", "3")]
        [InlineData("SPGet", "S1400=1.000K|S1500=2.000K", "sp1v2", "2.0000")]
        public void GetShowsTheTransmittersValues(string button, string commands, string control, string shown)
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow4))
                {
                    // Each command is written into the simulated transmitter before the press, so
                    // the Get has a changed value to show.
                    foreach (string command in commands.Split('|')) Ui.Set(command);
                    Ui.Press(form, button);
                    // The control's Text must match exactly, so its number formatting and padding
                    // count.
                    Assert.Equal(shown, Ui.Field<Control>(form, control).Text);
                    Ui.AssertEnded(form, button);
                }
            });
        }

        /// <summary>
        /// Each Send of the 1-channel model puts the typed value into the transmitter (typed
        /// values are split by '|' as name=value; a combo box takes #index). An empty K field
        /// is sent as CheckFlowKF's default, also where the decimal separator is a comma.
        /// </summary>
        [Theory]
        [InlineData("fchannelsend", "fapipe=12.5|apipeunit=#1", "G6600", "0000012.501")]
        [InlineData("kfsend", "ak2=", "G7900", "100.0000")]
        [InlineData("kfsend", "ak2=", "G7900", "100.0000", "de-DE")]
        [InlineData("fmoderangesend", "fbsmode=#3|fbsrange=#2", "G0401", "32")]
        [InlineData("fdisplaysend", "fname2=ab", "G5201", "AB  ")]
        [InlineData("falarmsend", "falarmrelay=#2", "G4A00", "2")]
        public void SendPutsTheTypedValuesIntoTheTransmitter(string button, string typed, string get, string held, string culture = null)
        {
            // Ui.Run receives the culture, which is null by default. The de-DE case therefore runs
            // with a comma decimal separator and must still send 100.0000.
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow1))
                {
                    // Each pair is split at '=' and put into its control before the press. An
                    // empty right side, as in ak2=, leaves the field empty.
                    foreach (string pair in typed.Split('|')) Ui.Put(form, pair.Split('=')[0], pair.Split('=')[1]);
                    Ui.Press(form, button);
                    // Trailing spaces are trimmed and the reply is padded back to the expected
                    // length, so a held value and its space-padded form compare equal. For
                    // example, fname2 typed as ab is held as AB and padded to AB plus two spaces.
                    Assert.Equal(held, Ui.Get(get).TrimEnd(' ').PadRight(held.Length));
                    Ui.AssertEnded(form, button);
                }
            }, culture);
        }

        [Fact]
        public void SendAllSendsEveryStepOnceInOrder()
        {
            Ui.Run(() =>
            {
                ConcurrentQueue<BackWorkOperationID> steps = new ConcurrentQueue<BackWorkOperationID>();
                using (M200_Config form = Open(Ui.Flow4, steps))
                {
                    BackWorkOperationID ignored;
                    // Load ran its own reads through the same handler. Draining the queue leaves
                    // only the steps of Send all.
                    while (steps.TryDequeue(out ignored)) { }
                    Ui.Put(form, "fdpipe", "7.25");
                    Ui.Put(form, "ck3", "2.5");
                    Ui.Put(form, "fbsmode", "#3");
                    Ui.Put(form, "fbsrange", "#2");
                    Ui.Put(form, "fapmode", "#8");
                    Ui.Put(form, "fapReject", "#2");
                    Ui.Put(form, "fname4", "wxyz");
                    Ui.Put(form, "falarmrelay", "#4");
                    // The OK answer is set before the press, for a dialog the press raises.
                    Ui.Answer(DialogResult.OK);
                    Ui.Press(form, "sendAllButton");
                    // Eleven send steps in the same order as the load, with no calibration step.
                    // The checks below show each typed field reaching the transmitter; the name is
                    // upper-cased, so wxyz is held as WXYZ.
                    Assert.Equal(new[] {
                        BackWorkOperationID.BWFLOWCHSEND, BackWorkOperationID.BWFLOWKFSEND, BackWorkOperationID.BWFLOWMODERANGESEND,
                        BackWorkOperationID.BWFLOWDISPLAYSEND, BackWorkOperationID.BWFLOWALARMSEND, BackWorkOperationID.BWANALOGSEND,
                        BackWorkOperationID.BWSETPOINTSEND, BackWorkOperationID.BWRELAYSEND, BackWorkOperationID.BWSYSTEMSEND,
                        BackWorkOperationID.BWHOLDSEND, BackWorkOperationID.BWPIDSEND }, steps.ToArray());
                    Assert.Equal("0000007.250", Ui.Get("G6603"));
                    Assert.Equal("2.5000", Ui.Get("G7B02").Trim());
                    Assert.Equal("32", Ui.Get("G0403"));
                    Assert.Equal("83", Ui.Get("G0400"));
                    Assert.Equal("3", Ui.Get("GFF00"));
                    Assert.Equal("WXYZ", Ui.Get("G5203"));
                    Assert.Equal("4", Ui.Get("G4A00"));
                    Ui.AssertEnded(form, "fchannelsend", "kfsend", "fmoderangesend", "fdisplaysend", "falarmsend", "aoutsend", "SPSend", "relaysend", "syssend", "holdsend", "pidsend");
                }
            });
        }

        [Theory]
        [InlineData(Ui.Flow1, "ButCh1FlowReset", 0)]
        [InlineData(Ui.Flow4, "ButCh3FlowReset", 2)]
        public void ResetZeroesThatChannelsTotalFlow(string identify, string button, int channel)
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(identify))
                {
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(Ui.Field<Button>(form, button));
                    // Every channel is checked: the chosen one must read zero and the other three
                    // must keep 0000123.45, so a reset that reaches the wrong channel, or extra
                    // ones, fails. On Flow4, ButCh3FlowReset is channel index 2.
                    for (int ch = 0; ch < 4; ch++)
                        Assert.Equal(ch == channel ? "0000000000" : "0000123.45", Ui.Get("G6F0" + ch));
                }
            });
        }

        [Fact]
        public void StatusShowsATotalFlowSetpointOfTheSecondGroupByItsFlowName()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow4))
                {
                    // The value is changed on the transmitter before the status tab is opened.
                    // fsp5type is filled while that tab is shown.
                    Ui.Set("S1204=5");
                    form.M200_Tabs.SelectedTab = form.Flow_Measurements;
                    // Ui.Pump returns true once the condition holds, so a non-empty fsp5type shows
                    // the status tab has filled it.
                    Assert.True(Ui.Pump(() => form.fsp5type.Text != "", 20));
                    // Going back to a non-status tab and waiting for idle lets a running poll end
                    // before the text is compared.
                    form.M200_Tabs.SelectedTab = form.Flow_Parameter;
                    Ui.WaitIdle(form);
                    Assert.Equal("Total Flow", form.fsp5type.Text);
                }
            });
        }
    }
}
