/*
 * Checks the form's private conversions between transmitter codes and combo box positions, for
 * sensor types and for unit and range choices. Each form is built by NewForm without being shown,
 * after CheckPartNumber has set the model in static state. Private methods are invoked by
 * reflection through Call, and Dispose puts the static state back for the next test.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using Xunit;

namespace M200_DRALAVO.Tests
{
    public class MappingTests : IDisposable
    {
        // The model is kept in static state (ObtaNor's device, Constants); other tests start from none.
        public void Dispose()
        {
            bool isM200 = false;
            ObtaNor.Instance().CheckPartNumber("M-T 00000000 V_2.1.05 S/N0123456789", ref isM200);
            Constants.iM300PartNumberIndex = 0;
        }

        // The identify reply decides the model (ObtaNor.CheckPartNumber), as on connect.
        private static M200_Config NewForm(string partNumber)
        {
            bool isM200 = false;
            ObtaNor.Instance().CheckPartNumber("M-T " + partNumber + " V_2.1.05 S/N0123456789", ref isM200);
            return new M200_Config();
        }

        private static object Call(M200_Config form, string name, params object[] args)
        {
            // The method is found by name with non-public instance binding. Invoke needs arguments
            // of the exact parameter types, which is why the calls cast to sbyte and byte.
            return typeof(M200_Config).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        [Fact]
        public void SensorCodeAndComboPositionMapBothWays()
        {
            Ui.Run(() =>
            {
                using (var form = NewForm("00001556"))
                {
                    // codes[pos] is the sensor code at combo position pos, and the loop checks
                    // both directions. For example, position 5 maps to code 0x0B and back, and
                    // position 8 maps to code 5 and back.
                    byte[] codes = { 0, 1, 2, 3, 4, 0x0B, 6, 0x0D, 5 };
                    for (int pos = 0; pos < codes.Length; pos++)
                    {
                        Assert.Equal(codes[pos], (byte)Call(form, "GetSensorTypeFromChannelIndex", (sbyte)pos));
                        Assert.Equal(pos, (byte)Call(form, "GetSensorTypeIndexFromSensorType", codes[pos]));
                    }
                    Assert.Equal("ORP", Constants.AllSensorTypes[(byte)Call(form, "GetSensorTypeIndexFromSensorType", (byte)SensorTypes.ORP)]);
                    Assert.Equal("pH/pNa", Constants.AllSensorTypes[(byte)Call(form, "GetSensorTypeIndexFromSensorType", (byte)SensorTypes.pHpNa)]);
                    Assert.Equal("O3", Constants.AllSensorTypes[(byte)Call(form, "GetSensorTypeIndexFromSensorType", (byte)SensorTypes.O3)]);
                }
                using (var flow = NewForm("00000748"))
                {
                    // On a flow model the same code 0x0D gives position 0, not the 7 it gets on
                    // the analytical model above.
                    Assert.Equal(0, (byte)Call(flow, "GetSensorTypeIndexFromSensorType", (byte)0x0D));
                }
            });
        }

        [Fact]
        public void ChosenUnitAndRangeComeBackAfterCheckAndDisplay()
        {
            Ui.Run(() =>
            {
                using (var form = NewForm("00001554"))
                {
                    // Fills the sensor type combo, so that its SelectedIndex can then be set.
                    Call(form, "LoadSensorType");
                    Ui.Field<ComboBox>(form, "sensorTypeCHA").SelectedIndex = 1; // Cond 2-e
                    Ui.Field<ComboBox>(form, "achannel").SelectedIndex = 0;
                    ComboBox mode = Ui.Field<ComboBox>(form, "amode");
                    ComboBox range = Ui.Field<ComboBox>(form, "arange");
                    // Choosing the sensor type and the channel fills the mode combo with these
                    // nine units, in this order.
                    Assert.Equal(new object[] { "°C", "°F", "µS/cm", "mS/cm", "S/cm", "Ω-cm", "KΩ-cm", "MΩ-cm", "ppm TDS" }, new ArrayList(mode.Items).ToArray());

                    mode.SelectedIndex = mode.Items.IndexOf("Ω-cm");
                    Assert.Equal(11, range.Items.Count);
                    range.SelectedIndex = range.Items.IndexOf("xx.xx k");
                    Call(form, "CheckMeasurementSetupData");
                    // The stored codes are not list positions: Ω-cm sits at position 5 in the mode
                    // combo but is stored as 7, and xx.xx k is stored as 5.
                    Assert.Equal(7, Ui.Field<int[]>(form, "iModes")[0]);
                    Assert.Equal(5, Ui.Field<int[]>(form, "iRanges")[0]);

                    // Moving the mode away first makes the restore from iModes and iRanges by
                    // DisplayMeasurementSetup visible.
                    mode.SelectedIndex = 0;
                    Call(form, "DisplayMeasurementSetup");
                    Assert.Equal("Ω-cm", mode.Text);
                    Assert.Equal("xx.xx k", range.Text);
                }
            });
        }
    }
}
