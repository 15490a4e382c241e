/*
 * The routines here load and send device settings for the configuration form on a BackgroundWorker
 * thread, and a DoWork handler picks one of them by the current operation id. Each load routine
 * sends one G-prefixed read per parameter through the device manager and reports an incremented
 * step count after each read. It parses the reply into the form's per-channel arrays or fields,
 * and stores 0 when the read fails, the reply cannot be parsed or the value is out of range. Each
 * send routine formats those same fields as "S<code>=<value>;G<code>" strings, which set a value
 * and then read it back, and hands the list to SendParameterNew. Second-channel and flow-model
 * items are included only when the device manager reports that model, and after the chosen routine
 * returns the handler flags the work as cancelled if a cancel was requested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using M200_DRALAVO.Data;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
   public partial class M200_Config : Form
   {
      /// <summary>
      /// Reads the pH page for channel 0 and, on two-channel devices, for channel 1. Each progress
      /// report carries the number of reads done so far, so a one-channel device reports 1 to 8 and
      /// a two-channel device goes on to 14. Slope and offset calibration flags are read once, for
      /// channel 0 only.
      /// </summary>
      private void BWLoadpHSetupData()
      {
         byte progress = 0;
         string Command;
         // One string is shared by every read: each call fills it by reference, and the parse that
         // follows reads it.
         string Response = string.Empty;
         Command = "G0F00";
         // A false result sends the value to the else branch, which stores 0.0 rather than leaving
         // the earlier value in place.
         bool ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         // Progress is reported right after the read and before parsing, so the count advances
         // even when a read fails.
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // The whole reply is passed to the conversion helper, and any exception it throws
               // makes the stored value 0.0.
               this.dIP[0] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dIP[0] = 0.0;
            }
         }
         else
            this.dIP[0] = 0.0;
         Command = "G1000";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dSTC[0] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dSTC[0] = 0.0;
            }
         }
         else
            this.dSTC[0] = 0.0;
         Command = "G4200";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // Single-character fields sit at index 6 of the reply. Convert.ToByte parses that
               // one character, so a non-digit throws FormatException and a reply shorter than 7
               // characters throws ArgumentOutOfRangeException, and the catch below handles both.
               this.iPHBuffer[0] = Convert.ToByte(Response.Substring(6, 1));
               // A byte is never below 0 and one digit is at most 9, so any value that gets this
               // far passes; the value 10 comes only from the ':' branch in the catch.
               if (this.iPHBuffer[0] < 0 || this.iPHBuffer[0] > 10)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               // Index 10 cannot be sent as a single digit, so the device uses ':' for it; any
               // other unparsable character, or a reply shorter than 7 characters, falls back to 0.
               if (Response.Length > 6 && Response.Substring(6, 1) == ":")
                  this.iPHBuffer[0] = 10;
               else
                  this.iPHBuffer[0] = 0;
            }
         }
         else
            this.iPHBuffer[0] = 0;
         Command = "G7100";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // Drift takes only 0 or 1. Example: a reply character of '3' parses to 3, fails the
               // upper bound, throws, and is stored as 0.
               this.iPHDrift[0] = Convert.ToByte(Response.Substring(6, 1));
               if (this.iPHDrift[0] < 0 || this.iPHDrift[0] > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iPHDrift[0] = 0;
            }
         }
         else
            this.iPHDrift[0] = 0;
         Command = "G4300";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // The manual temperature state follows the same 0-or-1 rule as drift.
               this.iPHManualTState[0] = Convert.ToByte(Response.Substring(6, 1));
               if (this.iPHManualTState[0] < 0 || this.iPHManualTState[0] > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iPHManualTState[0] = 0;
            }
         }
         else
            this.iPHManualTState[0] = 0;
         Command = "G4400";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // A failed read or a reply the helper cannot convert both leave the manual
               // temperature at 0.0.
               this.dIPManualTemp[0] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dIPManualTemp[0] = 0.0;
            }
         }
         else
            this.dIPManualTemp[0] = 0.0;
         Command = "GD400";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // The slope and offset flags are single fields rather than per-channel arrays, so
               // only the channel-0 codes GD400 and GD500 are read.
               this.iCalInfoSlope = Convert.ToByte(Response.Substring(6, 1));
               if (this.iCalInfoSlope < 0 || this.iCalInfoSlope > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iCalInfoSlope = 0;
            }
         }
         else
            this.iCalInfoSlope = 0;
         Command = "GD500";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.iCalInfoOffset = Convert.ToByte(Response.Substring(6, 1));
               if (this.iCalInfoOffset < 0 || this.iCalInfoOffset > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iCalInfoOffset = 0;
            }
         }
         else
            this.iCalInfoOffset = 0;
         // Single-channel devices stop here after 8 reads, and every [1] entry keeps whatever
         // value it already had.
         if (!this.m_deviceManager.IsM200_2CH)
            return;
         // Channel 1 uses the same parameter codes with a final "01" in place of "00".
         Command = "G0F01";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dIP[1] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dIP[1] = 0.0;
            }
         }
         else
            this.dIP[1] = 0.0;
         Command = "G1001";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dSTC[1] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dSTC[1] = 0.0;
            }
         }
         else
            this.dSTC[1] = 0.0;
         Command = "G4201";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // Same parsing as channel 0: digits 0 to 9 are stored directly, and the catch maps
               // ':' to 10.
               this.iPHBuffer[1] = Convert.ToByte(Response.Substring(6, 1));
               if (this.iPHBuffer[1] < 0 || this.iPHBuffer[1] > 10)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               if (Response.Length > 6 && Response.Substring(6, 1) == ":")
                  this.iPHBuffer[1] = 10;
               else
                  this.iPHBuffer[1] = 0;
            }
         }
         else
            this.iPHBuffer[1] = 0;
         Command = "G7101";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.iPHDrift[1] = Convert.ToByte(Response.Substring(6, 1));
               if (this.iPHDrift[1] < 0 || this.iPHDrift[1] > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iPHDrift[1] = 0;
            }
         }
         else
            this.iPHDrift[1] = 0;
         Command = "G4301";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.iPHManualTState[1] = Convert.ToByte(Response.Substring(6, 1));
               if (this.iPHManualTState[1] < 0 || this.iPHManualTState[1] > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iPHManualTState[1] = 0;
            }
         }
         else
            this.iPHManualTState[1] = 0;
         Command = "G4401";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dIPManualTemp[1] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dIPManualTemp[1] = 0.0;
            }
         }
         else
            this.dIPManualTemp[1] = 0.0;
      }

      /// <summary>
      /// Builds one command per pH parameter, each of which sets the value and then reads the same
      /// code back. SendParameterNew receives 8 commands on a one-channel device and 14 on a
      /// two-channel device.
      /// </summary>
      private void BWSendpHSetupData()
      {
         List<string> commands = new List<string>();
         // Doubles are formatted with en-US so the decimal separator is always '.' whatever the
         // PC's culture; the false argument also ignores user overrides of that culture. Three
         // decimals are used, so 7.0 becomes "S0F00=7.000;G0F00".
         commands.Add("S0F00=" + this.dIP[0].ToString("f3", new CultureInfo("en-US", false)) + ";G0F00");
         commands.Add("S1000=" + this.dSTC[0].ToString("f3", new CultureInfo("en-US", false)) + ";G1000");
         string bufferText;
         // Reverses the mapping used on load: buffer index 10 is sent as ':' so the field stays
         // one character, and 0 to 9 are sent as their digit.
         if (this.iPHBuffer[0] == 10)
            bufferText = ":";
         else
            bufferText = this.iPHBuffer[0].ToString();
         commands.Add("S4200=" + bufferText + ";G4200");
         commands.Add("S7100=" + this.iPHDrift[0].ToString() + ";G7100");
         commands.Add("S4300=" + this.iPHManualTState[0].ToString() + ";G4300");
         commands.Add("S4400=" + this.dIPManualTemp[0].ToString("f3", new CultureInfo("en-US", false)) + ";G4400");
         // The slope and offset flags are sent once, with channel-0 codes, matching the load.
         commands.Add("SD400=" + this.iCalInfoSlope.ToString() + ";GD400");
         commands.Add("SD500=" + this.iCalInfoOffset.ToString() + ";GD500");
         // The channel-1 list leaves out slope and offset, giving the same six items the load
         // reads for channel 1.
         if (this.m_deviceManager.IsM200_2CH)
         {
            commands.Add("S0F01=" + this.dIP[1].ToString("f3", new CultureInfo("en-US", false)) + ";G0F01");
            commands.Add("S1001=" + this.dSTC[1].ToString("f3", new CultureInfo("en-US", false)) + ";G1001");
            if (this.iPHBuffer[1] == 10)
               bufferText = ":";
            else
               bufferText = this.iPHBuffer[1].ToString();
            commands.Add("S4201=" + bufferText + ";G4201");
            commands.Add("S7101=" + this.iPHDrift[1].ToString() + ";G7101");
            commands.Add("S4301=" + this.iPHManualTState[1].ToString() + ";G4301");
            commands.Add("S4401=" + this.dIPManualTemp[1].ToString("f3", new CultureInfo("en-US", false)) + ";G4401");
         }
         this.SendParameterNew(commands);
      }

      /// <summary>
      /// Reads the digital line settings, the USB flag and the calibration hold flag. The second
      /// digital line is read only on four-channel flow or two-channel devices, so progress ends at
      /// 3 or at 4.
      /// </summary>
      private void BWLoadHoldSetup()
      {
         byte progress = 0;
         string Command;
         string Response = string.Empty;
         Command = "G4500";
         bool ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.iDigitalLine1 = Convert.ToByte(Response.Substring(6, 1));
               // Digital line values range from 0 to 2; a digit from 3 to 9 or a non-digit is
               // stored as 0.
               if (this.iDigitalLine1 < 0 || this.iDigitalLine1 > 2)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iDigitalLine1 = 0;
            }
         }
         else
            this.iDigitalLine1 = 0;
         // On other models iDigitalLine2 is not touched and keeps its previous value.
         if (this.m_deviceManager.IsM200Flow_4CH || this.m_deviceManager.IsM200_2CH)
         {
            Command = "G4501";
            ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
            progress++;
            this.BWSendMode.ReportProgress(progress);
            if (ok)
            {
               try
               {
                  this.iDigitalLine2 = Convert.ToByte(Response.Substring(6, 1));
                  if (this.iDigitalLine2 < 0 || this.iDigitalLine2 > 2)
                     throw new Exception();
               }
               catch (Exception ex)
               {
                  this.iDigitalLine2 = 0;
               }
            }
            else
               this.iDigitalLine2 = 0;
         }
         Command = "G7300";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // The USB setting accepts only 0 or 1.
               this.iUSB = Convert.ToByte(Response.Substring(6, 1));
               if (this.iUSB < 0 || this.iUSB > 1)
                  throw new Exception();
            }
            catch (Exception ex)
            {
               this.iUSB = 0;
            }
         }
         else
            this.iUSB = 0;
         Command = "G7000";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (!ok)
         {
            this.iCalHold = 0;
         }
         else
         {
            try
            {
               this.iCalHold = Convert.ToByte(Response.Substring(6, 1));
               // The check is inverted: a value of 0 or 1 returns at once, which also ends the
               // method. Any other value reaches the throw and is reset to 0 in the catch.
               if (this.iCalHold >= 0)
               {
                  if (this.iCalHold <= 1)
                     return;
               }
               throw new Exception();
            }
            catch (Exception ex)
            {
               this.iCalHold = 0;
            }
         }
      }

      private void BWSendHoldSetupData()
      {
         List<string> commands = new List<string>();
         commands.Add("S7000=" + this.iCalHold.ToString() + ";G7000");
         commands.Add("S7300=" + this.iUSB.ToString() + ";G7300");
         commands.Add("S4500=" + this.iDigitalLine1.ToString() + ";G4500");
         commands.Add("S4501=" + this.iDigitalLine2.ToString() + ";G4501");
         this.SendParameterNew(commands);
      }

      /// <summary>
      /// Runs on the BackgroundWorker's thread, so the routines it calls must not change controls
      /// directly. BWID must hold the wanted id before the worker starts, and each id selects one
      /// routine; an id with no matching branch does nothing.
      /// </summary>
      private void BWSendMode_DoWork(object sender, DoWorkEventArgs e)
      {
         if (this.BWID == BackWorkOperationID.BWMEASURESEND)
         {
            this.BWSendMeasurementSetup();
         }
         else
         {
            // Each get/send pair is dispatched the same way; further down, the flow alarm send id
            // reuses the same alarm/clean sender as BWALARMSEND.
            if (this.BWID == BackWorkOperationID.BWMEASUREGET)
               this.BWLoadMeasurementSetup();
            else if (this.BWID == BackWorkOperationID.BWCHSEND)
               this.BWSendChannelSetupData();
            else if (this.BWID == BackWorkOperationID.BWCHGET)
               this.BWLoadChannelSetup();
            else if (this.BWID == BackWorkOperationID.BWPHSEND)
               this.BWSendpHSetupData();
            else if (this.BWID == BackWorkOperationID.BWPHGET)
               this.BWLoadpHSetupData();
            else if (this.BWID == BackWorkOperationID.BWDOSEND)
               this.BWSendDOSetupData();
            else if (this.BWID == BackWorkOperationID.BWDOGET)
               this.BWLoadDOSetup();
            else if (this.BWID == BackWorkOperationID.BWALARMSEND)
               this.BWSendAlarmCleanSetupData();
            else if (this.BWID == BackWorkOperationID.BWALARMGET)
               this.BWLoadAlarmCleanSetup();
            else if (this.BWID == BackWorkOperationID.BWDISPLAYSEND)
               this.BWSendDisplaySetupData();
            else if (this.BWID == BackWorkOperationID.BWDISPLAYGET)
               this.BWLoadDisplaySetup();
            else if (this.BWID == BackWorkOperationID.BWANALOGSEND)
               this.BWSendAnalogSetupData();
            else if (this.BWID == BackWorkOperationID.BWANALOGGET)
               this.BWLoadAnalogSetup();
            else if (this.BWID == BackWorkOperationID.BWRELAYSEND)
               this.BWSendRelaySetupData();
            else if (this.BWID == BackWorkOperationID.BWRELAYGET)
               this.BWLoadRelaySetup();
            else if (this.BWID == BackWorkOperationID.BWSETPOINTSEND)
               this.BWSendSetpointSetupData();
            else if (this.BWID == BackWorkOperationID.BWSETPOINTGET)
               this.BWLoadSetpointSetup();
            else if (this.BWID == BackWorkOperationID.BWSYSTEMSEND)
               this.BWSendSystemSetupData();
            else if (this.BWID == BackWorkOperationID.BWSYSTEMGET)
               this.BWLoadSystemSetup();
            else if (this.BWID == BackWorkOperationID.BWHOLDSEND)
               this.BWSendHoldSetupData();
            else if (this.BWID == BackWorkOperationID.BWHOLDGET)
               this.BWLoadHoldSetup();
            else if (this.BWID == BackWorkOperationID.BWPIDSEND)
               this.BWSendPIDSetupData();
            else if (this.BWID == BackWorkOperationID.BWPIDGET)
               this.BWLoadPIDSetup();
            else if (this.BWID == BackWorkOperationID.BWCALDATAGET)
            {
               // Calibration data has two readers, chosen by model: IsM200 devices use the ISM
               // reader and all other devices use the plain meter reader.
               if (this.m_deviceManager.IsM200)
                  this.BWLoadISMMeterCalibrationData();
               else
                  this.BWLoadMeterCalibrationData();
            }
            else if (this.BWID == BackWorkOperationID.BWMETERSTATUS)
            {
               // Any exception from the status read is caught and dropped here, so a failed status
               // read ends the work normally instead of showing up in
               // RunWorkerCompletedEventArgs.Error.
               try
               {
                  this.BWGetMeterStatus();
               }
               catch (Exception ex)
               {
               }
            }
            else if (this.BWID == BackWorkOperationID.BWDATALOGING)
               this.BWGETDATA();
            else if (this.BWID == BackWorkOperationID.BW_FLOW_CH_GET)
               this.BWLoadFlowChannelSetup();
            else if (this.BWID == BackWorkOperationID.BW_FLOW_KF_GET)
               this.LoadFlowKandFSetup();
            else if (this.BWID == BackWorkOperationID.BW_FLOW_MODE_RANGE_GET)
               this.LoadFlowMeasurementSetup();
            else if (this.BWID == BackWorkOperationID.BW_FLOW_DISPLAY_GET)
               this.LoadFlowDisplaySetup();
            else if (this.BWID == BackWorkOperationID.BW_FLOW_ALARM_GET)
               this.BWLoadFlowAlarmSetup();
            else if (this.BWID == BackWorkOperationID.BWFLOWCHSEND)
               this.SendFlowChannelSetupData();
            else if (this.BWID == BackWorkOperationID.BWFLOWKFSEND)
               this.SendFlowKF();
            else if (this.BWID == BackWorkOperationID.BWFLOWMODERANGESEND)
               this.BWSendFlowMeasurementSetupData();
            else if (this.BWID == BackWorkOperationID.BWFLOWDISPLAYSEND)
               this.BWSendFlowDisplaySetupData();
            else if (this.BWID == BackWorkOperationID.BWFLOWALARMSEND)
               this.BWSendAlarmCleanSetupData();
         }
         // Cancellation is checked only after the chosen routine has returned, so a cancel request
         // does not interrupt a read or send that is already running. Setting e.Cancel makes
         // RunWorkerCompleted see Cancelled as true.
         if (!this.BWSendMode.CancellationPending)
            return;
         e.Cancel = true;
      }

      /// <summary>
      /// Channel A is always loaded; channels B, C and D are loaded only on four-channel flow
      /// devices.
      /// </summary>
      private void BWLoadFlowChannelSetup()
      {
         this.LoadFlowChannelASetup();
         if (!this.m_deviceManager.IsM200Flow_4CH)
            return;
         this.LoadFlowChannelBCDSetup();
      }

      /// <summary>
      /// Sends one data-log request and keeps the raw reply in sCommandResponse for other code to
      /// parse. The result of SendandReadNew is not checked, so the field gets whatever Response
      /// holds after the call.
      /// </summary>
      private void BWGETDATA()
      {
         string Command;
         string Response = string.Empty;
         if (this.m_deviceManager.IsM200Flow_4CH)
         {
            // On four-channel flow devices the chosen log type picks the command: index 0 sends
            // "D*P" and any other index sends "D*S". The index is read from this member rather
            // than from a control.
            if (this.flowdatalogtypeSelectedIndex == 0)
               Command = "D*P";
            else
               Command = "D*S";
         }
         else
         {
            // This runs on the worker thread, so the control changes are handed to the window's.
            this.BeginInvoke((MethodInvoker) delegate
            {
               this.labelFlowdatalogtype.Enabled = false;
               this.flowdatalogtype.Enabled = false;
            });
            // Other models always send the plain "D" command, which is why the log-type controls
            // are disabled for them above.
            Command = "D";
         }
         this.m_deviceManager.SendandReadNew(Command, ref Response);
         this.sCommandResponse = Response;
      }

      /// <summary>
      /// Reads salinity, humidity, atmospheric and process pressure with their units, and the
      /// process calibration pressure flag, for channel 0 and then for channel 1 on two-channel
      /// devices. pH drift is also read here, but only when getOrsendALL is false; otherwise this
      /// routine leaves iPHDrift unchanged.
      /// </summary>
      private void BWLoadDOSetup()
      {
         byte progress = 0;
         string Response = string.Empty;
         string Command = "G4000";
         bool ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dSalinity[0] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dSalinity[0] = 0.0;
            }
         }
         else
            this.dSalinity[0] = 0.0;
         Command = "G4100";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dHumidity[0] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dHumidity[0] = 0.0;
            }
         }
         else
            this.dHumidity[0] = 0.0;
         Command = "G3E00";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // A pressure reply carries the number and a one-digit unit code, and the unit is
               // the character at index 16. Both values share one try, so a bad unit character
               // also resets the pressure to 0.0.
               this.dAtmPressure[0] = Utils.ConvertCommunicationStringToDouble(Response);
               this.iAtmUnit[0] = Convert.ToByte(Response.Substring(16, 1));
            }
            catch (Exception ex)
            {
               this.dAtmPressure[0] = 0.0;
               this.iAtmUnit[0] = 0;
            }
         }
         else
         {
            this.dAtmPressure[0] = 0.0;
            this.iAtmUnit[0] = 0;
         }
         Command = "G3F00";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dProPressure[0] = Utils.ConvertCommunicationStringToDouble(Response);
               this.iProUnit[0] = Convert.ToByte(Response.Substring(16, 1));
            }
            catch (Exception ex)
            {
               this.dProPressure[0] = 0.0;
               this.iProUnit[0] = 0;
            }
         }
         else
         {
            this.dProPressure[0] = 0.0;
            this.iProUnit[0] = 0;
         }
         Command = "GD600";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               // There is no range check here: any digit from 0 to 9 is kept, and only a non-digit
               // or a short reply gives 0.
               this.iProcCalPressure[0] = Convert.ToByte(Response.Substring(6, 1));
            }
            catch (Exception ex)
            {
               this.iProcCalPressure[0] = 0;
            }
         }
         else
            this.iProcCalPressure[0] = 0;
         if (!this.getOrsendALL)
         {
            Command = "G7100";
            // This read is counted in progress as well, so channel 0 reports 5 steps when
            // getOrsendALL is set and 6 when it is not.
            bool driftRead = this.m_deviceManager.GetParameterNew(Command, ref Response);
            progress++;
            this.BWSendMode.ReportProgress(progress);
            if (driftRead)
            {
               try
               {
                  this.iPHDrift[0] = Convert.ToByte(Response.Substring(6, 1));
                  if (this.iPHDrift[0] < 0 || this.iPHDrift[0] > 1)
                     throw new Exception();
               }
               catch (Exception ex)
               {
                  this.iPHDrift[0] = 0;
               }
            }
            else
               this.iPHDrift[0] = 0;
         }
         // Single-channel devices stop here.
         if (!this.m_deviceManager.IsM200_2CH)
            return;
         Command = "G4001";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dSalinity[1] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dSalinity[1] = 0.0;
            }
         }
         else
            this.dSalinity[1] = 0.0;
         Command = "G4101";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dHumidity[1] = Utils.ConvertCommunicationStringToDouble(Response);
            }
            catch (Exception ex)
            {
               this.dHumidity[1] = 0.0;
            }
         }
         else
            this.dHumidity[1] = 0.0;
         Command = "G3E01";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dAtmPressure[1] = Utils.ConvertCommunicationStringToDouble(Response);
               this.iAtmUnit[1] = Convert.ToByte(Response.Substring(16, 1));
            }
            catch (Exception ex)
            {
               this.dAtmPressure[1] = 0.0;
               this.iAtmUnit[1] = 0;
            }
         }
         else
         {
            this.dAtmPressure[1] = 0.0;
            this.iAtmUnit[1] = 0;
         }
         Command = "G3F01";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.dProPressure[1] = Utils.ConvertCommunicationStringToDouble(Response);
               this.iProUnit[1] = Convert.ToByte(Response.Substring(16, 1));
            }
            catch (Exception ex)
            {
               this.dProPressure[1] = 0.0;
               this.iProUnit[1] = 0;
            }
         }
         else
         {
            this.dProPressure[1] = 0.0;
            this.iProUnit[1] = 0;
         }
         Command = "GD601";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         progress++;
         this.BWSendMode.ReportProgress(progress);
         if (ok)
         {
            try
            {
               this.iProcCalPressure[1] = Convert.ToByte(Response.Substring(6, 1));
            }
            catch (Exception ex)
            {
               this.iProcCalPressure[1] = 0;
            }
         }
         else
            this.iProcCalPressure[1] = 0;
         // When getOrsendALL is set, the method ends here without reading channel 1's drift.
         if (this.getOrsendALL)
            return;
         Command = "G7101";
         ok = this.m_deviceManager.GetParameterNew(Command, ref Response);
         // Reports progress + 1 without storing it, because nothing reads the counter afterwards.
         // On a two-channel device this final step is 12.
         this.BWSendMode.ReportProgress((byte) (progress + 1));
         if (!ok)
         {
            this.iPHDrift[1] = 0;
         }
         else
         {
            try
            {
               this.iPHDrift[1] = Convert.ToByte(Response.Substring(6, 1));
               // Same inverted check as the calibration hold flag: 0 or 1 returns at once, and
               // anything else is reset to 0 in the catch.
               if (this.iPHDrift[1] >= 0)
               {
                  if (this.iPHDrift[1] <= 1)
                     return;
               }
               throw new Exception();
            }
            catch (Exception ex)
            {
               this.iPHDrift[1] = 0;
            }
         }
      }

      /// <summary>
      /// Sends the same parameters the load reads, in the same order for each channel. Drift is
      /// included only when getOrsendALL is false, as in the load.
      /// </summary>
      private void BWSendDOSetupData()
      {
         List<string> commands = new List<string>();
         // Salinity and humidity use four decimals in en-US form, so 35.0 becomes "35.0000".
         commands.Add("S4000=" + this.dSalinity[0].ToString("f4", new CultureInfo("en-US", false)) + ";G4000");
         commands.Add("S4100=" + this.dHumidity[0].ToString("f4", new CultureInfo("en-US", false)) + ";G4100");
         // The pressure is zero-padded to five integer digits with four decimals, which is ten
         // characters for values below 100000. The unit digit is appended with no separator, so
         // 1013.25 with unit 1 gives "S3E00=01013.25001;G3E00". After the six-character "S3E00="
         // prefix the unit sits at index 16, the same index the load reads it from.
         commands.Add("S3E00=" + this.dAtmPressure[0].ToString("00000.0000", new CultureInfo("en-US", false)) + this.iAtmUnit[0].ToString() + ";G3E00");
         commands.Add("S3F00=" + this.dProPressure[0].ToString("00000.0000", new CultureInfo("en-US", false)) + this.iProUnit[0].ToString() + ";G3F00");
         commands.Add("SD600=" + this.iProcCalPressure[0].ToString() + ";GD600");
         if (!this.getOrsendALL)
            commands.Add("S7100=" + this.iPHDrift[0].ToString() + ";G7100");
         if (this.m_deviceManager.IsM200_2CH)
         {
            commands.Add("S4001=" + this.dSalinity[1].ToString("f4", new CultureInfo("en-US", false)) + ";G4001");
            commands.Add("S4101=" + this.dHumidity[1].ToString("f4", new CultureInfo("en-US", false)) + ";G4101");
            commands.Add("S3E01=" + this.dAtmPressure[1].ToString("00000.0000", new CultureInfo("en-US", false)) + this.iAtmUnit[1].ToString() + ";G3E01");
            commands.Add("S3F01=" + this.dProPressure[1].ToString("00000.0000", new CultureInfo("en-US", false)) + this.iProUnit[1].ToString() + ";G3F01");
            commands.Add("SD601=" + this.iProcCalPressure[1].ToString() + ";GD601");
            if (!this.getOrsendALL)
               commands.Add("S7101=" + this.iPHDrift[1].ToString() + ";G7101");
         }
         this.SendParameterNew(commands);
      }
   }
}
