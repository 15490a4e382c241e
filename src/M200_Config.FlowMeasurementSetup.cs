/*
 * Moves a flow meter's per-channel measurement setup (mode, range, averaging, display resolution
 * and a reject setting) between device parameters, shared arrays and the form's combo boxes.
 * LoadFlowMeasurementSetup reads the values from the device into iModes, iRanges, iAvgMode,
 * iDisplayResolution and iReject, reporting progress to BWSendMode after each read.
 * CheckFlowMeasurementSetupData goes the other way, putting index 0 into any unselected box and
 * copying the selections back into the same arrays. In every array an even index holds a primary
 * channel and the next odd index the secondary of the same letter, so A uses 0 and 1 and D uses 6
 * and 7. The mode-change handlers rebuild the matching range list and enable the reject box only
 * when a 4-channel device has mode index 8 selected.
 */
using System;
using System.Windows.Forms;
using M200_DRALAVO.Util;

namespace M200_DRALAVO
{
    public partial class M200_Config : Form
    {
        // Read flow setup from device
        private void LoadFlowMeasurementSetup()
        {
            // Counts completed device reads and is passed to ReportProgress after each one. It
            // ends at 12 when the device is not 4-channel (secondary modes, averages and
            // resolutions) and at 32 when it is (those 12, plus 12 primary reads and 8 reject
            // reads).
            Byte Indx = 0;
            byte flTemp = 0;
            String tempRange = null;
            // Reused as the output of every GetParameterNew call. After a failed read it is never
            // parsed, because each failure branch writes fixed defaults instead.
            string tempString = string.Empty;
            string paramIndx = string.Empty;

            DisMeasurementFlag = true; // Show progress
            // On a 4-channel device the secondary parameters use odd suffixes and the primaries
            // use even ones, so A secondary is G0401 and A primary is G0400. Otherwise the four
            // secondaries are numbered consecutively from G0400.
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0401";
            else
                paramIndx = "G0400";

            // Processing flow mode & range for A Secondary
            bool hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
            // Progress is reported whether or not the read succeeded, so the counter advances once
            // per request.
            Indx++; BWSendMode.ReportProgress(Indx);

            // The reply is parsed by fixed position: the character at index 6 holds the mode and
            // the one at index 7 holds the range, so a successful reply must be at least eight
            // characters long.
            if (hasParam)
            {
                // The mode character goes through ConvertHexStringToByte, but the range character
                // below goes through ConvertStringToByte, so the two positions are converted
                // differently.
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertHexStringToByte(tempRange);
                iModes[1] = flTemp;

                tempRange = tempString.Substring(7, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iRanges[1] = flTemp;
            }
            else
            {
                // A failed read leaves this channel at mode 0 and range 0 rather than at whatever
                // it held before.
                iModes[1] = 0;
                iRanges[1] = 0;
            }

            // Processing flow mode & range for B Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0403";
            else
                paramIndx = "G0401";

            // The 4-channel device reads B secondary from G0403 and the other device from G0401.
            // The suffix for channel n (A = 0) is 2n+1 in the first case and n in the second.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            // Stored at index 3, the odd slot that pairs with B primary at index 2.
            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertHexStringToByte(tempRange);
                iModes[3] = flTemp;

                tempRange = tempString.Substring(7, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iRanges[3] = flTemp;
            }
            else
            {
                iModes[3] = 0;
                iRanges[3] = 0;
            }

            // Processing flow mode & range for C Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0405";
            else
                paramIndx = "G0402";

            // C secondary: G0405 on the 4-channel device, G0402 otherwise, stored at index 5.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertHexStringToByte(tempRange);
                iModes[5] = flTemp;

                tempRange = tempString.Substring(7, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iRanges[5] = flTemp;
            }
            else
            {
                iModes[5] = 0;
                iRanges[5] = 0;
            }

            // Processing flow mode & range for D Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0407";
            else
                paramIndx = "G0403";

            // D secondary: G0407 on the 4-channel device, G0403 otherwise, stored at index 7.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertHexStringToByte(tempRange);
                iModes[7] = flTemp;

                tempRange = tempString.Substring(7, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iRanges[7] = flTemp;
            }
            else
            {
                iModes[7] = 0;
                iRanges[7] = 0;
            }

            // Processing averages for A Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0501";
            else
                paramIndx = "G0500";

            // The averaging parameters follow the same numbering as the mode parameters, on the
            // G05 base instead of G04.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            // Only the character at index 6 is used for averaging, so this reply needs at least
            // seven characters.
            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iAvgMode[1] = flTemp;
            }
            else
            {
                // A failed read sets averaging to 0 for this channel.
                iAvgMode[1] = 0;
            }

            // Processing averages for B Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0503";
            else
                paramIndx = "G0501";

            // B secondary averaging: G0503 on the 4-channel device, G0501 otherwise.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iAvgMode[3] = flTemp;
            }
            else
            {
                iAvgMode[3] = 0;
            }

