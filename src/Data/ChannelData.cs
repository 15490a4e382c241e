namespace M200_DRALAVO.Data
{
	/// <summary>
	/// Element types of ChannelSetup's arrays: one per channel, pH and DO setup, measurement and
	/// display. The form keeps the values themselves in its own fields.
	/// </summary>
	internal class ChannelsData { }

	internal class pHData { }

	internal class DOData { }

	internal class MeasurementsData { }

	internal class DisplayData { }
}
