/*
 * Handles the form's settings controls by saving each new value to the application settings and
 * writing it to the motor controller through the shared mProtocol object. Each handler first
 * stores the control's value in Properties.Settings.Default and calls Save(), and only then sends
 * it, so the saved value changes even when the write fails. Most writes that return a status turn
 * bConfigWrite red on failure, and nothing here sets it back to another color. The angle-advance
 * sliders and their numeric boxes mirror one another at a ratio of two slider steps per displayed
 * unit. A menu command writes the current values of many controls as attributes of one XML
 * element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class Main_Form : Form
    {
        #region Settings Callbacks
        /// <summary>
        /// Saves the checkbox state, then sends it as 1 or 0; the checkbox's own background shows
        /// the result, red on a failed write and light green on success.
        /// </summary>
        private void chkAutoAccel_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.cbAutoAcceleration = chkAutoAccel.Checked;
            Properties.Settings.Default.Save();

            int enable;
            if (chkAutoAccel.Checked)
            {
                enable = 1;
            }
            else
            {
                enable = 0;
            }

            // Any status other than success counts as a failure, so each non-success value shows
            // the same red.
            FOC_UART_Protocol.Status status = mProtocol.autoAccelWrite(enable);
            if (status != FOC_UART_Protocol.Status.success)
            {
                chkAutoAccel.BackColor = Color.Red;
            }
            else
            {
                chkAutoAccel.BackColor = Color.LightGreen;
            }
           
       
        }

        /// <summary>
        /// Works like the auto-acceleration handler, but success shows plain Green rather than
        /// LightGreen.
        /// </summary>
        private void chkCurrrentControl_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.cbCurrentControl = chkCurrrentControl.Checked;
            Properties.Settings.Default.Save();

            int enable;
            if (chkCurrrentControl.Checked)
            {
                enable = 1;
            }
            else
            {
                enable = 0;
            }

            FOC_UART_Protocol.Status status = mProtocol.currentControlWrite(enable);
            if (status != FOC_UART_Protocol.Status.success)
            {
                chkCurrrentControl.BackColor = Color.Red;
            }
            else
            {
                chkCurrrentControl.BackColor = Color.Green;
            }


        }

        /// <summary>
        /// Only marks bConfigWrite red; the new selection is not saved or sent here.
        /// </summary>
        private void cmbDebugArray_SelectedIndexChanged(object sender, EventArgs e)
        {
            bConfigWrite.BackColor = Color.Red;
        }

        /// <summary>
        /// Only affects the persisted display preference; nothing is sent to the controller.
        /// </summary>
        private void cbDebugHex_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugDisplayHex = cbDebugHex.Checked;
            Properties.Settings.Default.Save();
        }

        private void cbDebugFix16_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugDisplayFix16 = cbDebugFix16.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The decimal value is narrowed to float for the write, so digits beyond float precision
        /// are lost in what is sent but kept in the saved setting.
        /// </summary>
        private void nudAgDutyFactor_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.agDutyFactor = nudAgDutyFactor.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.dutyFactorWrite((float)nudAgDutyFactor.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        private void nudAgDutyOffset_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.agDutyOffset = nudAgDutyOffset.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.dutyOffsetWrite((float)nudAgDutyOffset.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        private void nudAgAlignTime_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.agAlignTime = nudAgAlignTime.Value;
            Properties.Settings.Default.Save();
            // The align time is sent together with the control frequency, so its meaning depends
            // on nudConfigControlFreqKhz. The frequency is cast to int, dropping any fraction:
            // 19.5 kHz is sent as 19. A frequency outside int range makes the decimal cast throw
            // OverflowException.
            if (mProtocol.alignTimeWrite((int)nudConfigControlFreqKhz.Value, (float)nudAgAlignTime.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// A trackbar raises Scroll only for user moves, so setting sldDtLeadingTicks.Value from
        /// code saves and sends nothing. The write's status is not checked, so the button color
        /// stays as it is.
        /// </summary>
        private void sldDtLeadingTicks_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.dtLeadingTicks = sldDtLeadingTicks.Value;
            Properties.Settings.Default.Save();
            mProtocol.dtLeadingTicksWrite(sldDtLeadingTicks.Value);
        }

        private void sldDtTrailingTicks_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.dtTrailingTicks = sldDtTrailingTicks.Value;
            Properties.Settings.Default.Save();
            mProtocol.dtTrailingTicksWrite(sldDtTrailingTicks.Value);
        }

        /// <summary>
        /// The slider counts half-units, and the numeric box shows slider/2: slider 7 is shown as
        /// 3.5. Assigning numAngleAdvanceRise.Value throws ArgumentOutOfRangeException if slider/2
        /// falls outside the numeric box's Minimum..Maximum.
        /// </summary>
        private void sldCommAngleAdvanceRise_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.AngleAdvanceRise = sldCommAngleAdvanceRise.Value;
            Properties.Settings.Default.Save();
            int value = sldCommAngleAdvanceRise.Value;

            mProtocol.commutationAngleAdvanceRiseWrite(value);
            
            // The decimal cast before dividing keeps the half: without it, integer division would
            // turn 7 into 3.
            numAngleAdvanceRise.Value = (decimal)sldCommAngleAdvanceRise.Value/2;
        }

         /// <summary>
         /// Converts the displayed value back to slider steps by doubling and truncating: 3.5 gives
         /// 7, and 3.3 gives 6.6, which becomes 6. The saved and sent value is read back from the
         /// slider, so it is always a whole number of steps.
         /// </summary>
         private void numAngleAdvanceRise_ValueChanged_1(object sender, EventArgs e)
        {
            // Setting the trackbar Value outside its Minimum..Maximum throws
            // ArgumentOutOfRangeException, and changing Value from code does not raise Scroll.
            sldCommAngleAdvanceRise.Value = (int)(numAngleAdvanceRise.Value*2);

            Properties.Settings.Default.AngleAdvanceRise = sldCommAngleAdvanceRise.Value;
            Properties.Settings.Default.Save();
            int value = sldCommAngleAdvanceRise.Value;

            mProtocol.commutationAngleAdvanceRiseWrite(value);
        }

        /// <summary>
        /// Mirrors the rise handler for the falling edge: slider steps are saved and sent as they
        /// are, and the numeric box shows slider/2.
        /// </summary>
        private void sldCommAngleAdvanceFall_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.AngleAdvanceFall = sldCommAngleAdvanceFall.Value;
            Properties.Settings.Default.Save();
            int value = sldCommAngleAdvanceFall.Value;

            mProtocol.commutationAngleAdvanceFallWrite(value);

            numAngleAdvanceFall.Value = (decimal)sldCommAngleAdvanceFall.Value / 2;
        }

        
        /// <summary>
        /// Mirrors the rise numeric handler: the value is doubled and truncated into slider steps
        /// before it is saved and sent.
        /// </summary>
        private void numAngleAdvanceFall_ValueChanged_1(object sender, EventArgs e)
        {
            sldCommAngleAdvanceFall.Value = (int)(numAngleAdvanceFall.Value*2);

            Properties.Settings.Default.AngleAdvanceFall = sldCommAngleAdvanceFall.Value;
            Properties.Settings.Default.Save();
            int value = sldCommAngleAdvanceFall.Value;
            
            mProtocol.commutationAngleAdvanceFallWrite(value);
        }
     
       private void nudAccelRate_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AccelRate = nudAccelRate.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.AccelTimeBaseWrite((float)nudAccelRate.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }
        private void nudStartSpeed_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.StartSpeed = nudStartSpeed.Value;
            Properties.Settings.Default.Save();
            // The start speed is sent together with the PWM frequency, both narrowed to float, so
            // the same speed can give different results at different PWM settings.
            if (mProtocol.StartSpeedWrite((float)nudConfigPwmFreqKhz.Value, (float)nudStartSpeed.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The decimal value is truncated toward zero for both the int setting and the UInt32 that
        /// is written; it is sent through DacDebug1ScaleWrite. A negative value makes the cast to
        /// UInt32 throw OverflowException after the setting has already been saved.
        /// </summary>
        private void nudOLtoCLSwitchDelay_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SwitchDelay = (int)nudOLtoCLSwitchDelay.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.DacDebug1ScaleWrite((UInt32)nudOLtoCLSwitchDelay.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Same pattern as the switch-delay handler, except that the value goes through
        /// DacDebug2ScaleWrite; it is truncated, and a negative value throws OverflowException on
        /// the UInt32 cast.
        /// </summary>
        private void nudMinSLSpeedHz_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MinSLSpeed = (int)nudMinSLSpeedHz.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.DacDebug2ScaleWrite((UInt32)nudMinSLSpeedHz.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The gain is converted from decimal to double for both storage and sending; no status is
        /// checked, so a failed write leaves bConfigWrite as it is.
        /// </summary>
        private void nudConfigCurrentPidKp_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configCurrentPidKp = (double)nudConfigCurrentPidKp.Value;
            Properties.Settings.Default.Save();
            double f = (double)nudConfigCurrentPidKp.Value;           
            mProtocol.currentKpWrite(f);
        }

        private void nudCurrentPidKi_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configCurrentPidKi = (double)nudCurrentPidKi.Value;
            Properties.Settings.Default.Save();
            double f = (double)nudCurrentPidKi.Value;
            mProtocol.currentKiWrite(f);
        }

        private void nudCurrentPidKs_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configCurrentPidKs = (double)nudCurrentPidKs.Value;
            Properties.Settings.Default.Save();
            double f = (double)nudCurrentPidKs.Value;
            mProtocol.currentKsWrite(f);
        }

        /// <summary>
        /// The setting keeps the full value as a double, but the controller gets an int truncated
        /// toward zero: 12.7 is saved as 12.7 and sent as 12.
        /// </summary>
        private void nudConfigCurrentPidMin_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configCurrentPidMin = (double)nudConfigCurrentPidMin.Value;
            Properties.Settings.Default.Save();
            mProtocol.currentMinWrite((int)nudConfigCurrentPidMin.Value);
        }

        /// <summary>
        /// Same split as the minimum: the full value is saved as a double and the truncated int is
        /// sent.
        /// </summary>
        private void nudConfigCurrentPidMax_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configCurrentPidMax = (double)nudConfigCurrentPidMax.Value;
            Properties.Settings.Default.Save();
            int value = (int)nudConfigCurrentPidMax.Value;
            mProtocol.currentMaxWrite(value);
        }

        /// <summary>
        /// The Iq current is saved and sent as a double without scaling, and the write's status is
        /// not checked.
        /// </summary>
        private void nudConfigIqCurrent_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigIqCurrent = (double)nudConfigIqCurrent.Value;
            Properties.Settings.Default.Save();
            double value = (double)nudConfigIqCurrent.Value;
            mProtocol.currentIqWrite(value);
        }       
                        
        private void label24_Click(object sender, EventArgs e)
        {
        }
        
        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saved and sent as an int, so any fraction is dropped from both. A failed write marks
        /// bConfigWrite red.
        /// </summary>
        private void nudConfigIqBlankingDelay_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigIqBlankingDelay = (int)nudConfigIqBlankingDelay.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.blankingdelayCountWrite((int)nudConfigIqBlankingDelay.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The sample count is truncated to an int for both the setting and the write.
        /// </summary>
        private void nudConfigGoodSample_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigGoodSample = (int)nudConfigGoodSample.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.numOfZcSampleWrite((int)nudConfigGoodSample.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The setting stores the truncated int, but the controller receives the full value as a
        /// float, so a fractional command such as 12.5 is saved as 12 and sent as 12.5.
        /// </summary>
        private void nudConfigCloseLoopSpeedCommand_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigCloseLoopSpeedCommand = (int)nudConfigCloseLoopSpeedCommand.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.speedCloseLoopCommandWrite((float)nudConfigCloseLoopSpeedCommand.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }  

        private void nudConfigADCZeroCrossOffsetPercentage_ValueChanged(object sender, EventArgs e)
        {
            // The setting is saved as an int, so any fraction is dropped, while the full decimal
            // value is what gets sent.
            Properties.Settings.Default.nudConfigADCZeroCrossOffsetPercentage = (int)nudConfigADCZeroCrossOffsetPercentage.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.adcZeroCrossOffsetCommandWrite((float)nudConfigADCZeroCrossOffsetPercentage.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        } 

        private void label28_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both the setting and the write use the value truncated to an int.
        /// </summary>
        private void nudConfigCompZeroCrossSamplePoint_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigCompZeroCrossSamplePoint = (int)nudConfigCompZeroCrossSamplePoint.Value;
            Properties.Settings.Default.Save();
            if (mProtocol.ZeroCrossSamplinfPointWrite((int)nudConfigCompZeroCrossSamplePoint.Value) != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// The saved setting keeps the displayed value, but the controller gets one tenth of it: 25
        /// is saved as 25 and sent as 2.5.
        /// </summary>
        private void nudConfigCLAccelRate_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigCLAccelRate = (double)nudConfigCLAccelRate.Value;
            Properties.Settings.Default.Save();
            // The 0.1 factor applies only to what is sent, so a value loaded back from the setting
            // has to be used unscaled.
            double value = (double)nudConfigCLAccelRate.Value * 0.1;
            mProtocol.closeLoopSpeedRamprate(value);
        }
        /// <summary>
        /// Sent without scaling, unlike the close-loop acceleration rate above it.
        /// </summary>
        private void nudConfigIqRampRate_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigIqRampRate = (double)nudConfigIqRampRate.Value;
            Properties.Settings.Default.Save();
            double value = (double)nudConfigIqRampRate.Value;
            mProtocol.currentIqrRamp_RateWrite(value);
        }

        private void label32_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The displayed value is treated as a percentage and divided by 100 before sending: 50 is
        /// saved as 50 and sent as 0.5.
        /// </summary>
        private void nudConfigZerCrossBlanking_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nudConfigZerCrossBlanking = (double)nudConfigZerCrossBlanking.Value;
            Properties.Settings.Default.Save();
            double value = (double)nudConfigZerCrossBlanking.Value / 100;
            mProtocol.closeLoopBlankingTimeDelay(value);
        }

        
        private void label22_Click(object sender, EventArgs e)
        {
        }

        private void label21_Click(object sender, EventArgs e)
        {
        }

        private void label20_Click(object sender, EventArgs e)
        {
        }

        private void label19_Click(object sender, EventArgs e)
        {
        }

        private void label23_Click(object sender, EventArgs e)
        {
        }

        private void label31_Click(object sender, EventArgs e)
        {
        }
        private void label25_Click(object sender, EventArgs e)
        {
        }

        private void label26_Click(object sender, EventArgs e)
        {
        }

        private void label27_Click(object sender, EventArgs e)
        {
        }

        private void label30_Click(object sender, EventArgs e)
        {
        }

        private void label29_Click(object sender, EventArgs e)
        {
        }

 /// <summary>
 /// Asks for a file name, starting with gui_settings.xml, and writes a Settings root holding one
 /// Control element whose attributes carry the control values. Pressing Cancel writes nothing.
 /// </summary>
 private void saveAllSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // create a new xml settings file
            SaveFileDialog save = new SaveFileDialog();
            save.DefaultExt = "xml";
            save.Filter = "XML Files|*.xml";
            save.RestoreDirectory = true;
            save.Title = "Settings File Save";
            save.FileName = "gui_settings.xml";

            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                XmlWriter writer;
                // If the file cannot be created, for example because of a bad path or denied
                // access, the user sees an error box and the method returns before any XML is
                // written.
                try
                {
                    writer = XmlWriter.Create(save.FileName);
                }
                catch
                {
                    MessageBox.Show("Error: could not create XML settings file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                writer.WriteStartDocument();
                writer.WriteStartElement("Settings");

                //control
                writer.WriteStartElement("Control");
                // The attributes must be written right after WriteStartElement("Control") and
                // before any child content, so no element or text may be written between these two
                // calls.
                saveControlToXmlSettings(ref writer);
                writer.WriteEndElement();

                
                //close document
                writer.WriteEndElement();      //close Settings
                // WriteEndDocument closes any elements still open, and Close flushes the output to
                // the file.
                writer.WriteEndDocument();
                writer.Close();
            }
        }

        /// <summary>
        /// Writes one attribute per control onto the element the writer currently has open.
        /// Attribute names must be unique within an element, or XmlWriter throws; every name used
        /// here is distinct. Numbers go through ToString() with the current culture, so the decimal
        /// separator in the file follows the machine's regional settings.
        /// </summary>
        private void saveControlToXmlSettings(ref XmlWriter writer)
        {
            // The angle-advance values are saved as raw slider steps, not the halved values the
            // numeric boxes show.
            writer.WriteAttributeString("sldCommAngleAdvanceRise", sldCommAngleAdvanceRise.Value.ToString());
            writer.WriteAttributeString("sldCommAngleAdvanceFall", sldCommAngleAdvanceFall.Value.ToString());
            // CheckState is written by name, so the value is "Checked", "Unchecked" or
            // "Indeterminate" rather than true or false.
            writer.WriteAttributeString("chkAutoAccel", chkAutoAccel.CheckState.ToString());
            // SelectedIndex is -1 when no mode is selected, and that -1 is saved as it is.
            writer.WriteAttributeString("ControlMode", ControlMode.SelectedIndex.ToString());
            
            writer.WriteAttributeString("nudConfigPwmFreqKhz", nudConfigPwmFreqKhz.Value.ToString());
            writer.WriteAttributeString("nudConfigControlFreqKhz", nudConfigControlFreqKhz.Value.ToString());
            // The attribute name does not match the control it comes from (nUD_MC_Freq_Divide);
            // code reading the file has to look it up as nudConfigControlFreq_divider.
            writer.WriteAttributeString("nudConfigControlFreq_divider", nUD_MC_Freq_Divide.Value.ToString());
            writer.WriteAttributeString("nudConfigOverCurrentAmperes", nudConfigOverCurrentAmperes.Value.ToString());
            writer.WriteAttributeString("IBusResistor", IBusResistor.Value.ToString());
            writer.WriteAttributeString("AmplifierGain", AmplifierGain.Value.ToString());
            
            writer.WriteAttributeString("nudConfigSpeedCommand", nudConfigSpeedCommand.Value.ToString());
            writer.WriteAttributeString("nudConfigSpeedPidKp", nudConfigSpeedPidKp.Value.ToString());
            writer.WriteAttributeString("nudSpeedPidKi", nudSpeedPidKi.Value.ToString());
            writer.WriteAttributeString("nudSpeedPidKs", nudSpeedPidKs.Value.ToString());
            writer.WriteAttributeString("nudConfigSpeedPidMin", nudConfigSpeedPidMin.Value.ToString());
            writer.WriteAttributeString("nudConfigSpeedPidMax", nudConfigSpeedPidMax.Value.ToString());
            
            writer.WriteAttributeString("nudAgDutyFactor", nudAgDutyFactor.Value.ToString());
            writer.WriteAttributeString("nudAgDutyOffset", nudAgDutyOffset.Value.ToString());
            writer.WriteAttributeString("nudAgAlignTime", nudAgAlignTime.Value.ToString());
            writer.WriteAttributeString("nudStartSpeed", nudStartSpeed.Value.ToString());
            writer.WriteAttributeString("nudAccelRate", nudAccelRate.Value.ToString());
            writer.WriteAttributeString("nudOLtoCLSwitchDelay", nudOLtoCLSwitchDelay.Value.ToString());
            writer.WriteAttributeString("nudMinSLSpeedHz", nudMinSLSpeedHz.Value.ToString());

            writer.WriteAttributeString("nudConfigCurrentPidKp", nudConfigCurrentPidKp.Value.ToString());
            writer.WriteAttributeString("nudCurrentPidKi", nudCurrentPidKi.Value.ToString());
            writer.WriteAttributeString("nudCurrentPidKs", nudCurrentPidKs.Value.ToString());
            writer.WriteAttributeString("nudConfigCurrentPidMin", nudConfigCurrentPidMin.Value.ToString());
            writer.WriteAttributeString("nudConfigCurrentPidMax", nudConfigCurrentPidMax.Value.ToString());
            writer.WriteAttributeString("nudConfigIqCurrent", nudConfigIqCurrent.Value.ToString());
            writer.WriteAttributeString("nudConfigIqRampRate", nudConfigIqRampRate.Value.ToString());
            writer.WriteAttributeString("nudConfigIqBlankingDelay", nudConfigIqBlankingDelay.Value.ToString());
            writer.WriteAttributeString("nudConfigZerCrossBlanking", nudConfigZerCrossBlanking.Value.ToString());
            
            
            writer.WriteAttributeString("nudConfigGoodSample", nudConfigGoodSample.Value.ToString());
            writer.WriteAttributeString("nudConfigCloseLoopSpeedCommand", nudConfigCloseLoopSpeedCommand.Value.ToString());
            writer.WriteAttributeString("nudConfigCLAccelRate", nudConfigCLAccelRate.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Charge_Duty", nUD_PPD_Charge_Duty.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Discharge_Percent", nUD_PPD_Discharge_Percent.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Pulse_Count", nUD_PPD_Pulse_Count.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Smooth_Count", nUD_PPD_Smooth_Count.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Duty_Ramp", nUD_PPD_Duty_Ramp.Value.ToString());
            writer.WriteAttributeString("nUD_PPD_Tune_Freq", nUD_PPD_Tune_Freq.Value.ToString());
            // Another name mismatch: the value of nUD_Current_Filter is stored under
            // nUD_Current_Cutoff_Freq.
            writer.WriteAttributeString("nUD_Current_Cutoff_Freq", nUD_Current_Filter.Value.ToString());

            writer.WriteAttributeString("nudConfigCloseLoopCurrentCommand", nudConfigCloseLoopCurrentCommand.Value.ToString());
            
            // The coasting timeout comes from the CoastingTimeOut control but is stored under
            // nudConfigCoastingTimeOut.
            writer.WriteAttributeString("nudConfigCoastingTimeOut", CoastingTimeOut.Value.ToString());
        }       
    }
    #endregion
}
