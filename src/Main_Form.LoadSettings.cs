/*
 * Lets the user pick an XML settings file and copies its numeric values into the form's controls.
 * The click handler shows an open-file dialog and then streams the file with an XmlReader until it
 * reaches the first Settings start tag. From there an inner loop reads every remaining node, and
 * for each node named Control it looks up attributes by fixed key names. Each value is parsed as a
 * float and cast to the type its control's Value takes. Controls whose key is absent keep their
 * current value, and nothing is written back to the file.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    partial class Main_Form
    {
        /// <summary>
        /// Runs on the menu item's click and returns nothing; its only effect is the control values
        /// it sets. Values are assigned as they are read, so if the reader or a setter throws
        /// partway through, the controls set before that point keep their new values.
        /// </summary>
        private void loadAllSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each attribute gets its own parse target. A value that does not parse is skipped by
            // the TryParse checks below and never reaches a control.
            float numeric_buffer,numeric_buffer2,numeric_buffer3,numeric_buffer4,numeric_buffer5,numeric_buffer6,numeric_buffer7,numeric_buffer8,
                numeric_buffer41,numeric_buffer9, numeric_buffer42, numeric_buffer10, numeric_buffer11,numeric_buffer12,numeric_buffer13, numeric_buffer43,numeric_buffer14,numeric_buffer15,numeric_buffer16, numeric_buffer17,
                numeric_buffer18,numeric_buffer19,numeric_buffer20,numeric_buffer21,numeric_buffer22,numeric_buffer23,numeric_buffer24,numeric_buffer25,numeric_buffer26,numeric_buffer27,numeric_buffer28,
                numeric_buffer29,numeric_buffer30,numeric_buffer31,numeric_buffer32,numeric_buffer33,numeric_buffer34, numeric_buffer35,numeric_buffer36,numeric_buffer37,numeric_buffer38, numeric_buffer39, numeric_buffer40;

            // CheckFileExists and CheckPathExists stop the user from confirming a path that does
            // not exist.
            System.Windows.Forms.OpenFileDialog openFile = new OpenFileDialog();
            openFile.CheckFileExists = true;
            openFile.CheckPathExists = true;
            // If the user types a name without an extension, the dialog appends ".xml".
            openFile.DefaultExt = "xml";
            // Prefills the name box only; the user can still browse to and pick any other file.
            openFile.FileName = "gui_settings.xml";
            openFile.Filter = "XML Files|*.xml";
            openFile.Multiselect = false;
            // Restores the process's current directory after the dialog closes, so later relative
            // paths do not depend on where the user browsed.
            openFile.RestoreDirectory = true;
            openFile.Title = "Settings File Load";
            // Cancel or closing the dialog returns before any file is opened or any control is
            // changed.
            if (openFile.ShowDialog() != DialogResult.OK)
                return;
            // The reader uses default settings. Malformed XML makes Read throw an XmlException
            // that this method does not catch. The using block disposes the reader and closes the
            // file on that path as well as on a normal exit.
            using (XmlReader r = XmlReader.Create(openFile.FileName))
            {
                // This outer loop only scans for the Settings start tag. Once the inner loop below
                // has run, the reader is at the end of the file, so this Read returns false and
                // the loop ends.
                while (r.Read())
                {
                    // IsStartElement first moves past whitespace, comments and processing
                    // instructions to the next content node, then checks for a start tag. The name
                    // must match "Settings" exactly, since the comparison is case-sensitive. The
                    // inner loop never breaks, so it reads to the end of the file, and every
                    // Control node after this tag is handled, even one placed after the closing
                    // Settings tag.
                    if (r.IsStartElement() && r.Name == "Settings")
                        while (r.Read())
                            switch (r.Name)
                            {
                                // Matches a Control start tag and also its end tag. An end tag has
                                // no attributes, so every MoveToAttribute below returns false and
                                // nothing changes. With several Control elements, each applies its
                                // attributes in turn and the last value for a key wins. Nodes with
                                // any other name fall through the switch, which has no default,
                                // and the next node is read.
                                case "Control":
                                    // Attributes are looked up by name in this fixed order, not in
                                    // their order in the file, and a missing attribute just skips
                                    // its block. MoveToAttribute leaves the reader on that
                                    // attribute node, and the later lookups by name still work
                                    // from there.
                                    if (r.MoveToAttribute("sldCommAngleAdvanceRise"))
                                    {
                                        // float.TryParse uses the current culture, so the decimal
                                        // separator in the file must be the one that culture
                                        // expects. On failure, continue jumps to the next Read of
                                        // the inner loop. That skips this value and also every
                                        // attribute checked after it on the same element.
                                        if (!float.TryParse(r.Value, out numeric_buffer))
                                            continue;
                                        // The float-to-int cast truncates toward zero, so a stored
                                        // "12.7" sets the slider to 12.
                                        sldCommAngleAdvanceRise.Value = (int)numeric_buffer;
                                        // The companion number box is set from the slider after
                                        // the slider, and it shows half of the slider's value; a
                                        // stored 30 puts 15 in the box. The division happens
                                        // before the cast to decimal, so with an integer slider
                                        // value an odd number such as 15 gives 7, not 7.5.
                                        numAngleAdvanceRise.Value = (decimal)(sldCommAngleAdvanceRise.Value/2);


                                    }
                                    if (r.MoveToAttribute("sldCommAngleAdvanceFall"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer2))
                                            continue;
                                        // Same scheme as the rise pair above: truncate the parsed
                                        // float into the slider, then show half of it in the
                                        // number box.
                                        sldCommAngleAdvanceFall.Value = (int)numeric_buffer2;
                                        numAngleAdvanceFall.Value = (decimal)(sldCommAngleAdvanceFall.Value / 2);
                                    }
                                    // From here on, each key feeds a single control whose Value
                                    // takes a decimal, and no companion control is updated.
                                    if (r.MoveToAttribute("nudConfigPwmFreqKhz"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer3))
                                            continue;
                                        // Converting a float to decimal keeps at most seven
                                        // significant digits, so longer values in the file are
                                        // rounded at this step.
                                        nudConfigPwmFreqKhz.Value = (decimal)numeric_buffer3;
                                    }
                                    if (r.MoveToAttribute("nudConfigControlFreqKhz"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer4))
                                            continue;
                                        nudConfigControlFreqKhz.Value = (decimal)numeric_buffer4;
                                    }
                                    if (r.MoveToAttribute("nudConfigControlFreq_divider"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer5))
                                            continue;
                                        // The file key nudConfigControlFreq_divider sets the
                                        // control nUD_MC_Freq_Divide. Key and control name differ,
                                        // so renaming the control does not change the key that
                                        // files must contain.
                                        nUD_MC_Freq_Divide.Value = (decimal)numeric_buffer5;
                                    }
                                    if (r.MoveToAttribute("nudConfigOverCurrentAmperes"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer6))
                                            continue;
                                        nudConfigOverCurrentAmperes.Value = (decimal)numeric_buffer6;
                                    }
                                    if (r.MoveToAttribute("IBusResistor"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer7))
                                            continue;
                                        // Here and for AmplifierGain below, the file key is the
                                        // control's own name.
                                        IBusResistor.Value = (decimal)numeric_buffer7;
                                    }
                                    if (r.MoveToAttribute("AmplifierGain"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer8))
                                            continue;
                                        AmplifierGain.Value = (decimal)numeric_buffer8;
                                    }
                                    if (r.MoveToAttribute("nudConfigSpeedCommand"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer9))
                                            continue;
                                        nudConfigSpeedCommand.Value = (decimal)numeric_buffer9;
                                    }
                                    if (r.MoveToAttribute("nudConfigSpeedPidKp"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer10))
                                            continue;
                                        nudConfigSpeedPidKp.Value = (decimal)numeric_buffer10;
                                    }
                                    if (r.MoveToAttribute("nudSpeedPidKi"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer11))
                                            continue;
                                        nudSpeedPidKi.Value = (decimal)numeric_buffer11;
                                    }
                                    if (r.MoveToAttribute("nudSpeedPidKs"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer12))
                                            continue;
                                        nudSpeedPidKs.Value = (decimal)numeric_buffer12;
                                    }
                                    if (r.MoveToAttribute("nudConfigSpeedPidMin"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer13))
                                            continue;
                                        // Min and max are read as separate keys in this order, so
                                        // the min value is applied before the max value from the
                                        // same element.
                                        nudConfigSpeedPidMin.Value = (decimal)numeric_buffer13;
                                    }
                                    if (r.MoveToAttribute("nudConfigSpeedPidMax"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer14))
                                            continue;
                                        nudConfigSpeedPidMax.Value = (decimal)numeric_buffer14;
                                    }
                                    if (r.MoveToAttribute("nudAgDutyFactor"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer15))
                                            continue;
                                        nudAgDutyFactor.Value = (decimal)numeric_buffer15;
                                    }
                                    if (r.MoveToAttribute("nudAgDutyOffset"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer16))
                                            continue;
                                        nudAgDutyOffset.Value = (decimal)numeric_buffer16;
                                    }
                                    if (r.MoveToAttribute("nudAgAlignTime"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer17))
                                            continue;
                                        nudAgAlignTime.Value = (decimal)numeric_buffer17;
                                    }
                                    // The start-up keys that follow (start speed, acceleration,
                                    // switch delay, minimum speed) each set only the control of
                                    // the same name.
                                    if (r.MoveToAttribute("nudStartSpeed"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer18))
                                            continue;
                                        nudStartSpeed.Value = (decimal)numeric_buffer18;
                                    }
                                    if (r.MoveToAttribute("nudAccelRate"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer19))
                                            continue;
                                        nudAccelRate.Value = (decimal)numeric_buffer19;
                                    }
                                    if (r.MoveToAttribute("nudOLtoCLSwitchDelay"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer20))
                                            continue;
                                        nudOLtoCLSwitchDelay.Value = (decimal)numeric_buffer20;
                                    }
                                    if (r.MoveToAttribute("nudMinSLSpeedHz"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer21))
                                            continue;
                                        nudMinSLSpeedHz.Value = (decimal)numeric_buffer21;
                                    }
                                    if (r.MoveToAttribute("nudConfigCurrentPidKp"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer22))
                                            continue;
                                        nudConfigCurrentPidKp.Value = (decimal)numeric_buffer22;
                                    }
                                    if (r.MoveToAttribute("nudCurrentPidKi"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer23))
                                            continue;
                                        nudCurrentPidKi.Value = (decimal)numeric_buffer23;
                                    }
                                    if (r.MoveToAttribute("nudCurrentPidKs"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer24))
                                            continue;
                                        nudCurrentPidKs.Value = (decimal)numeric_buffer24;
                                    }
                                    if (r.MoveToAttribute("nudConfigCurrentPidMin"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer25))
                                            continue;
                                        nudConfigCurrentPidMin.Value = (decimal)numeric_buffer25;
                                    }
                                    if (r.MoveToAttribute("nudConfigCurrentPidMax"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer26))
                                            continue;
                                        nudConfigCurrentPidMax.Value = (decimal)numeric_buffer26;
                                    }
                                    // Keys with the nudConfig prefix map one-to-one onto controls
                                    // of the same name; a misspelt key in the file is ignored
                                    // rather than reported.
                                    if (r.MoveToAttribute("nudConfigIqCurrent"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer27))
                                            continue;
                                        nudConfigIqCurrent.Value = (decimal)numeric_buffer27;
                                    }
                                    if (r.MoveToAttribute("nudConfigIqRampRate"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer28))
                                            continue;
                                        nudConfigIqRampRate.Value = (decimal)numeric_buffer28;
                                    }
                                    if (r.MoveToAttribute("nudConfigIqBlankingDelay"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer29))
                                            continue;
                                        nudConfigIqBlankingDelay.Value = (decimal)numeric_buffer29;
                                    }
                                    if (r.MoveToAttribute("nudConfigZerCrossBlanking"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer30))
                                            continue;
                                        nudConfigZerCrossBlanking.Value = (decimal)numeric_buffer30;
                                    }
                                    if (r.MoveToAttribute("nudConfigGoodSample"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer31))
                                            continue;
                                        nudConfigGoodSample.Value = (decimal)numeric_buffer31;
                                    }
                                    if (r.MoveToAttribute("nudConfigCloseLoopSpeedCommand"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer32))
                                            continue;
                                        nudConfigCloseLoopSpeedCommand.Value = (decimal)numeric_buffer32;
                                    }
                                    if (r.MoveToAttribute("nudConfigCLAccelRate"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer33))
                                            continue;
                                        nudConfigCLAccelRate.Value = (decimal)numeric_buffer33;
                                    }

                                    // The PPD keys use the nUD_ prefix, and each matches its
                                    // control's name exactly.
                                    if (r.MoveToAttribute("nUD_PPD_Charge_Duty"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer34))
                                            continue;
                                        nUD_PPD_Charge_Duty.Value = (decimal)numeric_buffer34;
                                    }
                                    if (r.MoveToAttribute("nUD_PPD_Discharge_Percent"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer35))
                                            continue;
                                        nUD_PPD_Discharge_Percent.Value = (decimal)numeric_buffer35;
                                    }
                                    if (r.MoveToAttribute("nUD_PPD_Pulse_Count"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer36))
                                            continue;
                                        nUD_PPD_Pulse_Count.Value = (decimal)numeric_buffer36;
                                    }
                                    if (r.MoveToAttribute("nUD_PPD_Smooth_Count"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer37))
                                            continue;
                                        nUD_PPD_Smooth_Count.Value = (decimal)numeric_buffer37;
                                    }
                                    if (r.MoveToAttribute("nUD_PPD_Duty_Ramp"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer38))
                                            continue;
                                        nUD_PPD_Duty_Ramp.Value = (decimal)numeric_buffer38;
                                    }
                                    if (r.MoveToAttribute("nUD_PPD_Tune_Freq"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer39))
                                            continue;
                                        nUD_PPD_Tune_Freq.Value = (decimal)numeric_buffer39;
                                    }
                                    if (r.MoveToAttribute("nUD_Current_Cutoff_Freq"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer40))
                                            continue;
                                        // The file key nUD_Current_Cutoff_Freq sets the control
                                        // nUD_Current_Filter, whose name differs from the key.
                                        nUD_Current_Filter.Value = (decimal)numeric_buffer40;
                                    }
                                    if (r.MoveToAttribute("nudConfigCloseLoopCurrentCommand"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer41))
                                            continue;
                                        // This key is checked after the PPD and filter keys, so a
                                        // parse failure in any of those skips it as well.
                                        nudConfigCloseLoopCurrentCommand.Value = (decimal)numeric_buffer41;
                                    }
                                    if (r.MoveToAttribute("nudConfigCoastingTimeOut"))
                                    {
                                        if (!float.TryParse(r.Value, out numeric_buffer42))
                                            continue;
                                        // The file key nudConfigCoastingTimeOut sets the control
                                        // CoastingTimeOut. The value passes through uint first,
                                        // which drops the fraction before the decimal conversion,
                                        // so a stored "2.9" sets 2.
                                        CoastingTimeOut.Value = (decimal)(uint)numeric_buffer42;
                                    }
                                    if (r.MoveToAttribute("ControlMode"))
                                    {
                                        // Unlike the blocks above, a parse failure here does not
                                        // use continue; the selection is simply left as it was.
                                        // The float is truncated to an index, so "1" and "1.6"
                                        // both select item 1.
                                        if (float.TryParse(r.Value, out numeric_buffer43))
                                            ControlMode.SelectedIndex = (int)numeric_buffer43;
                                    }
                                    // Ends the switch section and returns to the inner loop's
                                    // Read. That Read moves the reader off the current element or
                                    // attribute to the next node in the file.
                                    continue;
                            }
                }
            }
        }
    }
}
