/*
 * Checks that opening the analytical 2-channel window fills its fields from the simulated
 * transmitter, and that a channel Get keeps the sensor type name.
 */
using Xunit;

namespace M200_DRALAVO.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void LoadReadsTheTransmitterIntoTheFields()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    // Both values come from the transmitter's state: part number 00001556 and
                    // channel A's name.
                    Assert.StartsWith("00001556", form.txtpartnumber.Text);
                    Assert.Equal("CHANNEL_A", form.name1.Text);
                }
            });
        }

        // A Get that brings the same sensor type back still shows its name.
        [Fact]
        public void GetOfAnUnchangedSensorTypeStillShowsIt()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    Ui.Press(form, "button_ChannelGet");
                    Assert.Equal("pH/ORP", form.sensorTypeCHA.Text);
                }
            });
        }
    }
}