            // Processing averages for C Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0505";
            else
                paramIndx = "G0502";

            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iAvgMode[5] = flTemp;
            }
            else
            {
                iAvgMode[5] = 0;
            }

            // Processing averages for D Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0507";
            else
                paramIndx = "G0503";

            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iAvgMode[7] = flTemp;
            }
            else
            {
                iAvgMode[7] = 0;
            }

            // Processing resolutions for A Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0E01";
            else
                paramIndx = "G0E00";

            // The resolutions use the G0E base with the same channel numbering. Each result is one
            // character from index 6, stored at the odd index of the channel.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iDisplayResolution[1] = flTemp;
            }
            else
            {
                // A failed read sets the resolution to 0.
                iDisplayResolution[1] = 0;
            }

            // Processing resolutions for B Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0E03";
            else
                paramIndx = "G0E01";

            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iDisplayResolution[3] = flTemp;
            }
            else
            {
                iDisplayResolution[3] = 0;
            }

            // Processing resolutions for C Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0E05";
            else
                paramIndx = "G0E02";

            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iDisplayResolution[5] = flTemp;
            }
            else
            {
                iDisplayResolution[5] = 0;
            }

            // Processing resolutions for D Secondary
            if (m_deviceManager.IsM200Flow_4CH == true)
                paramIndx = "G0E07";
            else
                paramIndx = "G0E03";

            // D secondary resolution: G0E07 on the 4-channel device, G0E03 otherwise.
            hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
            BWSendMode.ReportProgress(Indx);

            if (hasParam)
            {
                tempRange = tempString.Substring(6, 1);
                flTemp = Utils.ConvertStringToByte(tempRange);
                iDisplayResolution[7] = flTemp;
            }
            else
            {
                iDisplayResolution[7] = 0;
            }

            // Primary channels are only present on the 4 channel device
            if (m_deviceManager.IsM200Flow_4CH == true)
            {
                // Processing flow mode & range for A Primary
                paramIndx = "G0400";
                // Primary parameters use the even suffix 2n for channel n, so A, B, C and D read
                // G0400, G0402, G0404 and G0406. This mirrors the odd suffixes the secondaries use
                // on this device.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    // Same layout as the secondary replies: index 6 is the mode and index 7 is the
                    // range, stored at the even array slot.
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertHexStringToByte(tempRange);
                    iModes[0] = flTemp;

                    tempRange = tempString.Substring(7, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iRanges[0] = flTemp;
                }
                else
                {
                    // A failed read sets A primary to mode 0 and range 0.
                    iModes[0] = 0;
                    iRanges[0] = 0;
                }

                // Processing flow mode & range for B Primary
                paramIndx = "G0402";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertHexStringToByte(tempRange);
                    iModes[2] = flTemp;

                    tempRange = tempString.Substring(7, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iRanges[2] = flTemp;
                }
                else
                {
                    iModes[2] = 0;
                    iRanges[2] = 0;
                }


                // Processing flow mode & range for C Primary
                paramIndx = "G0404";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertHexStringToByte(tempRange);
                    iModes[4] = flTemp;

                    tempRange = tempString.Substring(7, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iRanges[4] = flTemp;
                }
                else
                {
                    iModes[4] = 0;
                    iRanges[4] = 0;
                }

                // Processing flow mode & range for D Primary
                paramIndx = "G0406";
                // D primary mode and range go to index 6, the last even slot.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertHexStringToByte(tempRange);
                    iModes[6] = flTemp;

                    tempRange = tempString.Substring(7, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iRanges[6] = flTemp;
                }
                else
                {
                    iModes[6] = 0;
                    iRanges[6] = 0;
                }

                // Processing averages for A Primary
                paramIndx = "G0500";
                // Primary averaging reads G0500, G0502, G0504 and G0506 into the even iAvgMode
                // slots.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iAvgMode[0] = flTemp;
                }
                else
                {
                    iAvgMode[0] = 0;
                }


                // Processing averages for B Primary
                paramIndx = "G0502";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iAvgMode[2] = flTemp;
                }
                else
                {
                    iAvgMode[2] = 0;
                }

                // Processing averages for C Primary
                paramIndx = "G0504";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iAvgMode[4] = flTemp;
                }
                else
                {
                    iAvgMode[4] = 0;
                }

                // Processing averages for D Primary
                paramIndx = "G0506";
                // D primary averaging is stored at index 6.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iAvgMode[6] = flTemp;
                }
                else
                {
                    iAvgMode[6] = 0;
                }

                // Processing resolutions for A Primary
                paramIndx = "G0E00";
                // Primary resolutions read G0E00 through G0E06 in steps of two into the even
                // iDisplayResolution slots.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iDisplayResolution[0] = flTemp;
                }
                else
                {
                    iDisplayResolution[0] = 0;
                }

                // Processing resolutions for B Primary
                paramIndx = "G0E02";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iDisplayResolution[2] = flTemp;
                }
                else
                {
                    iDisplayResolution[2] = 0;
                }

                // Processing resolutions for C Primary
                paramIndx = "G0E04";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iDisplayResolution[4] = flTemp;
                }
                else
                {
                    iDisplayResolution[4] = 0;
                }

                // Processing resolutions for D Primary
                paramIndx = "G0E06";
                // D primary resolution is stored at index 6.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString); Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iDisplayResolution[6] = flTemp;
                }
                else
                {
                    iDisplayResolution[6] = 0;
                }

                //Reject positive or negative flow rates
                paramIndx = "GFF00";
                // The reject settings use one parameter per array slot, with no primary/secondary
                // split in the code: GFF00 to GFF07 map directly to iReject[0] to iReject[7]. They
                // are read only on the 4-channel device.
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    // One character from index 6 holds the reject setting.
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[0] = flTemp;
                }
                else
                {
                    // A failed read stores -1 here, unlike the other settings, which fall back to
                    // 0. The array must therefore hold signed values.
                    iReject[0] = -1;
                }

                // GFF01 fills iReject[1], the A secondary slot.
                paramIndx = "GFF01";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[1] = flTemp;
                }
                else
                {
                    iReject[1] = -1;
                }

                // GFF02 fills iReject[2], the B primary slot.
                paramIndx = "GFF02";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[2] = flTemp;
                }
                else
                {
                    iReject[2] = -1;
                }

                // GFF03 fills iReject[3].
                paramIndx = "GFF03";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[3] = flTemp;
                }
                else
                {
                    iReject[3] = -1;
                }

                // GFF04 fills iReject[4].
                paramIndx = "GFF04";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[4] = flTemp;
                }
                else
                {
                    iReject[4] = -1;
                }

                // GFF05 fills iReject[5].
                paramIndx = "GFF05";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[5] = flTemp;
                }
                else
                {
                    iReject[5] = -1;
                }

                // GFF06 fills iReject[6].
                paramIndx = "GFF06";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[6] = flTemp;
                }
                else
                {
                    iReject[6] = -1;
                }

                // GFF07 fills iReject[7], the last read. This brings the progress counter to 32.
                paramIndx = "GFF07";
                hasParam = m_deviceManager.GetParameterNew(paramIndx, ref tempString);
                Indx++;
                BWSendMode.ReportProgress(Indx);

                if (hasParam)
                {
                    tempRange = tempString.Substring(6, 1);
                    flTemp = Utils.ConvertStringToByte(tempRange);
                    iReject[7] = flTemp;
                }
                else
                {
                    iReject[7] = -1;
                }

            }

        } // close load flow data from dev

        /// <summary>
        /// Puts every flow setup combo box back to having no selection, covering both the secondary
        /// and the primary boxes. Because CheckFlowMeasurementSetupData treats a negative
        /// SelectedIndex as unset, calling this before it makes every unset box fall back to index
        /// 0.
        /// </summary>
        private void ClearFlowMeasureControl()
        {
            // Each box's Text is cleared as well as SelectedIndex, so any text typed into it is
            // removed too.
            fasmode.SelectedIndex = -1;
            fasrange.SelectedIndex = -1;
            fasmode.Text = "";
            fasrange.Text = "";

            fbsmode.SelectedIndex = -1;
            fbsrange.SelectedIndex = -1;
            fbsmode.Text = "";
            fbsrange.Text = "";

            fcsmode.SelectedIndex = -1;
            fcsrange.SelectedIndex = -1;
            fcsmode.Text = "";
            fcsrange.Text = "";

            fdsmode.SelectedIndex = -1;
            fdsrange.SelectedIndex = -1;
            fdsmode.Text = "";
            fdsrange.Text = "";

            // The four secondary averaging boxes only have their selection cleared, not their
            // Text.
            fasaverage.SelectedIndex = -1;
            fbsaverage.SelectedIndex = -1;
            fcsaverage.SelectedIndex = -1;
            fdsaverage.SelectedIndex = -1;

            // Resolution boxes get both their selection and their text cleared.
            fasresolution.SelectedIndex = -1;
            fasresolution.Text = "";

            fbsresolution.SelectedIndex = -1;
            fbsresolution.Text = "";

            fcsresolution.SelectedIndex = -1;
            fcsresolution.Text = "";

            fdsresolution.SelectedIndex = -1;
            fdsresolution.Text = "";

            // The primary boxes are cleared whether or not the device is 4-channel.
            fapmode.SelectedIndex = -1;
            faprange.SelectedIndex = -1;
            fapmode.Text = "";
            faprange.Text = "";

            fbpmode.SelectedIndex = -1;
            fbprange.SelectedIndex = -1;
            fbpmode.Text = "";
            fbprange.Text = "";

            fcpmode.SelectedIndex = -1;
            fcprange.SelectedIndex = -1;
            fcpmode.Text = "";
            fcprange.Text = "";

            fdpmode.SelectedIndex = -1;
            fdprange.SelectedIndex = -1;
            fdpmode.Text = "";
            fdprange.Text = "";

            // Unlike the secondary averaging boxes, the primary averaging boxes also have their
            // Text cleared.
            fapaverage.SelectedIndex = -1;
            fapaverage.Text = "";

            fbpaverage.SelectedIndex = -1;
            fbpaverage.Text = "";

            fcpaverage.SelectedIndex = -1;
            fcpaverage.Text = "";

            fdpaverage.SelectedIndex = -1;
            fdpaverage.Text = "";

            fapresolution.SelectedIndex = -1;
            fapresolution.Text = "";

            fbpresolution.SelectedIndex = -1;
            fbpresolution.Text = "";

            fcpresolution.SelectedIndex = -1;
            fcpresolution.Text = "";

            fdpresolution.SelectedIndex = -1;
            fdpresolution.Text = "";

            // The reject boxes only have their selection cleared. A box left at -1 is read as 0 by
            // CheckFlowMeasurementSetupData.
            fapReject.SelectedIndex = -1;
            fbpReject.SelectedIndex = -1;
            fcpReject.SelectedIndex = -1;
            fdpReject.SelectedIndex = -1;
            fasReject.SelectedIndex = -1;
            fbsReject.SelectedIndex = -1;
            fcsReject.SelectedIndex = -1;
            fdsReject.SelectedIndex = -1;
        }

        /// <summary>
        /// Copies the form's selections into the shared setup arrays, using the same even/odd
        /// channel layout that LoadFlowMeasurementSetup fills. Any box with no selection is first
        /// set to index 0, so the control also shows the value that gets stored. The primary slots
        /// and all eight reject slots are written only on a 4-channel device; on other devices they
        /// keep their earlier values.
        /// </summary>
        private void CheckFlowMeasurementSetupData()
        {
            // Setting SelectedIndex here raises the box's SelectedIndexChanged event.
            if (fasmode.SelectedIndex < 0)
                fasmode.SelectedIndex = 0;
            // The mode is stored as the raw list position, so the order of items in the mode box
            // must match the mode numbers the arrays use.
            iModes[1] = fasmode.SelectedIndex;

            if (fasrange.SelectedIndex < 0)
                fasrange.SelectedIndex = 0;
            // The range is not the list position itself. It is worked out by FindRangeForMeter
            // from both the mode index and the range index, because the range lists hold different
            // items depending on the mode.
            iRanges[1] = FindRangeForMeter(fasmode.SelectedIndex, fasrange.SelectedIndex);

            if (fbsmode.SelectedIndex < 0) fbsmode.SelectedIndex = 0;
            iModes[3] = fbsmode.SelectedIndex;

            if (fbsrange.SelectedIndex < 0)
                fbsrange.SelectedIndex = 0;
            iRanges[3] = FindRangeForMeter(fbsmode.SelectedIndex, fbsrange.SelectedIndex);

            if (fcsmode.SelectedIndex < 0)
                fcsmode.SelectedIndex = 0;
            iModes[5] = fcsmode.SelectedIndex;

            if (fcsrange.SelectedIndex < 0)
                fcsrange.SelectedIndex = 0;
            iRanges[5] = FindRangeForMeter(fcsmode.SelectedIndex, fcsrange.SelectedIndex);

            if (fdsmode.SelectedIndex < 0)
                fdsmode.SelectedIndex = 0;
            iModes[7] = fdsmode.SelectedIndex;

            if (fdsrange.SelectedIndex < 0)
                fdsrange.SelectedIndex = 0;
            iRanges[7] = FindRangeForMeter(fdsmode.SelectedIndex, fdsrange.SelectedIndex);

            // Averaging is stored as the list position with no further conversion.
            if (fasaverage.SelectedIndex < 0)
                fasaverage.SelectedIndex = 0;
            iAvgMode[1] = fasaverage.SelectedIndex;

            if (fbsaverage.SelectedIndex < 0)
                fbsaverage.SelectedIndex = 0;
            iAvgMode[3] = fbsaverage.SelectedIndex;

            if (fcsaverage.SelectedIndex < 0)
                fcsaverage.SelectedIndex = 0;
            iAvgMode[5] = fcsaverage.SelectedIndex;

            if (fdsaverage.SelectedIndex < 0)
                fdsaverage.SelectedIndex = 0;
            iAvgMode[7] = fdsaverage.SelectedIndex;

            if (fasresolution.SelectedIndex < 0)
                fasresolution.SelectedIndex = 0;
            // The resolution index is cast to byte. It is already at least 0 here because of the
            // check above.
            iDisplayResolution[1] = (byte)fasresolution.SelectedIndex;

            if (fbsresolution.SelectedIndex < 0)
                fbsresolution.SelectedIndex = 0;
            iDisplayResolution[3] = (byte)fbsresolution.SelectedIndex;

            if (fcsresolution.SelectedIndex < 0)
                fcsresolution.SelectedIndex = 0;
            iDisplayResolution[5] = (byte)fcsresolution.SelectedIndex;

            if (fdsresolution.SelectedIndex < 0)
                fdsresolution.SelectedIndex = 0;
            iDisplayResolution[7] = (byte)fdsresolution.SelectedIndex;

            // The primary boxes and the reject settings are only read on the 4-channel device.
            if (m_deviceManager.IsM200Flow_4CH == true)
            {
                if (fapmode.SelectedIndex < 0)
                    fapmode.SelectedIndex = 0;
                iModes[0] = fapmode.SelectedIndex;

                if (faprange.SelectedIndex < 0)
                    faprange.SelectedIndex = 0;
                // A primary range is worked out the same way as for the secondaries, from both the
                // mode index and the range index.
                iRanges[0] = FindRangeForMeter(fapmode.SelectedIndex, faprange.SelectedIndex);

                if (fbpmode.SelectedIndex < 0)
                    fbpmode.SelectedIndex = 0;
                iModes[2] = fbpmode.SelectedIndex;

                if (fbprange.SelectedIndex < 0)
                    fbprange.SelectedIndex = 0;
                iRanges[2] = FindRangeForMeter(fbpmode.SelectedIndex, fbprange.SelectedIndex);

                if (fcpmode.SelectedIndex < 0)
                    fcpmode.SelectedIndex = 0;
                iModes[4] = fcpmode.SelectedIndex;

                if (fcprange.SelectedIndex < 0)
                    fcprange.SelectedIndex = 0;
                iRanges[4] = FindRangeForMeter(fcpmode.SelectedIndex, fcprange.SelectedIndex);

                if (fdpmode.SelectedIndex < 0)
                    fdpmode.SelectedIndex = 0;
                iModes[6] = fdpmode.SelectedIndex;

                if (fdprange.SelectedIndex < 0)
                    fdprange.SelectedIndex = 0;
                iRanges[6] = FindRangeForMeter(fdpmode.SelectedIndex, fdprange.SelectedIndex);

                if (fapaverage.SelectedIndex < 0)
                    fapaverage.SelectedIndex = 0;
                iAvgMode[0] = fapaverage.SelectedIndex;

                if (fbpaverage.SelectedIndex < 0)
                    fbpaverage.SelectedIndex = 0;
                iAvgMode[2] = fbpaverage.SelectedIndex;

                if (fcpaverage.SelectedIndex < 0)
                    fcpaverage.SelectedIndex = 0;
                iAvgMode[4] = fcpaverage.SelectedIndex;

                if (fdpaverage.SelectedIndex < 0)
                    fdpaverage.SelectedIndex = 0;
                iAvgMode[6] = fdpaverage.SelectedIndex;

                if (fapresolution.SelectedIndex < 0)
                    fapresolution.SelectedIndex = 0;
                iDisplayResolution[0] = (byte)fapresolution.SelectedIndex;

                if (fbpresolution.SelectedIndex < 0)
                    fbpresolution.SelectedIndex = 0;
                iDisplayResolution[2] = (byte)fbpresolution.SelectedIndex;

                if (fcpresolution.SelectedIndex < 0)
                    fcpresolution.SelectedIndex = 0;
                iDisplayResolution[4] = (byte)fcpresolution.SelectedIndex;

                if (fdpresolution.SelectedIndex < 0)
                    fdpresolution.SelectedIndex = 0;
                iDisplayResolution[6] = (byte)fdpresolution.SelectedIndex;

                // A reject box is read only when it is enabled and has a selection. The mode
                // handlers enable it only for mode index 8 on a 4-channel device, and in every
                // other case 0 is stored.
                iReject[0] = fapReject.Enabled == true && fapReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fapReject.Items[fapReject.SelectedIndex]) : 0;
                // The stored value is the position of the selected item in Constants.FLOWREJECT,
                // found by equality through Array.IndexOf. An item that is not in that array gives
                // -1.
                iReject[2] = fbpReject.Enabled == true && fbpReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fbpReject.Items[fbpReject.SelectedIndex]) : 0;
                iReject[4] = fcpReject.Enabled == true && fcpReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fcpReject.Items[fcpReject.SelectedIndex]) : 0;
                iReject[6] = fdpReject.Enabled == true && fdpReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fdpReject.Items[fdpReject.SelectedIndex]) : 0;
                // The secondary reject values go to the odd slots, matching the layout
                // LoadFlowMeasurementSetup reads from GFF01, GFF03, GFF05 and GFF07.
                iReject[1] = fasReject.Enabled == true && fasReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fasReject.Items[fasReject.SelectedIndex]) : 0;
                iReject[3] = fbsReject.Enabled == true && fbsReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fbsReject.Items[fbsReject.SelectedIndex]) : 0;
                iReject[5] = fcsReject.Enabled == true && fcsReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fcsReject.Items[fcsReject.SelectedIndex]) : 0;
                iReject[7] = fdsReject.Enabled == true && fdsReject.SelectedIndex != -1 ? Array.IndexOf(Constants.FLOWREJECT, fdsReject.Items[fdsReject.SelectedIndex]) : 0;
            }
        }

        /// <summary>
        /// Runs when the A primary mode changes. It first applies the single-channel unit check,
        /// then rebuilds the range list, then enables or disables the reject box.
        /// </summary>
        private void fapmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On a single-channel device this can clear the selection to -1. LoadRangeOptions then
            // returns at once, leaving the range list as it was, and the reject box is disabled
            // because the index is no longer 8.
            NotFlow1CHUnit(fapmode);
            LoadRangeOptions(fapmode, faprange);
            // Only mode index 8 on a 4-channel device turns on the reject selector. Any other mode
            // disables it, so CheckFlowMeasurementSetupData will store 0 for this channel.
            if (m_deviceManager.IsM200Flow_4CH == true && fapmode.SelectedIndex == 8)
            {
                fapReject.Enabled = true;
            }
            else
            {
                fapReject.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the A primary handler and the secondary handlers, the B, C and D primary handlers
        /// skip NotFlow1CHUnit and go straight to rebuilding the range list.
        /// </summary>
        private void fbpmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRangeOptions(fbpmode, fbprange);
            if (m_deviceManager.IsM200Flow_4CH == true && fbpmode.SelectedIndex == 8)
            {
                fbpReject.Enabled = true;
            }
            else
            {
                fbpReject.Enabled = false;
            }
        }

        /// <summary>
        /// C primary: rebuilds the range list, then enables the reject box only for mode 8 on the
        /// 4-channel device.
        /// </summary>
        private void fcpmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRangeOptions(fcpmode, fcprange);
            if (m_deviceManager.IsM200Flow_4CH == true && fcpmode.SelectedIndex == 8)
            {
                fcpReject.Enabled = true;
            }
            else
            {
                fcpReject.Enabled = false;
            }
        }

        /// <summary>
        /// D primary: same steps as B and C primary.
        /// </summary>
        private void fdpmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRangeOptions(fdpmode, fdprange);
            if (m_deviceManager.IsM200Flow_4CH == true && fdpmode.SelectedIndex == 8)
            {
                fdpReject.Enabled = true;
            }
            else
            {
                fdpReject.Enabled = false;
            }
        }

        /// <summary>
        /// Each secondary handler runs the same three steps as the A primary handler, including the
        /// single-channel unit check.
        /// </summary>
        private void fasmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NotFlow1CHUnit(fasmode);
            LoadRangeOptions(fasmode, fasrange);
            if (m_deviceManager.IsM200Flow_4CH == true && fasmode.SelectedIndex == 8)
            {
                fasReject.Enabled = true;
            }
            else
            {
                fasReject.Enabled = false;
            }
        }

        private void fbsmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NotFlow1CHUnit(fbsmode);
            LoadRangeOptions(fbsmode, fbsrange);
            if (m_deviceManager.IsM200Flow_4CH == true && fbsmode.SelectedIndex == 8)
            {
                fbsReject.Enabled = true;
            }
            else
            {
                fbsReject.Enabled = false;
            }
        }

        private void fcsmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NotFlow1CHUnit(fcsmode);
            LoadRangeOptions(fcsmode, fcsrange);
            if (m_deviceManager.IsM200Flow_4CH == true && fcsmode.SelectedIndex == 8)
            {
                fcsReject.Enabled = true;
            }
            else
            {
                fcsReject.Enabled = false;
            }
        }

        private void fdsmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NotFlow1CHUnit(fdsmode);
            LoadRangeOptions(fdsmode, fdsrange);
            if (m_deviceManager.IsM200Flow_4CH == true && fdsmode.SelectedIndex == 8)
            {
                fdsReject.Enabled = true;
            }
            else
            {
                fdsReject.Enabled = false;
            }
        }

        /// <summary>
        /// Rejects mode index 8 on the single-channel device by clearing the box and showing the
        /// Flow1CHBadUnitsMsg resource text through the shared errorMsg field and ShowErrorsDlg. On
        /// other devices, or for any other index, it does nothing.
        /// </summary>
        private void NotFlow1CHUnit(ComboBox control)
        {
            if (m_deviceManager.IsM200Flow_1CH == true && control.SelectedIndex == 8)
            {
                // Clearing to -1 raises SelectedIndexChanged again. On that nested call the index
                // is -1, so the check here fails and nothing repeats.
                control.SelectedIndex = -1;
                // errorMsg must be set before ShowErrorsDlg is called, since the dialog is given
                // no argument.
                errorMsg = M200_DRALAVO.Properties.Resources.Flow1CHBadUnitsMsg;
                ShowErrorsDlg();
            }
        }

        /// <summary>
        /// Rebuilds the range box's items for the mode selected in fmode, then selects the first
        /// item. For example, mode 3 fills the list with auto, mega, kilo and units and selects
        /// auto, while mode 7 fills it with units alone and selects units.
        /// </summary>
        private void LoadRangeOptions(ComboBox fmode, ComboBox frange)
        {
            // With no mode selected the range list is left untouched, as it is after
            // NotFlow1CHUnit clears a selection.
            if (fmode.SelectedIndex == -1) return;

            // The old items are cleared first, so switching modes never mixes options from two
            // modes.
            frange.Items.Clear();
            int fmodeIndex = fmode.SelectedIndex;

            switch (fmodeIndex)
            {
                // Modes 0, 2, 4, 7, 8 and 10 offer only units.
                case 0:
                    frange.Items.AddRange(new object[] { "units" });
                    break;
                // Modes 1, 3, 5 and 6 offer four choices, in the order auto, mega, kilo, units.
                case 1:
                    frange.Items.AddRange(new object[] { "auto", "mega", "kilo", "units" });
                    break;
                case 2:
                    frange.Items.AddRange(new object[] { "units" });
                    break;
                case 3:
                    frange.Items.AddRange(new object[] { "auto", "mega", "kilo", "units" });
                    break;
                case 4:
                    frange.Items.AddRange(new object[] { "units" });
                    break;
                case 5:
                    frange.Items.AddRange(new object[] { "auto", "mega", "kilo", "units" });
                    break;
                case 6:
                    frange.Items.AddRange(new object[] { "auto", "mega", "kilo", "units" });
                    break;
                case 7:
                    frange.Items.AddRange(new object[] { "units" });
                    break;
                case 8:
                    frange.Items.AddRange(new object[] { "units" });
                    break;
                // Mode 9 gets a single empty-string item, so the range box shows blank text but
                // still has one selectable entry.
                case 9:
                    frange.Items.AddRange(new object[] { "" });
                    break;
                case 10:
                    frange.Items.AddRange(new object[] { "units" });
                    // A mode index above 10 matches no case and adds no items.
                    break;

            }
            //go to first item
            frange.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a mode index and a range-list index into a range value, using the same mode
        /// grouping as LoadRangeOptions. Modes 1, 3, 5 and 6 look the range up in
        /// Constants.bFlowRange, modes 0, 2, 4, 7 and 8 give 0, and mode 9 gives -1. For example,
        /// fmode 5 with frange 2 returns Constants.bFlowRange[2], and fmode 4 returns 0 whatever
        /// frange is.
        /// </summary>
        private int FindRangeFromMode(int fmode, int frange)
        {
            // Any mode without a case, such as 10, returns this starting value of 0.
            int value = 0;
            switch (Convert.ToInt32(fmode))
            {
                case 0:
                    value = 0;
                    break;
                // frange is used directly as an index, so for these modes it must be within the
                // bounds of Constants.bFlowRange; the four-item range list gives 0 to 3.
                case 1:
                    value = Constants.bFlowRange[frange];
                    break;
                case 2:
                    value = 0;
                    break;
                case 3:
                    value = Constants.bFlowRange[frange];
                    break;
                case 4:
                    value = 0;
                    break;
                case 5:
                    value = Constants.bFlowRange[frange];
                    break;
                case 6:
                    value = Constants.bFlowRange[frange];
                    break;
                case 7:
                    value = 0;
                    break;
                case 8:
                    value = 0;
                    break;
                // Mode 9 is the only case that returns a negative value, matching the blank range
                // entry LoadRangeOptions gives that mode.
                case 9:
                    value = -1;
                    break;

            }
            return value;
        }
    }
} // m200 parameter class
