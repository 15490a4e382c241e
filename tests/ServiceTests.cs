/*
 * Drives the status, datalog, command line and service features of a shown window against the
 * simulated transmitter. The status tests rely on SystemTimer running only while a status tab is
 * selected, and both switch it off before the form is disposed. The datalog tests log to a
 * temporary CSV given as the file dialog answer, and read it only after Ui.Run has returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace M200_DRALAVO.Tests
{
    /// <summary>Live status, datalog, command line and the service tab.</summary>
    public class ServiceTests
    {
        [Fact]
        public void StatusTickShowsMeasurementsOnTheStatusTabOnly()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    form.M200_Tabs.SelectedTab = form.Measurements;
                    Assert.True(form.SystemTimer.Enabled);
                    // Ui.Pump returns true once the condition holds, so the labels below are
                    // compared only after a poll has filled LMeasure__b.
                    Assert.True(Ui.Pump(() => form.LMeasure__b.Text != "", 20));
                    Assert.Equal("7.00pH", form.LMeasure_A.Text);
                    Assert.Equal("1.234µS/cm", form.LMeasure_B.Text);
                    Assert.Equal("4.00  mA", form.ma1current.Text);
                    form.M200_Tabs.SelectedTab = form.Datalog;
                    Assert.False(form.SystemTimer.Enabled);
                    // Setting Enabled to false after the idle wait keeps a timer that a late poll
                    // switched back on from ticking while the form is disposed.
                    Ui.WaitIdle(form);
                    form.SystemTimer.Enabled = false;
                }
            });
        }

        [Fact]
        public void FlowStatusTickShowsPrimarySecondaryAndTotals()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow4))
                {
                    form.M200_Tabs.SelectedTab = form.Flow_Measurements;
                    Assert.True(form.SystemTimer.Enabled);
                    Assert.True(Ui.Pump(() => form.dsmeasurement.Text != "", 20));
                    // The labels keep their fixed-width padding, so the expected texts include the
                    // spaces.
                    Assert.Equal(" 12.50      GPM  ", form.apmeasurement.Text);
                    Assert.Equal("  3.10      GPM  ", form.dpmeasurement.Text);
                    Assert.Equal("  1.234      uS/cm", form.csmeasurement.Text);
                    Assert.Equal("0000123.45     Gals", form.chdtotal.Text);
                    form.M200_Tabs.SelectedTab = form.Service;
                    Assert.False(form.SystemTimer.Enabled);
                    Ui.WaitIdle(form);

                    // A poll that ends after the tab changed turns the timer back on; its next
                    // tick, on a tab other than the status tab, starts nothing and holds nothing.
                    form.M200_Tabs.SelectedIndex = 3;
                    form.SystemTimer.Enabled = true;
                    // The condition never holds, so Pump returns only after its limit of 3, which
                    // gives the timer time to tick.
                    Ui.Pump(() => false, 3);
                    Ui.AssertEnded(form);
                    form.SystemTimer.Enabled = false;
                }
            });
        }

        [Fact]
        public void DatalogAppendsRowsOfTheChosenTypeAndComments()
        {
            string file = Path.Combine(Path.GetTempPath(), "m200_" + Guid.NewGuid().ToString("N") + ".csv");
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow4))
                {
                    Ui.AnswerFile(file);
                    // The file path is given before cbSaveComments is clicked, for the file dialog
                    // that click opens. The rows and comments are written to that file.
                    Ui.Click(form.cbSaveComments);
                    form.flowdatalogtype.SelectedIndex = 1;

                    // An interval the timer cannot take brings its message and leaves logging off.
                    form.interval.Text = "0";
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(form.datalogButton);
                    Assert.Equal("The interval is not valid.", Ui.LastMessage);
                    Assert.False(form.dataLogTimer.Enabled);
                    Assert.True(form.SendButton.Enabled);

                    form.interval.Text = "1";
                    Ui.Click(form.datalogButton);
                    Assert.True(form.dataLogTimer.Enabled);
                    // datasaved counts the rows written. Waiting for 2 matches the two rows the
                    // split below expects.
                    Assert.True(Ui.Pump(() => form.datasaved.Text == "2", 20));
                    Ui.Click(form.datalogButton);
                    Assert.False(form.dataLogTimer.Enabled);
                    form.comments.Text = "calibrated today";
                    // The comment is saved after logging stops, so it comes after the rows at the
                    // end of the file.
                    Ui.Press(form, "saveComments");
                }
            });
            // The file is read after Ui.Run has returned and the form has been disposed.
            string log = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("Date, Time, a Value, a Units,", log);
            // Splitting on the row body gives three pieces, so the body appears exactly twice,
            // once in each saved row.
            Assert.Equal(3, log.Split(new[] { ", 7.00,pH, 25.0,DegC, 1.234,uS/cm, 25.0,DegC," }, StringSplitOptions.None).Length);
            Assert.EndsWith(Environment.NewLine + "calibrated today" + Environment.NewLine, log);
        }

        [Fact]
        public void DatalogOfAnAnalyticalModelLogsAReplyWithFewerMeasurements()
        {
            string file = Path.Combine(Path.GetTempPath(), "m200_" + Guid.NewGuid().ToString("N") + ".csv");
            Ui.Run(() =>
            {
                // The lambda edits the transmitter's state text, removing measurements 3 and 4 so
                // the reply holds only two.
                using (M200_Config form = Ui.Open(Ui.Analytical1, s => s.Replace("3=1.234 uS/cm\n4=25.0 DegC\n", "")))
                {
                    Ui.AnswerFile(file);
                    Ui.Click(form.cbSaveComments);
                    form.interval.Text = "1";
                    Ui.Click(form.datalogButton);
                    Assert.True(Ui.Pump(() => form.datasaved.Text == "2", 20));
                    Ui.Click(form.datalogButton);
                    Ui.WaitIdle(form);
                }
            });
            string log = File.ReadAllText(file);
            File.Delete(file);
            // Each row keeps empty cells in place of the missing measurements, so both rows still
            // match the body with the blank columns.
            Assert.Equal(3, log.Split(new[] { ", 7.00,pH, 25.0,DegC, ,, ,," }, StringSplitOptions.None).Length);
        }

        [Fact]
        public void CommandReplyReachesTheLogAndAnUnknownLetterIsRefused()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical1))
                {
                    form.command.Text = "G5200";
                    Ui.Click(form.SendButton);
                    // The log box shows the command on one line and the transmitter's reply on the
                    // next.
                    Assert.EndsWith("G5200" + Environment.NewLine + "G5200=CHANNEL_A", form.TextBox1.Text);
                    form.command.Text = "x";
                    Ui.Click(form.SendButton);
                    // A command that starts with an unknown letter gets Invalid Command in the
                    // log.
                    Assert.EndsWith("Invalid Command" + Environment.NewLine, form.TextBox1.Text);
                }
            });
        }

        [Fact]
        public void MessagesAreReadAndCleared()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    Ui.Click(form.readmessage);
                    // The messages are read from the transmitter and shown after a leading
                    // newline.
                    Assert.StartsWith(Environment.NewLine + "Sensor A: check calibration" + Environment.NewLine, form.messages.Text);
                    Ui.Click(form.clearmessage);
                    // Clearing empties the box completely.
                    Assert.Equal("", form.messages.Text);
                }
            });
        }

        [Fact]
        public void ResetsAreSentAndTheCalibrationIsReadBack()
        {
            Ui.Run(() =>
            {
                // The state text is edited so that the analog output and meter calibration start
                // at 2.000000000 and 1.5000, away from the values shown after a reset, which makes
                // each reset visible.
                using (M200_Config form = Ui.Open(Ui.Flow4, s => s.Replace("3C00=1.000000000", "3C00=2.000000000").Replace("6D00=1.0000", "6D00=1.5000")))
                {
                    Assert.Equal("2.000000000", form.aout1s.Text);
                    Assert.Equal("1.5000", form.flowchas.Text);

                    Ui.Answer(DialogResult.OK);
                    // The analog output reset must leave the meter calibration in flowchas
                    // untouched. The form reads the calibration back after each reset.
                    Ui.Press(form, "aoutcalreset");
                    Assert.Equal("1.000000000", form.aout1s.Text);
                    Assert.Equal("1.5000", form.flowchas.Text);

                    Ui.Answer(DialogResult.OK);
                    Ui.Press(form, "metercalreset");
                    Assert.Equal("1.0000", form.flowchas.Text);

                    // The name is first changed on the transmitter, so the system reset has
                    // something to restore: G5200 goes back to CHANNEL_A, and fname1 shows its
                    // first four characters.
                    Ui.Set("S5200=FLOW");
                    Ui.Answer(DialogResult.OK);
                    Ui.Press(form, "ButSysReset");
                    Assert.Equal("CHANNEL_A", Ui.Get("G5200"));
                    Assert.Equal("CHAN", form.fname1.Text);
                }
            });
        }
    }
}
