namespace M200_DRALAVO.Data
{
	/// <summary>
	/// Sensor type codes as the transmitter sends them. Combo positions 0 to 4 and 6 use the code
	/// itself; positions 5, 7 and 8 hold codes 0x0B, 0x0D and 5 (GetSensorTypeFromChannelIndex).
	/// </summary>
	public enum SensorTypes
	{
		pHORP = 0,
		/// <summary>The pH sensor as the buffer lists see it: the same code as pHORP.</summary>
		Ind_pH = 0,
		Cond2 = 1,
		Cond4 = 2,
		O2hi = 3,
		O2lo = 4,
		O3 = 5,
		Auto = 6,
		ORP = 0x0B,
		pHpNa = 0x0D
	}
}
