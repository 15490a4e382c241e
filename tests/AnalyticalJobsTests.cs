using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace M200_DRALAVO.Tests
{
    /// <summary>Get and Send of each analytical group, Send all / Get all, and the Check fallbacks.</summary>
    public class AnalyticalJobsTests
    {
        /// <summary>
        /// The Send and Get buttons of every analytical group, handed to Ui.AssertEnded after each
        /// press.
        /// </summary>
        private static readonly string[] Buttons =
        {
            "button_ChannelSend", "button_ChannelGet", "button_PHSend", "button_PHGet", "dosend", "doget",
            "button_MeasSend", "button_MeasGet", "button_DispSend", "button_DispGet", "aoutsend", "aoutget",
            "SPSend", "SPGet", "relaysend", "relayget", "syssend", "sysget", "holdsend", "holdget",
            "button_AlarmSend", "button_AlarmGet", "pidsend", "pidget",
        };

        private static Control C(M200_Config form, string name) { return Ui.Field<Control>(form, name); }

        /// <summary>
        /// An expected value starting with '#' names a combo box index, so the field is read as '#'
        /// plus its SelectedIndex (SelectedIndex 3 gives "#3"); any other expected value is
        /// compared with the field's Text.
        /// </summary>
        private static string Shown(M200_Config form, string name, string like)
        {
            return like.StartsWith("#") ? "#" + ((ComboBox)C(form, name)).SelectedIndex : C(form, name).Text;
        }

        // 2-channel transmitter: the value typed into the field reaches the transmitter through
        // the group's Send, and the group's Get (which clears the group first) shows it again.
        [Theory]
        [InlineData("button_ChannelSend", "button_ChannelGet", "sensorTypeCHB", "#3", "G0201", "030", "#3")]
        [InlineData("button_ChannelSend", "button_ChannelGet", "sensorTypeCHA", "#6", "G0200", "001", "#6")]
        [InlineData("button_PHSend", "button_PHGet", "ch2pht", "30.5", "G4401", "30.500", "30.500")]
        [InlineData("dosend", "doget", "ch2salinity", "12.5", "G4001", "12.5000", "12.500")]
        [InlineData("button_MeasSend", "button_MeasGet", "bchannel", "#1", "G0301", "1", "#1")]
        [InlineData("button_DispSend", "button_DispGet", "name2", "TESTB", "G5201", "TESTB", "TESTB    ")]
        [InlineData("aoutsend", "aoutget", "a2max", "2.5", "G2001", "2.5", "2.5000")]
        [InlineData("SPSend", "SPGet", "sp2tp", "#1", "G1201", "1", "#1")]
        [InlineData("relaysend", "relayget", "r2delay", "12", "G1701", "012", "012")]
        [InlineData("syssend", "sysget", "userpass", "12345", "G0101", "12345", "12345")]
        [InlineData("holdsend", "holdget", "digitline2", "#1", "G4501", "1", "#1")]
        [InlineData("button_AlarmSend", "button_AlarmGet", "cleanint", "2.5", "G4600", "2.5", "2.50")]
        [InlineData("pidsend", "pidget", "pidgain", "1.5", "G5500", "1.5", "1.5000")]
        public void GroupSendThenGet(string send, string get, string field, string typed, string command, string held, string shown)
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    Ui.Put(form, field, typed);
                    Ui.Press(form, send);
                    // Trimmed because a plain number sent for a value held with a unit qualifier
                    // is held with a trailing space.
                    Assert.Equal(held, Ui.Get(command).Trim());
                    Ui.Press(form, get);
                    // The shown value may differ from the typed one: "12.5" comes back as
                    // "12.500", and "TESTB" comes back padded to "TESTB    ".
                    Assert.Equal(shown, Shown(form, field, shown));
                    Ui.AssertEnded(form, Buttons);
                }
            });
        }

        // 1-channel transmitter: Send all carries a setting of each group into the transmitter,
        // leaves the channel-2 values alone, and Get all brings every setting back into the fields.
        [Fact]
        public void SendAllThenGetAllOnOneChannel()
        {
            string[][] settings =
            {
                new[] { "sensorTypeCHA", "#3", "G0200", "030", "#3" }, new[] { "ch1pht", "30.5", "G4400", "30.500", "30.500" },
                new[] { "ch1salinity", "12.5", "G4000", "12.5000", "12.500" }, new[] { "aaverage", "#1", "G0500", "1", "#1" },
                new[] { "name1", "TESTA", "G5200", "TESTA", "TESTA    " }, new[] { "a1max", "2.5", "G2000", "2.5", "2.5000" },
                new[] { "sp1tp", "#1", "G1200", "1", "#1" }, new[] { "r1delay", "12", "G1700", "012", "012" },
                new[] { "masterpass", "54321", "G0100", "54321", "54321" }, new[] { "digitline1", "#1", "G4500", "1", "#1" },
                new[] { "cleanint", "2.5", "G4600", "2.5", "2.50" }, new[] { "pidgain", "1.5", "G5500", "1.5", "1.5000" },
            };
            string[][] channel2 = { new[] { "sensorTypeCHB", "#2", "G0201" }, new[] { "ch2pht", "40", "G4401" }, new[] { "ch2salinity", "9", "G4001" } };
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical1))
                {
                    // Taken before anything is typed, so the last check can show that Send all
                    // left the channel-2 values as they were.
                    string[] before = channel2.Select(s => Ui.Get(s[2])).ToArray();
                    foreach (string[] s in settings.Concat(channel2)) Ui.Put(form, s[0], s[1]);
                    // Send all asks for confirmation; the OK answer is queued before the press.
                    Ui.Answer(DialogResult.OK);
                    Ui.Press(form, "sendAllButton");
                    Ui.AssertEnded(form, Buttons);
                    Assert.Equal(settings.Select(s => s[3]), settings.Select(s => Ui.Get(s[2]).Trim()));
                    Assert.Equal(before, channel2.Select(s => Ui.Get(s[2])));

                    // The fields are zeroed first, so the values shown after Get all can only have
                    // come from the transmitter.
                    foreach (string[] s in settings) Ui.Put(form, s[0], s[1].StartsWith("#") ? "#0" : "0");
                    Ui.Press(form, "getAllButton");
                    Ui.AssertEnded(form, Buttons);
                    Assert.Equal(settings.Select(s => s[4]), settings.Select(s => Shown(form, s[0], s[4])));
                }
            });
        }

        // Each choice refills the lists that depend on it, as its SelectedIndexChanged handler does.
        [Fact]
        public void DependentListsFollowTheirChoice()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    ComboBox mode = (ComboBox)C(form, "bmode"), range = (ComboBox)C(form, "brange");
                    Ui.Put(form, "sensorTypeCHB", "#3");
                    Ui.Put(form, "bchannel", "#1");
                    Assert.Equal(new object[] { "°C", "°F", "ppm O2", "%sat", "mg/L", "nA" }, mode.Items.Cast<object>());
                    Ui.Put(form, "bmode", "#2");
                    Assert.Equal(new object[] { "Auto", "x.xxx", "xx.xx", "xxx.x", "xxxx" }, range.Items.Cast<object>());

                    Ui.Put(form, "sp1tp", "#3");
                    // The second setpoint value is enabled for type #3 and disabled again for type
                    // #1.
                    Assert.True(C(form, "sp1v2").Enabled);
                    Ui.Put(form, "sp1tp", "#1");
                    Assert.False(C(form, "sp1v2").Enabled);

                    Ui.Put(form, "cleanrelay", "#1");
                    Assert.Equal(new object[] { "", "2" }, ((ComboBox)C(form, "sp1r")).Items.Cast<object>());
                }
            });
        }

        // A field left empty or unreadable takes its Check method's fallback on the way out, and
        // a pH buffer goes out as the id of the chosen sensor type's list.
        [Theory]
        [InlineData("ch1pht", "", "button_PHSend", "G4400", "25.000", "25.00")]
        [InlineData("sensorTypeCHA", "#7", "button_PHSend", "G4200", ":", "pH/pNa")]
        [InlineData("r1h", "-", "relaysend", "G1800", "0.00000", "-")]
        [InlineData("ch1humidity", "", "dosend", "G4100", "100.0000", "100")]
        [InlineData("r1delay", "", "relaysend", "G1700", "000", "000")]
        [InlineData("pidgain", "", "pidsend", "G5500", "0", "0.0000")]
        public void CheckFallback(string field, string typed, string send, string command, string held, string shown)
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical1))
                {
                    // held is what the transmitter keeps and shown is the field after Send,
                    // rewritten by its Check method. An empty ch1pht, for example, is held as
                    // "25.000" and shown as "25.00".
                    Ui.Put(form, field, typed);
                    Ui.Press(form, send);
                    Assert.Equal(shown, C(form, field).Text);
                    Assert.Equal(held, Ui.Get(command).Trim());
                }
            });
        }
    }
}
