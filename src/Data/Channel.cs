/*
 * Holds a transmitter module's identity (part number, serial number, firmware version,
 * configuration file) as a read-only value. A channel setup owns that identity alongside
 * per-channel, measurement and display data. The constructor allocates the arrays, sized from
 * M200Parameters, but does not fill them.
 */
using M200_DRALAVO;
using M200_DRALAVO.Parameters;

namespace M200_DRALAVO.Data
{
	internal struct TransmitterModule
	{
		private string m_partNumber;
		private string m_serialNumber;
		private string m_firmwareVersion;
		private string m_configurationFile;

		public string PartNumber
		{
			get { return m_partNumber; }
		}

		public string SerialNumber
		{
			get { return m_serialNumber; }
		}

		public string FirewareVersion
		{
			get { return m_firmwareVersion; }
		}

		public string ConfigurationFile
		{
			get { return m_configurationFile; }
		}
		
		public TransmitterModule(string pn, string sn, string fv, string cf)
		{
			m_firmwareVersion = fv;
			m_configurationFile = cf;
			m_partNumber = pn;
			m_serialNumber = sn;
		}

	}

	internal class ChannelSetup
	{
		private TransmitterModule m_transModule;
		
		private ChannelsData[] m_channel;
		private pHData[] m_pH;
		private DOData[] m_DO;

		private MeasurementsData[] m_measurement;

		private DisplayData m_display;

		/// <summary>
		/// Being private, this stops outside code from creating a setup without transmitter
		/// identity, so the four-argument constructor is the only way in.
		/// </summary>
		private ChannelSetup()
		{
		}

		public ChannelSetup(string pn, string sn, string fv, string cf)
		{
			m_transModule = new TransmitterModule(pn, sn, fv, cf);
			
			// MAX_CHANNELS is 3, so the channel, pH and DO arrays each get two elements, indexed 0
			// and 1.
			m_channel = new ChannelsData[M200Parameters.MAX_CHANNELS - 1];
			m_pH = new pHData[M200Parameters.MAX_CHANNELS - 1];
			m_DO = new DOData[M200Parameters.MAX_CHANNELS - 1];

			// MAX_ANALOG_OUTS is 3, so this array gets four elements.
			m_measurement = new MeasurementsData[M200Parameters.MAX_ANALOG_OUTS + 1];

			m_display = new DisplayData();
		}
	}
}
