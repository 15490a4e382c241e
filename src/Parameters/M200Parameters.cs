/*
 * Shared limits for signals, setpoints, relays, cell constants, channels, analog outputs and
 * measurements. Also holds decimal scale factors and unit-qualifier multipliers that other code
 * uses when converting device values.
 */
namespace M200_DRALAVO.Parameters
{
	internal class M200Parameters
	{
		public const byte MAX_SIGNALS = 7;
		public const byte MAX_SETPOINTS = 7;
		public const byte MAX_RELAYS = 5;
		public const byte MAX_CELL_CONST = 7;
		public const byte MAX_CHANNELS = 3;
		public const byte MAX_ANALOG_OUTS = 3;
		public const byte MAX_MEASUREMENT = 7;

		public const double MEGA = 1000000.0;
		public const double KILLO = 1000.0;
		public const double HUNDRED = 100.0;
		public const double MILLI = 0.001;
		public const double MICRO = 0.000001;
		public const double NANO = 0.000000001;

		//Used for setting up different unit qualifiers in the data
		public const double PPB = 0.001;
		/// <summary>
		/// PPM is the base of 1.0, and the other qualifiers scale relative to it.
		/// </summary>
		public const double PPK = 1000.0;
		public const double PPT = 0.000001;
		public const double PPM = 1.0;
	}
}
