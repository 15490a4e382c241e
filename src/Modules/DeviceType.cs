namespace M200_DRALAVO.Modules
{
	/// <summary>
	/// The transmitter models the program tells apart from the part number in the identify reply.
	/// </summary>
	public enum DeviceType
	{
		UNKNOWN,
		M200_1CH,
		M200_2CH,
		M200Flow_1CH,
		M200Flow_4CH
	}
}
