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
