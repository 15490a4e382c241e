using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing.Printing;
using System.Media;
using System.Resources;

using M200_DRALAVO.Data;
using M200_DRALAVO.Parameters;
using M200_DRALAVO.Errors;


namespace M200_DRALAVO
{
	public partial class M200_Config : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code
		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Required method for Designer support.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelSoftwareFailure = new System.Windows.Forms.Label();
			this.labelRgFailure = new System.Windows.Forms.Label();
			this.labelRrFailure = new System.Windows.Forms.Label();
			this.labelPowerFailure = new System.Windows.Forms.Label();
			this.labelPIDTd = new System.Windows.Forms.Label();
			this.labelPIDTr = new System.Windows.Forms.Label();
			this.labelInterval = new System.Windows.Forms.Label();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.BWSendMode = new System.ComponentModel.BackgroundWorker();
			this.PrintDocument2 = new System.Drawing.Printing.PrintDocument();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.dataLogTimer = new System.Timers.Timer();
			this.tmrDelay = new System.Timers.Timer();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SystemTimer = new System.Timers.Timer();
			this.FontDialog1 = new System.Windows.Forms.FontDialog();
			this.readFileButton = new System.Windows.Forms.Button();
			this.saveFileButton = new System.Windows.Forms.Button();
			this.sendAllButton = new System.Windows.Forms.Button();
			this.getAllButton = new System.Windows.Forms.Button();
			this.printButton = new System.Windows.Forms.Button();
			this.aboutButton = new System.Windows.Forms.Button();
			this.exitButton = new System.Windows.Forms.Button();
			this.M200_Tabs = new System.Windows.Forms.TabControl();
			this.Meter_Setup = new System.Windows.Forms.TabPage();
			this.transmitterModel = new System.Windows.Forms.GroupBox();
			this.labelconfigfilename = new System.Windows.Forms.Label();
			this.txtfilename = new System.Windows.Forms.Label();
			this.txtversion = new System.Windows.Forms.Label();
			this.labelfirmwareversion = new System.Windows.Forms.Label();
			this.txtserialnumber = new System.Windows.Forms.TextBox();
			this.labelserialnumber = new System.Windows.Forms.Label();
			this.txtpartnumber = new System.Windows.Forms.TextBox();
			this.labelpartnumber = new System.Windows.Forms.Label();
			this.phGroup = new System.Windows.Forms.GroupBox();
			this.ch2pht = new System.Windows.Forms.TextBox();
			this.fcTempCHB = new System.Windows.Forms.ComboBox();
			this.ch1pht = new System.Windows.Forms.TextBox();
			this.fcTempCHA = new System.Windows.Forms.ComboBox();
			this.Label207 = new System.Windows.Forms.Label();
			this.Label208 = new System.Windows.Forms.Label();
			this.button_PHGet = new System.Windows.Forms.Button();
			this.button_PHSend = new System.Windows.Forms.Button();
			this.Label272 = new System.Windows.Forms.Label();
			this.Label273 = new System.Windows.Forms.Label();
			this.Label184 = new System.Windows.Forms.Label();
			this.phBufferCHB = new System.Windows.Forms.ComboBox();
			this.Label185 = new System.Windows.Forms.Label();
			this.Label180 = new System.Windows.Forms.Label();
			this.ch1ip = new System.Windows.Forms.TextBox();
			this.ch2ip = new System.Windows.Forms.TextBox();
			this.Label181 = new System.Windows.Forms.Label();
			this.ch1stc = new System.Windows.Forms.TextBox();
			this.ch2stc = new System.Windows.Forms.TextBox();
			this.phBufferCHA = new System.Windows.Forms.ComboBox();
			this.phDriftCHB = new System.Windows.Forms.ComboBox();
			this.phDriftCHA = new System.Windows.Forms.ComboBox();
			this.dogroup = new System.Windows.Forms.GroupBox();
			this.batmunit = new System.Windows.Forms.ComboBox();
			this.aatmunit = new System.Windows.Forms.ComboBox();
			this.bprounit = new System.Windows.Forms.ComboBox();
			this.aprounit = new System.Windows.Forms.ComboBox();
			this.b4propressure = new System.Windows.Forms.TextBox();
			this.b2tmpressure = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.doget = new System.Windows.Forms.Button();
			this.dosend = new System.Windows.Forms.Button();
			this.Label172 = new System.Windows.Forms.Label();
			this.atm1pressure = new System.Windows.Forms.TextBox();
			this.Label173 = new System.Windows.Forms.Label();
			this.a3propressure = new System.Windows.Forms.TextBox();
			this.ch1humidity = new System.Windows.Forms.TextBox();
			this.Label183 = new System.Windows.Forms.Label();
			this.ch2salinity = new System.Windows.Forms.TextBox();
			this.ch1salinity = new System.Windows.Forms.TextBox();
			this.Label182 = new System.Windows.Forms.Label();
			this.ch2humidity = new System.Windows.Forms.TextBox();
			this.displaygroup = new System.Windows.Forms.GroupBox();
			this.GroupBox13 = new System.Windows.Forms.GroupBox();
			this.Label117 = new System.Windows.Forms.Label();
			this.name1 = new System.Windows.Forms.TextBox();
			this.Label118 = new System.Windows.Forms.Label();
			this.name2 = new System.Windows.Forms.TextBox();
			this.GroupBox9 = new System.Windows.Forms.GroupBox();
			this.line1sig = new System.Windows.Forms.ComboBox();
			this.Label112 = new System.Windows.Forms.Label();
			this.line2sig = new System.Windows.Forms.ComboBox();
			this.Label113 = new System.Windows.Forms.Label();
			this.Label114 = new System.Windows.Forms.Label();
			this.line3sig = new System.Windows.Forms.ComboBox();
			this.line4sig = new System.Windows.Forms.ComboBox();
			this.errordisplay = new System.Windows.Forms.ComboBox();
			this.Label260 = new System.Windows.Forms.Label();
			this.button_DispGet = new System.Windows.Forms.Button();
			this.button_DispSend = new System.Windows.Forms.Button();
			this.backlight = new System.Windows.Forms.ComboBox();
			this.Label119 = new System.Windows.Forms.Label();
			this.channelsGroup = new System.Windows.Forms.GroupBox();
			this.atemp = new System.Windows.Forms.TextBox();
			this.sensorTypeCHB = new System.Windows.Forms.ComboBox();
			this.sensorTypeCHA = new System.Windows.Forms.ComboBox();
			this.Label122 = new System.Windows.Forms.Label();
			this.btemp = new System.Windows.Forms.TextBox();
			this.tempSourceB = new System.Windows.Forms.ComboBox();
			this.btempa = new System.Windows.Forms.TextBox();
			this.btempm = new System.Windows.Forms.TextBox();
			this.bcella = new System.Windows.Forms.TextBox();
			this.bcellm = new System.Windows.Forms.TextBox();
			this.Label99 = new System.Windows.Forms.Label();
			this.tempSourceA = new System.Windows.Forms.ComboBox();
			this.atempa = new System.Windows.Forms.TextBox();
			this.atempm = new System.Windows.Forms.TextBox();
			this.acella = new System.Windows.Forms.TextBox();
			this.acellm = new System.Windows.Forms.TextBox();
			this.button_ChannelGet = new System.Windows.Forms.Button();
			this.button_ChannelSend = new System.Windows.Forms.Button();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cella = new System.Windows.Forms.Label();
			this.cellm = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.measurementsGroup = new System.Windows.Forms.GroupBox();
			this.dchannel = new System.Windows.Forms.ComboBox();
			this.cchannel = new System.Windows.Forms.ComboBox();
			this.bchannel = new System.Windows.Forms.ComboBox();
			this.achannel = new System.Windows.Forms.ComboBox();
			this.Label121 = new System.Windows.Forms.Label();
			this.linear4 = new System.Windows.Forms.TextBox();
			this.linear3 = new System.Windows.Forms.TextBox();
			this.linear2 = new System.Windows.Forms.TextBox();
			this.linear1 = new System.Windows.Forms.TextBox();
			this.daverage = new System.Windows.Forms.ComboBox();
			this.dcomp = new System.Windows.Forms.ComboBox();
			this.drange = new System.Windows.Forms.ComboBox();
			this.dmode = new System.Windows.Forms.ComboBox();
			this.caverage = new System.Windows.Forms.ComboBox();
			this.ccomp = new System.Windows.Forms.ComboBox();
			this.crange = new System.Windows.Forms.ComboBox();
			this.cmode = new System.Windows.Forms.ComboBox();
			this.baverage = new System.Windows.Forms.ComboBox();
			this.bcomp = new System.Windows.Forms.ComboBox();
			this.brange = new System.Windows.Forms.ComboBox();
			this.bmode = new System.Windows.Forms.ComboBox();
			this.button_MeasGet = new System.Windows.Forms.Button();
			this.button_MeasSend = new System.Windows.Forms.Button();
			this.aaverage = new System.Windows.Forms.ComboBox();
			this.acomp = new System.Windows.Forms.ComboBox();
			this.arange = new System.Windows.Forms.ComboBox();
			this.amode = new System.Windows.Forms.ComboBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.line1resolution = new System.Windows.Forms.ComboBox();
			this.Label116 = new System.Windows.Forms.Label();
			this.line4resolution = new System.Windows.Forms.ComboBox();
			this.line3resolution = new System.Windows.Forms.ComboBox();
			this.line2resolution = new System.Windows.Forms.ComboBox();
			this.Aout_Sp_Relay = new System.Windows.Forms.TabPage();
			this.tabSystem = new System.Windows.Forms.TabPage();
			this.Measurements = new System.Windows.Forms.TabPage();
			this.label_hello = new System.Windows.Forms.Label();
			this.Label_model = new System.Windows.Forms.Label();
			this.Datalog = new System.Windows.Forms.TabPage();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.flowdatalogtype = new System.Windows.Forms.ComboBox();
			this.labelFlowdatalogtype = new System.Windows.Forms.Label();
			this.interval = new System.Windows.Forms.TextBox();
			this.GroupBox11 = new System.Windows.Forms.GroupBox();
			this.comments = new System.Windows.Forms.TextBox();
			this.saveComments = new System.Windows.Forms.Button();
			this.GroupBox10 = new System.Windows.Forms.GroupBox();
			this.command = new System.Windows.Forms.TextBox();
			this.SendButton = new System.Windows.Forms.Button();
			this.Label92 = new System.Windows.Forms.Label();
			this.cbSaveComments = new System.Windows.Forms.Button();
			this.datasaved = new System.Windows.Forms.Label();
			this.Label97 = new System.Windows.Forms.Label();
			this.datalogButton = new System.Windows.Forms.Button();
			this.Service = new System.Windows.Forms.TabPage();
			this.butPrintCal = new System.Windows.Forms.Button();
			this.ButSysReset = new System.Windows.Forms.Button();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.messages = new System.Windows.Forms.TextBox();
			this.clearmessage = new System.Windows.Forms.Button();
			this.readmessage = new System.Windows.Forms.Button();
			this.fraDeviceIdentifiers = new System.Windows.Forms.GroupBox();
			this.txtProductID = new System.Windows.Forms.TextBox();
			this.lblProductID = new System.Windows.Forms.Label();
			this.txtVendorID = new System.Windows.Forms.TextBox();
			this.lblVendorID = new System.Windows.Forms.Label();
			this.aoutcalreset = new System.Windows.Forms.Button();
			this.Flow_Parameter = new System.Windows.Forms.TabPage();
			this.Flow_Measurements = new System.Windows.Forms.TabPage();
			this.PPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.GroupBox7 = new System.Windows.Forms.GroupBox();
			this.Label43 = new System.Windows.Forms.Label();
			this.Label120 = new System.Windows.Forms.Label();
			this.Label146 = new System.Windows.Forms.Label();
			this.Label147 = new System.Windows.Forms.Label();
			this.Label204 = new System.Windows.Forms.Label();
			this.Label206 = new System.Windows.Forms.Label();
			this.Label302 = new System.Windows.Forms.Label();
			this.msp6rs = new System.Windows.Forms.Label();
			this.msp5rs = new System.Windows.Forms.Label();
			this.msp5sig = new System.Windows.Forms.Label();
			this.msp6sig = new System.Windows.Forms.Label();
			this.msp5type = new System.Windows.Forms.Label();
			this.msp6type = new System.Windows.Forms.Label();
			this.sp5status = new System.Windows.Forms.Label();
			this.sp6status = new System.Windows.Forms.Label();
			this.msp5relay = new System.Windows.Forms.Label();
			this.msp6relay = new System.Windows.Forms.Label();
			this.Label445 = new System.Windows.Forms.Label();
			this.Label446 = new System.Windows.Forms.Label();
			this.msp4rs = new System.Windows.Forms.Label();
			this.msp3rs = new System.Windows.Forms.Label();
			this.msp2rs = new System.Windows.Forms.Label();
			this.msp1rs = new System.Windows.Forms.Label();
			this.Label451 = new System.Windows.Forms.Label();
			this.Label453 = new System.Windows.Forms.Label();
			this.msp1sig = new System.Windows.Forms.Label();
			this.msp4sig = new System.Windows.Forms.Label();
			this.msp2sig = new System.Windows.Forms.Label();
			this.msp3sig = new System.Windows.Forms.Label();
			this.msp1type = new System.Windows.Forms.Label();
			this.msp2type = new System.Windows.Forms.Label();
			this.msp3type = new System.Windows.Forms.Label();
			this.msp4type = new System.Windows.Forms.Label();
			this.sp1status = new System.Windows.Forms.Label();
			this.sp2status = new System.Windows.Forms.Label();
			this.sp3status = new System.Windows.Forms.Label();
			this.sp4status = new System.Windows.Forms.Label();
			this.msp1relay = new System.Windows.Forms.Label();
			this.msp2relay = new System.Windows.Forms.Label();
			this.msp3relay = new System.Windows.Forms.Label();
			this.msp4relay = new System.Windows.Forms.Label();
			this.GroupBox8 = new System.Windows.Forms.GroupBox();
			this.LMeasure__b = new System.Windows.Forms.Label();
			this.LMeasure_B = new System.Windows.Forms.Label();
			this.LMeasure__a = new System.Windows.Forms.Label();
			this.LMeasure_A = new System.Windows.Forms.Label();
			this.Label77 = new System.Windows.Forms.Label();
			this.LabelB = new System.Windows.Forms.Label();
			this.Lable_a = new System.Windows.Forms.Label();
			this.LA = new System.Windows.Forms.Label();
			this.ChBSensorGroup = new System.Windows.Forms.GroupBox();
			this.bSerialNumber = new System.Windows.Forms.TextBox();
			this.bPartNumber = new System.Windows.Forms.TextBox();
			this.bSensorType = new System.Windows.Forms.TextBox();
			this.Label91 = new System.Windows.Forms.Label();
			this.Label93 = new System.Windows.Forms.Label();
			this.Label94 = new System.Windows.Forms.Label();
			this.ChASensorGroup = new System.Windows.Forms.GroupBox();
			this.aSerialNumber = new System.Windows.Forms.TextBox();
			this.aPartNumber = new System.Windows.Forms.TextBox();
			this.aSensorType = new System.Windows.Forms.TextBox();
			this.Label84 = new System.Windows.Forms.Label();
			this.Label83 = new System.Windows.Forms.Label();
			this.Label90 = new System.Windows.Forms.Label();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.ma4current = new System.Windows.Forms.Label();
			this.ma3current = new System.Windows.Forms.Label();
			this.ma3sig = new System.Windows.Forms.Label();
			this.ma4sig = new System.Windows.Forms.Label();
			this.Label75 = new System.Windows.Forms.Label();
			this.Label76 = new System.Windows.Forms.Label();
			this.Label78 = new System.Windows.Forms.Label();
			this.ma2current = new System.Windows.Forms.Label();
			this.ma1current = new System.Windows.Forms.Label();
			this.Label81 = new System.Windows.Forms.Label();
			this.Label82 = new System.Windows.Forms.Label();
			this.Label85 = new System.Windows.Forms.Label();
			this.ma1sig = new System.Windows.Forms.Label();
			this.ma2sig = new System.Windows.Forms.Label();
			this.holdgroup = new System.Windows.Forms.GroupBox();
			this.systemgroup = new System.Windows.Forms.GroupBox();
			this.configoperator = new System.Windows.Forms.GroupBox();
			this.caloffon = new System.Windows.Forms.ComboBox();
			this.Label125 = new System.Windows.Forms.Label();
			this.sysget = new System.Windows.Forms.Button();
			this.syssend = new System.Windows.Forms.Button();
			this.lockout = new System.Windows.Forms.ComboBox();
			this.Label104 = new System.Windows.Forms.Label();
			this.userpass = new System.Windows.Forms.TextBox();
			this.Label102 = new System.Windows.Forms.Label();
			this.masterpass = new System.Windows.Forms.TextBox();
			this.Label101 = new System.Windows.Forms.Label();
			this.language = new System.Windows.Forms.ComboBox();
			this.Label100 = new System.Windows.Forms.Label();
			this.aoutgroup = new System.Windows.Forms.GroupBox();
			this.setpointgroup = new System.Windows.Forms.GroupBox();
			this.sp8v2 = new System.Windows.Forms.TextBox();
			this.sp7v2 = new System.Windows.Forms.TextBox();
			this.sp6v2 = new System.Windows.Forms.TextBox();
			this.sp5v2 = new System.Windows.Forms.TextBox();
			this.sp5_unit = new System.Windows.Forms.ComboBox();
			this.sp8_unit = new System.Windows.Forms.ComboBox();
			this.sp7_unit = new System.Windows.Forms.ComboBox();
			this.sp6_unit = new System.Windows.Forms.ComboBox();
			this.sp8error = new System.Windows.Forms.ComboBox();
			this.sp7error = new System.Windows.Forms.ComboBox();
			this.sp6error = new System.Windows.Forms.ComboBox();
			this.sp5error = new System.Windows.Forms.ComboBox();
			this.sp8r = new System.Windows.Forms.ComboBox();
			this.sp7r = new System.Windows.Forms.ComboBox();
			this.sp6r = new System.Windows.Forms.ComboBox();
			this.sp5r = new System.Windows.Forms.ComboBox();
			this.sp8v = new System.Windows.Forms.TextBox();
			this.sp7v = new System.Windows.Forms.TextBox();
			this.sp6v = new System.Windows.Forms.TextBox();
			this.sp5v = new System.Windows.Forms.TextBox();
			this.sp8tp = new System.Windows.Forms.ComboBox();
			this.sp7tp = new System.Windows.Forms.ComboBox();
			this.sp6tp = new System.Windows.Forms.ComboBox();
			this.sp5tp = new System.Windows.Forms.ComboBox();
			this.sp8sig = new System.Windows.Forms.ComboBox();
			this.sp7sig = new System.Windows.Forms.ComboBox();
			this.sp6sig = new System.Windows.Forms.ComboBox();
			this.sp5sig = new System.Windows.Forms.ComboBox();
			this.Label266 = new System.Windows.Forms.Label();
			this.Label267 = new System.Windows.Forms.Label();
			this.Label268 = new System.Windows.Forms.Label();
			this.Label269 = new System.Windows.Forms.Label();
			this.SPGet = new System.Windows.Forms.Button();
			this.SPSend = new System.Windows.Forms.Button();
			this.sp4v2 = new System.Windows.Forms.TextBox();
			this.sp3v2 = new System.Windows.Forms.TextBox();
			this.sp2v2 = new System.Windows.Forms.TextBox();
			this.sp1v2 = new System.Windows.Forms.TextBox();
			this.Label23 = new System.Windows.Forms.Label();
			this.sp1_unit = new System.Windows.Forms.ComboBox();
			this.sp4_unit = new System.Windows.Forms.ComboBox();
			this.sp3_unit = new System.Windows.Forms.ComboBox();
			this.sp2_unit = new System.Windows.Forms.ComboBox();
			this.Label62 = new System.Windows.Forms.Label();
			this.sp4error = new System.Windows.Forms.ComboBox();
			this.sp3error = new System.Windows.Forms.ComboBox();
			this.sp2error = new System.Windows.Forms.ComboBox();
			this.sp1error = new System.Windows.Forms.ComboBox();
			this.sp4r = new System.Windows.Forms.ComboBox();
			this.sp3r = new System.Windows.Forms.ComboBox();
			this.sp2r = new System.Windows.Forms.ComboBox();
			this.sp1r = new System.Windows.Forms.ComboBox();
			this.sp4v = new System.Windows.Forms.TextBox();
			this.sp3v = new System.Windows.Forms.TextBox();
			this.sp2v = new System.Windows.Forms.TextBox();
			this.sp1v = new System.Windows.Forms.TextBox();
			this.sp4tp = new System.Windows.Forms.ComboBox();
			this.sp3tp = new System.Windows.Forms.ComboBox();
			this.sp2tp = new System.Windows.Forms.ComboBox();
			this.sp1tp = new System.Windows.Forms.ComboBox();
			this.sp4sig = new System.Windows.Forms.ComboBox();
			this.sp3sig = new System.Windows.Forms.ComboBox();
			this.sp2sig = new System.Windows.Forms.ComboBox();
			this.sp1sig = new System.Windows.Forms.ComboBox();
			this.OV = new System.Windows.Forms.Label();
			this.relay = new System.Windows.Forms.Label();
			this.value = new System.Windows.Forms.Label();
			this.type = new System.Windows.Forms.Label();
			this.signal = new System.Windows.Forms.Label();
			this.r4 = new System.Windows.Forms.Label();
			this.r3 = new System.Windows.Forms.Label();
			this.r2 = new System.Windows.Forms.Label();
			this.r1 = new System.Windows.Forms.Label();
			this.relaygroup = new System.Windows.Forms.GroupBox();
			this.GroupBox27 = new System.Windows.Forms.GroupBox();
			this.Label160 = new System.Windows.Forms.Label();
			this.Label161 = new System.Windows.Forms.Label();
			this.chbrrca = new System.Windows.Forms.TextBox();
			this.charrca = new System.Windows.Forms.TextBox();
			this.chbrrcs = new System.Windows.Forms.TextBox();
			this.charrcs = new System.Windows.Forms.TextBox();
			this.Label162 = new System.Windows.Forms.Label();
			this.Label163 = new System.Windows.Forms.Label();
			this.GroupBox21 = new System.Windows.Forms.GroupBox();
			this.aout4o = new System.Windows.Forms.TextBox();
			this.Label209 = new System.Windows.Forms.Label();
			this.Label210 = new System.Windows.Forms.Label();
			this.aout4s = new System.Windows.Forms.TextBox();
			this.aout3o = new System.Windows.Forms.TextBox();
			this.aout3s = new System.Windows.Forms.TextBox();
			this.aout2o = new System.Windows.Forms.TextBox();
			this.Label56 = new System.Windows.Forms.Label();
			this.Label57 = new System.Windows.Forms.Label();
			this.Label58 = new System.Windows.Forms.Label();
			this.aout2s = new System.Windows.Forms.TextBox();
			this.aout1o = new System.Windows.Forms.TextBox();
			this.aout1s = new System.Windows.Forms.TextBox();
			this.Label59 = new System.Windows.Forms.Label();
			this.GroupBox28 = new System.Windows.Forms.GroupBox();
			this.Label164 = new System.Windows.Forms.Label();
			this.Label165 = new System.Windows.Forms.Label();
			this.chbrga = new System.Windows.Forms.TextBox();
			this.charga = new System.Windows.Forms.TextBox();
			this.chbrgs = new System.Windows.Forms.TextBox();
			this.chargs = new System.Windows.Forms.TextBox();
			this.Label166 = new System.Windows.Forms.Label();
			this.Label167 = new System.Windows.Forms.Label();
			this.GroupBox22 = new System.Windows.Forms.GroupBox();
			this.Label149 = new System.Windows.Forms.Label();
			this.Label150 = new System.Windows.Forms.Label();
			this.chbio = new System.Windows.Forms.TextBox();
			this.chaio = new System.Windows.Forms.TextBox();
			this.chbis = new System.Windows.Forms.TextBox();
			this.chais = new System.Windows.Forms.TextBox();
			this.Label151 = new System.Windows.Forms.Label();
			this.Label152 = new System.Windows.Forms.Label();
			this.GroupBox18 = new System.Windows.Forms.GroupBox();
			this.Label148 = new System.Windows.Forms.Label();
			this.Label64 = new System.Windows.Forms.Label();
			this.chbvo = new System.Windows.Forms.TextBox();
			this.chavo = new System.Windows.Forms.TextBox();
			this.chbvs = new System.Windows.Forms.TextBox();
			this.chavs = new System.Windows.Forms.TextBox();
			this.Label55 = new System.Windows.Forms.Label();
			this.Label45 = new System.Windows.Forms.Label();
			this.groupBoxFlowCalibration = new System.Windows.Forms.GroupBox();
			this.flowchda = new System.Windows.Forms.TextBox();
			this.flowchca = new System.Windows.Forms.TextBox();
			this.flowchds = new System.Windows.Forms.TextBox();
			this.flowchcs = new System.Windows.Forms.TextBox();
			this.Label170 = new System.Windows.Forms.Label();
			this.Label171 = new System.Windows.Forms.Label();
			this.Label156 = new System.Windows.Forms.Label();
			this.Label157 = new System.Windows.Forms.Label();
			this.flowchba = new System.Windows.Forms.TextBox();
			this.flowchaa = new System.Windows.Forms.TextBox();
			this.flowchbs = new System.Windows.Forms.TextBox();
			this.flowchas = new System.Windows.Forms.TextBox();
			this.Label158 = new System.Windows.Forms.Label();
			this.Label159 = new System.Windows.Forms.Label();
			this.GroupBox20 = new System.Windows.Forms.GroupBox();
			this.chbtc = new System.Windows.Forms.TextBox();
			this.chatc = new System.Windows.Forms.TextBox();
			this.chbtb = new System.Windows.Forms.TextBox();
			this.chatb = new System.Windows.Forms.TextBox();
			this.chbta = new System.Windows.Forms.TextBox();
			this.chata = new System.Windows.Forms.TextBox();
			this.Label68 = new System.Windows.Forms.Label();
			this.Label69 = new System.Windows.Forms.Label();
			this.Label70 = new System.Windows.Forms.Label();
			this.Label71 = new System.Windows.Forms.Label();
			this.Label72 = new System.Windows.Forms.Label();
			this.GroupBox19 = new System.Windows.Forms.GroupBox();
			this.char3a = new System.Windows.Forms.TextBox();
			this.char4a = new System.Windows.Forms.TextBox();
			this.chbr1m = new System.Windows.Forms.TextBox();
			this.char1m = new System.Windows.Forms.TextBox();
			this.Label49 = new System.Windows.Forms.Label();
			this.Label50 = new System.Windows.Forms.Label();
			this.Label51 = new System.Windows.Forms.Label();
			this.chbr5a = new System.Windows.Forms.TextBox();
			this.Label53 = new System.Windows.Forms.Label();
			this.Label54 = new System.Windows.Forms.Label();
			this.chbr5m = new System.Windows.Forms.TextBox();
			this.char5a = new System.Windows.Forms.TextBox();
			this.Label52 = new System.Windows.Forms.Label();
			this.char5m = new System.Windows.Forms.TextBox();
			this.Label39 = new System.Windows.Forms.Label();
			this.Label40 = new System.Windows.Forms.Label();
			this.chbr4a = new System.Windows.Forms.TextBox();
			this.chbr4m = new System.Windows.Forms.TextBox();
			this.chbr1a = new System.Windows.Forms.TextBox();
			this.char4m = new System.Windows.Forms.TextBox();
			this.char1a = new System.Windows.Forms.TextBox();
			this.Label41 = new System.Windows.Forms.Label();
			this.chbr3a = new System.Windows.Forms.TextBox();
			this.char3m = new System.Windows.Forms.TextBox();
			this.chbr2a = new System.Windows.Forms.TextBox();
			this.chbr2m = new System.Windows.Forms.TextBox();
			this.char2a = new System.Windows.Forms.TextBox();
			this.char2m = new System.Windows.Forms.TextBox();
			this.chbr3m = new System.Windows.Forms.TextBox();
			this.flowmeasurements = new System.Windows.Forms.GroupBox();
			this.dsmeasurement = new System.Windows.Forms.Label();
			this.csmeasurement = new System.Windows.Forms.Label();
			this.bsmeasurement = new System.Windows.Forms.Label();
			this.asmeasurement = new System.Windows.Forms.Label();
			this.Label284 = new System.Windows.Forms.Label();
			this.Label285 = new System.Windows.Forms.Label();
			this.Label286 = new System.Windows.Forms.Label();
			this.Label287 = new System.Windows.Forms.Label();
			this.dpmeasurement = new System.Windows.Forms.Label();
			this.cpmeasurement = new System.Windows.Forms.Label();
			this.bpmeasurement = new System.Windows.Forms.Label();
			this.apmeasurement = new System.Windows.Forms.Label();
			this.Label288 = new System.Windows.Forms.Label();
			this.Label289 = new System.Windows.Forms.Label();
			this.Label290 = new System.Windows.Forms.Label();
			this.Label291 = new System.Windows.Forms.Label();
			this.totalflow = new System.Windows.Forms.GroupBox();
			this.chdtotal = new System.Windows.Forms.Label();
			this.chctotal = new System.Windows.Forms.Label();
			this.chbtotal = new System.Windows.Forms.Label();
			this.chatotal = new System.Windows.Forms.Label();
			this.Label292 = new System.Windows.Forms.Label();
			this.Label293 = new System.Windows.Forms.Label();
			this.Label294 = new System.Windows.Forms.Label();
			this.Label295 = new System.Windows.Forms.Label();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.fa4current = new System.Windows.Forms.Label();
			this.fa3current = new System.Windows.Forms.Label();
			this.fa3sig = new System.Windows.Forms.Label();
			this.fa4sig = new System.Windows.Forms.Label();
			this.Label360 = new System.Windows.Forms.Label();
			this.Label361 = new System.Windows.Forms.Label();
			this.Label362 = new System.Windows.Forms.Label();
			this.fa2current = new System.Windows.Forms.Label();
			this.fa1current = new System.Windows.Forms.Label();
			this.Label365 = new System.Windows.Forms.Label();
			this.Label366 = new System.Windows.Forms.Label();
			this.Label369 = new System.Windows.Forms.Label();
			this.fa1sig = new System.Windows.Forms.Label();
			this.fa2sig = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.Label410 = new System.Windows.Forms.Label();
			this.Label411 = new System.Windows.Forms.Label();
			this.Label412 = new System.Windows.Forms.Label();
			this.Label413 = new System.Windows.Forms.Label();
			this.Label405 = new System.Windows.Forms.Label();
			this.Label406 = new System.Windows.Forms.Label();
			this.Label407 = new System.Windows.Forms.Label();
			this.Label408 = new System.Windows.Forms.Label();
			this.Label409 = new System.Windows.Forms.Label();
			this.fsp8rs = new System.Windows.Forms.Label();
			this.fsp7rs = new System.Windows.Forms.Label();
			this.fsp6rs = new System.Windows.Forms.Label();
			this.fsp5rs = new System.Windows.Forms.Label();
			this.fsp5sig = new System.Windows.Forms.Label();
			this.fsp8sig = new System.Windows.Forms.Label();
			this.fsp6sig = new System.Windows.Forms.Label();
			this.fsp7sig = new System.Windows.Forms.Label();
			this.fsp5type = new System.Windows.Forms.Label();
			this.fsp6type = new System.Windows.Forms.Label();
			this.fsp7type = new System.Windows.Forms.Label();
			this.fsp8type = new System.Windows.Forms.Label();
			this.fsp5status = new System.Windows.Forms.Label();
			this.fsp6status = new System.Windows.Forms.Label();
			this.fsp7status = new System.Windows.Forms.Label();
			this.fsp8status = new System.Windows.Forms.Label();
			this.fsp5relay = new System.Windows.Forms.Label();
			this.fsp6relay = new System.Windows.Forms.Label();
			this.fsp7relay = new System.Windows.Forms.Label();
			this.fsp8relay = new System.Windows.Forms.Label();
			this.Label252 = new System.Windows.Forms.Label();
			this.Label253 = new System.Windows.Forms.Label();
			this.fsp4rs = new System.Windows.Forms.Label();
			this.fsp3rs = new System.Windows.Forms.Label();
			this.fsp2rs = new System.Windows.Forms.Label();
			this.fsp1rs = new System.Windows.Forms.Label();
			this.Label277 = new System.Windows.Forms.Label();
			this.Label305 = new System.Windows.Forms.Label();
			this.fsp1sig = new System.Windows.Forms.Label();
			this.fsp4sig = new System.Windows.Forms.Label();
			this.fsp2sig = new System.Windows.Forms.Label();
			this.fsp3sig = new System.Windows.Forms.Label();
			this.fsp1type = new System.Windows.Forms.Label();
			this.fsp2type = new System.Windows.Forms.Label();
			this.fsp3type = new System.Windows.Forms.Label();
			this.fsp4type = new System.Windows.Forms.Label();
			this.fsp1status = new System.Windows.Forms.Label();
			this.fsp2status = new System.Windows.Forms.Label();
			this.fsp3status = new System.Windows.Forms.Label();
			this.fsp4status = new System.Windows.Forms.Label();
			this.fsp1relay = new System.Windows.Forms.Label();
			this.fsp2relay = new System.Windows.Forms.Label();
			this.fsp3relay = new System.Windows.Forms.Label();
			this.fsp4relay = new System.Windows.Forms.Label();
			this.flowchannelgroup = new System.Windows.Forms.GroupBox();
			this.fdreset = new System.Windows.Forms.ComboBox();
			this.fcreset = new System.Windows.Forms.ComboBox();
			this.fbreset = new System.Windows.Forms.ComboBox();
			this.fareset = new System.Windows.Forms.ComboBox();
			this.dpipeunit = new System.Windows.Forms.ComboBox();
			this.cpipeunit = new System.Windows.Forms.ComboBox();
			this.bpipeunit = new System.Windows.Forms.ComboBox();
			this.apipeunit = new System.Windows.Forms.ComboBox();
			this.fchdtype = new System.Windows.Forms.ComboBox();
			this.fchctype = new System.Windows.Forms.ComboBox();
			this.fchbtype = new System.Windows.Forms.ComboBox();
			this.fchatype = new System.Windows.Forms.ComboBox();
			this.fdexreset = new System.Windows.Forms.ComboBox();
			this.fdpipe = new System.Windows.Forms.TextBox();
			this.fda = new System.Windows.Forms.TextBox();
			this.fdm = new System.Windows.Forms.TextBox();
			this.Label201 = new System.Windows.Forms.Label();
			this.fcexreset = new System.Windows.Forms.ComboBox();
			this.fcpipe = new System.Windows.Forms.TextBox();
			this.fca = new System.Windows.Forms.TextBox();
			this.fcm = new System.Windows.Forms.TextBox();
			this.Label202 = new System.Windows.Forms.Label();
			this.Label190 = new System.Windows.Forms.Label();
			this.fbexreset = new System.Windows.Forms.ComboBox();
			this.fbpipe = new System.Windows.Forms.TextBox();
			this.fba = new System.Windows.Forms.TextBox();
			this.fbm = new System.Windows.Forms.TextBox();
			this.Label191 = new System.Windows.Forms.Label();
			this.faexreset = new System.Windows.Forms.ComboBox();
			this.fapipe = new System.Windows.Forms.TextBox();
			this.faa = new System.Windows.Forms.TextBox();
			this.fam = new System.Windows.Forms.TextBox();
			this.fchannelget = new System.Windows.Forms.Button();
			this.fchannelsend = new System.Windows.Forms.Button();
			this.Label196 = new System.Windows.Forms.Label();
			this.Label197 = new System.Windows.Forms.Label();
			this.Label198 = new System.Windows.Forms.Label();
			this.Label175 = new System.Windows.Forms.Label();
			this.Label176 = new System.Windows.Forms.Label();
			this.flowdisplaygroup = new System.Windows.Forms.GroupBox();
			this.fname4 = new System.Windows.Forms.TextBox();
			this.fname3 = new System.Windows.Forms.TextBox();
			this.Label140 = new System.Windows.Forms.Label();
			this.Label142 = new System.Windows.Forms.Label();
			this.ferrordisplay = new System.Windows.Forms.ComboBox();
			this.Label174 = new System.Windows.Forms.Label();
			this.fline4s = new System.Windows.Forms.ComboBox();
			this.fline3s = new System.Windows.Forms.ComboBox();
			this.fline2s = new System.Windows.Forms.ComboBox();
			this.fline1s = new System.Windows.Forms.ComboBox();
			this.Label168 = new System.Windows.Forms.Label();
			this.Label169 = new System.Windows.Forms.Label();
			this.Label211 = new System.Windows.Forms.Label();
			this.Label212 = new System.Windows.Forms.Label();
			this.fdisplayget = new System.Windows.Forms.Button();
			this.fdisplaysend = new System.Windows.Forms.Button();
			this.fbacklight = new System.Windows.Forms.ComboBox();
			this.fname2 = new System.Windows.Forms.TextBox();
			this.fname1 = new System.Windows.Forms.TextBox();
			this.Label234 = new System.Windows.Forms.Label();
			this.Label235 = new System.Windows.Forms.Label();
			this.Label236 = new System.Windows.Forms.Label();
			this.fline4p = new System.Windows.Forms.ComboBox();
			this.fline3p = new System.Windows.Forms.ComboBox();
			this.fline2p = new System.Windows.Forms.ComboBox();
			this.fline1p = new System.Windows.Forms.ComboBox();
			this.Label238 = new System.Windows.Forms.Label();
			this.Label239 = new System.Windows.Forms.Label();
			this.Label240 = new System.Windows.Forms.Label();
			this.Label241 = new System.Windows.Forms.Label();
			this.Label242 = new System.Windows.Forms.Label();
			this.flowmeasuregroup = new System.Windows.Forms.GroupBox();
			this.fapmode = new System.Windows.Forms.ComboBox();
			this.fasmode = new System.Windows.Forms.ComboBox();
			this.fdsaverage = new System.Windows.Forms.ComboBox();
			this.fdsrange = new System.Windows.Forms.ComboBox();
			this.fdsmode = new System.Windows.Forms.ComboBox();
			this.fcsaverage = new System.Windows.Forms.ComboBox();
			this.fcsrange = new System.Windows.Forms.ComboBox();
			this.fcsmode = new System.Windows.Forms.ComboBox();
			this.fbsaverage = new System.Windows.Forms.ComboBox();
			this.fbsrange = new System.Windows.Forms.ComboBox();
			this.fbsmode = new System.Windows.Forms.ComboBox();
			this.fasaverage = new System.Windows.Forms.ComboBox();
			this.fasrange = new System.Windows.Forms.ComboBox();
			this.Label187 = new System.Windows.Forms.Label();
			this.Label188 = new System.Windows.Forms.Label();
			this.Label200 = new System.Windows.Forms.Label();
			this.Label203 = new System.Windows.Forms.Label();
			this.fdpaverage = new System.Windows.Forms.ComboBox();
			this.fdprange = new System.Windows.Forms.ComboBox();
			this.fdpmode = new System.Windows.Forms.ComboBox();
			this.fcpaverage = new System.Windows.Forms.ComboBox();
			this.fcprange = new System.Windows.Forms.ComboBox();
			this.fcpmode = new System.Windows.Forms.ComboBox();
			this.fbpaverage = new System.Windows.Forms.ComboBox();
			this.fbprange = new System.Windows.Forms.ComboBox();
			this.fbpmode = new System.Windows.Forms.ComboBox();
			this.fmoderangeget = new System.Windows.Forms.Button();
			this.fmoderangesend = new System.Windows.Forms.Button();
			this.fapaverage = new System.Windows.Forms.ComboBox();
			this.faprange = new System.Windows.Forms.ComboBox();
			this.Label186 = new System.Windows.Forms.Label();
			this.Label189 = new System.Windows.Forms.Label();
			this.Label192 = new System.Windows.Forms.Label();
			this.Label193 = new System.Windows.Forms.Label();
			this.Label194 = new System.Windows.Forms.Label();
			this.Label195 = new System.Windows.Forms.Label();
			this.Label199 = new System.Windows.Forms.Label();
			this.fdsresolution = new System.Windows.Forms.ComboBox();
			this.fcsresolution = new System.Windows.Forms.ComboBox();
			this.fbsresolution = new System.Windows.Forms.ComboBox();
			this.fasresolution = new System.Windows.Forms.ComboBox();
			this.fdpresolution = new System.Windows.Forms.ComboBox();
			this.fcpresolution = new System.Windows.Forms.ComboBox();
			this.fbpresolution = new System.Windows.Forms.ComboBox();
			this.fapresolution = new System.Windows.Forms.ComboBox();
			this.Label237 = new System.Windows.Forms.Label();
			this.kfgroup = new System.Windows.Forms.GroupBox();
			this.t2dm = new System.Windows.Forms.TextBox();
			this.t2cm = new System.Windows.Forms.TextBox();
			this.t2bm = new System.Windows.Forms.TextBox();
			this.t2am = new System.Windows.Forms.TextBox();
			this.Label416 = new System.Windows.Forms.Label();
			this.kfget = new System.Windows.Forms.Button();
			this.kfsend = new System.Windows.Forms.Button();
			this.df6 = new System.Windows.Forms.TextBox();
			this.dk6 = new System.Windows.Forms.TextBox();
			this.cf6 = new System.Windows.Forms.TextBox();
			this.ck6 = new System.Windows.Forms.TextBox();
			this.bf6 = new System.Windows.Forms.TextBox();
			this.bk6 = new System.Windows.Forms.TextBox();
			this.af6 = new System.Windows.Forms.TextBox();
			this.ak6 = new System.Windows.Forms.TextBox();
			this.Label227 = new System.Windows.Forms.Label();
			this.Label229 = new System.Windows.Forms.Label();
			this.df5 = new System.Windows.Forms.TextBox();
			this.dk5 = new System.Windows.Forms.TextBox();
			this.cf5 = new System.Windows.Forms.TextBox();
			this.ck5 = new System.Windows.Forms.TextBox();
			this.bf5 = new System.Windows.Forms.TextBox();
			this.bk5 = new System.Windows.Forms.TextBox();
			this.af5 = new System.Windows.Forms.TextBox();
			this.ak5 = new System.Windows.Forms.TextBox();
			this.Label225 = new System.Windows.Forms.Label();
			this.Label226 = new System.Windows.Forms.Label();
			this.df4 = new System.Windows.Forms.TextBox();
			this.dk4 = new System.Windows.Forms.TextBox();
			this.cf4 = new System.Windows.Forms.TextBox();
			this.ck4 = new System.Windows.Forms.TextBox();
			this.bf4 = new System.Windows.Forms.TextBox();
			this.bk4 = new System.Windows.Forms.TextBox();
			this.af4 = new System.Windows.Forms.TextBox();
			this.ak4 = new System.Windows.Forms.TextBox();
			this.Label223 = new System.Windows.Forms.Label();
			this.Label224 = new System.Windows.Forms.Label();
			this.df3 = new System.Windows.Forms.TextBox();
			this.dk3 = new System.Windows.Forms.TextBox();
			this.cf3 = new System.Windows.Forms.TextBox();
			this.ck3 = new System.Windows.Forms.TextBox();
			this.bf3 = new System.Windows.Forms.TextBox();
			this.bk3 = new System.Windows.Forms.TextBox();
			this.af3 = new System.Windows.Forms.TextBox();
			this.ak3 = new System.Windows.Forms.TextBox();
			this.Label221 = new System.Windows.Forms.Label();
			this.Label222 = new System.Windows.Forms.Label();
			this.df2 = new System.Windows.Forms.TextBox();
			this.dk2 = new System.Windows.Forms.TextBox();
			this.cf2 = new System.Windows.Forms.TextBox();
			this.ck2 = new System.Windows.Forms.TextBox();
			this.bf2 = new System.Windows.Forms.TextBox();
			this.bk2 = new System.Windows.Forms.TextBox();
			this.af2 = new System.Windows.Forms.TextBox();
			this.ak2 = new System.Windows.Forms.TextBox();
			this.Label215 = new System.Windows.Forms.Label();
			this.Label220 = new System.Windows.Forms.Label();
			this.df1 = new System.Windows.Forms.TextBox();
			this.dk1 = new System.Windows.Forms.TextBox();
			this.Label213 = new System.Windows.Forms.Label();
			this.cf1 = new System.Windows.Forms.TextBox();
			this.ck1 = new System.Windows.Forms.TextBox();
			this.Label214 = new System.Windows.Forms.Label();
			this.bf1 = new System.Windows.Forms.TextBox();
			this.bk1 = new System.Windows.Forms.TextBox();
			this.Label216 = new System.Windows.Forms.Label();
			this.af1 = new System.Windows.Forms.TextBox();
			this.ak1 = new System.Windows.Forms.TextBox();
			this.Label217 = new System.Windows.Forms.Label();
			this.Label218 = new System.Windows.Forms.Label();
			this.Label219 = new System.Windows.Forms.Label();
			this.GroupBox12 = new System.Windows.Forms.GroupBox();
			this.flowFNLabel = new System.Windows.Forms.Label();
			this.flowFileNameLabel = new System.Windows.Forms.Label();
			this.flowVersion = new System.Windows.Forms.Label();
			this.Label87 = new System.Windows.Forms.Label();
			this.flowSerialNumber = new System.Windows.Forms.TextBox();
			this.Label88 = new System.Windows.Forms.Label();
			this.flowPartNumber = new System.Windows.Forms.TextBox();
			this.Label89 = new System.Windows.Forms.Label();
			this.totalflowgroup = new System.Windows.Forms.GroupBox();
			this.ButCh4FlowReset = new System.Windows.Forms.Button();
			this.ButCh3FlowReset = new System.Windows.Forms.Button();
			this.ButCh2FlowReset = new System.Windows.Forms.Button();
			this.ButCh1FlowReset = new System.Windows.Forms.Button();
			this.falarmgroup = new System.Windows.Forms.GroupBox();
			this.falarmget = new System.Windows.Forms.Button();
			this.falarmsend = new System.Windows.Forms.Button();
			this.fsoftwaref = new System.Windows.Forms.ComboBox();
			this.fpowerf = new System.Windows.Forms.ComboBox();
			this.falarmrelay = new System.Windows.Forms.ComboBox();
			this.Label261 = new System.Windows.Forms.Label();
			this.Label262 = new System.Windows.Forms.Label();
			this.Label263 = new System.Windows.Forms.Label();
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.StatusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.NewProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.StatusBarPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tabPID = new System.Windows.Forms.TabPage();
			this.pidgroup = new System.Windows.Forms.GroupBox();
			this.pidget = new System.Windows.Forms.Button();
			this.pidsend = new System.Windows.Forms.Button();
			this.pidmodegroup = new System.Windows.Forms.GroupBox();
			this.pidmoderelay = new System.Windows.Forms.GroupBox();
			this.pidrelayHold = new System.Windows.Forms.ComboBox();
			this.Label74 = new System.Windows.Forms.Label();
			this.relaymode = new System.Windows.Forms.ComboBox();
			this.Label154 = new System.Windows.Forms.Label();
			this.pulsefrequency = new System.Windows.Forms.TextBox();
			this.Label153 = new System.Windows.Forms.Label();
			this.pulselength = new System.Windows.Forms.TextBox();
			this.Label145 = new System.Windows.Forms.Label();
			this.secondrelay = new System.Windows.Forms.ComboBox();
			this.Label144 = new System.Windows.Forms.Label();
			this.firstrelay = new System.Windows.Forms.ComboBox();
			this.Label143 = new System.Windows.Forms.Label();
			this.pidmodeanalog = new System.Windows.Forms.GroupBox();
			this.pidaHold = new System.Windows.Forms.ComboBox();
			this.Label79 = new System.Windows.Forms.Label();
			this.secondaout = new System.Windows.Forms.ComboBox();
			this.Label141 = new System.Windows.Forms.Label();
			this.firstaout = new System.Windows.Forms.ComboBox();
			this.Label139 = new System.Windows.Forms.Label();
			this.pidmode = new System.Windows.Forms.ComboBox();
			this.Label138 = new System.Windows.Forms.Label();
			this.pidturngroup = new System.Windows.Forms.GroupBox();
			this.pidspunit = new System.Windows.Forms.ComboBox();
			this.Label133 = new System.Windows.Forms.Label();
			this.pidsig = new System.Windows.Forms.ComboBox();
			this.Label132 = new System.Windows.Forms.Label();
			this.pidgain = new System.Windows.Forms.TextBox();
			this.Label131 = new System.Windows.Forms.Label();
			this.pidtr = new System.Windows.Forms.TextBox();
			this.pidtd = new System.Windows.Forms.TextBox();
			this.pidspvalue = new System.Windows.Forms.TextBox();
			this.piddeadband = new System.Windows.Forms.TextBox();
			this.pidproplow = new System.Windows.Forms.TextBox();
			this.pidprophigh = new System.Windows.Forms.TextBox();
			this.pidconerlowy = new System.Windows.Forms.TextBox();
			this.pidconerlowx = new System.Windows.Forms.TextBox();
			this.pidconerhighy = new System.Windows.Forms.TextBox();
			this.pidconerhighx = new System.Windows.Forms.TextBox();
			this.Label130 = new System.Windows.Forms.Label();
			this.Label129 = new System.Windows.Forms.Label();
			this.Label128 = new System.Windows.Forms.Label();
			this.Label127 = new System.Windows.Forms.Label();
			this.Label134 = new System.Windows.Forms.Label();
			this.Label135 = new System.Windows.Forms.Label();
			this.Label136 = new System.Windows.Forms.Label();
			this.Label137 = new System.Windows.Forms.Label();
			this.piddisplaygroup = new System.Windows.Forms.GroupBox();
			this.piddisplay = new System.Windows.Forms.ComboBox();
			this.Label300 = new System.Windows.Forms.Label();
			this.Label301 = new System.Windows.Forms.Label();
			this.autoormanual = new System.Windows.Forms.ComboBox();
			this.alarmgroup = new System.Windows.Forms.GroupBox();
			this.chbDiscon = new System.Windows.Forms.ComboBox();
			this.chaDiscon = new System.Windows.Forms.ComboBox();
			this.alarmCell2 = new System.Windows.Forms.Label();
			this.alarmCell1 = new System.Windows.Forms.Label();
			this.rralarmf = new System.Windows.Forms.ComboBox();
			this.Label107 = new System.Windows.Forms.Label();
			this.rgalarmf = new System.Windows.Forms.ComboBox();
			this.Softwaref = new System.Windows.Forms.ComboBox();
			this.Label105 = new System.Windows.Forms.Label();
			this.powerf = new System.Windows.Forms.ComboBox();
			this.alarmrelay = new System.Windows.Forms.ComboBox();
			this.button_AlarmGet = new System.Windows.Forms.Button();
			this.button_AlarmSend = new System.Windows.Forms.Button();
			this.Label106 = new System.Windows.Forms.Label();
			this.Label67 = new System.Windows.Forms.Label();
			this.Label44 = new System.Windows.Forms.Label();
			this.cleanrelay = new System.Windows.Forms.ComboBox();
			this.Label46 = new System.Windows.Forms.Label();
			this.cleaninterval = new System.Windows.Forms.Label();
			this.Label66 = new System.Windows.Forms.Label();
			this.cleanint = new System.Windows.Forms.TextBox();
			this.cleantime = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.cellDev = new System.Windows.Forms.ComboBox();
			this.condCellShort = new System.Windows.Forms.ComboBox();
			this.dryCondSensor = new System.Windows.Forms.ComboBox();
			this.label96 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.doDriftCHB = new System.Windows.Forms.ComboBox();
			this.doDriftCHA = new System.Windows.Forms.ComboBox();
			this.calSlope = new System.Windows.Forms.ComboBox();
			this.label109 = new System.Windows.Forms.Label();
			this.calOffset = new System.Windows.Forms.ComboBox();
			this.label108 = new System.Windows.Forms.Label();
			this.chBprocCalPres = new System.Windows.Forms.ComboBox();
			this.chAprocCalPres = new System.Windows.Forms.ComboBox();
			this.label110 = new System.Windows.Forms.Label();
			this.metercalreset = new System.Windows.Forms.Button();
			this.StatusBarPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.servicemenu = new System.Windows.Forms.CheckBox();
			this.calkey = new System.Windows.Forms.CheckBox();
			this.quicksetup = new System.Windows.Forms.CheckBox();
			this.configmenu = new System.Windows.Forms.CheckBox();
			this.systemmenu = new System.Windows.Forms.CheckBox();
			this.pidmenu = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.Label126 = new System.Windows.Forms.Label();
			this.digitline2 = new System.Windows.Forms.ComboBox();
			this.Label103 = new System.Windows.Forms.Label();
			this.holdsend = new System.Windows.Forms.Button();
			this.digitline1 = new System.Windows.Forms.ComboBox();
			this.Label205 = new System.Windows.Forms.Label();
			this.Label179 = new System.Windows.Forms.Label();
			this.calhold = new System.Windows.Forms.ComboBox();
			this.usb = new System.Windows.Forms.ComboBox();
			this.holdget = new System.Windows.Forms.Button();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Decade = new System.Windows.Forms.Label();
			this.Label123 = new System.Windows.Forms.Label();
			this.Label124 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label265 = new System.Windows.Forms.Label();
			this.Label264 = new System.Windows.Forms.Label();
			this.a1sig = new System.Windows.Forms.ComboBox();
			this.a1err = new System.Windows.Forms.ComboBox();
			this.a1type = new System.Windows.Forms.ComboBox();
			this.a1range = new System.Windows.Forms.ComboBox();
			this.a1min = new System.Windows.Forms.TextBox();
			this.a1mid = new System.Windows.Forms.TextBox();
			this.a1max = new System.Windows.Forms.TextBox();
			this.a1_unit = new System.Windows.Forms.ComboBox();
			this.a1decade = new System.Windows.Forms.ComboBox();
			this.a1hold = new System.Windows.Forms.ComboBox();
			this.a1fixedvalue = new System.Windows.Forms.TextBox();
			this.aoutsend = new System.Windows.Forms.Button();
			this.a2sig = new System.Windows.Forms.ComboBox();
			this.a2err = new System.Windows.Forms.ComboBox();
			this.a2type = new System.Windows.Forms.ComboBox();
			this.a2range = new System.Windows.Forms.ComboBox();
			this.a2min = new System.Windows.Forms.TextBox();
			this.a2mid = new System.Windows.Forms.TextBox();
			this.a2max = new System.Windows.Forms.TextBox();
			this.a2_unit = new System.Windows.Forms.ComboBox();
			this.a2decade = new System.Windows.Forms.ComboBox();
			this.a2hold = new System.Windows.Forms.ComboBox();
			this.a2fixedvalue = new System.Windows.Forms.TextBox();
			this.a3sig = new System.Windows.Forms.ComboBox();
			this.a3err = new System.Windows.Forms.ComboBox();
			this.a3type = new System.Windows.Forms.ComboBox();
			this.a3range = new System.Windows.Forms.ComboBox();
			this.a3min = new System.Windows.Forms.TextBox();
			this.a3mid = new System.Windows.Forms.TextBox();
			this.a3max = new System.Windows.Forms.TextBox();
			this.a3_unit = new System.Windows.Forms.ComboBox();
			this.a3decade = new System.Windows.Forms.ComboBox();
			this.a3hold = new System.Windows.Forms.ComboBox();
			this.a3fixedvalue = new System.Windows.Forms.TextBox();
			this.a4sig = new System.Windows.Forms.ComboBox();
			this.a4err = new System.Windows.Forms.ComboBox();
			this.a4type = new System.Windows.Forms.ComboBox();
			this.a4range = new System.Windows.Forms.ComboBox();
			this.a4min = new System.Windows.Forms.TextBox();
			this.a4mid = new System.Windows.Forms.TextBox();
			this.a4max = new System.Windows.Forms.TextBox();
			this.a4_unit = new System.Windows.Forms.ComboBox();
			this.a4decade = new System.Windows.Forms.ComboBox();
			this.a4hold = new System.Windows.Forms.ComboBox();
			this.a4fixedvalue = new System.Windows.Forms.TextBox();
			this.aoutget = new System.Windows.Forms.Button();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.Label178 = new System.Windows.Forms.Label();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label38 = new System.Windows.Forms.Label();
			this.Label37 = new System.Windows.Forms.Label();
			this.Label36 = new System.Windows.Forms.Label();
			this.Label35 = new System.Windows.Forms.Label();
			this.r1delay = new System.Windows.Forms.TextBox();
			this.r1h = new System.Windows.Forms.TextBox();
			this.r1hold = new System.Windows.Forms.ComboBox();
			this.r1state = new System.Windows.Forms.ComboBox();
			this.r2delay = new System.Windows.Forms.TextBox();
			this.r2h = new System.Windows.Forms.TextBox();
			this.r3delay = new System.Windows.Forms.TextBox();
			this.r3h = new System.Windows.Forms.TextBox();
			this.r4delay = new System.Windows.Forms.TextBox();
			this.r4h = new System.Windows.Forms.TextBox();
			this.r2hold = new System.Windows.Forms.ComboBox();
			this.r2state = new System.Windows.Forms.ComboBox();
			this.relaysend = new System.Windows.Forms.Button();
			this.r3hold = new System.Windows.Forms.ComboBox();
			this.r3state = new System.Windows.Forms.ComboBox();
			this.r4hold = new System.Windows.Forms.ComboBox();
			this.r4state = new System.Windows.Forms.ComboBox();
			this.relayget = new System.Windows.Forms.Button();
			this.label61 = new System.Windows.Forms.Label();
			this.fdsReject = new System.Windows.Forms.ComboBox();
			this.fbsReject = new System.Windows.Forms.ComboBox();
			this.fasReject = new System.Windows.Forms.ComboBox();
			this.fdpReject = new System.Windows.Forms.ComboBox();
			this.fcpReject = new System.Windows.Forms.ComboBox();
			this.fbpReject = new System.Windows.Forms.ComboBox();
			this.fapReject = new System.Windows.Forms.ComboBox();
			this.fcsReject = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLogTimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmrDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SystemTimer)).BeginInit();
			this.TableLayoutPanel1.SuspendLayout();
			this.M200_Tabs.SuspendLayout();
			this.Meter_Setup.SuspendLayout();
			this.transmitterModel.SuspendLayout();
			this.phGroup.SuspendLayout();
			this.dogroup.SuspendLayout();
			this.displaygroup.SuspendLayout();
			this.GroupBox13.SuspendLayout();
			this.GroupBox9.SuspendLayout();
			this.channelsGroup.SuspendLayout();
			this.measurementsGroup.SuspendLayout();
			this.Aout_Sp_Relay.SuspendLayout();
			this.tabSystem.SuspendLayout();
			this.Measurements.SuspendLayout();
			this.Datalog.SuspendLayout();
			this.GroupBox11.SuspendLayout();
			this.GroupBox10.SuspendLayout();
			this.Service.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.fraDeviceIdentifiers.SuspendLayout();
			this.Flow_Parameter.SuspendLayout();
			this.Flow_Measurements.SuspendLayout();
			this.GroupBox7.SuspendLayout();
			this.GroupBox8.SuspendLayout();
			this.ChBSensorGroup.SuspendLayout();
			this.ChASensorGroup.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.holdgroup.SuspendLayout();
			this.systemgroup.SuspendLayout();
			this.configoperator.SuspendLayout();
			this.aoutgroup.SuspendLayout();
			this.setpointgroup.SuspendLayout();
			this.relaygroup.SuspendLayout();
			this.GroupBox27.SuspendLayout();
			this.GroupBox21.SuspendLayout();
			this.GroupBox28.SuspendLayout();
			this.GroupBox22.SuspendLayout();
			this.GroupBox18.SuspendLayout();
			this.groupBoxFlowCalibration.SuspendLayout();
			this.GroupBox20.SuspendLayout();
			this.GroupBox19.SuspendLayout();
			this.flowmeasurements.SuspendLayout();
			this.totalflow.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.flowchannelgroup.SuspendLayout();
			this.flowdisplaygroup.SuspendLayout();
			this.flowmeasuregroup.SuspendLayout();
			this.kfgroup.SuspendLayout();
			this.GroupBox12.SuspendLayout();
			this.totalflowgroup.SuspendLayout();
			this.falarmgroup.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.tabPID.SuspendLayout();
			this.pidgroup.SuspendLayout();
			this.pidmodegroup.SuspendLayout();
			this.pidmoderelay.SuspendLayout();
			this.pidmodeanalog.SuspendLayout();
			this.pidturngroup.SuspendLayout();
			this.piddisplaygroup.SuspendLayout();
			this.alarmgroup.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolTip1
			// 
			// 
			// BWSendMode
			// 
			this.BWSendMode.WorkerReportsProgress = true;
			this.BWSendMode.WorkerSupportsCancellation = true;
			this.BWSendMode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWSendMode_DoWork);
			this.BWSendMode.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BWSendMode_ProgressChanged);
			this.BWSendMode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWSendMode_RunWorkerCompleted);
			// 
			// PrintDocument2
			// 
			this.PrintDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument2_PrintPage);
			// 
			// PrintDocument1
			// 
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.Controls.Add(this.PictureBox1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.readFileButton, 1, 0);
			this.TableLayoutPanel1.Controls.Add(this.saveFileButton, 2, 0);
			this.TableLayoutPanel1.Controls.Add(this.sendAllButton, 3, 0);
			this.TableLayoutPanel1.Controls.Add(this.getAllButton, 4, 0);
			this.TableLayoutPanel1.Controls.Add(this.printButton, 5, 0);
			this.TableLayoutPanel1.Controls.Add(this.aboutButton, 6, 0);
			this.TableLayoutPanel1.Controls.Add(this.exitButton, 7, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.Size = new System.Drawing.Size(1264, 62);
			this.TableLayoutPanel1.TabIndex = 0;
			this.TableLayoutPanel1.ColumnCount = 8;
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// PictureBox1
			// 
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(100, 54);
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			this.PictureBox1.Click += new System.EventHandler(this.PictureBox1_Click);
			// 
			// OpenFileDialog1
			// 
			// 
			// dataLogTimer
			// 
			this.dataLogTimer.Enabled = false;
			this.dataLogTimer.SynchronizingObject = this;
			this.dataLogTimer.Interval = 2000D;
			this.dataLogTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.dataLogTimer_Elapsed);
			// 
			// tmrDelay
			// 
			this.tmrDelay.Enabled = false;
			this.tmrDelay.SynchronizingObject = this;
			// 
			// SaveFileDialog1
			// 
			// 
			// SystemTimer
			// 
			this.SystemTimer.Enabled = false;
			this.SystemTimer.SynchronizingObject = this;
			this.SystemTimer.Interval = 2000D;
			this.SystemTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.SystemTimer_Elapsed);
			// 
			// FontDialog1
			// 
			// 
			// readFileButton
			// 
			this.readFileButton.Name = "readFileButton";
			this.readFileButton.Size = new System.Drawing.Size(94, 54);
			this.readFileButton.TabIndex = 1;
			this.readFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_OUT;
			this.readFileButton.Text = "Read file";
			this.readFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.readFileButton.Click += new System.EventHandler(this.readFileButton_Click);
			this.readFileButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.readFileButton_MouseDown);
			this.readFileButton.MouseEnter += new System.EventHandler(this.readFileButton_MouseEnter);
			this.readFileButton.MouseLeave += new System.EventHandler(this.readFileButton_MouseLeave);
			this.readFileButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.readFileButton_MouseUp);
			// 
			// saveFileButton
			// 
			this.saveFileButton.Name = "saveFileButton";
			this.saveFileButton.Size = new System.Drawing.Size(94, 54);
			this.saveFileButton.TabIndex = 2;
			this.saveFileButton.Image = global::M200_DRALAVO.Properties.Resources.File_IN;
			this.saveFileButton.Text = "Save file";
			this.saveFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.saveFileButton.Click += new System.EventHandler(this.saveFileButton_Click);
			this.saveFileButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.saveFileButton_MouseDown);
			this.saveFileButton.MouseEnter += new System.EventHandler(this.saveFileButton_MouseEnter);
			this.saveFileButton.MouseLeave += new System.EventHandler(this.saveFileButton_MouseLeave);
			this.saveFileButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.saveFileButton_MouseUp);
			// 
			// sendAllButton
			// 
			this.sendAllButton.Name = "sendAllButton";
			this.sendAllButton.Size = new System.Drawing.Size(94, 54);
			this.sendAllButton.TabIndex = 3;
			this.sendAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_IN;
			this.sendAllButton.Text = "Send all";
			this.sendAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.sendAllButton.Click += new System.EventHandler(this.sendAllButton_Click);
			this.sendAllButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sendAllButton_MouseDown);
			this.sendAllButton.MouseEnter += new System.EventHandler(this.sendAllButton_MouseEnter);
			this.sendAllButton.MouseLeave += new System.EventHandler(this.sendAllButton_MouseLeave);
			this.sendAllButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sendAllButton_MouseUp);
			// 
			// getAllButton
			// 
			this.getAllButton.Name = "getAllButton";
			this.getAllButton.Size = new System.Drawing.Size(94, 54);
			this.getAllButton.TabIndex = 4;
			this.getAllButton.Image = global::M200_DRALAVO.Properties.Resources.M300_OUT;
			this.getAllButton.Text = "Get all";
			this.getAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.getAllButton.Click += new System.EventHandler(this.getAllButton_Click);
			this.getAllButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.getAllButton_MouseDown);
			this.getAllButton.MouseEnter += new System.EventHandler(this.getAllButton_MouseEnter);
			this.getAllButton.MouseLeave += new System.EventHandler(this.getAllButton_MouseLeave);
			this.getAllButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.getAllButton_MouseUp);
			// 
			// printButton
			// 
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(94, 54);
			this.printButton.TabIndex = 5;
			this.printButton.Image = global::M200_DRALAVO.Properties.Resources.Printer;
			this.printButton.Text = "Print";
			this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			this.printButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.printButton_MouseDown);
			this.printButton.MouseEnter += new System.EventHandler(this.printButton_MouseEnter);
			this.printButton.MouseLeave += new System.EventHandler(this.printButton_MouseLeave);
			this.printButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.printButton_MouseUp);
			// 
			// aboutButton
			// 
			this.aboutButton.Name = "aboutButton";
			this.aboutButton.Size = new System.Drawing.Size(94, 54);
			this.aboutButton.TabIndex = 6;
			this.aboutButton.Image = global::M200_DRALAVO.Properties.Resources.INFO;
			this.aboutButton.Text = "About";
			this.aboutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
			this.aboutButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aboutButton_MouseDown);
			this.aboutButton.MouseEnter += new System.EventHandler(this.aboutButton_MouseEnter);
			this.aboutButton.MouseLeave += new System.EventHandler(this.aboutButton_MouseLeave);
			this.aboutButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.aboutButton_MouseUp);
			// 
			// exitButton
			// 
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(94, 54);
			this.exitButton.TabIndex = 7;
			this.exitButton.Image = global::M200_DRALAVO.Properties.Resources.Exit;
			this.exitButton.Text = "Exit";
			this.exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
			this.exitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.exitButton_MouseDown);
			this.exitButton.MouseEnter += new System.EventHandler(this.exitButton_MouseEnter);
			this.exitButton.MouseLeave += new System.EventHandler(this.exitButton_MouseLeave);
			this.exitButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.exitButton_MouseUp);
			// 
			// M200_Tabs
			// 
			this.M200_Tabs.Controls.Add(this.Meter_Setup);
			this.M200_Tabs.Controls.Add(this.Aout_Sp_Relay);
			this.M200_Tabs.Controls.Add(this.tabSystem);
			this.M200_Tabs.Controls.Add(this.Measurements);
			this.M200_Tabs.Controls.Add(this.Datalog);
			this.M200_Tabs.Controls.Add(this.Service);
			this.M200_Tabs.Controls.Add(this.Flow_Parameter);
			this.M200_Tabs.Controls.Add(this.Flow_Measurements);
			this.M200_Tabs.Controls.Add(this.tabPID);
			this.M200_Tabs.Name = "M200_Tabs";
			this.M200_Tabs.TabIndex = 1;
			this.M200_Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.M200_Tabs.SelectedIndexChanged += new System.EventHandler(this.M200_Tabs_SelectedIndexChanged);
			// 
			// Meter_Setup
			// 
			this.Meter_Setup.Controls.Add(this.transmitterModel);
			this.Meter_Setup.Controls.Add(this.phGroup);
			this.Meter_Setup.Controls.Add(this.dogroup);
			this.Meter_Setup.Controls.Add(this.displaygroup);
			this.Meter_Setup.Controls.Add(this.channelsGroup);
			this.Meter_Setup.Controls.Add(this.measurementsGroup);
			this.Meter_Setup.Name = "Meter_Setup";
			this.Meter_Setup.TabIndex = 0;
			this.Meter_Setup.AutoScroll = true;
			this.Meter_Setup.Text = "Meter setup";
			this.Meter_Setup.UseVisualStyleBackColor = true;
			// 
			// transmitterModel
			// 
			this.transmitterModel.Controls.Add(this.labelconfigfilename);
			this.transmitterModel.Controls.Add(this.txtfilename);
			this.transmitterModel.Controls.Add(this.labelfirmwareversion);
			this.transmitterModel.Controls.Add(this.txtversion);
			this.transmitterModel.Controls.Add(this.labelserialnumber);
			this.transmitterModel.Controls.Add(this.txtserialnumber);
			this.transmitterModel.Controls.Add(this.labelpartnumber);
			this.transmitterModel.Controls.Add(this.txtpartnumber);
			this.transmitterModel.Location = new System.Drawing.Point(6, 6);
			this.transmitterModel.Name = "transmitterModel";
			this.transmitterModel.Size = new System.Drawing.Size(266, 140);
			this.transmitterModel.TabIndex = 0;
			this.transmitterModel.Text = "Transmitter";
			// 
			// labelconfigfilename
			// 
			this.labelconfigfilename.Location = new System.Drawing.Point(12, 25);
			this.labelconfigfilename.Name = "labelconfigfilename";
			this.labelconfigfilename.Size = new System.Drawing.Size(118, 20);
			this.labelconfigfilename.TabIndex = 0;
			// 
			// txtfilename
			// 
			this.txtfilename.Location = new System.Drawing.Point(132, 22);
			this.txtfilename.Name = "txtfilename";
			this.txtfilename.Size = new System.Drawing.Size(112, 20);
			this.txtfilename.TabIndex = 1;
			// 
			// txtversion
			// 
			this.txtversion.Location = new System.Drawing.Point(132, 49);
			this.txtversion.Name = "txtversion";
			this.txtversion.Size = new System.Drawing.Size(112, 20);
			this.txtversion.TabIndex = 2;
			// 
			// labelfirmwareversion
			// 
			this.labelfirmwareversion.Location = new System.Drawing.Point(12, 52);
			this.labelfirmwareversion.Name = "labelfirmwareversion";
			this.labelfirmwareversion.Size = new System.Drawing.Size(118, 20);
			this.labelfirmwareversion.TabIndex = 3;
			this.labelfirmwareversion.Text = "Version";
			// 
			// txtserialnumber
			// 
			this.txtserialnumber.Location = new System.Drawing.Point(132, 76);
			this.txtserialnumber.Name = "txtserialnumber";
			this.txtserialnumber.Size = new System.Drawing.Size(112, 21);
			this.txtserialnumber.TabIndex = 4;
			// 
			// labelserialnumber
			// 
			this.labelserialnumber.Location = new System.Drawing.Point(12, 79);
			this.labelserialnumber.Name = "labelserialnumber";
			this.labelserialnumber.Size = new System.Drawing.Size(118, 20);
			this.labelserialnumber.TabIndex = 5;
			this.labelserialnumber.Text = "Serial number";
			// 
			// txtpartnumber
			// 
			this.txtpartnumber.Location = new System.Drawing.Point(132, 103);
			this.txtpartnumber.Name = "txtpartnumber";
			this.txtpartnumber.Size = new System.Drawing.Size(112, 21);
			this.txtpartnumber.TabIndex = 6;
			// 
			// labelpartnumber
			// 
			this.labelpartnumber.Location = new System.Drawing.Point(12, 106);
			this.labelpartnumber.Name = "labelpartnumber";
			this.labelpartnumber.Size = new System.Drawing.Size(118, 20);
			this.labelpartnumber.TabIndex = 7;
			this.labelpartnumber.Text = "Part number";
			// 
			// phGroup
			// 
			this.phGroup.Controls.Add(this.Label207);
			this.phGroup.Controls.Add(this.Label208);
			this.phGroup.Controls.Add(this.Label272);
			this.phGroup.Controls.Add(this.Label273);
			this.phGroup.Controls.Add(this.Label184);
			this.phGroup.Controls.Add(this.Label185);
			this.phGroup.Controls.Add(this.Label180);
			this.phGroup.Controls.Add(this.Label181);
			this.phGroup.Controls.Add(this.phBufferCHA);
			this.phGroup.Controls.Add(this.phBufferCHB);
			this.phGroup.Controls.Add(this.phDriftCHA);
			this.phGroup.Controls.Add(this.phDriftCHB);
			this.phGroup.Controls.Add(this.fcTempCHA);
			this.phGroup.Controls.Add(this.fcTempCHB);
			this.phGroup.Controls.Add(this.ch1pht);
			this.phGroup.Controls.Add(this.ch2pht);
			this.phGroup.Controls.Add(this.ch1ip);
			this.phGroup.Controls.Add(this.ch2ip);
			this.phGroup.Controls.Add(this.ch1stc);
			this.phGroup.Controls.Add(this.ch2stc);
			this.phGroup.Controls.Add(this.label109);
			this.phGroup.Controls.Add(this.calOffset);
			this.phGroup.Controls.Add(this.label108);
			this.phGroup.Controls.Add(this.calSlope);
			this.phGroup.Controls.Add(this.button_PHGet);
			this.phGroup.Controls.Add(this.button_PHSend);
			this.phGroup.Location = new System.Drawing.Point(280, 6);
			this.phGroup.Name = "phGroup";
			this.phGroup.Size = new System.Drawing.Size(498, 312);
			this.phGroup.TabIndex = 1;
			this.phGroup.Text = "pH";
			// 
			// ch2pht
			// 
			this.ch2pht.Location = new System.Drawing.Point(248, 130);
			this.ch2pht.Name = "ch2pht";
			this.ch2pht.Size = new System.Drawing.Size(112, 21);
			this.ch2pht.TabIndex = 0;
			this.ch2pht.TextChanged += new System.EventHandler(this.pht_TextChanged);
			// 
			// fcTempCHB
			// 
			this.fcTempCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcTempCHB.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fcTempCHB.Location = new System.Drawing.Point(248, 103);
			this.fcTempCHB.Name = "fcTempCHB";
			this.fcTempCHB.Size = new System.Drawing.Size(112, 21);
			this.fcTempCHB.TabIndex = 1;
			this.fcTempCHB.SelectedIndexChanged += new System.EventHandler(this.fcTempCHB_SelectedIndexChanged);
			// 
			// ch1pht
			// 
			this.ch1pht.Location = new System.Drawing.Point(132, 130);
			this.ch1pht.Name = "ch1pht";
			this.ch1pht.Size = new System.Drawing.Size(112, 21);
			this.ch1pht.TabIndex = 2;
			this.ch1pht.TextChanged += new System.EventHandler(this.pht_TextChanged);
			// 
			// fcTempCHA
			// 
			this.fcTempCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcTempCHA.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fcTempCHA.Location = new System.Drawing.Point(132, 103);
			this.fcTempCHA.Name = "fcTempCHA";
			this.fcTempCHA.Size = new System.Drawing.Size(112, 21);
			this.fcTempCHA.TabIndex = 3;
			this.fcTempCHA.SelectedIndexChanged += new System.EventHandler(this.fcTempCHA_SelectedIndexChanged);
			// 
			// Label207
			// 
			this.Label207.Location = new System.Drawing.Point(132, 22);
			this.Label207.Name = "Label207";
			this.Label207.Size = new System.Drawing.Size(112, 20);
			this.Label207.TabIndex = 4;
			this.Label207.Text = "A";
			// 
			// Label208
			// 
			this.Label208.Location = new System.Drawing.Point(248, 22);
			this.Label208.Name = "Label208";
			this.Label208.Size = new System.Drawing.Size(112, 20);
			this.Label208.TabIndex = 5;
			this.Label208.Text = "B";
			// 
			// button_PHGet
			// 
			this.button_PHGet.Location = new System.Drawing.Point(12, 273);
			this.button_PHGet.Name = "button_PHGet";
			this.button_PHGet.Size = new System.Drawing.Size(94, 25);
			this.button_PHGet.TabIndex = 6;
			this.button_PHGet.Text = "Get";
			this.button_PHGet.Click += new System.EventHandler(this.button_PHGet_Click);
			// 
			// button_PHSend
			// 
			this.button_PHSend.Location = new System.Drawing.Point(112, 273);
			this.button_PHSend.Name = "button_PHSend";
			this.button_PHSend.Size = new System.Drawing.Size(94, 25);
			this.button_PHSend.TabIndex = 7;
			this.button_PHSend.Text = "Send";
			this.button_PHSend.Click += new System.EventHandler(this.button_PHSend_Click);
			// 
			// Label272
			// 
			this.Label272.Location = new System.Drawing.Point(12, 52);
			this.Label272.Name = "Label272";
			this.Label272.Size = new System.Drawing.Size(118, 20);
			this.Label272.TabIndex = 8;
			this.Label272.Text = "Buffer";
			// 
			// Label273
			// 
			this.Label273.Location = new System.Drawing.Point(12, 79);
			this.Label273.Name = "Label273";
			this.Label273.Size = new System.Drawing.Size(118, 20);
			this.Label273.TabIndex = 9;
			this.Label273.Text = "Drift";
			// 
			// Label184
			// 
			this.Label184.Location = new System.Drawing.Point(12, 106);
			this.Label184.Name = "Label184";
			this.Label184.Size = new System.Drawing.Size(118, 20);
			this.Label184.TabIndex = 10;
			this.Label184.Text = "Fixed cal temp";
			// 
			// phBufferCHB
			// 
			this.phBufferCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.phBufferCHB.Location = new System.Drawing.Point(248, 49);
			this.phBufferCHB.Name = "phBufferCHB";
			this.phBufferCHB.Size = new System.Drawing.Size(112, 21);
			this.phBufferCHB.TabIndex = 11;
			// 
			// Label185
			// 
			this.Label185.Location = new System.Drawing.Point(12, 133);
			this.Label185.Name = "Label185";
			this.Label185.Size = new System.Drawing.Size(118, 20);
			this.Label185.TabIndex = 12;
			this.Label185.Text = "Manual temp";
			// 
			// Label180
			// 
			this.Label180.Location = new System.Drawing.Point(12, 160);
			this.Label180.Name = "Label180";
			this.Label180.Size = new System.Drawing.Size(118, 20);
			this.Label180.TabIndex = 13;
			this.Label180.Text = "Isotherm. point";
			// 
			// ch1ip
			// 
			this.ch1ip.Location = new System.Drawing.Point(132, 157);
			this.ch1ip.Name = "ch1ip";
			this.ch1ip.Size = new System.Drawing.Size(112, 21);
			this.ch1ip.TabIndex = 14;
			this.ch1ip.TextChanged += new System.EventHandler(this.ip_TextChanged);
			// 
			// ch2ip
			// 
			this.ch2ip.Location = new System.Drawing.Point(248, 157);
			this.ch2ip.Name = "ch2ip";
			this.ch2ip.Size = new System.Drawing.Size(112, 21);
			this.ch2ip.TabIndex = 15;
			this.ch2ip.TextChanged += new System.EventHandler(this.ip_TextChanged);
			// 
			// Label181
			// 
			this.Label181.Location = new System.Drawing.Point(12, 187);
			this.Label181.Name = "Label181";
			this.Label181.Size = new System.Drawing.Size(118, 20);
			this.Label181.TabIndex = 16;
			this.Label181.Text = "Solution tc";
			// 
			// ch1stc
			// 
			this.ch1stc.Location = new System.Drawing.Point(132, 184);
			this.ch1stc.Name = "ch1stc";
			this.ch1stc.Size = new System.Drawing.Size(112, 21);
			this.ch1stc.TabIndex = 17;
			this.ch1stc.TextChanged += new System.EventHandler(this.stc_TextChanged);
			// 
			// ch2stc
			// 
			this.ch2stc.Location = new System.Drawing.Point(248, 184);
			this.ch2stc.Name = "ch2stc";
			this.ch2stc.Size = new System.Drawing.Size(112, 21);
			this.ch2stc.TabIndex = 18;
			this.ch2stc.TextChanged += new System.EventHandler(this.stc_TextChanged);
			// 
			// phBufferCHA
			// 
			this.phBufferCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.phBufferCHA.Location = new System.Drawing.Point(132, 49);
			this.phBufferCHA.Name = "phBufferCHA";
			this.phBufferCHA.Size = new System.Drawing.Size(112, 21);
			this.phBufferCHA.TabIndex = 19;
			// 
			// phDriftCHB
			// 
			this.phDriftCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.phDriftCHB.Location = new System.Drawing.Point(248, 76);
			this.phDriftCHB.Name = "phDriftCHB";
			this.phDriftCHB.Size = new System.Drawing.Size(112, 21);
			this.phDriftCHB.TabIndex = 20;
			this.phDriftCHB.SelectedIndexChanged += new System.EventHandler(this.phDriftCHB_SelectedIndexChanged);
			// 
			// phDriftCHA
			// 
			this.phDriftCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.phDriftCHA.Location = new System.Drawing.Point(132, 76);
			this.phDriftCHA.Name = "phDriftCHA";
			this.phDriftCHA.Size = new System.Drawing.Size(112, 21);
			this.phDriftCHA.TabIndex = 21;
			this.phDriftCHA.SelectedIndexChanged += new System.EventHandler(this.phDriftCHA_SelectedIndexChanged);
			// 
			// dogroup
			// 
			this.dogroup.Controls.Add(this.Label2);
			this.dogroup.Controls.Add(this.Label3);
			this.dogroup.Controls.Add(this.Label172);
			this.dogroup.Controls.Add(this.Label173);
			this.dogroup.Controls.Add(this.Label183);
			this.dogroup.Controls.Add(this.Label182);
			this.dogroup.Controls.Add(this.label96);
			this.dogroup.Controls.Add(this.label73);
			this.dogroup.Controls.Add(this.label110);
			this.dogroup.Controls.Add(this.doDriftCHA);
			this.dogroup.Controls.Add(this.doDriftCHB);
			this.dogroup.Controls.Add(this.chAprocCalPres);
			this.dogroup.Controls.Add(this.chBprocCalPres);
			this.dogroup.Controls.Add(this.ch1salinity);
			this.dogroup.Controls.Add(this.ch2salinity);
			this.dogroup.Controls.Add(this.ch1humidity);
			this.dogroup.Controls.Add(this.ch2humidity);
			this.dogroup.Controls.Add(this.aatmunit);
			this.dogroup.Controls.Add(this.batmunit);
			this.dogroup.Controls.Add(this.aprounit);
			this.dogroup.Controls.Add(this.bprounit);
			this.dogroup.Controls.Add(this.atm1pressure);
			this.dogroup.Controls.Add(this.b2tmpressure);
			this.dogroup.Controls.Add(this.a3propressure);
			this.dogroup.Controls.Add(this.b4propressure);
			this.dogroup.Controls.Add(this.doget);
			this.dogroup.Controls.Add(this.dosend);
			this.dogroup.Location = new System.Drawing.Point(786, 6);
			this.dogroup.Name = "dogroup";
			this.dogroup.Size = new System.Drawing.Size(374, 312);
			this.dogroup.TabIndex = 2;
			this.dogroup.Text = "Oxygen";
			// 
			// batmunit
			// 
			this.batmunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.batmunit.Items.AddRange(new object[] {
            "mbar",
            "psi",
            "mmHg",
            "kPa",
            "inHg"});
			this.batmunit.Location = new System.Drawing.Point(248, 157);
			this.batmunit.Name = "batmunit";
			this.batmunit.Size = new System.Drawing.Size(112, 21);
			this.batmunit.TabIndex = 0;
			// 
			// aatmunit
			// 
			this.aatmunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aatmunit.Items.AddRange(new object[] {
            "mbar",
            "psi",
            "mmHg",
            "kPa",
            "inHg"});
			this.aatmunit.Location = new System.Drawing.Point(132, 157);
			this.aatmunit.Name = "aatmunit";
			this.aatmunit.Size = new System.Drawing.Size(112, 21);
			this.aatmunit.TabIndex = 1;
			// 
			// bprounit
			// 
			this.bprounit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bprounit.Items.AddRange(new object[] {
            "mbar",
            "psi",
            "mmHg",
            "kPa",
            "inHg"});
			this.bprounit.Location = new System.Drawing.Point(248, 184);
			this.bprounit.Name = "bprounit";
			this.bprounit.Size = new System.Drawing.Size(112, 21);
			this.bprounit.TabIndex = 2;
			// 
			// aprounit
			// 
			this.aprounit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aprounit.Items.AddRange(new object[] {
            "mbar",
            "psi",
            "mmHg",
            "kPa",
            "inHg"});
			this.aprounit.Location = new System.Drawing.Point(132, 184);
			this.aprounit.Name = "aprounit";
			this.aprounit.Size = new System.Drawing.Size(112, 21);
			this.aprounit.TabIndex = 3;
			// 
			// b4propressure
			// 
			this.b4propressure.Location = new System.Drawing.Point(248, 238);
			this.b4propressure.Name = "b4propressure";
			this.b4propressure.Size = new System.Drawing.Size(112, 21);
			this.b4propressure.TabIndex = 4;
			this.b4propressure.TextChanged += new System.EventHandler(this.pressure_TextChanged);
			// 
			// b2tmpressure
			// 
			this.b2tmpressure.Location = new System.Drawing.Point(248, 211);
			this.b2tmpressure.Name = "b2tmpressure";
			this.b2tmpressure.Size = new System.Drawing.Size(112, 21);
			this.b2tmpressure.TabIndex = 5;
			this.b2tmpressure.TextChanged += new System.EventHandler(this.pressure_TextChanged);
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(132, 22);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(112, 20);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "A";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(248, 22);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(112, 20);
			this.Label3.TabIndex = 7;
			this.Label3.Text = "B";
			// 
			// doget
			// 
			this.doget.Location = new System.Drawing.Point(12, 273);
			this.doget.Name = "doget";
			this.doget.Size = new System.Drawing.Size(94, 25);
			this.doget.TabIndex = 8;
			this.doget.Text = "Get";
			this.doget.Click += new System.EventHandler(this.doget_Click);
			// 
			// dosend
			// 
			this.dosend.Location = new System.Drawing.Point(112, 273);
			this.dosend.Name = "dosend";
			this.dosend.Size = new System.Drawing.Size(94, 25);
			this.dosend.TabIndex = 9;
			this.dosend.Text = "Send";
			this.dosend.Click += new System.EventHandler(this.dosend_Click);
			// 
			// Label172
			// 
			this.Label172.Location = new System.Drawing.Point(12, 52);
			this.Label172.Name = "Label172";
			this.Label172.Size = new System.Drawing.Size(118, 20);
			this.Label172.TabIndex = 10;
			this.Label172.Text = "Drift";
			// 
			// atm1pressure
			// 
			this.atm1pressure.Location = new System.Drawing.Point(132, 211);
			this.atm1pressure.Name = "atm1pressure";
			this.atm1pressure.Size = new System.Drawing.Size(112, 21);
			this.atm1pressure.TabIndex = 11;
			this.atm1pressure.TextChanged += new System.EventHandler(this.pressure_TextChanged);
			// 
			// Label173
			// 
			this.Label173.Location = new System.Drawing.Point(12, 79);
			this.Label173.Name = "Label173";
			this.Label173.Size = new System.Drawing.Size(118, 20);
			this.Label173.TabIndex = 12;
			this.Label173.Text = "Cal pressure";
			// 
			// a3propressure
			// 
			this.a3propressure.Location = new System.Drawing.Point(132, 238);
			this.a3propressure.Name = "a3propressure";
			this.a3propressure.Size = new System.Drawing.Size(112, 21);
			this.a3propressure.TabIndex = 13;
			this.a3propressure.TextChanged += new System.EventHandler(this.pressure_TextChanged);
			// 
			// ch1humidity
			// 
			this.ch1humidity.Location = new System.Drawing.Point(132, 130);
			this.ch1humidity.Name = "ch1humidity";
			this.ch1humidity.Size = new System.Drawing.Size(112, 21);
			this.ch1humidity.TabIndex = 14;
			this.ch1humidity.TextChanged += new System.EventHandler(this.humidity_TextChanged);
			// 
			// Label183
			// 
			this.Label183.Location = new System.Drawing.Point(12, 106);
			this.Label183.Name = "Label183";
			this.Label183.Size = new System.Drawing.Size(118, 20);
			this.Label183.TabIndex = 15;
			this.Label183.Text = "Salinity";
			// 
			// ch2salinity
			// 
			this.ch2salinity.Location = new System.Drawing.Point(248, 103);
			this.ch2salinity.Name = "ch2salinity";
			this.ch2salinity.Size = new System.Drawing.Size(112, 21);
			this.ch2salinity.TabIndex = 16;
			this.ch2salinity.TextChanged += new System.EventHandler(this.salinity_TextChanged);
			// 
			// ch1salinity
			// 
			this.ch1salinity.Location = new System.Drawing.Point(132, 103);
			this.ch1salinity.Name = "ch1salinity";
			this.ch1salinity.Size = new System.Drawing.Size(112, 21);
			this.ch1salinity.TabIndex = 17;
			this.ch1salinity.TextChanged += new System.EventHandler(this.salinity_TextChanged);
			// 
			// Label182
			// 
			this.Label182.Location = new System.Drawing.Point(12, 133);
			this.Label182.Name = "Label182";
			this.Label182.Size = new System.Drawing.Size(118, 20);
			this.Label182.TabIndex = 18;
			this.Label182.Text = "Humidity";
			// 
			// ch2humidity
			// 
			this.ch2humidity.Location = new System.Drawing.Point(248, 130);
			this.ch2humidity.Name = "ch2humidity";
			this.ch2humidity.Size = new System.Drawing.Size(112, 21);
			this.ch2humidity.TabIndex = 19;
			this.ch2humidity.TextChanged += new System.EventHandler(this.humidity_TextChanged);
			// 
			// displaygroup
			// 
			this.displaygroup.Controls.Add(this.GroupBox13);
			this.displaygroup.Controls.Add(this.GroupBox9);
			this.displaygroup.Location = new System.Drawing.Point(6, 326);
			this.displaygroup.Name = "displaygroup";
			this.displaygroup.Size = new System.Drawing.Size(288, 359);
			this.displaygroup.TabIndex = 3;
			this.displaygroup.Text = "Display";
			// 
			// GroupBox13
			// 
			this.GroupBox13.Controls.Add(this.Label117);
			this.GroupBox13.Controls.Add(this.name1);
			this.GroupBox13.Controls.Add(this.Label118);
			this.GroupBox13.Controls.Add(this.name2);
			this.GroupBox13.Location = new System.Drawing.Point(12, 26);
			this.GroupBox13.Name = "GroupBox13";
			this.GroupBox13.Size = new System.Drawing.Size(266, 86);
			this.GroupBox13.TabIndex = 0;
			this.GroupBox13.Text = "Names";
			// 
			// Label117
			// 
			this.Label117.Location = new System.Drawing.Point(12, 25);
			this.Label117.Name = "Label117";
			this.Label117.Size = new System.Drawing.Size(118, 20);
			this.Label117.TabIndex = 0;
			this.Label117.Text = "Name 1";
			// 
			// name1
			// 
			this.name1.Location = new System.Drawing.Point(132, 22);
			this.name1.Name = "name1";
			this.name1.Size = new System.Drawing.Size(112, 21);
			this.name1.TabIndex = 1;
			this.name1.MaxLength = 9;
			// 
			// Label118
			// 
			this.Label118.Location = new System.Drawing.Point(12, 52);
			this.Label118.Name = "Label118";
			this.Label118.Size = new System.Drawing.Size(118, 20);
			this.Label118.TabIndex = 2;
			this.Label118.Text = "Name 2";
			// 
			// name2
			// 
			this.name2.Location = new System.Drawing.Point(132, 49);
			this.name2.Name = "name2";
			this.name2.Size = new System.Drawing.Size(112, 21);
			this.name2.TabIndex = 3;
			this.name2.MaxLength = 9;
			// 
			// GroupBox9
			// 
			this.GroupBox9.Controls.Add(this.Label112);
			this.GroupBox9.Controls.Add(this.backlight);
			this.GroupBox9.Controls.Add(this.Label113);
			this.GroupBox9.Controls.Add(this.errordisplay);
			this.GroupBox9.Controls.Add(this.Label114);
			this.GroupBox9.Controls.Add(this.line1sig);
			this.GroupBox9.Controls.Add(this.Label260);
			this.GroupBox9.Controls.Add(this.line2sig);
			this.GroupBox9.Controls.Add(this.Label119);
			this.GroupBox9.Controls.Add(this.line3sig);
			this.GroupBox9.Controls.Add(this.line4sig);
			this.GroupBox9.Controls.Add(this.button_DispGet);
			this.GroupBox9.Controls.Add(this.button_DispSend);
			this.GroupBox9.Location = new System.Drawing.Point(12, 120);
			this.GroupBox9.Name = "GroupBox9";
			this.GroupBox9.Size = new System.Drawing.Size(266, 225);
			this.GroupBox9.TabIndex = 1;
			this.GroupBox9.Text = "Lines";
			// 
			// line1sig
			// 
			this.line1sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line1sig.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d"});
			this.line1sig.Location = new System.Drawing.Point(132, 76);
			this.line1sig.Name = "line1sig";
			this.line1sig.Size = new System.Drawing.Size(112, 21);
			this.line1sig.TabIndex = 0;
			// 
			// Label112
			// 
			this.Label112.Location = new System.Drawing.Point(12, 25);
			this.Label112.Name = "Label112";
			this.Label112.Size = new System.Drawing.Size(118, 20);
			this.Label112.TabIndex = 1;
			this.Label112.Text = "Backlight";
			// 
			// line2sig
			// 
			this.line2sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line2sig.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d"});
			this.line2sig.Location = new System.Drawing.Point(132, 103);
			this.line2sig.Name = "line2sig";
			this.line2sig.Size = new System.Drawing.Size(112, 21);
			this.line2sig.TabIndex = 2;
			// 
			// Label113
			// 
			this.Label113.Location = new System.Drawing.Point(12, 52);
			this.Label113.Name = "Label113";
			this.Label113.Size = new System.Drawing.Size(118, 20);
			this.Label113.TabIndex = 3;
			this.Label113.Text = "Error display";
			// 
			// Label114
			// 
			this.Label114.Location = new System.Drawing.Point(12, 79);
			this.Label114.Name = "Label114";
			this.Label114.Size = new System.Drawing.Size(118, 20);
			this.Label114.TabIndex = 4;
			this.Label114.Text = "Line 1 measurement";
			// 
			// line3sig
			// 
			this.line3sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line3sig.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d"});
			this.line3sig.Location = new System.Drawing.Point(132, 130);
			this.line3sig.Name = "line3sig";
			this.line3sig.Size = new System.Drawing.Size(112, 21);
			this.line3sig.TabIndex = 5;
			// 
			// line4sig
			// 
			this.line4sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line4sig.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d"});
			this.line4sig.Location = new System.Drawing.Point(132, 157);
			this.line4sig.Name = "line4sig";
			this.line4sig.Size = new System.Drawing.Size(112, 21);
			this.line4sig.TabIndex = 6;
			// 
			// errordisplay
			// 
			this.errordisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.errordisplay.Items.AddRange(new object[] {
            "Off",
            "On"});
			this.errordisplay.Location = new System.Drawing.Point(132, 49);
			this.errordisplay.Name = "errordisplay";
			this.errordisplay.Size = new System.Drawing.Size(112, 21);
			this.errordisplay.TabIndex = 7;
			// 
			// Label260
			// 
			this.Label260.Location = new System.Drawing.Point(12, 106);
			this.Label260.Name = "Label260";
			this.Label260.Size = new System.Drawing.Size(118, 20);
			this.Label260.TabIndex = 8;
			this.Label260.Text = "Line 2 measurement";
			// 
			// button_DispGet
			// 
			this.button_DispGet.Location = new System.Drawing.Point(12, 186);
			this.button_DispGet.Name = "button_DispGet";
			this.button_DispGet.Size = new System.Drawing.Size(94, 25);
			this.button_DispGet.TabIndex = 9;
			this.button_DispGet.Text = "Get";
			this.button_DispGet.Click += new System.EventHandler(this.button_DispGet_Click);
			// 
			// button_DispSend
			// 
			this.button_DispSend.Location = new System.Drawing.Point(112, 186);
			this.button_DispSend.Name = "button_DispSend";
			this.button_DispSend.Size = new System.Drawing.Size(94, 25);
			this.button_DispSend.TabIndex = 10;
			this.button_DispSend.Text = "Send";
			this.button_DispSend.Click += new System.EventHandler(this.button_DispSend_Click);
			// 
			// backlight
			// 
			this.backlight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.backlight.Items.AddRange(new object[] {
            "On",
            "Off",
            "Auto"});
			this.backlight.Location = new System.Drawing.Point(132, 22);
			this.backlight.Name = "backlight";
			this.backlight.Size = new System.Drawing.Size(112, 21);
			this.backlight.TabIndex = 11;
			// 
			// Label119
			// 
			this.Label119.Location = new System.Drawing.Point(12, 133);
			this.Label119.Name = "Label119";
			this.Label119.Size = new System.Drawing.Size(118, 20);
			this.Label119.TabIndex = 12;
			this.Label119.Text = "Line 3 measurement";
			// 
			// channelsGroup
			// 
			this.channelsGroup.Controls.Add(this.Label122);
			this.channelsGroup.Controls.Add(this.Label99);
			this.channelsGroup.Controls.Add(this.Label13);
			this.channelsGroup.Controls.Add(this.Label8);
			this.channelsGroup.Controls.Add(this.Label6);
			this.channelsGroup.Controls.Add(this.Label4);
			this.channelsGroup.Controls.Add(this.cella);
			this.channelsGroup.Controls.Add(this.cellm);
			this.channelsGroup.Controls.Add(this.Label1);
			this.channelsGroup.Controls.Add(this.sensorTypeCHA);
			this.channelsGroup.Controls.Add(this.sensorTypeCHB);
			this.channelsGroup.Controls.Add(this.tempSourceA);
			this.channelsGroup.Controls.Add(this.tempSourceB);
			this.channelsGroup.Controls.Add(this.atemp);
			this.channelsGroup.Controls.Add(this.btemp);
			this.channelsGroup.Controls.Add(this.atempa);
			this.channelsGroup.Controls.Add(this.btempa);
			this.channelsGroup.Controls.Add(this.atempm);
			this.channelsGroup.Controls.Add(this.btempm);
			this.channelsGroup.Controls.Add(this.acella);
			this.channelsGroup.Controls.Add(this.bcella);
			this.channelsGroup.Controls.Add(this.acellm);
			this.channelsGroup.Controls.Add(this.bcellm);
			this.channelsGroup.Controls.Add(this.button_ChannelGet);
			this.channelsGroup.Controls.Add(this.button_ChannelSend);
			this.channelsGroup.Location = new System.Drawing.Point(302, 326);
			this.channelsGroup.Name = "channelsGroup";
			this.channelsGroup.Size = new System.Drawing.Size(374, 285);
			this.channelsGroup.TabIndex = 4;
			this.channelsGroup.Text = "Channels";
			// 
			// atemp
			// 
			this.atemp.Location = new System.Drawing.Point(132, 103);
			this.atemp.Name = "atemp";
			this.atemp.Size = new System.Drawing.Size(112, 21);
			this.atemp.TabIndex = 0;
			// 
			// sensorTypeCHB
			// 
			this.sensorTypeCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sensorTypeCHB.Location = new System.Drawing.Point(248, 49);
			this.sensorTypeCHB.Name = "sensorTypeCHB";
			this.sensorTypeCHB.Size = new System.Drawing.Size(112, 21);
			this.sensorTypeCHB.TabIndex = 1;
			this.sensorTypeCHB.SelectedIndexChanged += new System.EventHandler(this.sensorTypeCHB_SelectedIndexChanged);
			// 
			// sensorTypeCHA
			// 
			this.sensorTypeCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sensorTypeCHA.Location = new System.Drawing.Point(132, 49);
			this.sensorTypeCHA.Name = "sensorTypeCHA";
			this.sensorTypeCHA.Size = new System.Drawing.Size(112, 21);
			this.sensorTypeCHA.TabIndex = 2;
			this.sensorTypeCHA.SelectedIndexChanged += new System.EventHandler(this.sensorTypeCHA_SelectedIndexChanged);
			// 
			// Label122
			// 
			this.Label122.Location = new System.Drawing.Point(132, 22);
			this.Label122.Name = "Label122";
			this.Label122.Size = new System.Drawing.Size(112, 20);
			this.Label122.TabIndex = 3;
			this.Label122.Text = "A";
			// 
			// btemp
			// 
			this.btemp.Location = new System.Drawing.Point(248, 103);
			this.btemp.Name = "btemp";
			this.btemp.Size = new System.Drawing.Size(112, 21);
			this.btemp.TabIndex = 4;
			// 
			// tempSourceB
			// 
			this.tempSourceB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tempSourceB.Items.AddRange(new object[] {
            "Source 0",
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "Manual"});
			this.tempSourceB.Location = new System.Drawing.Point(248, 76);
			this.tempSourceB.Name = "tempSourceB";
			this.tempSourceB.Size = new System.Drawing.Size(112, 21);
			this.tempSourceB.TabIndex = 5;
			this.tempSourceB.SelectedIndexChanged += new System.EventHandler(this.tempSourceB_SelectedIndexChanged);
			// 
			// btempa
			// 
			this.btempa.Location = new System.Drawing.Point(248, 130);
			this.btempa.Name = "btempa";
			this.btempa.Size = new System.Drawing.Size(112, 21);
			this.btempa.TabIndex = 6;
			// 
			// btempm
			// 
			this.btempm.Location = new System.Drawing.Point(248, 157);
			this.btempm.Name = "btempm";
			this.btempm.Size = new System.Drawing.Size(112, 21);
			this.btempm.TabIndex = 7;
			// 
			// bcella
			// 
			this.bcella.Location = new System.Drawing.Point(248, 184);
			this.bcella.Name = "bcella";
			this.bcella.Size = new System.Drawing.Size(112, 21);
			this.bcella.TabIndex = 8;
			// 
			// bcellm
			// 
			this.bcellm.Location = new System.Drawing.Point(248, 211);
			this.bcellm.Name = "bcellm";
			this.bcellm.Size = new System.Drawing.Size(112, 21);
			this.bcellm.TabIndex = 9;
			// 
			// Label99
			// 
			this.Label99.Location = new System.Drawing.Point(248, 22);
			this.Label99.Name = "Label99";
			this.Label99.Size = new System.Drawing.Size(112, 20);
			this.Label99.TabIndex = 10;
			this.Label99.Text = "B";
			// 
			// tempSourceA
			// 
			this.tempSourceA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tempSourceA.Items.AddRange(new object[] {
            "Source 0",
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "Manual"});
			this.tempSourceA.Location = new System.Drawing.Point(132, 76);
			this.tempSourceA.Name = "tempSourceA";
			this.tempSourceA.Size = new System.Drawing.Size(112, 21);
			this.tempSourceA.TabIndex = 11;
			this.tempSourceA.SelectedIndexChanged += new System.EventHandler(this.tempSourceA_SelectedIndexChanged);
			// 
			// atempa
			// 
			this.atempa.Location = new System.Drawing.Point(132, 130);
			this.atempa.Name = "atempa";
			this.atempa.Size = new System.Drawing.Size(112, 21);
			this.atempa.TabIndex = 12;
			// 
			// atempm
			// 
			this.atempm.Location = new System.Drawing.Point(132, 157);
			this.atempm.Name = "atempm";
			this.atempm.Size = new System.Drawing.Size(112, 21);
			this.atempm.TabIndex = 13;
			// 
			// acella
			// 
			this.acella.Location = new System.Drawing.Point(132, 184);
			this.acella.Name = "acella";
			this.acella.Size = new System.Drawing.Size(112, 21);
			this.acella.TabIndex = 14;
			// 
			// acellm
			// 
			this.acellm.Location = new System.Drawing.Point(132, 211);
			this.acellm.Name = "acellm";
			this.acellm.Size = new System.Drawing.Size(112, 21);
			this.acellm.TabIndex = 15;
			// 
			// button_ChannelGet
			// 
			this.button_ChannelGet.Location = new System.Drawing.Point(12, 246);
			this.button_ChannelGet.Name = "button_ChannelGet";
			this.button_ChannelGet.Size = new System.Drawing.Size(94, 25);
			this.button_ChannelGet.TabIndex = 16;
			this.button_ChannelGet.Text = "Get";
			this.button_ChannelGet.Click += new System.EventHandler(this.button_ChannelGet_Click);
			// 
			// button_ChannelSend
			// 
			this.button_ChannelSend.Location = new System.Drawing.Point(112, 246);
			this.button_ChannelSend.Name = "button_ChannelSend";
			this.button_ChannelSend.Size = new System.Drawing.Size(94, 25);
			this.button_ChannelSend.TabIndex = 17;
			this.button_ChannelSend.Text = "Send";
			this.button_ChannelSend.Click += new System.EventHandler(this.button_ChannelSend_Click);
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(12, 52);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(118, 20);
			this.Label13.TabIndex = 18;
			this.Label13.Text = "Sensor type";
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(12, 79);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(118, 20);
			this.Label8.TabIndex = 19;
			this.Label8.Text = "Temp source";
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(12, 106);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(118, 20);
			this.Label6.TabIndex = 20;
			this.Label6.Text = "Manual temp";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(12, 133);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(118, 20);
			this.Label4.TabIndex = 21;
			this.Label4.Text = "Temp cal a";
			// 
			// cella
			// 
			this.cella.Location = new System.Drawing.Point(12, 160);
			this.cella.Name = "cella";
			this.cella.Size = new System.Drawing.Size(118, 20);
			this.cella.TabIndex = 22;
			this.cella.Text = "Temp cal m";
			// 
			// cellm
			// 
			this.cellm.Location = new System.Drawing.Point(12, 187);
			this.cellm.Name = "cellm";
			this.cellm.Size = new System.Drawing.Size(118, 20);
			this.cellm.TabIndex = 23;
			this.cellm.Text = "Cell const a";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(12, 214);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(118, 20);
			this.Label1.TabIndex = 24;
			this.Label1.Text = "Cell const m";
			// 
			// measurementsGroup
			// 
			this.measurementsGroup.Controls.Add(this.Label121);
			this.measurementsGroup.Controls.Add(this.Label16);
			this.measurementsGroup.Controls.Add(this.Label15);
			this.measurementsGroup.Controls.Add(this.Label14);
			this.measurementsGroup.Controls.Add(this.Label5);
			this.measurementsGroup.Controls.Add(this.Label7);
			this.measurementsGroup.Controls.Add(this.Label9);
			this.measurementsGroup.Controls.Add(this.Label10);
			this.measurementsGroup.Controls.Add(this.Label11);
			this.measurementsGroup.Controls.Add(this.Label12);
			this.measurementsGroup.Controls.Add(this.Label116);
			this.measurementsGroup.Controls.Add(this.arange);
			this.measurementsGroup.Controls.Add(this.brange);
			this.measurementsGroup.Controls.Add(this.crange);
			this.measurementsGroup.Controls.Add(this.drange);
			this.measurementsGroup.Controls.Add(this.amode);
			this.measurementsGroup.Controls.Add(this.bmode);
			this.measurementsGroup.Controls.Add(this.cmode);
			this.measurementsGroup.Controls.Add(this.dmode);
			this.measurementsGroup.Controls.Add(this.aaverage);
			this.measurementsGroup.Controls.Add(this.baverage);
			this.measurementsGroup.Controls.Add(this.caverage);
			this.measurementsGroup.Controls.Add(this.daverage);
			this.measurementsGroup.Controls.Add(this.line1resolution);
			this.measurementsGroup.Controls.Add(this.line2resolution);
			this.measurementsGroup.Controls.Add(this.line3resolution);
			this.measurementsGroup.Controls.Add(this.line4resolution);
			this.measurementsGroup.Controls.Add(this.achannel);
			this.measurementsGroup.Controls.Add(this.bchannel);
			this.measurementsGroup.Controls.Add(this.cchannel);
			this.measurementsGroup.Controls.Add(this.dchannel);
			this.measurementsGroup.Controls.Add(this.acomp);
			this.measurementsGroup.Controls.Add(this.bcomp);
			this.measurementsGroup.Controls.Add(this.ccomp);
			this.measurementsGroup.Controls.Add(this.dcomp);
			this.measurementsGroup.Controls.Add(this.linear1);
			this.measurementsGroup.Controls.Add(this.linear2);
			this.measurementsGroup.Controls.Add(this.linear3);
			this.measurementsGroup.Controls.Add(this.linear4);
			this.measurementsGroup.Controls.Add(this.button_MeasGet);
			this.measurementsGroup.Controls.Add(this.button_MeasSend);
			this.measurementsGroup.Location = new System.Drawing.Point(6, 693);
			this.measurementsGroup.Name = "measurementsGroup";
			this.measurementsGroup.Size = new System.Drawing.Size(606, 285);
			this.measurementsGroup.TabIndex = 5;
			this.measurementsGroup.Text = "Measurements";
			// 
			// dchannel
			// 
			this.dchannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dchannel.Items.AddRange(new object[] {
            "A",
            "B",
            "A&B"});
			this.dchannel.Location = new System.Drawing.Point(480, 157);
			this.dchannel.Name = "dchannel";
			this.dchannel.Size = new System.Drawing.Size(112, 21);
			this.dchannel.TabIndex = 0;
			this.dchannel.SelectedIndexChanged += new System.EventHandler(this.dchannel_SelectedIndexChanged);
			// 
			// cchannel
			// 
			this.cchannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cchannel.Items.AddRange(new object[] {
            "A",
            "B",
            "A&B"});
			this.cchannel.Location = new System.Drawing.Point(364, 157);
			this.cchannel.Name = "cchannel";
			this.cchannel.Size = new System.Drawing.Size(112, 21);
			this.cchannel.TabIndex = 1;
			this.cchannel.SelectedIndexChanged += new System.EventHandler(this.cchannel_SelectedIndexChanged);
			// 
			// bchannel
			// 
			this.bchannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bchannel.Items.AddRange(new object[] {
            "A",
            "B",
            "A&B"});
			this.bchannel.Location = new System.Drawing.Point(248, 157);
			this.bchannel.Name = "bchannel";
			this.bchannel.Size = new System.Drawing.Size(112, 21);
			this.bchannel.TabIndex = 2;
			this.bchannel.SelectedIndexChanged += new System.EventHandler(this.bchannel_SelectedIndexChanged);
			// 
			// achannel
			// 
			this.achannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.achannel.Items.AddRange(new object[] {
            "A",
            "B",
            "A&B"});
			this.achannel.Location = new System.Drawing.Point(132, 157);
			this.achannel.Name = "achannel";
			this.achannel.Size = new System.Drawing.Size(112, 21);
			this.achannel.TabIndex = 3;
			this.achannel.SelectedIndexChanged += new System.EventHandler(this.achannel_SelectedIndexChanged);
			// 
			// Label121
			// 
			this.Label121.Location = new System.Drawing.Point(132, 22);
			this.Label121.Name = "Label121";
			this.Label121.Size = new System.Drawing.Size(112, 20);
			this.Label121.TabIndex = 4;
			this.Label121.Text = "a";
			// 
			// linear4
			// 
			this.linear4.Location = new System.Drawing.Point(480, 211);
			this.linear4.Name = "linear4";
			this.linear4.Size = new System.Drawing.Size(112, 21);
			this.linear4.TabIndex = 5;
			this.linear4.TextChanged += new System.EventHandler(this.linear_TextChanged);
			// 
			// linear3
			// 
			this.linear3.Location = new System.Drawing.Point(364, 211);
			this.linear3.Name = "linear3";
			this.linear3.Size = new System.Drawing.Size(112, 21);
			this.linear3.TabIndex = 6;
			this.linear3.TextChanged += new System.EventHandler(this.linear_TextChanged);
			// 
			// linear2
			// 
			this.linear2.Location = new System.Drawing.Point(248, 211);
			this.linear2.Name = "linear2";
			this.linear2.Size = new System.Drawing.Size(112, 21);
			this.linear2.TabIndex = 7;
			this.linear2.TextChanged += new System.EventHandler(this.linear_TextChanged);
			// 
			// linear1
			// 
			this.linear1.Location = new System.Drawing.Point(132, 211);
			this.linear1.Name = "linear1";
			this.linear1.Size = new System.Drawing.Size(112, 21);
			this.linear1.TabIndex = 8;
			this.linear1.TextChanged += new System.EventHandler(this.linear_TextChanged);
			// 
			// daverage
			// 
			this.daverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.daverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.daverage.Location = new System.Drawing.Point(480, 103);
			this.daverage.Name = "daverage";
			this.daverage.Size = new System.Drawing.Size(112, 21);
			this.daverage.TabIndex = 9;
			// 
			// dcomp
			// 
			this.dcomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dcomp.Items.AddRange(new object[] {
            "None",
            "Standard",
            "Light 84",
            "Std 75 C",
            "Linear 25 C",
            "Glycol .5",
            "Glycol 1",
            "Cation",
            "Alcohol",
            "Ammonia",
            "Std 20 C",
            "Linear 20 C"});
			this.dcomp.Location = new System.Drawing.Point(480, 184);
			this.dcomp.Name = "dcomp";
			this.dcomp.Size = new System.Drawing.Size(112, 21);
			this.dcomp.TabIndex = 10;
			this.dcomp.SelectedIndexChanged += new System.EventHandler(this.dcomp_SelectedIndexChanged);
			// 
			// drange
			// 
			this.drange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drange.Location = new System.Drawing.Point(480, 49);
			this.drange.Name = "drange";
			this.drange.Size = new System.Drawing.Size(112, 21);
			this.drange.TabIndex = 11;
			// 
			// dmode
			// 
			this.dmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dmode.Location = new System.Drawing.Point(480, 76);
			this.dmode.Name = "dmode";
			this.dmode.Size = new System.Drawing.Size(112, 21);
			this.dmode.TabIndex = 12;
			this.dmode.SelectedIndexChanged += new System.EventHandler(this.dmode_SelectedIndexChanged);
			// 
			// caverage
			// 
			this.caverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.caverage.Location = new System.Drawing.Point(364, 103);
			this.caverage.Name = "caverage";
			this.caverage.Size = new System.Drawing.Size(112, 21);
			this.caverage.TabIndex = 13;
			// 
			// ccomp
			// 
			this.ccomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ccomp.Items.AddRange(new object[] {
            "None",
            "Standard",
            "Light 84",
            "Std 75 C",
            "Linear 25 C",
            "Glycol .5",
            "Glycol 1",
            "Cation",
            "Alcohol",
            "Ammonia",
            "Std 20 C",
            "Linear 20 C"});
			this.ccomp.Location = new System.Drawing.Point(364, 184);
			this.ccomp.Name = "ccomp";
			this.ccomp.Size = new System.Drawing.Size(112, 21);
			this.ccomp.TabIndex = 14;
			this.ccomp.SelectedIndexChanged += new System.EventHandler(this.ccomp_SelectedIndexChanged);
			// 
			// crange
			// 
			this.crange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.crange.Location = new System.Drawing.Point(364, 49);
			this.crange.Name = "crange";
			this.crange.Size = new System.Drawing.Size(112, 21);
			this.crange.TabIndex = 15;
			// 
			// cmode
			// 
			this.cmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmode.Location = new System.Drawing.Point(364, 76);
			this.cmode.Name = "cmode";
			this.cmode.Size = new System.Drawing.Size(112, 21);
			this.cmode.TabIndex = 16;
			this.cmode.SelectedIndexChanged += new System.EventHandler(this.cmode_SelectedIndexChanged);
			// 
			// baverage
			// 
			this.baverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.baverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.baverage.Location = new System.Drawing.Point(248, 103);
			this.baverage.Name = "baverage";
			this.baverage.Size = new System.Drawing.Size(112, 21);
			this.baverage.TabIndex = 17;
			// 
			// bcomp
			// 
			this.bcomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bcomp.Items.AddRange(new object[] {
            "None",
            "Standard",
            "Light 84",
            "Std 75 C",
            "Linear 25 C",
            "Glycol .5",
            "Glycol 1",
            "Cation",
            "Alcohol",
            "Ammonia",
            "Std 20 C",
            "Linear 20 C"});
			this.bcomp.Location = new System.Drawing.Point(248, 184);
			this.bcomp.Name = "bcomp";
			this.bcomp.Size = new System.Drawing.Size(112, 21);
			this.bcomp.TabIndex = 18;
			this.bcomp.SelectedIndexChanged += new System.EventHandler(this.bcomp_SelectedIndexChanged);
			// 
			// brange
			// 
			this.brange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.brange.Location = new System.Drawing.Point(248, 49);
			this.brange.Name = "brange";
			this.brange.Size = new System.Drawing.Size(112, 21);
			this.brange.TabIndex = 19;
			// 
			// bmode
			// 
			this.bmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bmode.Location = new System.Drawing.Point(248, 76);
			this.bmode.Name = "bmode";
			this.bmode.Size = new System.Drawing.Size(112, 21);
			this.bmode.TabIndex = 20;
			this.bmode.SelectedIndexChanged += new System.EventHandler(this.bmode_SelectedIndexChanged);
			// 
			// button_MeasGet
			// 
			this.button_MeasGet.Location = new System.Drawing.Point(12, 246);
			this.button_MeasGet.Name = "button_MeasGet";
			this.button_MeasGet.Size = new System.Drawing.Size(94, 25);
			this.button_MeasGet.TabIndex = 21;
			this.button_MeasGet.Text = "Get";
			this.button_MeasGet.Click += new System.EventHandler(this.button_MeasGet_Click);
			// 
			// button_MeasSend
			// 
			this.button_MeasSend.Location = new System.Drawing.Point(112, 246);
			this.button_MeasSend.Name = "button_MeasSend";
			this.button_MeasSend.Size = new System.Drawing.Size(94, 25);
			this.button_MeasSend.TabIndex = 22;
			this.button_MeasSend.Text = "Send";
			this.button_MeasSend.Click += new System.EventHandler(this.button_MeasSend_Click);
			// 
			// aaverage
			// 
			this.aaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.aaverage.Location = new System.Drawing.Point(132, 103);
			this.aaverage.Name = "aaverage";
			this.aaverage.Size = new System.Drawing.Size(112, 21);
			this.aaverage.TabIndex = 23;
			// 
			// acomp
			// 
			this.acomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acomp.Items.AddRange(new object[] {
            "None",
            "Standard",
            "Light 84",
            "Std 75 C",
            "Linear 25 C",
            "Glycol .5",
            "Glycol 1",
            "Cation",
            "Alcohol",
            "Ammonia",
            "Std 20 C",
            "Linear 20 C"});
			this.acomp.Location = new System.Drawing.Point(132, 184);
			this.acomp.Name = "acomp";
			this.acomp.Size = new System.Drawing.Size(112, 21);
			this.acomp.TabIndex = 24;
			this.acomp.SelectedIndexChanged += new System.EventHandler(this.acomp_SelectedIndexChanged);
			// 
			// arange
			// 
			this.arange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.arange.Location = new System.Drawing.Point(132, 49);
			this.arange.Name = "arange";
			this.arange.Size = new System.Drawing.Size(112, 21);
			this.arange.TabIndex = 25;
			// 
			// amode
			// 
			this.amode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.amode.Location = new System.Drawing.Point(132, 76);
			this.amode.Name = "amode";
			this.amode.Size = new System.Drawing.Size(112, 21);
			this.amode.TabIndex = 26;
			this.amode.SelectedIndexChanged += new System.EventHandler(this.amode_SelectedIndexChanged);
			// 
			// Label16
			// 
			this.Label16.Location = new System.Drawing.Point(248, 22);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(112, 20);
			this.Label16.TabIndex = 27;
			this.Label16.Text = "b";
			// 
			// Label15
			// 
			this.Label15.Location = new System.Drawing.Point(364, 22);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(112, 20);
			this.Label15.TabIndex = 28;
			this.Label15.Text = "c";
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(480, 22);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(112, 20);
			this.Label14.TabIndex = 29;
			this.Label14.Text = "d";
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(12, 52);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(118, 20);
			this.Label5.TabIndex = 30;
			this.Label5.Text = "Range";
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(12, 79);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(118, 20);
			this.Label7.TabIndex = 31;
			this.Label7.Text = "Mode";
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(12, 106);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(118, 20);
			this.Label9.TabIndex = 32;
			this.Label9.Text = "Averaging";
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(12, 133);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(118, 20);
			this.Label10.TabIndex = 33;
			this.Label10.Text = "Resolution";
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(12, 160);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(118, 20);
			this.Label11.TabIndex = 34;
			this.Label11.Text = "Channel";
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(12, 187);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(118, 20);
			this.Label12.TabIndex = 35;
			this.Label12.Text = "Compensation";
			// 
			// line1resolution
			// 
			this.line1resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line1resolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.line1resolution.Location = new System.Drawing.Point(132, 130);
			this.line1resolution.Name = "line1resolution";
			this.line1resolution.Size = new System.Drawing.Size(112, 21);
			this.line1resolution.TabIndex = 36;
			// 
			// Label116
			// 
			this.Label116.Location = new System.Drawing.Point(12, 214);
			this.Label116.Name = "Label116";
			this.Label116.Size = new System.Drawing.Size(118, 20);
			this.Label116.TabIndex = 37;
			this.Label116.Text = "Linear comp";
			// 
			// line4resolution
			// 
			this.line4resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line4resolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.line4resolution.Location = new System.Drawing.Point(480, 130);
			this.line4resolution.Name = "line4resolution";
			this.line4resolution.Size = new System.Drawing.Size(112, 21);
			this.line4resolution.TabIndex = 38;
			// 
			// line3resolution
			// 
			this.line3resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line3resolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.line3resolution.Location = new System.Drawing.Point(364, 130);
			this.line3resolution.Name = "line3resolution";
			this.line3resolution.Size = new System.Drawing.Size(112, 21);
			this.line3resolution.TabIndex = 39;
			// 
			// line2resolution
			// 
			this.line2resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.line2resolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.line2resolution.Location = new System.Drawing.Point(248, 130);
			this.line2resolution.Name = "line2resolution";
			this.line2resolution.Size = new System.Drawing.Size(112, 21);
			this.line2resolution.TabIndex = 40;
			// 
			// Aout_Sp_Relay
			// 
			this.Aout_Sp_Relay.Controls.Add(this.aoutgroup);
			this.Aout_Sp_Relay.Controls.Add(this.setpointgroup);
			this.Aout_Sp_Relay.Controls.Add(this.relaygroup);
			this.Aout_Sp_Relay.Name = "Aout_Sp_Relay";
			this.Aout_Sp_Relay.TabIndex = 1;
			this.Aout_Sp_Relay.AutoScroll = true;
			this.Aout_Sp_Relay.Text = "Outputs, setpoints, relays";
			this.Aout_Sp_Relay.UseVisualStyleBackColor = true;
			// 
			// tabSystem
			// 
			this.tabSystem.Controls.Add(this.holdgroup);
			this.tabSystem.Controls.Add(this.systemgroup);
			this.tabSystem.Controls.Add(this.alarmgroup);
			this.tabSystem.Name = "tabSystem";
			this.tabSystem.TabIndex = 2;
			this.tabSystem.AutoScroll = true;
			this.tabSystem.Text = "System";
			this.tabSystem.UseVisualStyleBackColor = true;
			// 
			// Measurements
			// 
			this.Measurements.Controls.Add(this.Label_model);
			this.Measurements.Controls.Add(this.label_hello);
			this.Measurements.Controls.Add(this.GroupBox7);
			this.Measurements.Controls.Add(this.GroupBox8);
			this.Measurements.Controls.Add(this.ChBSensorGroup);
			this.Measurements.Controls.Add(this.ChASensorGroup);
			this.Measurements.Controls.Add(this.GroupBox1);
			this.Measurements.Name = "Measurements";
			this.Measurements.TabIndex = 3;
			this.Measurements.AutoScroll = true;
			this.Measurements.Text = "Measurements";
			this.Measurements.UseVisualStyleBackColor = true;
			// 
			// label_hello
			// 
			this.label_hello.Location = new System.Drawing.Point(126, 6);
			this.label_hello.Name = "label_hello";
			this.label_hello.Size = new System.Drawing.Size(112, 20);
			this.label_hello.TabIndex = 0;
			// 
			// Label_model
			// 
			this.Label_model.Location = new System.Drawing.Point(6, 9);
			this.Label_model.Name = "Label_model";
			this.Label_model.Size = new System.Drawing.Size(118, 20);
			this.Label_model.TabIndex = 1;
			this.Label_model.Text = "Model";
			// 
			// labelInterval
			// 
			this.labelInterval.Location = new System.Drawing.Point(700, 36);
			this.labelInterval.Name = "labelInterval";
			this.labelInterval.Size = new System.Drawing.Size(118, 20);
			this.labelInterval.TabIndex = 6;
			this.labelInterval.Text = "Interval (s)";
			// 
			// Datalog
			// 
			this.Datalog.Controls.Add(this.labelFlowdatalogtype);
			this.Datalog.Controls.Add(this.labelInterval);
			this.Datalog.Controls.Add(this.TextBox1);
			this.Datalog.Controls.Add(this.flowdatalogtype);
			this.Datalog.Controls.Add(this.interval);
			this.Datalog.Controls.Add(this.GroupBox11);
			this.Datalog.Controls.Add(this.GroupBox10);
			this.Datalog.Name = "Datalog";
			this.Datalog.TabIndex = 4;
			this.Datalog.AutoScroll = true;
			this.Datalog.Text = "Datalog";
			this.Datalog.UseVisualStyleBackColor = true;
			// 
			// TextBox1
			// 
			this.TextBox1.Location = new System.Drawing.Point(126, 6);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(560, 300);
			this.TextBox1.TabIndex = 0;
			this.TextBox1.Multiline = true;
			this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// flowdatalogtype
			// 
			this.flowdatalogtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flowdatalogtype.Items.AddRange(new object[] {
            "Primary",
            "Secondary"});
			this.flowdatalogtype.Location = new System.Drawing.Point(820, 6);
			this.flowdatalogtype.Name = "flowdatalogtype";
			this.flowdatalogtype.Size = new System.Drawing.Size(112, 21);
			this.flowdatalogtype.TabIndex = 1;
			this.flowdatalogtype.SelectedIndexChanged += new System.EventHandler(this.flowdatalogtype_SelectedIndexChanged);
			// 
			// labelFlowdatalogtype
			// 
			this.labelFlowdatalogtype.Location = new System.Drawing.Point(700, 9);
			this.labelFlowdatalogtype.Name = "labelFlowdatalogtype";
			this.labelFlowdatalogtype.Size = new System.Drawing.Size(118, 20);
			this.labelFlowdatalogtype.TabIndex = 2;
			this.labelFlowdatalogtype.Text = "Data";
			// 
			// interval
			// 
			this.interval.Location = new System.Drawing.Point(820, 33);
			this.interval.Name = "interval";
			this.interval.Size = new System.Drawing.Size(112, 21);
			this.interval.TabIndex = 3;
			// 
			// GroupBox11
			// 
			this.GroupBox11.Controls.Add(this.comments);
			this.GroupBox11.Controls.Add(this.saveComments);
			this.GroupBox11.Location = new System.Drawing.Point(6, 318);
			this.GroupBox11.Name = "GroupBox11";
			this.GroupBox11.Size = new System.Drawing.Size(388, 129);
			this.GroupBox11.TabIndex = 4;
			this.GroupBox11.Text = "Comments";
			// 
			// comments
			// 
			this.comments.Location = new System.Drawing.Point(12, 22);
			this.comments.Name = "comments";
			this.comments.Size = new System.Drawing.Size(360, 60);
			this.comments.TabIndex = 0;
			// 
			// saveComments
			// 
			this.saveComments.Location = new System.Drawing.Point(12, 90);
			this.saveComments.Name = "saveComments";
			this.saveComments.Size = new System.Drawing.Size(94, 25);
			this.saveComments.TabIndex = 1;
			this.saveComments.Text = "Save comments";
			this.saveComments.Click += new System.EventHandler(this.saveComments_Click);
			// 
			// GroupBox10
			// 
			this.GroupBox10.Controls.Add(this.Label92);
			this.GroupBox10.Controls.Add(this.command);
			this.GroupBox10.Controls.Add(this.Label97);
			this.GroupBox10.Controls.Add(this.datasaved);
			this.GroupBox10.Controls.Add(this.SendButton);
			this.GroupBox10.Controls.Add(this.cbSaveComments);
			this.GroupBox10.Controls.Add(this.datalogButton);
			this.GroupBox10.Location = new System.Drawing.Point(402, 318);
			this.GroupBox10.Name = "GroupBox10";
			this.GroupBox10.Size = new System.Drawing.Size(322, 117);
			this.GroupBox10.TabIndex = 5;
			this.GroupBox10.Text = "Datalog";
			// 
			// command
			// 
			this.command.Location = new System.Drawing.Point(132, 22);
			this.command.Name = "command";
			this.command.Size = new System.Drawing.Size(112, 21);
			this.command.TabIndex = 0;
			// 
			// SendButton
			// 
			this.SendButton.Location = new System.Drawing.Point(12, 78);
			this.SendButton.Name = "SendButton";
			this.SendButton.Size = new System.Drawing.Size(94, 25);
			this.SendButton.TabIndex = 1;
			this.SendButton.Text = "Send";
			this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
			// 
			// Label92
			// 
			this.Label92.Location = new System.Drawing.Point(12, 25);
			this.Label92.Name = "Label92";
			this.Label92.Size = new System.Drawing.Size(118, 20);
			this.Label92.TabIndex = 2;
			this.Label92.Text = "Command";
			// 
			// cbSaveComments
			// 
			this.cbSaveComments.Location = new System.Drawing.Point(112, 78);
			this.cbSaveComments.Name = "cbSaveComments";
			this.cbSaveComments.Size = new System.Drawing.Size(94, 25);
			this.cbSaveComments.TabIndex = 3;
			this.cbSaveComments.Text = "Save";
			this.cbSaveComments.Click += new System.EventHandler(this.cbSaveComments_Click);
			// 
			// datasaved
			// 
			this.datasaved.Location = new System.Drawing.Point(132, 49);
			this.datasaved.Name = "datasaved";
			this.datasaved.Size = new System.Drawing.Size(112, 20);
			this.datasaved.TabIndex = 4;
			// 
			// Label97
			// 
			this.Label97.Location = new System.Drawing.Point(12, 52);
			this.Label97.Name = "Label97";
			this.Label97.Size = new System.Drawing.Size(118, 20);
			this.Label97.TabIndex = 5;
			this.Label97.Text = "Datasaved";
			// 
			// datalogButton
			// 
			this.datalogButton.Location = new System.Drawing.Point(212, 78);
			this.datalogButton.Name = "datalogButton";
			this.datalogButton.Size = new System.Drawing.Size(94, 25);
			this.datalogButton.TabIndex = 6;
			this.datalogButton.Text = "Start datalog";
			this.datalogButton.Click += new System.EventHandler(this.datalogButton_Click);
			// 
			// Service
			// 
			this.Service.Controls.Add(this.butPrintCal);
			this.Service.Controls.Add(this.ButSysReset);
			this.Service.Controls.Add(this.aoutcalreset);
			this.Service.Controls.Add(this.metercalreset);
			this.Service.Controls.Add(this.GroupBox6);
			this.Service.Controls.Add(this.fraDeviceIdentifiers);
			this.Service.Controls.Add(this.GroupBox27);
			this.Service.Controls.Add(this.GroupBox21);
			this.Service.Controls.Add(this.GroupBox28);
			this.Service.Controls.Add(this.GroupBox22);
			this.Service.Controls.Add(this.GroupBox18);
			this.Service.Controls.Add(this.groupBoxFlowCalibration);
			this.Service.Controls.Add(this.GroupBox20);
			this.Service.Controls.Add(this.GroupBox19);
			this.Service.Name = "Service";
			this.Service.TabIndex = 5;
			this.Service.AutoScroll = true;
			this.Service.Text = "Service";
			this.Service.UseVisualStyleBackColor = true;
			// 
			// butPrintCal
			// 
			this.butPrintCal.Location = new System.Drawing.Point(6, 6);
			this.butPrintCal.Name = "butPrintCal";
			this.butPrintCal.Size = new System.Drawing.Size(120, 25);
			this.butPrintCal.TabIndex = 0;
			this.butPrintCal.Text = "Print cal";
			this.butPrintCal.Click += new System.EventHandler(this.butPrintCal_Click);
			// 
			// ButSysReset
			// 
			this.ButSysReset.Location = new System.Drawing.Point(134, 6);
			this.ButSysReset.Name = "ButSysReset";
			this.ButSysReset.Size = new System.Drawing.Size(120, 25);
			this.ButSysReset.TabIndex = 1;
			this.ButSysReset.Text = "System reset";
			this.ButSysReset.Click += new System.EventHandler(this.ButSysReset_Click);
			// 
			// GroupBox6
			// 
			this.GroupBox6.Controls.Add(this.messages);
			this.GroupBox6.Controls.Add(this.clearmessage);
			this.GroupBox6.Controls.Add(this.readmessage);
			this.GroupBox6.Location = new System.Drawing.Point(6, 43);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(508, 289);
			this.GroupBox6.TabIndex = 2;
			this.GroupBox6.Text = "Messages";
			// 
			// messages
			// 
			this.messages.Location = new System.Drawing.Point(12, 22);
			this.messages.Name = "messages";
			this.messages.Size = new System.Drawing.Size(480, 220);
			this.messages.TabIndex = 0;
			this.messages.Multiline = true;
			this.messages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// clearmessage
			// 
			this.clearmessage.Location = new System.Drawing.Point(12, 250);
			this.clearmessage.Name = "clearmessage";
			this.clearmessage.Size = new System.Drawing.Size(94, 25);
			this.clearmessage.TabIndex = 1;
			this.clearmessage.Text = "Clear";
			this.clearmessage.Click += new System.EventHandler(this.clearmessage_Click);
			// 
			// readmessage
			// 
			this.readmessage.Location = new System.Drawing.Point(112, 250);
			this.readmessage.Name = "readmessage";
			this.readmessage.Size = new System.Drawing.Size(94, 25);
			this.readmessage.TabIndex = 2;
			this.readmessage.Text = "Read";
			this.readmessage.Click += new System.EventHandler(this.readmessage_Click);
			// 
			// fraDeviceIdentifiers
			// 
			this.fraDeviceIdentifiers.Controls.Add(this.lblVendorID);
			this.fraDeviceIdentifiers.Controls.Add(this.txtVendorID);
			this.fraDeviceIdentifiers.Controls.Add(this.lblProductID);
			this.fraDeviceIdentifiers.Controls.Add(this.txtProductID);
			this.fraDeviceIdentifiers.Location = new System.Drawing.Point(522, 43);
			this.fraDeviceIdentifiers.Name = "fraDeviceIdentifiers";
			this.fraDeviceIdentifiers.Size = new System.Drawing.Size(266, 86);
			this.fraDeviceIdentifiers.TabIndex = 3;
			this.fraDeviceIdentifiers.Text = "Device IDs";
			// 
			// txtProductID
			// 
			this.txtProductID.Location = new System.Drawing.Point(132, 49);
			this.txtProductID.Name = "txtProductID";
			this.txtProductID.Size = new System.Drawing.Size(112, 21);
			this.txtProductID.TabIndex = 0;
			this.txtProductID.Text = "5678";
			// 
			// lblProductID
			// 
			this.lblProductID.Location = new System.Drawing.Point(12, 52);
			this.lblProductID.Name = "lblProductID";
			this.lblProductID.Size = new System.Drawing.Size(118, 20);
			this.lblProductID.TabIndex = 1;
			this.lblProductID.Text = "Product ID";
			// 
			// txtVendorID
			// 
			this.txtVendorID.Location = new System.Drawing.Point(132, 22);
			this.txtVendorID.Name = "txtVendorID";
			this.txtVendorID.Size = new System.Drawing.Size(112, 21);
			this.txtVendorID.TabIndex = 2;
			this.txtVendorID.Text = "1234";
			// 
			// lblVendorID
			// 
			this.lblVendorID.Location = new System.Drawing.Point(12, 25);
			this.lblVendorID.Name = "lblVendorID";
			this.lblVendorID.Size = new System.Drawing.Size(118, 20);
			this.lblVendorID.TabIndex = 3;
			this.lblVendorID.Text = "Vendor ID";
			// 
			// aoutcalreset
			// 
			this.aoutcalreset.Location = new System.Drawing.Point(262, 6);
			this.aoutcalreset.Name = "aoutcalreset";
			this.aoutcalreset.Size = new System.Drawing.Size(120, 25);
			this.aoutcalreset.TabIndex = 4;
			this.aoutcalreset.Text = "Reset output cal";
			this.aoutcalreset.Click += new System.EventHandler(this.aoutcalreset_Click);
			// 
			// Flow_Parameter
			// 
			this.Flow_Parameter.Controls.Add(this.flowchannelgroup);
			this.Flow_Parameter.Controls.Add(this.flowdisplaygroup);
			this.Flow_Parameter.Controls.Add(this.flowmeasuregroup);
			this.Flow_Parameter.Controls.Add(this.kfgroup);
			this.Flow_Parameter.Controls.Add(this.GroupBox12);
			this.Flow_Parameter.Controls.Add(this.totalflowgroup);
			this.Flow_Parameter.Controls.Add(this.falarmgroup);
			this.Flow_Parameter.Name = "Flow_Parameter";
			this.Flow_Parameter.TabIndex = 6;
			this.Flow_Parameter.AutoScroll = true;
			this.Flow_Parameter.Text = "Flow parameters";
			this.Flow_Parameter.UseVisualStyleBackColor = true;
			// 
			// Flow_Measurements
			// 
			this.Flow_Measurements.Controls.Add(this.flowmeasurements);
			this.Flow_Measurements.Controls.Add(this.totalflow);
			this.Flow_Measurements.Controls.Add(this.GroupBox5);
			this.Flow_Measurements.Controls.Add(this.GroupBox4);
			this.Flow_Measurements.Name = "Flow_Measurements";
			this.Flow_Measurements.TabIndex = 7;
			this.Flow_Measurements.AutoScroll = true;
			this.Flow_Measurements.Text = "Flow measurements";
			this.Flow_Measurements.UseVisualStyleBackColor = true;
			// 
			// PPreviewDialog1
			// 
			this.PPreviewDialog1.Name = "PPreviewDialog1";
			this.PPreviewDialog1.Visible = false;
			// 
			// GroupBox7
			// 
			this.GroupBox7.Controls.Add(this.Label43);
			this.GroupBox7.Controls.Add(this.Label120);
			this.GroupBox7.Controls.Add(this.Label146);
			this.GroupBox7.Controls.Add(this.Label147);
			this.GroupBox7.Controls.Add(this.Label204);
			this.GroupBox7.Controls.Add(this.Label206);
			this.GroupBox7.Controls.Add(this.Label302);
			this.GroupBox7.Controls.Add(this.Label445);
			this.GroupBox7.Controls.Add(this.Label446);
			this.GroupBox7.Controls.Add(this.Label451);
			this.GroupBox7.Controls.Add(this.Label453);
			this.GroupBox7.Controls.Add(this.msp1sig);
			this.GroupBox7.Controls.Add(this.msp1type);
			this.GroupBox7.Controls.Add(this.msp1relay);
			this.GroupBox7.Controls.Add(this.msp1rs);
			this.GroupBox7.Controls.Add(this.sp1status);
			this.GroupBox7.Controls.Add(this.msp2sig);
			this.GroupBox7.Controls.Add(this.msp2type);
			this.GroupBox7.Controls.Add(this.msp2relay);
			this.GroupBox7.Controls.Add(this.msp2rs);
			this.GroupBox7.Controls.Add(this.sp2status);
			this.GroupBox7.Controls.Add(this.msp3sig);
			this.GroupBox7.Controls.Add(this.msp3type);
			this.GroupBox7.Controls.Add(this.msp3relay);
			this.GroupBox7.Controls.Add(this.msp3rs);
			this.GroupBox7.Controls.Add(this.sp3status);
			this.GroupBox7.Controls.Add(this.msp4sig);
			this.GroupBox7.Controls.Add(this.msp4type);
			this.GroupBox7.Controls.Add(this.msp4relay);
			this.GroupBox7.Controls.Add(this.msp4rs);
			this.GroupBox7.Controls.Add(this.sp4status);
			this.GroupBox7.Controls.Add(this.msp5sig);
			this.GroupBox7.Controls.Add(this.msp5type);
			this.GroupBox7.Controls.Add(this.msp5relay);
			this.GroupBox7.Controls.Add(this.msp5rs);
			this.GroupBox7.Controls.Add(this.sp5status);
			this.GroupBox7.Controls.Add(this.msp6sig);
			this.GroupBox7.Controls.Add(this.msp6type);
			this.GroupBox7.Controls.Add(this.msp6relay);
			this.GroupBox7.Controls.Add(this.msp6rs);
			this.GroupBox7.Controls.Add(this.sp6status);
			this.GroupBox7.Location = new System.Drawing.Point(6, 38);
			this.GroupBox7.Name = "GroupBox7";
			this.GroupBox7.Size = new System.Drawing.Size(846, 227);
			this.GroupBox7.TabIndex = 2;
			this.GroupBox7.Text = "Setpoints";
			// 
			// Label43
			// 
			this.Label43.Location = new System.Drawing.Point(132, 22);
			this.Label43.Name = "Label43";
			this.Label43.Size = new System.Drawing.Size(112, 20);
			this.Label43.TabIndex = 0;
			this.Label43.Text = "Signal";
			// 
			// Label120
			// 
			this.Label120.Location = new System.Drawing.Point(248, 22);
			this.Label120.Name = "Label120";
			this.Label120.Size = new System.Drawing.Size(112, 20);
			this.Label120.TabIndex = 1;
			this.Label120.Text = "Type";
			// 
			// Label146
			// 
			this.Label146.Location = new System.Drawing.Point(364, 22);
			this.Label146.Name = "Label146";
			this.Label146.Size = new System.Drawing.Size(112, 20);
			this.Label146.TabIndex = 2;
			this.Label146.Text = "Relay";
			// 
			// Label147
			// 
			this.Label147.Location = new System.Drawing.Point(480, 22);
			this.Label147.Name = "Label147";
			this.Label147.Size = new System.Drawing.Size(112, 20);
			this.Label147.TabIndex = 3;
			this.Label147.Text = "Relay state";
			// 
			// Label204
			// 
			this.Label204.Location = new System.Drawing.Point(596, 22);
			this.Label204.Name = "Label204";
			this.Label204.Size = new System.Drawing.Size(112, 20);
			this.Label204.TabIndex = 4;
			this.Label204.Text = "Status";
			// 
			// Label206
			// 
			this.Label206.Location = new System.Drawing.Point(12, 52);
			this.Label206.Name = "Label206";
			this.Label206.Size = new System.Drawing.Size(118, 20);
			this.Label206.TabIndex = 5;
			this.Label206.Text = "SP1";
			// 
			// Label302
			// 
			this.Label302.Location = new System.Drawing.Point(12, 79);
			this.Label302.Name = "Label302";
			this.Label302.Size = new System.Drawing.Size(118, 20);
			this.Label302.TabIndex = 6;
			this.Label302.Text = "SP2";
			// 
			// msp6rs
			// 
			this.msp6rs.Location = new System.Drawing.Point(480, 184);
			this.msp6rs.Name = "msp6rs";
			this.msp6rs.Size = new System.Drawing.Size(112, 21);
			this.msp6rs.TabIndex = 7;
			// 
			// msp5rs
			// 
			this.msp5rs.Location = new System.Drawing.Point(480, 157);
			this.msp5rs.Name = "msp5rs";
			this.msp5rs.Size = new System.Drawing.Size(112, 21);
			this.msp5rs.TabIndex = 8;
			// 
			// msp5sig
			// 
			this.msp5sig.Location = new System.Drawing.Point(132, 157);
			this.msp5sig.Name = "msp5sig";
			this.msp5sig.Size = new System.Drawing.Size(112, 21);
			this.msp5sig.TabIndex = 9;
			// 
			// msp6sig
			// 
			this.msp6sig.Location = new System.Drawing.Point(132, 184);
			this.msp6sig.Name = "msp6sig";
			this.msp6sig.Size = new System.Drawing.Size(112, 21);
			this.msp6sig.TabIndex = 10;
			// 
			// msp5type
			// 
			this.msp5type.Location = new System.Drawing.Point(248, 157);
			this.msp5type.Name = "msp5type";
			this.msp5type.Size = new System.Drawing.Size(112, 21);
			this.msp5type.TabIndex = 11;
			// 
			// msp6type
			// 
			this.msp6type.Location = new System.Drawing.Point(248, 184);
			this.msp6type.Name = "msp6type";
			this.msp6type.Size = new System.Drawing.Size(112, 21);
			this.msp6type.TabIndex = 12;
			// 
			// sp5status
			// 
			this.sp5status.Location = new System.Drawing.Point(596, 157);
			this.sp5status.Name = "sp5status";
			this.sp5status.Size = new System.Drawing.Size(112, 21);
			this.sp5status.TabIndex = 13;
			// 
			// sp6status
			// 
			this.sp6status.Location = new System.Drawing.Point(596, 184);
			this.sp6status.Name = "sp6status";
			this.sp6status.Size = new System.Drawing.Size(112, 21);
			this.sp6status.TabIndex = 14;
			// 
			// msp5relay
			// 
			this.msp5relay.Location = new System.Drawing.Point(364, 157);
			this.msp5relay.Name = "msp5relay";
			this.msp5relay.Size = new System.Drawing.Size(112, 21);
			this.msp5relay.TabIndex = 15;
			// 
			// msp6relay
			// 
			this.msp6relay.Location = new System.Drawing.Point(364, 184);
			this.msp6relay.Name = "msp6relay";
			this.msp6relay.Size = new System.Drawing.Size(112, 21);
			this.msp6relay.TabIndex = 16;
			// 
			// Label445
			// 
			this.Label445.Location = new System.Drawing.Point(12, 106);
			this.Label445.Name = "Label445";
			this.Label445.Size = new System.Drawing.Size(118, 20);
			this.Label445.TabIndex = 17;
			this.Label445.Text = "SP3";
			// 
			// Label446
			// 
			this.Label446.Location = new System.Drawing.Point(12, 133);
			this.Label446.Name = "Label446";
			this.Label446.Size = new System.Drawing.Size(118, 20);
			this.Label446.TabIndex = 18;
			this.Label446.Text = "SP4";
			// 
			// msp4rs
			// 
			this.msp4rs.Location = new System.Drawing.Point(480, 130);
			this.msp4rs.Name = "msp4rs";
			this.msp4rs.Size = new System.Drawing.Size(112, 21);
			this.msp4rs.TabIndex = 19;
			// 
			// msp3rs
			// 
			this.msp3rs.Location = new System.Drawing.Point(480, 103);
			this.msp3rs.Name = "msp3rs";
			this.msp3rs.Size = new System.Drawing.Size(112, 21);
			this.msp3rs.TabIndex = 20;
			// 
			// msp2rs
			// 
			this.msp2rs.Location = new System.Drawing.Point(480, 76);
			this.msp2rs.Name = "msp2rs";
			this.msp2rs.Size = new System.Drawing.Size(112, 21);
			this.msp2rs.TabIndex = 21;
			// 
			// msp1rs
			// 
			this.msp1rs.Location = new System.Drawing.Point(480, 49);
			this.msp1rs.Name = "msp1rs";
			this.msp1rs.Size = new System.Drawing.Size(112, 21);
			this.msp1rs.TabIndex = 22;
			// 
			// Label451
			// 
			this.Label451.Location = new System.Drawing.Point(12, 160);
			this.Label451.Name = "Label451";
			this.Label451.Size = new System.Drawing.Size(118, 20);
			this.Label451.TabIndex = 23;
			this.Label451.Text = "SP5";
			// 
			// Label453
			// 
			this.Label453.Location = new System.Drawing.Point(12, 187);
			this.Label453.Name = "Label453";
			this.Label453.Size = new System.Drawing.Size(118, 20);
			this.Label453.TabIndex = 24;
			this.Label453.Text = "SP6";
			// 
			// msp1sig
			// 
			this.msp1sig.Location = new System.Drawing.Point(132, 49);
			this.msp1sig.Name = "msp1sig";
			this.msp1sig.Size = new System.Drawing.Size(112, 21);
			this.msp1sig.TabIndex = 31;
			// 
			// msp4sig
			// 
			this.msp4sig.Location = new System.Drawing.Point(132, 130);
			this.msp4sig.Name = "msp4sig";
			this.msp4sig.Size = new System.Drawing.Size(112, 21);
			this.msp4sig.TabIndex = 32;
			// 
			// msp2sig
			// 
			this.msp2sig.Location = new System.Drawing.Point(132, 76);
			this.msp2sig.Name = "msp2sig";
			this.msp2sig.Size = new System.Drawing.Size(112, 21);
			this.msp2sig.TabIndex = 33;
			// 
			// msp3sig
			// 
			this.msp3sig.Location = new System.Drawing.Point(132, 103);
			this.msp3sig.Name = "msp3sig";
			this.msp3sig.Size = new System.Drawing.Size(112, 21);
			this.msp3sig.TabIndex = 34;
			// 
			// msp1type
			// 
			this.msp1type.Location = new System.Drawing.Point(248, 49);
			this.msp1type.Name = "msp1type";
			this.msp1type.Size = new System.Drawing.Size(112, 21);
			this.msp1type.TabIndex = 35;
			// 
			// msp2type
			// 
			this.msp2type.Location = new System.Drawing.Point(248, 76);
			this.msp2type.Name = "msp2type";
			this.msp2type.Size = new System.Drawing.Size(112, 21);
			this.msp2type.TabIndex = 36;
			// 
			// msp3type
			// 
			this.msp3type.Location = new System.Drawing.Point(248, 103);
			this.msp3type.Name = "msp3type";
			this.msp3type.Size = new System.Drawing.Size(112, 21);
			this.msp3type.TabIndex = 37;
			// 
			// msp4type
			// 
			this.msp4type.Location = new System.Drawing.Point(248, 130);
			this.msp4type.Name = "msp4type";
			this.msp4type.Size = new System.Drawing.Size(112, 21);
			this.msp4type.TabIndex = 38;
			// 
			// sp1status
			// 
			this.sp1status.Location = new System.Drawing.Point(596, 49);
			this.sp1status.Name = "sp1status";
			this.sp1status.Size = new System.Drawing.Size(112, 21);
			this.sp1status.TabIndex = 39;
			// 
			// sp2status
			// 
			this.sp2status.Location = new System.Drawing.Point(596, 76);
			this.sp2status.Name = "sp2status";
			this.sp2status.Size = new System.Drawing.Size(112, 21);
			this.sp2status.TabIndex = 40;
			// 
			// sp3status
			// 
			this.sp3status.Location = new System.Drawing.Point(596, 103);
			this.sp3status.Name = "sp3status";
			this.sp3status.Size = new System.Drawing.Size(112, 21);
			this.sp3status.TabIndex = 41;
			// 
			// sp4status
			// 
			this.sp4status.Location = new System.Drawing.Point(596, 130);
			this.sp4status.Name = "sp4status";
			this.sp4status.Size = new System.Drawing.Size(112, 21);
			this.sp4status.TabIndex = 42;
			// 
			// msp1relay
			// 
			this.msp1relay.Location = new System.Drawing.Point(364, 49);
			this.msp1relay.Name = "msp1relay";
			this.msp1relay.Size = new System.Drawing.Size(112, 21);
			this.msp1relay.TabIndex = 43;
			// 
			// msp2relay
			// 
			this.msp2relay.Location = new System.Drawing.Point(364, 76);
			this.msp2relay.Name = "msp2relay";
			this.msp2relay.Size = new System.Drawing.Size(112, 21);
			this.msp2relay.TabIndex = 44;
			// 
			// msp3relay
			// 
			this.msp3relay.Location = new System.Drawing.Point(364, 103);
			this.msp3relay.Name = "msp3relay";
			this.msp3relay.Size = new System.Drawing.Size(112, 21);
			this.msp3relay.TabIndex = 45;
			// 
			// msp4relay
			// 
			this.msp4relay.Location = new System.Drawing.Point(364, 130);
			this.msp4relay.Name = "msp4relay";
			this.msp4relay.Size = new System.Drawing.Size(112, 21);
			this.msp4relay.TabIndex = 46;
			// 
			// GroupBox8
			// 
			this.GroupBox8.Controls.Add(this.Label77);
			this.GroupBox8.Controls.Add(this.LMeasure__a);
			this.GroupBox8.Controls.Add(this.LabelB);
			this.GroupBox8.Controls.Add(this.LMeasure__b);
			this.GroupBox8.Controls.Add(this.Lable_a);
			this.GroupBox8.Controls.Add(this.LMeasure_A);
			this.GroupBox8.Controls.Add(this.LA);
			this.GroupBox8.Controls.Add(this.LMeasure_B);
			this.GroupBox8.Location = new System.Drawing.Point(860, 38);
			this.GroupBox8.Name = "GroupBox8";
			this.GroupBox8.Size = new System.Drawing.Size(266, 140);
			this.GroupBox8.TabIndex = 3;
			this.GroupBox8.Text = "Measurements";
			// 
			// LMeasure__b
			// 
			this.LMeasure__b.Location = new System.Drawing.Point(132, 49);
			this.LMeasure__b.Name = "LMeasure__b";
			this.LMeasure__b.Size = new System.Drawing.Size(112, 20);
			this.LMeasure__b.TabIndex = 0;
			// 
			// LMeasure_B
			// 
			this.LMeasure_B.Location = new System.Drawing.Point(132, 103);
			this.LMeasure_B.Name = "LMeasure_B";
			this.LMeasure_B.Size = new System.Drawing.Size(112, 20);
			this.LMeasure_B.TabIndex = 1;
			// 
			// LMeasure__a
			// 
			this.LMeasure__a.Location = new System.Drawing.Point(132, 22);
			this.LMeasure__a.Name = "LMeasure__a";
			this.LMeasure__a.Size = new System.Drawing.Size(112, 20);
			this.LMeasure__a.TabIndex = 2;
			// 
			// LMeasure_A
			// 
			this.LMeasure_A.Location = new System.Drawing.Point(132, 76);
			this.LMeasure_A.Name = "LMeasure_A";
			this.LMeasure_A.Size = new System.Drawing.Size(112, 20);
			this.LMeasure_A.TabIndex = 3;
			// 
			// Label77
			// 
			this.Label77.Location = new System.Drawing.Point(12, 25);
			this.Label77.Name = "Label77";
			this.Label77.Size = new System.Drawing.Size(118, 20);
			this.Label77.TabIndex = 4;
			this.Label77.Text = "Measurement a";
			// 
			// LabelB
			// 
			this.LabelB.Location = new System.Drawing.Point(12, 52);
			this.LabelB.Name = "LabelB";
			this.LabelB.Size = new System.Drawing.Size(118, 20);
			this.LabelB.TabIndex = 5;
			this.LabelB.Text = "Measurement b";
			// 
			// Lable_a
			// 
			this.Lable_a.Location = new System.Drawing.Point(12, 79);
			this.Lable_a.Name = "Lable_a";
			this.Lable_a.Size = new System.Drawing.Size(118, 20);
			this.Lable_a.TabIndex = 6;
			this.Lable_a.Text = "Measurement A";
			// 
			// LA
			// 
			this.LA.Location = new System.Drawing.Point(12, 106);
			this.LA.Name = "LA";
			this.LA.Size = new System.Drawing.Size(118, 20);
			this.LA.TabIndex = 7;
			this.LA.Text = "Measurement B";
			// 
			// ChBSensorGroup
			// 
			this.ChBSensorGroup.Controls.Add(this.Label91);
			this.ChBSensorGroup.Controls.Add(this.bPartNumber);
			this.ChBSensorGroup.Controls.Add(this.Label93);
			this.ChBSensorGroup.Controls.Add(this.bSensorType);
			this.ChBSensorGroup.Controls.Add(this.Label94);
			this.ChBSensorGroup.Controls.Add(this.bSerialNumber);
			this.ChBSensorGroup.Location = new System.Drawing.Point(6, 273);
			this.ChBSensorGroup.Name = "ChBSensorGroup";
			this.ChBSensorGroup.Size = new System.Drawing.Size(266, 113);
			this.ChBSensorGroup.TabIndex = 4;
			this.ChBSensorGroup.Text = "Sensor B";
			// 
			// bSerialNumber
			// 
			this.bSerialNumber.Location = new System.Drawing.Point(132, 76);
			this.bSerialNumber.Name = "bSerialNumber";
			this.bSerialNumber.Size = new System.Drawing.Size(112, 21);
			this.bSerialNumber.TabIndex = 0;
			// 
			// bPartNumber
			// 
			this.bPartNumber.Location = new System.Drawing.Point(132, 22);
			this.bPartNumber.Name = "bPartNumber";
			this.bPartNumber.Size = new System.Drawing.Size(112, 21);
			this.bPartNumber.TabIndex = 1;
			// 
			// bSensorType
			// 
			this.bSensorType.Location = new System.Drawing.Point(132, 49);
			this.bSensorType.Name = "bSensorType";
			this.bSensorType.Size = new System.Drawing.Size(112, 21);
			this.bSensorType.TabIndex = 2;
			// 
			// Label91
			// 
			this.Label91.Location = new System.Drawing.Point(12, 25);
			this.Label91.Name = "Label91";
			this.Label91.Size = new System.Drawing.Size(118, 20);
			this.Label91.TabIndex = 3;
			this.Label91.Text = "Part number";
			// 
			// Label93
			// 
			this.Label93.Location = new System.Drawing.Point(12, 52);
			this.Label93.Name = "Label93";
			this.Label93.Size = new System.Drawing.Size(118, 20);
			this.Label93.TabIndex = 4;
			this.Label93.Text = "Sensor type";
			// 
			// Label94
			// 
			this.Label94.Location = new System.Drawing.Point(12, 79);
			this.Label94.Name = "Label94";
			this.Label94.Size = new System.Drawing.Size(118, 20);
			this.Label94.TabIndex = 5;
			this.Label94.Text = "Serial number";
			// 
			// ChASensorGroup
			// 
			this.ChASensorGroup.Controls.Add(this.Label84);
			this.ChASensorGroup.Controls.Add(this.aPartNumber);
			this.ChASensorGroup.Controls.Add(this.Label83);
			this.ChASensorGroup.Controls.Add(this.aSensorType);
			this.ChASensorGroup.Controls.Add(this.Label90);
			this.ChASensorGroup.Controls.Add(this.aSerialNumber);
			this.ChASensorGroup.Location = new System.Drawing.Point(280, 273);
			this.ChASensorGroup.Name = "ChASensorGroup";
			this.ChASensorGroup.Size = new System.Drawing.Size(266, 113);
			this.ChASensorGroup.TabIndex = 5;
			this.ChASensorGroup.Text = "Sensor A";
			// 
			// aSerialNumber
			// 
			this.aSerialNumber.Location = new System.Drawing.Point(132, 76);
			this.aSerialNumber.Name = "aSerialNumber";
			this.aSerialNumber.Size = new System.Drawing.Size(112, 21);
			this.aSerialNumber.TabIndex = 0;
			// 
			// aPartNumber
			// 
			this.aPartNumber.Location = new System.Drawing.Point(132, 22);
			this.aPartNumber.Name = "aPartNumber";
			this.aPartNumber.Size = new System.Drawing.Size(112, 21);
			this.aPartNumber.TabIndex = 1;
			// 
			// aSensorType
			// 
			this.aSensorType.Location = new System.Drawing.Point(132, 49);
			this.aSensorType.Name = "aSensorType";
			this.aSensorType.Size = new System.Drawing.Size(112, 21);
			this.aSensorType.TabIndex = 2;
			// 
			// Label84
			// 
			this.Label84.Location = new System.Drawing.Point(12, 25);
			this.Label84.Name = "Label84";
			this.Label84.Size = new System.Drawing.Size(118, 20);
			this.Label84.TabIndex = 3;
			this.Label84.Text = "Part number";
			// 
			// Label83
			// 
			this.Label83.Location = new System.Drawing.Point(12, 52);
			this.Label83.Name = "Label83";
			this.Label83.Size = new System.Drawing.Size(118, 20);
			this.Label83.TabIndex = 4;
			this.Label83.Text = "Sensor type";
			// 
			// Label90
			// 
			this.Label90.Location = new System.Drawing.Point(12, 79);
			this.Label90.Name = "Label90";
			this.Label90.Size = new System.Drawing.Size(118, 20);
			this.Label90.TabIndex = 5;
			this.Label90.Text = "Serial number";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.Label75);
			this.GroupBox1.Controls.Add(this.Label76);
			this.GroupBox1.Controls.Add(this.Label78);
			this.GroupBox1.Controls.Add(this.Label81);
			this.GroupBox1.Controls.Add(this.Label82);
			this.GroupBox1.Controls.Add(this.Label85);
			this.GroupBox1.Controls.Add(this.ma1current);
			this.GroupBox1.Controls.Add(this.ma1sig);
			this.GroupBox1.Controls.Add(this.ma2current);
			this.GroupBox1.Controls.Add(this.ma2sig);
			this.GroupBox1.Controls.Add(this.ma3current);
			this.GroupBox1.Controls.Add(this.ma3sig);
			this.GroupBox1.Controls.Add(this.ma4current);
			this.GroupBox1.Controls.Add(this.ma4sig);
			this.GroupBox1.Location = new System.Drawing.Point(554, 273);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(498, 173);
			this.GroupBox1.TabIndex = 6;
			this.GroupBox1.Text = "Analog outputs";
			// 
			// ma4current
			// 
			this.ma4current.Location = new System.Drawing.Point(132, 130);
			this.ma4current.Name = "ma4current";
			this.ma4current.Size = new System.Drawing.Size(112, 21);
			this.ma4current.TabIndex = 0;
			// 
			// ma3current
			// 
			this.ma3current.Location = new System.Drawing.Point(132, 103);
			this.ma3current.Name = "ma3current";
			this.ma3current.Size = new System.Drawing.Size(112, 21);
			this.ma3current.TabIndex = 1;
			// 
			// ma3sig
			// 
			this.ma3sig.Location = new System.Drawing.Point(248, 103);
			this.ma3sig.Name = "ma3sig";
			this.ma3sig.Size = new System.Drawing.Size(112, 21);
			this.ma3sig.TabIndex = 2;
			// 
			// ma4sig
			// 
			this.ma4sig.Location = new System.Drawing.Point(248, 130);
			this.ma4sig.Name = "ma4sig";
			this.ma4sig.Size = new System.Drawing.Size(112, 21);
			this.ma4sig.TabIndex = 3;
			// 
			// Label75
			// 
			this.Label75.Location = new System.Drawing.Point(132, 22);
			this.Label75.Name = "Label75";
			this.Label75.Size = new System.Drawing.Size(112, 20);
			this.Label75.TabIndex = 4;
			this.Label75.Text = "Current";
			// 
			// Label76
			// 
			this.Label76.Location = new System.Drawing.Point(248, 22);
			this.Label76.Name = "Label76";
			this.Label76.Size = new System.Drawing.Size(112, 20);
			this.Label76.TabIndex = 5;
			this.Label76.Text = "Signal";
			// 
			// Label78
			// 
			this.Label78.Location = new System.Drawing.Point(12, 52);
			this.Label78.Name = "Label78";
			this.Label78.Size = new System.Drawing.Size(118, 20);
			this.Label78.TabIndex = 6;
			this.Label78.Text = "Out 1";
			// 
			// ma2current
			// 
			this.ma2current.Location = new System.Drawing.Point(132, 76);
			this.ma2current.Name = "ma2current";
			this.ma2current.Size = new System.Drawing.Size(112, 21);
			this.ma2current.TabIndex = 7;
			// 
			// ma1current
			// 
			this.ma1current.Location = new System.Drawing.Point(132, 49);
			this.ma1current.Name = "ma1current";
			this.ma1current.Size = new System.Drawing.Size(112, 21);
			this.ma1current.TabIndex = 8;
			// 
			// Label81
			// 
			this.Label81.Location = new System.Drawing.Point(12, 79);
			this.Label81.Name = "Label81";
			this.Label81.Size = new System.Drawing.Size(118, 20);
			this.Label81.TabIndex = 9;
			this.Label81.Text = "Out 2";
			// 
			// Label82
			// 
			this.Label82.Location = new System.Drawing.Point(12, 106);
			this.Label82.Name = "Label82";
			this.Label82.Size = new System.Drawing.Size(118, 20);
			this.Label82.TabIndex = 10;
			this.Label82.Text = "Out 3";
			// 
			// Label85
			// 
			this.Label85.Location = new System.Drawing.Point(12, 133);
			this.Label85.Name = "Label85";
			this.Label85.Size = new System.Drawing.Size(118, 20);
			this.Label85.TabIndex = 11;
			this.Label85.Text = "Out 4";
			// 
			// ma1sig
			// 
			this.ma1sig.Location = new System.Drawing.Point(248, 49);
			this.ma1sig.Name = "ma1sig";
			this.ma1sig.Size = new System.Drawing.Size(112, 21);
			this.ma1sig.TabIndex = 13;
			// 
			// ma2sig
			// 
			this.ma2sig.Location = new System.Drawing.Point(248, 76);
			this.ma2sig.Name = "ma2sig";
			this.ma2sig.Size = new System.Drawing.Size(112, 21);
			this.ma2sig.TabIndex = 14;
			// 
			// holdgroup
			// 
			this.holdgroup.Controls.Add(this.tableLayoutPanel3);
			this.holdgroup.Location = new System.Drawing.Point(6, 6);
			this.holdgroup.Name = "holdgroup";
			this.holdgroup.Size = new System.Drawing.Size(266, 179);
			this.holdgroup.TabIndex = 0;
			this.holdgroup.Text = "Hold";
			// 
			// systemgroup
			// 
			this.systemgroup.Controls.Add(this.configoperator);
			this.systemgroup.Controls.Add(this.tableLayoutPanel2);
			this.systemgroup.Location = new System.Drawing.Point(280, 6);
			this.systemgroup.Name = "systemgroup";
			this.systemgroup.Size = new System.Drawing.Size(288, 408);
			this.systemgroup.TabIndex = 1;
			this.systemgroup.Text = "System";
			// 
			// configoperator
			// 
			this.configoperator.Controls.Add(this.Label125);
			this.configoperator.Controls.Add(this.caloffon);
			this.configoperator.Controls.Add(this.Label104);
			this.configoperator.Controls.Add(this.language);
			this.configoperator.Controls.Add(this.Label102);
			this.configoperator.Controls.Add(this.lockout);
			this.configoperator.Controls.Add(this.Label101);
			this.configoperator.Controls.Add(this.masterpass);
			this.configoperator.Controls.Add(this.Label100);
			this.configoperator.Controls.Add(this.userpass);
			this.configoperator.Controls.Add(this.sysget);
			this.configoperator.Controls.Add(this.syssend);
			this.configoperator.Location = new System.Drawing.Point(12, 26);
			this.configoperator.Name = "configoperator";
			this.configoperator.Size = new System.Drawing.Size(266, 198);
			this.configoperator.TabIndex = 0;
			this.configoperator.Text = "Operator";
			// 
			// caloffon
			// 
			this.caloffon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caloffon.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.caloffon.Location = new System.Drawing.Point(132, 22);
			this.caloffon.Name = "caloffon";
			this.caloffon.Size = new System.Drawing.Size(112, 21);
			this.caloffon.TabIndex = 0;
			// 
			// Label125
			// 
			this.Label125.Location = new System.Drawing.Point(12, 25);
			this.Label125.Name = "Label125";
			this.Label125.Size = new System.Drawing.Size(118, 20);
			this.Label125.TabIndex = 1;
			this.Label125.Text = "Cal menu";
			// 
			// sysget
			// 
			this.sysget.Location = new System.Drawing.Point(12, 159);
			this.sysget.Name = "sysget";
			this.sysget.Size = new System.Drawing.Size(94, 25);
			this.sysget.TabIndex = 2;
			this.sysget.Text = "Get";
			this.sysget.Click += new System.EventHandler(this.sysget_Click);
			// 
			// syssend
			// 
			this.syssend.Location = new System.Drawing.Point(112, 159);
			this.syssend.Name = "syssend";
			this.syssend.Size = new System.Drawing.Size(94, 25);
			this.syssend.TabIndex = 3;
			this.syssend.Text = "Send";
			this.syssend.Click += new System.EventHandler(this.syssend_Click);
			// 
			// lockout
			// 
			this.lockout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lockout.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.lockout.Location = new System.Drawing.Point(132, 76);
			this.lockout.Name = "lockout";
			this.lockout.Size = new System.Drawing.Size(112, 21);
			this.lockout.TabIndex = 4;
			// 
			// Label104
			// 
			this.Label104.Location = new System.Drawing.Point(12, 52);
			this.Label104.Name = "Label104";
			this.Label104.Size = new System.Drawing.Size(118, 20);
			this.Label104.TabIndex = 5;
			this.Label104.Text = "Language";
			// 
			// userpass
			// 
			this.userpass.Location = new System.Drawing.Point(132, 130);
			this.userpass.Name = "userpass";
			this.userpass.Size = new System.Drawing.Size(112, 21);
			this.userpass.TabIndex = 6;
			this.userpass.MaxLength = 5;
			// 
			// Label102
			// 
			this.Label102.Location = new System.Drawing.Point(12, 79);
			this.Label102.Name = "Label102";
			this.Label102.Size = new System.Drawing.Size(118, 20);
			this.Label102.TabIndex = 7;
			this.Label102.Text = "Lockout";
			// 
			// masterpass
			// 
			this.masterpass.Location = new System.Drawing.Point(132, 103);
			this.masterpass.Name = "masterpass";
			this.masterpass.Size = new System.Drawing.Size(112, 21);
			this.masterpass.TabIndex = 8;
			this.masterpass.MaxLength = 5;
			// 
			// Label101
			// 
			this.Label101.Location = new System.Drawing.Point(12, 106);
			this.Label101.Name = "Label101";
			this.Label101.Size = new System.Drawing.Size(118, 20);
			this.Label101.TabIndex = 9;
			this.Label101.Text = "Master password";
			// 
			// language
			// 
			this.language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.language.Items.AddRange(new object[] {
            "English",
            "French",
            "German",
            "Italian",
            "Spanish",
            "Portuguese",
            "Russian",
            "Japanese",
            "Chinese"});
			this.language.Location = new System.Drawing.Point(132, 49);
			this.language.Name = "language";
			this.language.Size = new System.Drawing.Size(112, 21);
			this.language.TabIndex = 10;
			// 
			// Label100
			// 
			this.Label100.Location = new System.Drawing.Point(12, 133);
			this.Label100.Name = "Label100";
			this.Label100.Size = new System.Drawing.Size(118, 20);
			this.Label100.TabIndex = 11;
			this.Label100.Text = "User password";
			// 
			// aoutgroup
			// 
			this.aoutgroup.Controls.Add(this.tableLayoutPanel4);
			this.aoutgroup.Location = new System.Drawing.Point(6, 6);
			this.aoutgroup.Name = "aoutgroup";
			this.aoutgroup.Size = new System.Drawing.Size(624, 401);
			this.aoutgroup.TabIndex = 0;
			this.aoutgroup.Text = "Analog outputs";
			// 
			// setpointgroup
			// 
			this.setpointgroup.Controls.Add(this.Label266);
			this.setpointgroup.Controls.Add(this.Label267);
			this.setpointgroup.Controls.Add(this.Label268);
			this.setpointgroup.Controls.Add(this.Label269);
			this.setpointgroup.Controls.Add(this.Label23);
			this.setpointgroup.Controls.Add(this.Label62);
			this.setpointgroup.Controls.Add(this.OV);
			this.setpointgroup.Controls.Add(this.relay);
			this.setpointgroup.Controls.Add(this.value);
			this.setpointgroup.Controls.Add(this.type);
			this.setpointgroup.Controls.Add(this.signal);
			this.setpointgroup.Controls.Add(this.r4);
			this.setpointgroup.Controls.Add(this.r3);
			this.setpointgroup.Controls.Add(this.r2);
			this.setpointgroup.Controls.Add(this.r1);
			this.setpointgroup.Controls.Add(this.sp1v);
			this.setpointgroup.Controls.Add(this.sp1v2);
			this.setpointgroup.Controls.Add(this.sp1sig);
			this.setpointgroup.Controls.Add(this.sp1tp);
			this.setpointgroup.Controls.Add(this.sp1r);
			this.setpointgroup.Controls.Add(this.sp1error);
			this.setpointgroup.Controls.Add(this.sp1_unit);
			this.setpointgroup.Controls.Add(this.sp2v);
			this.setpointgroup.Controls.Add(this.sp2v2);
			this.setpointgroup.Controls.Add(this.sp2sig);
			this.setpointgroup.Controls.Add(this.sp2tp);
			this.setpointgroup.Controls.Add(this.sp2r);
			this.setpointgroup.Controls.Add(this.sp2error);
			this.setpointgroup.Controls.Add(this.sp2_unit);
			this.setpointgroup.Controls.Add(this.sp3v);
			this.setpointgroup.Controls.Add(this.sp3v2);
			this.setpointgroup.Controls.Add(this.sp3sig);
			this.setpointgroup.Controls.Add(this.sp3tp);
			this.setpointgroup.Controls.Add(this.sp3r);
			this.setpointgroup.Controls.Add(this.sp3error);
			this.setpointgroup.Controls.Add(this.sp3_unit);
			this.setpointgroup.Controls.Add(this.sp4v);
			this.setpointgroup.Controls.Add(this.sp4v2);
			this.setpointgroup.Controls.Add(this.sp4sig);
			this.setpointgroup.Controls.Add(this.sp4tp);
			this.setpointgroup.Controls.Add(this.sp4r);
			this.setpointgroup.Controls.Add(this.sp4error);
			this.setpointgroup.Controls.Add(this.sp4_unit);
			this.setpointgroup.Controls.Add(this.sp5v);
			this.setpointgroup.Controls.Add(this.sp5v2);
			this.setpointgroup.Controls.Add(this.sp5sig);
			this.setpointgroup.Controls.Add(this.sp5tp);
			this.setpointgroup.Controls.Add(this.sp5r);
			this.setpointgroup.Controls.Add(this.sp5error);
			this.setpointgroup.Controls.Add(this.sp5_unit);
			this.setpointgroup.Controls.Add(this.sp6v);
			this.setpointgroup.Controls.Add(this.sp6v2);
			this.setpointgroup.Controls.Add(this.sp6sig);
			this.setpointgroup.Controls.Add(this.sp6tp);
			this.setpointgroup.Controls.Add(this.sp6r);
			this.setpointgroup.Controls.Add(this.sp6error);
			this.setpointgroup.Controls.Add(this.sp6_unit);
			this.setpointgroup.Controls.Add(this.sp7v);
			this.setpointgroup.Controls.Add(this.sp7v2);
			this.setpointgroup.Controls.Add(this.sp7sig);
			this.setpointgroup.Controls.Add(this.sp7tp);
			this.setpointgroup.Controls.Add(this.sp7r);
			this.setpointgroup.Controls.Add(this.sp7error);
			this.setpointgroup.Controls.Add(this.sp7_unit);
			this.setpointgroup.Controls.Add(this.sp8v);
			this.setpointgroup.Controls.Add(this.sp8v2);
			this.setpointgroup.Controls.Add(this.sp8sig);
			this.setpointgroup.Controls.Add(this.sp8tp);
			this.setpointgroup.Controls.Add(this.sp8r);
			this.setpointgroup.Controls.Add(this.sp8error);
			this.setpointgroup.Controls.Add(this.sp8_unit);
			this.setpointgroup.Controls.Add(this.SPGet);
			this.setpointgroup.Controls.Add(this.SPSend);
			this.setpointgroup.Location = new System.Drawing.Point(6, 415);
			this.setpointgroup.Name = "setpointgroup";
			this.setpointgroup.Size = new System.Drawing.Size(954, 312);
			this.setpointgroup.TabIndex = 1;
			this.setpointgroup.Text = "Setpoints";
			// 
			// sp8v2
			// 
			this.sp8v2.Location = new System.Drawing.Point(248, 238);
			this.sp8v2.Name = "sp8v2";
			this.sp8v2.Size = new System.Drawing.Size(112, 21);
			this.sp8v2.TabIndex = 0;
			// 
			// sp7v2
			// 
			this.sp7v2.Location = new System.Drawing.Point(248, 211);
			this.sp7v2.Name = "sp7v2";
			this.sp7v2.Size = new System.Drawing.Size(112, 21);
			this.sp7v2.TabIndex = 1;
			// 
			// sp6v2
			// 
			this.sp6v2.Location = new System.Drawing.Point(248, 184);
			this.sp6v2.Name = "sp6v2";
			this.sp6v2.Size = new System.Drawing.Size(112, 21);
			this.sp6v2.TabIndex = 2;
			// 
			// sp5v2
			// 
			this.sp5v2.Location = new System.Drawing.Point(248, 157);
			this.sp5v2.Name = "sp5v2";
			this.sp5v2.Size = new System.Drawing.Size(112, 21);
			this.sp5v2.TabIndex = 3;
			// 
			// sp5_unit
			// 
			this.sp5_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp5_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp5_unit.Location = new System.Drawing.Point(828, 157);
			this.sp5_unit.Name = "sp5_unit";
			this.sp5_unit.Size = new System.Drawing.Size(112, 21);
			this.sp5_unit.TabIndex = 4;
			// 
			// sp8_unit
			// 
			this.sp8_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp8_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp8_unit.Location = new System.Drawing.Point(828, 238);
			this.sp8_unit.Name = "sp8_unit";
			this.sp8_unit.Size = new System.Drawing.Size(112, 21);
			this.sp8_unit.TabIndex = 5;
			// 
			// sp7_unit
			// 
			this.sp7_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp7_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp7_unit.Location = new System.Drawing.Point(828, 211);
			this.sp7_unit.Name = "sp7_unit";
			this.sp7_unit.Size = new System.Drawing.Size(112, 21);
			this.sp7_unit.TabIndex = 6;
			// 
			// sp6_unit
			// 
			this.sp6_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp6_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp6_unit.Location = new System.Drawing.Point(828, 184);
			this.sp6_unit.Name = "sp6_unit";
			this.sp6_unit.Size = new System.Drawing.Size(112, 21);
			this.sp6_unit.TabIndex = 7;
			// 
			// sp8error
			// 
			this.sp8error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp8error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp8error.Location = new System.Drawing.Point(712, 238);
			this.sp8error.Name = "sp8error";
			this.sp8error.Size = new System.Drawing.Size(112, 21);
			this.sp8error.TabIndex = 8;
			// 
			// sp7error
			// 
			this.sp7error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp7error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp7error.Location = new System.Drawing.Point(712, 211);
			this.sp7error.Name = "sp7error";
			this.sp7error.Size = new System.Drawing.Size(112, 21);
			this.sp7error.TabIndex = 9;
			// 
			// sp6error
			// 
			this.sp6error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp6error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp6error.Location = new System.Drawing.Point(712, 184);
			this.sp6error.Name = "sp6error";
			this.sp6error.Size = new System.Drawing.Size(112, 21);
			this.sp6error.TabIndex = 10;
			// 
			// sp5error
			// 
			this.sp5error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp5error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp5error.Location = new System.Drawing.Point(712, 157);
			this.sp5error.Name = "sp5error";
			this.sp5error.Size = new System.Drawing.Size(112, 21);
			this.sp5error.TabIndex = 11;
			// 
			// sp8r
			// 
			this.sp8r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp8r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp8r.Location = new System.Drawing.Point(596, 238);
			this.sp8r.Name = "sp8r";
			this.sp8r.Size = new System.Drawing.Size(112, 21);
			this.sp8r.TabIndex = 12;
			this.sp8r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp7r
			// 
			this.sp7r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp7r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp7r.Location = new System.Drawing.Point(596, 211);
			this.sp7r.Name = "sp7r";
			this.sp7r.Size = new System.Drawing.Size(112, 21);
			this.sp7r.TabIndex = 13;
			this.sp7r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp6r
			// 
			this.sp6r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp6r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp6r.Location = new System.Drawing.Point(596, 184);
			this.sp6r.Name = "sp6r";
			this.sp6r.Size = new System.Drawing.Size(112, 21);
			this.sp6r.TabIndex = 14;
			this.sp6r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp5r
			// 
			this.sp5r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp5r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp5r.Location = new System.Drawing.Point(596, 157);
			this.sp5r.Name = "sp5r";
			this.sp5r.Size = new System.Drawing.Size(112, 21);
			this.sp5r.TabIndex = 15;
			this.sp5r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp8v
			// 
			this.sp8v.Location = new System.Drawing.Point(132, 238);
			this.sp8v.Name = "sp8v";
			this.sp8v.Size = new System.Drawing.Size(112, 21);
			this.sp8v.TabIndex = 16;
			// 
			// sp7v
			// 
			this.sp7v.Location = new System.Drawing.Point(132, 211);
			this.sp7v.Name = "sp7v";
			this.sp7v.Size = new System.Drawing.Size(112, 21);
			this.sp7v.TabIndex = 17;
			// 
			// sp6v
			// 
			this.sp6v.Location = new System.Drawing.Point(132, 184);
			this.sp6v.Name = "sp6v";
			this.sp6v.Size = new System.Drawing.Size(112, 21);
			this.sp6v.TabIndex = 18;
			// 
			// sp5v
			// 
			this.sp5v.Location = new System.Drawing.Point(132, 157);
			this.sp5v.Name = "sp5v";
			this.sp5v.Size = new System.Drawing.Size(112, 21);
			this.sp5v.TabIndex = 19;
			// 
			// sp8tp
			// 
			this.sp8tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp8tp.Items.AddRange(new object[] {
            "Off",
            "High",
            "Low",
            "Outside",
            "Between",
            "Total Flow"});
			this.sp8tp.Location = new System.Drawing.Point(480, 238);
			this.sp8tp.Name = "sp8tp";
			this.sp8tp.Size = new System.Drawing.Size(112, 21);
			this.sp8tp.TabIndex = 20;
			this.sp8tp.SelectedIndexChanged += new System.EventHandler(this.sp8tp_SelectedIndexChanged);
			// 
			// sp7tp
			// 
			this.sp7tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp7tp.Items.AddRange(new object[] {
            "Off",
            "High",
            "Low",
            "Outside",
            "Between",
            "Total Flow"});
			this.sp7tp.Location = new System.Drawing.Point(480, 211);
			this.sp7tp.Name = "sp7tp";
			this.sp7tp.Size = new System.Drawing.Size(112, 21);
			this.sp7tp.TabIndex = 21;
			this.sp7tp.SelectedIndexChanged += new System.EventHandler(this.sp7tp_SelectedIndexChanged);
			// 
			// sp6tp
			// 
			this.sp6tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp6tp.Location = new System.Drawing.Point(480, 184);
			this.sp6tp.Name = "sp6tp";
			this.sp6tp.Size = new System.Drawing.Size(112, 21);
			this.sp6tp.TabIndex = 22;
			this.sp6tp.SelectedIndexChanged += new System.EventHandler(this.sp6tp_SelectedIndexChanged);
			// 
			// sp5tp
			// 
			this.sp5tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp5tp.Location = new System.Drawing.Point(480, 157);
			this.sp5tp.Name = "sp5tp";
			this.sp5tp.Size = new System.Drawing.Size(112, 21);
			this.sp5tp.TabIndex = 23;
			this.sp5tp.SelectedIndexChanged += new System.EventHandler(this.sp5tp_SelectedIndexChanged);
			// 
			// sp8sig
			// 
			this.sp8sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp8sig.Items.AddRange(new object[] {
            "",
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.sp8sig.Location = new System.Drawing.Point(364, 238);
			this.sp8sig.Name = "sp8sig";
			this.sp8sig.Size = new System.Drawing.Size(112, 21);
			this.sp8sig.TabIndex = 24;
			// 
			// sp7sig
			// 
			this.sp7sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp7sig.Items.AddRange(new object[] {
            "",
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.sp7sig.Location = new System.Drawing.Point(364, 211);
			this.sp7sig.Name = "sp7sig";
			this.sp7sig.Size = new System.Drawing.Size(112, 21);
			this.sp7sig.TabIndex = 25;
			// 
			// sp6sig
			// 
			this.sp6sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp6sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp6sig.Location = new System.Drawing.Point(364, 184);
			this.sp6sig.Name = "sp6sig";
			this.sp6sig.Size = new System.Drawing.Size(112, 21);
			this.sp6sig.TabIndex = 26;
			// 
			// sp5sig
			// 
			this.sp5sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp5sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp5sig.Location = new System.Drawing.Point(364, 157);
			this.sp5sig.Name = "sp5sig";
			this.sp5sig.Size = new System.Drawing.Size(112, 21);
			this.sp5sig.TabIndex = 27;
			// 
			// Label266
			// 
			this.Label266.Location = new System.Drawing.Point(132, 22);
			this.Label266.Name = "Label266";
			this.Label266.Size = new System.Drawing.Size(112, 20);
			this.Label266.TabIndex = 28;
			this.Label266.Text = "Value";
			// 
			// Label267
			// 
			this.Label267.Location = new System.Drawing.Point(248, 22);
			this.Label267.Name = "Label267";
			this.Label267.Size = new System.Drawing.Size(112, 20);
			this.Label267.TabIndex = 29;
			this.Label267.Text = "Value 2";
			// 
			// Label268
			// 
			this.Label268.Location = new System.Drawing.Point(364, 22);
			this.Label268.Name = "Label268";
			this.Label268.Size = new System.Drawing.Size(112, 20);
			this.Label268.TabIndex = 30;
			this.Label268.Text = "Signal";
			// 
			// Label269
			// 
			this.Label269.Location = new System.Drawing.Point(480, 22);
			this.Label269.Name = "Label269";
			this.Label269.Size = new System.Drawing.Size(112, 20);
			this.Label269.TabIndex = 31;
			this.Label269.Text = "Type";
			// 
			// SPGet
			// 
			this.SPGet.Location = new System.Drawing.Point(12, 273);
			this.SPGet.Name = "SPGet";
			this.SPGet.Size = new System.Drawing.Size(94, 25);
			this.SPGet.TabIndex = 32;
			this.SPGet.Text = "Get";
			this.SPGet.Click += new System.EventHandler(this.SPGet_Click);
			// 
			// SPSend
			// 
			this.SPSend.Location = new System.Drawing.Point(112, 273);
			this.SPSend.Name = "SPSend";
			this.SPSend.Size = new System.Drawing.Size(94, 25);
			this.SPSend.TabIndex = 33;
			this.SPSend.Text = "Send";
			this.SPSend.Click += new System.EventHandler(this.SPSend_Click);
			// 
			// sp4v2
			// 
			this.sp4v2.Location = new System.Drawing.Point(248, 130);
			this.sp4v2.Name = "sp4v2";
			this.sp4v2.Size = new System.Drawing.Size(112, 21);
			this.sp4v2.TabIndex = 34;
			// 
			// sp3v2
			// 
			this.sp3v2.Location = new System.Drawing.Point(248, 103);
			this.sp3v2.Name = "sp3v2";
			this.sp3v2.Size = new System.Drawing.Size(112, 21);
			this.sp3v2.TabIndex = 35;
			// 
			// sp2v2
			// 
			this.sp2v2.Location = new System.Drawing.Point(248, 76);
			this.sp2v2.Name = "sp2v2";
			this.sp2v2.Size = new System.Drawing.Size(112, 21);
			this.sp2v2.TabIndex = 36;
			// 
			// sp1v2
			// 
			this.sp1v2.Location = new System.Drawing.Point(248, 49);
			this.sp1v2.Name = "sp1v2";
			this.sp1v2.Size = new System.Drawing.Size(112, 21);
			this.sp1v2.TabIndex = 37;
			// 
			// Label23
			// 
			this.Label23.Location = new System.Drawing.Point(596, 22);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(112, 20);
			this.Label23.TabIndex = 38;
			this.Label23.Text = "Relay";
			// 
			// sp1_unit
			// 
			this.sp1_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp1_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp1_unit.Location = new System.Drawing.Point(828, 49);
			this.sp1_unit.Name = "sp1_unit";
			this.sp1_unit.Size = new System.Drawing.Size(112, 21);
			this.sp1_unit.TabIndex = 39;
			// 
			// sp4_unit
			// 
			this.sp4_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp4_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp4_unit.Location = new System.Drawing.Point(828, 130);
			this.sp4_unit.Name = "sp4_unit";
			this.sp4_unit.Size = new System.Drawing.Size(112, 21);
			this.sp4_unit.TabIndex = 40;
			// 
			// sp3_unit
			// 
			this.sp3_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp3_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp3_unit.Location = new System.Drawing.Point(828, 103);
			this.sp3_unit.Name = "sp3_unit";
			this.sp3_unit.Size = new System.Drawing.Size(112, 21);
			this.sp3_unit.TabIndex = 41;
			// 
			// sp2_unit
			// 
			this.sp2_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp2_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.sp2_unit.Location = new System.Drawing.Point(828, 76);
			this.sp2_unit.Name = "sp2_unit";
			this.sp2_unit.Size = new System.Drawing.Size(112, 21);
			this.sp2_unit.TabIndex = 42;
			// 
			// Label62
			// 
			this.Label62.Location = new System.Drawing.Point(712, 22);
			this.Label62.Name = "Label62";
			this.Label62.Size = new System.Drawing.Size(112, 20);
			this.Label62.TabIndex = 43;
			this.Label62.Text = "On error";
			// 
			// sp4error
			// 
			this.sp4error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp4error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp4error.Location = new System.Drawing.Point(712, 130);
			this.sp4error.Name = "sp4error";
			this.sp4error.Size = new System.Drawing.Size(112, 21);
			this.sp4error.TabIndex = 44;
			// 
			// sp3error
			// 
			this.sp3error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp3error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp3error.Location = new System.Drawing.Point(712, 103);
			this.sp3error.Name = "sp3error";
			this.sp3error.Size = new System.Drawing.Size(112, 21);
			this.sp3error.TabIndex = 45;
			// 
			// sp2error
			// 
			this.sp2error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp2error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp2error.Location = new System.Drawing.Point(712, 76);
			this.sp2error.Name = "sp2error";
			this.sp2error.Size = new System.Drawing.Size(112, 21);
			this.sp2error.TabIndex = 46;
			// 
			// sp1error
			// 
			this.sp1error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp1error.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.sp1error.Location = new System.Drawing.Point(712, 49);
			this.sp1error.Name = "sp1error";
			this.sp1error.Size = new System.Drawing.Size(112, 21);
			this.sp1error.TabIndex = 47;
			// 
			// sp4r
			// 
			this.sp4r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp4r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp4r.Location = new System.Drawing.Point(596, 130);
			this.sp4r.Name = "sp4r";
			this.sp4r.Size = new System.Drawing.Size(112, 21);
			this.sp4r.TabIndex = 48;
			this.sp4r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp3r
			// 
			this.sp3r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp3r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp3r.Location = new System.Drawing.Point(596, 103);
			this.sp3r.Name = "sp3r";
			this.sp3r.Size = new System.Drawing.Size(112, 21);
			this.sp3r.TabIndex = 49;
			this.sp3r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp2r
			// 
			this.sp2r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp2r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp2r.Location = new System.Drawing.Point(596, 76);
			this.sp2r.Name = "sp2r";
			this.sp2r.Size = new System.Drawing.Size(112, 21);
			this.sp2r.TabIndex = 50;
			this.sp2r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp1r
			// 
			this.sp1r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp1r.Items.AddRange(new object[] {
            "",
            "1",
            "2"});
			this.sp1r.Location = new System.Drawing.Point(596, 49);
			this.sp1r.Name = "sp1r";
			this.sp1r.Size = new System.Drawing.Size(112, 21);
			this.sp1r.TabIndex = 51;
			this.sp1r.SelectedIndexChanged += new System.EventHandler(this.sprelay_SelectedIndexChanged);
			// 
			// sp4v
			// 
			this.sp4v.Location = new System.Drawing.Point(132, 130);
			this.sp4v.Name = "sp4v";
			this.sp4v.Size = new System.Drawing.Size(112, 21);
			this.sp4v.TabIndex = 52;
			// 
			// sp3v
			// 
			this.sp3v.Location = new System.Drawing.Point(132, 103);
			this.sp3v.Name = "sp3v";
			this.sp3v.Size = new System.Drawing.Size(112, 21);
			this.sp3v.TabIndex = 53;
			// 
			// sp2v
			// 
			this.sp2v.Location = new System.Drawing.Point(132, 76);
			this.sp2v.Name = "sp2v";
			this.sp2v.Size = new System.Drawing.Size(112, 21);
			this.sp2v.TabIndex = 54;
			// 
			// sp1v
			// 
			this.sp1v.Location = new System.Drawing.Point(132, 49);
			this.sp1v.Name = "sp1v";
			this.sp1v.Size = new System.Drawing.Size(112, 21);
			this.sp1v.TabIndex = 55;
			// 
			// sp4tp
			// 
			this.sp4tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp4tp.Location = new System.Drawing.Point(480, 130);
			this.sp4tp.Name = "sp4tp";
			this.sp4tp.Size = new System.Drawing.Size(112, 21);
			this.sp4tp.TabIndex = 56;
			this.sp4tp.SelectedIndexChanged += new System.EventHandler(this.sp4tp_SelectedIndexChanged);
			// 
			// sp3tp
			// 
			this.sp3tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp3tp.Location = new System.Drawing.Point(480, 103);
			this.sp3tp.Name = "sp3tp";
			this.sp3tp.Size = new System.Drawing.Size(112, 21);
			this.sp3tp.TabIndex = 57;
			this.sp3tp.SelectedIndexChanged += new System.EventHandler(this.sp3tp_SelectedIndexChanged);
			// 
			// sp2tp
			// 
			this.sp2tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp2tp.Location = new System.Drawing.Point(480, 76);
			this.sp2tp.Name = "sp2tp";
			this.sp2tp.Size = new System.Drawing.Size(112, 21);
			this.sp2tp.TabIndex = 58;
			this.sp2tp.SelectedIndexChanged += new System.EventHandler(this.sp2tp_SelectedIndexChanged);
			// 
			// sp1tp
			// 
			this.sp1tp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp1tp.Location = new System.Drawing.Point(480, 49);
			this.sp1tp.Name = "sp1tp";
			this.sp1tp.Size = new System.Drawing.Size(112, 21);
			this.sp1tp.TabIndex = 59;
			this.sp1tp.SelectedIndexChanged += new System.EventHandler(this.sp1tp_SelectedIndexChanged);
			// 
			// sp4sig
			// 
			this.sp4sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp4sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp4sig.Location = new System.Drawing.Point(364, 130);
			this.sp4sig.Name = "sp4sig";
			this.sp4sig.Size = new System.Drawing.Size(112, 21);
			this.sp4sig.TabIndex = 60;
			// 
			// sp3sig
			// 
			this.sp3sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp3sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp3sig.Location = new System.Drawing.Point(364, 103);
			this.sp3sig.Name = "sp3sig";
			this.sp3sig.Size = new System.Drawing.Size(112, 21);
			this.sp3sig.TabIndex = 61;
			// 
			// sp2sig
			// 
			this.sp2sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp2sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp2sig.Location = new System.Drawing.Point(364, 76);
			this.sp2sig.Name = "sp2sig";
			this.sp2sig.Size = new System.Drawing.Size(112, 21);
			this.sp2sig.TabIndex = 62;
			// 
			// sp1sig
			// 
			this.sp1sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sp1sig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.sp1sig.Location = new System.Drawing.Point(364, 49);
			this.sp1sig.Name = "sp1sig";
			this.sp1sig.Size = new System.Drawing.Size(112, 21);
			this.sp1sig.TabIndex = 63;
			// 
			// OV
			// 
			this.OV.Location = new System.Drawing.Point(828, 22);
			this.OV.Name = "OV";
			this.OV.Size = new System.Drawing.Size(112, 20);
			this.OV.TabIndex = 64;
			this.OV.Text = "Unit";
			// 
			// relay
			// 
			this.relay.Location = new System.Drawing.Point(12, 52);
			this.relay.Name = "relay";
			this.relay.Size = new System.Drawing.Size(118, 20);
			this.relay.TabIndex = 65;
			this.relay.Text = "SP1";
			// 
			// value
			// 
			this.value.Location = new System.Drawing.Point(12, 79);
			this.value.Name = "value";
			this.value.Size = new System.Drawing.Size(118, 20);
			this.value.TabIndex = 66;
			this.value.Text = "SP2";
			// 
			// type
			// 
			this.type.Location = new System.Drawing.Point(12, 106);
			this.type.Name = "type";
			this.type.Size = new System.Drawing.Size(118, 20);
			this.type.TabIndex = 67;
			this.type.Text = "SP3";
			// 
			// signal
			// 
			this.signal.Location = new System.Drawing.Point(12, 133);
			this.signal.Name = "signal";
			this.signal.Size = new System.Drawing.Size(118, 20);
			this.signal.TabIndex = 68;
			this.signal.Text = "SP4";
			// 
			// r4
			// 
			this.r4.Location = new System.Drawing.Point(12, 160);
			this.r4.Name = "r4";
			this.r4.Size = new System.Drawing.Size(118, 20);
			this.r4.TabIndex = 69;
			this.r4.Text = "SP5";
			// 
			// r3
			// 
			this.r3.Location = new System.Drawing.Point(12, 187);
			this.r3.Name = "r3";
			this.r3.Size = new System.Drawing.Size(118, 20);
			this.r3.TabIndex = 70;
			this.r3.Text = "SP6";
			// 
			// r2
			// 
			this.r2.Location = new System.Drawing.Point(12, 214);
			this.r2.Name = "r2";
			this.r2.Size = new System.Drawing.Size(118, 20);
			this.r2.TabIndex = 71;
			this.r2.Text = "SP7";
			// 
			// r1
			// 
			this.r1.Location = new System.Drawing.Point(12, 241);
			this.r1.Name = "r1";
			this.r1.Size = new System.Drawing.Size(118, 20);
			this.r1.TabIndex = 72;
			this.r1.Text = "SP8";
			// 
			// relaygroup
			// 
			this.relaygroup.Controls.Add(this.tableLayoutPanel5);
			this.relaygroup.Location = new System.Drawing.Point(6, 735);
			this.relaygroup.Name = "relaygroup";
			this.relaygroup.Size = new System.Drawing.Size(642, 212);
			this.relaygroup.TabIndex = 2;
			this.relaygroup.Text = "Relays";
			// 
			// GroupBox27
			// 
			this.GroupBox27.Controls.Add(this.Label160);
			this.GroupBox27.Controls.Add(this.Label161);
			this.GroupBox27.Controls.Add(this.Label162);
			this.GroupBox27.Controls.Add(this.Label163);
			this.GroupBox27.Controls.Add(this.charrca);
			this.GroupBox27.Controls.Add(this.chbrrca);
			this.GroupBox27.Controls.Add(this.charrcs);
			this.GroupBox27.Controls.Add(this.chbrrcs);
			this.GroupBox27.Location = new System.Drawing.Point(796, 43);
			this.GroupBox27.Name = "GroupBox27";
			this.GroupBox27.Size = new System.Drawing.Size(374, 119);
			this.GroupBox27.TabIndex = 5;
			this.GroupBox27.Text = "Rr calibration";
			// 
			// Label160
			// 
			this.Label160.Location = new System.Drawing.Point(132, 22);
			this.Label160.Name = "Label160";
			this.Label160.Size = new System.Drawing.Size(112, 20);
			this.Label160.TabIndex = 0;
			this.Label160.Text = "Ch A";
			// 
			// Label161
			// 
			this.Label161.Location = new System.Drawing.Point(248, 22);
			this.Label161.Name = "Label161";
			this.Label161.Size = new System.Drawing.Size(112, 20);
			this.Label161.TabIndex = 1;
			this.Label161.Text = "Ch B";
			// 
			// chbrrca
			// 
			this.chbrrca.Location = new System.Drawing.Point(248, 49);
			this.chbrrca.Name = "chbrrca";
			this.chbrrca.Size = new System.Drawing.Size(112, 21);
			this.chbrrca.TabIndex = 2;
			// 
			// charrca
			// 
			this.charrca.Location = new System.Drawing.Point(132, 49);
			this.charrca.Name = "charrca";
			this.charrca.Size = new System.Drawing.Size(112, 21);
			this.charrca.TabIndex = 3;
			// 
			// chbrrcs
			// 
			this.chbrrcs.Location = new System.Drawing.Point(248, 76);
			this.chbrrcs.Name = "chbrrcs";
			this.chbrrcs.Size = new System.Drawing.Size(112, 21);
			this.chbrrcs.TabIndex = 4;
			// 
			// charrcs
			// 
			this.charrcs.Location = new System.Drawing.Point(132, 76);
			this.charrcs.Name = "charrcs";
			this.charrcs.Size = new System.Drawing.Size(112, 21);
			this.charrcs.TabIndex = 5;
			// 
			// Label162
			// 
			this.Label162.Location = new System.Drawing.Point(12, 52);
			this.Label162.Name = "Label162";
			this.Label162.Size = new System.Drawing.Size(118, 20);
			this.Label162.TabIndex = 6;
			this.Label162.Text = "Offset";
			// 
			// Label163
			// 
			this.Label163.Location = new System.Drawing.Point(12, 79);
			this.Label163.Name = "Label163";
			this.Label163.Size = new System.Drawing.Size(118, 20);
			this.Label163.TabIndex = 7;
			this.Label163.Text = "Slope";
			// 
			// GroupBox21
			// 
			this.GroupBox21.Controls.Add(this.Label209);
			this.GroupBox21.Controls.Add(this.Label210);
			this.GroupBox21.Controls.Add(this.Label56);
			this.GroupBox21.Controls.Add(this.Label57);
			this.GroupBox21.Controls.Add(this.Label58);
			this.GroupBox21.Controls.Add(this.Label59);
			this.GroupBox21.Controls.Add(this.aout1o);
			this.GroupBox21.Controls.Add(this.aout1s);
			this.GroupBox21.Controls.Add(this.aout2o);
			this.GroupBox21.Controls.Add(this.aout2s);
			this.GroupBox21.Controls.Add(this.aout3o);
			this.GroupBox21.Controls.Add(this.aout3s);
			this.GroupBox21.Controls.Add(this.aout4o);
			this.GroupBox21.Controls.Add(this.aout4s);
			this.GroupBox21.Location = new System.Drawing.Point(6, 340);
			this.GroupBox21.Name = "GroupBox21";
			this.GroupBox21.Size = new System.Drawing.Size(498, 173);
			this.GroupBox21.TabIndex = 6;
			this.GroupBox21.Text = "Output calibration";
			// 
			// aout4o
			// 
			this.aout4o.Location = new System.Drawing.Point(132, 130);
			this.aout4o.Name = "aout4o";
			this.aout4o.Size = new System.Drawing.Size(112, 21);
			this.aout4o.TabIndex = 0;
			// 
			// Label209
			// 
			this.Label209.Location = new System.Drawing.Point(132, 22);
			this.Label209.Name = "Label209";
			this.Label209.Size = new System.Drawing.Size(112, 20);
			this.Label209.TabIndex = 1;
			this.Label209.Text = "Offset";
			// 
			// Label210
			// 
			this.Label210.Location = new System.Drawing.Point(248, 22);
			this.Label210.Name = "Label210";
			this.Label210.Size = new System.Drawing.Size(112, 20);
			this.Label210.TabIndex = 2;
			this.Label210.Text = "Slope";
			// 
			// aout4s
			// 
			this.aout4s.Location = new System.Drawing.Point(248, 130);
			this.aout4s.Name = "aout4s";
			this.aout4s.Size = new System.Drawing.Size(112, 21);
			this.aout4s.TabIndex = 3;
			// 
			// aout3o
			// 
			this.aout3o.Location = new System.Drawing.Point(132, 103);
			this.aout3o.Name = "aout3o";
			this.aout3o.Size = new System.Drawing.Size(112, 21);
			this.aout3o.TabIndex = 4;
			// 
			// aout3s
			// 
			this.aout3s.Location = new System.Drawing.Point(248, 103);
			this.aout3s.Name = "aout3s";
			this.aout3s.Size = new System.Drawing.Size(112, 21);
			this.aout3s.TabIndex = 5;
			// 
			// aout2o
			// 
			this.aout2o.Location = new System.Drawing.Point(132, 76);
			this.aout2o.Name = "aout2o";
			this.aout2o.Size = new System.Drawing.Size(112, 21);
			this.aout2o.TabIndex = 6;
			// 
			// Label56
			// 
			this.Label56.Location = new System.Drawing.Point(12, 52);
			this.Label56.Name = "Label56";
			this.Label56.Size = new System.Drawing.Size(118, 20);
			this.Label56.TabIndex = 7;
			this.Label56.Text = "Out 1";
			// 
			// Label57
			// 
			this.Label57.Location = new System.Drawing.Point(12, 79);
			this.Label57.Name = "Label57";
			this.Label57.Size = new System.Drawing.Size(118, 20);
			this.Label57.TabIndex = 8;
			this.Label57.Text = "Out 2";
			// 
			// Label58
			// 
			this.Label58.Location = new System.Drawing.Point(12, 106);
			this.Label58.Name = "Label58";
			this.Label58.Size = new System.Drawing.Size(118, 20);
			this.Label58.TabIndex = 9;
			this.Label58.Text = "Out 3";
			// 
			// aout2s
			// 
			this.aout2s.Location = new System.Drawing.Point(248, 76);
			this.aout2s.Name = "aout2s";
			this.aout2s.Size = new System.Drawing.Size(112, 21);
			this.aout2s.TabIndex = 10;
			// 
			// aout1o
			// 
			this.aout1o.Location = new System.Drawing.Point(132, 49);
			this.aout1o.Name = "aout1o";
			this.aout1o.Size = new System.Drawing.Size(112, 21);
			this.aout1o.TabIndex = 11;
			// 
			// aout1s
			// 
			this.aout1s.Location = new System.Drawing.Point(248, 49);
			this.aout1s.Name = "aout1s";
			this.aout1s.Size = new System.Drawing.Size(112, 21);
			this.aout1s.TabIndex = 12;
			// 
			// Label59
			// 
			this.Label59.Location = new System.Drawing.Point(12, 133);
			this.Label59.Name = "Label59";
			this.Label59.Size = new System.Drawing.Size(118, 20);
			this.Label59.TabIndex = 13;
			this.Label59.Text = "Out 4";
			// 
			// GroupBox28
			// 
			this.GroupBox28.Controls.Add(this.Label164);
			this.GroupBox28.Controls.Add(this.Label165);
			this.GroupBox28.Controls.Add(this.Label166);
			this.GroupBox28.Controls.Add(this.Label167);
			this.GroupBox28.Controls.Add(this.charga);
			this.GroupBox28.Controls.Add(this.chbrga);
			this.GroupBox28.Controls.Add(this.chargs);
			this.GroupBox28.Controls.Add(this.chbrgs);
			this.GroupBox28.Location = new System.Drawing.Point(512, 340);
			this.GroupBox28.Name = "GroupBox28";
			this.GroupBox28.Size = new System.Drawing.Size(374, 119);
			this.GroupBox28.TabIndex = 7;
			this.GroupBox28.Text = "Rg calibration";
			// 
			// Label164
			// 
			this.Label164.Location = new System.Drawing.Point(132, 22);
			this.Label164.Name = "Label164";
			this.Label164.Size = new System.Drawing.Size(112, 20);
			this.Label164.TabIndex = 0;
			this.Label164.Text = "Ch A";
			// 
			// Label165
			// 
			this.Label165.Location = new System.Drawing.Point(248, 22);
			this.Label165.Name = "Label165";
			this.Label165.Size = new System.Drawing.Size(112, 20);
			this.Label165.TabIndex = 1;
			this.Label165.Text = "Ch B";
			// 
			// chbrga
			// 
			this.chbrga.Location = new System.Drawing.Point(248, 49);
			this.chbrga.Name = "chbrga";
			this.chbrga.Size = new System.Drawing.Size(112, 21);
			this.chbrga.TabIndex = 2;
			// 
			// charga
			// 
			this.charga.Location = new System.Drawing.Point(132, 49);
			this.charga.Name = "charga";
			this.charga.Size = new System.Drawing.Size(112, 21);
			this.charga.TabIndex = 3;
			// 
			// chbrgs
			// 
			this.chbrgs.Location = new System.Drawing.Point(248, 76);
			this.chbrgs.Name = "chbrgs";
			this.chbrgs.Size = new System.Drawing.Size(112, 21);
			this.chbrgs.TabIndex = 4;
			// 
			// chargs
			// 
			this.chargs.Location = new System.Drawing.Point(132, 76);
			this.chargs.Name = "chargs";
			this.chargs.Size = new System.Drawing.Size(112, 21);
			this.chargs.TabIndex = 5;
			// 
			// Label166
			// 
			this.Label166.Location = new System.Drawing.Point(12, 52);
			this.Label166.Name = "Label166";
			this.Label166.Size = new System.Drawing.Size(118, 20);
			this.Label166.TabIndex = 6;
			this.Label166.Text = "Offset";
			// 
			// Label167
			// 
			this.Label167.Location = new System.Drawing.Point(12, 79);
			this.Label167.Name = "Label167";
			this.Label167.Size = new System.Drawing.Size(118, 20);
			this.Label167.TabIndex = 7;
			this.Label167.Text = "Slope";
			// 
			// GroupBox22
			// 
			this.GroupBox22.Controls.Add(this.Label149);
			this.GroupBox22.Controls.Add(this.Label150);
			this.GroupBox22.Controls.Add(this.Label151);
			this.GroupBox22.Controls.Add(this.Label152);
			this.GroupBox22.Controls.Add(this.chaio);
			this.GroupBox22.Controls.Add(this.chbio);
			this.GroupBox22.Controls.Add(this.chais);
			this.GroupBox22.Controls.Add(this.chbis);
			this.GroupBox22.Location = new System.Drawing.Point(6, 521);
			this.GroupBox22.Name = "GroupBox22";
			this.GroupBox22.Size = new System.Drawing.Size(374, 119);
			this.GroupBox22.TabIndex = 8;
			this.GroupBox22.Text = "Current calibration";
			// 
			// Label149
			// 
			this.Label149.Location = new System.Drawing.Point(132, 22);
			this.Label149.Name = "Label149";
			this.Label149.Size = new System.Drawing.Size(112, 20);
			this.Label149.TabIndex = 0;
			this.Label149.Text = "Ch A";
			// 
			// Label150
			// 
			this.Label150.Location = new System.Drawing.Point(248, 22);
			this.Label150.Name = "Label150";
			this.Label150.Size = new System.Drawing.Size(112, 20);
			this.Label150.TabIndex = 1;
			this.Label150.Text = "Ch B";
			// 
			// chbio
			// 
			this.chbio.Location = new System.Drawing.Point(248, 49);
			this.chbio.Name = "chbio";
			this.chbio.Size = new System.Drawing.Size(112, 21);
			this.chbio.TabIndex = 2;
			// 
			// chaio
			// 
			this.chaio.Location = new System.Drawing.Point(132, 49);
			this.chaio.Name = "chaio";
			this.chaio.Size = new System.Drawing.Size(112, 21);
			this.chaio.TabIndex = 3;
			// 
			// chbis
			// 
			this.chbis.Location = new System.Drawing.Point(248, 76);
			this.chbis.Name = "chbis";
			this.chbis.Size = new System.Drawing.Size(112, 21);
			this.chbis.TabIndex = 4;
			// 
			// chais
			// 
			this.chais.Location = new System.Drawing.Point(132, 76);
			this.chais.Name = "chais";
			this.chais.Size = new System.Drawing.Size(112, 21);
			this.chais.TabIndex = 5;
			// 
			// Label151
			// 
			this.Label151.Location = new System.Drawing.Point(12, 52);
			this.Label151.Name = "Label151";
			this.Label151.Size = new System.Drawing.Size(118, 20);
			this.Label151.TabIndex = 6;
			this.Label151.Text = "Offset";
			// 
			// Label152
			// 
			this.Label152.Location = new System.Drawing.Point(12, 79);
			this.Label152.Name = "Label152";
			this.Label152.Size = new System.Drawing.Size(118, 20);
			this.Label152.TabIndex = 7;
			this.Label152.Text = "Slope";
			// 
			// GroupBox18
			// 
			this.GroupBox18.Controls.Add(this.Label148);
			this.GroupBox18.Controls.Add(this.Label64);
			this.GroupBox18.Controls.Add(this.Label55);
			this.GroupBox18.Controls.Add(this.Label45);
			this.GroupBox18.Controls.Add(this.chavo);
			this.GroupBox18.Controls.Add(this.chbvo);
			this.GroupBox18.Controls.Add(this.chavs);
			this.GroupBox18.Controls.Add(this.chbvs);
			this.GroupBox18.Location = new System.Drawing.Point(388, 521);
			this.GroupBox18.Name = "GroupBox18";
			this.GroupBox18.Size = new System.Drawing.Size(374, 119);
			this.GroupBox18.TabIndex = 9;
			this.GroupBox18.Text = "Voltage calibration";
			// 
			// Label148
			// 
			this.Label148.Location = new System.Drawing.Point(132, 22);
			this.Label148.Name = "Label148";
			this.Label148.Size = new System.Drawing.Size(112, 20);
			this.Label148.TabIndex = 0;
			this.Label148.Text = "Ch A";
			// 
			// Label64
			// 
			this.Label64.Location = new System.Drawing.Point(248, 22);
			this.Label64.Name = "Label64";
			this.Label64.Size = new System.Drawing.Size(112, 20);
			this.Label64.TabIndex = 1;
			this.Label64.Text = "Ch B";
			// 
			// chbvo
			// 
			this.chbvo.Location = new System.Drawing.Point(248, 49);
			this.chbvo.Name = "chbvo";
			this.chbvo.Size = new System.Drawing.Size(112, 21);
			this.chbvo.TabIndex = 2;
			// 
			// chavo
			// 
			this.chavo.Location = new System.Drawing.Point(132, 49);
			this.chavo.Name = "chavo";
			this.chavo.Size = new System.Drawing.Size(112, 21);
			this.chavo.TabIndex = 3;
			// 
			// chbvs
			// 
			this.chbvs.Location = new System.Drawing.Point(248, 76);
			this.chbvs.Name = "chbvs";
			this.chbvs.Size = new System.Drawing.Size(112, 21);
			this.chbvs.TabIndex = 4;
			// 
			// chavs
			// 
			this.chavs.Location = new System.Drawing.Point(132, 76);
			this.chavs.Name = "chavs";
			this.chavs.Size = new System.Drawing.Size(112, 21);
			this.chavs.TabIndex = 5;
			// 
			// Label55
			// 
			this.Label55.Location = new System.Drawing.Point(12, 52);
			this.Label55.Name = "Label55";
			this.Label55.Size = new System.Drawing.Size(118, 20);
			this.Label55.TabIndex = 6;
			this.Label55.Text = "Offset";
			// 
			// Label45
			// 
			this.Label45.Location = new System.Drawing.Point(12, 79);
			this.Label45.Name = "Label45";
			this.Label45.Size = new System.Drawing.Size(118, 20);
			this.Label45.TabIndex = 7;
			this.Label45.Text = "Slope";
			// 
			// groupBoxFlowCalibration
			// 
			this.groupBoxFlowCalibration.Controls.Add(this.Label170);
			this.groupBoxFlowCalibration.Controls.Add(this.Label171);
			this.groupBoxFlowCalibration.Controls.Add(this.Label156);
			this.groupBoxFlowCalibration.Controls.Add(this.Label157);
			this.groupBoxFlowCalibration.Controls.Add(this.Label158);
			this.groupBoxFlowCalibration.Controls.Add(this.Label159);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchaa);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchas);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchba);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchbs);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchca);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchcs);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchda);
			this.groupBoxFlowCalibration.Controls.Add(this.flowchds);
			this.groupBoxFlowCalibration.Location = new System.Drawing.Point(770, 521);
			this.groupBoxFlowCalibration.Name = "groupBoxFlowCalibration";
			this.groupBoxFlowCalibration.Size = new System.Drawing.Size(374, 173);
			this.groupBoxFlowCalibration.TabIndex = 10;
			this.groupBoxFlowCalibration.Text = "Flow calibration";
			// 
			// flowchda
			// 
			this.flowchda.Location = new System.Drawing.Point(132, 130);
			this.flowchda.Name = "flowchda";
			this.flowchda.Size = new System.Drawing.Size(112, 21);
			this.flowchda.TabIndex = 0;
			// 
			// flowchca
			// 
			this.flowchca.Location = new System.Drawing.Point(132, 103);
			this.flowchca.Name = "flowchca";
			this.flowchca.Size = new System.Drawing.Size(112, 21);
			this.flowchca.TabIndex = 1;
			// 
			// flowchds
			// 
			this.flowchds.Location = new System.Drawing.Point(248, 130);
			this.flowchds.Name = "flowchds";
			this.flowchds.Size = new System.Drawing.Size(112, 21);
			this.flowchds.TabIndex = 2;
			// 
			// flowchcs
			// 
			this.flowchcs.Location = new System.Drawing.Point(248, 103);
			this.flowchcs.Name = "flowchcs";
			this.flowchcs.Size = new System.Drawing.Size(112, 21);
			this.flowchcs.TabIndex = 3;
			// 
			// Label170
			// 
			this.Label170.Location = new System.Drawing.Point(132, 22);
			this.Label170.Name = "Label170";
			this.Label170.Size = new System.Drawing.Size(112, 20);
			this.Label170.TabIndex = 4;
			this.Label170.Text = "Offset";
			// 
			// Label171
			// 
			this.Label171.Location = new System.Drawing.Point(248, 22);
			this.Label171.Name = "Label171";
			this.Label171.Size = new System.Drawing.Size(112, 20);
			this.Label171.TabIndex = 5;
			this.Label171.Text = "Slope";
			// 
			// Label156
			// 
			this.Label156.Location = new System.Drawing.Point(12, 52);
			this.Label156.Name = "Label156";
			this.Label156.Size = new System.Drawing.Size(118, 20);
			this.Label156.TabIndex = 6;
			this.Label156.Text = "Ch A";
			// 
			// Label157
			// 
			this.Label157.Location = new System.Drawing.Point(12, 79);
			this.Label157.Name = "Label157";
			this.Label157.Size = new System.Drawing.Size(118, 20);
			this.Label157.TabIndex = 7;
			this.Label157.Text = "Ch B";
			// 
			// flowchba
			// 
			this.flowchba.Location = new System.Drawing.Point(132, 76);
			this.flowchba.Name = "flowchba";
			this.flowchba.Size = new System.Drawing.Size(112, 21);
			this.flowchba.TabIndex = 8;
			// 
			// flowchaa
			// 
			this.flowchaa.Location = new System.Drawing.Point(132, 49);
			this.flowchaa.Name = "flowchaa";
			this.flowchaa.Size = new System.Drawing.Size(112, 21);
			this.flowchaa.TabIndex = 9;
			// 
			// flowchbs
			// 
			this.flowchbs.Location = new System.Drawing.Point(248, 76);
			this.flowchbs.Name = "flowchbs";
			this.flowchbs.Size = new System.Drawing.Size(112, 21);
			this.flowchbs.TabIndex = 10;
			// 
			// flowchas
			// 
			this.flowchas.Location = new System.Drawing.Point(248, 49);
			this.flowchas.Name = "flowchas";
			this.flowchas.Size = new System.Drawing.Size(112, 21);
			this.flowchas.TabIndex = 11;
			// 
			// Label158
			// 
			this.Label158.Location = new System.Drawing.Point(12, 106);
			this.Label158.Name = "Label158";
			this.Label158.Size = new System.Drawing.Size(118, 20);
			this.Label158.TabIndex = 12;
			this.Label158.Text = "Ch C";
			// 
			// Label159
			// 
			this.Label159.Location = new System.Drawing.Point(12, 133);
			this.Label159.Name = "Label159";
			this.Label159.Size = new System.Drawing.Size(118, 20);
			this.Label159.TabIndex = 13;
			this.Label159.Text = "Ch D";
			// 
			// GroupBox20
			// 
			this.GroupBox20.Controls.Add(this.Label68);
			this.GroupBox20.Controls.Add(this.Label69);
			this.GroupBox20.Controls.Add(this.Label70);
			this.GroupBox20.Controls.Add(this.Label71);
			this.GroupBox20.Controls.Add(this.Label72);
			this.GroupBox20.Controls.Add(this.chata);
			this.GroupBox20.Controls.Add(this.chbta);
			this.GroupBox20.Controls.Add(this.chatb);
			this.GroupBox20.Controls.Add(this.chbtb);
			this.GroupBox20.Controls.Add(this.chatc);
			this.GroupBox20.Controls.Add(this.chbtc);
			this.GroupBox20.Location = new System.Drawing.Point(6, 702);
			this.GroupBox20.Name = "GroupBox20";
			this.GroupBox20.Size = new System.Drawing.Size(374, 146);
			this.GroupBox20.TabIndex = 11;
			this.GroupBox20.Text = "Temperature calibration";
			// 
			// chbtc
			// 
			this.chbtc.Location = new System.Drawing.Point(248, 103);
			this.chbtc.Name = "chbtc";
			this.chbtc.Size = new System.Drawing.Size(112, 21);
			this.chbtc.TabIndex = 0;
			// 
			// chatc
			// 
			this.chatc.Location = new System.Drawing.Point(132, 103);
			this.chatc.Name = "chatc";
			this.chatc.Size = new System.Drawing.Size(112, 21);
			this.chatc.TabIndex = 1;
			// 
			// chbtb
			// 
			this.chbtb.Location = new System.Drawing.Point(248, 76);
			this.chbtb.Name = "chbtb";
			this.chbtb.Size = new System.Drawing.Size(112, 21);
			this.chbtb.TabIndex = 2;
			// 
			// chatb
			// 
			this.chatb.Location = new System.Drawing.Point(132, 76);
			this.chatb.Name = "chatb";
			this.chatb.Size = new System.Drawing.Size(112, 21);
			this.chatb.TabIndex = 3;
			// 
			// chbta
			// 
			this.chbta.Location = new System.Drawing.Point(248, 49);
			this.chbta.Name = "chbta";
			this.chbta.Size = new System.Drawing.Size(112, 21);
			this.chbta.TabIndex = 4;
			// 
			// chata
			// 
			this.chata.Location = new System.Drawing.Point(132, 49);
			this.chata.Name = "chata";
			this.chata.Size = new System.Drawing.Size(112, 21);
			this.chata.TabIndex = 5;
			// 
			// Label68
			// 
			this.Label68.Location = new System.Drawing.Point(132, 22);
			this.Label68.Name = "Label68";
			this.Label68.Size = new System.Drawing.Size(112, 20);
			this.Label68.TabIndex = 6;
			this.Label68.Text = "Ch A";
			// 
			// Label69
			// 
			this.Label69.Location = new System.Drawing.Point(248, 22);
			this.Label69.Name = "Label69";
			this.Label69.Size = new System.Drawing.Size(112, 20);
			this.Label69.TabIndex = 7;
			this.Label69.Text = "Ch B";
			// 
			// Label70
			// 
			this.Label70.Location = new System.Drawing.Point(12, 52);
			this.Label70.Name = "Label70";
			this.Label70.Size = new System.Drawing.Size(118, 20);
			this.Label70.TabIndex = 8;
			this.Label70.Text = "Coef. a";
			// 
			// Label71
			// 
			this.Label71.Location = new System.Drawing.Point(12, 79);
			this.Label71.Name = "Label71";
			this.Label71.Size = new System.Drawing.Size(118, 20);
			this.Label71.TabIndex = 9;
			this.Label71.Text = "Coef. b";
			// 
			// Label72
			// 
			this.Label72.Location = new System.Drawing.Point(12, 106);
			this.Label72.Name = "Label72";
			this.Label72.Size = new System.Drawing.Size(118, 20);
			this.Label72.TabIndex = 10;
			this.Label72.Text = "Coef. c";
			// 
			// GroupBox19
			// 
			this.GroupBox19.Controls.Add(this.Label49);
			this.GroupBox19.Controls.Add(this.Label50);
			this.GroupBox19.Controls.Add(this.Label51);
			this.GroupBox19.Controls.Add(this.Label53);
			this.GroupBox19.Controls.Add(this.Label54);
			this.GroupBox19.Controls.Add(this.Label52);
			this.GroupBox19.Controls.Add(this.Label39);
			this.GroupBox19.Controls.Add(this.Label40);
			this.GroupBox19.Controls.Add(this.Label41);
			this.GroupBox19.Controls.Add(this.char1a);
			this.GroupBox19.Controls.Add(this.char1m);
			this.GroupBox19.Controls.Add(this.chbr1a);
			this.GroupBox19.Controls.Add(this.chbr1m);
			this.GroupBox19.Controls.Add(this.char2a);
			this.GroupBox19.Controls.Add(this.char2m);
			this.GroupBox19.Controls.Add(this.chbr2a);
			this.GroupBox19.Controls.Add(this.chbr2m);
			this.GroupBox19.Controls.Add(this.char3a);
			this.GroupBox19.Controls.Add(this.char3m);
			this.GroupBox19.Controls.Add(this.chbr3a);
			this.GroupBox19.Controls.Add(this.chbr3m);
			this.GroupBox19.Controls.Add(this.char4a);
			this.GroupBox19.Controls.Add(this.char4m);
			this.GroupBox19.Controls.Add(this.chbr4a);
			this.GroupBox19.Controls.Add(this.chbr4m);
			this.GroupBox19.Controls.Add(this.char5a);
			this.GroupBox19.Controls.Add(this.char5m);
			this.GroupBox19.Controls.Add(this.chbr5a);
			this.GroupBox19.Controls.Add(this.chbr5m);
			this.GroupBox19.Location = new System.Drawing.Point(388, 702);
			this.GroupBox19.Name = "GroupBox19";
			this.GroupBox19.Size = new System.Drawing.Size(730, 200);
			this.GroupBox19.TabIndex = 12;
			this.GroupBox19.Text = "Resistance calibration";
			// 
			// char3a
			// 
			this.char3a.Location = new System.Drawing.Point(132, 103);
			this.char3a.Name = "char3a";
			this.char3a.Size = new System.Drawing.Size(112, 21);
			this.char3a.TabIndex = 0;
			// 
			// char4a
			// 
			this.char4a.Location = new System.Drawing.Point(132, 130);
			this.char4a.Name = "char4a";
			this.char4a.Size = new System.Drawing.Size(112, 21);
			this.char4a.TabIndex = 1;
			// 
			// chbr1m
			// 
			this.chbr1m.Location = new System.Drawing.Point(480, 49);
			this.chbr1m.Name = "chbr1m";
			this.chbr1m.Size = new System.Drawing.Size(112, 21);
			this.chbr1m.TabIndex = 2;
			// 
			// char1m
			// 
			this.char1m.Location = new System.Drawing.Point(248, 49);
			this.char1m.Name = "char1m";
			this.char1m.Size = new System.Drawing.Size(112, 21);
			this.char1m.TabIndex = 3;
			// 
			// Label49
			// 
			this.Label49.Location = new System.Drawing.Point(132, 22);
			this.Label49.Name = "Label49";
			this.Label49.Size = new System.Drawing.Size(112, 20);
			this.Label49.TabIndex = 4;
			this.Label49.Text = "Ch A a";
			// 
			// Label50
			// 
			this.Label50.Location = new System.Drawing.Point(248, 22);
			this.Label50.Name = "Label50";
			this.Label50.Size = new System.Drawing.Size(112, 20);
			this.Label50.TabIndex = 5;
			this.Label50.Text = "Ch A m";
			// 
			// Label51
			// 
			this.Label51.Location = new System.Drawing.Point(364, 22);
			this.Label51.Name = "Label51";
			this.Label51.Size = new System.Drawing.Size(112, 20);
			this.Label51.TabIndex = 6;
			this.Label51.Text = "Ch B a";
			// 
			// chbr5a
			// 
			this.chbr5a.Location = new System.Drawing.Point(364, 157);
			this.chbr5a.Name = "chbr5a";
			this.chbr5a.Size = new System.Drawing.Size(112, 21);
			this.chbr5a.TabIndex = 7;
			// 
			// Label53
			// 
			this.Label53.Location = new System.Drawing.Point(480, 22);
			this.Label53.Name = "Label53";
			this.Label53.Size = new System.Drawing.Size(112, 20);
			this.Label53.TabIndex = 8;
			this.Label53.Text = "Ch B m";
			// 
			// Label54
			// 
			this.Label54.Location = new System.Drawing.Point(12, 52);
			this.Label54.Name = "Label54";
			this.Label54.Size = new System.Drawing.Size(118, 20);
			this.Label54.TabIndex = 9;
			this.Label54.Text = "Point 1";
			// 
			// chbr5m
			// 
			this.chbr5m.Location = new System.Drawing.Point(480, 157);
			this.chbr5m.Name = "chbr5m";
			this.chbr5m.Size = new System.Drawing.Size(112, 21);
			this.chbr5m.TabIndex = 10;
			// 
			// char5a
			// 
			this.char5a.Location = new System.Drawing.Point(132, 157);
			this.char5a.Name = "char5a";
			this.char5a.Size = new System.Drawing.Size(112, 21);
			this.char5a.TabIndex = 11;
			// 
			// Label52
			// 
			this.Label52.Location = new System.Drawing.Point(12, 79);
			this.Label52.Name = "Label52";
			this.Label52.Size = new System.Drawing.Size(118, 20);
			this.Label52.TabIndex = 12;
			this.Label52.Text = "Point 2";
			// 
			// char5m
			// 
			this.char5m.Location = new System.Drawing.Point(248, 157);
			this.char5m.Name = "char5m";
			this.char5m.Size = new System.Drawing.Size(112, 21);
			this.char5m.TabIndex = 13;
			// 
			// Label39
			// 
			this.Label39.Location = new System.Drawing.Point(12, 106);
			this.Label39.Name = "Label39";
			this.Label39.Size = new System.Drawing.Size(118, 20);
			this.Label39.TabIndex = 14;
			this.Label39.Text = "Point 3";
			// 
			// Label40
			// 
			this.Label40.Location = new System.Drawing.Point(12, 133);
			this.Label40.Name = "Label40";
			this.Label40.Size = new System.Drawing.Size(118, 20);
			this.Label40.TabIndex = 15;
			this.Label40.Text = "Point 4";
			// 
			// chbr4a
			// 
			this.chbr4a.Location = new System.Drawing.Point(364, 130);
			this.chbr4a.Name = "chbr4a";
			this.chbr4a.Size = new System.Drawing.Size(112, 21);
			this.chbr4a.TabIndex = 16;
			// 
			// chbr4m
			// 
			this.chbr4m.Location = new System.Drawing.Point(480, 130);
			this.chbr4m.Name = "chbr4m";
			this.chbr4m.Size = new System.Drawing.Size(112, 21);
			this.chbr4m.TabIndex = 17;
			// 
			// chbr1a
			// 
			this.chbr1a.Location = new System.Drawing.Point(364, 49);
			this.chbr1a.Name = "chbr1a";
			this.chbr1a.Size = new System.Drawing.Size(112, 21);
			this.chbr1a.TabIndex = 18;
			// 
			// char4m
			// 
			this.char4m.Location = new System.Drawing.Point(248, 130);
			this.char4m.Name = "char4m";
			this.char4m.Size = new System.Drawing.Size(112, 21);
			this.char4m.TabIndex = 19;
			// 
			// char1a
			// 
			this.char1a.Location = new System.Drawing.Point(132, 49);
			this.char1a.Name = "char1a";
			this.char1a.Size = new System.Drawing.Size(112, 21);
			this.char1a.TabIndex = 20;
			// 
			// Label41
			// 
			this.Label41.Location = new System.Drawing.Point(12, 160);
			this.Label41.Name = "Label41";
			this.Label41.Size = new System.Drawing.Size(118, 20);
			this.Label41.TabIndex = 21;
			this.Label41.Text = "Point 5";
			// 
			// chbr3a
			// 
			this.chbr3a.Location = new System.Drawing.Point(364, 103);
			this.chbr3a.Name = "chbr3a";
			this.chbr3a.Size = new System.Drawing.Size(112, 21);
			this.chbr3a.TabIndex = 23;
			// 
			// char3m
			// 
			this.char3m.Location = new System.Drawing.Point(248, 103);
			this.char3m.Name = "char3m";
			this.char3m.Size = new System.Drawing.Size(112, 21);
			this.char3m.TabIndex = 24;
			// 
			// chbr2a
			// 
			this.chbr2a.Location = new System.Drawing.Point(364, 76);
			this.chbr2a.Name = "chbr2a";
			this.chbr2a.Size = new System.Drawing.Size(112, 21);
			this.chbr2a.TabIndex = 27;
			// 
			// chbr2m
			// 
			this.chbr2m.Location = new System.Drawing.Point(480, 76);
			this.chbr2m.Name = "chbr2m";
			this.chbr2m.Size = new System.Drawing.Size(112, 21);
			this.chbr2m.TabIndex = 28;
			// 
			// char2a
			// 
			this.char2a.Location = new System.Drawing.Point(132, 76);
			this.char2a.Name = "char2a";
			this.char2a.Size = new System.Drawing.Size(112, 21);
			this.char2a.TabIndex = 29;
			// 
			// char2m
			// 
			this.char2m.Location = new System.Drawing.Point(248, 76);
			this.char2m.Name = "char2m";
			this.char2m.Size = new System.Drawing.Size(112, 21);
			this.char2m.TabIndex = 30;
			// 
			// chbr3m
			// 
			this.chbr3m.Location = new System.Drawing.Point(480, 103);
			this.chbr3m.Name = "chbr3m";
			this.chbr3m.Size = new System.Drawing.Size(112, 21);
			this.chbr3m.TabIndex = 31;
			// 
			// flowmeasurements
			// 
			this.flowmeasurements.Controls.Add(this.Label284);
			this.flowmeasurements.Controls.Add(this.apmeasurement);
			this.flowmeasurements.Controls.Add(this.Label285);
			this.flowmeasurements.Controls.Add(this.asmeasurement);
			this.flowmeasurements.Controls.Add(this.Label286);
			this.flowmeasurements.Controls.Add(this.bpmeasurement);
			this.flowmeasurements.Controls.Add(this.Label287);
			this.flowmeasurements.Controls.Add(this.bsmeasurement);
			this.flowmeasurements.Controls.Add(this.Label288);
			this.flowmeasurements.Controls.Add(this.cpmeasurement);
			this.flowmeasurements.Controls.Add(this.Label289);
			this.flowmeasurements.Controls.Add(this.csmeasurement);
			this.flowmeasurements.Controls.Add(this.Label290);
			this.flowmeasurements.Controls.Add(this.dpmeasurement);
			this.flowmeasurements.Controls.Add(this.Label291);
			this.flowmeasurements.Controls.Add(this.dsmeasurement);
			this.flowmeasurements.Location = new System.Drawing.Point(6, 6);
			this.flowmeasurements.Name = "flowmeasurements";
			this.flowmeasurements.Size = new System.Drawing.Size(266, 248);
			this.flowmeasurements.TabIndex = 0;
			this.flowmeasurements.Text = "Measurements";
			// 
			// dsmeasurement
			// 
			this.dsmeasurement.Location = new System.Drawing.Point(132, 211);
			this.dsmeasurement.Name = "dsmeasurement";
			this.dsmeasurement.Size = new System.Drawing.Size(112, 20);
			this.dsmeasurement.TabIndex = 0;
			// 
			// csmeasurement
			// 
			this.csmeasurement.Location = new System.Drawing.Point(132, 157);
			this.csmeasurement.Name = "csmeasurement";
			this.csmeasurement.Size = new System.Drawing.Size(112, 20);
			this.csmeasurement.TabIndex = 1;
			// 
			// bsmeasurement
			// 
			this.bsmeasurement.Location = new System.Drawing.Point(132, 103);
			this.bsmeasurement.Name = "bsmeasurement";
			this.bsmeasurement.Size = new System.Drawing.Size(112, 20);
			this.bsmeasurement.TabIndex = 2;
			// 
			// asmeasurement
			// 
			this.asmeasurement.Location = new System.Drawing.Point(132, 49);
			this.asmeasurement.Name = "asmeasurement";
			this.asmeasurement.Size = new System.Drawing.Size(112, 20);
			this.asmeasurement.TabIndex = 3;
			// 
			// Label284
			// 
			this.Label284.Location = new System.Drawing.Point(12, 25);
			this.Label284.Name = "Label284";
			this.Label284.Size = new System.Drawing.Size(118, 20);
			this.Label284.TabIndex = 4;
			this.Label284.Text = "A value";
			// 
			// Label285
			// 
			this.Label285.Location = new System.Drawing.Point(12, 52);
			this.Label285.Name = "Label285";
			this.Label285.Size = new System.Drawing.Size(118, 20);
			this.Label285.TabIndex = 5;
			this.Label285.Text = "A sec. value";
			// 
			// Label286
			// 
			this.Label286.Location = new System.Drawing.Point(12, 79);
			this.Label286.Name = "Label286";
			this.Label286.Size = new System.Drawing.Size(118, 20);
			this.Label286.TabIndex = 6;
			this.Label286.Text = "B value";
			// 
			// Label287
			// 
			this.Label287.Location = new System.Drawing.Point(12, 106);
			this.Label287.Name = "Label287";
			this.Label287.Size = new System.Drawing.Size(118, 20);
			this.Label287.TabIndex = 7;
			this.Label287.Text = "B sec. value";
			// 
			// dpmeasurement
			// 
			this.dpmeasurement.Location = new System.Drawing.Point(132, 184);
			this.dpmeasurement.Name = "dpmeasurement";
			this.dpmeasurement.Size = new System.Drawing.Size(112, 20);
			this.dpmeasurement.TabIndex = 8;
			// 
			// cpmeasurement
			// 
			this.cpmeasurement.Location = new System.Drawing.Point(132, 130);
			this.cpmeasurement.Name = "cpmeasurement";
			this.cpmeasurement.Size = new System.Drawing.Size(112, 20);
			this.cpmeasurement.TabIndex = 9;
			// 
			// bpmeasurement
			// 
			this.bpmeasurement.Location = new System.Drawing.Point(132, 76);
			this.bpmeasurement.Name = "bpmeasurement";
			this.bpmeasurement.Size = new System.Drawing.Size(112, 20);
			this.bpmeasurement.TabIndex = 10;
			// 
			// apmeasurement
			// 
			this.apmeasurement.Location = new System.Drawing.Point(132, 22);
			this.apmeasurement.Name = "apmeasurement";
			this.apmeasurement.Size = new System.Drawing.Size(112, 20);
			this.apmeasurement.TabIndex = 11;
			// 
			// Label288
			// 
			this.Label288.Location = new System.Drawing.Point(12, 133);
			this.Label288.Name = "Label288";
			this.Label288.Size = new System.Drawing.Size(118, 20);
			this.Label288.TabIndex = 12;
			this.Label288.Text = "C value";
			// 
			// Label289
			// 
			this.Label289.Location = new System.Drawing.Point(12, 160);
			this.Label289.Name = "Label289";
			this.Label289.Size = new System.Drawing.Size(118, 20);
			this.Label289.TabIndex = 13;
			this.Label289.Text = "C sec. value";
			// 
			// Label290
			// 
			this.Label290.Location = new System.Drawing.Point(12, 187);
			this.Label290.Name = "Label290";
			this.Label290.Size = new System.Drawing.Size(118, 20);
			this.Label290.TabIndex = 14;
			this.Label290.Text = "D value";
			// 
			// Label291
			// 
			this.Label291.Location = new System.Drawing.Point(12, 214);
			this.Label291.Name = "Label291";
			this.Label291.Size = new System.Drawing.Size(118, 20);
			this.Label291.TabIndex = 15;
			this.Label291.Text = "D sec. value";
			// 
			// totalflow
			// 
			this.totalflow.Controls.Add(this.Label292);
			this.totalflow.Controls.Add(this.chatotal);
			this.totalflow.Controls.Add(this.Label293);
			this.totalflow.Controls.Add(this.chbtotal);
			this.totalflow.Controls.Add(this.Label294);
			this.totalflow.Controls.Add(this.chctotal);
			this.totalflow.Controls.Add(this.Label295);
			this.totalflow.Controls.Add(this.chdtotal);
			this.totalflow.Location = new System.Drawing.Point(280, 6);
			this.totalflow.Name = "totalflow";
			this.totalflow.Size = new System.Drawing.Size(266, 140);
			this.totalflow.TabIndex = 1;
			this.totalflow.Text = "Total flow";
			// 
			// chdtotal
			// 
			this.chdtotal.Location = new System.Drawing.Point(132, 103);
			this.chdtotal.Name = "chdtotal";
			this.chdtotal.Size = new System.Drawing.Size(112, 20);
			this.chdtotal.TabIndex = 0;
			// 
			// chctotal
			// 
			this.chctotal.Location = new System.Drawing.Point(132, 76);
			this.chctotal.Name = "chctotal";
			this.chctotal.Size = new System.Drawing.Size(112, 20);
			this.chctotal.TabIndex = 1;
			// 
			// chbtotal
			// 
			this.chbtotal.Location = new System.Drawing.Point(132, 49);
			this.chbtotal.Name = "chbtotal";
			this.chbtotal.Size = new System.Drawing.Size(112, 20);
			this.chbtotal.TabIndex = 2;
			// 
			// chatotal
			// 
			this.chatotal.Location = new System.Drawing.Point(132, 22);
			this.chatotal.Name = "chatotal";
			this.chatotal.Size = new System.Drawing.Size(112, 20);
			this.chatotal.TabIndex = 3;
			// 
			// Label292
			// 
			this.Label292.Location = new System.Drawing.Point(12, 25);
			this.Label292.Name = "Label292";
			this.Label292.Size = new System.Drawing.Size(118, 20);
			this.Label292.TabIndex = 4;
			this.Label292.Text = "Ch A total";
			// 
			// Label293
			// 
			this.Label293.Location = new System.Drawing.Point(12, 52);
			this.Label293.Name = "Label293";
			this.Label293.Size = new System.Drawing.Size(118, 20);
			this.Label293.TabIndex = 5;
			this.Label293.Text = "Ch B total";
			// 
			// Label294
			// 
			this.Label294.Location = new System.Drawing.Point(12, 79);
			this.Label294.Name = "Label294";
			this.Label294.Size = new System.Drawing.Size(118, 20);
			this.Label294.TabIndex = 6;
			this.Label294.Text = "Total C";
			// 
			// Label295
			// 
			this.Label295.Location = new System.Drawing.Point(12, 106);
			this.Label295.Name = "Label295";
			this.Label295.Size = new System.Drawing.Size(118, 20);
			this.Label295.TabIndex = 7;
			this.Label295.Text = "Total D";
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.Label360);
			this.GroupBox5.Controls.Add(this.Label361);
			this.GroupBox5.Controls.Add(this.Label362);
			this.GroupBox5.Controls.Add(this.Label365);
			this.GroupBox5.Controls.Add(this.Label366);
			this.GroupBox5.Controls.Add(this.Label369);
			this.GroupBox5.Controls.Add(this.fa1current);
			this.GroupBox5.Controls.Add(this.fa1sig);
			this.GroupBox5.Controls.Add(this.fa2current);
			this.GroupBox5.Controls.Add(this.fa2sig);
			this.GroupBox5.Controls.Add(this.fa3current);
			this.GroupBox5.Controls.Add(this.fa3sig);
			this.GroupBox5.Controls.Add(this.fa4current);
			this.GroupBox5.Controls.Add(this.fa4sig);
			this.GroupBox5.Location = new System.Drawing.Point(554, 6);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(498, 173);
			this.GroupBox5.TabIndex = 2;
			this.GroupBox5.Text = "Analog outputs";
			// 
			// fa4current
			// 
			this.fa4current.Location = new System.Drawing.Point(132, 130);
			this.fa4current.Name = "fa4current";
			this.fa4current.Size = new System.Drawing.Size(112, 21);
			this.fa4current.TabIndex = 0;
			// 
			// fa3current
			// 
			this.fa3current.Location = new System.Drawing.Point(132, 103);
			this.fa3current.Name = "fa3current";
			this.fa3current.Size = new System.Drawing.Size(112, 21);
			this.fa3current.TabIndex = 1;
			// 
			// fa3sig
			// 
			this.fa3sig.Location = new System.Drawing.Point(248, 103);
			this.fa3sig.Name = "fa3sig";
			this.fa3sig.Size = new System.Drawing.Size(112, 21);
			this.fa3sig.TabIndex = 2;
			// 
			// fa4sig
			// 
			this.fa4sig.Location = new System.Drawing.Point(248, 130);
			this.fa4sig.Name = "fa4sig";
			this.fa4sig.Size = new System.Drawing.Size(112, 21);
			this.fa4sig.TabIndex = 3;
			// 
			// Label360
			// 
			this.Label360.Location = new System.Drawing.Point(132, 22);
			this.Label360.Name = "Label360";
			this.Label360.Size = new System.Drawing.Size(112, 20);
			this.Label360.TabIndex = 4;
			this.Label360.Text = "Current";
			// 
			// Label361
			// 
			this.Label361.Location = new System.Drawing.Point(248, 22);
			this.Label361.Name = "Label361";
			this.Label361.Size = new System.Drawing.Size(112, 20);
			this.Label361.TabIndex = 5;
			this.Label361.Text = "Signal";
			// 
			// Label362
			// 
			this.Label362.Location = new System.Drawing.Point(12, 52);
			this.Label362.Name = "Label362";
			this.Label362.Size = new System.Drawing.Size(118, 20);
			this.Label362.TabIndex = 6;
			this.Label362.Text = "Out 1";
			// 
			// fa2current
			// 
			this.fa2current.Location = new System.Drawing.Point(132, 76);
			this.fa2current.Name = "fa2current";
			this.fa2current.Size = new System.Drawing.Size(112, 21);
			this.fa2current.TabIndex = 7;
			// 
			// fa1current
			// 
			this.fa1current.Location = new System.Drawing.Point(132, 49);
			this.fa1current.Name = "fa1current";
			this.fa1current.Size = new System.Drawing.Size(112, 21);
			this.fa1current.TabIndex = 8;
			// 
			// Label365
			// 
			this.Label365.Location = new System.Drawing.Point(12, 79);
			this.Label365.Name = "Label365";
			this.Label365.Size = new System.Drawing.Size(118, 20);
			this.Label365.TabIndex = 9;
			this.Label365.Text = "Out 2";
			// 
			// Label366
			// 
			this.Label366.Location = new System.Drawing.Point(12, 106);
			this.Label366.Name = "Label366";
			this.Label366.Size = new System.Drawing.Size(118, 20);
			this.Label366.TabIndex = 10;
			this.Label366.Text = "Out 3";
			// 
			// Label369
			// 
			this.Label369.Location = new System.Drawing.Point(12, 133);
			this.Label369.Name = "Label369";
			this.Label369.Size = new System.Drawing.Size(118, 20);
			this.Label369.TabIndex = 11;
			this.Label369.Text = "Out 4";
			// 
			// fa1sig
			// 
			this.fa1sig.Location = new System.Drawing.Point(248, 49);
			this.fa1sig.Name = "fa1sig";
			this.fa1sig.Size = new System.Drawing.Size(112, 21);
			this.fa1sig.TabIndex = 13;
			// 
			// fa2sig
			// 
			this.fa2sig.Location = new System.Drawing.Point(248, 76);
			this.fa2sig.Name = "fa2sig";
			this.fa2sig.Size = new System.Drawing.Size(112, 21);
			this.fa2sig.TabIndex = 14;
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.Label410);
			this.GroupBox4.Controls.Add(this.Label411);
			this.GroupBox4.Controls.Add(this.Label412);
			this.GroupBox4.Controls.Add(this.Label413);
			this.GroupBox4.Controls.Add(this.Label405);
			this.GroupBox4.Controls.Add(this.Label406);
			this.GroupBox4.Controls.Add(this.Label407);
			this.GroupBox4.Controls.Add(this.Label408);
			this.GroupBox4.Controls.Add(this.Label409);
			this.GroupBox4.Controls.Add(this.Label252);
			this.GroupBox4.Controls.Add(this.Label253);
			this.GroupBox4.Controls.Add(this.Label277);
			this.GroupBox4.Controls.Add(this.Label305);
			this.GroupBox4.Controls.Add(this.fsp1sig);
			this.GroupBox4.Controls.Add(this.fsp1type);
			this.GroupBox4.Controls.Add(this.fsp1relay);
			this.GroupBox4.Controls.Add(this.fsp1rs);
			this.GroupBox4.Controls.Add(this.fsp1status);
			this.GroupBox4.Controls.Add(this.fsp2sig);
			this.GroupBox4.Controls.Add(this.fsp2type);
			this.GroupBox4.Controls.Add(this.fsp2relay);
			this.GroupBox4.Controls.Add(this.fsp2rs);
			this.GroupBox4.Controls.Add(this.fsp2status);
			this.GroupBox4.Controls.Add(this.fsp3sig);
			this.GroupBox4.Controls.Add(this.fsp3type);
			this.GroupBox4.Controls.Add(this.fsp3relay);
			this.GroupBox4.Controls.Add(this.fsp3rs);
			this.GroupBox4.Controls.Add(this.fsp3status);
			this.GroupBox4.Controls.Add(this.fsp4sig);
			this.GroupBox4.Controls.Add(this.fsp4type);
			this.GroupBox4.Controls.Add(this.fsp4relay);
			this.GroupBox4.Controls.Add(this.fsp4rs);
			this.GroupBox4.Controls.Add(this.fsp4status);
			this.GroupBox4.Controls.Add(this.fsp5sig);
			this.GroupBox4.Controls.Add(this.fsp5type);
			this.GroupBox4.Controls.Add(this.fsp5relay);
			this.GroupBox4.Controls.Add(this.fsp5rs);
			this.GroupBox4.Controls.Add(this.fsp5status);
			this.GroupBox4.Controls.Add(this.fsp6sig);
			this.GroupBox4.Controls.Add(this.fsp6type);
			this.GroupBox4.Controls.Add(this.fsp6relay);
			this.GroupBox4.Controls.Add(this.fsp6rs);
			this.GroupBox4.Controls.Add(this.fsp6status);
			this.GroupBox4.Controls.Add(this.fsp7sig);
			this.GroupBox4.Controls.Add(this.fsp7type);
			this.GroupBox4.Controls.Add(this.fsp7relay);
			this.GroupBox4.Controls.Add(this.fsp7rs);
			this.GroupBox4.Controls.Add(this.fsp7status);
			this.GroupBox4.Controls.Add(this.fsp8sig);
			this.GroupBox4.Controls.Add(this.fsp8type);
			this.GroupBox4.Controls.Add(this.fsp8relay);
			this.GroupBox4.Controls.Add(this.fsp8rs);
			this.GroupBox4.Controls.Add(this.fsp8status);
			this.GroupBox4.Location = new System.Drawing.Point(6, 262);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(846, 281);
			this.GroupBox4.TabIndex = 3;
			this.GroupBox4.Text = "Setpoints";
			// 
			// Label410
			// 
			this.Label410.Location = new System.Drawing.Point(132, 22);
			this.Label410.Name = "Label410";
			this.Label410.Size = new System.Drawing.Size(112, 20);
			this.Label410.TabIndex = 0;
			this.Label410.Text = "Signal";
			// 
			// Label411
			// 
			this.Label411.Location = new System.Drawing.Point(248, 22);
			this.Label411.Name = "Label411";
			this.Label411.Size = new System.Drawing.Size(112, 20);
			this.Label411.TabIndex = 1;
			this.Label411.Text = "Type";
			// 
			// Label412
			// 
			this.Label412.Location = new System.Drawing.Point(364, 22);
			this.Label412.Name = "Label412";
			this.Label412.Size = new System.Drawing.Size(112, 20);
			this.Label412.TabIndex = 2;
			this.Label412.Text = "Relay";
			// 
			// Label413
			// 
			this.Label413.Location = new System.Drawing.Point(480, 22);
			this.Label413.Name = "Label413";
			this.Label413.Size = new System.Drawing.Size(112, 20);
			this.Label413.TabIndex = 3;
			this.Label413.Text = "Relay state";
			// 
			// Label405
			// 
			this.Label405.Location = new System.Drawing.Point(596, 22);
			this.Label405.Name = "Label405";
			this.Label405.Size = new System.Drawing.Size(112, 20);
			this.Label405.TabIndex = 4;
			this.Label405.Text = "Status";
			// 
			// Label406
			// 
			this.Label406.Location = new System.Drawing.Point(12, 52);
			this.Label406.Name = "Label406";
			this.Label406.Size = new System.Drawing.Size(118, 20);
			this.Label406.TabIndex = 5;
			this.Label406.Text = "SP1";
			// 
			// Label407
			// 
			this.Label407.Location = new System.Drawing.Point(12, 79);
			this.Label407.Name = "Label407";
			this.Label407.Size = new System.Drawing.Size(118, 20);
			this.Label407.TabIndex = 6;
			this.Label407.Text = "SP2";
			// 
			// Label408
			// 
			this.Label408.Location = new System.Drawing.Point(12, 106);
			this.Label408.Name = "Label408";
			this.Label408.Size = new System.Drawing.Size(118, 20);
			this.Label408.TabIndex = 7;
			this.Label408.Text = "SP3";
			// 
			// Label409
			// 
			this.Label409.Location = new System.Drawing.Point(12, 133);
			this.Label409.Name = "Label409";
			this.Label409.Size = new System.Drawing.Size(118, 20);
			this.Label409.TabIndex = 8;
			this.Label409.Text = "SP4";
			// 
			// fsp8rs
			// 
			this.fsp8rs.Location = new System.Drawing.Point(480, 238);
			this.fsp8rs.Name = "fsp8rs";
			this.fsp8rs.Size = new System.Drawing.Size(112, 21);
			this.fsp8rs.TabIndex = 9;
			// 
			// fsp7rs
			// 
			this.fsp7rs.Location = new System.Drawing.Point(480, 211);
			this.fsp7rs.Name = "fsp7rs";
			this.fsp7rs.Size = new System.Drawing.Size(112, 21);
			this.fsp7rs.TabIndex = 10;
			// 
			// fsp6rs
			// 
			this.fsp6rs.Location = new System.Drawing.Point(480, 184);
			this.fsp6rs.Name = "fsp6rs";
			this.fsp6rs.Size = new System.Drawing.Size(112, 21);
			this.fsp6rs.TabIndex = 11;
			// 
			// fsp5rs
			// 
			this.fsp5rs.Location = new System.Drawing.Point(480, 157);
			this.fsp5rs.Name = "fsp5rs";
			this.fsp5rs.Size = new System.Drawing.Size(112, 21);
			this.fsp5rs.TabIndex = 12;
			// 
			// fsp5sig
			// 
			this.fsp5sig.Location = new System.Drawing.Point(132, 157);
			this.fsp5sig.Name = "fsp5sig";
			this.fsp5sig.Size = new System.Drawing.Size(112, 21);
			this.fsp5sig.TabIndex = 13;
			// 
			// fsp8sig
			// 
			this.fsp8sig.Location = new System.Drawing.Point(132, 238);
			this.fsp8sig.Name = "fsp8sig";
			this.fsp8sig.Size = new System.Drawing.Size(112, 21);
			this.fsp8sig.TabIndex = 14;
			// 
			// fsp6sig
			// 
			this.fsp6sig.Location = new System.Drawing.Point(132, 184);
			this.fsp6sig.Name = "fsp6sig";
			this.fsp6sig.Size = new System.Drawing.Size(112, 21);
			this.fsp6sig.TabIndex = 15;
			// 
			// fsp7sig
			// 
			this.fsp7sig.Location = new System.Drawing.Point(132, 211);
			this.fsp7sig.Name = "fsp7sig";
			this.fsp7sig.Size = new System.Drawing.Size(112, 21);
			this.fsp7sig.TabIndex = 16;
			// 
			// fsp5type
			// 
			this.fsp5type.Location = new System.Drawing.Point(248, 157);
			this.fsp5type.Name = "fsp5type";
			this.fsp5type.Size = new System.Drawing.Size(112, 21);
			this.fsp5type.TabIndex = 17;
			// 
			// fsp6type
			// 
			this.fsp6type.Location = new System.Drawing.Point(248, 184);
			this.fsp6type.Name = "fsp6type";
			this.fsp6type.Size = new System.Drawing.Size(112, 21);
			this.fsp6type.TabIndex = 18;
			// 
			// fsp7type
			// 
			this.fsp7type.Location = new System.Drawing.Point(248, 211);
			this.fsp7type.Name = "fsp7type";
			this.fsp7type.Size = new System.Drawing.Size(112, 21);
			this.fsp7type.TabIndex = 19;
			// 
			// fsp8type
			// 
			this.fsp8type.Location = new System.Drawing.Point(248, 238);
			this.fsp8type.Name = "fsp8type";
			this.fsp8type.Size = new System.Drawing.Size(112, 21);
			this.fsp8type.TabIndex = 20;
			// 
			// fsp5status
			// 
			this.fsp5status.Location = new System.Drawing.Point(596, 157);
			this.fsp5status.Name = "fsp5status";
			this.fsp5status.Size = new System.Drawing.Size(112, 21);
			this.fsp5status.TabIndex = 21;
			// 
			// fsp6status
			// 
			this.fsp6status.Location = new System.Drawing.Point(596, 184);
			this.fsp6status.Name = "fsp6status";
			this.fsp6status.Size = new System.Drawing.Size(112, 21);
			this.fsp6status.TabIndex = 22;
			// 
			// fsp7status
			// 
			this.fsp7status.Location = new System.Drawing.Point(596, 211);
			this.fsp7status.Name = "fsp7status";
			this.fsp7status.Size = new System.Drawing.Size(112, 21);
			this.fsp7status.TabIndex = 23;
			// 
			// fsp8status
			// 
			this.fsp8status.Location = new System.Drawing.Point(596, 238);
			this.fsp8status.Name = "fsp8status";
			this.fsp8status.Size = new System.Drawing.Size(112, 21);
			this.fsp8status.TabIndex = 24;
			// 
			// fsp5relay
			// 
			this.fsp5relay.Location = new System.Drawing.Point(364, 157);
			this.fsp5relay.Name = "fsp5relay";
			this.fsp5relay.Size = new System.Drawing.Size(112, 21);
			this.fsp5relay.TabIndex = 25;
			// 
			// fsp6relay
			// 
			this.fsp6relay.Location = new System.Drawing.Point(364, 184);
			this.fsp6relay.Name = "fsp6relay";
			this.fsp6relay.Size = new System.Drawing.Size(112, 21);
			this.fsp6relay.TabIndex = 26;
			// 
			// fsp7relay
			// 
			this.fsp7relay.Location = new System.Drawing.Point(364, 211);
			this.fsp7relay.Name = "fsp7relay";
			this.fsp7relay.Size = new System.Drawing.Size(112, 21);
			this.fsp7relay.TabIndex = 27;
			// 
			// fsp8relay
			// 
			this.fsp8relay.Location = new System.Drawing.Point(364, 238);
			this.fsp8relay.Name = "fsp8relay";
			this.fsp8relay.Size = new System.Drawing.Size(112, 21);
			this.fsp8relay.TabIndex = 28;
			// 
			// Label252
			// 
			this.Label252.Location = new System.Drawing.Point(12, 160);
			this.Label252.Name = "Label252";
			this.Label252.Size = new System.Drawing.Size(118, 20);
			this.Label252.TabIndex = 29;
			this.Label252.Text = "SP5";
			// 
			// Label253
			// 
			this.Label253.Location = new System.Drawing.Point(12, 187);
			this.Label253.Name = "Label253";
			this.Label253.Size = new System.Drawing.Size(118, 20);
			this.Label253.TabIndex = 30;
			this.Label253.Text = "SP6";
			// 
			// fsp4rs
			// 
			this.fsp4rs.Location = new System.Drawing.Point(480, 130);
			this.fsp4rs.Name = "fsp4rs";
			this.fsp4rs.Size = new System.Drawing.Size(112, 21);
			this.fsp4rs.TabIndex = 31;
			// 
			// fsp3rs
			// 
			this.fsp3rs.Location = new System.Drawing.Point(480, 103);
			this.fsp3rs.Name = "fsp3rs";
			this.fsp3rs.Size = new System.Drawing.Size(112, 21);
			this.fsp3rs.TabIndex = 32;
			// 
			// fsp2rs
			// 
			this.fsp2rs.Location = new System.Drawing.Point(480, 76);
			this.fsp2rs.Name = "fsp2rs";
			this.fsp2rs.Size = new System.Drawing.Size(112, 21);
			this.fsp2rs.TabIndex = 33;
			// 
			// fsp1rs
			// 
			this.fsp1rs.Location = new System.Drawing.Point(480, 49);
			this.fsp1rs.Name = "fsp1rs";
			this.fsp1rs.Size = new System.Drawing.Size(112, 21);
			this.fsp1rs.TabIndex = 34;
			// 
			// Label277
			// 
			this.Label277.Location = new System.Drawing.Point(12, 214);
			this.Label277.Name = "Label277";
			this.Label277.Size = new System.Drawing.Size(118, 20);
			this.Label277.TabIndex = 35;
			this.Label277.Text = "SP7";
			// 
			// Label305
			// 
			this.Label305.Location = new System.Drawing.Point(12, 241);
			this.Label305.Name = "Label305";
			this.Label305.Size = new System.Drawing.Size(118, 20);
			this.Label305.TabIndex = 36;
			this.Label305.Text = "SP8";
			// 
			// fsp1sig
			// 
			this.fsp1sig.Location = new System.Drawing.Point(132, 49);
			this.fsp1sig.Name = "fsp1sig";
			this.fsp1sig.Size = new System.Drawing.Size(112, 21);
			this.fsp1sig.TabIndex = 43;
			// 
			// fsp4sig
			// 
			this.fsp4sig.Location = new System.Drawing.Point(132, 130);
			this.fsp4sig.Name = "fsp4sig";
			this.fsp4sig.Size = new System.Drawing.Size(112, 21);
			this.fsp4sig.TabIndex = 44;
			// 
			// fsp2sig
			// 
			this.fsp2sig.Location = new System.Drawing.Point(132, 76);
			this.fsp2sig.Name = "fsp2sig";
			this.fsp2sig.Size = new System.Drawing.Size(112, 21);
			this.fsp2sig.TabIndex = 45;
			// 
			// fsp3sig
			// 
			this.fsp3sig.Location = new System.Drawing.Point(132, 103);
			this.fsp3sig.Name = "fsp3sig";
			this.fsp3sig.Size = new System.Drawing.Size(112, 21);
			this.fsp3sig.TabIndex = 46;
			// 
			// fsp1type
			// 
			this.fsp1type.Location = new System.Drawing.Point(248, 49);
			this.fsp1type.Name = "fsp1type";
			this.fsp1type.Size = new System.Drawing.Size(112, 21);
			this.fsp1type.TabIndex = 47;
			// 
			// fsp2type
			// 
			this.fsp2type.Location = new System.Drawing.Point(248, 76);
			this.fsp2type.Name = "fsp2type";
			this.fsp2type.Size = new System.Drawing.Size(112, 21);
			this.fsp2type.TabIndex = 48;
			// 
			// fsp3type
			// 
			this.fsp3type.Location = new System.Drawing.Point(248, 103);
			this.fsp3type.Name = "fsp3type";
			this.fsp3type.Size = new System.Drawing.Size(112, 21);
			this.fsp3type.TabIndex = 49;
			// 
			// fsp4type
			// 
			this.fsp4type.Location = new System.Drawing.Point(248, 130);
			this.fsp4type.Name = "fsp4type";
			this.fsp4type.Size = new System.Drawing.Size(112, 21);
			this.fsp4type.TabIndex = 50;
			// 
			// fsp1status
			// 
			this.fsp1status.Location = new System.Drawing.Point(596, 49);
			this.fsp1status.Name = "fsp1status";
			this.fsp1status.Size = new System.Drawing.Size(112, 21);
			this.fsp1status.TabIndex = 51;
			// 
			// fsp2status
			// 
			this.fsp2status.Location = new System.Drawing.Point(596, 76);
			this.fsp2status.Name = "fsp2status";
			this.fsp2status.Size = new System.Drawing.Size(112, 21);
			this.fsp2status.TabIndex = 52;
			// 
			// fsp3status
			// 
			this.fsp3status.Location = new System.Drawing.Point(596, 103);
			this.fsp3status.Name = "fsp3status";
			this.fsp3status.Size = new System.Drawing.Size(112, 21);
			this.fsp3status.TabIndex = 53;
			// 
			// fsp4status
			// 
			this.fsp4status.Location = new System.Drawing.Point(596, 130);
			this.fsp4status.Name = "fsp4status";
			this.fsp4status.Size = new System.Drawing.Size(112, 21);
			this.fsp4status.TabIndex = 54;
			// 
			// fsp1relay
			// 
			this.fsp1relay.Location = new System.Drawing.Point(364, 49);
			this.fsp1relay.Name = "fsp1relay";
			this.fsp1relay.Size = new System.Drawing.Size(112, 21);
			this.fsp1relay.TabIndex = 55;
			// 
			// fsp2relay
			// 
			this.fsp2relay.Location = new System.Drawing.Point(364, 76);
			this.fsp2relay.Name = "fsp2relay";
			this.fsp2relay.Size = new System.Drawing.Size(112, 21);
			this.fsp2relay.TabIndex = 56;
			// 
			// fsp3relay
			// 
			this.fsp3relay.Location = new System.Drawing.Point(364, 103);
			this.fsp3relay.Name = "fsp3relay";
			this.fsp3relay.Size = new System.Drawing.Size(112, 21);
			this.fsp3relay.TabIndex = 57;
			// 
			// fsp4relay
			// 
			this.fsp4relay.Location = new System.Drawing.Point(364, 130);
			this.fsp4relay.Name = "fsp4relay";
			this.fsp4relay.Size = new System.Drawing.Size(112, 21);
			this.fsp4relay.TabIndex = 58;
			// 
			// flowchannelgroup
			// 
			this.flowchannelgroup.Controls.Add(this.Label201);
			this.flowchannelgroup.Controls.Add(this.Label202);
			this.flowchannelgroup.Controls.Add(this.Label190);
			this.flowchannelgroup.Controls.Add(this.Label191);
			this.flowchannelgroup.Controls.Add(this.Label196);
			this.flowchannelgroup.Controls.Add(this.Label197);
			this.flowchannelgroup.Controls.Add(this.Label198);
			this.flowchannelgroup.Controls.Add(this.Label175);
			this.flowchannelgroup.Controls.Add(this.Label176);
			this.flowchannelgroup.Controls.Add(this.fareset);
			this.flowchannelgroup.Controls.Add(this.fbreset);
			this.flowchannelgroup.Controls.Add(this.fcreset);
			this.flowchannelgroup.Controls.Add(this.fdreset);
			this.flowchannelgroup.Controls.Add(this.faexreset);
			this.flowchannelgroup.Controls.Add(this.fbexreset);
			this.flowchannelgroup.Controls.Add(this.fcexreset);
			this.flowchannelgroup.Controls.Add(this.fdexreset);
			this.flowchannelgroup.Controls.Add(this.fapipe);
			this.flowchannelgroup.Controls.Add(this.fbpipe);
			this.flowchannelgroup.Controls.Add(this.fcpipe);
			this.flowchannelgroup.Controls.Add(this.fdpipe);
			this.flowchannelgroup.Controls.Add(this.faa);
			this.flowchannelgroup.Controls.Add(this.fba);
			this.flowchannelgroup.Controls.Add(this.fca);
			this.flowchannelgroup.Controls.Add(this.fda);
			this.flowchannelgroup.Controls.Add(this.fam);
			this.flowchannelgroup.Controls.Add(this.fbm);
			this.flowchannelgroup.Controls.Add(this.fcm);
			this.flowchannelgroup.Controls.Add(this.fdm);
			this.flowchannelgroup.Controls.Add(this.apipeunit);
			this.flowchannelgroup.Controls.Add(this.bpipeunit);
			this.flowchannelgroup.Controls.Add(this.cpipeunit);
			this.flowchannelgroup.Controls.Add(this.dpipeunit);
			this.flowchannelgroup.Controls.Add(this.fchatype);
			this.flowchannelgroup.Controls.Add(this.fchbtype);
			this.flowchannelgroup.Controls.Add(this.fchctype);
			this.flowchannelgroup.Controls.Add(this.fchdtype);
			this.flowchannelgroup.Controls.Add(this.fchannelget);
			this.flowchannelgroup.Controls.Add(this.fchannelsend);
			this.flowchannelgroup.Location = new System.Drawing.Point(6, 6);
			this.flowchannelgroup.Name = "flowchannelgroup";
			this.flowchannelgroup.Size = new System.Drawing.Size(606, 285);
			this.flowchannelgroup.TabIndex = 0;
			this.flowchannelgroup.Text = "Channels";
			// 
			// fdreset
			// 
			this.fdreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdreset.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fdreset.Location = new System.Drawing.Point(480, 49);
			this.fdreset.Name = "fdreset";
			this.fdreset.Size = new System.Drawing.Size(112, 21);
			this.fdreset.TabIndex = 0;
			// 
			// fcreset
			// 
			this.fcreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcreset.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fcreset.Location = new System.Drawing.Point(364, 49);
			this.fcreset.Name = "fcreset";
			this.fcreset.Size = new System.Drawing.Size(112, 21);
			this.fcreset.TabIndex = 1;
			// 
			// fbreset
			// 
			this.fbreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbreset.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fbreset.Location = new System.Drawing.Point(248, 49);
			this.fbreset.Name = "fbreset";
			this.fbreset.Size = new System.Drawing.Size(112, 21);
			this.fbreset.TabIndex = 2;
			// 
			// fareset
			// 
			this.fareset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fareset.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fareset.Location = new System.Drawing.Point(132, 49);
			this.fareset.Name = "fareset";
			this.fareset.Size = new System.Drawing.Size(112, 21);
			this.fareset.TabIndex = 3;
			// 
			// dpipeunit
			// 
			this.dpipeunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dpipeunit.Items.AddRange(new object[] {
            "in",
            "mm"});
			this.dpipeunit.Location = new System.Drawing.Point(480, 184);
			this.dpipeunit.Name = "dpipeunit";
			this.dpipeunit.Size = new System.Drawing.Size(112, 21);
			this.dpipeunit.TabIndex = 4;
			// 
			// cpipeunit
			// 
			this.cpipeunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpipeunit.Items.AddRange(new object[] {
            "in",
            "mm"});
			this.cpipeunit.Location = new System.Drawing.Point(364, 184);
			this.cpipeunit.Name = "cpipeunit";
			this.cpipeunit.Size = new System.Drawing.Size(112, 21);
			this.cpipeunit.TabIndex = 5;
			// 
			// bpipeunit
			// 
			this.bpipeunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bpipeunit.Items.AddRange(new object[] {
            "in",
            "mm"});
			this.bpipeunit.Location = new System.Drawing.Point(248, 184);
			this.bpipeunit.Name = "bpipeunit";
			this.bpipeunit.Size = new System.Drawing.Size(112, 21);
			this.bpipeunit.TabIndex = 6;
			// 
			// apipeunit
			// 
			this.apipeunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.apipeunit.Items.AddRange(new object[] {
            "in",
            "mm"});
			this.apipeunit.Location = new System.Drawing.Point(132, 184);
			this.apipeunit.Name = "apipeunit";
			this.apipeunit.Size = new System.Drawing.Size(112, 21);
			this.apipeunit.TabIndex = 7;
			// 
			// fchdtype
			// 
			this.fchdtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fchdtype.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 2M"});
			this.fchdtype.Location = new System.Drawing.Point(480, 211);
			this.fchdtype.Name = "fchdtype";
			this.fchdtype.Size = new System.Drawing.Size(112, 21);
			this.fchdtype.TabIndex = 8;
			this.fchdtype.SelectedIndexChanged += new System.EventHandler(this.fchdtype_SelectedIndexChanged);
			// 
			// fchctype
			// 
			this.fchctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fchctype.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 2M"});
			this.fchctype.Location = new System.Drawing.Point(364, 211);
			this.fchctype.Name = "fchctype";
			this.fchctype.Size = new System.Drawing.Size(112, 21);
			this.fchctype.TabIndex = 9;
			this.fchctype.SelectedIndexChanged += new System.EventHandler(this.fchctype_SelectedIndexChanged);
			// 
			// fchbtype
			// 
			this.fchbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fchbtype.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 2M"});
			this.fchbtype.Location = new System.Drawing.Point(248, 211);
			this.fchbtype.Name = "fchbtype";
			this.fchbtype.Size = new System.Drawing.Size(112, 21);
			this.fchbtype.TabIndex = 10;
			this.fchbtype.SelectedIndexChanged += new System.EventHandler(this.fchbtype_SelectedIndexChanged);
			// 
			// fchatype
			// 
			this.fchatype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fchatype.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 2M"});
			this.fchatype.Location = new System.Drawing.Point(132, 211);
			this.fchatype.Name = "fchatype";
			this.fchatype.Size = new System.Drawing.Size(112, 21);
			this.fchatype.TabIndex = 11;
			this.fchatype.SelectedIndexChanged += new System.EventHandler(this.fchatype_SelectedIndexChanged);
			// 
			// fdexreset
			// 
			this.fdexreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdexreset.Location = new System.Drawing.Point(480, 76);
			this.fdexreset.Name = "fdexreset";
			this.fdexreset.Size = new System.Drawing.Size(112, 21);
			this.fdexreset.TabIndex = 12;
			// 
			// fdpipe
			// 
			this.fdpipe.Location = new System.Drawing.Point(480, 103);
			this.fdpipe.Name = "fdpipe";
			this.fdpipe.Size = new System.Drawing.Size(112, 21);
			this.fdpipe.TabIndex = 13;
			// 
			// fda
			// 
			this.fda.Location = new System.Drawing.Point(480, 130);
			this.fda.Name = "fda";
			this.fda.Size = new System.Drawing.Size(112, 21);
			this.fda.TabIndex = 14;
			// 
			// fdm
			// 
			this.fdm.Location = new System.Drawing.Point(480, 157);
			this.fdm.Name = "fdm";
			this.fdm.Size = new System.Drawing.Size(112, 21);
			this.fdm.TabIndex = 15;
			// 
			// Label201
			// 
			this.Label201.Location = new System.Drawing.Point(132, 22);
			this.Label201.Name = "Label201";
			this.Label201.Size = new System.Drawing.Size(112, 20);
			this.Label201.TabIndex = 16;
			this.Label201.Text = "Ch A";
			// 
			// fcexreset
			// 
			this.fcexreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcexreset.Location = new System.Drawing.Point(364, 76);
			this.fcexreset.Name = "fcexreset";
			this.fcexreset.Size = new System.Drawing.Size(112, 21);
			this.fcexreset.TabIndex = 17;
			// 
			// fcpipe
			// 
			this.fcpipe.Location = new System.Drawing.Point(364, 103);
			this.fcpipe.Name = "fcpipe";
			this.fcpipe.Size = new System.Drawing.Size(112, 21);
			this.fcpipe.TabIndex = 18;
			// 
			// fca
			// 
			this.fca.Location = new System.Drawing.Point(364, 130);
			this.fca.Name = "fca";
			this.fca.Size = new System.Drawing.Size(112, 21);
			this.fca.TabIndex = 19;
			// 
			// fcm
			// 
			this.fcm.Location = new System.Drawing.Point(364, 157);
			this.fcm.Name = "fcm";
			this.fcm.Size = new System.Drawing.Size(112, 21);
			this.fcm.TabIndex = 20;
			// 
			// Label202
			// 
			this.Label202.Location = new System.Drawing.Point(248, 22);
			this.Label202.Name = "Label202";
			this.Label202.Size = new System.Drawing.Size(112, 20);
			this.Label202.TabIndex = 21;
			this.Label202.Text = "Ch B";
			// 
			// Label190
			// 
			this.Label190.Location = new System.Drawing.Point(364, 22);
			this.Label190.Name = "Label190";
			this.Label190.Size = new System.Drawing.Size(112, 20);
			this.Label190.TabIndex = 22;
			this.Label190.Text = "Ch C";
			// 
			// fbexreset
			// 
			this.fbexreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbexreset.Location = new System.Drawing.Point(248, 76);
			this.fbexreset.Name = "fbexreset";
			this.fbexreset.Size = new System.Drawing.Size(112, 21);
			this.fbexreset.TabIndex = 23;
			// 
			// fbpipe
			// 
			this.fbpipe.Location = new System.Drawing.Point(248, 103);
			this.fbpipe.Name = "fbpipe";
			this.fbpipe.Size = new System.Drawing.Size(112, 21);
			this.fbpipe.TabIndex = 24;
			// 
			// fba
			// 
			this.fba.Location = new System.Drawing.Point(248, 130);
			this.fba.Name = "fba";
			this.fba.Size = new System.Drawing.Size(112, 21);
			this.fba.TabIndex = 25;
			// 
			// fbm
			// 
			this.fbm.Location = new System.Drawing.Point(248, 157);
			this.fbm.Name = "fbm";
			this.fbm.Size = new System.Drawing.Size(112, 21);
			this.fbm.TabIndex = 26;
			// 
			// Label191
			// 
			this.Label191.Location = new System.Drawing.Point(480, 22);
			this.Label191.Name = "Label191";
			this.Label191.Size = new System.Drawing.Size(112, 20);
			this.Label191.TabIndex = 27;
			this.Label191.Text = "Ch D";
			// 
			// faexreset
			// 
			this.faexreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.faexreset.Location = new System.Drawing.Point(132, 76);
			this.faexreset.Name = "faexreset";
			this.faexreset.Size = new System.Drawing.Size(112, 21);
			this.faexreset.TabIndex = 28;
			// 
			// fapipe
			// 
			this.fapipe.Location = new System.Drawing.Point(132, 103);
			this.fapipe.Name = "fapipe";
			this.fapipe.Size = new System.Drawing.Size(112, 21);
			this.fapipe.TabIndex = 29;
			// 
			// faa
			// 
			this.faa.Location = new System.Drawing.Point(132, 130);
			this.faa.Name = "faa";
			this.faa.Size = new System.Drawing.Size(112, 21);
			this.faa.TabIndex = 30;
			// 
			// fam
			// 
			this.fam.Location = new System.Drawing.Point(132, 157);
			this.fam.Name = "fam";
			this.fam.Size = new System.Drawing.Size(112, 21);
			this.fam.TabIndex = 31;
			// 
			// fchannelget
			// 
			this.fchannelget.Location = new System.Drawing.Point(12, 246);
			this.fchannelget.Name = "fchannelget";
			this.fchannelget.Size = new System.Drawing.Size(94, 25);
			this.fchannelget.TabIndex = 32;
			this.fchannelget.Text = "Get";
			this.fchannelget.Click += new System.EventHandler(this.fchannelget_Click);
			// 
			// fchannelsend
			// 
			this.fchannelsend.Location = new System.Drawing.Point(112, 246);
			this.fchannelsend.Name = "fchannelsend";
			this.fchannelsend.Size = new System.Drawing.Size(94, 25);
			this.fchannelsend.TabIndex = 33;
			this.fchannelsend.Text = "Send";
			this.fchannelsend.Click += new System.EventHandler(this.fchannelsend_Click);
			// 
			// Label196
			// 
			this.Label196.Location = new System.Drawing.Point(12, 52);
			this.Label196.Name = "Label196";
			this.Label196.Size = new System.Drawing.Size(118, 20);
			this.Label196.TabIndex = 34;
			this.Label196.Text = "Ext reset";
			// 
			// Label197
			// 
			this.Label197.Location = new System.Drawing.Point(12, 79);
			this.Label197.Name = "Label197";
			this.Label197.Size = new System.Drawing.Size(118, 20);
			this.Label197.TabIndex = 35;
			this.Label197.Text = "Reset input";
			// 
			// Label198
			// 
			this.Label198.Location = new System.Drawing.Point(12, 106);
			this.Label198.Name = "Label198";
			this.Label198.Size = new System.Drawing.Size(118, 20);
			this.Label198.TabIndex = 36;
			this.Label198.Text = "Pipe ID";
			// 
			// Label175
			// 
			this.Label175.Location = new System.Drawing.Point(12, 133);
			this.Label175.Name = "Label175";
			this.Label175.Size = new System.Drawing.Size(118, 20);
			this.Label175.TabIndex = 37;
			this.Label175.Text = "Factor A";
			// 
			// Label176
			// 
			this.Label176.Location = new System.Drawing.Point(12, 160);
			this.Label176.Name = "Label176";
			this.Label176.Size = new System.Drawing.Size(118, 20);
			this.Label176.TabIndex = 38;
			this.Label176.Text = "Factor M";
			// 
			// flowdisplaygroup
			// 
			this.flowdisplaygroup.Controls.Add(this.Label140);
			this.flowdisplaygroup.Controls.Add(this.fbacklight);
			this.flowdisplaygroup.Controls.Add(this.Label142);
			this.flowdisplaygroup.Controls.Add(this.ferrordisplay);
			this.flowdisplaygroup.Controls.Add(this.Label174);
			this.flowdisplaygroup.Controls.Add(this.fline1p);
			this.flowdisplaygroup.Controls.Add(this.Label168);
			this.flowdisplaygroup.Controls.Add(this.fline1s);
			this.flowdisplaygroup.Controls.Add(this.Label169);
			this.flowdisplaygroup.Controls.Add(this.fline2p);
			this.flowdisplaygroup.Controls.Add(this.Label211);
			this.flowdisplaygroup.Controls.Add(this.fline2s);
			this.flowdisplaygroup.Controls.Add(this.Label212);
			this.flowdisplaygroup.Controls.Add(this.fline3p);
			this.flowdisplaygroup.Controls.Add(this.Label234);
			this.flowdisplaygroup.Controls.Add(this.fline3s);
			this.flowdisplaygroup.Controls.Add(this.Label235);
			this.flowdisplaygroup.Controls.Add(this.fline4p);
			this.flowdisplaygroup.Controls.Add(this.Label236);
			this.flowdisplaygroup.Controls.Add(this.fline4s);
			this.flowdisplaygroup.Controls.Add(this.Label238);
			this.flowdisplaygroup.Controls.Add(this.fname1);
			this.flowdisplaygroup.Controls.Add(this.Label239);
			this.flowdisplaygroup.Controls.Add(this.fname2);
			this.flowdisplaygroup.Controls.Add(this.Label240);
			this.flowdisplaygroup.Controls.Add(this.fname3);
			this.flowdisplaygroup.Controls.Add(this.Label241);
			this.flowdisplaygroup.Controls.Add(this.fname4);
			this.flowdisplaygroup.Controls.Add(this.Label242);
			this.flowdisplaygroup.Controls.Add(this.fdisplayget);
			this.flowdisplaygroup.Controls.Add(this.fdisplaysend);
			this.flowdisplaygroup.Location = new System.Drawing.Point(620, 6);
			this.flowdisplaygroup.Name = "flowdisplaygroup";
			this.flowdisplaygroup.Size = new System.Drawing.Size(510, 279);
			this.flowdisplaygroup.TabIndex = 1;
			this.flowdisplaygroup.Text = "Display";
			// 
			// fname4
			// 
			this.fname4.Location = new System.Drawing.Point(376, 184);
			this.fname4.Name = "fname4";
			this.fname4.Size = new System.Drawing.Size(112, 21);
			this.fname4.TabIndex = 0;
			// 
			// fname3
			// 
			this.fname3.Location = new System.Drawing.Point(132, 184);
			this.fname3.Name = "fname3";
			this.fname3.Size = new System.Drawing.Size(112, 21);
			this.fname3.TabIndex = 1;
			// 
			// Label140
			// 
			this.Label140.Location = new System.Drawing.Point(12, 25);
			this.Label140.Name = "Label140";
			this.Label140.Size = new System.Drawing.Size(118, 20);
			this.Label140.TabIndex = 2;
			this.Label140.Text = "Backlight";
			// 
			// Label142
			// 
			this.Label142.Location = new System.Drawing.Point(256, 25);
			this.Label142.Name = "Label142";
			this.Label142.Size = new System.Drawing.Size(118, 20);
			this.Label142.TabIndex = 3;
			this.Label142.Text = "Error display";
			// 
			// ferrordisplay
			// 
			this.ferrordisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ferrordisplay.Items.AddRange(new object[] {
            "Off",
            "On"});
			this.ferrordisplay.Location = new System.Drawing.Point(376, 22);
			this.ferrordisplay.Name = "ferrordisplay";
			this.ferrordisplay.Size = new System.Drawing.Size(112, 21);
			this.ferrordisplay.TabIndex = 4;
			// 
			// Label174
			// 
			this.Label174.Location = new System.Drawing.Point(12, 52);
			this.Label174.Name = "Label174";
			this.Label174.Size = new System.Drawing.Size(118, 20);
			this.Label174.TabIndex = 5;
			this.Label174.Text = "Line 1 meas.";
			// 
			// fline4s
			// 
			this.fline4s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline4s.Location = new System.Drawing.Point(376, 130);
			this.fline4s.Name = "fline4s";
			this.fline4s.Size = new System.Drawing.Size(112, 21);
			this.fline4s.TabIndex = 6;
			// 
			// fline3s
			// 
			this.fline3s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline3s.Location = new System.Drawing.Point(376, 103);
			this.fline3s.Name = "fline3s";
			this.fline3s.Size = new System.Drawing.Size(112, 21);
			this.fline3s.TabIndex = 7;
			// 
			// fline2s
			// 
			this.fline2s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline2s.Location = new System.Drawing.Point(376, 76);
			this.fline2s.Name = "fline2s";
			this.fline2s.Size = new System.Drawing.Size(112, 21);
			this.fline2s.TabIndex = 8;
			// 
			// fline1s
			// 
			this.fline1s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline1s.Location = new System.Drawing.Point(376, 49);
			this.fline1s.Name = "fline1s";
			this.fline1s.Size = new System.Drawing.Size(112, 21);
			this.fline1s.TabIndex = 9;
			// 
			// Label168
			// 
			this.Label168.Location = new System.Drawing.Point(256, 52);
			this.Label168.Name = "Label168";
			this.Label168.Size = new System.Drawing.Size(118, 20);
			this.Label168.TabIndex = 10;
			this.Label168.Text = "Line 1 sec.";
			// 
			// Label169
			// 
			this.Label169.Location = new System.Drawing.Point(12, 79);
			this.Label169.Name = "Label169";
			this.Label169.Size = new System.Drawing.Size(118, 20);
			this.Label169.TabIndex = 11;
			this.Label169.Text = "Line 2 meas.";
			// 
			// Label211
			// 
			this.Label211.Location = new System.Drawing.Point(256, 79);
			this.Label211.Name = "Label211";
			this.Label211.Size = new System.Drawing.Size(118, 20);
			this.Label211.TabIndex = 12;
			this.Label211.Text = "Line 2 sec.";
			// 
			// Label212
			// 
			this.Label212.Location = new System.Drawing.Point(12, 106);
			this.Label212.Name = "Label212";
			this.Label212.Size = new System.Drawing.Size(118, 20);
			this.Label212.TabIndex = 13;
			this.Label212.Text = "Line 3 meas.";
			// 
			// fdisplayget
			// 
			this.fdisplayget.Location = new System.Drawing.Point(12, 240);
			this.fdisplayget.Name = "fdisplayget";
			this.fdisplayget.Size = new System.Drawing.Size(94, 25);
			this.fdisplayget.TabIndex = 14;
			this.fdisplayget.Text = "Get";
			this.fdisplayget.Click += new System.EventHandler(this.fdisplayget_Click);
			// 
			// fdisplaysend
			// 
			this.fdisplaysend.Location = new System.Drawing.Point(112, 240);
			this.fdisplaysend.Name = "fdisplaysend";
			this.fdisplaysend.Size = new System.Drawing.Size(94, 25);
			this.fdisplaysend.TabIndex = 15;
			this.fdisplaysend.Text = "Send";
			this.fdisplaysend.Click += new System.EventHandler(this.fdisplaysend_Click);
			// 
			// fbacklight
			// 
			this.fbacklight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbacklight.Items.AddRange(new object[] {
            "On",
            "Off",
            "Auto"});
			this.fbacklight.Location = new System.Drawing.Point(132, 22);
			this.fbacklight.Name = "fbacklight";
			this.fbacklight.Size = new System.Drawing.Size(112, 21);
			this.fbacklight.TabIndex = 16;
			// 
			// fname2
			// 
			this.fname2.Location = new System.Drawing.Point(376, 157);
			this.fname2.Name = "fname2";
			this.fname2.Size = new System.Drawing.Size(112, 21);
			this.fname2.TabIndex = 17;
			this.fname2.MaxLength = 4;
			// 
			// fname1
			// 
			this.fname1.Location = new System.Drawing.Point(132, 157);
			this.fname1.Name = "fname1";
			this.fname1.Size = new System.Drawing.Size(112, 21);
			this.fname1.TabIndex = 18;
			this.fname1.MaxLength = 4;
			// 
			// Label234
			// 
			this.Label234.Location = new System.Drawing.Point(256, 106);
			this.Label234.Name = "Label234";
			this.Label234.Size = new System.Drawing.Size(118, 20);
			this.Label234.TabIndex = 19;
			this.Label234.Text = "Line 3 sec.";
			// 
			// Label235
			// 
			this.Label235.Location = new System.Drawing.Point(12, 133);
			this.Label235.Name = "Label235";
			this.Label235.Size = new System.Drawing.Size(118, 20);
			this.Label235.TabIndex = 20;
			this.Label235.Text = "Line 4 meas.";
			// 
			// Label236
			// 
			this.Label236.Location = new System.Drawing.Point(256, 133);
			this.Label236.Name = "Label236";
			this.Label236.Size = new System.Drawing.Size(118, 20);
			this.Label236.TabIndex = 21;
			this.Label236.Text = "Line 4 sec.";
			// 
			// fline4p
			// 
			this.fline4p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline4p.Items.AddRange(new object[] {
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.fline4p.Location = new System.Drawing.Point(132, 130);
			this.fline4p.Name = "fline4p";
			this.fline4p.Size = new System.Drawing.Size(112, 21);
			this.fline4p.TabIndex = 22;
			// 
			// fline3p
			// 
			this.fline3p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline3p.Items.AddRange(new object[] {
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.fline3p.Location = new System.Drawing.Point(132, 103);
			this.fline3p.Name = "fline3p";
			this.fline3p.Size = new System.Drawing.Size(112, 21);
			this.fline3p.TabIndex = 23;
			// 
			// fline2p
			// 
			this.fline2p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline2p.Items.AddRange(new object[] {
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.fline2p.Location = new System.Drawing.Point(132, 76);
			this.fline2p.Name = "fline2p";
			this.fline2p.Size = new System.Drawing.Size(112, 21);
			this.fline2p.TabIndex = 24;
			// 
			// fline1p
			// 
			this.fline1p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fline1p.Items.AddRange(new object[] {
            "A",
            "a",
            "B",
            "b",
            "C",
            "c",
            "D",
            "d"});
			this.fline1p.Location = new System.Drawing.Point(132, 49);
			this.fline1p.Name = "fline1p";
			this.fline1p.Size = new System.Drawing.Size(112, 21);
			this.fline1p.TabIndex = 25;
			// 
			// Label238
			// 
			this.Label238.Location = new System.Drawing.Point(12, 160);
			this.Label238.Name = "Label238";
			this.Label238.Size = new System.Drawing.Size(118, 20);
			this.Label238.TabIndex = 26;
			this.Label238.Text = "Name 1";
			// 
			// Label239
			// 
			this.Label239.Location = new System.Drawing.Point(256, 160);
			this.Label239.Name = "Label239";
			this.Label239.Size = new System.Drawing.Size(118, 20);
			this.Label239.TabIndex = 27;
			this.Label239.Text = "Name 2";
			// 
			// Label240
			// 
			this.Label240.Location = new System.Drawing.Point(12, 187);
			this.Label240.Name = "Label240";
			this.Label240.Size = new System.Drawing.Size(118, 20);
			this.Label240.TabIndex = 28;
			this.Label240.Text = "Name 3";
			// 
			// Label241
			// 
			this.Label241.Location = new System.Drawing.Point(256, 187);
			this.Label241.Name = "Label241";
			this.Label241.Size = new System.Drawing.Size(118, 20);
			this.Label241.TabIndex = 29;
			this.Label241.Text = "Name 4";
			// 
			// Label242
			// 
			this.Label242.Location = new System.Drawing.Point(12, 214);
			this.Label242.Name = "Label242";
			this.Label242.Size = new System.Drawing.Size(118, 20);
			this.Label242.TabIndex = 30;
			this.Label242.Text = "Display";
			// 
			// flowmeasuregroup
			// 
			this.flowmeasuregroup.Controls.Add(this.Label187);
			this.flowmeasuregroup.Controls.Add(this.Label188);
			this.flowmeasuregroup.Controls.Add(this.Label200);
			this.flowmeasuregroup.Controls.Add(this.Label203);
			this.flowmeasuregroup.Controls.Add(this.Label186);
			this.flowmeasuregroup.Controls.Add(this.Label189);
			this.flowmeasuregroup.Controls.Add(this.Label192);
			this.flowmeasuregroup.Controls.Add(this.Label193);
			this.flowmeasuregroup.Controls.Add(this.Label194);
			this.flowmeasuregroup.Controls.Add(this.Label195);
			this.flowmeasuregroup.Controls.Add(this.Label199);
			this.flowmeasuregroup.Controls.Add(this.Label237);
			this.flowmeasuregroup.Controls.Add(this.label61);
			this.flowmeasuregroup.Controls.Add(this.faprange);
			this.flowmeasuregroup.Controls.Add(this.fapmode);
			this.flowmeasuregroup.Controls.Add(this.fapaverage);
			this.flowmeasuregroup.Controls.Add(this.fapresolution);
			this.flowmeasuregroup.Controls.Add(this.fapReject);
			this.flowmeasuregroup.Controls.Add(this.fasrange);
			this.flowmeasuregroup.Controls.Add(this.fasmode);
			this.flowmeasuregroup.Controls.Add(this.fasaverage);
			this.flowmeasuregroup.Controls.Add(this.fasresolution);
			this.flowmeasuregroup.Controls.Add(this.fasReject);
			this.flowmeasuregroup.Controls.Add(this.fbprange);
			this.flowmeasuregroup.Controls.Add(this.fbpmode);
			this.flowmeasuregroup.Controls.Add(this.fbpaverage);
			this.flowmeasuregroup.Controls.Add(this.fbpresolution);
			this.flowmeasuregroup.Controls.Add(this.fbpReject);
			this.flowmeasuregroup.Controls.Add(this.fbsrange);
			this.flowmeasuregroup.Controls.Add(this.fbsmode);
			this.flowmeasuregroup.Controls.Add(this.fbsaverage);
			this.flowmeasuregroup.Controls.Add(this.fbsresolution);
			this.flowmeasuregroup.Controls.Add(this.fbsReject);
			this.flowmeasuregroup.Controls.Add(this.fcprange);
			this.flowmeasuregroup.Controls.Add(this.fcpmode);
			this.flowmeasuregroup.Controls.Add(this.fcpaverage);
			this.flowmeasuregroup.Controls.Add(this.fcpresolution);
			this.flowmeasuregroup.Controls.Add(this.fcpReject);
			this.flowmeasuregroup.Controls.Add(this.fcsrange);
			this.flowmeasuregroup.Controls.Add(this.fcsmode);
			this.flowmeasuregroup.Controls.Add(this.fcsaverage);
			this.flowmeasuregroup.Controls.Add(this.fcsresolution);
			this.flowmeasuregroup.Controls.Add(this.fcsReject);
			this.flowmeasuregroup.Controls.Add(this.fdprange);
			this.flowmeasuregroup.Controls.Add(this.fdpmode);
			this.flowmeasuregroup.Controls.Add(this.fdpaverage);
			this.flowmeasuregroup.Controls.Add(this.fdpresolution);
			this.flowmeasuregroup.Controls.Add(this.fdpReject);
			this.flowmeasuregroup.Controls.Add(this.fdsrange);
			this.flowmeasuregroup.Controls.Add(this.fdsmode);
			this.flowmeasuregroup.Controls.Add(this.fdsaverage);
			this.flowmeasuregroup.Controls.Add(this.fdsresolution);
			this.flowmeasuregroup.Controls.Add(this.fdsReject);
			this.flowmeasuregroup.Controls.Add(this.fmoderangeget);
			this.flowmeasuregroup.Controls.Add(this.fmoderangesend);
			this.flowmeasuregroup.Location = new System.Drawing.Point(6, 299);
			this.flowmeasuregroup.Name = "flowmeasuregroup";
			this.flowmeasuregroup.Size = new System.Drawing.Size(722, 312);
			this.flowmeasuregroup.TabIndex = 2;
			this.flowmeasuregroup.Text = "Measurements";
			// 
			// fapmode
			// 
			this.fapmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fapmode.Location = new System.Drawing.Point(248, 49);
			this.fapmode.Name = "fapmode";
			this.fapmode.Size = new System.Drawing.Size(112, 21);
			this.fapmode.TabIndex = 0;
			this.fapmode.SelectedIndexChanged += new System.EventHandler(this.fapmode_SelectedIndexChanged);
			// 
			// fasmode
			// 
			this.fasmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fasmode.Location = new System.Drawing.Point(248, 76);
			this.fasmode.Name = "fasmode";
			this.fasmode.Size = new System.Drawing.Size(112, 21);
			this.fasmode.TabIndex = 1;
			this.fasmode.SelectedIndexChanged += new System.EventHandler(this.fasmode_SelectedIndexChanged);
			// 
			// fdsaverage
			// 
			this.fdsaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdsaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fdsaverage.Location = new System.Drawing.Point(364, 238);
			this.fdsaverage.Name = "fdsaverage";
			this.fdsaverage.Size = new System.Drawing.Size(112, 21);
			this.fdsaverage.TabIndex = 2;
			// 
			// fdsrange
			// 
			this.fdsrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdsrange.Location = new System.Drawing.Point(132, 238);
			this.fdsrange.Name = "fdsrange";
			this.fdsrange.Size = new System.Drawing.Size(112, 21);
			this.fdsrange.TabIndex = 3;
			// 
			// fdsmode
			// 
			this.fdsmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdsmode.Location = new System.Drawing.Point(248, 238);
			this.fdsmode.Name = "fdsmode";
			this.fdsmode.Size = new System.Drawing.Size(112, 21);
			this.fdsmode.TabIndex = 4;
			this.fdsmode.SelectedIndexChanged += new System.EventHandler(this.fdsmode_SelectedIndexChanged);
			// 
			// fcsaverage
			// 
			this.fcsaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcsaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fcsaverage.Location = new System.Drawing.Point(364, 184);
			this.fcsaverage.Name = "fcsaverage";
			this.fcsaverage.Size = new System.Drawing.Size(112, 21);
			this.fcsaverage.TabIndex = 5;
			// 
			// fcsrange
			// 
			this.fcsrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcsrange.Location = new System.Drawing.Point(132, 184);
			this.fcsrange.Name = "fcsrange";
			this.fcsrange.Size = new System.Drawing.Size(112, 21);
			this.fcsrange.TabIndex = 6;
			// 
			// fcsmode
			// 
			this.fcsmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcsmode.Location = new System.Drawing.Point(248, 184);
			this.fcsmode.Name = "fcsmode";
			this.fcsmode.Size = new System.Drawing.Size(112, 21);
			this.fcsmode.TabIndex = 7;
			this.fcsmode.SelectedIndexChanged += new System.EventHandler(this.fcsmode_SelectedIndexChanged);
			// 
			// fbsaverage
			// 
			this.fbsaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbsaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fbsaverage.Location = new System.Drawing.Point(364, 130);
			this.fbsaverage.Name = "fbsaverage";
			this.fbsaverage.Size = new System.Drawing.Size(112, 21);
			this.fbsaverage.TabIndex = 8;
			// 
			// fbsrange
			// 
			this.fbsrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbsrange.Location = new System.Drawing.Point(132, 130);
			this.fbsrange.Name = "fbsrange";
			this.fbsrange.Size = new System.Drawing.Size(112, 21);
			this.fbsrange.TabIndex = 9;
			// 
			// fbsmode
			// 
			this.fbsmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbsmode.Location = new System.Drawing.Point(248, 130);
			this.fbsmode.Name = "fbsmode";
			this.fbsmode.Size = new System.Drawing.Size(112, 21);
			this.fbsmode.TabIndex = 10;
			this.fbsmode.SelectedIndexChanged += new System.EventHandler(this.fbsmode_SelectedIndexChanged);
			// 
			// fasaverage
			// 
			this.fasaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fasaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fasaverage.Location = new System.Drawing.Point(364, 76);
			this.fasaverage.Name = "fasaverage";
			this.fasaverage.Size = new System.Drawing.Size(112, 21);
			this.fasaverage.TabIndex = 11;
			// 
			// fasrange
			// 
			this.fasrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fasrange.Location = new System.Drawing.Point(132, 76);
			this.fasrange.Name = "fasrange";
			this.fasrange.Size = new System.Drawing.Size(112, 21);
			this.fasrange.TabIndex = 12;
			// 
			// Label187
			// 
			this.Label187.Location = new System.Drawing.Point(132, 22);
			this.Label187.Name = "Label187";
			this.Label187.Size = new System.Drawing.Size(112, 20);
			this.Label187.TabIndex = 13;
			this.Label187.Text = "Range";
			// 
			// Label188
			// 
			this.Label188.Location = new System.Drawing.Point(248, 22);
			this.Label188.Name = "Label188";
			this.Label188.Size = new System.Drawing.Size(112, 20);
			this.Label188.TabIndex = 14;
			this.Label188.Text = "Mode";
			// 
			// Label200
			// 
			this.Label200.Location = new System.Drawing.Point(364, 22);
			this.Label200.Name = "Label200";
			this.Label200.Size = new System.Drawing.Size(112, 20);
			this.Label200.TabIndex = 15;
			this.Label200.Text = "Averaging";
			// 
			// Label203
			// 
			this.Label203.Location = new System.Drawing.Point(480, 22);
			this.Label203.Name = "Label203";
			this.Label203.Size = new System.Drawing.Size(112, 20);
			this.Label203.TabIndex = 16;
			this.Label203.Text = "Resolution";
			// 
			// fdpaverage
			// 
			this.fdpaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdpaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fdpaverage.Location = new System.Drawing.Point(364, 211);
			this.fdpaverage.Name = "fdpaverage";
			this.fdpaverage.Size = new System.Drawing.Size(112, 21);
			this.fdpaverage.TabIndex = 17;
			// 
			// fdprange
			// 
			this.fdprange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdprange.Location = new System.Drawing.Point(132, 211);
			this.fdprange.Name = "fdprange";
			this.fdprange.Size = new System.Drawing.Size(112, 21);
			this.fdprange.TabIndex = 18;
			// 
			// fdpmode
			// 
			this.fdpmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdpmode.Location = new System.Drawing.Point(248, 211);
			this.fdpmode.Name = "fdpmode";
			this.fdpmode.Size = new System.Drawing.Size(112, 21);
			this.fdpmode.TabIndex = 19;
			this.fdpmode.SelectedIndexChanged += new System.EventHandler(this.fdpmode_SelectedIndexChanged);
			// 
			// fcpaverage
			// 
			this.fcpaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcpaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fcpaverage.Location = new System.Drawing.Point(364, 157);
			this.fcpaverage.Name = "fcpaverage";
			this.fcpaverage.Size = new System.Drawing.Size(112, 21);
			this.fcpaverage.TabIndex = 20;
			// 
			// fcprange
			// 
			this.fcprange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcprange.Location = new System.Drawing.Point(132, 157);
			this.fcprange.Name = "fcprange";
			this.fcprange.Size = new System.Drawing.Size(112, 21);
			this.fcprange.TabIndex = 21;
			// 
			// fcpmode
			// 
			this.fcpmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcpmode.Location = new System.Drawing.Point(248, 157);
			this.fcpmode.Name = "fcpmode";
			this.fcpmode.Size = new System.Drawing.Size(112, 21);
			this.fcpmode.TabIndex = 22;
			this.fcpmode.SelectedIndexChanged += new System.EventHandler(this.fcpmode_SelectedIndexChanged);
			// 
			// fbpaverage
			// 
			this.fbpaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbpaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fbpaverage.Location = new System.Drawing.Point(364, 103);
			this.fbpaverage.Name = "fbpaverage";
			this.fbpaverage.Size = new System.Drawing.Size(112, 21);
			this.fbpaverage.TabIndex = 23;
			// 
			// fbprange
			// 
			this.fbprange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbprange.Location = new System.Drawing.Point(132, 103);
			this.fbprange.Name = "fbprange";
			this.fbprange.Size = new System.Drawing.Size(112, 21);
			this.fbprange.TabIndex = 24;
			// 
			// fbpmode
			// 
			this.fbpmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbpmode.Location = new System.Drawing.Point(248, 103);
			this.fbpmode.Name = "fbpmode";
			this.fbpmode.Size = new System.Drawing.Size(112, 21);
			this.fbpmode.TabIndex = 25;
			this.fbpmode.SelectedIndexChanged += new System.EventHandler(this.fbpmode_SelectedIndexChanged);
			// 
			// fmoderangeget
			// 
			this.fmoderangeget.Location = new System.Drawing.Point(12, 273);
			this.fmoderangeget.Name = "fmoderangeget";
			this.fmoderangeget.Size = new System.Drawing.Size(94, 25);
			this.fmoderangeget.TabIndex = 26;
			this.fmoderangeget.Text = "Get";
			this.fmoderangeget.Click += new System.EventHandler(this.fmoderangeget_Click);
			// 
			// fmoderangesend
			// 
			this.fmoderangesend.Location = new System.Drawing.Point(112, 273);
			this.fmoderangesend.Name = "fmoderangesend";
			this.fmoderangesend.Size = new System.Drawing.Size(94, 25);
			this.fmoderangesend.TabIndex = 27;
			this.fmoderangesend.Text = "Send";
			this.fmoderangesend.Click += new System.EventHandler(this.fmoderangesend_Click);
			// 
			// fapaverage
			// 
			this.fapaverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fapaverage.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Special"});
			this.fapaverage.Location = new System.Drawing.Point(364, 49);
			this.fapaverage.Name = "fapaverage";
			this.fapaverage.Size = new System.Drawing.Size(112, 21);
			this.fapaverage.TabIndex = 28;
			// 
			// faprange
			// 
			this.faprange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.faprange.Location = new System.Drawing.Point(132, 49);
			this.faprange.Name = "faprange";
			this.faprange.Size = new System.Drawing.Size(112, 21);
			this.faprange.TabIndex = 29;
			// 
			// Label186
			// 
			this.Label186.Location = new System.Drawing.Point(596, 22);
			this.Label186.Name = "Label186";
			this.Label186.Size = new System.Drawing.Size(112, 20);
			this.Label186.TabIndex = 30;
			this.Label186.Text = "Reject";
			// 
			// Label189
			// 
			this.Label189.Location = new System.Drawing.Point(12, 52);
			this.Label189.Name = "Label189";
			this.Label189.Size = new System.Drawing.Size(118, 20);
			this.Label189.TabIndex = 31;
			this.Label189.Text = "Ch A";
			// 
			// Label192
			// 
			this.Label192.Location = new System.Drawing.Point(12, 79);
			this.Label192.Name = "Label192";
			this.Label192.Size = new System.Drawing.Size(118, 20);
			this.Label192.TabIndex = 32;
			this.Label192.Text = "Ch A sec.";
			// 
			// Label193
			// 
			this.Label193.Location = new System.Drawing.Point(12, 106);
			this.Label193.Name = "Label193";
			this.Label193.Size = new System.Drawing.Size(118, 20);
			this.Label193.TabIndex = 33;
			this.Label193.Text = "Ch B";
			// 
			// Label194
			// 
			this.Label194.Location = new System.Drawing.Point(12, 133);
			this.Label194.Name = "Label194";
			this.Label194.Size = new System.Drawing.Size(118, 20);
			this.Label194.TabIndex = 34;
			this.Label194.Text = "Ch B sec.";
			// 
			// Label195
			// 
			this.Label195.Location = new System.Drawing.Point(12, 160);
			this.Label195.Name = "Label195";
			this.Label195.Size = new System.Drawing.Size(118, 20);
			this.Label195.TabIndex = 35;
			this.Label195.Text = "Ch C";
			// 
			// Label199
			// 
			this.Label199.Location = new System.Drawing.Point(12, 187);
			this.Label199.Name = "Label199";
			this.Label199.Size = new System.Drawing.Size(118, 20);
			this.Label199.TabIndex = 36;
			this.Label199.Text = "Ch C sec.";
			// 
			// fdsresolution
			// 
			this.fdsresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdsresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fdsresolution.Location = new System.Drawing.Point(480, 238);
			this.fdsresolution.Name = "fdsresolution";
			this.fdsresolution.Size = new System.Drawing.Size(112, 21);
			this.fdsresolution.TabIndex = 37;
			// 
			// fcsresolution
			// 
			this.fcsresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcsresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fcsresolution.Location = new System.Drawing.Point(480, 184);
			this.fcsresolution.Name = "fcsresolution";
			this.fcsresolution.Size = new System.Drawing.Size(112, 21);
			this.fcsresolution.TabIndex = 38;
			// 
			// fbsresolution
			// 
			this.fbsresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbsresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fbsresolution.Location = new System.Drawing.Point(480, 130);
			this.fbsresolution.Name = "fbsresolution";
			this.fbsresolution.Size = new System.Drawing.Size(112, 21);
			this.fbsresolution.TabIndex = 39;
			// 
			// fasresolution
			// 
			this.fasresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fasresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fasresolution.Location = new System.Drawing.Point(480, 76);
			this.fasresolution.Name = "fasresolution";
			this.fasresolution.Size = new System.Drawing.Size(112, 21);
			this.fasresolution.TabIndex = 40;
			// 
			// fdpresolution
			// 
			this.fdpresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdpresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fdpresolution.Location = new System.Drawing.Point(480, 211);
			this.fdpresolution.Name = "fdpresolution";
			this.fdpresolution.Size = new System.Drawing.Size(112, 21);
			this.fdpresolution.TabIndex = 41;
			// 
			// fcpresolution
			// 
			this.fcpresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcpresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fcpresolution.Location = new System.Drawing.Point(480, 157);
			this.fcpresolution.Name = "fcpresolution";
			this.fcpresolution.Size = new System.Drawing.Size(112, 21);
			this.fcpresolution.TabIndex = 42;
			// 
			// fbpresolution
			// 
			this.fbpresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbpresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fbpresolution.Location = new System.Drawing.Point(480, 103);
			this.fbpresolution.Name = "fbpresolution";
			this.fbpresolution.Size = new System.Drawing.Size(112, 21);
			this.fbpresolution.TabIndex = 43;
			// 
			// fapresolution
			// 
			this.fapresolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fapresolution.Items.AddRange(new object[] {
            "Auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
			this.fapresolution.Location = new System.Drawing.Point(480, 49);
			this.fapresolution.Name = "fapresolution";
			this.fapresolution.Size = new System.Drawing.Size(112, 21);
			this.fapresolution.TabIndex = 44;
			// 
			// Label237
			// 
			this.Label237.Location = new System.Drawing.Point(12, 214);
			this.Label237.Name = "Label237";
			this.Label237.Size = new System.Drawing.Size(118, 20);
			this.Label237.TabIndex = 45;
			this.Label237.Text = "Ch D";
			// 
			// kfgroup
			// 
			this.kfgroup.Controls.Add(this.Label416);
			this.kfgroup.Controls.Add(this.Label227);
			this.kfgroup.Controls.Add(this.Label229);
			this.kfgroup.Controls.Add(this.Label225);
			this.kfgroup.Controls.Add(this.Label226);
			this.kfgroup.Controls.Add(this.Label223);
			this.kfgroup.Controls.Add(this.Label224);
			this.kfgroup.Controls.Add(this.Label221);
			this.kfgroup.Controls.Add(this.Label222);
			this.kfgroup.Controls.Add(this.Label215);
			this.kfgroup.Controls.Add(this.Label220);
			this.kfgroup.Controls.Add(this.Label213);
			this.kfgroup.Controls.Add(this.Label214);
			this.kfgroup.Controls.Add(this.Label216);
			this.kfgroup.Controls.Add(this.Label217);
			this.kfgroup.Controls.Add(this.Label218);
			this.kfgroup.Controls.Add(this.Label219);
			this.kfgroup.Controls.Add(this.t2am);
			this.kfgroup.Controls.Add(this.t2bm);
			this.kfgroup.Controls.Add(this.t2cm);
			this.kfgroup.Controls.Add(this.t2dm);
			this.kfgroup.Controls.Add(this.ak1);
			this.kfgroup.Controls.Add(this.bk1);
			this.kfgroup.Controls.Add(this.ck1);
			this.kfgroup.Controls.Add(this.dk1);
			this.kfgroup.Controls.Add(this.af1);
			this.kfgroup.Controls.Add(this.bf1);
			this.kfgroup.Controls.Add(this.cf1);
			this.kfgroup.Controls.Add(this.df1);
			this.kfgroup.Controls.Add(this.ak2);
			this.kfgroup.Controls.Add(this.bk2);
			this.kfgroup.Controls.Add(this.ck2);
			this.kfgroup.Controls.Add(this.dk2);
			this.kfgroup.Controls.Add(this.af2);
			this.kfgroup.Controls.Add(this.bf2);
			this.kfgroup.Controls.Add(this.cf2);
			this.kfgroup.Controls.Add(this.df2);
			this.kfgroup.Controls.Add(this.ak3);
			this.kfgroup.Controls.Add(this.bk3);
			this.kfgroup.Controls.Add(this.ck3);
			this.kfgroup.Controls.Add(this.dk3);
			this.kfgroup.Controls.Add(this.af3);
			this.kfgroup.Controls.Add(this.bf3);
			this.kfgroup.Controls.Add(this.cf3);
			this.kfgroup.Controls.Add(this.df3);
			this.kfgroup.Controls.Add(this.ak4);
			this.kfgroup.Controls.Add(this.bk4);
			this.kfgroup.Controls.Add(this.ck4);
			this.kfgroup.Controls.Add(this.dk4);
			this.kfgroup.Controls.Add(this.af4);
			this.kfgroup.Controls.Add(this.bf4);
			this.kfgroup.Controls.Add(this.cf4);
			this.kfgroup.Controls.Add(this.df4);
			this.kfgroup.Controls.Add(this.ak5);
			this.kfgroup.Controls.Add(this.bk5);
			this.kfgroup.Controls.Add(this.ck5);
			this.kfgroup.Controls.Add(this.dk5);
			this.kfgroup.Controls.Add(this.af5);
			this.kfgroup.Controls.Add(this.bf5);
			this.kfgroup.Controls.Add(this.cf5);
			this.kfgroup.Controls.Add(this.df5);
			this.kfgroup.Controls.Add(this.ak6);
			this.kfgroup.Controls.Add(this.bk6);
			this.kfgroup.Controls.Add(this.ck6);
			this.kfgroup.Controls.Add(this.dk6);
			this.kfgroup.Controls.Add(this.af6);
			this.kfgroup.Controls.Add(this.bf6);
			this.kfgroup.Controls.Add(this.cf6);
			this.kfgroup.Controls.Add(this.df6);
			this.kfgroup.Controls.Add(this.kfget);
			this.kfgroup.Controls.Add(this.kfsend);
			this.kfgroup.Location = new System.Drawing.Point(6, 619);
			this.kfgroup.Name = "kfgroup";
			this.kfgroup.Size = new System.Drawing.Size(606, 447);
			this.kfgroup.TabIndex = 3;
			this.kfgroup.Text = "K and F factors";
			// 
			// t2dm
			// 
			this.t2dm.Location = new System.Drawing.Point(480, 49);
			this.t2dm.Name = "t2dm";
			this.t2dm.Size = new System.Drawing.Size(112, 21);
			this.t2dm.TabIndex = 0;
			// 
			// t2cm
			// 
			this.t2cm.Location = new System.Drawing.Point(364, 49);
			this.t2cm.Name = "t2cm";
			this.t2cm.Size = new System.Drawing.Size(112, 21);
			this.t2cm.TabIndex = 1;
			// 
			// t2bm
			// 
			this.t2bm.Location = new System.Drawing.Point(248, 49);
			this.t2bm.Name = "t2bm";
			this.t2bm.Size = new System.Drawing.Size(112, 21);
			this.t2bm.TabIndex = 2;
			// 
			// t2am
			// 
			this.t2am.Location = new System.Drawing.Point(132, 49);
			this.t2am.Name = "t2am";
			this.t2am.Size = new System.Drawing.Size(112, 21);
			this.t2am.TabIndex = 3;
			// 
			// Label416
			// 
			this.Label416.Location = new System.Drawing.Point(132, 22);
			this.Label416.Name = "Label416";
			this.Label416.Size = new System.Drawing.Size(112, 20);
			this.Label416.TabIndex = 4;
			this.Label416.Text = "Ch A";
			// 
			// kfget
			// 
			this.kfget.Location = new System.Drawing.Point(12, 408);
			this.kfget.Name = "kfget";
			this.kfget.Size = new System.Drawing.Size(94, 25);
			this.kfget.TabIndex = 5;
			this.kfget.Text = "Get";
			this.kfget.Click += new System.EventHandler(this.kfget_Click);
			// 
			// kfsend
			// 
			this.kfsend.Location = new System.Drawing.Point(112, 408);
			this.kfsend.Name = "kfsend";
			this.kfsend.Size = new System.Drawing.Size(94, 25);
			this.kfsend.TabIndex = 6;
			this.kfsend.Text = "Send";
			this.kfsend.Click += new System.EventHandler(this.kfsend_Click);
			// 
			// df6
			// 
			this.df6.Location = new System.Drawing.Point(480, 373);
			this.df6.Name = "df6";
			this.df6.Size = new System.Drawing.Size(112, 21);
			this.df6.TabIndex = 7;
			// 
			// dk6
			// 
			this.dk6.Location = new System.Drawing.Point(480, 346);
			this.dk6.Name = "dk6";
			this.dk6.Size = new System.Drawing.Size(112, 21);
			this.dk6.TabIndex = 8;
			// 
			// cf6
			// 
			this.cf6.Location = new System.Drawing.Point(364, 373);
			this.cf6.Name = "cf6";
			this.cf6.Size = new System.Drawing.Size(112, 21);
			this.cf6.TabIndex = 9;
			// 
			// ck6
			// 
			this.ck6.Location = new System.Drawing.Point(364, 346);
			this.ck6.Name = "ck6";
			this.ck6.Size = new System.Drawing.Size(112, 21);
			this.ck6.TabIndex = 10;
			// 
			// bf6
			// 
			this.bf6.Location = new System.Drawing.Point(248, 373);
			this.bf6.Name = "bf6";
			this.bf6.Size = new System.Drawing.Size(112, 21);
			this.bf6.TabIndex = 11;
			// 
			// bk6
			// 
			this.bk6.Location = new System.Drawing.Point(248, 346);
			this.bk6.Name = "bk6";
			this.bk6.Size = new System.Drawing.Size(112, 21);
			this.bk6.TabIndex = 12;
			// 
			// af6
			// 
			this.af6.Location = new System.Drawing.Point(132, 373);
			this.af6.Name = "af6";
			this.af6.Size = new System.Drawing.Size(112, 21);
			this.af6.TabIndex = 13;
			// 
			// ak6
			// 
			this.ak6.Location = new System.Drawing.Point(132, 346);
			this.ak6.Name = "ak6";
			this.ak6.Size = new System.Drawing.Size(112, 21);
			this.ak6.TabIndex = 14;
			// 
			// Label227
			// 
			this.Label227.Location = new System.Drawing.Point(248, 22);
			this.Label227.Name = "Label227";
			this.Label227.Size = new System.Drawing.Size(112, 20);
			this.Label227.TabIndex = 15;
			this.Label227.Text = "Ch B";
			// 
			// Label229
			// 
			this.Label229.Location = new System.Drawing.Point(364, 22);
			this.Label229.Name = "Label229";
			this.Label229.Size = new System.Drawing.Size(112, 20);
			this.Label229.TabIndex = 16;
			this.Label229.Text = "Ch C";
			// 
			// df5
			// 
			this.df5.Location = new System.Drawing.Point(480, 319);
			this.df5.Name = "df5";
			this.df5.Size = new System.Drawing.Size(112, 21);
			this.df5.TabIndex = 17;
			// 
			// dk5
			// 
			this.dk5.Location = new System.Drawing.Point(480, 292);
			this.dk5.Name = "dk5";
			this.dk5.Size = new System.Drawing.Size(112, 21);
			this.dk5.TabIndex = 18;
			// 
			// cf5
			// 
			this.cf5.Location = new System.Drawing.Point(364, 319);
			this.cf5.Name = "cf5";
			this.cf5.Size = new System.Drawing.Size(112, 21);
			this.cf5.TabIndex = 19;
			// 
			// ck5
			// 
			this.ck5.Location = new System.Drawing.Point(364, 292);
			this.ck5.Name = "ck5";
			this.ck5.Size = new System.Drawing.Size(112, 21);
			this.ck5.TabIndex = 20;
			// 
			// bf5
			// 
			this.bf5.Location = new System.Drawing.Point(248, 319);
			this.bf5.Name = "bf5";
			this.bf5.Size = new System.Drawing.Size(112, 21);
			this.bf5.TabIndex = 21;
			// 
			// bk5
			// 
			this.bk5.Location = new System.Drawing.Point(248, 292);
			this.bk5.Name = "bk5";
			this.bk5.Size = new System.Drawing.Size(112, 21);
			this.bk5.TabIndex = 22;
			// 
			// af5
			// 
			this.af5.Location = new System.Drawing.Point(132, 319);
			this.af5.Name = "af5";
			this.af5.Size = new System.Drawing.Size(112, 21);
			this.af5.TabIndex = 23;
			// 
			// ak5
			// 
			this.ak5.Location = new System.Drawing.Point(132, 292);
			this.ak5.Name = "ak5";
			this.ak5.Size = new System.Drawing.Size(112, 21);
			this.ak5.TabIndex = 24;
			// 
			// Label225
			// 
			this.Label225.Location = new System.Drawing.Point(480, 22);
			this.Label225.Name = "Label225";
			this.Label225.Size = new System.Drawing.Size(112, 20);
			this.Label225.TabIndex = 25;
			this.Label225.Text = "Ch D";
			// 
			// Label226
			// 
			this.Label226.Location = new System.Drawing.Point(12, 52);
			this.Label226.Name = "Label226";
			this.Label226.Size = new System.Drawing.Size(118, 20);
			this.Label226.TabIndex = 26;
			this.Label226.Text = "Type 2 M";
			// 
			// df4
			// 
			this.df4.Location = new System.Drawing.Point(480, 265);
			this.df4.Name = "df4";
			this.df4.Size = new System.Drawing.Size(112, 21);
			this.df4.TabIndex = 27;
			// 
			// dk4
			// 
			this.dk4.Location = new System.Drawing.Point(480, 238);
			this.dk4.Name = "dk4";
			this.dk4.Size = new System.Drawing.Size(112, 21);
			this.dk4.TabIndex = 28;
			// 
			// cf4
			// 
			this.cf4.Location = new System.Drawing.Point(364, 265);
			this.cf4.Name = "cf4";
			this.cf4.Size = new System.Drawing.Size(112, 21);
			this.cf4.TabIndex = 29;
			// 
			// ck4
			// 
			this.ck4.Location = new System.Drawing.Point(364, 238);
			this.ck4.Name = "ck4";
			this.ck4.Size = new System.Drawing.Size(112, 21);
			this.ck4.TabIndex = 30;
			// 
			// bf4
			// 
			this.bf4.Location = new System.Drawing.Point(248, 265);
			this.bf4.Name = "bf4";
			this.bf4.Size = new System.Drawing.Size(112, 21);
			this.bf4.TabIndex = 31;
			// 
			// bk4
			// 
			this.bk4.Location = new System.Drawing.Point(248, 238);
			this.bk4.Name = "bk4";
			this.bk4.Size = new System.Drawing.Size(112, 21);
			this.bk4.TabIndex = 32;
			// 
			// af4
			// 
			this.af4.Location = new System.Drawing.Point(132, 265);
			this.af4.Name = "af4";
			this.af4.Size = new System.Drawing.Size(112, 21);
			this.af4.TabIndex = 33;
			// 
			// ak4
			// 
			this.ak4.Location = new System.Drawing.Point(132, 238);
			this.ak4.Name = "ak4";
			this.ak4.Size = new System.Drawing.Size(112, 21);
			this.ak4.TabIndex = 34;
			// 
			// Label223
			// 
			this.Label223.Location = new System.Drawing.Point(12, 79);
			this.Label223.Name = "Label223";
			this.Label223.Size = new System.Drawing.Size(118, 20);
			this.Label223.TabIndex = 35;
			this.Label223.Text = "K1";
			// 
			// Label224
			// 
			this.Label224.Location = new System.Drawing.Point(12, 106);
			this.Label224.Name = "Label224";
			this.Label224.Size = new System.Drawing.Size(118, 20);
			this.Label224.TabIndex = 36;
			this.Label224.Text = "F1";
			// 
			// df3
			// 
			this.df3.Location = new System.Drawing.Point(480, 211);
			this.df3.Name = "df3";
			this.df3.Size = new System.Drawing.Size(112, 21);
			this.df3.TabIndex = 37;
			// 
			// dk3
			// 
			this.dk3.Location = new System.Drawing.Point(480, 184);
			this.dk3.Name = "dk3";
			this.dk3.Size = new System.Drawing.Size(112, 21);
			this.dk3.TabIndex = 38;
			// 
			// cf3
			// 
			this.cf3.Location = new System.Drawing.Point(364, 211);
			this.cf3.Name = "cf3";
			this.cf3.Size = new System.Drawing.Size(112, 21);
			this.cf3.TabIndex = 39;
			// 
			// ck3
			// 
			this.ck3.Location = new System.Drawing.Point(364, 184);
			this.ck3.Name = "ck3";
			this.ck3.Size = new System.Drawing.Size(112, 21);
			this.ck3.TabIndex = 40;
			// 
			// bf3
			// 
			this.bf3.Location = new System.Drawing.Point(248, 211);
			this.bf3.Name = "bf3";
			this.bf3.Size = new System.Drawing.Size(112, 21);
			this.bf3.TabIndex = 41;
			// 
			// bk3
			// 
			this.bk3.Location = new System.Drawing.Point(248, 184);
			this.bk3.Name = "bk3";
			this.bk3.Size = new System.Drawing.Size(112, 21);
			this.bk3.TabIndex = 42;
			// 
			// af3
			// 
			this.af3.Location = new System.Drawing.Point(132, 211);
			this.af3.Name = "af3";
			this.af3.Size = new System.Drawing.Size(112, 21);
			this.af3.TabIndex = 43;
			// 
			// ak3
			// 
			this.ak3.Location = new System.Drawing.Point(132, 184);
			this.ak3.Name = "ak3";
			this.ak3.Size = new System.Drawing.Size(112, 21);
			this.ak3.TabIndex = 44;
			// 
			// Label221
			// 
			this.Label221.Location = new System.Drawing.Point(12, 133);
			this.Label221.Name = "Label221";
			this.Label221.Size = new System.Drawing.Size(118, 20);
			this.Label221.TabIndex = 45;
			this.Label221.Text = "K2";
			// 
			// Label222
			// 
			this.Label222.Location = new System.Drawing.Point(12, 160);
			this.Label222.Name = "Label222";
			this.Label222.Size = new System.Drawing.Size(118, 20);
			this.Label222.TabIndex = 46;
			this.Label222.Text = "F2";
			// 
			// df2
			// 
			this.df2.Location = new System.Drawing.Point(480, 157);
			this.df2.Name = "df2";
			this.df2.Size = new System.Drawing.Size(112, 21);
			this.df2.TabIndex = 47;
			// 
			// dk2
			// 
			this.dk2.Location = new System.Drawing.Point(480, 130);
			this.dk2.Name = "dk2";
			this.dk2.Size = new System.Drawing.Size(112, 21);
			this.dk2.TabIndex = 48;
			// 
			// cf2
			// 
			this.cf2.Location = new System.Drawing.Point(364, 157);
			this.cf2.Name = "cf2";
			this.cf2.Size = new System.Drawing.Size(112, 21);
			this.cf2.TabIndex = 49;
			// 
			// ck2
			// 
			this.ck2.Location = new System.Drawing.Point(364, 130);
			this.ck2.Name = "ck2";
			this.ck2.Size = new System.Drawing.Size(112, 21);
			this.ck2.TabIndex = 50;
			// 
			// bf2
			// 
			this.bf2.Location = new System.Drawing.Point(248, 157);
			this.bf2.Name = "bf2";
			this.bf2.Size = new System.Drawing.Size(112, 21);
			this.bf2.TabIndex = 51;
			// 
			// bk2
			// 
			this.bk2.Location = new System.Drawing.Point(248, 130);
			this.bk2.Name = "bk2";
			this.bk2.Size = new System.Drawing.Size(112, 21);
			this.bk2.TabIndex = 52;
			// 
			// af2
			// 
			this.af2.Location = new System.Drawing.Point(132, 157);
			this.af2.Name = "af2";
			this.af2.Size = new System.Drawing.Size(112, 21);
			this.af2.TabIndex = 53;
			// 
			// ak2
			// 
			this.ak2.Location = new System.Drawing.Point(132, 130);
			this.ak2.Name = "ak2";
			this.ak2.Size = new System.Drawing.Size(112, 21);
			this.ak2.TabIndex = 54;
			// 
			// Label215
			// 
			this.Label215.Location = new System.Drawing.Point(12, 187);
			this.Label215.Name = "Label215";
			this.Label215.Size = new System.Drawing.Size(118, 20);
			this.Label215.TabIndex = 55;
			this.Label215.Text = "K3";
			// 
			// Label220
			// 
			this.Label220.Location = new System.Drawing.Point(12, 214);
			this.Label220.Name = "Label220";
			this.Label220.Size = new System.Drawing.Size(118, 20);
			this.Label220.TabIndex = 56;
			this.Label220.Text = "F3";
			// 
			// df1
			// 
			this.df1.Location = new System.Drawing.Point(480, 103);
			this.df1.Name = "df1";
			this.df1.Size = new System.Drawing.Size(112, 21);
			this.df1.TabIndex = 57;
			// 
			// dk1
			// 
			this.dk1.Location = new System.Drawing.Point(480, 76);
			this.dk1.Name = "dk1";
			this.dk1.Size = new System.Drawing.Size(112, 21);
			this.dk1.TabIndex = 58;
			// 
			// Label213
			// 
			this.Label213.Location = new System.Drawing.Point(12, 241);
			this.Label213.Name = "Label213";
			this.Label213.Size = new System.Drawing.Size(118, 20);
			this.Label213.TabIndex = 59;
			this.Label213.Text = "K4";
			// 
			// cf1
			// 
			this.cf1.Location = new System.Drawing.Point(364, 103);
			this.cf1.Name = "cf1";
			this.cf1.Size = new System.Drawing.Size(112, 21);
			this.cf1.TabIndex = 60;
			// 
			// ck1
			// 
			this.ck1.Location = new System.Drawing.Point(364, 76);
			this.ck1.Name = "ck1";
			this.ck1.Size = new System.Drawing.Size(112, 21);
			this.ck1.TabIndex = 61;
			// 
			// Label214
			// 
			this.Label214.Location = new System.Drawing.Point(12, 268);
			this.Label214.Name = "Label214";
			this.Label214.Size = new System.Drawing.Size(118, 20);
			this.Label214.TabIndex = 62;
			this.Label214.Text = "F4";
			// 
			// bf1
			// 
			this.bf1.Location = new System.Drawing.Point(248, 103);
			this.bf1.Name = "bf1";
			this.bf1.Size = new System.Drawing.Size(112, 21);
			this.bf1.TabIndex = 63;
			// 
			// bk1
			// 
			this.bk1.Location = new System.Drawing.Point(248, 76);
			this.bk1.Name = "bk1";
			this.bk1.Size = new System.Drawing.Size(112, 21);
			this.bk1.TabIndex = 64;
			// 
			// Label216
			// 
			this.Label216.Location = new System.Drawing.Point(12, 295);
			this.Label216.Name = "Label216";
			this.Label216.Size = new System.Drawing.Size(118, 20);
			this.Label216.TabIndex = 65;
			this.Label216.Text = "K5";
			// 
			// af1
			// 
			this.af1.Location = new System.Drawing.Point(132, 103);
			this.af1.Name = "af1";
			this.af1.Size = new System.Drawing.Size(112, 21);
			this.af1.TabIndex = 66;
			// 
			// ak1
			// 
			this.ak1.Location = new System.Drawing.Point(132, 76);
			this.ak1.Name = "ak1";
			this.ak1.Size = new System.Drawing.Size(112, 21);
			this.ak1.TabIndex = 67;
			// 
			// Label217
			// 
			this.Label217.Location = new System.Drawing.Point(12, 322);
			this.Label217.Name = "Label217";
			this.Label217.Size = new System.Drawing.Size(118, 20);
			this.Label217.TabIndex = 68;
			this.Label217.Text = "F5";
			// 
			// Label218
			// 
			this.Label218.Location = new System.Drawing.Point(12, 349);
			this.Label218.Name = "Label218";
			this.Label218.Size = new System.Drawing.Size(118, 20);
			this.Label218.TabIndex = 69;
			this.Label218.Text = "K6";
			// 
			// Label219
			// 
			this.Label219.Location = new System.Drawing.Point(12, 376);
			this.Label219.Name = "Label219";
			this.Label219.Size = new System.Drawing.Size(118, 20);
			this.Label219.TabIndex = 70;
			this.Label219.Text = "F6";
			// 
			// GroupBox12
			// 
			this.GroupBox12.Controls.Add(this.flowFNLabel);
			this.GroupBox12.Controls.Add(this.flowFileNameLabel);
			this.GroupBox12.Controls.Add(this.Label87);
			this.GroupBox12.Controls.Add(this.flowVersion);
			this.GroupBox12.Controls.Add(this.Label88);
			this.GroupBox12.Controls.Add(this.flowSerialNumber);
			this.GroupBox12.Controls.Add(this.Label89);
			this.GroupBox12.Controls.Add(this.flowPartNumber);
			this.GroupBox12.Location = new System.Drawing.Point(620, 619);
			this.GroupBox12.Name = "GroupBox12";
			this.GroupBox12.Size = new System.Drawing.Size(266, 140);
			this.GroupBox12.TabIndex = 4;
			this.GroupBox12.Text = "Transmitter";
			// 
			// flowFNLabel
			// 
			this.flowFNLabel.Location = new System.Drawing.Point(12, 25);
			this.flowFNLabel.Name = "flowFNLabel";
			this.flowFNLabel.Size = new System.Drawing.Size(118, 20);
			this.flowFNLabel.TabIndex = 0;
			// 
			// flowFileNameLabel
			// 
			this.flowFileNameLabel.Location = new System.Drawing.Point(132, 22);
			this.flowFileNameLabel.Name = "flowFileNameLabel";
			this.flowFileNameLabel.Size = new System.Drawing.Size(112, 20);
			this.flowFileNameLabel.TabIndex = 1;
			// 
			// flowVersion
			// 
			this.flowVersion.Location = new System.Drawing.Point(132, 49);
			this.flowVersion.Name = "flowVersion";
			this.flowVersion.Size = new System.Drawing.Size(112, 20);
			this.flowVersion.TabIndex = 2;
			// 
			// Label87
			// 
			this.Label87.Location = new System.Drawing.Point(12, 52);
			this.Label87.Name = "Label87";
			this.Label87.Size = new System.Drawing.Size(118, 20);
			this.Label87.TabIndex = 3;
			this.Label87.Text = "Version";
			// 
			// flowSerialNumber
			// 
			this.flowSerialNumber.Location = new System.Drawing.Point(132, 76);
			this.flowSerialNumber.Name = "flowSerialNumber";
			this.flowSerialNumber.Size = new System.Drawing.Size(112, 21);
			this.flowSerialNumber.TabIndex = 4;
			// 
			// Label88
			// 
			this.Label88.Location = new System.Drawing.Point(12, 79);
			this.Label88.Name = "Label88";
			this.Label88.Size = new System.Drawing.Size(118, 20);
			this.Label88.TabIndex = 5;
			this.Label88.Text = "Serial number";
			// 
			// flowPartNumber
			// 
			this.flowPartNumber.Location = new System.Drawing.Point(132, 103);
			this.flowPartNumber.Name = "flowPartNumber";
			this.flowPartNumber.Size = new System.Drawing.Size(112, 21);
			this.flowPartNumber.TabIndex = 6;
			// 
			// Label89
			// 
			this.Label89.Location = new System.Drawing.Point(12, 106);
			this.Label89.Name = "Label89";
			this.Label89.Size = new System.Drawing.Size(118, 20);
			this.Label89.TabIndex = 7;
			this.Label89.Text = "Part number";
			// 
			// totalflowgroup
			// 
			this.totalflowgroup.Controls.Add(this.ButCh4FlowReset);
			this.totalflowgroup.Controls.Add(this.ButCh3FlowReset);
			this.totalflowgroup.Controls.Add(this.ButCh2FlowReset);
			this.totalflowgroup.Controls.Add(this.ButCh1FlowReset);
			this.totalflowgroup.Location = new System.Drawing.Point(6, 1074);
			this.totalflowgroup.Name = "totalflowgroup";
			this.totalflowgroup.Size = new System.Drawing.Size(422, 63);
			this.totalflowgroup.TabIndex = 5;
			this.totalflowgroup.Text = "Total flow reset";
			// 
			// ButCh4FlowReset
			// 
			this.ButCh4FlowReset.Location = new System.Drawing.Point(312, 24);
			this.ButCh4FlowReset.Name = "ButCh4FlowReset";
			this.ButCh4FlowReset.Size = new System.Drawing.Size(94, 25);
			this.ButCh4FlowReset.TabIndex = 3;
			this.ButCh4FlowReset.Text = "Reset total D";
			this.ButCh4FlowReset.Click += new System.EventHandler(this.FlowReset_Click);
			// 
			// ButCh3FlowReset
			// 
			this.ButCh3FlowReset.Location = new System.Drawing.Point(212, 24);
			this.ButCh3FlowReset.Name = "ButCh3FlowReset";
			this.ButCh3FlowReset.Size = new System.Drawing.Size(94, 25);
			this.ButCh3FlowReset.TabIndex = 2;
			this.ButCh3FlowReset.Text = "Reset total C";
			this.ButCh3FlowReset.Click += new System.EventHandler(this.FlowReset_Click);
			// 
			// ButCh2FlowReset
			// 
			this.ButCh2FlowReset.Location = new System.Drawing.Point(112, 24);
			this.ButCh2FlowReset.Name = "ButCh2FlowReset";
			this.ButCh2FlowReset.Size = new System.Drawing.Size(94, 25);
			this.ButCh2FlowReset.TabIndex = 1;
			this.ButCh2FlowReset.Text = "Reset total B";
			this.ButCh2FlowReset.Click += new System.EventHandler(this.FlowReset_Click);
			// 
			// ButCh1FlowReset
			// 
			this.ButCh1FlowReset.Location = new System.Drawing.Point(12, 24);
			this.ButCh1FlowReset.Name = "ButCh1FlowReset";
			this.ButCh1FlowReset.Size = new System.Drawing.Size(94, 25);
			this.ButCh1FlowReset.TabIndex = 0;
			this.ButCh1FlowReset.Text = "Reset total A";
			this.ButCh1FlowReset.Click += new System.EventHandler(this.FlowReset_Click);
			// 
			// falarmgroup
			// 
			this.falarmgroup.Controls.Add(this.Label261);
			this.falarmgroup.Controls.Add(this.falarmrelay);
			this.falarmgroup.Controls.Add(this.Label262);
			this.falarmgroup.Controls.Add(this.fpowerf);
			this.falarmgroup.Controls.Add(this.Label263);
			this.falarmgroup.Controls.Add(this.fsoftwaref);
			this.falarmgroup.Controls.Add(this.falarmget);
			this.falarmgroup.Controls.Add(this.falarmsend);
			this.falarmgroup.Location = new System.Drawing.Point(436, 1074);
			this.falarmgroup.Name = "falarmgroup";
			this.falarmgroup.Size = new System.Drawing.Size(266, 144);
			this.falarmgroup.TabIndex = 6;
			this.falarmgroup.Text = "Alarm";
			// 
			// falarmget
			// 
			this.falarmget.Location = new System.Drawing.Point(12, 105);
			this.falarmget.Name = "falarmget";
			this.falarmget.Size = new System.Drawing.Size(94, 25);
			this.falarmget.TabIndex = 0;
			this.falarmget.Text = "Get";
			this.falarmget.Click += new System.EventHandler(this.falarmget_Click);
			// 
			// falarmsend
			// 
			this.falarmsend.Location = new System.Drawing.Point(112, 105);
			this.falarmsend.Name = "falarmsend";
			this.falarmsend.Size = new System.Drawing.Size(94, 25);
			this.falarmsend.TabIndex = 1;
			this.falarmsend.Text = "Send";
			this.falarmsend.Click += new System.EventHandler(this.falarmsend_Click);
			// 
			// fsoftwaref
			// 
			this.fsoftwaref.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fsoftwaref.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fsoftwaref.Location = new System.Drawing.Point(132, 76);
			this.fsoftwaref.Name = "fsoftwaref";
			this.fsoftwaref.Size = new System.Drawing.Size(112, 21);
			this.fsoftwaref.TabIndex = 2;
			// 
			// fpowerf
			// 
			this.fpowerf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fpowerf.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.fpowerf.Location = new System.Drawing.Point(132, 49);
			this.fpowerf.Name = "fpowerf";
			this.fpowerf.Size = new System.Drawing.Size(112, 21);
			this.fpowerf.TabIndex = 3;
			// 
			// falarmrelay
			// 
			this.falarmrelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.falarmrelay.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
			this.falarmrelay.Location = new System.Drawing.Point(132, 22);
			this.falarmrelay.Name = "falarmrelay";
			this.falarmrelay.Size = new System.Drawing.Size(112, 21);
			this.falarmrelay.TabIndex = 4;
			// 
			// Label261
			// 
			this.Label261.Location = new System.Drawing.Point(12, 25);
			this.Label261.Name = "Label261";
			this.Label261.Size = new System.Drawing.Size(118, 20);
			this.Label261.TabIndex = 5;
			this.Label261.Text = "Alarm relay";
			// 
			// Label262
			// 
			this.Label262.Location = new System.Drawing.Point(12, 52);
			this.Label262.Name = "Label262";
			this.Label262.Size = new System.Drawing.Size(118, 20);
			this.Label262.TabIndex = 6;
			this.Label262.Text = "Power failure";
			// 
			// Label263
			// 
			this.Label263.Location = new System.Drawing.Point(12, 79);
			this.Label263.Name = "Label263";
			this.Label263.Size = new System.Drawing.Size(118, 20);
			this.Label263.TabIndex = 7;
			this.Label263.Text = "Software failure";
			// 
			// StatusStrip1
			// 
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(1264, 24);
			this.StatusStrip1.TabIndex = 2;
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBarPanel1,
            this.NewProgressBar,
            this.StatusBarPanel2,
            this.StatusBarPanel3});
			// 
			// StatusBarPanel1
			// 
			this.StatusBarPanel1.Name = "StatusBarPanel1";
			this.StatusBarPanel1.Size = new System.Drawing.Size(120, 19);
			// 
			// NewProgressBar
			// 
			this.NewProgressBar.Name = "NewProgressBar";
			this.NewProgressBar.Size = new System.Drawing.Size(200, 18);
			// 
			// StatusBarPanel2
			// 
			this.StatusBarPanel2.Name = "StatusBarPanel2";
			this.StatusBarPanel2.Size = new System.Drawing.Size(120, 19);
			// 
			// tabPID
			// 
			this.tabPID.Controls.Add(this.pidgroup);
			this.tabPID.Name = "tabPID";
			this.tabPID.TabIndex = 8;
			this.tabPID.AutoScroll = true;
			this.tabPID.Text = "PID";
			this.tabPID.UseVisualStyleBackColor = true;
			// 
			// pidgroup
			// 
			this.pidgroup.Controls.Add(this.pidget);
			this.pidgroup.Controls.Add(this.pidsend);
			this.pidgroup.Controls.Add(this.pidmodegroup);
			this.pidgroup.Controls.Add(this.pidturngroup);
			this.pidgroup.Controls.Add(this.piddisplaygroup);
			this.pidgroup.Location = new System.Drawing.Point(6, 6);
			this.pidgroup.Name = "pidgroup";
			this.pidgroup.Size = new System.Drawing.Size(532, 776);
			this.pidgroup.TabIndex = 0;
			this.pidgroup.Text = "PID";
			// 
			// pidget
			// 
			this.pidget.Location = new System.Drawing.Point(12, 24);
			this.pidget.Name = "pidget";
			this.pidget.Size = new System.Drawing.Size(94, 25);
			this.pidget.TabIndex = 0;
			this.pidget.Text = "Get";
			this.pidget.Click += new System.EventHandler(this.pidget_Click);
			// 
			// pidsend
			// 
			this.pidsend.Location = new System.Drawing.Point(112, 24);
			this.pidsend.Name = "pidsend";
			this.pidsend.Size = new System.Drawing.Size(94, 25);
			this.pidsend.TabIndex = 1;
			this.pidsend.Text = "Send";
			this.pidsend.Click += new System.EventHandler(this.pidsend_Click);
			// 
			// pidmodegroup
			// 
			this.pidmodegroup.Controls.Add(this.pidmoderelay);
			this.pidmodegroup.Controls.Add(this.pidmodeanalog);
			this.pidmodegroup.Location = new System.Drawing.Point(12, 57);
			this.pidmodegroup.Name = "pidmodegroup";
			this.pidmodegroup.Size = new System.Drawing.Size(288, 382);
			this.pidmodegroup.TabIndex = 2;
			this.pidmodegroup.Text = "Mode";
			// 
			// pidmoderelay
			// 
			this.pidmoderelay.Controls.Add(this.Label74);
			this.pidmoderelay.Controls.Add(this.firstrelay);
			this.pidmoderelay.Controls.Add(this.Label154);
			this.pidmoderelay.Controls.Add(this.pidrelayHold);
			this.pidmoderelay.Controls.Add(this.Label153);
			this.pidmoderelay.Controls.Add(this.pulsefrequency);
			this.pidmoderelay.Controls.Add(this.Label145);
			this.pidmoderelay.Controls.Add(this.pulselength);
			this.pidmoderelay.Controls.Add(this.Label144);
			this.pidmoderelay.Controls.Add(this.relaymode);
			this.pidmoderelay.Controls.Add(this.Label143);
			this.pidmoderelay.Controls.Add(this.secondrelay);
			this.pidmoderelay.Location = new System.Drawing.Point(12, 26);
			this.pidmoderelay.Name = "pidmoderelay";
			this.pidmoderelay.Size = new System.Drawing.Size(266, 194);
			this.pidmoderelay.TabIndex = 0;
			this.pidmoderelay.Text = "Relay";
			// 
			// pidrelayHold
			// 
			this.pidrelayHold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pidrelayHold.Items.AddRange(new object[] {
            "Off",
            "Last",
            "Fixed"});
			this.pidrelayHold.Location = new System.Drawing.Point(132, 49);
			this.pidrelayHold.Name = "pidrelayHold";
			this.pidrelayHold.Size = new System.Drawing.Size(112, 21);
			this.pidrelayHold.TabIndex = 0;
			// 
			// Label74
			// 
			this.Label74.Location = new System.Drawing.Point(12, 25);
			this.Label74.Name = "Label74";
			this.Label74.Size = new System.Drawing.Size(118, 20);
			this.Label74.TabIndex = 1;
			this.Label74.Text = "First relay";
			// 
			// relaymode
			// 
			this.relaymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.relaymode.Items.AddRange(new object[] {
            "Pulse Length",
            "Pulse Frequency"});
			this.relaymode.Location = new System.Drawing.Point(132, 130);
			this.relaymode.Name = "relaymode";
			this.relaymode.Size = new System.Drawing.Size(112, 21);
			this.relaymode.TabIndex = 2;
			this.relaymode.SelectedIndexChanged += new System.EventHandler(this.relaymode_SelectedIndexChanged);
			// 
			// Label154
			// 
			this.Label154.Location = new System.Drawing.Point(12, 52);
			this.Label154.Name = "Label154";
			this.Label154.Size = new System.Drawing.Size(118, 20);
			this.Label154.TabIndex = 3;
			this.Label154.Text = "Hold";
			// 
			// pulsefrequency
			// 
			this.pulsefrequency.Location = new System.Drawing.Point(132, 76);
			this.pulsefrequency.Name = "pulsefrequency";
			this.pulsefrequency.Size = new System.Drawing.Size(112, 21);
			this.pulsefrequency.TabIndex = 4;
			// 
			// Label153
			// 
			this.Label153.Location = new System.Drawing.Point(12, 79);
			this.Label153.Name = "Label153";
			this.Label153.Size = new System.Drawing.Size(118, 20);
			this.Label153.TabIndex = 5;
			this.Label153.Text = "Pulse frequency";
			// 
			// pulselength
			// 
			this.pulselength.Location = new System.Drawing.Point(132, 103);
			this.pulselength.Name = "pulselength";
			this.pulselength.Size = new System.Drawing.Size(112, 21);
			this.pulselength.TabIndex = 6;
			// 
			// Label145
			// 
			this.Label145.Location = new System.Drawing.Point(12, 106);
			this.Label145.Name = "Label145";
			this.Label145.Size = new System.Drawing.Size(118, 20);
			this.Label145.TabIndex = 7;
			this.Label145.Text = "Pulse length";
			// 
			// secondrelay
			// 
			this.secondrelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondrelay.Location = new System.Drawing.Point(132, 157);
			this.secondrelay.Name = "secondrelay";
			this.secondrelay.Size = new System.Drawing.Size(112, 21);
			this.secondrelay.TabIndex = 8;
			// 
			// Label144
			// 
			this.Label144.Location = new System.Drawing.Point(12, 133);
			this.Label144.Name = "Label144";
			this.Label144.Size = new System.Drawing.Size(118, 20);
			this.Label144.TabIndex = 9;
			this.Label144.Text = "Relay mode";
			// 
			// firstrelay
			// 
			this.firstrelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstrelay.Location = new System.Drawing.Point(132, 22);
			this.firstrelay.Name = "firstrelay";
			this.firstrelay.Size = new System.Drawing.Size(112, 21);
			this.firstrelay.TabIndex = 10;
			// 
			// Label143
			// 
			this.Label143.Location = new System.Drawing.Point(12, 160);
			this.Label143.Name = "Label143";
			this.Label143.Size = new System.Drawing.Size(118, 20);
			this.Label143.TabIndex = 11;
			this.Label143.Text = "Second relay";
			// 
			// pidmodeanalog
			// 
			this.pidmodeanalog.Controls.Add(this.Label79);
			this.pidmodeanalog.Controls.Add(this.firstaout);
			this.pidmodeanalog.Controls.Add(this.Label141);
			this.pidmodeanalog.Controls.Add(this.pidaHold);
			this.pidmodeanalog.Controls.Add(this.Label139);
			this.pidmodeanalog.Controls.Add(this.pidmode);
			this.pidmodeanalog.Controls.Add(this.Label138);
			this.pidmodeanalog.Controls.Add(this.secondaout);
			this.pidmodeanalog.Location = new System.Drawing.Point(12, 228);
			this.pidmodeanalog.Name = "pidmodeanalog";
			this.pidmodeanalog.Size = new System.Drawing.Size(266, 140);
			this.pidmodeanalog.TabIndex = 1;
			this.pidmodeanalog.Text = "Analog";
			// 
			// pidaHold
			// 
			this.pidaHold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pidaHold.Items.AddRange(new object[] {
            "Off",
            "Last",
            "Fixed"});
			this.pidaHold.Location = new System.Drawing.Point(132, 49);
			this.pidaHold.Name = "pidaHold";
			this.pidaHold.Size = new System.Drawing.Size(112, 21);
			this.pidaHold.TabIndex = 0;
			// 
			// Label79
			// 
			this.Label79.Location = new System.Drawing.Point(12, 25);
			this.Label79.Name = "Label79";
			this.Label79.Size = new System.Drawing.Size(118, 20);
			this.Label79.TabIndex = 1;
			this.Label79.Text = "First output";
			// 
			// secondaout
			// 
			this.secondaout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondaout.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
			this.secondaout.Location = new System.Drawing.Point(132, 103);
			this.secondaout.Name = "secondaout";
			this.secondaout.Size = new System.Drawing.Size(112, 21);
			this.secondaout.TabIndex = 2;
			// 
			// Label141
			// 
			this.Label141.Location = new System.Drawing.Point(12, 52);
			this.Label141.Name = "Label141";
			this.Label141.Size = new System.Drawing.Size(118, 20);
			this.Label141.TabIndex = 3;
			this.Label141.Text = "Hold";
			// 
			// firstaout
			// 
			this.firstaout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstaout.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4"});
			this.firstaout.Location = new System.Drawing.Point(132, 22);
			this.firstaout.Name = "firstaout";
			this.firstaout.Size = new System.Drawing.Size(112, 21);
			this.firstaout.TabIndex = 4;
			// 
			// Label139
			// 
			this.Label139.Location = new System.Drawing.Point(12, 79);
			this.Label139.Name = "Label139";
			this.Label139.Size = new System.Drawing.Size(118, 20);
			this.Label139.TabIndex = 5;
			this.Label139.Text = "PID mode";
			// 
			// pidmode
			// 
			this.pidmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pidmode.Items.AddRange(new object[] {
            "Relay",
            "Analog"});
			this.pidmode.Location = new System.Drawing.Point(132, 76);
			this.pidmode.Name = "pidmode";
			this.pidmode.Size = new System.Drawing.Size(112, 21);
			this.pidmode.TabIndex = 6;
			this.pidmode.SelectedIndexChanged += new System.EventHandler(this.pidmode_SelectedIndexChanged);
			// 
			// Label138
			// 
			this.Label138.Location = new System.Drawing.Point(12, 106);
			this.Label138.Name = "Label138";
			this.Label138.Size = new System.Drawing.Size(118, 20);
			this.Label138.TabIndex = 7;
			this.Label138.Text = "Second output";
			// 
			// labelPIDTr
			// 
			this.labelPIDTr.Location = new System.Drawing.Point(256, 160);
			this.labelPIDTr.Name = "labelPIDTr";
			this.labelPIDTr.Size = new System.Drawing.Size(118, 20);
			this.labelPIDTr.TabIndex = 24;
			this.labelPIDTr.Text = "Tr (min)";
			// 
			// labelPIDTd
			// 
			this.labelPIDTd.Location = new System.Drawing.Point(12, 187);
			this.labelPIDTd.Name = "labelPIDTd";
			this.labelPIDTd.Size = new System.Drawing.Size(118, 20);
			this.labelPIDTd.TabIndex = 25;
			this.labelPIDTd.Text = "Td (min)";
			// 
			// pidturngroup
			// 
			this.pidturngroup.Controls.Add(this.Label133);
			this.pidturngroup.Controls.Add(this.labelPIDTd);
			this.pidturngroup.Controls.Add(this.labelPIDTr);
			this.pidturngroup.Controls.Add(this.pidconerhighx);
			this.pidturngroup.Controls.Add(this.Label132);
			this.pidturngroup.Controls.Add(this.pidconerhighy);
			this.pidturngroup.Controls.Add(this.Label131);
			this.pidturngroup.Controls.Add(this.pidconerlowx);
			this.pidturngroup.Controls.Add(this.Label130);
			this.pidturngroup.Controls.Add(this.pidconerlowy);
			this.pidturngroup.Controls.Add(this.Label129);
			this.pidturngroup.Controls.Add(this.piddeadband);
			this.pidturngroup.Controls.Add(this.Label128);
			this.pidturngroup.Controls.Add(this.pidgain);
			this.pidturngroup.Controls.Add(this.Label127);
			this.pidturngroup.Controls.Add(this.pidprophigh);
			this.pidturngroup.Controls.Add(this.Label134);
			this.pidturngroup.Controls.Add(this.pidproplow);
			this.pidturngroup.Controls.Add(this.Label135);
			this.pidturngroup.Controls.Add(this.pidsig);
			this.pidturngroup.Controls.Add(this.Label136);
			this.pidturngroup.Controls.Add(this.pidspunit);
			this.pidturngroup.Controls.Add(this.Label137);
			this.pidturngroup.Controls.Add(this.pidspvalue);
			this.pidturngroup.Controls.Add(this.pidtd);
			this.pidturngroup.Controls.Add(this.pidtr);
			this.pidturngroup.Location = new System.Drawing.Point(12, 447);
			this.pidturngroup.Name = "pidturngroup";
			this.pidturngroup.Size = new System.Drawing.Size(510, 221);
			this.pidturngroup.TabIndex = 3;
			this.pidturngroup.Text = "Tuning";
			// 
			// pidspunit
			// 
			this.pidspunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pidspunit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.pidspunit.Location = new System.Drawing.Point(376, 130);
			this.pidspunit.Name = "pidspunit";
			this.pidspunit.Size = new System.Drawing.Size(112, 21);
			this.pidspunit.TabIndex = 0;
			// 
			// Label133
			// 
			this.Label133.Location = new System.Drawing.Point(12, 25);
			this.Label133.Name = "Label133";
			this.Label133.Size = new System.Drawing.Size(118, 20);
			this.Label133.TabIndex = 1;
			this.Label133.Text = "Corner high x";
			// 
			// pidsig
			// 
			this.pidsig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pidsig.Items.AddRange(new object[] {
            "",
            "a",
            "b",
            "c",
            "d"});
			this.pidsig.Location = new System.Drawing.Point(132, 130);
			this.pidsig.Name = "pidsig";
			this.pidsig.Size = new System.Drawing.Size(112, 21);
			this.pidsig.TabIndex = 2;
			// 
			// Label132
			// 
			this.Label132.Location = new System.Drawing.Point(256, 25);
			this.Label132.Name = "Label132";
			this.Label132.Size = new System.Drawing.Size(118, 20);
			this.Label132.TabIndex = 3;
			this.Label132.Text = "Corner high y";
			// 
			// pidgain
			// 
			this.pidgain.Location = new System.Drawing.Point(376, 76);
			this.pidgain.Name = "pidgain";
			this.pidgain.Size = new System.Drawing.Size(112, 21);
			this.pidgain.TabIndex = 4;
			// 
			// Label131
			// 
			this.Label131.Location = new System.Drawing.Point(12, 52);
			this.Label131.Name = "Label131";
			this.Label131.Size = new System.Drawing.Size(118, 20);
			this.Label131.TabIndex = 5;
			this.Label131.Text = "Corner low x";
			// 
			// pidtr
			// 
			this.pidtr.Location = new System.Drawing.Point(376, 157);
			this.pidtr.Name = "pidtr";
			this.pidtr.Size = new System.Drawing.Size(112, 21);
			this.pidtr.TabIndex = 6;
			// 
			// pidtd
			// 
			this.pidtd.Location = new System.Drawing.Point(132, 184);
			this.pidtd.Name = "pidtd";
			this.pidtd.Size = new System.Drawing.Size(112, 21);
			this.pidtd.TabIndex = 7;
			// 
			// pidspvalue
			// 
			this.pidspvalue.Location = new System.Drawing.Point(132, 157);
			this.pidspvalue.Name = "pidspvalue";
			this.pidspvalue.Size = new System.Drawing.Size(112, 21);
			this.pidspvalue.TabIndex = 8;
			// 
			// piddeadband
			// 
			this.piddeadband.Location = new System.Drawing.Point(132, 76);
			this.piddeadband.Name = "piddeadband";
			this.piddeadband.Size = new System.Drawing.Size(112, 21);
			this.piddeadband.TabIndex = 9;
			// 
			// pidproplow
			// 
			this.pidproplow.Location = new System.Drawing.Point(376, 103);
			this.pidproplow.Name = "pidproplow";
			this.pidproplow.Size = new System.Drawing.Size(112, 21);
			this.pidproplow.TabIndex = 10;
			// 
			// pidprophigh
			// 
			this.pidprophigh.Location = new System.Drawing.Point(132, 103);
			this.pidprophigh.Name = "pidprophigh";
			this.pidprophigh.Size = new System.Drawing.Size(112, 21);
			this.pidprophigh.TabIndex = 11;
			// 
			// pidconerlowy
			// 
			this.pidconerlowy.Location = new System.Drawing.Point(376, 49);
			this.pidconerlowy.Name = "pidconerlowy";
			this.pidconerlowy.Size = new System.Drawing.Size(112, 21);
			this.pidconerlowy.TabIndex = 12;
			// 
			// pidconerlowx
			// 
			this.pidconerlowx.Location = new System.Drawing.Point(132, 49);
			this.pidconerlowx.Name = "pidconerlowx";
			this.pidconerlowx.Size = new System.Drawing.Size(112, 21);
			this.pidconerlowx.TabIndex = 13;
			// 
			// pidconerhighy
			// 
			this.pidconerhighy.Location = new System.Drawing.Point(376, 22);
			this.pidconerhighy.Name = "pidconerhighy";
			this.pidconerhighy.Size = new System.Drawing.Size(112, 21);
			this.pidconerhighy.TabIndex = 14;
			// 
			// pidconerhighx
			// 
			this.pidconerhighx.Location = new System.Drawing.Point(132, 22);
			this.pidconerhighx.Name = "pidconerhighx";
			this.pidconerhighx.Size = new System.Drawing.Size(112, 21);
			this.pidconerhighx.TabIndex = 15;
			// 
			// Label130
			// 
			this.Label130.Location = new System.Drawing.Point(256, 52);
			this.Label130.Name = "Label130";
			this.Label130.Size = new System.Drawing.Size(118, 20);
			this.Label130.TabIndex = 16;
			this.Label130.Text = "Corner low y";
			// 
			// Label129
			// 
			this.Label129.Location = new System.Drawing.Point(12, 79);
			this.Label129.Name = "Label129";
			this.Label129.Size = new System.Drawing.Size(118, 20);
			this.Label129.TabIndex = 17;
			this.Label129.Text = "Deadband";
			// 
			// Label128
			// 
			this.Label128.Location = new System.Drawing.Point(256, 79);
			this.Label128.Name = "Label128";
			this.Label128.Size = new System.Drawing.Size(118, 20);
			this.Label128.TabIndex = 18;
			this.Label128.Text = "Gain";
			// 
			// Label127
			// 
			this.Label127.Location = new System.Drawing.Point(12, 106);
			this.Label127.Name = "Label127";
			this.Label127.Size = new System.Drawing.Size(118, 20);
			this.Label127.TabIndex = 19;
			this.Label127.Text = "Prop. high";
			// 
			// Label134
			// 
			this.Label134.Location = new System.Drawing.Point(256, 106);
			this.Label134.Name = "Label134";
			this.Label134.Size = new System.Drawing.Size(118, 20);
			this.Label134.TabIndex = 20;
			this.Label134.Text = "Prop. low";
			// 
			// Label135
			// 
			this.Label135.Location = new System.Drawing.Point(12, 133);
			this.Label135.Name = "Label135";
			this.Label135.Size = new System.Drawing.Size(118, 20);
			this.Label135.TabIndex = 21;
			this.Label135.Text = "Signal";
			// 
			// Label136
			// 
			this.Label136.Location = new System.Drawing.Point(256, 133);
			this.Label136.Name = "Label136";
			this.Label136.Size = new System.Drawing.Size(118, 20);
			this.Label136.TabIndex = 22;
			this.Label136.Text = "Setpoint unit";
			// 
			// Label137
			// 
			this.Label137.Location = new System.Drawing.Point(12, 160);
			this.Label137.Name = "Label137";
			this.Label137.Size = new System.Drawing.Size(118, 20);
			this.Label137.TabIndex = 23;
			this.Label137.Text = "Setpoint";
			// 
			// piddisplaygroup
			// 
			this.piddisplaygroup.Controls.Add(this.Label300);
			this.piddisplaygroup.Controls.Add(this.autoormanual);
			this.piddisplaygroup.Controls.Add(this.Label301);
			this.piddisplaygroup.Controls.Add(this.piddisplay);
			this.piddisplaygroup.Location = new System.Drawing.Point(12, 676);
			this.piddisplaygroup.Name = "piddisplaygroup";
			this.piddisplaygroup.Size = new System.Drawing.Size(266, 86);
			this.piddisplaygroup.TabIndex = 4;
			this.piddisplaygroup.Text = "Display";
			// 
			// piddisplay
			// 
			this.piddisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.piddisplay.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.piddisplay.Location = new System.Drawing.Point(132, 49);
			this.piddisplay.Name = "piddisplay";
			this.piddisplay.Size = new System.Drawing.Size(112, 21);
			this.piddisplay.TabIndex = 0;
			this.piddisplay.SelectedIndexChanged += new System.EventHandler(this.piddisplay_SelectedIndexChanged);
			// 
			// Label300
			// 
			this.Label300.Location = new System.Drawing.Point(12, 25);
			this.Label300.Name = "Label300";
			this.Label300.Size = new System.Drawing.Size(118, 20);
			this.Label300.TabIndex = 1;
			this.Label300.Text = "Auto/manual";
			// 
			// Label301
			// 
			this.Label301.Location = new System.Drawing.Point(12, 52);
			this.Label301.Name = "Label301";
			this.Label301.Size = new System.Drawing.Size(118, 20);
			this.Label301.TabIndex = 2;
			this.Label301.Text = "PID on display";
			// 
			// autoormanual
			// 
			this.autoormanual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.autoormanual.Items.AddRange(new object[] {
            "Auto",
            "Manual"});
			this.autoormanual.Location = new System.Drawing.Point(132, 22);
			this.autoormanual.Name = "autoormanual";
			this.autoormanual.Size = new System.Drawing.Size(112, 21);
			this.autoormanual.TabIndex = 3;
			// 
			// labelPowerFailure
			// 
			this.labelPowerFailure.Location = new System.Drawing.Point(256, 160);
			this.labelPowerFailure.Name = "labelPowerFailure";
			this.labelPowerFailure.Size = new System.Drawing.Size(118, 20);
			this.labelPowerFailure.TabIndex = 28;
			this.labelPowerFailure.Text = "Power failure";
			// 
			// labelRrFailure
			// 
			this.labelRrFailure.Location = new System.Drawing.Point(256, 187);
			this.labelRrFailure.Name = "labelRrFailure";
			this.labelRrFailure.Size = new System.Drawing.Size(118, 20);
			this.labelRrFailure.TabIndex = 29;
			this.labelRrFailure.Text = "Rr failure";
			// 
			// labelRgFailure
			// 
			this.labelRgFailure.Location = new System.Drawing.Point(12, 187);
			this.labelRgFailure.Name = "labelRgFailure";
			this.labelRgFailure.Size = new System.Drawing.Size(118, 20);
			this.labelRgFailure.TabIndex = 30;
			this.labelRgFailure.Text = "Rg failure";
			// 
			// labelSoftwareFailure
			// 
			this.labelSoftwareFailure.Location = new System.Drawing.Point(12, 214);
			this.labelSoftwareFailure.Name = "labelSoftwareFailure";
			this.labelSoftwareFailure.Size = new System.Drawing.Size(118, 20);
			this.labelSoftwareFailure.TabIndex = 31;
			this.labelSoftwareFailure.Text = "Software failure";
			// 
			// alarmgroup
			// 
			this.alarmgroup.Controls.Add(this.Label107);
			this.alarmgroup.Controls.Add(this.labelSoftwareFailure);
			this.alarmgroup.Controls.Add(this.labelRgFailure);
			this.alarmgroup.Controls.Add(this.labelRrFailure);
			this.alarmgroup.Controls.Add(this.labelPowerFailure);
			this.alarmgroup.Controls.Add(this.alarmCell1);
			this.alarmgroup.Controls.Add(this.Label105);
			this.alarmgroup.Controls.Add(this.alarmCell2);
			this.alarmgroup.Controls.Add(this.Label106);
			this.alarmgroup.Controls.Add(this.alarmrelay);
			this.alarmgroup.Controls.Add(this.Label67);
			this.alarmgroup.Controls.Add(this.cellDev);
			this.alarmgroup.Controls.Add(this.Label44);
			this.alarmgroup.Controls.Add(this.chaDiscon);
			this.alarmgroup.Controls.Add(this.Label46);
			this.alarmgroup.Controls.Add(this.chbDiscon);
			this.alarmgroup.Controls.Add(this.cleaninterval);
			this.alarmgroup.Controls.Add(this.cleanint);
			this.alarmgroup.Controls.Add(this.Label66);
			this.alarmgroup.Controls.Add(this.cleanrelay);
			this.alarmgroup.Controls.Add(this.label63);
			this.alarmgroup.Controls.Add(this.cleantime);
			this.alarmgroup.Controls.Add(this.label95);
			this.alarmgroup.Controls.Add(this.condCellShort);
			this.alarmgroup.Controls.Add(this.label65);
			this.alarmgroup.Controls.Add(this.dryCondSensor);
			this.alarmgroup.Controls.Add(this.powerf);
			this.alarmgroup.Controls.Add(this.rgalarmf);
			this.alarmgroup.Controls.Add(this.rralarmf);
			this.alarmgroup.Controls.Add(this.Softwaref);
			this.alarmgroup.Controls.Add(this.button_AlarmGet);
			this.alarmgroup.Controls.Add(this.button_AlarmSend);
			this.alarmgroup.Location = new System.Drawing.Point(576, 6);
			this.alarmgroup.Name = "alarmgroup";
			this.alarmgroup.Size = new System.Drawing.Size(510, 279);
			this.alarmgroup.TabIndex = 2;
			this.alarmgroup.Text = "Alarm and clean";
			// 
			// chbDiscon
			// 
			this.chbDiscon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.chbDiscon.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.chbDiscon.Location = new System.Drawing.Point(376, 76);
			this.chbDiscon.Name = "chbDiscon";
			this.chbDiscon.Size = new System.Drawing.Size(112, 21);
			this.chbDiscon.TabIndex = 0;
			// 
			// chaDiscon
			// 
			this.chaDiscon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.chaDiscon.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.chaDiscon.Location = new System.Drawing.Point(132, 76);
			this.chaDiscon.Name = "chaDiscon";
			this.chaDiscon.Size = new System.Drawing.Size(112, 21);
			this.chaDiscon.TabIndex = 1;
			// 
			// alarmCell2
			// 
			this.alarmCell2.Location = new System.Drawing.Point(376, 22);
			this.alarmCell2.Name = "alarmCell2";
			this.alarmCell2.Size = new System.Drawing.Size(112, 20);
			this.alarmCell2.TabIndex = 2;
			// 
			// alarmCell1
			// 
			this.alarmCell1.Location = new System.Drawing.Point(132, 22);
			this.alarmCell1.Name = "alarmCell1";
			this.alarmCell1.Size = new System.Drawing.Size(112, 20);
			this.alarmCell1.TabIndex = 3;
			// 
			// rralarmf
			// 
			this.rralarmf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rralarmf.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.rralarmf.Location = new System.Drawing.Point(376, 184);
			this.rralarmf.Name = "rralarmf";
			this.rralarmf.Size = new System.Drawing.Size(112, 21);
			this.rralarmf.TabIndex = 4;
			// 
			// Label107
			// 
			this.Label107.Location = new System.Drawing.Point(12, 25);
			this.Label107.Name = "Label107";
			this.Label107.Size = new System.Drawing.Size(118, 20);
			this.Label107.TabIndex = 5;
			this.Label107.Text = "Cell open";
			// 
			// rgalarmf
			// 
			this.rgalarmf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rgalarmf.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.rgalarmf.Location = new System.Drawing.Point(132, 184);
			this.rgalarmf.Name = "rgalarmf";
			this.rgalarmf.Size = new System.Drawing.Size(112, 21);
			this.rgalarmf.TabIndex = 6;
			// 
			// Softwaref
			// 
			this.Softwaref.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Softwaref.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.Softwaref.Location = new System.Drawing.Point(132, 211);
			this.Softwaref.Name = "Softwaref";
			this.Softwaref.Size = new System.Drawing.Size(112, 21);
			this.Softwaref.TabIndex = 7;
			// 
			// Label105
			// 
			this.Label105.Location = new System.Drawing.Point(256, 25);
			this.Label105.Name = "Label105";
			this.Label105.Size = new System.Drawing.Size(118, 20);
			this.Label105.TabIndex = 8;
			this.Label105.Text = "Cell short";
			// 
			// powerf
			// 
			this.powerf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.powerf.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.powerf.Location = new System.Drawing.Point(376, 157);
			this.powerf.Name = "powerf";
			this.powerf.Size = new System.Drawing.Size(112, 21);
			this.powerf.TabIndex = 9;
			// 
			// alarmrelay
			// 
			this.alarmrelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.alarmrelay.Location = new System.Drawing.Point(132, 49);
			this.alarmrelay.Name = "alarmrelay";
			this.alarmrelay.Size = new System.Drawing.Size(112, 21);
			this.alarmrelay.TabIndex = 10;
			this.alarmrelay.SelectedIndexChanged += new System.EventHandler(this.alarmrelay_SelectedIndexChanged);
			// 
			// button_AlarmGet
			// 
			this.button_AlarmGet.Location = new System.Drawing.Point(12, 240);
			this.button_AlarmGet.Name = "button_AlarmGet";
			this.button_AlarmGet.Size = new System.Drawing.Size(94, 25);
			this.button_AlarmGet.TabIndex = 11;
			this.button_AlarmGet.Text = "Get";
			this.button_AlarmGet.Click += new System.EventHandler(this.button_AlarmGet_Click);
			// 
			// button_AlarmSend
			// 
			this.button_AlarmSend.Location = new System.Drawing.Point(112, 240);
			this.button_AlarmSend.Name = "button_AlarmSend";
			this.button_AlarmSend.Size = new System.Drawing.Size(94, 25);
			this.button_AlarmSend.TabIndex = 12;
			this.button_AlarmSend.Text = "Send";
			this.button_AlarmSend.Click += new System.EventHandler(this.button_AlarmSend_Click);
			// 
			// Label106
			// 
			this.Label106.Location = new System.Drawing.Point(12, 52);
			this.Label106.Name = "Label106";
			this.Label106.Size = new System.Drawing.Size(118, 20);
			this.Label106.TabIndex = 13;
			this.Label106.Text = "Alarm relay";
			// 
			// Label67
			// 
			this.Label67.Location = new System.Drawing.Point(256, 52);
			this.Label67.Name = "Label67";
			this.Label67.Size = new System.Drawing.Size(118, 20);
			this.Label67.TabIndex = 14;
			this.Label67.Text = "Cell deviation";
			// 
			// Label44
			// 
			this.Label44.Location = new System.Drawing.Point(12, 79);
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.Size(118, 20);
			this.Label44.TabIndex = 15;
			this.Label44.Text = "Ch A disconnect";
			// 
			// cleanrelay
			// 
			this.cleanrelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cleanrelay.Location = new System.Drawing.Point(376, 103);
			this.cleanrelay.Name = "cleanrelay";
			this.cleanrelay.Size = new System.Drawing.Size(112, 21);
			this.cleanrelay.TabIndex = 16;
			this.cleanrelay.SelectedIndexChanged += new System.EventHandler(this.cleanrelay_SelectedIndexChanged);
			// 
			// Label46
			// 
			this.Label46.Location = new System.Drawing.Point(256, 79);
			this.Label46.Name = "Label46";
			this.Label46.Size = new System.Drawing.Size(118, 20);
			this.Label46.TabIndex = 17;
			this.Label46.Text = "Ch B disconnect";
			// 
			// cleaninterval
			// 
			this.cleaninterval.Location = new System.Drawing.Point(12, 106);
			this.cleaninterval.Name = "cleaninterval";
			this.cleaninterval.Size = new System.Drawing.Size(118, 20);
			this.cleaninterval.TabIndex = 18;
			this.cleaninterval.Text = "Clean interval (h)";
			// 
			// Label66
			// 
			this.Label66.Location = new System.Drawing.Point(256, 106);
			this.Label66.Name = "Label66";
			this.Label66.Size = new System.Drawing.Size(118, 20);
			this.Label66.TabIndex = 19;
			this.Label66.Text = "Clean relay";
			// 
			// cleanint
			// 
			this.cleanint.Location = new System.Drawing.Point(132, 103);
			this.cleanint.Name = "cleanint";
			this.cleanint.Size = new System.Drawing.Size(112, 21);
			this.cleanint.TabIndex = 20;
			this.cleanint.TextChanged += new System.EventHandler(this.cleanint_TextChanged);
			// 
			// cleantime
			// 
			this.cleantime.Location = new System.Drawing.Point(132, 130);
			this.cleantime.Name = "cleantime";
			this.cleantime.Size = new System.Drawing.Size(112, 21);
			this.cleantime.TabIndex = 21;
			this.cleantime.TextChanged += new System.EventHandler(this.cleantime_TextChanged);
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(12, 133);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(118, 20);
			this.label63.TabIndex = 22;
			this.label63.Text = "Clean time (s)";
			// 
			// label95
			// 
			this.label95.Location = new System.Drawing.Point(256, 133);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(118, 20);
			this.label95.TabIndex = 23;
			this.label95.Text = "Cond cell short";
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(12, 160);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(118, 20);
			this.label65.TabIndex = 24;
			this.label65.Text = "Dry cond sensor";
			// 
			// cellDev
			// 
			this.cellDev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cellDev.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.cellDev.Location = new System.Drawing.Point(376, 49);
			this.cellDev.Name = "cellDev";
			this.cellDev.Size = new System.Drawing.Size(112, 21);
			this.cellDev.TabIndex = 25;
			// 
			// condCellShort
			// 
			this.condCellShort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.condCellShort.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.condCellShort.Location = new System.Drawing.Point(376, 130);
			this.condCellShort.Name = "condCellShort";
			this.condCellShort.Size = new System.Drawing.Size(112, 21);
			this.condCellShort.TabIndex = 26;
			// 
			// dryCondSensor
			// 
			this.dryCondSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dryCondSensor.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.dryCondSensor.Location = new System.Drawing.Point(132, 157);
			this.dryCondSensor.Name = "dryCondSensor";
			this.dryCondSensor.Size = new System.Drawing.Size(112, 21);
			this.dryCondSensor.TabIndex = 27;
			// 
			// label96
			// 
			this.label96.Location = new System.Drawing.Point(12, 160);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(118, 20);
			this.label96.TabIndex = 20;
			this.label96.Text = "Atm. unit";
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(12, 187);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(118, 20);
			this.label73.TabIndex = 21;
			this.label73.Text = "Process unit";
			// 
			// doDriftCHB
			// 
			this.doDriftCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.doDriftCHB.Location = new System.Drawing.Point(248, 49);
			this.doDriftCHB.Name = "doDriftCHB";
			this.doDriftCHB.Size = new System.Drawing.Size(112, 21);
			this.doDriftCHB.TabIndex = 22;
			this.doDriftCHB.SelectedIndexChanged += new System.EventHandler(this.doDriftCHB_SelectedIndexChanged);
			// 
			// doDriftCHA
			// 
			this.doDriftCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.doDriftCHA.Location = new System.Drawing.Point(132, 49);
			this.doDriftCHA.Name = "doDriftCHA";
			this.doDriftCHA.Size = new System.Drawing.Size(112, 21);
			this.doDriftCHA.TabIndex = 23;
			this.doDriftCHA.SelectedIndexChanged += new System.EventHandler(this.doDriftCHA_SelectedIndexChanged);
			// 
			// calSlope
			// 
			this.calSlope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.calSlope.Location = new System.Drawing.Point(132, 244);
			this.calSlope.Name = "calSlope";
			this.calSlope.Size = new System.Drawing.Size(112, 21);
			this.calSlope.TabIndex = 23;
			// 
			// label109
			// 
			this.label109.Location = new System.Drawing.Point(12, 220);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(118, 20);
			this.label109.TabIndex = 24;
			this.label109.Text = "Offset unit";
			// 
			// calOffset
			// 
			this.calOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.calOffset.Location = new System.Drawing.Point(132, 217);
			this.calOffset.Name = "calOffset";
			this.calOffset.Size = new System.Drawing.Size(112, 21);
			this.calOffset.TabIndex = 25;
			// 
			// label108
			// 
			this.label108.Location = new System.Drawing.Point(12, 247);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(118, 20);
			this.label108.TabIndex = 26;
			this.label108.Text = "Slope unit";
			// 
			// chBprocCalPres
			// 
			this.chBprocCalPres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.chBprocCalPres.Location = new System.Drawing.Point(248, 76);
			this.chBprocCalPres.Name = "chBprocCalPres";
			this.chBprocCalPres.Size = new System.Drawing.Size(112, 21);
			this.chBprocCalPres.TabIndex = 24;
			// 
			// chAprocCalPres
			// 
			this.chAprocCalPres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.chAprocCalPres.Location = new System.Drawing.Point(132, 76);
			this.chAprocCalPres.Name = "chAprocCalPres";
			this.chAprocCalPres.Size = new System.Drawing.Size(112, 21);
			this.chAprocCalPres.TabIndex = 25;
			// 
			// label110
			// 
			this.label110.Location = new System.Drawing.Point(12, 214);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(118, 20);
			this.label110.TabIndex = 26;
			this.label110.Text = "Atm. pressure";
			// 
			// metercalreset
			// 
			this.metercalreset.Location = new System.Drawing.Point(390, 6);
			this.metercalreset.Name = "metercalreset";
			this.metercalreset.Size = new System.Drawing.Size(120, 25);
			this.metercalreset.TabIndex = 13;
			this.metercalreset.Text = "Reset meter";
			this.metercalreset.Click += new System.EventHandler(this.metercalreset_Click);
			// 
			// StatusBarPanel3
			// 
			this.StatusBarPanel3.Name = "StatusBarPanel3";
			this.StatusBarPanel3.Size = new System.Drawing.Size(300, 19);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Controls.Add(this.calkey, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.configmenu, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.pidmenu, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.quicksetup, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.servicemenu, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.systemmenu, 1, 5);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 232);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 162);
			this.tableLayoutPanel2.TabIndex = 1;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.RowCount = 6;
			// 
			// servicemenu
			// 
			this.servicemenu.Location = new System.Drawing.Point(120, 108);
			this.servicemenu.Name = "servicemenu";
			this.servicemenu.Size = new System.Drawing.Size(112, 21);
			this.servicemenu.TabIndex = 0;
			this.servicemenu.Text = "Service menu";
			// 
			// calkey
			// 
			this.calkey.Location = new System.Drawing.Point(120, 0);
			this.calkey.Name = "calkey";
			this.calkey.Size = new System.Drawing.Size(112, 21);
			this.calkey.TabIndex = 1;
			this.calkey.Text = "Cal key";
			// 
			// quicksetup
			// 
			this.quicksetup.Location = new System.Drawing.Point(120, 81);
			this.quicksetup.Name = "quicksetup";
			this.quicksetup.Size = new System.Drawing.Size(112, 21);
			this.quicksetup.TabIndex = 2;
			this.quicksetup.Text = "Quick setup";
			// 
			// configmenu
			// 
			this.configmenu.Location = new System.Drawing.Point(120, 27);
			this.configmenu.Name = "configmenu";
			this.configmenu.Size = new System.Drawing.Size(112, 21);
			this.configmenu.TabIndex = 3;
			this.configmenu.Text = "Config menu";
			// 
			// systemmenu
			// 
			this.systemmenu.Location = new System.Drawing.Point(120, 135);
			this.systemmenu.Name = "systemmenu";
			this.systemmenu.Size = new System.Drawing.Size(112, 21);
			this.systemmenu.TabIndex = 4;
			this.systemmenu.Text = "System menu";
			// 
			// pidmenu
			// 
			this.pidmenu.Location = new System.Drawing.Point(120, 54);
			this.pidmenu.Name = "pidmenu";
			this.pidmenu.Size = new System.Drawing.Size(112, 21);
			this.pidmenu.TabIndex = 5;
			this.pidmenu.Text = "PID menu";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.Controls.Add(this.Label126, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.calhold, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.Label103, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.digitline1, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.Label205, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.digitline2, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.Label179, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.usb, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.holdsend, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.holdget, 1, 4);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 26);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.Size = new System.Drawing.Size(244, 139);
			this.tableLayoutPanel3.TabIndex = 0;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.RowCount = 5;
			// 
			// Label126
			// 
			this.Label126.Location = new System.Drawing.Point(0, 3);
			this.Label126.Name = "Label126";
			this.Label126.Size = new System.Drawing.Size(118, 20);
			this.Label126.TabIndex = 0;
			this.Label126.Text = "Hold during cal";
			// 
			// digitline2
			// 
			this.digitline2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.digitline2.Items.AddRange(new object[] {
            "Last",
            "Fixed",
            "Off"});
			this.digitline2.Location = new System.Drawing.Point(120, 54);
			this.digitline2.Name = "digitline2";
			this.digitline2.Size = new System.Drawing.Size(112, 21);
			this.digitline2.TabIndex = 1;
			// 
			// Label103
			// 
			this.Label103.Location = new System.Drawing.Point(0, 30);
			this.Label103.Name = "Label103";
			this.Label103.Size = new System.Drawing.Size(118, 20);
			this.Label103.TabIndex = 2;
			this.Label103.Text = "Digital in line 1";
			// 
			// holdsend
			// 
			this.holdsend.Location = new System.Drawing.Point(0, 110);
			this.holdsend.Name = "holdsend";
			this.holdsend.Size = new System.Drawing.Size(94, 25);
			this.holdsend.TabIndex = 3;
			this.holdsend.Text = "Send";
			this.holdsend.Click += new System.EventHandler(this.holdsend_Click);
			// 
			// digitline1
			// 
			this.digitline1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.digitline1.Items.AddRange(new object[] {
            "Last",
            "Fixed",
            "Off"});
			this.digitline1.Location = new System.Drawing.Point(120, 27);
			this.digitline1.Name = "digitline1";
			this.digitline1.Size = new System.Drawing.Size(112, 21);
			this.digitline1.TabIndex = 4;
			// 
			// Label205
			// 
			this.Label205.Location = new System.Drawing.Point(0, 57);
			this.Label205.Name = "Label205";
			this.Label205.Size = new System.Drawing.Size(118, 20);
			this.Label205.TabIndex = 5;
			this.Label205.Text = "Digital in line 2";
			// 
			// Label179
			// 
			this.Label179.Location = new System.Drawing.Point(0, 84);
			this.Label179.Name = "Label179";
			this.Label179.Size = new System.Drawing.Size(118, 20);
			this.Label179.TabIndex = 6;
			this.Label179.Text = "USB hold";
			// 
			// calhold
			// 
			this.calhold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.calhold.Items.AddRange(new object[] {
            "No",
            "Yes"});
			this.calhold.Location = new System.Drawing.Point(120, 0);
			this.calhold.Name = "calhold";
			this.calhold.Size = new System.Drawing.Size(112, 21);
			this.calhold.TabIndex = 7;
			// 
			// usb
			// 
			this.usb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.usb.Items.AddRange(new object[] {
            "Off",
            "Last"});
			this.usb.Location = new System.Drawing.Point(120, 81);
			this.usb.Name = "usb";
			this.usb.Size = new System.Drawing.Size(112, 21);
			this.usb.TabIndex = 8;
			// 
			// holdget
			// 
			this.holdget.Location = new System.Drawing.Point(100, 110);
			this.holdget.Name = "holdget";
			this.holdget.Size = new System.Drawing.Size(94, 25);
			this.holdget.TabIndex = 9;
			this.holdget.Text = "Get";
			this.holdget.Click += new System.EventHandler(this.holdget_Click);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.Controls.Add(this.Label19, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.Label20, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.Label21, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.Label24, 4, 0);
			this.tableLayoutPanel4.Controls.Add(this.Label22, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.Label25, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.Label26, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.Label27, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.Decade, 0, 5);
			this.tableLayoutPanel4.Controls.Add(this.Label123, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.Label124, 0, 7);
			this.tableLayoutPanel4.Controls.Add(this.Label17, 0, 8);
			this.tableLayoutPanel4.Controls.Add(this.Label18, 0, 9);
			this.tableLayoutPanel4.Controls.Add(this.Label265, 0, 10);
			this.tableLayoutPanel4.Controls.Add(this.Label264, 0, 11);
			this.tableLayoutPanel4.Controls.Add(this.a1sig, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.a2sig, 2, 1);
			this.tableLayoutPanel4.Controls.Add(this.a3sig, 3, 1);
			this.tableLayoutPanel4.Controls.Add(this.a4sig, 4, 1);
			this.tableLayoutPanel4.Controls.Add(this.a1type, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.a2type, 2, 2);
			this.tableLayoutPanel4.Controls.Add(this.a3type, 3, 2);
			this.tableLayoutPanel4.Controls.Add(this.a4type, 4, 2);
			this.tableLayoutPanel4.Controls.Add(this.a1_unit, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.a2_unit, 2, 3);
			this.tableLayoutPanel4.Controls.Add(this.a3_unit, 3, 3);
			this.tableLayoutPanel4.Controls.Add(this.a4_unit, 4, 3);
			this.tableLayoutPanel4.Controls.Add(this.a1err, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.a2err, 2, 4);
			this.tableLayoutPanel4.Controls.Add(this.a3err, 3, 4);
			this.tableLayoutPanel4.Controls.Add(this.a4err, 4, 4);
			this.tableLayoutPanel4.Controls.Add(this.a1range, 1, 5);
			this.tableLayoutPanel4.Controls.Add(this.a2range, 2, 5);
			this.tableLayoutPanel4.Controls.Add(this.a3range, 3, 5);
			this.tableLayoutPanel4.Controls.Add(this.a4range, 4, 5);
			this.tableLayoutPanel4.Controls.Add(this.a1min, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.a2min, 2, 6);
			this.tableLayoutPanel4.Controls.Add(this.a3min, 3, 6);
			this.tableLayoutPanel4.Controls.Add(this.a4min, 4, 6);
			this.tableLayoutPanel4.Controls.Add(this.a1mid, 1, 7);
			this.tableLayoutPanel4.Controls.Add(this.a2mid, 2, 7);
			this.tableLayoutPanel4.Controls.Add(this.a3mid, 3, 7);
			this.tableLayoutPanel4.Controls.Add(this.a4mid, 4, 7);
			this.tableLayoutPanel4.Controls.Add(this.a1max, 1, 8);
			this.tableLayoutPanel4.Controls.Add(this.a2max, 2, 8);
			this.tableLayoutPanel4.Controls.Add(this.a3max, 3, 8);
			this.tableLayoutPanel4.Controls.Add(this.a4max, 4, 8);
			this.tableLayoutPanel4.Controls.Add(this.a1decade, 1, 9);
			this.tableLayoutPanel4.Controls.Add(this.a2decade, 2, 9);
			this.tableLayoutPanel4.Controls.Add(this.a3decade, 3, 9);
			this.tableLayoutPanel4.Controls.Add(this.a4decade, 4, 9);
			this.tableLayoutPanel4.Controls.Add(this.a1hold, 1, 10);
			this.tableLayoutPanel4.Controls.Add(this.a2hold, 2, 10);
			this.tableLayoutPanel4.Controls.Add(this.a3hold, 3, 10);
			this.tableLayoutPanel4.Controls.Add(this.a4hold, 4, 10);
			this.tableLayoutPanel4.Controls.Add(this.a1fixedvalue, 1, 11);
			this.tableLayoutPanel4.Controls.Add(this.a2fixedvalue, 2, 11);
			this.tableLayoutPanel4.Controls.Add(this.a3fixedvalue, 3, 11);
			this.tableLayoutPanel4.Controls.Add(this.a4fixedvalue, 4, 11);
			this.tableLayoutPanel4.Controls.Add(this.aoutsend, 0, 12);
			this.tableLayoutPanel4.Controls.Add(this.aoutget, 1, 12);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(12, 26);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.Size = new System.Drawing.Size(600, 361);
			this.tableLayoutPanel4.TabIndex = 0;
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel4.RowCount = 13;
			// 
			// Label19
			// 
			this.Label19.Location = new System.Drawing.Point(120, 0);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(112, 20);
			this.Label19.TabIndex = 0;
			this.Label19.Text = "Out 1";
			// 
			// Label20
			// 
			this.Label20.Location = new System.Drawing.Point(236, 0);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(112, 20);
			this.Label20.TabIndex = 1;
			this.Label20.Text = "Out 2";
			// 
			// Label21
			// 
			this.Label21.Location = new System.Drawing.Point(352, 0);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(112, 20);
			this.Label21.TabIndex = 2;
			this.Label21.Text = "Out 3";
			// 
			// Label24
			// 
			this.Label24.Location = new System.Drawing.Point(468, 0);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(112, 20);
			this.Label24.TabIndex = 3;
			this.Label24.Text = "Out 4";
			// 
			// Label22
			// 
			this.Label22.Location = new System.Drawing.Point(0, 30);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(118, 20);
			this.Label22.TabIndex = 4;
			this.Label22.Text = "Signal";
			// 
			// Label25
			// 
			this.Label25.Location = new System.Drawing.Point(0, 57);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(118, 20);
			this.Label25.TabIndex = 5;
			this.Label25.Text = "Type";
			// 
			// Label26
			// 
			this.Label26.Location = new System.Drawing.Point(0, 84);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(118, 20);
			this.Label26.TabIndex = 6;
			this.Label26.Text = "Unit";
			// 
			// Label27
			// 
			this.Label27.Location = new System.Drawing.Point(0, 111);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(118, 20);
			this.Label27.TabIndex = 7;
			this.Label27.Text = "Alarm";
			// 
			// Decade
			// 
			this.Decade.Location = new System.Drawing.Point(0, 138);
			this.Decade.Name = "Decade";
			this.Decade.Size = new System.Drawing.Size(118, 20);
			this.Decade.TabIndex = 8;
			this.Decade.Text = "Range";
			// 
			// Label123
			// 
			this.Label123.Location = new System.Drawing.Point(0, 165);
			this.Label123.Name = "Label123";
			this.Label123.Size = new System.Drawing.Size(118, 20);
			this.Label123.TabIndex = 9;
			this.Label123.Text = "Min";
			// 
			// Label124
			// 
			this.Label124.Location = new System.Drawing.Point(0, 192);
			this.Label124.Name = "Label124";
			this.Label124.Size = new System.Drawing.Size(118, 20);
			this.Label124.TabIndex = 10;
			this.Label124.Text = "Mid";
			// 
			// Label17
			// 
			this.Label17.Location = new System.Drawing.Point(0, 219);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(118, 20);
			this.Label17.TabIndex = 11;
			this.Label17.Text = "Max";
			// 
			// Label18
			// 
			this.Label18.Location = new System.Drawing.Point(0, 246);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(118, 20);
			this.Label18.TabIndex = 12;
			this.Label18.Text = "Decades";
			// 
			// Label265
			// 
			this.Label265.Location = new System.Drawing.Point(0, 273);
			this.Label265.Name = "Label265";
			this.Label265.Size = new System.Drawing.Size(118, 20);
			this.Label265.TabIndex = 13;
			this.Label265.Text = "Hold";
			// 
			// Label264
			// 
			this.Label264.Location = new System.Drawing.Point(0, 300);
			this.Label264.Name = "Label264";
			this.Label264.Size = new System.Drawing.Size(118, 20);
			this.Label264.TabIndex = 14;
			this.Label264.Text = "Fixed value";
			// 
			// a1sig
			// 
			this.a1sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1sig.Location = new System.Drawing.Point(120, 27);
			this.a1sig.Name = "a1sig";
			this.a1sig.Size = new System.Drawing.Size(112, 21);
			this.a1sig.TabIndex = 15;
			// 
			// a1err
			// 
			this.a1err.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1err.Items.AddRange(new object[] {
            "Off",
            "3.6 mA",
            "22.0 mA"});
			this.a1err.Location = new System.Drawing.Point(120, 108);
			this.a1err.Name = "a1err";
			this.a1err.Size = new System.Drawing.Size(112, 21);
			this.a1err.TabIndex = 16;
			// 
			// a1type
			// 
			this.a1type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1type.Location = new System.Drawing.Point(120, 54);
			this.a1type.Name = "a1type";
			this.a1type.Size = new System.Drawing.Size(112, 21);
			this.a1type.TabIndex = 17;
			this.a1type.SelectedIndexChanged += new System.EventHandler(this.a1type_SelectedIndexChanged);
			// 
			// a1range
			// 
			this.a1range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1range.Items.AddRange(new object[] {
            "4-20 mA",
            "0-20 mA"});
			this.a1range.Location = new System.Drawing.Point(120, 135);
			this.a1range.Name = "a1range";
			this.a1range.Size = new System.Drawing.Size(112, 21);
			this.a1range.TabIndex = 18;
			// 
			// a1min
			// 
			this.a1min.Location = new System.Drawing.Point(120, 162);
			this.a1min.Name = "a1min";
			this.a1min.Size = new System.Drawing.Size(112, 21);
			this.a1min.TabIndex = 19;
			// 
			// a1mid
			// 
			this.a1mid.Location = new System.Drawing.Point(120, 189);
			this.a1mid.Name = "a1mid";
			this.a1mid.Size = new System.Drawing.Size(112, 21);
			this.a1mid.TabIndex = 20;
			// 
			// a1max
			// 
			this.a1max.Location = new System.Drawing.Point(120, 216);
			this.a1max.Name = "a1max";
			this.a1max.Size = new System.Drawing.Size(112, 21);
			this.a1max.TabIndex = 21;
			// 
			// a1_unit
			// 
			this.a1_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.a1_unit.Location = new System.Drawing.Point(120, 81);
			this.a1_unit.Name = "a1_unit";
			this.a1_unit.Size = new System.Drawing.Size(112, 21);
			this.a1_unit.TabIndex = 22;
			// 
			// a1decade
			// 
			this.a1decade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1decade.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.a1decade.Location = new System.Drawing.Point(120, 243);
			this.a1decade.Name = "a1decade";
			this.a1decade.Size = new System.Drawing.Size(112, 21);
			this.a1decade.TabIndex = 23;
			// 
			// a1hold
			// 
			this.a1hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a1hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value",
            "Off"});
			this.a1hold.Location = new System.Drawing.Point(120, 270);
			this.a1hold.Name = "a1hold";
			this.a1hold.Size = new System.Drawing.Size(112, 21);
			this.a1hold.TabIndex = 24;
			this.a1hold.SelectedIndexChanged += new System.EventHandler(this.a1hold_SelectedIndexChanged);
			// 
			// a1fixedvalue
			// 
			this.a1fixedvalue.Location = new System.Drawing.Point(120, 297);
			this.a1fixedvalue.Name = "a1fixedvalue";
			this.a1fixedvalue.Size = new System.Drawing.Size(112, 21);
			this.a1fixedvalue.TabIndex = 25;
			this.a1fixedvalue.TextChanged += new System.EventHandler(this.fixedvalue_TextChanged);
			// 
			// aoutsend
			// 
			this.aoutsend.Location = new System.Drawing.Point(0, 332);
			this.aoutsend.Name = "aoutsend";
			this.aoutsend.Size = new System.Drawing.Size(94, 25);
			this.aoutsend.TabIndex = 26;
			this.aoutsend.Text = "Send";
			this.aoutsend.Click += new System.EventHandler(this.aoutsend_Click);
			// 
			// a2sig
			// 
			this.a2sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2sig.Location = new System.Drawing.Point(236, 27);
			this.a2sig.Name = "a2sig";
			this.a2sig.Size = new System.Drawing.Size(112, 21);
			this.a2sig.TabIndex = 27;
			// 
			// a2err
			// 
			this.a2err.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2err.Items.AddRange(new object[] {
            "Off",
            "3.6 mA",
            "22.0 mA"});
			this.a2err.Location = new System.Drawing.Point(236, 108);
			this.a2err.Name = "a2err";
			this.a2err.Size = new System.Drawing.Size(112, 21);
			this.a2err.TabIndex = 28;
			// 
			// a2type
			// 
			this.a2type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2type.Location = new System.Drawing.Point(236, 54);
			this.a2type.Name = "a2type";
			this.a2type.Size = new System.Drawing.Size(112, 21);
			this.a2type.TabIndex = 29;
			this.a2type.SelectedIndexChanged += new System.EventHandler(this.a2type_SelectedIndexChanged);
			// 
			// a2range
			// 
			this.a2range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2range.Items.AddRange(new object[] {
            "4-20 mA",
            "0-20 mA"});
			this.a2range.Location = new System.Drawing.Point(236, 135);
			this.a2range.Name = "a2range";
			this.a2range.Size = new System.Drawing.Size(112, 21);
			this.a2range.TabIndex = 30;
			// 
			// a2min
			// 
			this.a2min.Location = new System.Drawing.Point(236, 162);
			this.a2min.Name = "a2min";
			this.a2min.Size = new System.Drawing.Size(112, 21);
			this.a2min.TabIndex = 31;
			// 
			// a2mid
			// 
			this.a2mid.Location = new System.Drawing.Point(236, 189);
			this.a2mid.Name = "a2mid";
			this.a2mid.Size = new System.Drawing.Size(112, 21);
			this.a2mid.TabIndex = 32;
			// 
			// a2max
			// 
			this.a2max.Location = new System.Drawing.Point(236, 216);
			this.a2max.Name = "a2max";
			this.a2max.Size = new System.Drawing.Size(112, 21);
			this.a2max.TabIndex = 33;
			// 
			// a2_unit
			// 
			this.a2_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.a2_unit.Location = new System.Drawing.Point(236, 81);
			this.a2_unit.Name = "a2_unit";
			this.a2_unit.Size = new System.Drawing.Size(112, 21);
			this.a2_unit.TabIndex = 34;
			// 
			// a2decade
			// 
			this.a2decade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2decade.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.a2decade.Location = new System.Drawing.Point(236, 243);
			this.a2decade.Name = "a2decade";
			this.a2decade.Size = new System.Drawing.Size(112, 21);
			this.a2decade.TabIndex = 35;
			// 
			// a2hold
			// 
			this.a2hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a2hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value",
            "Off"});
			this.a2hold.Location = new System.Drawing.Point(236, 270);
			this.a2hold.Name = "a2hold";
			this.a2hold.Size = new System.Drawing.Size(112, 21);
			this.a2hold.TabIndex = 36;
			this.a2hold.SelectedIndexChanged += new System.EventHandler(this.a2hold_SelectedIndexChanged);
			// 
			// a2fixedvalue
			// 
			this.a2fixedvalue.Location = new System.Drawing.Point(236, 297);
			this.a2fixedvalue.Name = "a2fixedvalue";
			this.a2fixedvalue.Size = new System.Drawing.Size(112, 21);
			this.a2fixedvalue.TabIndex = 37;
			this.a2fixedvalue.TextChanged += new System.EventHandler(this.fixedvalue_TextChanged);
			// 
			// a3sig
			// 
			this.a3sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3sig.Location = new System.Drawing.Point(352, 27);
			this.a3sig.Name = "a3sig";
			this.a3sig.Size = new System.Drawing.Size(112, 21);
			this.a3sig.TabIndex = 38;
			// 
			// a3err
			// 
			this.a3err.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3err.Items.AddRange(new object[] {
            "Off",
            "3.6 mA",
            "22.0 mA"});
			this.a3err.Location = new System.Drawing.Point(352, 108);
			this.a3err.Name = "a3err";
			this.a3err.Size = new System.Drawing.Size(112, 21);
			this.a3err.TabIndex = 39;
			// 
			// a3type
			// 
			this.a3type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3type.Location = new System.Drawing.Point(352, 54);
			this.a3type.Name = "a3type";
			this.a3type.Size = new System.Drawing.Size(112, 21);
			this.a3type.TabIndex = 40;
			this.a3type.SelectedIndexChanged += new System.EventHandler(this.a3type_SelectedIndexChanged);
			// 
			// a3range
			// 
			this.a3range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3range.Items.AddRange(new object[] {
            "4-20 mA",
            "0-20 mA"});
			this.a3range.Location = new System.Drawing.Point(352, 135);
			this.a3range.Name = "a3range";
			this.a3range.Size = new System.Drawing.Size(112, 21);
			this.a3range.TabIndex = 41;
			// 
			// a3min
			// 
			this.a3min.Location = new System.Drawing.Point(352, 162);
			this.a3min.Name = "a3min";
			this.a3min.Size = new System.Drawing.Size(112, 21);
			this.a3min.TabIndex = 42;
			// 
			// a3mid
			// 
			this.a3mid.Location = new System.Drawing.Point(352, 189);
			this.a3mid.Name = "a3mid";
			this.a3mid.Size = new System.Drawing.Size(112, 21);
			this.a3mid.TabIndex = 43;
			// 
			// a3max
			// 
			this.a3max.Location = new System.Drawing.Point(352, 216);
			this.a3max.Name = "a3max";
			this.a3max.Size = new System.Drawing.Size(112, 21);
			this.a3max.TabIndex = 44;
			// 
			// a3_unit
			// 
			this.a3_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.a3_unit.Location = new System.Drawing.Point(352, 81);
			this.a3_unit.Name = "a3_unit";
			this.a3_unit.Size = new System.Drawing.Size(112, 21);
			this.a3_unit.TabIndex = 45;
			// 
			// a3decade
			// 
			this.a3decade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3decade.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.a3decade.Location = new System.Drawing.Point(352, 243);
			this.a3decade.Name = "a3decade";
			this.a3decade.Size = new System.Drawing.Size(112, 21);
			this.a3decade.TabIndex = 46;
			// 
			// a3hold
			// 
			this.a3hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a3hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value",
            "Off"});
			this.a3hold.Location = new System.Drawing.Point(352, 270);
			this.a3hold.Name = "a3hold";
			this.a3hold.Size = new System.Drawing.Size(112, 21);
			this.a3hold.TabIndex = 47;
			this.a3hold.SelectedIndexChanged += new System.EventHandler(this.a3hold_SelectedIndexChanged);
			// 
			// a3fixedvalue
			// 
			this.a3fixedvalue.Location = new System.Drawing.Point(352, 297);
			this.a3fixedvalue.Name = "a3fixedvalue";
			this.a3fixedvalue.Size = new System.Drawing.Size(112, 21);
			this.a3fixedvalue.TabIndex = 48;
			this.a3fixedvalue.TextChanged += new System.EventHandler(this.fixedvalue_TextChanged);
			// 
			// a4sig
			// 
			this.a4sig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4sig.Location = new System.Drawing.Point(468, 27);
			this.a4sig.Name = "a4sig";
			this.a4sig.Size = new System.Drawing.Size(112, 21);
			this.a4sig.TabIndex = 49;
			// 
			// a4err
			// 
			this.a4err.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4err.Items.AddRange(new object[] {
            "Off",
            "3.6 mA",
            "22.0 mA"});
			this.a4err.Location = new System.Drawing.Point(468, 108);
			this.a4err.Name = "a4err";
			this.a4err.Size = new System.Drawing.Size(112, 21);
			this.a4err.TabIndex = 50;
			// 
			// a4type
			// 
			this.a4type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4type.Location = new System.Drawing.Point(468, 54);
			this.a4type.Name = "a4type";
			this.a4type.Size = new System.Drawing.Size(112, 21);
			this.a4type.TabIndex = 51;
			this.a4type.SelectedIndexChanged += new System.EventHandler(this.a4type_SelectedIndexChanged);
			// 
			// a4range
			// 
			this.a4range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4range.Items.AddRange(new object[] {
            "4-20 mA",
            "0-20 mA"});
			this.a4range.Location = new System.Drawing.Point(468, 135);
			this.a4range.Name = "a4range";
			this.a4range.Size = new System.Drawing.Size(112, 21);
			this.a4range.TabIndex = 52;
			// 
			// a4min
			// 
			this.a4min.Location = new System.Drawing.Point(468, 162);
			this.a4min.Name = "a4min";
			this.a4min.Size = new System.Drawing.Size(112, 21);
			this.a4min.TabIndex = 53;
			// 
			// a4mid
			// 
			this.a4mid.Location = new System.Drawing.Point(468, 189);
			this.a4mid.Name = "a4mid";
			this.a4mid.Size = new System.Drawing.Size(112, 21);
			this.a4mid.TabIndex = 54;
			// 
			// a4max
			// 
			this.a4max.Location = new System.Drawing.Point(468, 216);
			this.a4max.Name = "a4max";
			this.a4max.Size = new System.Drawing.Size(112, 21);
			this.a4max.TabIndex = 55;
			// 
			// a4_unit
			// 
			this.a4_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4_unit.Items.AddRange(new object[] {
            "µ",
            "m",
            " ",
            "K",
            "M",
            "n",
            "ppk",
            "ppm",
            "ppb",
            "ppt"});
			this.a4_unit.Location = new System.Drawing.Point(468, 81);
			this.a4_unit.Name = "a4_unit";
			this.a4_unit.Size = new System.Drawing.Size(112, 21);
			this.a4_unit.TabIndex = 56;
			// 
			// a4decade
			// 
			this.a4decade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4decade.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.a4decade.Location = new System.Drawing.Point(468, 243);
			this.a4decade.Name = "a4decade";
			this.a4decade.Size = new System.Drawing.Size(112, 21);
			this.a4decade.TabIndex = 57;
			// 
			// a4hold
			// 
			this.a4hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.a4hold.Items.AddRange(new object[] {
            "Last Value",
            "Fixed Value",
            "Off"});
			this.a4hold.Location = new System.Drawing.Point(468, 270);
			this.a4hold.Name = "a4hold";
			this.a4hold.Size = new System.Drawing.Size(112, 21);
			this.a4hold.TabIndex = 58;
			this.a4hold.SelectedIndexChanged += new System.EventHandler(this.a4hold_SelectedIndexChanged);
			// 
			// a4fixedvalue
			// 
			this.a4fixedvalue.Location = new System.Drawing.Point(468, 297);
			this.a4fixedvalue.Name = "a4fixedvalue";
			this.a4fixedvalue.Size = new System.Drawing.Size(112, 21);
			this.a4fixedvalue.TabIndex = 59;
			this.a4fixedvalue.TextChanged += new System.EventHandler(this.fixedvalue_TextChanged);
			// 
			// aoutget
			// 
			this.aoutget.Location = new System.Drawing.Point(100, 332);
			this.aoutget.Name = "aoutget";
			this.aoutget.Size = new System.Drawing.Size(94, 25);
			this.aoutget.TabIndex = 60;
			this.aoutget.Text = "Get";
			this.aoutget.Click += new System.EventHandler(this.aoutget_Click);
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.Controls.Add(this.Label34, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.Label33, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.Label178, 3, 0);
			this.tableLayoutPanel5.Controls.Add(this.Label32, 4, 0);
			this.tableLayoutPanel5.Controls.Add(this.Label38, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.Label37, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.Label36, 0, 3);
			this.tableLayoutPanel5.Controls.Add(this.Label35, 0, 4);
			this.tableLayoutPanel5.Controls.Add(this.r1hold, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.r2hold, 2, 1);
			this.tableLayoutPanel5.Controls.Add(this.r3hold, 3, 1);
			this.tableLayoutPanel5.Controls.Add(this.r4hold, 4, 1);
			this.tableLayoutPanel5.Controls.Add(this.r1delay, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.r2delay, 2, 2);
			this.tableLayoutPanel5.Controls.Add(this.r3delay, 3, 2);
			this.tableLayoutPanel5.Controls.Add(this.r4delay, 4, 2);
			this.tableLayoutPanel5.Controls.Add(this.r1h, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.r2h, 2, 3);
			this.tableLayoutPanel5.Controls.Add(this.r3h, 3, 3);
			this.tableLayoutPanel5.Controls.Add(this.r4h, 4, 3);
			this.tableLayoutPanel5.Controls.Add(this.r1state, 1, 4);
			this.tableLayoutPanel5.Controls.Add(this.r2state, 2, 4);
			this.tableLayoutPanel5.Controls.Add(this.r3state, 3, 4);
			this.tableLayoutPanel5.Controls.Add(this.r4state, 4, 4);
			this.tableLayoutPanel5.Controls.Add(this.relaysend, 0, 5);
			this.tableLayoutPanel5.Controls.Add(this.relayget, 1, 5);
			this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 26);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.Size = new System.Drawing.Size(600, 172);
			this.tableLayoutPanel5.TabIndex = 5;
			this.tableLayoutPanel5.ColumnCount = 5;
			this.tableLayoutPanel5.RowCount = 6;
			// 
			// Label34
			// 
			this.Label34.Location = new System.Drawing.Point(120, 0);
			this.Label34.Name = "Label34";
			this.Label34.Size = new System.Drawing.Size(112, 20);
			this.Label34.TabIndex = 0;
			this.Label34.Text = "Relay 1";
			// 
			// Label33
			// 
			this.Label33.Location = new System.Drawing.Point(236, 0);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(112, 20);
			this.Label33.TabIndex = 1;
			this.Label33.Text = "Relay 2";
			// 
			// Label178
			// 
			this.Label178.Location = new System.Drawing.Point(352, 0);
			this.Label178.Name = "Label178";
			this.Label178.Size = new System.Drawing.Size(112, 20);
			this.Label178.TabIndex = 2;
			this.Label178.Text = "Relay 3";
			// 
			// Label32
			// 
			this.Label32.Location = new System.Drawing.Point(468, 0);
			this.Label32.Name = "Label32";
			this.Label32.Size = new System.Drawing.Size(112, 20);
			this.Label32.TabIndex = 3;
			this.Label32.Text = "Relay 4";
			// 
			// Label38
			// 
			this.Label38.Location = new System.Drawing.Point(0, 30);
			this.Label38.Name = "Label38";
			this.Label38.Size = new System.Drawing.Size(118, 20);
			this.Label38.TabIndex = 4;
			this.Label38.Text = "Hold";
			// 
			// Label37
			// 
			this.Label37.Location = new System.Drawing.Point(0, 57);
			this.Label37.Name = "Label37";
			this.Label37.Size = new System.Drawing.Size(118, 20);
			this.Label37.TabIndex = 5;
			this.Label37.Text = "Delay (s)";
			// 
			// Label36
			// 
			this.Label36.Location = new System.Drawing.Point(0, 84);
			this.Label36.Name = "Label36";
			this.Label36.Size = new System.Drawing.Size(118, 20);
			this.Label36.TabIndex = 6;
			this.Label36.Text = "Hysteresis";
			// 
			// Label35
			// 
			this.Label35.Location = new System.Drawing.Point(0, 111);
			this.Label35.Name = "Label35";
			this.Label35.Size = new System.Drawing.Size(118, 20);
			this.Label35.TabIndex = 7;
			this.Label35.Text = "State";
			// 
			// r1delay
			// 
			this.r1delay.Location = new System.Drawing.Point(120, 54);
			this.r1delay.Name = "r1delay";
			this.r1delay.Size = new System.Drawing.Size(112, 21);
			this.r1delay.TabIndex = 8;
			this.r1delay.TextChanged += new System.EventHandler(this.delay_TextChanged);
			// 
			// r1h
			// 
			this.r1h.Location = new System.Drawing.Point(120, 81);
			this.r1h.Name = "r1h";
			this.r1h.Size = new System.Drawing.Size(112, 21);
			this.r1h.TabIndex = 9;
			this.r1h.TextChanged += new System.EventHandler(this.rh_TextChanged);
			// 
			// r1hold
			// 
			this.r1hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r1hold.Items.AddRange(new object[] {
            "Last",
            "On",
            "Off"});
			this.r1hold.Location = new System.Drawing.Point(120, 27);
			this.r1hold.Name = "r1hold";
			this.r1hold.Size = new System.Drawing.Size(112, 21);
			this.r1hold.TabIndex = 10;
			// 
			// r1state
			// 
			this.r1state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r1state.Items.AddRange(new object[] {
            "Normal",
            "Inverted"});
			this.r1state.Location = new System.Drawing.Point(120, 108);
			this.r1state.Name = "r1state";
			this.r1state.Size = new System.Drawing.Size(112, 21);
			this.r1state.TabIndex = 11;
			// 
			// r2delay
			// 
			this.r2delay.Location = new System.Drawing.Point(236, 54);
			this.r2delay.Name = "r2delay";
			this.r2delay.Size = new System.Drawing.Size(112, 21);
			this.r2delay.TabIndex = 12;
			this.r2delay.TextChanged += new System.EventHandler(this.delay_TextChanged);
			// 
			// r2h
			// 
			this.r2h.Location = new System.Drawing.Point(236, 81);
			this.r2h.Name = "r2h";
			this.r2h.Size = new System.Drawing.Size(112, 21);
			this.r2h.TabIndex = 13;
			this.r2h.TextChanged += new System.EventHandler(this.rh_TextChanged);
			// 
			// r3delay
			// 
			this.r3delay.Location = new System.Drawing.Point(352, 54);
			this.r3delay.Name = "r3delay";
			this.r3delay.Size = new System.Drawing.Size(112, 21);
			this.r3delay.TabIndex = 14;
			this.r3delay.TextChanged += new System.EventHandler(this.delay_TextChanged);
			// 
			// r3h
			// 
			this.r3h.Location = new System.Drawing.Point(352, 81);
			this.r3h.Name = "r3h";
			this.r3h.Size = new System.Drawing.Size(112, 21);
			this.r3h.TabIndex = 15;
			this.r3h.TextChanged += new System.EventHandler(this.rh_TextChanged);
			// 
			// r4delay
			// 
			this.r4delay.Location = new System.Drawing.Point(468, 54);
			this.r4delay.Name = "r4delay";
			this.r4delay.Size = new System.Drawing.Size(112, 21);
			this.r4delay.TabIndex = 16;
			this.r4delay.TextChanged += new System.EventHandler(this.delay_TextChanged);
			// 
			// r4h
			// 
			this.r4h.Location = new System.Drawing.Point(468, 81);
			this.r4h.Name = "r4h";
			this.r4h.Size = new System.Drawing.Size(112, 21);
			this.r4h.TabIndex = 17;
			this.r4h.TextChanged += new System.EventHandler(this.rh_TextChanged);
			// 
			// r2hold
			// 
			this.r2hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r2hold.Items.AddRange(new object[] {
            "Last",
            "On",
            "Off"});
			this.r2hold.Location = new System.Drawing.Point(236, 27);
			this.r2hold.Name = "r2hold";
			this.r2hold.Size = new System.Drawing.Size(112, 21);
			this.r2hold.TabIndex = 18;
			// 
			// r2state
			// 
			this.r2state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r2state.Items.AddRange(new object[] {
            "Normal",
            "Inverted"});
			this.r2state.Location = new System.Drawing.Point(236, 108);
			this.r2state.Name = "r2state";
			this.r2state.Size = new System.Drawing.Size(112, 21);
			this.r2state.TabIndex = 19;
			// 
			// relaysend
			// 
			this.relaysend.Location = new System.Drawing.Point(0, 143);
			this.relaysend.Name = "relaysend";
			this.relaysend.Size = new System.Drawing.Size(94, 25);
			this.relaysend.TabIndex = 20;
			this.relaysend.Text = "Send";
			this.relaysend.Click += new System.EventHandler(this.relaysend_Click);
			// 
			// r3hold
			// 
			this.r3hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r3hold.Items.AddRange(new object[] {
            "Last",
            "On",
            "Off"});
			this.r3hold.Location = new System.Drawing.Point(352, 27);
			this.r3hold.Name = "r3hold";
			this.r3hold.Size = new System.Drawing.Size(112, 21);
			this.r3hold.TabIndex = 21;
			// 
			// r3state
			// 
			this.r3state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r3state.Items.AddRange(new object[] {
            "Normal",
            "Inverted"});
			this.r3state.Location = new System.Drawing.Point(352, 108);
			this.r3state.Name = "r3state";
			this.r3state.Size = new System.Drawing.Size(112, 21);
			this.r3state.TabIndex = 22;
			// 
			// r4hold
			// 
			this.r4hold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r4hold.Items.AddRange(new object[] {
            "Last",
            "On",
            "Off"});
			this.r4hold.Location = new System.Drawing.Point(468, 27);
			this.r4hold.Name = "r4hold";
			this.r4hold.Size = new System.Drawing.Size(112, 21);
			this.r4hold.TabIndex = 23;
			// 
			// r4state
			// 
			this.r4state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.r4state.Items.AddRange(new object[] {
            "Normal",
            "Inverted"});
			this.r4state.Location = new System.Drawing.Point(468, 108);
			this.r4state.Name = "r4state";
			this.r4state.Size = new System.Drawing.Size(112, 21);
			this.r4state.TabIndex = 24;
			// 
			// relayget
			// 
			this.relayget.Location = new System.Drawing.Point(100, 143);
			this.relayget.Name = "relayget";
			this.relayget.Size = new System.Drawing.Size(94, 25);
			this.relayget.TabIndex = 25;
			this.relayget.Text = "Get";
			this.relayget.Click += new System.EventHandler(this.relayget_Click);
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(12, 241);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(118, 20);
			this.label61.TabIndex = 46;
			this.label61.Text = "Ch D sec.";
			// 
			// fdsReject
			// 
			this.fdsReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdsReject.Location = new System.Drawing.Point(596, 238);
			this.fdsReject.Name = "fdsReject";
			this.fdsReject.Size = new System.Drawing.Size(112, 21);
			this.fdsReject.TabIndex = 47;
			// 
			// fbsReject
			// 
			this.fbsReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbsReject.Location = new System.Drawing.Point(596, 130);
			this.fbsReject.Name = "fbsReject";
			this.fbsReject.Size = new System.Drawing.Size(112, 21);
			this.fbsReject.TabIndex = 48;
			// 
			// fasReject
			// 
			this.fasReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fasReject.Location = new System.Drawing.Point(596, 76);
			this.fasReject.Name = "fasReject";
			this.fasReject.Size = new System.Drawing.Size(112, 21);
			this.fasReject.TabIndex = 49;
			// 
			// fdpReject
			// 
			this.fdpReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fdpReject.Location = new System.Drawing.Point(596, 211);
			this.fdpReject.Name = "fdpReject";
			this.fdpReject.Size = new System.Drawing.Size(112, 21);
			this.fdpReject.TabIndex = 50;
			// 
			// fcpReject
			// 
			this.fcpReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcpReject.Location = new System.Drawing.Point(596, 157);
			this.fcpReject.Name = "fcpReject";
			this.fcpReject.Size = new System.Drawing.Size(112, 21);
			this.fcpReject.TabIndex = 51;
			// 
			// fbpReject
			// 
			this.fbpReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fbpReject.Location = new System.Drawing.Point(596, 103);
			this.fbpReject.Name = "fbpReject";
			this.fbpReject.Size = new System.Drawing.Size(112, 21);
			this.fbpReject.TabIndex = 52;
			// 
			// fapReject
			// 
			this.fapReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fapReject.Location = new System.Drawing.Point(596, 49);
			this.fapReject.Name = "fapReject";
			this.fapReject.Size = new System.Drawing.Size(112, 21);
			this.fapReject.TabIndex = 53;
			// 
			// fcsReject
			// 
			this.fcsReject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcsReject.Location = new System.Drawing.Point(596, 184);
			this.fcsReject.Name = "fcsReject";
			this.fcsReject.Size = new System.Drawing.Size(112, 21);
			this.fcsReject.TabIndex = 54;
			// 
			// M200_Config
			// 
			this.ClientSize = new System.Drawing.Size(1264, 900);
			this.Controls.Add(this.M200_Tabs);
			this.Controls.Add(this.TableLayoutPanel1);
			this.Controls.Add(this.StatusStrip1);
			this.Name = "M200_Config";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transmitter configuration";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.M200_Config_FormClosed);
			this.Load += new System.EventHandler(this.M200_Config_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.M300_Config_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLogTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmrDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SystemTimer)).EndInit();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.M200_Tabs.ResumeLayout(false);
			this.Meter_Setup.ResumeLayout(false);
			this.Meter_Setup.PerformLayout();
			this.transmitterModel.ResumeLayout(false);
			this.transmitterModel.PerformLayout();
			this.phGroup.ResumeLayout(false);
			this.phGroup.PerformLayout();
			this.dogroup.ResumeLayout(false);
			this.dogroup.PerformLayout();
			this.displaygroup.ResumeLayout(false);
			this.displaygroup.PerformLayout();
			this.GroupBox13.ResumeLayout(false);
			this.GroupBox13.PerformLayout();
			this.GroupBox9.ResumeLayout(false);
			this.GroupBox9.PerformLayout();
			this.channelsGroup.ResumeLayout(false);
			this.channelsGroup.PerformLayout();
			this.measurementsGroup.ResumeLayout(false);
			this.measurementsGroup.PerformLayout();
			this.Aout_Sp_Relay.ResumeLayout(false);
			this.Aout_Sp_Relay.PerformLayout();
			this.tabSystem.ResumeLayout(false);
			this.tabSystem.PerformLayout();
			this.Measurements.ResumeLayout(false);
			this.Measurements.PerformLayout();
			this.Datalog.ResumeLayout(false);
			this.Datalog.PerformLayout();
			this.GroupBox11.ResumeLayout(false);
			this.GroupBox11.PerformLayout();
			this.GroupBox10.ResumeLayout(false);
			this.GroupBox10.PerformLayout();
			this.Service.ResumeLayout(false);
			this.Service.PerformLayout();
			this.GroupBox6.ResumeLayout(false);
			this.GroupBox6.PerformLayout();
			this.fraDeviceIdentifiers.ResumeLayout(false);
			this.fraDeviceIdentifiers.PerformLayout();
			this.Flow_Parameter.ResumeLayout(false);
			this.Flow_Parameter.PerformLayout();
			this.Flow_Measurements.ResumeLayout(false);
			this.Flow_Measurements.PerformLayout();
			this.GroupBox7.ResumeLayout(false);
			this.GroupBox7.PerformLayout();
			this.GroupBox8.ResumeLayout(false);
			this.GroupBox8.PerformLayout();
			this.ChBSensorGroup.ResumeLayout(false);
			this.ChBSensorGroup.PerformLayout();
			this.ChASensorGroup.ResumeLayout(false);
			this.ChASensorGroup.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.holdgroup.ResumeLayout(false);
			this.holdgroup.PerformLayout();
			this.systemgroup.ResumeLayout(false);
			this.systemgroup.PerformLayout();
			this.configoperator.ResumeLayout(false);
			this.configoperator.PerformLayout();
			this.aoutgroup.ResumeLayout(false);
			this.aoutgroup.PerformLayout();
			this.setpointgroup.ResumeLayout(false);
			this.setpointgroup.PerformLayout();
			this.relaygroup.ResumeLayout(false);
			this.relaygroup.PerformLayout();
			this.GroupBox27.ResumeLayout(false);
			this.GroupBox27.PerformLayout();
			this.GroupBox21.ResumeLayout(false);
			this.GroupBox21.PerformLayout();
			this.GroupBox28.ResumeLayout(false);
			this.GroupBox28.PerformLayout();
			this.GroupBox22.ResumeLayout(false);
			this.GroupBox22.PerformLayout();
			this.GroupBox18.ResumeLayout(false);
			this.GroupBox18.PerformLayout();
			this.groupBoxFlowCalibration.ResumeLayout(false);
			this.groupBoxFlowCalibration.PerformLayout();
			this.GroupBox20.ResumeLayout(false);
			this.GroupBox20.PerformLayout();
			this.GroupBox19.ResumeLayout(false);
			this.GroupBox19.PerformLayout();
			this.flowmeasurements.ResumeLayout(false);
			this.flowmeasurements.PerformLayout();
			this.totalflow.ResumeLayout(false);
			this.totalflow.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.flowchannelgroup.ResumeLayout(false);
			this.flowchannelgroup.PerformLayout();
			this.flowdisplaygroup.ResumeLayout(false);
			this.flowdisplaygroup.PerformLayout();
			this.flowmeasuregroup.ResumeLayout(false);
			this.flowmeasuregroup.PerformLayout();
			this.kfgroup.ResumeLayout(false);
			this.kfgroup.PerformLayout();
			this.GroupBox12.ResumeLayout(false);
			this.GroupBox12.PerformLayout();
			this.totalflowgroup.ResumeLayout(false);
			this.totalflowgroup.PerformLayout();
			this.falarmgroup.ResumeLayout(false);
			this.falarmgroup.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.tabPID.ResumeLayout(false);
			this.tabPID.PerformLayout();
			this.pidgroup.ResumeLayout(false);
			this.pidgroup.PerformLayout();
			this.pidmodegroup.ResumeLayout(false);
			this.pidmodegroup.PerformLayout();
			this.pidmoderelay.ResumeLayout(false);
			this.pidmoderelay.PerformLayout();
			this.pidmodeanalog.ResumeLayout(false);
			this.pidmodeanalog.PerformLayout();
			this.pidturngroup.ResumeLayout(false);
			this.pidturngroup.PerformLayout();
			this.piddisplaygroup.ResumeLayout(false);
			this.piddisplaygroup.PerformLayout();
			this.alarmgroup.ResumeLayout(false);
			this.alarmgroup.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.ComponentModel.BackgroundWorker BWSendMode;

        internal PrintDocument PrintDocument2;
		internal PrintDocument PrintDocument1;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		internal System.Windows.Forms.PictureBox PictureBox1;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;

		internal System.Timers.Timer dataLogTimer;
		internal System.Timers.Timer tmrDelay;
		internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		internal System.Timers.Timer SystemTimer;
		internal System.Windows.Forms.FontDialog FontDialog1;
		private System.Windows.Forms.Button readFileButton;

		private System.Windows.Forms.Button saveFileButton;

		private System.Windows.Forms.Button sendAllButton;

		private System.Windows.Forms.Button getAllButton;

		private System.Windows.Forms.Button printButton;


		private System.Windows.Forms.Button aboutButton;

		private System.Windows.Forms.Button exitButton;

		internal TabControl M200_Tabs;

        internal TabPage Meter_Setup;

		internal GroupBox transmitterModel;

		internal System.Windows.Forms.Label labelconfigfilename;
		internal System.Windows.Forms.Label txtfilename;
		internal System.Windows.Forms.Label txtversion;
		internal System.Windows.Forms.Label labelfirmwareversion;
		internal System.Windows.Forms.TextBox txtserialnumber;
		internal System.Windows.Forms.Label labelserialnumber;
		internal System.Windows.Forms.TextBox txtpartnumber;
		internal System.Windows.Forms.Label labelpartnumber;
		internal GroupBox phGroup;

        internal TextBox ch2pht;
        internal ComboBox fcTempCHB;
        internal TextBox ch1pht;
        internal ComboBox fcTempCHA;

		internal Label Label207;
		internal Label Label208;
		internal Button button_PHGet;

		internal Button button_PHSend;

		internal System.Windows.Forms.Label Label272;
        internal System.Windows.Forms.Label Label273;
		internal System.Windows.Forms.Label Label184;

        internal System.Windows.Forms.ComboBox phBufferCHB;
		internal System.Windows.Forms.Label Label185;

        internal System.Windows.Forms.Label Label180;
        internal System.Windows.Forms.TextBox ch1ip;
        internal System.Windows.Forms.TextBox ch2ip;
        internal System.Windows.Forms.Label Label181;
        internal System.Windows.Forms.TextBox ch1stc;
        internal System.Windows.Forms.TextBox ch2stc;
        internal System.Windows.Forms.ComboBox phBufferCHA;
        internal System.Windows.Forms.ComboBox phDriftCHB;
        internal System.Windows.Forms.ComboBox phDriftCHA;

		internal GroupBox dogroup;

        internal ComboBox batmunit;
        internal ComboBox aatmunit;
        internal ComboBox bprounit;
        internal ComboBox aprounit;
        internal System.Windows.Forms.TextBox b4propressure;
        internal System.Windows.Forms.TextBox b2tmpressure;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal Button doget;

		internal Button dosend;

		internal System.Windows.Forms.Label Label172;
        internal System.Windows.Forms.TextBox atm1pressure;
		internal System.Windows.Forms.Label Label173;

        internal System.Windows.Forms.TextBox a3propressure;
        internal System.Windows.Forms.TextBox ch1humidity;
        internal System.Windows.Forms.Label Label183;

        internal System.Windows.Forms.TextBox ch2salinity;
        internal System.Windows.Forms.TextBox ch1salinity;
		internal System.Windows.Forms.Label Label182;

        internal System.Windows.Forms.TextBox ch2humidity;
		internal GroupBox displaygroup;

		internal GroupBox GroupBox13;
		internal Label Label117;

        internal TextBox name1;
		internal Label Label118;

        internal TextBox name2;
		internal GroupBox GroupBox9;

		internal ComboBox line1sig;
		internal Label Label112;

        internal ComboBox line2sig;
		internal Label Label113;

		internal Label Label114;

		internal ComboBox line3sig;

        internal ComboBox line4sig;
        internal ComboBox errordisplay;

		internal System.Windows.Forms.Label Label260;
		internal Button button_DispGet;

		internal Button button_DispSend;

        internal ComboBox backlight;

		internal System.Windows.Forms.Label Label119;
		internal GroupBox channelsGroup;

        internal System.Windows.Forms.TextBox atemp;
        internal System.Windows.Forms.ComboBox sensorTypeCHB;
        internal System.Windows.Forms.ComboBox sensorTypeCHA;
		internal Label Label122;

        internal System.Windows.Forms.TextBox btemp;
        internal System.Windows.Forms.ComboBox tempSourceB;
        internal System.Windows.Forms.TextBox btempa;
        internal System.Windows.Forms.TextBox btempm;
        internal System.Windows.Forms.TextBox bcella;
        internal System.Windows.Forms.TextBox bcellm;

		internal Label Label99;
        internal System.Windows.Forms.ComboBox tempSourceA;
        internal System.Windows.Forms.TextBox atempa;
        internal System.Windows.Forms.TextBox atempm;

        internal System.Windows.Forms.TextBox acella;
        internal System.Windows.Forms.TextBox acellm;
		internal Button button_ChannelGet;

		internal Button button_ChannelSend;

		internal Label Label13;
		internal Label Label8;
		internal Label Label6;
		internal Label Label4;
		internal Label cella;
		internal Label cellm;
		internal Label Label1;

		internal GroupBox measurementsGroup;

        internal ComboBox dchannel;
        internal ComboBox cchannel;
        internal ComboBox bchannel;
        internal ComboBox achannel;
		internal Label Label121;

        internal TextBox linear4;
        internal TextBox linear3;
        internal TextBox linear2;
        internal TextBox linear1;
        internal ComboBox daverage;
        internal ComboBox dcomp;
        internal ComboBox drange;
        internal ComboBox dmode;
        internal ComboBox caverage;
        internal ComboBox ccomp;
        internal ComboBox crange;
        internal ComboBox cmode;
        internal ComboBox baverage;
        internal ComboBox bcomp;
        internal ComboBox brange;
        internal ComboBox bmode;
		internal Button button_MeasGet;

		internal Button button_MeasSend;

        internal ComboBox aaverage;
        internal ComboBox acomp;
        internal ComboBox arange;
        internal ComboBox amode;
		internal Label Label16;
		internal Label Label15;
		internal Label Label14;
		internal Label Label5;
		internal Label Label7;
		internal Label Label9;
		internal Label Label10;
		internal Label Label11;
		internal Label Label12;

        internal ComboBox line1resolution;
		internal System.Windows.Forms.Label Label116;
        internal ComboBox line4resolution;
        internal ComboBox line3resolution;
        internal ComboBox line2resolution;
		internal System.Windows.Forms.TabPage Aout_Sp_Relay;

		internal System.Windows.Forms.TabPage tabSystem;

		internal System.Windows.Forms.TabPage Measurements;
        internal System.Windows.Forms.Label label_hello;

		internal System.Windows.Forms.Label Label_model;

        internal TabPage Datalog;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.ComboBox flowdatalogtype;
		internal System.Windows.Forms.Label labelFlowdatalogtype;
		internal Label labelInterval;
		internal Label labelPIDTr;
		internal Label labelPIDTd;
		internal Label labelPowerFailure;
		internal Label labelRrFailure;
		internal Label labelRgFailure;
		internal Label labelSoftwareFailure;
        internal System.Windows.Forms.TextBox interval;
        internal GroupBox GroupBox11;
        internal System.Windows.Forms.TextBox comments;
        internal System.Windows.Forms.Button saveComments;
        internal GroupBox GroupBox10;
        internal System.Windows.Forms.TextBox command;
        internal System.Windows.Forms.Button SendButton;
		internal System.Windows.Forms.Label Label92;

		internal System.Windows.Forms.Button cbSaveComments;

		internal System.Windows.Forms.Label datasaved;

		internal System.Windows.Forms.Label Label97;

		internal System.Windows.Forms.Button datalogButton;

	    internal System.Windows.Forms.TabPage Service;
		internal System.Windows.Forms.Button butPrintCal;


		internal System.Windows.Forms.Button ButSysReset;
		internal GroupBox GroupBox6;
		internal TextBox messages;
		internal Button clearmessage;
		internal Button readmessage;
        internal GroupBox fraDeviceIdentifiers;
        internal TextBox txtProductID;
        internal System.Windows.Forms.Label lblProductID;
        internal TextBox txtVendorID;
        internal System.Windows.Forms.Label lblVendorID;
		internal System.Windows.Forms.Button aoutcalreset;
		internal System.Windows.Forms.TabPage Flow_Parameter;

        internal System.Windows.Forms.TabPage Flow_Measurements;


        internal PrintPreviewDialog PPreviewDialog1;
        internal GroupBox GroupBox7;
		internal Label Label43;
		internal Label Label120;
		internal Label Label146;
		internal Label Label147;
		internal Label Label204;
		internal Label Label206;
		internal Label Label302;
		internal Label msp6rs;
		internal Label msp5rs;
		internal Label msp5sig;
		internal Label msp6sig;
		internal Label msp5type;
		internal Label msp6type;
		internal Label sp5status;
		internal Label sp6status;
		internal Label msp5relay;
		internal Label msp6relay;
		internal Label Label445;
		internal Label Label446;
		internal Label msp4rs;
		internal Label msp3rs;
		internal Label msp2rs;
		internal Label msp1rs;
		internal Label Label451;
		internal Label Label453;
		internal Label Label454;
		internal Label Label455;
		internal Label Label456;
		internal Label Label457;
		internal Label Label458;
		internal Label Label459;
		internal Label msp1sig;
		internal Label msp4sig;
		internal Label msp2sig;
		internal Label msp3sig;
		internal Label msp1type;
		internal Label msp2type;
		internal Label msp3type;
		internal Label msp4type;
		internal Label sp1status;
		internal Label sp2status;
		internal Label sp3status;
		internal Label sp4status;
		internal Label msp1relay;
		internal Label msp2relay;
		internal Label msp3relay;
		internal Label msp4relay;


		internal GroupBox GroupBox8;
		internal Label LMeasure__b;
		internal Label LMeasure_B;
		internal Label LMeasure__a;
		internal Label LMeasure_A;
		internal Label Label77;
		internal Label LabelB;
		internal Label Lable_a;
		internal Label LA;
		internal GroupBox ChBSensorGroup;
        internal System.Windows.Forms.TextBox bSerialNumber;
        internal System.Windows.Forms.TextBox bPartNumber;
        internal System.Windows.Forms.TextBox bSensorType;
		internal Label Label91;
		internal Label Label93;
		internal Label Label94;
		internal GroupBox ChASensorGroup;
        internal System.Windows.Forms.TextBox aSerialNumber;
        internal System.Windows.Forms.TextBox aPartNumber;
        internal System.Windows.Forms.TextBox aSensorType;
		internal Label Label84;
		internal Label Label83;
		internal Label Label90;
		internal GroupBox GroupBox1;
		internal Label ma4current;
		internal Label ma3current;
		internal Label ma3sig;
		internal Label ma4sig;
		internal Label Label75;
		internal Label Label76;
		internal Label Label78;
		internal Label ma2current;
		internal Label ma1current;
		internal Label Label81;
		internal Label Label82;
		internal Label Label85;
		internal Label Label86;
		internal Label ma1sig;
		internal Label ma2sig;
		internal GroupBox holdgroup;
		internal GroupBox systemgroup;
		internal GroupBox configoperator;
        internal ComboBox caloffon;
		internal Label Label125;
		internal Button sysget;

		internal Button syssend;

        internal ComboBox lockout;
		internal Label Label104;
        internal TextBox userpass;
		internal Label Label102;
        internal TextBox masterpass;
		internal Label Label101;
        internal ComboBox language;
		internal Label Label100;
		internal GroupBox aoutgroup;
		internal GroupBox setpointgroup;
        internal TextBox sp8v2;
        internal TextBox sp7v2;
        internal TextBox sp6v2;
        internal TextBox sp5v2;
        internal ComboBox sp5_unit;
        internal ComboBox sp8_unit;
        internal ComboBox sp7_unit;
        internal ComboBox sp6_unit;
        internal ComboBox sp8error;
        internal ComboBox sp7error;
        internal ComboBox sp6error;
        internal ComboBox sp5error;
        internal ComboBox sp8r;
        internal ComboBox sp7r;
        internal ComboBox sp6r;
        internal ComboBox sp5r;
        internal TextBox sp8v;
        internal TextBox sp7v;
        internal TextBox sp6v;
        internal TextBox sp5v;
        internal ComboBox sp8tp;
        internal ComboBox sp7tp;
        internal ComboBox sp6tp;
        internal ComboBox sp5tp;
        internal ComboBox sp8sig;
        internal ComboBox sp7sig;
        internal ComboBox sp6sig;
        internal ComboBox sp5sig;
		internal Label Label266;
		internal Label Label267;
		internal Label Label268;
		internal Label Label269;
		internal Button SPGet;

		internal Button SPSend;

        internal TextBox sp4v2;
        internal TextBox sp3v2;
        internal TextBox sp2v2;
        internal TextBox sp1v2;
		internal Label Label23;
        internal ComboBox sp1_unit;
        internal ComboBox sp4_unit;
        internal ComboBox sp3_unit;
        internal ComboBox sp2_unit;
		internal Label Label62;
        internal ComboBox sp4error;
        internal ComboBox sp3error;
        internal ComboBox sp2error;
        internal ComboBox sp1error;
        internal ComboBox sp4r;
        internal ComboBox sp3r;
        internal ComboBox sp2r;
        internal ComboBox sp1r;
        internal TextBox sp4v;
        internal TextBox sp3v;
        internal TextBox sp2v;
        internal TextBox sp1v;
        internal ComboBox sp4tp;
        internal ComboBox sp3tp;
        internal ComboBox sp2tp;
        internal ComboBox sp1tp;
        internal ComboBox sp4sig;
        internal ComboBox sp3sig;
        internal ComboBox sp2sig;
        internal ComboBox sp1sig;
		internal Label OV;
		internal Label relay;
		internal Label value;
		internal Label type;
		internal Label signal;
		internal Label r4;
		internal Label r3;
		internal Label r2;
		internal Label r1;
		internal GroupBox relaygroup;
		internal Label Label28;
		internal Label Label29;
		internal Label Label30;
		internal Label Label31;
		internal Label re;

		internal GroupBox GroupBox27;
		internal Label Label160;
		internal Label Label161;
        internal TextBox chbrrca;
        internal TextBox charrca;
        internal TextBox chbrrcs;
        internal TextBox charrcs;
		internal Label Label162;
		internal Label Label163;
		internal GroupBox GroupBox21;
        internal TextBox aout4o;
		internal Label Label209;
		internal Label Label210;
        internal TextBox aout4s;
        internal TextBox aout3o;
        internal TextBox aout3s;
        internal TextBox aout2o;
		internal Label Label56;
		internal Label Label57;
		internal Label Label58;
        internal TextBox aout2s;
        internal TextBox aout1o;
        internal TextBox aout1s;
		internal Label Label59;
		internal Label Label60;
		internal GroupBox GroupBox28;
		internal Label Label164;
		internal Label Label165;
        internal TextBox chbrga;
        internal TextBox charga;
        internal TextBox chbrgs;
        internal TextBox chargs;
		internal Label Label166;
		internal Label Label167;
		internal GroupBox GroupBox22;
		internal Label Label149;
		internal Label Label150;
        internal TextBox chbio;
        internal TextBox chaio;
        internal TextBox chbis;
        internal TextBox chais;
		internal Label Label151;
		internal Label Label152;
		internal GroupBox GroupBox18;
		internal Label Label148;
		internal Label Label64;
        internal TextBox chbvo;
        internal TextBox chavo;
        internal TextBox chbvs;
        internal TextBox chavs;
		internal Label Label55;
		internal Label Label45;
		internal GroupBox groupBoxFlowCalibration;
        internal TextBox flowchda;
        internal TextBox flowchca;
        internal TextBox flowchds;
        internal TextBox flowchcs;
		internal Label Label170;
		internal Label Label171;
		internal Label Label156;
		internal Label Label157;
        internal TextBox flowchba;
        internal TextBox flowchaa;
        internal TextBox flowchbs;
        internal TextBox flowchas;
		internal Label Label158;
		internal Label Label159;
		internal GroupBox GroupBox20;
        internal TextBox chbtc;
        internal TextBox chatc;
        internal TextBox chbtb;
        internal TextBox chatb;
        internal TextBox chbta;
        internal TextBox chata;
		internal Label Label68;
		internal Label Label69;
		internal Label Label70;
		internal Label Label71;
		internal Label Label72;
		internal GroupBox GroupBox19;
        internal TextBox char3a;
        internal TextBox char4a;
        internal TextBox chbr1m;
        internal TextBox char1m;
		internal Label Label49;
		internal Label Label50;
		internal Label Label51;
        internal TextBox chbr5a;
		internal Label Label53;
		internal Label Label54;
        internal TextBox chbr5m;
        internal TextBox char5a;
		internal Label Label52;
        internal TextBox char5m;
		internal Label Label39;
		internal Label Label40;
        internal TextBox chbr4a;
        internal TextBox chbr4m;
        internal TextBox chbr1a;
        internal TextBox char4m;
        internal TextBox char1a;
		internal Label Label41;
		internal Label Label42;
        internal TextBox chbr3a;
        internal TextBox char3m;
		internal Label Label47;
		internal Label Label48;
        internal TextBox chbr2a;
        internal TextBox chbr2m;
        internal TextBox char2a;
        internal TextBox char2m;
        internal TextBox chbr3m;
		internal GroupBox flowmeasurements;
		internal Label dsmeasurement;
		internal Label csmeasurement;
		internal Label bsmeasurement;
		internal Label asmeasurement;
		internal Label Label284;
		internal Label Label285;
		internal Label Label286;
		internal Label Label287;
		internal Label dpmeasurement;
		internal Label cpmeasurement;
		internal Label bpmeasurement;
		internal Label apmeasurement;
		internal Label Label288;
		internal Label Label289;
		internal Label Label290;
		internal Label Label291;
		internal GroupBox totalflow;
		internal Label chdtotal;
		internal Label chctotal;
		internal Label chbtotal;
		internal Label chatotal;
		internal Label Label292;
		internal Label Label293;
		internal Label Label294;
		internal Label Label295;
		internal GroupBox GroupBox5;
		internal Label fa4current;
		internal Label fa3current;
		internal Label fa3sig;
		internal Label fa4sig;
		internal Label Label360;
		internal Label Label361;
		internal Label Label362;
		internal Label fa2current;
		internal Label fa1current;
		internal Label Label365;
		internal Label Label366;
		internal Label Label369;
		internal Label Label370;
		internal Label fa1sig;
		internal Label fa2sig;
		internal GroupBox GroupBox4;
		internal Label Label410;
		internal Label Label411;
		internal Label Label412;
		internal Label Label413;
		internal Label Label405;
		internal Label Label406;
		internal Label Label407;
		internal Label Label408;
		internal Label Label409;
		internal Label fsp8rs;
		internal Label fsp7rs;
		internal Label fsp6rs;
		internal Label fsp5rs;
		internal Label fsp5sig;
		internal Label fsp8sig;
		internal Label fsp6sig;
		internal Label fsp7sig;
		internal Label fsp5type;
		internal Label fsp6type;
		internal Label fsp7type;
		internal Label fsp8type;
		internal Label fsp5status;
		internal Label fsp6status;
		internal Label fsp7status;
		internal Label fsp8status;
		internal Label fsp5relay;
		internal Label fsp6relay;
		internal Label fsp7relay;
		internal Label fsp8relay;
		internal Label Label252;
		internal Label Label253;
		internal Label fsp4rs;
		internal Label fsp3rs;
		internal Label fsp2rs;
		internal Label fsp1rs;
		internal Label Label277;
		internal Label Label305;
		internal Label Label306;
		internal Label Label307;
		internal Label Label308;
		internal Label Label309;
		internal Label Label310;
		internal Label Label311;
		internal Label fsp1sig;
		internal Label fsp4sig;
		internal Label fsp2sig;
		internal Label fsp3sig;
		internal Label fsp1type;
		internal Label fsp2type;
		internal Label fsp3type;
		internal Label fsp4type;
		internal Label fsp1status;
		internal Label fsp2status;
		internal Label fsp3status;
		internal Label fsp4status;
		internal Label fsp1relay;
		internal Label fsp2relay;
		internal Label fsp3relay;
		internal Label fsp4relay;
		internal GroupBox flowchannelgroup;
        internal ComboBox fdreset;
        internal ComboBox fcreset;
        internal ComboBox fbreset;
        internal ComboBox fareset;
        internal ComboBox dpipeunit;
        internal ComboBox cpipeunit;
        internal ComboBox bpipeunit;
        internal ComboBox apipeunit;
        internal ComboBox fchdtype;
        internal ComboBox fchctype;
        internal ComboBox fchbtype;
        internal ComboBox fchatype;
        internal ComboBox fdexreset;
        internal TextBox fdpipe;
        internal TextBox fda;
        internal TextBox fdm;
		internal System.Windows.Forms.Label Label201;

        internal ComboBox fcexreset;
        internal TextBox fcpipe;
        internal TextBox fca;
        internal TextBox fcm;
		internal System.Windows.Forms.Label Label202;
		internal System.Windows.Forms.Label Label190;

        internal ComboBox fbexreset;
        internal TextBox fbpipe;
        internal TextBox fba;
        internal TextBox fbm;
		internal System.Windows.Forms.Label Label191;

        internal ComboBox faexreset;
        internal TextBox fapipe;
        internal TextBox faa;
        internal TextBox fam;
		internal Button fchannelget;

		internal Button fchannelsend;

		internal System.Windows.Forms.Label Label196;
		internal System.Windows.Forms.Label Label197;
		internal System.Windows.Forms.Label Label198;
		internal System.Windows.Forms.Label Label175;
		internal System.Windows.Forms.Label Label176;
		internal GroupBox flowdisplaygroup;
        internal TextBox fname4;
        internal TextBox fname3;
		internal Label Label140;
		internal Label Label142;
        internal ComboBox ferrordisplay;
		internal System.Windows.Forms.Label Label174;

        internal ComboBox fline4s;
        internal ComboBox fline3s;
        internal ComboBox fline2s;
        internal ComboBox fline1s;
		internal Label Label168;
		internal Label Label169;
		internal Label Label211;
		internal Label Label212;
		internal Button fdisplayget;

		internal Button fdisplaysend;

        internal ComboBox fbacklight;
        internal TextBox fname2;
        internal TextBox fname1;
		internal Label Label234;
		internal Label Label235;
		internal Label Label236;

        internal ComboBox fline4p;
        internal ComboBox fline3p;
        internal ComboBox fline2p;
        internal ComboBox fline1p;
		internal Label Label238;
		internal Label Label239;
		internal Label Label240;
		internal Label Label241;
		internal Label Label242;
		internal GroupBox flowmeasuregroup;

        internal ComboBox fapmode;
        internal ComboBox fasmode;
        internal ComboBox fdsaverage;
        internal ComboBox fdsrange;
        internal ComboBox fdsmode;
        internal ComboBox fcsaverage;
        internal ComboBox fcsrange;
        internal ComboBox fcsmode;
        internal ComboBox fbsaverage;
        internal ComboBox fbsrange;
        internal ComboBox fbsmode;
        internal ComboBox fasaverage;
        internal ComboBox fasrange;
		internal Label Label187;
		internal Label Label188;
		internal Label Label200;
		internal Label Label203;
        internal ComboBox fdpaverage;
        internal ComboBox fdprange;
        internal ComboBox fdpmode;
        internal ComboBox fcpaverage;
        internal ComboBox fcprange;
        internal ComboBox fcpmode;
        internal ComboBox fbpaverage;
        internal ComboBox fbprange;
        internal ComboBox fbpmode;
		internal Button fmoderangeget;

		internal Button fmoderangesend;

        internal ComboBox fapaverage;
        internal ComboBox faprange;
		internal Label Label186;
		internal Label Label189;
		internal Label Label192;
		internal Label Label193;
		internal Label Label194;
		internal Label Label195;
		internal Label Label199;

        internal ComboBox fdsresolution;
        internal ComboBox fcsresolution;
        internal ComboBox fbsresolution;
        internal ComboBox fasresolution;
        internal ComboBox fdpresolution;
        internal ComboBox fcpresolution;
        internal ComboBox fbpresolution;
        internal ComboBox fapresolution;
		internal System.Windows.Forms.Label Label237;

		internal GroupBox kfgroup;
        internal TextBox t2dm;
        internal TextBox t2cm;
        internal TextBox t2bm;
        internal TextBox t2am;
		internal Label Label416;
		internal Button kfget;

		internal Button kfsend;

        internal TextBox df6;

        internal TextBox dk6;
        internal TextBox cf6;
        internal TextBox ck6;
        internal TextBox bf6;
        internal TextBox bk6;
        internal TextBox af6;
        internal TextBox ak6;
		internal System.Windows.Forms.Label Label227;
		internal System.Windows.Forms.Label Label229;

        internal TextBox df5;
        internal TextBox dk5;
        internal TextBox cf5;
        internal TextBox ck5;
        internal TextBox bf5;
        internal TextBox bk5;
        internal TextBox af5;
        internal TextBox ak5;
		internal System.Windows.Forms.Label Label225;
		internal System.Windows.Forms.Label Label226;

        internal TextBox df4;
        internal TextBox dk4;
        internal TextBox cf4;
        internal TextBox ck4;
        internal TextBox bf4;
        internal TextBox bk4;
        internal TextBox af4;
        internal TextBox ak4;
		internal System.Windows.Forms.Label Label223;
		internal System.Windows.Forms.Label Label224;

        internal TextBox df3;
        internal TextBox dk3;
        internal TextBox cf3;
        internal TextBox ck3;
        internal TextBox bf3;
        internal TextBox bk3;
        internal TextBox af3;
        internal TextBox ak3;
		internal System.Windows.Forms.Label Label221;
		internal System.Windows.Forms.Label Label222;

        internal TextBox df2;
        internal TextBox dk2;
        internal TextBox cf2;
        internal TextBox ck2;
        internal TextBox bf2;
        internal TextBox bk2;
        internal TextBox af2;
        internal TextBox ak2;
		internal System.Windows.Forms.Label Label215;
		internal System.Windows.Forms.Label Label220;

        internal TextBox df1;
        internal TextBox dk1;
		internal System.Windows.Forms.Label Label213;

        internal TextBox cf1;
        internal TextBox ck1;
		internal System.Windows.Forms.Label Label214;

        internal TextBox bf1;
        internal TextBox bk1;
		internal System.Windows.Forms.Label Label216;

        internal TextBox af1;
        internal TextBox ak1;
		internal System.Windows.Forms.Label Label217;
		internal System.Windows.Forms.Label Label218;
		internal System.Windows.Forms.Label Label219;

		internal GroupBox GroupBox12;
		internal Label flowFNLabel;
		internal Label flowFileNameLabel;
		internal Label flowVersion;
		internal Label Label87;
        internal TextBox flowSerialNumber;
		internal Label Label88;
        internal TextBox flowPartNumber;
		internal Label Label89;

		internal GroupBox totalflowgroup;

		internal Button ButCh4FlowReset;

		internal Button ButCh3FlowReset;

		internal Button ButCh2FlowReset;

		internal Button ButCh1FlowReset;

		internal GroupBox falarmgroup;

		internal Button falarmget;

		internal Button falarmsend;

        internal ComboBox fsoftwaref;
        internal ComboBox fpowerf;
        internal ComboBox falarmrelay;
		internal System.Windows.Forms.Label Label261;
		internal System.Windows.Forms.Label Label262;
		internal System.Windows.Forms.Label Label263;

        internal StatusStrip StatusStrip1;
		internal ToolStripStatusLabel StatusBarPanel1;
		internal ToolStripProgressBar NewProgressBar;
		internal ToolStripStatusLabel StatusBarPanel2;
        private TabPage tabPID;
        internal GroupBox pidgroup;
        internal Button pidget;
        internal Button pidsend;
        internal GroupBox pidmodegroup;
        internal GroupBox pidmoderelay;
        internal ComboBox pidrelayHold;
		internal System.Windows.Forms.Label Label74;
        internal ComboBox relaymode;
		internal System.Windows.Forms.Label Label154;
        internal TextBox pulsefrequency;
		internal System.Windows.Forms.Label Label153;
        internal TextBox pulselength;
		internal System.Windows.Forms.Label Label145;
        internal ComboBox secondrelay;
		internal System.Windows.Forms.Label Label144;
        internal ComboBox firstrelay;
		internal System.Windows.Forms.Label Label143;
        internal GroupBox pidmodeanalog;
        internal ComboBox pidaHold;
		internal System.Windows.Forms.Label Label79;
        internal ComboBox secondaout;
		internal System.Windows.Forms.Label Label141;
        internal ComboBox firstaout;
		internal System.Windows.Forms.Label Label139;
        internal ComboBox pidmode;
		internal System.Windows.Forms.Label Label138;
        internal GroupBox pidturngroup;
        internal ComboBox pidspunit;
		internal System.Windows.Forms.Label Label133;
        internal ComboBox pidsig;
		internal System.Windows.Forms.Label Label132;
        internal TextBox pidgain;
		internal System.Windows.Forms.Label Label131;
        internal TextBox pidtr;
        internal TextBox pidtd;
        internal TextBox pidspvalue;
        internal TextBox piddeadband;
        internal TextBox pidproplow;
        internal TextBox pidprophigh;
        internal TextBox pidconerlowy;
        internal TextBox pidconerlowx;
        internal TextBox pidconerhighy;
        internal TextBox pidconerhighx;
		internal System.Windows.Forms.Label Label130;
		internal System.Windows.Forms.Label Label129;
		internal System.Windows.Forms.Label Label128;
		internal System.Windows.Forms.Label Label127;
		internal System.Windows.Forms.Label Label134;
		internal System.Windows.Forms.Label Label135;
		internal System.Windows.Forms.Label Label136;
		internal System.Windows.Forms.Label Label137;
        internal GroupBox piddisplaygroup;
        internal ComboBox piddisplay;
        internal System.Windows.Forms.Label Label300;
        internal System.Windows.Forms.Label Label301;
        internal ComboBox autoormanual;
        internal GroupBox alarmgroup;
        internal ComboBox chbDiscon;
        internal ComboBox chaDiscon;
        internal System.Windows.Forms.Label alarmCell2;
        internal System.Windows.Forms.Label alarmCell1;
        internal ComboBox rralarmf;
		internal System.Windows.Forms.Label Label107;
        internal ComboBox rgalarmf;
        internal ComboBox Softwaref;
		internal System.Windows.Forms.Label Label105;
        internal ComboBox powerf;
        internal ComboBox alarmrelay;
		internal Button button_AlarmGet;

		internal Button button_AlarmSend;

		internal System.Windows.Forms.Label Label106;
		internal System.Windows.Forms.Label Label67;
		internal System.Windows.Forms.Label Label44;
        internal ComboBox cleanrelay;
		internal System.Windows.Forms.Label Label46;
        internal System.Windows.Forms.Label cleaninterval;
		internal System.Windows.Forms.Label Label66;
        internal TextBox cleanint;
        internal TextBox cleantime;
		internal System.Windows.Forms.Label label63;
		internal System.Windows.Forms.Label label95;
		internal System.Windows.Forms.Label label65;
        internal ComboBox cellDev;
        internal ComboBox condCellShort;
        internal ComboBox dryCondSensor;
		internal System.Windows.Forms.Label label96;
        internal System.Windows.Forms.Label label73;
        internal ComboBox doDriftCHB;
        internal ComboBox doDriftCHA;
		internal System.Windows.Forms.Label label98;
        internal ComboBox calSlope;
		internal System.Windows.Forms.Label label109;
        internal ComboBox calOffset;
		internal System.Windows.Forms.Label label108;
        internal ComboBox chBprocCalPres;
        internal ComboBox chAprocCalPres;
		internal System.Windows.Forms.Label label110;
		internal Button metercalreset;

        private ToolStripStatusLabel StatusBarPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        internal CheckBox servicemenu;
        internal CheckBox calkey;
        internal CheckBox quicksetup;
        internal CheckBox configmenu;
        internal CheckBox systemmenu;
        internal CheckBox pidmenu;
        private TableLayoutPanel tableLayoutPanel3;
        internal Label Label126;
        internal ComboBox digitline2;
        internal Label Label103;
        internal Button holdsend;
        internal ComboBox digitline1;
        internal Label Label205;
        internal Label Label179;
        internal ComboBox calhold;
        internal ComboBox usb;
        internal Button holdget;
        private TableLayoutPanel tableLayoutPanel4;
        internal Label Label19;
        internal Label Label20;
        internal Label Label21;
        internal Label Label24;
        internal Label Label22;
        internal Label Label25;
        internal Label Label26;
        internal Label Label27;
        internal Label Decade;
        internal Label Label123;
        internal Label Label124;
        internal Label Label17;
        internal Label Label18;
        internal Label Label265;
        internal Label Label264;
        internal ComboBox a1sig;
        internal ComboBox a1err;
        internal ComboBox a1type;
        internal ComboBox a1range;
        internal TextBox a1min;
        internal TextBox a1mid;
        internal TextBox a1max;
        internal ComboBox a1_unit;
        internal ComboBox a1decade;
        internal ComboBox a1hold;
        internal TextBox a1fixedvalue;
        internal Button aoutsend;
        internal ComboBox a2sig;
        internal ComboBox a2err;
        internal ComboBox a2type;
        internal ComboBox a2range;
        internal TextBox a2min;
        internal TextBox a2mid;
        internal TextBox a2max;
        internal ComboBox a2_unit;
        internal ComboBox a2decade;
        internal ComboBox a2hold;
        internal TextBox a2fixedvalue;
        internal ComboBox a3sig;
        internal ComboBox a3err;
        internal ComboBox a3type;
        internal ComboBox a3range;
        internal TextBox a3min;
        internal TextBox a3mid;
        internal TextBox a3max;
        internal ComboBox a3_unit;
        internal ComboBox a3decade;
        internal ComboBox a3hold;
        internal TextBox a3fixedvalue;
        internal ComboBox a4sig;
        internal ComboBox a4err;
        internal ComboBox a4type;
        internal ComboBox a4range;
        internal TextBox a4min;
        internal TextBox a4mid;
        internal TextBox a4max;
        internal ComboBox a4_unit;
        internal ComboBox a4decade;
        internal ComboBox a4hold;
        internal TextBox a4fixedvalue;
        internal Button aoutget;
        private TableLayoutPanel tableLayoutPanel5;
        internal Label Label34;
        internal Label Label33;
        internal Label Label178;
        internal Label Label32;
        internal Label Label38;
        internal Label Label37;
        internal Label Label36;
        internal Label Label35;
        internal TextBox r1delay;
        internal TextBox r1h;
        internal ComboBox r1hold;
        internal ComboBox r1state;
        internal TextBox r2delay;
        internal TextBox r2h;
        internal TextBox r3delay;
        internal TextBox r3h;
        internal TextBox r4delay;
        internal TextBox r4h;
        internal ComboBox r2hold;
        internal ComboBox r2state;
        internal Button relaysend;
        internal ComboBox r3hold;
        internal ComboBox r3state;
        internal ComboBox r4hold;
        internal ComboBox r4state;
        internal Button relayget;
		internal Label label61;
        private ComboBox fdsReject;
        private ComboBox fbsReject;
        private ComboBox fasReject;
        private ComboBox fdpReject;
        private ComboBox fcpReject;
        private ComboBox fbpReject;
        private ComboBox fapReject;
        private ComboBox fcsReject;

        #region Initialize & Load Variable declaration
        public const byte MEATAB = 3;
        public const byte FLOWSETUPTAB = 4;
        public const byte FLOWMEATAB = 5;

        private int pageNum;

		#region Meter Setup :Page1

		private int iPassword;
		private int iPassword_1;
		private int iLanguage;
		private byte iCalMenuOffOn;
		private byte iUSB;
		private byte iCalHold;
		private byte iHold;
		private byte iDigitalLine1;
		private byte iDigitalLine2;

		private byte iLockoutStates; //0=System Configuration; 1=System; 2=Accessories
		private byte bCalKey;
		private byte bQuickSetup;
		private byte bConfigMenu;
		private byte bSystemMenu;
		private byte bPIDMenu;
		private byte bServiceMenu;

		//Display

		private byte iBackLihgt;
		private string sName;
		private string sName_1;
		private string sName_2;
		private string sName_3;
		private byte iErrorDisplay;

		//Alarms
		private byte iAlarmRelay;
		private byte iPowerFailure;
		private byte iSoftwareFailure;
		private byte iRgDiagFailure;
		private byte iRrDiagFailure;
		private byte iCellOpenFailure;
		private byte iCellShortFailure;
		private byte iChADisconnect;
		private byte iChBDisconnect;
		private byte iCellDeviation;

		//Cleaning
		private byte iCleanRelay;
		private double dCleanInterval;
		private double dCleanTime;

		//PID

		private byte iPIDSig;
		private double dPIDGain;
		private double dPIDTr;
		private double dPIDTd;
		private double dPIDSPValue;
		private double dPIDDeadBand;
		private double dPIDPorgLow;
		private double dPIDPorgHigh;
		private double dPIDCornerLowx;
		private double dPIDCornerLowy;
		private double dPIDCornerHighx;
		private double dPIDCornerHighy;
		private byte iPIDMode;
		private byte iPIDFirstRelay;
		private byte iPIDSecondRelay;
		private byte iPIDRelayMode;
		private int iPIDPulseLength;
		private int iPIDPulseFrequency;
		private byte iPIDFirstAout;
		private byte iPIDSecondAout;
		private byte iPIDAutoOrManual;
		private byte iPIDDisplay;
		private byte iPIDUnit;
		private byte iPIDRelayHold;
		private byte iPIDAoutHold;

		//Calibration Information

		private byte iCalInfoSlope;
		private byte iCalInfoOffset;


		#endregion

        private bool bLoadingAndSending;
		#region Evaluate Value

        public static string errorMsg ;

        /// <summary>
        /// Used for modbus star addresses.
        /// </summary>
        private int counter;

        /// <summary>
        /// Holds return values from many functions.
        /// </summary>
        private int result;

        /// <summary>
        /// Used for holding the part # when checking for the base part number.
        /// </summary>
        private string partNumberTemp;

		#endregion Evaluate Value


		#region Data Save and Read

		private System.IO.FileStream outdata;
		private System.IO.BinaryWriter bWrite;

		public bool AppendFlag;
        public bool cbDatalogFlag;

		//Service Mode: Display Measurements
		public bool DisMeasurementFlag ;

		//User Menu Mode: Measurements

		public string UseString;
        public int setCount;

        public string InBuff ;

		public string WriteString;

		//specify if comments has been save or not '1' means no and '0' means yes

        private int iDataSaved;


        public string OutputData;

        private string sMeterSetup;

        private string sMeterSetup_Page2;

        private string sMeterCal;

		#endregion Data Save and Read

		#region Send and Get All

        private byte bCurrentTab;


        private M200_DRALAVO.Data.BackWorkOperationID BWID;

		#endregion Send and Get All

        private bool getOrsendALL ;




	    private string sA1Slope;

	    private string sA2Slope;

	    private string sA1Offset;

	    private string sA2Offset;

		private string sA3Slope;

		private string sA4Slope;

		private string sA3Offset;

		private string sA4Offset;


		private string sFlowChASlope;

		private string sFlowChBSlope;

		private string sFlowChCSlope;

		private string sFlowChDSlope;

		private string sFlowChAOffset;

		private string sFlowChBOffset;

		private string sFlowChCOffset;

		private string sFlowChDOffset;


		//Display add info
        private string sMessage;

        private string sCommandResponse;

		//for flow meter debug
        private string sCommandResponse_For_Flow;


		//Get Status

		private byte bSp1Status;

		private byte bSp2Status;

		private byte bSp3Status;

		private byte bSp4Status;

		private byte bSp5Status;

		private byte bSp6Status;

		private byte bSp7Status;

		private byte bSp8Status;



		private double dA1Current;

		private double dA2Current;

		private double dA3Current;

		private double dA4Current;

        private bool bReadFileError;

        private bool bIsM200;


		//FlowMeter
        private string ch1TotalFlow;
        private string ch2TotalFlow;
        private string ch3TotalFlow;
        private string ch4TotalFlow;



        private byte flowdatalogtypeSelectedIndex;
        private byte ismMeterChAConnected;
        private byte ismMeterChBConnected;

        private byte ISMForQuadalor;

		#region Sensor

                private string sASensorType;
                private string sAPartNumber;
                private string sASerialNumber;

                private string sBSensorType;
                private string sBPartNumber;
                private string sBSerialNumber;

        #endregion Sensor

        private ObtaNor m_deviceManager;
        private CommunicationErrors m_errors;
        private M200_DRALAVO.Parameters.UnitsMapping m_m200Units;

        private SensorTypes channelASensorType;
        private SensorTypes channelBSensorType;

        int[] aDRALAVOUnitsIndex, bDRALAVOUnitsIndex, cDRALAVOUnitsIndex, dDRALAVOUnitsIndex;

        #endregion
    }
}
