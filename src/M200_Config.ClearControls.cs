/*
 * Implements part of the M200_Config form: a console that sends a typed command to the meter,
 * routines that blank each settings section of the form, the channel setup send and get buttons,
 * and the channel setup read. The send and get handlers refuse to start while bLoadingAndSending
 * is set. They set that flag, store an operation identifier in BWID and start the shared
 * BWSendMode background worker. BWLoadChannelSetup reports its progress through BWSendMode. It
 * fills shared arrays indexed 0 for channel A and 1 for channel B, such as iSensorConnected,
 * dCellMultiplier, bManTempState and dManTemp. ClearControl calls each section clearer in turn to
 * blank the whole form.
 */
using System; 
using System.Drawing; 
using System.Threading;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Errors;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
	#region *** Class M200_Config ***

    /// <summary>
    /// Summary description for M200_Config.
    /// </summary>
    public partial class M200_Config : System.Windows.Forms.Form
    {
	    #region *** Command Section ***

		/// <summary>
		/// After this command has been entered, press the button to see the menu. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SendButton_Click(object sender, System.EventArgs e)
		{
		    // Nothing happens, and no message is shown, unless the form is in M200 mode and the
		    // device manager reports a detected device.
		    if (!bIsM200 || !m_deviceManager.IsDeviceDetected)
                return;
		
		    // An empty command box is ignored. This test also protects the command.Text[0] lookups
		    // below, which would throw IndexOutOfRangeException on an empty string.
		    if (string.IsNullOrEmpty(command.Text))
                return;

			// sResponse is passed by reference to SendandReadNew, so it must be a definite string
			// before the call.
			string sCommand = string.Empty;
			string sResponse = string.Empty;

            bool iResult;

		    // Only commands that start with A, D, F, G, O, R, S or Y reach the device. The test is
		    // case sensitive, so "G0200" is sent but "g0200" is rejected. A rejected command
		    // writes "Invalid Command" to the log box and clears the command box without
		    // contacting the meter.
		    if (command.Text[0] != 'A' &&
                command.Text[0] != 'D' &&
                command.Text[0] != 'F' &&
                command.Text[0] != 'G' &&
                command.Text[0] != 'O' &&
                command.Text[0] != 'R' &&
                command.Text[0] != 'S' &&
                command.Text[0] != 'Y')
		    {
		        // This uses string concatenation rather than AppendText, so the caret is not moved
		        // and the box is not scrolled for this message.
		        TextBox1.Text = TextBox1.Text + Environment.NewLine + "Invalid Command" + Environment.NewLine;
		        command.Text = "";

		        return;
		    }

		    // While the exchange runs, the Send button is disabled so the same command cannot be
		    // fired twice. Both the normal path and the catch block re-enable it and blank
		    // StatusBarPanel1.
		    try
			{
			    SendButton.Enabled = false;
				string sSaveMessage = null;
				// The log text from before the echo is copied into StatusBarPanel1 for the
				// duration of the exchange. It is blanked again once the reply has been appended.
				sSaveMessage = TextBox1.Text;

			    // The command is echoed on its own line so that the transcript shows each command
			    // directly above the reply appended below it.
			    TextBox1.AppendText(Environment.NewLine + command.Text + Environment.NewLine);
			    TextBox1.ScrollToCaret();
				
				StatusBarPanel1.Text = sSaveMessage;
				// Clean up. 
				command.Select();
			    // The reply is reset so that only text returned by this exchange is appended to
			    // the log.
			    sResponse = "";
				sCommand = command.Text;
                // Unlike the channel setup transfer, this call is made and waited on directly on
                // the UI thread rather than through BWSendMode.
                m_deviceManager.SendandReadNew(sCommand, ref sResponse);
                // Every occurrence of "%sat" in the reply is shown as "%air". The replacement only
                // affects the displayed text.
                sResponse = sResponse.Replace("%sat", "%air");
                TextBox1.AppendText(sResponse);
			    TextBox1.ScrollToCaret();
			    
				// Auto Clean. 
				command.Text = "";
				StatusBarPanel1.Text = "";
			    SendButton.Enabled = true;
			}
			catch (System.Exception exc)
			{
				// Handle the error, and give the button and the status bar back.
			    ErrorExceptions.HandleException(this.Name, exc);
			    StatusBarPanel1.Text = "";
			    SendButton.Enabled = true;
			}
		}
	    #endregion

        #region *** Clear Control Functions ***		
	    /// <summary>
	    /// ClearChannelControl
	    /// </summary>
	    private void ClearChannelControl()
	    {		
		    // Blank of all displayed items.
		    sensorTypeCHA.Text		= "";
		    // Only the sensorTypeCHB combo also loses its selection here; sensorTypeCHA only has
		    // its Text blanked. This routine writes control properties only and reads no device
		    // state, so it can run before any device is found. button_ChannelGet_Click calls it so
		    // that old values disappear before a fresh read starts.
		    sensorTypeCHB.Text		= "";
		    sensorTypeCHB.SelectedIndex	= -1;
        
		    // Text box representations.
		    acellm.Text				= "";
		    // These eight boxes cover channels A and B, and each box is blanked independently of
		    // the sensor type fields above.
		    atempm.Text				= "";
		    bcellm.Text				= "";
		    btempm.Text				= "";
		    acella.Text				= "";
		    atempa.Text				= "";
		    bcella.Text				= "";
		    btempa.Text				= "";
        
		    // Combo Boxes.
		    tempSourceA.Text		= "";
		    tempSourceB.Text		= "";
		    // Setting SelectedIndex to -1 removes the selected item. The Text assignments just
		    // above blank the edit portion of the same combos.
		    tempSourceA.SelectedIndex	= -1;
		    tempSourceB.SelectedIndex	= -1;
		    
		    atemp.Text				= "";
		    btemp.Text				= "";
		    
		    // Clean Up StatusBar
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";		

		    // Clean up the meter probe data.	
		    txtpartnumber.Text	= "";
		    // The probe part number, serial number and version boxes are cleared together with the
		    // channel fields, so no identity data from an earlier meter stays on screen.
		    txtserialnumber.Text	= "";
		    txtversion.Text		= "";
	    }	
	    /// <summary>
	    /// ClearpHControl
	    /// </summary>
	    private void ClearpHControl()
	    {
		    // Clears the ch1 and ch2 pH boxes. For each combo, the selection is removed before its
		    // text is blanked, which leaves neither a selected item nor typed text. Unlike most
		    // other section clearers, this one does not touch the status panels.
		    ch1ip.Text			= "";
		    ch2ip.Text			= "";
		    ch1stc.Text			= "";
		    ch2stc.Text			= "";
		    phBufferCHA.SelectedIndex	= -1;
		    phBufferCHA.Text			= "";
		    phBufferCHB.SelectedIndex	= -1;
		    phBufferCHB.Text			= "";
		    phDriftCHA.SelectedIndex	= -1;
		    phDriftCHA.Text			= "";
		    doDriftCHA.SelectedIndex	= -1;
		    doDriftCHA.Text			= "";
		    phDriftCHB.SelectedIndex	= -1;
		    phDriftCHB.Text			= "";
		    doDriftCHB.SelectedIndex	= -1;
		    doDriftCHB.Text			= "";
		    // The fcTemp combos for both channels follow the same index-then-text pattern as the
		    // buffer and drift combos above.
		    fcTempCHA.SelectedIndex	= -1;
		    fcTempCHA.Text			= "";
		    fcTempCHB.SelectedIndex	= -1;
		    fcTempCHB.Text			= "";
		    ch1pht.Text			= "";
		    ch2pht.Text			= "";
	    }
	
	    private void ClearMeasurementControl()
	    {
		    // Resets the measurement section for all four lines, a to d. Only the achannel to
		    // dchannel combos have their Text blanked; the mode, range, comp, average and
		    // resolution combos only lose their selection.
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";			
		    // Blank all the combo boxes.
		    achannel.Text			= "";
		    bchannel.Text			= "";
		    cchannel.Text			= "";
		    dchannel.Text			= "";
		    achannel.SelectedIndex	= -1;
		    bchannel.SelectedIndex	= -1;
		    cchannel.SelectedIndex	= -1;
		    dchannel.SelectedIndex	= -1;
		    amode.SelectedIndex	= -1;
		    arange.SelectedIndex	= -1;
		    bmode.SelectedIndex	= -1;
		    brange.SelectedIndex	= -1;
		    cmode.SelectedIndex	= -1;
		    crange.SelectedIndex	= -1;
		    dmode.SelectedIndex	= -1;
		    drange.SelectedIndex	= -1;
		    acomp.SelectedIndex	= -1;
		    bcomp.SelectedIndex	= -1;
		    ccomp.SelectedIndex	= -1;
		    dcomp.SelectedIndex	= -1;
		    // linear1 to linear4 are cleared through Text only, one per line a to d.
		    linear1.Text			= "";
		    linear2.Text			= "";
		    linear3.Text			= "";
		    linear4.Text			= "";
		    
		    aaverage.SelectedIndex	= -1;
		    baverage.SelectedIndex	= -1;
		    caverage.SelectedIndex	= -1;
		    daverage.SelectedIndex	= -1;
		    // The line1resolution to line4resolution combos are deselected last, after the
		    // averaging combos of the same four lines.
		    line1resolution.SelectedIndex	= -1;
		    line2resolution.SelectedIndex	= -1;
		    line3resolution.SelectedIndex	= -1;
		    line4resolution.SelectedIndex	= -1;
	    }
	    /// <summary>
	    /// ClearAnalogControl
	    /// </summary>
	    private void ClearAnalogControl()
	    {
		    // Clears analog outputs 1 and 2. For their combos only SelectedIndex is reset, while
		    // ClearAnalog34Control also blanks the Text of each combo for outputs 3 and 4.
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";		
		    // Analog 1 and 2 Clearing.......
		    // Indicies.
		    a1sig.SelectedIndex	= -1;
		    a2sig.SelectedIndex	= -1;
		    a1err.SelectedIndex	= -1;
		    a2err.SelectedIndex	= -1;
		    a1type.SelectedIndex	= -1;
		    a2type.SelectedIndex	= -1;
		    a1range.SelectedIndex	= -1;
		    a2range.SelectedIndex	= -1;
		    a1decade.SelectedIndex	= -1;
		    a2decade.SelectedIndex	= -1;
		    a1hold.SelectedIndex	= -1;
		    a2hold.SelectedIndex	= -1;
		    // The a1_unit and a2_unit selections are removed here, and ClearControl removes them a
		    // second time after all the section clearers have run.
		    a1_unit.SelectedIndex 	= -1;
		    a2_unit.SelectedIndex 	= -1;
		    // Textbox Parameters
		    a1fixedvalue.Text		= "";
		    a2fixedvalue.Text		= "";
		    a1min.Text			= "";
		    a1max.Text			= "";
		    a2min.Text			= "";
		    a2max.Text			= "";
		    a1mid.Text			= "";
		    a2mid.Text			= "";
	    }
	    private void ClearAnalog34Control()
	    {
		    // Clears analog outputs 3 and 4. Each combo gets SelectedIndex -1 followed by an empty
		    // Text, and the text parameters are blanked afterwards.
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";		
		    // Tab A3_A4
		    a3sig.SelectedIndex	= -1;
		    a3sig.Text			= "";
		    a4sig.SelectedIndex	= -1;
		    a4sig.Text			= "";
		    a3err.SelectedIndex	= -1;
		    a3err.Text			= "";
		    a4err.SelectedIndex	= -1;
		    a4err.Text			= "";
		    a3type.SelectedIndex	= -1;
		    a3type.Text			= "";
		    a4type.SelectedIndex	= -1;
		    a4type.Text			= "";
		    a3range.SelectedIndex	= -1;
		    a3range.Text			= "";
		    a4range.SelectedIndex	= -1;
		    a4range.Text			= "";
		    a3decade.SelectedIndex	= -1;
		    a3decade.Text			= "";
		    a4decade.SelectedIndex	= -1;
		    a4decade.Text			= "";
		    a3hold.SelectedIndex	= -1;
		    a3hold.Text			= "";
		    a4hold.SelectedIndex	= -1;
		    a4hold.Text			= "";
		    a3_unit.SelectedIndex 	= -1;
		    a3_unit.Text			= "";
		    a4_unit.SelectedIndex 	= -1;
		    a4_unit.Text			= "";
		    // Parameters
		    a3fixedvalue.Text		= "";
		    a4fixedvalue.Text		= "";
		    a3min.Text			= "";
		    a3max.Text			= "";
		    a4min.Text			= "";
		    a4max.Text			= "";
		    a3mid.Text			= "";
		    a4mid.Text			= "";
	    }
	    private void ClearSetpointControl()
	    {
		    StatusBarPanel1.Text = "";
		    StatusBarPanel2.Text = "";		
		    // Change with the process values.
		    sp1sig.SelectedIndex = 0;
		    sp2sig.SelectedIndex = 0;
		    sp3sig.SelectedIndex = 0;
		    sp4sig.SelectedIndex = 0;
		    sp1tp.SelectedIndex	= -1;
		    sp2tp.SelectedIndex 	= -1;
		    sp3tp.SelectedIndex 	= -1;
		    sp4tp.SelectedIndex 	= -1;
		    sp1r.SelectedIndex 	= 0;
		    sp2r.SelectedIndex  = 0;
		    sp3r.SelectedIndex  = 0;
		    sp4r.SelectedIndex  = 0;
		    sp1error.SelectedIndex 	= -1;
		    sp2error.SelectedIndex 	= -1;
		    sp3error.SelectedIndex	= -1;
		    sp4error.SelectedIndex 	= -1;
		    // sp1v to sp4v and sp1v2 to sp4v2 hold two text values per setpoint and are both
		    // blanked.
		    sp1v.Text			= "";
		    sp2v.Text			= "";
		    sp3v.Text			= "";
		    sp4v.Text			= "";
		    
		    sp1v2.Text			= "";
		    sp2v2.Text			= "";
		    sp3v2.Text			= "";
		    sp4v2.Text			= "";
		    sp1_unit.SelectedIndex 	= -1;
		    sp2_unit.SelectedIndex 	= -1;
		    sp3_unit.SelectedIndex 	= -1;
		    sp4_unit.SelectedIndex 	= -1;

            // Setpoints 5 to 8 repeat the exact pattern used for setpoints 1 to 4: sig and r go to
            // index 0, while tp, error and unit are deselected.
            sp5sig.SelectedIndex    = 0;
            sp6sig.SelectedIndex    = 0;
            sp7sig.SelectedIndex    = 0;
            sp8sig.SelectedIndex    = 0;
            sp5tp.SelectedIndex     = -1;
            sp6tp.SelectedIndex     = -1;
            sp7tp.SelectedIndex     = -1;
            sp8tp.SelectedIndex     = -1;
            sp5r.SelectedIndex      = 0;
            sp6r.SelectedIndex      = 0;
            sp7r.SelectedIndex      = 0;
            sp8r.SelectedIndex      = 0;
            sp5error.SelectedIndex  = -1;
            sp6error.SelectedIndex  = -1;
            sp7error.SelectedIndex  = -1;
            sp8error.SelectedIndex  = -1;
            sp5v.Text               = "";
            sp6v.Text               = "";
            sp7v.Text               = "";
            sp8v.Text               = "";

            sp5v2.Text              = "";
            sp6v2.Text              = "";
            sp7v2.Text              = "";
            sp8v2.Text              = "";
            sp5_unit.SelectedIndex  = -1;
            sp6_unit.SelectedIndex  = -1;
            sp7_unit.SelectedIndex  = -1;
            sp8_unit.SelectedIndex  = -1;
        }
	    private void ClearSystemControl()
	    {
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";		
		    // The language, caloffon and lockout combos and both password boxes are cleared on
		    // every meter type.
		    language.SelectedIndex	= -1;
		    caloffon.SelectedIndex	= -1;
		    lockout.SelectedIndex	= -1;
		    masterpass.Text		= "";
		    userpass.Text		= "";
		    
            // When IsM200Flow is true the method returns here. The menu check boxes from calkey to
            // servicemenu then keep whatever state they had. On other meter types all six are
            // unchecked.
            if (m_deviceManager.IsM200Flow)
		        return;

		    calkey.Checked	= false;
		    quicksetup.Checked	= false;
		    configmenu.Checked	= false;
		    systemmenu.Checked	= false;
		    pidmenu.Checked	= false;
		    servicemenu.Checked	= false;
	    }
	    private void ClearRelayControl()
	    {
		    StatusBarPanel1.Text	= "";
		    StatusBarPanel2.Text	= "";		
		    // Clears relays 1 to 4. The delay and r1h to r4h boxes are blanked first, then the
		    // state and hold combos lose both selection and text.
		    r1delay.Text		= "";
		    r2delay.Text		= "";
		    r3delay.Text		= "";
		    r4delay.Text		= "";
		    r1h.Text			= "";
		    r2h.Text			= "";
		    r3h.Text			= "";
		    r4h.Text			= "";
		    
		    r1state.SelectedIndex	= -1;
		    r1state.Text		= "";
		    r2state.SelectedIndex	= -1;
		    r2state.Text		= "";
		    r3state.SelectedIndex	= -1;
		    r3state.Text		= "";
		    r4state.SelectedIndex	= -1;
		    r4state.Text		= "";
		    r1hold.SelectedIndex	= -1;
		    r1hold.Text		= "";
		    r2hold.SelectedIndex	= -1;
		    r2hold.Text		= "";
		    r3hold.SelectedIndex	= -1;
		    r3hold.Text		= "";
		    r4hold.SelectedIndex	= -1;
		    r4hold.Text		= "";		
	    }
	    private void ClearDisplayControl()
	    {
		    // Clears the line1sig to line4sig selections, both name boxes and the backlight and
		    // errordisplay combos. The status panels are left as they are.
		    line1sig.SelectedIndex	= -1;
		    line2sig.SelectedIndex	= -1;
		    line3sig.SelectedIndex	= -1;
		    line4sig.SelectedIndex	= -1;
		    
		    name1.Text		= "";
		    name2.Text		= "";
		    backlight.SelectedIndex	= -1;
		    errordisplay.SelectedIndex = -1;
	    }
	    private void ClearAlarmCleanHoldControl()
	    {
		    // This routine uses only SelectedIndex -1 for the alarm and clean combos. The cleanint
		    // and cleantime boxes are text, so they are blanked through Text.
		    alarmrelay.SelectedIndex	= -1;
		    powerf.SelectedIndex		= -1;
		    Softwaref.SelectedIndex	= -1;
		    cleanrelay.SelectedIndex	= -1;
		    cleanint.Text			= "";
		    cleantime.Text		= "";
		    falarmrelay.SelectedIndex	= -1;
		    fpowerf.SelectedIndex	 	= -1;
		    fsoftwaref.SelectedIndex 	= -1;
		    rgalarmf.SelectedIndex		= -1;
		    rralarmf.SelectedIndex		= -1;
		    // The chaDiscon and chbDiscon combos are reset here together with the alarm settings,
		    // one for each channel.
		    chaDiscon.SelectedIndex	= -1;
		    chbDiscon.SelectedIndex	= -1;
	    }	
	    private void ClearMeterCalibrationData()
	    {
		    // TEXT BOX ................
		    // CHANNEL "A"
		    char1m.Text 	= "";
		    // The boxes come in channel A and channel B pairs, with names starting cha or char and
		    // chb or chbr. They are followed by the aout1 to aout4 boxes and then the rg and rrc
		    // pairs. Every control in this routine is cleared through Text only.
		    chbr1m.Text	= "";
		    char1a.Text 	= "";
		    chbr1a.Text	= "";
		    char2m.Text 	= "";
		    chbr2m.Text	= "";
		    char2a.Text 	= "";
		    chbr2a.Text	= "";
		    char3m.Text 	= "";
		    chbr3m.Text	= "";
		    char3a.Text 	= "";
		    chbr3a.Text	= "";
		    char4m.Text 	= "";
		    chbr4m.Text	= "";
		    char4a.Text 	= "";
		    chbr4a.Text	= "";
		    char5m.Text 	= "";
		    chbr5m.Text	= "";
		    char5a.Text 	= "";
		    chbr5a.Text	= "";
		    chata.Text	= "";
		    chbta.Text	= "";
		    chatb.Text	= "";
		    chbtb.Text	= "";
		    chatc.Text	= "";
		    chbtc.Text	= "";
		    chavs.Text	= "";
		    chbvs.Text	= "";
		    chavo.Text	= "";
		    chbvo.Text	= "";
		    chais.Text	= "";
		    chbis.Text	= "";
		    chaio.Text	= "";
		    chbio.Text	= "";
		    // aout1 to aout4 each have an s box and an o box, and all eight are cleared.
		    aout1s.Text	= "";
		    aout2s.Text	= "";
		    aout1o.Text	= "";
		    aout2o.Text	= "";
		    aout3s.Text	= "";
		    aout4s.Text	= "";
		    aout3o.Text	= "";
		    aout4o.Text	= "";
		    chargs.Text	= "";
		    charga.Text	= "";
		    chbrgs.Text	= "";
		    chbrga.Text	= "";
		    charrcs.Text	= "";
		    charrca.Text	= "";
		    chbrrcs.Text	= "";
		    chbrrca.Text	= "";
	    }
	    private void ClearHoldControl()
	    {
		    // Each of the four hold and digit-line combos loses its selection first and then its
		    // text.
		    calhold.SelectedIndex		= -1;
		    calhold.Text			= "";
		    usb.SelectedIndex		= -1;
		    usb.Text			= "";
		    digitline1.SelectedIndex	= -1;
		    digitline1.Text		= "";
		    digitline2.SelectedIndex	= -1;
		    digitline2.Text		= "";
	    }
	
	    private void ClearPIDControl()
	    {
		    // Clears the PID section: the signal combo, the tuning and setpoint boxes, the corner
		    // boxes and then the mode, relay, output and display combos.
		    pidsig.SelectedIndex	= -1;
		    pidsig.Text			= "";
		    pidgain.Text		= "";
		    pidtr.Text			= "";
		    pidtd.Text			= "";
		    pidspvalue.Text		= "";
		    piddeadband.Text		= "";
		    	
		    // The proportional low/high boxes and the two corner point boxes, each with an x and a
		    // y value, are all cleared through Text.
		    pidproplow.Text		= "";
		    pidprophigh.Text		= "";
		    pidconerlowx.Text		= "";
		    pidconerlowy.Text		= "";
		    pidconerhighx.Text	= "";
		    pidconerhighy.Text	= "";
		    
		    pidmode.SelectedIndex	= -1;
		    firstrelay.SelectedIndex	= -1;
		    secondrelay.SelectedIndex	= -1;
		    firstaout.SelectedIndex	= -1;
		    secondaout.SelectedIndex	= -1;
		    pidrelayHold.SelectedIndex	= -1;
		    pidaHold.SelectedIndex	= -1;
		    // pidmode is deselected above and only has its Text blanked here, after the relay and
		    // output combos.
		    pidmode.Text		= "";
		    relaymode.SelectedIndex	= -1;
		    relaymode.Text		= "";
		    // The pulse length and frequency boxes are cleared together with relaymode.
		    pulselength.Text		= "";
		    pulsefrequency.Text	= "";
		
		    autoormanual.SelectedIndex	= -1;
		    autoormanual.Text		= "";
		    piddisplay.SelectedIndex	= -1;
		    piddisplay.Text		= "";
		    pidspunit.SelectedIndex	= -1;
		    pidspunit.Text		= "";
		    
		    pidrelayHold.SelectedIndex	= -1;
		    pidaHold.SelectedIndex	= -1;
	    }
	    private void ClearDOControl()
	    {
		    // Clears the salinity and humidity boxes for both channels, the four pressure boxes
		    // and their four unit combos.
		    ch1salinity.Text	= "";
		    ch2salinity.Text	= "";
		    ch1humidity.Text	= "";
		    ch2humidity.Text	= "";
		    atm1pressure.Text	= "";
		    a3propressure.Text	= "";
		    b2tmpressure.Text	= "";
		    b4propressure.Text	= "";
		    aatmunit.SelectedIndex = -1;
		    batmunit.SelectedIndex = -1;
		    aprounit.SelectedIndex = -1;
		    bprounit.SelectedIndex = -1;	
	    }

        private void ClearFlowChannelControl()
        {
            
            // Clears flow channels a to d. Type, external reset and reset combos lose both
            // selection and text. The pipe unit combos are only deselected, while the fam to fda,
            // faa to fda and pipe boxes are blanked through Text.
            fchatype.SelectedIndex = -1;
            fchatype.Text = "";
            fchbtype.SelectedIndex = -1;
            fchbtype.Text = "";
            fchctype.SelectedIndex = -1;
            fchctype.Text = "";
            fchdtype.SelectedIndex = -1;
            fchdtype.Text = "";
            

            fam.Text = "";
            fbm.Text = "";
            fcm.Text = "";
            fdm.Text = "";
            faa.Text = "";
            fba.Text = "";
            fca.Text = "";
            fda.Text = "";

            // Each pipe size box is cleared right before its unit combo, which keeps the two
            // values for a channel together.
            fapipe.Text = "";
            apipeunit.SelectedIndex = -1;
            fbpipe.Text = "";
            bpipeunit.SelectedIndex = -1;
            fcpipe.Text = "";
            cpipeunit.SelectedIndex = -1;
            fdpipe.Text = "";
            dpipeunit.SelectedIndex = -1;

            faexreset.SelectedIndex = -1;
            faexreset.Text = "";
            fbexreset.SelectedIndex = -1;
            fbexreset.Text = "";
            fcexreset.SelectedIndex = -1;
            fcexreset.Text = "";
            fdexreset.SelectedIndex = -1;
            fdexreset.Text = "";

            fareset.SelectedIndex = -1;
            fareset.Text = "";
            fbreset.SelectedIndex = -1;
            fbreset.Text = "";
            fcreset.SelectedIndex = -1;
            fcreset.Text = "";
            fdreset.SelectedIndex = -1;
            fdreset.Text = "";
        }

	    /// <summary>
	    /// ClearControl
	    /// </summary>
	    private void ClearControl()
	    {
		    // Blanks the whole form by calling each section clearer in turn. Several helpers clear
		    // the status panels again, so their final state is empty whichever helper runs last.
		    // Because ClearSetpointControl runs here, the sig and r combos end on index 0 rather
		    // than empty.
		    StatusBarPanel1.Text		= "";
		    StatusBarPanel2.Text		= "";
		    // Setup for BOTH tabs.
		    ClearChannelControl();
		    ClearMeasurementControl();
		    ClearAnalogControl();
		    ClearAnalog34Control();
		    ClearSetpointControl();
		    ClearSystemControl();
		    ClearRelayControl();
		    ClearDisplayControl();
		    ClearAlarmCleanHoldControl();
		    ClearMeterCalibrationData();		
		    // Setup for Mod/Pro....
		    // PID Control...
		    ClearPIDControl();
		    ClearHoldControl();
		    ClearDOControl();
		    ClearpHControl();
            // The flow sections are cleared after the other sections, in the order channel, KandF,
            // measure and then display.
            ClearFlowChannelControl();
            ClearFlowKandF();
            ClearFlowMeasureControl();
            ClearFlowDisplayControl();
		    
		    // Clear analog state indexes.
		    sp1_unit.SelectedIndex 	= -1;
		    sp2_unit.SelectedIndex 	= -1;
		    sp3_unit.SelectedIndex 	= -1;
		    sp4_unit.SelectedIndex 	= -1;
		    a1_unit.SelectedIndex 	= -1;
		    a2_unit.SelectedIndex 	= -1;
		    messages.Text		= "";
	    }
	    #endregion

        #region *** Send/Get Commands Section ***		
	    private void button_ChannelSend_Click(object sender, System.EventArgs e)
	    {		
		    // The bLoadingAndSending test blocks a second transfer while one is in progress. This
		    // handler sets the flag but never clears it, so it stays true after the handler
		    // returns. While it is true, both send and get refuse to start.
		    if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
		        return;

		    bLoadingAndSending = true;
		    // Visual effect for user notification.
            button_ChannelSend.BackColor = Color.FromArgb(Convert.ToByte(192),
                                                            Convert.ToByte(255),
                                                            Convert.ToByte(192));
		    // Update forces an immediate repaint, so the colour change appears before
		    // CheckChannelSetupData runs and before the worker starts.
		    this.Update();
		    // Check values.
		    CheckChannelSetupData();		
		    // Put up the progress bar.
		    // Lauch background process to send.
		    // after...remove progress bar.
            NewProgressBar.Visible = true;
            // The progress bar is reset to 0 with a maximum of 14 on the send path, whatever the
            // number of channels.
            NewProgressBar.Value = 0;
            NewProgressBar.Maximum = 14;
            // BWID records which operation the shared worker should perform. It is assigned before
            // RunWorkerAsync, so the value is already in place when the worker starts.
            BWID = BackWorkOperationID.BWCHSEND;
            // RunWorkerAsync throws InvalidOperationException if BWSendMode is already busy. This
            // handler relies on bLoadingAndSending to prevent that, while the get handler also
            // checks IsBusy.
            BWSendMode.RunWorkerAsync();
		    StatusBarPanel1.Text = ("Send Channel Setup");
	    }
	
	    private void button_ChannelGet_Click(object sender, System.EventArgs e)
	    {
		    if (!bIsM200 || !m_deviceManager.IsDeviceDetected || bLoadingAndSending)
		        return;

            // This check is a second guard in addition to the flag test above. A busy worker makes
            // the click do nothing, before the button colour or the flag is changed.
            if (BWSendMode.IsBusy)
                return;

		    // Visual effect for user notification.
            button_ChannelGet.BackColor = Color.FromArgb(Convert.ToByte(192),
                                                            Convert.ToByte(255),
                                                            Convert.ToByte(192));
		    // The flag is set only after both guards pass. A rejected click therefore leaves the
		    // button colour unchanged and the flag as it was.
		    bLoadingAndSending = true;
		    // Clear the channel controls.
		    ClearChannelControl();
		    // Only the channel group is repainted, so the blanked fields show before the worker
		    // begins reading.
		    channelsGroup.Update();
		    // Put up the progress bar.
		    // Lauch background process to send.
		    // after...remove progress bar.
            NewProgressBar.Visible = true;
            NewProgressBar.Value = 0;
            NewProgressBar.Maximum = 14;

            BWID = BackWorkOperationID.BWCHGET;
            BWSendMode.RunWorkerAsync();
		    StatusBarPanel1.Text = ("Get Channel Setup");

		    // The maximum is set again after the worker has started: 14 for a two-channel meter
		    // and 7 otherwise. This matches BWLoadChannelSetup, which reads channel B only when
		    // IsM200_2CH is true. BackgroundWorker raises ProgressChanged on the UI thread, which
		    // is still busy in this handler, so this change is in place before the first progress
		    // update is handled.
		    if (m_deviceManager.IsM200_2CH)		    
                NewProgressBar.Maximum = 14;
	        else 
                NewProgressBar.Maximum = 7;
	    }

        #endregion

        #region *** Current Function Section ***
        private void BWLoadChannelSetup()
        {
            // bCount counts the attempts made with the "A" command. bIndex is the progress step
            // sent to ReportProgress, and it is also passed by reference to GetSensorTypeFromMeter
            // so that helper can advance it.
            byte bCount = 0;
            byte bIndex = 0;

            string sCommand = "A";
            string sResponse = string.Empty;

            // Sends "A" up to three times, for bCount values 0, 1 and 2. It stops at the first
            // reply that starts with "M-T" and stores that reply in sCommandResponse. Example:
            // replies "", "ER" and "M-T..." store the third one. If no reply matches,
            // sCommandResponse keeps its earlier value and loading continues anyway.
            while (bCount <= 2)
            {
                m_deviceManager.SendandReadNew(sCommand, ref sResponse);

                // The length test keeps Substring(0, 3) from throwing ArgumentOutOfRangeException
                // on replies shorter than three characters.
                if (sResponse.Length >= 3)
                {
                    if (sResponse.Substring(0, 3) == "M-T")           // Is there Real Data here??
                    {
                        sCommandResponse = sResponse;
                        break;
                    }
                }
                bCount += 1;
                // The 50 ms pause happens only after a miss, so a good first reply adds no delay.
                // The pause runs on the worker thread, which keeps the form responsive.
                Thread.Sleep(50);
            }

            // Check for connected currrent sensor.
            if (m_deviceManager.IsM200)
            {
                //Cell connected.
                sCommand = "G9900";
                // The G9900 reply must be at least 14 characters long because the code compared
                // below is Substring(6, 8), characters 6 to 13. A failed read or a shorter reply
                // marks channel A as not connected and leaves iSensorConnected[0] unchanged. None
                // of this runs unless IsM200 is true.
                if (m_deviceManager.GetParameterNew(sCommand, ref sResponse) && sResponse.Length >= 14)
                {
                        // Marks channel A as connected, then sorts the eight-character code into
                        // iSensorConnected[0]. The lists are tested top to bottom and the first
                        // match wins. Listed codes give 2, 1, 0, 3 or 5, and any code not in a
                        // list falls to the final else and gives 1. Example: "52201209" gives 3.
                        ismMeterChAConnected = 1;
                        //Determine the type of sensor.
                        if (sResponse.Substring(6, 8) == "52003791" || 
                            sResponse.Substring(6, 8) == "52003792" || 
                            sResponse.Substring(6, 8) == "52003880" ||
                            sResponse.Substring(6, 8) == "52003881")	// 5.0 .. 2390 uS/sec
                        {
                            iSensorConnected[0] = 2;
                        }
                        else if (sResponse.Substring(6, 8) == "58031404" || 
                                 sResponse.Substring(6, 8) == "58031406" || 
                                 sResponse.Substring(6, 8) == "58031407" || 
                                 sResponse.Substring(6, 8) == "58031408" || 
                                 sResponse.Substring(6, 8) == "58031409" || 
                                 sResponse.Substring(6, 8) == "58031410" || 
                                 sResponse.Substring(6, 8) == "58031413" || 
                                 sResponse.Substring(6, 8) == "58031414" || 
                                 sResponse.Substring(6, 8) == "58031415")	// 0-9.9999 kohm CM400
                        {
                            iSensorConnected[0] = 1;
                        }
                        else if (sResponse.Substring(6, 8) == "52005373" || 
                                 sResponse.Substring(6, 8) == "52005381" || 
                                 sResponse.Substring(6, 8) == "52005382" ||
                                 sResponse.Substring(6, 8) == "52003821")				// 0to200mV.   CM700 .. 2 SENSORS	
                        {
                            iSensorConnected[0] = 0;
                        }	// ORP/pH2.  CM600 ... ONE SENSOR
                        else if (sResponse.Substring(6, 8) == "52005373" || 
                                 sResponse.Substring(6, 8) == "52005374" || 
                                 sResponse.Substring(6, 8) == "52005375" || 
                                 sResponse.Substring(6, 8) == "52005376" || 
                                 sResponse.Substring(6, 8) == "52005377" || 
                                 sResponse.Substring(6, 8) == "52005378" || 
                                 sResponse.Substring(6, 8) == "52005379" || 
                                 sResponse.Substring(6, 8) == "52005380" || 
                                 sResponse.Substring(6, 8) == "52005381" || 
                                 sResponse.Substring(6, 8) == "52005382" || 
                                 sResponse.Substring(6, 8) == "52005383" || 
                                 sResponse.Substring(6, 8) == "52005384" || 
                                 sResponse.Substring(6, 8) == "52005407" || 
                                 sResponse.Substring(6, 8) == "52003515" || 
                                 sResponse.Substring(6, 8) == "52003516" || 
                                 sResponse.Substring(6, 8) == "52003517" || 
                                 sResponse.Substring(6, 8) == "52003521" || 
                                 sResponse.Substring(6, 8) == "52003522" || 
                                 sResponse.Substring(6, 8) == "52003523" || 
                                 sResponse.Substring(6, 8) == "52003524" || 
                                 sResponse.Substring(6, 8) == "52003525" || 
                                 sResponse.Substring(6, 8) == "52003526" || 
                                 sResponse.Substring(6, 8) == "52003527" || 
                                 sResponse.Substring(6, 8) == "52003528" || 
                                 sResponse.Substring(6, 8) == "52003529" || 
                                 sResponse.Substring(6, 8) == "52003581" || 
                                 sResponse.Substring(6, 8) == "52003748" || 
                                 sResponse.Substring(6, 8) == "52003583" ||                                   
                                 sResponse.Substring(6, 8) == "52003693" || 
                                 sResponse.Substring(6, 8) == "52003697" || 
                                 sResponse.Substring(6, 8) == "52005433" || 
                                 sResponse.Substring(6, 8) == "52005464" || 
                                 sResponse.Substring(6, 8) == "52005465" ||
                                 sResponse.Substring(6, 8) == "30018467" ||
                                 sResponse.Substring(6, 8) == "30018468" ||
                                 sResponse.Substring(6, 8) == "52003857") {
                            iSensorConnected[0] = 0;
                        }		// CDT			
                        else if (sResponse.Substring(6, 8) == "52201209")
                            iSensorConnected[0] = 3;
                        else if (sResponse.Substring(6, 8) == "52206118" || 
                                 sResponse.Substring(6, 8) == "52206119" || 
                                 sResponse.Substring(6, 8) == "52206120" || 
                                 sResponse.Substring(6, 8) == "52206121" || 
                                 sResponse.Substring(6, 8) == "52206122" ||
                                 sResponse.Substring(6, 8) == "52206123" || 
                                 sResponse.Substring(6, 8) == "52206124" || 
                                 sResponse.Substring(6, 8) == "52206125" ||	 
                                 sResponse.Substring(6, 8) == "52206126")
                        iSensorConnected[0] = 3;
                        //	ORP4    also Ammonia 2483
                        else if (sResponse.Substring(6, 8) == "30013675")
                            iSensorConnected[0] = 5;
                        else  // Generic for CONFIG CELL
                            iSensorConnected[0] = 1;
                }
                else
                {
                    // Only the connection flag is reset here. iSensorConnected[0] keeps any value
                    // left from an earlier load.
                    ismMeterChAConnected = 0;
                }
            }

            sCommand = "G0200";
            // GetSensorTypeFromMeter gets bIndex by reference, so any progress it reports is
            // counted before the reads below. channelASensorType is cast from iSensorType[0] right
            // after that call returns.
            GetSensorTypeFromMeter(sCommand, ref bIndex);
            channelASensorType = (SensorTypes)iSensorType[0];
            // Current A.
            sCommand = "G0600";
            // Each read from here on follows the same pattern. It sends a G command, advances
            // bIndex and reports progress whether or not the read worked, then stores the parsed
            // value or a default. Channel A therefore always adds six steps here, even if the
            // meter does not answer.
            bool iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);

            // A failed G0600 read stores 0.0 as the multiplier rather than keeping a value from an
            // earlier load.
            if (iFlag)
                dCellMultiplier[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
            else
                dCellMultiplier[0] = 0.0;

            //  Current A Adder
            sCommand = "G0700";
            iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);

            // A failed G0700 read gives an adder of 0.0, like the multiplier above.
            if (iFlag)
                dCellAdder[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
            else
                dCellAdder[0] = 0.0;
            //	TEMPCOEFF UPDATE OK
            //  Current Temp Multiplier A
            sCommand = "G0800";
            iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);

            // dCellTempMultipliter and dCellTempAdder follow the same pattern, with 0.0 when the
            // read fails.
            if (iFlag)
                dCellTempMultipliter[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
            else
                dCellTempMultipliter[0] = 0.0;
            //  Current A Temp Adder
            sCommand = "G0900";
            iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);

            if (iFlag)
                dCellTempAdder[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
            else
                dCellTempAdder[0] = 0.0;
            //  ATC State A
            sCommand = "G0C00";
            iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);
            if (iFlag)
            {
                try
                {
                    // The state is the single character at offset 6, parsed as a decimal number,
                    // so "3" gives 3. A reply shorter than seven characters or a non-digit
                    // character throws and falls back to 0. A digit above 5 is also replaced by 0
                    // through the thrown exception. Example: '7' gives 7, which is above 5, so 0
                    // is stored.
                    bManTempState[0] = Convert.ToByte(sResponse.Substring(6, 1));

                    if (bManTempState[0] < 0 || bManTempState[0] > 5)
                        throw new Exception();
                }
                catch (Exception)
                {
                    // 0 is the fallback used both when the read fails and when the value cannot be
                    // parsed or is out of range.
                    bManTempState[0] = 0;
                }
            }
            else
                bManTempState[0] = 0;


            //  Manual Temp A
            sCommand = "G0D00";
            iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
            bIndex += 1;
            BWSendMode.ReportProgress(bIndex);
            if (iFlag)
            {
                try
                {
                    // Both a parse failure and a failed read give 25.0 as the manual temperature
                    // for channel A.
                    dManTemp[0] = Utils.ConvertCommunicationStringToDouble(sResponse);
                }
                catch (Exception)
                {
                    dManTemp[0] = 25.0;
                }
            }
            else
                dManTemp[0] = 25.0;

            // The channel B block runs only on two-channel meters. It mirrors channel A, using the
            // commands ending in 01 and index 1 of each array. On other meters the channel B
            // arrays are not touched and progress ends at channel A's count, which matches the
            // maximum of 7.
            if (m_deviceManager.IsM200_2CH)
            {
                // Cell conected.				
                sCommand = "G9901";

                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);

                // The same 14-character minimum applies for G9901. A failed or short reply marks
                // channel B as not connected and leaves iSensorConnected[1] unchanged.
                if (iFlag && sResponse.Length >= 14)
                {
                        // Channel B uses the same code lists and first-match order as channel A,
                        // so the same code gives the same number. Example: "30013675" gives 5, and
                        // an unlisted code gives 1.
                        ismMeterChBConnected = 1;
                        // Determine the type of second sensor.
                        if (sResponse.Substring(6, 8) == "52003791" ||
                            sResponse.Substring(6, 8) == "52003792" || 
                            sResponse.Substring(6, 8) == "52003880" ||
                            sResponse.Substring(6, 8) == "52003881")	// 5.0 .. 2390 uS/sec
                        {
                            iSensorConnected[1] = 2;
                        }
                        else if (sResponse.Substring(6, 8) == "58031404" || 
                                 sResponse.Substring(6, 8) == "58031406" || 
                                 sResponse.Substring(6, 8) == "58031407" || 
                                 sResponse.Substring(6, 8) == "58031408" || 
                                 sResponse.Substring(6, 8) == "58031409" || 
                                 sResponse.Substring(6, 8) == "58031410" || 
                                 sResponse.Substring(6, 8) == "58031413" || 
                                 sResponse.Substring(6, 8) == "58031414" || 
                                 sResponse.Substring(6, 8) == "58031415")	//	0-9.9999 kohm CM400
                        {
                            iSensorConnected[1] = 1;
                        }
                        else if (sResponse.Substring(6, 8) == "52005373" || 
                                 sResponse.Substring(6, 8) == "52005381" || 
                                 sResponse.Substring(6, 8) == "52005382" ||
                                 sResponse.Substring(6, 8) == "52003821" )	// 0to200mV.   CM700 .. 2 SENSORS	
                        {
                            iSensorConnected[1] = 0;
                        }	//	ORP/pH2.  CM600 ... ONE SENSOR
                        else if (sResponse.Substring(6, 8) == "52005373" || 
                                 sResponse.Substring(6, 8) == "52005374" || 
                                 sResponse.Substring(6, 8) == "52005375" || 
                                 sResponse.Substring(6, 8) == "52005376" || 
                                 sResponse.Substring(6, 8) == "52005377" || 
                                 sResponse.Substring(6, 8) == "52005378" || 
                                 sResponse.Substring(6, 8) == "52005379" || 
                                 sResponse.Substring(6, 8) == "52005380" || 
                                 sResponse.Substring(6, 8) == "52005381" || 
                                 sResponse.Substring(6, 8) == "52005382" || 
                                 sResponse.Substring(6, 8) == "52005383" || 
                                 sResponse.Substring(6, 8) == "52005384" || 
                                 sResponse.Substring(6, 8) == "52005407" || 
                                 sResponse.Substring(6, 8) == "52003515" || 
                                 sResponse.Substring(6, 8) == "52003516" || 
                                 sResponse.Substring(6, 8) == "52003517" || 
                                 sResponse.Substring(6, 8) == "52003521" || 
                                 sResponse.Substring(6, 8) == "52003522" || 
                                 sResponse.Substring(6, 8) == "52003523" || 
                                 sResponse.Substring(6, 8) == "52003524" || 
                                 sResponse.Substring(6, 8) == "52003525" || 
                                 sResponse.Substring(6, 8) == "52003526" || 
                                 sResponse.Substring(6, 8) == "52003527" || 
                                 sResponse.Substring(6, 8) == "52003528" || 
                                 sResponse.Substring(6, 8) == "52003529" || 
                                 sResponse.Substring(6, 8) == "52003581" || 
                                 sResponse.Substring(6, 8) == "52003748" || 
                                 sResponse.Substring(6, 8) == "52003583" || 
                                 sResponse.Substring(6, 8) == "52003693" || 
                                 sResponse.Substring(6, 8) == "52003697" || 
                                 sResponse.Substring(6, 8) == "52005433" || 
                                 sResponse.Substring(6, 8) == "52005464" || 
                                 sResponse.Substring(6, 8) == "52005465" ||
                                 sResponse.Substring(6, 8) == "30018467" ||
                                 sResponse.Substring(6, 8) == "30018468" ||
                                 sResponse.Substring(6, 8) == "52003857")	// CDT, ALL 4000		
                        {
                            iSensorConnected[1] = 0;
                        }
                        else if (sResponse.Substring(6, 8) == "52201209")
                            iSensorConnected[1] = 3;
                        else if (sResponse.Substring(6, 8) == "52206118" || 
                                 sResponse.Substring(6, 8) == "52206119" || 
                                 sResponse.Substring(6, 8) == "52206120" || 
                                 sResponse.Substring(6, 8) == "52206121" || 
                                 sResponse.Substring(6, 8) == "52206122" ||
                                 sResponse.Substring(6, 8) == "52206123" || 
                                 sResponse.Substring(6, 8) == "52206124" || 
                                 sResponse.Substring(6, 8) == "52206125" ||	 
                                 sResponse.Substring(6, 8) == "52206126") 
                            iSensorConnected[1] = 3;
                        //	ORP4   + Ammonia 2483s
                        else if (sResponse.Substring(6, 8) == "30013675")
                            iSensorConnected[1] = 5;
                        else  // Generic for CONFIG CELL
                            iSensorConnected[1] = 1;
                }
                else 
                {
                    // As with channel A, iSensorConnected[1] keeps any earlier value when the
                    // sensor is not found.
                    ismMeterChBConnected = 0;
                }
                //
                // Call GETCHSENSORS
                sCommand = "G0201";
                // G0201 fills iSensorType[1] through the same helper, which can again advance
                // bIndex, before channelBSensorType is cast from it.
                GetSensorTypeFromMeter(sCommand, ref bIndex);
                channelBSensorType = (SensorTypes)iSensorType[1];
                //
                // Current B.
                sCommand = "G0601";
                // The channel B reads repeat channel A's rule: one progress step per read whether
                // it succeeds or fails, with 0.0 stored when it fails.
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);

                if (iFlag)
                    dCellMultiplier[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                else
                    dCellMultiplier[1] = 0.0;
                //  Current B Adder
                sCommand = "G0701";
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);

                if (iFlag)
                    dCellAdder[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                else
                    dCellAdder[1] = 0.0;

                //	TEMPCOEFF UPDATE OK
                //  Current Temp Multiplier B
                sCommand = "G0801";
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);

                if (iFlag)
                    dCellTempMultipliter[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                else
                    dCellTempMultipliter[1] = 0.0;
                //  Current B Temp Adder
                sCommand = "G0901";
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);

                if (iFlag)
                    dCellTempAdder[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                else
                    dCellTempAdder[1] = 0.0;
                //  ATC State B
                sCommand = "G0C01";
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);
                if (iFlag)
                {
                    try
                    {
                        // As for channel A, only the digit at offset 6 counts. A parse error, a
                        // reply that is too short or a value above 5 stores 0.
                        bManTempState[1] = Convert.ToByte(sResponse.Substring(6, 1));

                        if (bManTempState[1] < 0 || bManTempState[1] > 5)
                            throw new Exception();
                    }
                    catch (Exception)
                    {
                        bManTempState[1] = 0;
                    }
                }
                else 
                {
                    bManTempState[1] = 0;
                }
                //  Manual Temp B
                sCommand = "G0D01";
                iFlag = m_deviceManager.GetParameterNew(sCommand, ref sResponse);
                
                bIndex += 1;
                BWSendMode.ReportProgress(bIndex);
                if (iFlag)
                {
                    try
                    {
                        // 25.0 is again the manual temperature used when the read or the parse
                        // fails, so both channels share the same default.
                        dManTemp[1] = Utils.ConvertCommunicationStringToDouble(sResponse);
                    }
                    catch (Exception)
                    {
                        dManTemp[1] = 25.0;
                    }
                }
                else 
                {
                    dManTemp[1] = 25.0;
                }
            }
        }
        #endregion
    }
	#endregion
}
