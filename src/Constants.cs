namespace M200_DRALAVO
{
	/// <summary>
	/// Model state shared with ObtaNor, and the texts of combo boxes, status labels and the printed
	/// report. Each table is indexed by the device code or combo position its callers use.
	/// </summary>
	internal static class Constants
	{
		/// <summary>Part number index of the connected model, set by ObtaNor.CheckPartNumber: 0/2 1-channel, 1/3 2-channel, 4 flow 1-channel, 5 flow 4-channel.</summary>
		public static int iM300PartNumberIndex;
		public static int iMeterModelNumberTemp;
		public static bool bM200orM300;
		public static int LockStatus;

		/// <summary>Flow range list position (auto, mega, kilo, units) to the range code the meter uses, and back.</summary>
		public static byte[] bFlowRange = { 0, 1, 2, 3 };

		/// <summary>One text per part number index; the first 8 characters are the part number of the identify reply.</summary>
		public static string[] PARTNUMBERTEXT = { "00001554 1-channel", "00001556 2-channel", "00001555 1-channel", "00001557 2-channel", "00000748 Flow 1-channel", "00000749 Flow 4-channel" };

		/// <summary>Sensor type combo positions 0..8 (codes 0, 1, 2, 3, 4, 0x0B, 6, 0x0D, 5).</summary>
		public static string[] AllSensorTypes = { "pH/ORP", "Cond 2-e", "Cond 4-e", "O2 hi", "O2 lo", "ORP", "Auto", "pH/pNa", "O3" };
		/// <summary>Buffer ids 0..9, and 10 for pH/pNa (last entry).</summary>
		public static string[] pHBuffers = { "None", "Buffer 1", "Buffer 2", "Buffer 3", "Buffer 4", "Buffer 5", "Buffer 6", "Buffer 7", "Buffer 8", "Buffer 9", "Na+ 3.9M" };
		public static string[] CALINFOSLOPE = { "%", "mV/pH" };
		public static string[] CALINFOOFFSET = { "pH", "mV" };
		public static string[] AUTOORMANUAL_1 = { "Auto", "Manual" };
		public static string[] CALPRESSURE = { "Cal Pressure", "Process Pressure" };
		public static string[] PRESSUREUNIT = { "mbar", "psi", "mmHg", "kPa", "inHg" };
		/// <summary>Relay list of the non-flow models: none, relay 1, relay 2.</summary>
		public static string[] RELAYS = { "", "1", "2" };
		public static string[] AnalogOutputType = { "Normal", "Bi-linear", "Auto range", "Logarithm" };

		/// <summary>Flow modes 0..10; 1, 3, 5 and 6 offer four ranges, 8 is the reject mode, 9 has no range.</summary>
		public static string[] FLOWMODE = { "Hz", "GPM", "Gal", "LPM", "Ltrs", "m3/h", "GPH", "ftsec", "%Rec", "None", "m/s" };
		/// <summary>Flow range codes 0..4 (bFlowRange, and 4 for mode 9).</summary>
		public static string[] FLOWRANGE = { "auto", "mega", "kilo", "units", "" };
		public static string[] FLOWREJECT = { "CH A", "CH B", "CH C", "CH D" };
		public static string[] DI1ORDI2 = { "DI1", "DI2" };
		public static string[] FLOWSENSORTYPE = { "Type 1", "Type 2", "Type 2M" };
		public static string[] IDUNIT = { "in", "mm" };
		/// <summary>Flow measurements 0..7: even primary, odd secondary.</summary>
		public static string[] FLOWMEASUREMENTNAME = { "A", "a", "B", "b", "C", "c", "D", "d" };
		/// <summary>Single-channel flow: the measurements sit at the odd positions.</summary>
		public static string[] FLOWMEASUREMENTNAME_1 = { "", "a", "", "b", "", "c", "", "d" };
		public static string[] FLOWMEASUREMENTNAME_2 = { "A", "a", "B", "b", "C", "c", "D", "d" };
		public static string[] FLOWMEASUREMENTNAME_Model1 = { "a", "b", "c", "d" };
		public static string[] FLOW1MEASUREMENTDISPLAY = { "Line 1", "Line 2", "Line 3", "Line 4" };
		public static string[] FLOW2MEASUREMENTDISPLAY = { "Line 1 P", "Line 2 P", "Line 3 P", "Line 4 P", "Line 1 S", "Line 2 S", "Line 3 S", "Line 4 S" };
		public static string[] AVERAGING = { "None", "Low", "Medium", "High", "Special" };
		public static string[] FLOWRESOLUTION = { "Auto", "1", "0.1", "0.01", "0.001" };

		/// <summary>Setpoint signal combo positions: blank, then a..d (flow 4-channel: F2SPSIGNAL, A a B b C c D d).</summary>
		public static string[] SPSIGNAL = { "", "a", "b", "c", "d" };
		public static string[] F2SPSIGNAL = { "", "A", "a", "B", "b", "C", "c", "D", "d" };
		/// <summary>Setpoint type codes of the non-flow models; FSPTYPE those of the flow models.</summary>
		public static string[] SPTYPE = { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" };
		public static string[] FSPTYPE = { "Off", "High", "Low", "Outside", "Between", "Total Flow" };
		public static string[] SPTYPE_1 = { "Off", "High", "Low", "Outside", "Between", "%USP", "%EP PW", "%EPWFI" };
		public static string[] SPSTATUS = { "Off", "On" };
		/// <summary>Relay number 0 (none) to 4.</summary>
		public static string[] SPRELAY = { "", "1", "2", "3", "4" };
		public static string[] RELAYNAME = { "", "1", "2", "3", "4" };
		public static string[] NOORYES = { "No", "Yes" };
		public static string[] OFFORON = { "Off", "On" };

		public static string[] CHANNELNAME = { "A", "B", "C", "D" };
		/// <summary>Measurement input: channel A, channel B, or both (mix units).</summary>
		public static string[] CHANNELNAME_1 = { "A", "B", "A&B" };
		/// <summary>Measurement range codes 0..11, also the range texts of UnitsMapping.</summary>
		public static string[] MEASURERANGE = { "x.xxx", "xx.xx", "xxx.x", "xxxx", "x.xxx k", "xx.xx k", "xxx.x k", "x.xxx M", "xx.xx M", "xxx.x M", "Auto", "x.xx" };
		/// <summary>Conductivity compensation; 4 and 11 are the linear ones.</summary>
		public static string[] COMPENSATION = { "None", "Standard", "Light 84", "Std 75 C", "Linear 25 C", "Glycol .5", "Glycol 1", "Cation", "Alcohol", "Ammonia", "Std 20 C", "Linear 20 C" };
		public static string[] DISPLAYLINE = { "Line 1", "Line 2", "Line 3", "Line 4" };
		public static string[] BACKLIGHT3 = { "On", "Off", "Auto" };

		public static string[] USBHOLD = { "Off", "Last", "Fixed" };
		public static string[] DIGITALINEHOLD = { "Last", "Fixed", "Off" };
		public static string[] LANGUAGE_1 = { "English", "French", "German", "Italian", "Spanish", "Portuguese", "Russian", "Japanese", "Chinese" };

		/// <summary>Row names of the analog output, setpoint and relay tables (1..8).</summary>
		public static string[] AOUTSIG = { "1", "2", "3", "4", "5", "6", "7", "8" };
		/// <summary>Signal codes 0..3 and 4 for none (AOUTSIGFLOW2: 0..7 and 8 for none).</summary>
		public static string[] AOUTMEASURE = { "a", "b", "c", "d", "" };
		public static string[] AOUTSIGFLOW2 = { "A", "a", "B", "b", "C", "c", "D", "d", "" };
		public static string[] AOUTALARM = { "Off", "3.6 mA", "22.0 mA" };
		public static string[] AOUTTYPE = { "Normal", "Bi-linear", "Auto range", "Logarithm" };
		public static string[] AOUTRANGE = { "4-20 mA", "0-20 mA" };
		/// <summary>Unit qualifiers in the order of M200_Config.unit (u, m, blank, K, M, n, k, Z, z, t).</summary>
		public static string[] AOUTUNIT = { "µ", "m", " ", "K", "M", "n", "ppk", "ppm", "ppb", "ppt" };
		public static string[] AOUTHOLD = { "Last Value", "Fixed Value", "Off" };
		public static string[] FLOWAOUTHOLD = { "Last Value", "Fixed Value" };
		public static string[] RELAYHOLD = { "Last", "On", "Off" };
		public static string[] RELAYSTATE = { "Normal", "Inverted" };

		public static string[] PIDAUTOMANUAL = { "Auto", "Manual" };
		public static string[] PIDONSIGNAL = { "a", "b", "c", "d", "" };
		public static string[] PIDONFLOWSIGNAL = { "A", "a", "B", "b", "C", "c", "D", "d", "" };
		public static string[] PIDMODE_1 = { "Relay", "Analog" };
		public static string[] PIDRELAYMODE = { "Pulse Length", "Pulse Frequency" };
	}
}
