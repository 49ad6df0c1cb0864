/*
 * Turns the motor-tuning controls on Main_Form into firmware parameters in two ways. The menu
 * handler builds C source text from the controls and shows it in an OutPut_Para_Form window. It
 * turns most values into 16.16 fixed point (times 65536) or into PWM timer ticks (25000 divided by
 * the PWM frequency in kHz). Most of the other handlers store the changed control in
 * Settings.Default, compute a device value, send it through mProtocol, and paint a button red if
 * the write does not return Status.success. The PPD, tuning-count and current-filter handlers
 * repeat the generator's formulas, so a value written live matches the value in the exported text.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Status = WindowsFormsApplication1.FOC_UART_Protocol.Status;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Builds the whole export by appending to rTB_Paras.Text, so the text appears in call
        /// order and the firmware runs the assignments in that order. Any zero PWM frequency,
        /// control frequency, bus resistor, amplifier gain, PPD tune frequency or speed command
        /// makes a decimal division throw DivideByZeroException before the window is shown.
        /// </summary>
        private void outputParaValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OutPut_Para_Form Form_output = new OutPut_Para_Form();
            Form_output.rTB_Paras.Clear();
            Form_output.rTB_Paras.Text += "//Please Copy the paras to user_parameter.c in FW.\n\n";

            Form_output.rTB_Paras.Text += "//Advance setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->commutation_advanced_rise = ";
            // Shifting the slider value left 16 bits gives its 16.16 fixed-point form, for example
            // 5 becomes 327680.
            Form_output.rTB_Paras.Text += ((sldCommAngleAdvanceRise.Value << 16)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->commutation_advanced_fall = ";
            Form_output.rTB_Paras.Text += ((sldCommAngleAdvanceFall.Value << 16)).ToString();
            Form_output.rTB_Paras.Text += " ;\n\n\n";

            //Time and Freq setting
            Form_output.rTB_Paras.Text += "//Freq Setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->app_pwm_freq_khz = ";
            // The decimal value is scaled by 65536 and the int cast truncates, so 20 kHz gives
            // 1310720 and 12.5 kHz gives 819200.
            Form_output.rTB_Paras.Text += ((int)(nudConfigPwmFreqKhz.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->app_control_freq_khz = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigControlFreqKhz.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->main_machine_control_counts = ";
            // Truncated integer ratio of PWM to control frequency: 20/10 gives 2, and 25/10 also
            // gives 2.
            Form_output.rTB_Paras.Text += ((int)(nudConfigPwmFreqKhz.Value/ nudConfigControlFreqKhz.Value)).ToString();
            Form_output.rTB_Paras.Text += " ;\n\n";

            Form_output.rTB_Paras.Text += "motor_ptr->pwm_timer_ticks = ";
            // Timer ticks per PWM period, truncated: 20 kHz gives 1250. The PPD and align-duty
            // values below use the same 25000 / frequency expression.
            Form_output.rTB_Paras.Text += ((int)(25000 / nudConfigPwmFreqKhz.Value)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            // These firmware lines are fixed text that reads motor_ptr->pwm_timer_ticks, so they
            // must come after the assignment printed just above.
            Form_output.rTB_Paras.Text += "pac5xxx_timer_base_config(TimerA, motor_ptr->pwm_timer_ticks, 0, TxCTL_MODE_UPDOWN, 0) ; // Configure Timer\n";
            Form_output.rTB_Paras.Text += "pac5xxx_timer_cctrl_config(TimerA, 1, (motor_ptr->pwm_timer_ticks - 60), 1) ;\n\n";

            Form_output.rTB_Paras.Text += "motor_ptr->one_div_pwm_timer_ticks_fix16 = fix16_div(65536,(motor_ptr->pwm_timer_ticks<<16));\n\n";

            // This is a fixed literal, and no form control changes it.
            Form_output.rTB_Paras.Text += "motor_ptr->ratio_bw_pwmFreq_timerDFreq = 0x8312>>1 ; //100KHz" + "\n\n\n";
            
            //Current Setting
            Form_output.rTB_Paras.Text += "//Current Sensing Setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->I_total_factor = ";
            // Computed in decimal and truncated. For example, a 0.01 resistor and a gain of 8 give
            // 163840000 / 81.84 = 2001955.
            Form_output.rTB_Paras.Text += ((int)(163840000 / (1023 * IBusResistor.Value * AmplifierGain.Value))).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->app_over_current_resistor = ";
            Form_output.rTB_Paras.Text += ((int)(IBusResistor.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->app_amplifier_gain = ";
            Form_output.rTB_Paras.Text += ((int)(AmplifierGain.Value)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            float TT;
            float motor_Iq_filter_gain_f;
            int motor_Iq_filter_gain;
            // Gain of a first-order low-pass filter. TT is the control rate over 2π times the
            // cutoff, and the gain is 1/(1+TT). At 10 kHz control and a 100 Hz cutoff, TT is
            // 15.915, the gain is 0.0591, and the scaled value is 3874. With float math a zero
            // cutoff gives an infinite TT and a gain of 0 instead of an exception.
            TT = (float)nudConfigControlFreqKhz.Value * 1000 / (2 * (float)Math.PI * (float)nUD_Current_Filter.Value);
            motor_Iq_filter_gain_f = (1) / (1 + TT);
            motor_Iq_filter_gain = (int)(motor_Iq_filter_gain_f * 65536);
            Form_output.rTB_Paras.Text += "motor_ptr->Iq_filter_gain = ";
            Form_output.rTB_Paras.Text += (motor_Iq_filter_gain).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->app_over_current_limit = ";
            // The int cast truncates the product of gain, current and resistor before the divide
            // by 2500 and the multiply by 1023. A product of 500 gives 500/2500*1023 = 204.6,
            // which the uint cast makes 204.
            Form_output.rTB_Paras.Text += ((uint)((int)(AmplifierGain.Value * nudConfigOverCurrentAmperes.Value * IBusResistor.Value) / 2500f * 1023f)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n";
            // The clamp to 1023 is firmware text. The value printed above is not limited here, so
            // it can be larger than 1023.
            Form_output.rTB_Paras.Text += "\r\n" +
                                          "//Current Limit Setting" + "\r\n" +
                                          "if(motor_ptr->app_over_current_limit >= 1023)" + "\r\n" +
                                          "{" + "\r\n" +
                                          "   motor_ptr->app_over_current_limit = 1023;" + "\r\n" +
                                          "}" + "\r\n" + "\r\n" +
                                          "init_over_current_limit(motor_ptr->app_over_current_limit);" + "\r\n" +
                                          "\r\n" + "\r\n" + "\r\n";
            //PID Setting
            Form_output.rTB_Paras.Text += "//Speed PID Settings\n";
            // The speed PID gains and limits are each printed as value times 65536, truncated to
            // int. A Kp of 0.5 gives 32768.
            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.Kp = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigSpeedPidKp.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.Ki = ";
            Form_output.rTB_Paras.Text += ((int)(nudSpeedPidKi.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.Ks = ";
            Form_output.rTB_Paras.Text += ((int)(nudSpeedPidKs.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.min_value = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigSpeedPidMin.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.max_value = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigSpeedPidMax.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            // 67108 divided by the control frequency in kHz, truncated. At 10 kHz this gives 6710.
            // The Iq PID Td below uses the same expression.
            int temp = (int)(67108 / nudConfigControlFreqKhz.Value);
            Form_output.rTB_Paras.Text += "motor_ptr->speed_pid.Td = ";
            Form_output.rTB_Paras.Text += temp.ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n\n";

            Form_output.rTB_Paras.Text += "//Current PID Settings\n";
            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.Kp = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigCurrentPidKp.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.Ki = ";
            Form_output.rTB_Paras.Text += ((int)(nudCurrentPidKi.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.Ks = ";
            Form_output.rTB_Paras.Text += ((int)(nudCurrentPidKs.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.min_value = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigCurrentPidMin.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.max_value = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigCurrentPidMax.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            // This emitted line runs after the Iq max_value printed just before it, so in the
            // firmware pwm_timer_ticks << 16 replaces that form value.
            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.max_value = motor_ptr->pwm_timer_ticks << 16 ;\n\n";

            temp = (int)(67108 / nudConfigControlFreqKhz.Value);
            Form_output.rTB_Paras.Text += "motor_ptr->Iq_pid.Td = ";
            Form_output.rTB_Paras.Text += temp.ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n\n";
            //Motor Control Setting
            Form_output.rTB_Paras.Text += "//Motor Control Settings\n";
            Form_output.rTB_Paras.Text += "//Auto CloseLoop\n";
            // The auto-acceleration mode is printed as 1 whatever the controls hold.
            Form_output.rTB_Paras.Text += "bldc_align_go.auto_acceleration_mode" + "\t" + "= 1 ;\n";
            uint tReverses;
            // The reverse checkbox becomes 0 or 1. chk_reverse_CheckedChanged sends the same
            // mapping live.
            if (chk_reverse.Checked == true) tReverses = 1;
            else tReverses = 0;
            Form_output.rTB_Paras.Text += "//Reverse\n";
            Form_output.rTB_Paras.Text += "motor_ptr->reverse_tune_flag = ";
            Form_output.rTB_Paras.Text += tReverses.ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n";
            Form_output.rTB_Paras.Text += "//OC Reset\n";
            Form_output.rTB_Paras.Text += "motor_ptr->oc_reset_flag = 1 ;\n";
            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "motor_ptr->motor_auto_blank_percent = ";
            // Percent becomes a 16.16 fraction: 25 gives 25*65536/100 = 16384.
            Form_output.rTB_Paras.Text += ((int)(nudConfigZerCrossBlanking.Value * 65536 / 100)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->num_of_good_zc_samples = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigGoodSample.Value)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n\n";

            Form_output.rTB_Paras.Text += "//Motor OL Speed Setting\n";
            Form_output.rTB_Paras.Text += "bldc_align_go.align_ticks = ";
            // The align time is multiplied by 100 and truncated, so 0.5 gives 50 and 0.257 gives
            // 25.
            Form_output.rTB_Paras.Text += ((int)(nudAgAlignTime.Value * 100)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "bldc_align_go.start_speed_hz = ";
            Form_output.rTB_Paras.Text += ((int)(nudStartSpeed.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            float CalRate;
            // Percent over 100, scaled to 16.16 in float and then truncated: 50 gives 32768.
            CalRate = (float)((float)nudAccelRate.Value / 100d) * 65536;
            Form_output.rTB_Paras.Text += "bldc_align_go.accel_rate_time_base = ";
            Form_output.rTB_Paras.Text += ((int)CalRate).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text+="bldc_align_go.switch_speed_hz = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigSpeedCommand.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_ref_sp = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigIqCurrent.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->Iq_ramp_rate = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigIqRampRate.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->align_pwm_duty_max = ";
            // The duty value is divided by 1000 and scaled to 16.16: 500 gives 32768.
            Form_output.rTB_Paras.Text += ((int)(nudAgDutyFactor.Value * 65536 / 1000)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "//Motor CL Speed Setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->motor_close_loop_speed = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigCloseLoopSpeedCommand.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->motor_close_loop_speed_ramp = ";
            // The closed-loop ramp is divided by 10 before the 16.16 scaling: 5 gives 32768.
            Form_output.rTB_Paras.Text += ((int)(nudConfigCLAccelRate.Value * 65536 / 10)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "//Motor CL Current Setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->motor_close_loop_current = ";
            Form_output.rTB_Paras.Text += ((int)(nudConfigCloseLoopCurrentCommand.Value * 65536)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "//Motor CL PWM Setting\n";
            Form_output.rTB_Paras.Text += "motor_ptr->pwm_control_duty_cycle = ";
            // The firmware later assigns pwm_control_duty_cycle again in timer ticks, further
            // down, so this 16.16 value is replaced when both lines run.
            Form_output.rTB_Paras.Text += ((int)(nudAgDutyOffset.Value * 65536 / 1000)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->pwm_control_duty_change_delay_counts = ";
            Form_output.rTB_Paras.Text += ((int)nudConfigIqBlankingDelay.Value).ToString();
            Form_output.rTB_Paras.Text += " ;\n";
            Form_output.rTB_Paras.Text += "\n\n";

            //for PPD
            Form_output.rTB_Paras.Text += "//PPD Settings\n";
            uint ppd_time;
            uint PPD_Charge_Duty;
            uint PPD_Discharge_Percent;
            uint PPD_TuneFreq_Counts;

            // ppd_time is truncated to uint before it is multiplied, the same as in
            // nUD_PPD_Charge_Duty_ValueChanged, so both give the same tick count. At 20 kHz with a
            // charge duty of 400, 1250*400/1000 gives 500.
            ppd_time = (uint)(25000 / nudConfigPwmFreqKhz.Value);
            PPD_Charge_Duty = (uint)((ppd_time * nUD_PPD_Charge_Duty.Value) / 1000);
            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_detect_rising_tick = ";
            Form_output.rTB_Paras.Text += PPD_Charge_Duty.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            // The falling tick is a percentage of the rising tick, not of the PWM period. With 500
            // rising ticks and 50 percent it is 250.
            PPD_Discharge_Percent = (uint)((PPD_Charge_Duty * nUD_PPD_Discharge_Percent.Value) / 100);
            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_detect_falling_tick = ";
            Form_output.rTB_Paras.Text += PPD_Discharge_Percent.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_detect_count = ";
            Form_output.rTB_Paras.Text += ((int)nUD_PPD_Pulse_Count.Value).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_smooth_count_target = ";
            Form_output.rTB_Paras.Text += ((int)nUD_PPD_Smooth_Count.Value).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_tune_duty_ramp = ";
            Form_output.rTB_Paras.Text += ((int)nUD_PPD_Duty_Ramp.Value).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            // This is the same truncated formula that nUD_PPD_Tune_Freq_ValueChanged sends live.
            PPD_TuneFreq_Counts = (uint)((nudConfigControlFreqKhz.Value * 1000 / nUD_PPD_Tune_Freq.Value) / 6);
            Form_output.rTB_Paras.Text += "motor_control_ppd.ppd_tuning_last_count = ";
            Form_output.rTB_Paras.Text += PPD_TuneFreq_Counts.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "\n\n";

            //end for PPD
            uint tempCommand;
            // 65104 divided by the speed command, truncated to uint: a command of 100 gives 651.
            tempCommand = (uint)(65104 / nudConfigSpeedCommand.Value);
            Form_output.rTB_Paras.Text += "motor_ptr->app_speed_command = ";
            Form_output.rTB_Paras.Text += tempCommand.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "app_amplifier_gain_init(motor_ptr->app_amplifier_gain);" + "\n";
            
            uint align_go_duty_cycle;
            // Here 25000 / frequency stays decimal and is not truncated first, so at 30 kHz a duty
            // of 500 gives 500*833.33/1000 = 416. At 20 kHz a duty of 500 gives 625.
            align_go_duty_cycle = (uint)(nudAgDutyFactor.Value * (25000 / nudConfigPwmFreqKhz.Value) / 1000);
            Form_output.rTB_Paras.Text += "bldc_align_go.align_go_duty_cycle = ";
            Form_output.rTB_Paras.Text += align_go_duty_cycle.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            // These copy lines must follow the assignments they read: align_go_duty_cycle just
            // above and align_ticks earlier in the text.
            Form_output.rTB_Paras.Text += "bldc_align_go.align_go_duty_cycle_store = bldc_align_go.align_go_duty_cycle;" + "\n";
            Form_output.rTB_Paras.Text += "bldc_align_go.align_ticks_store = bldc_align_go.align_ticks;" + "\n";

            // The variable is reused for the offset duty in ticks. This is the later
            // pwm_control_duty_cycle assignment that replaces the 16.16 one printed in the CL PWM
            // section.
            align_go_duty_cycle = (uint)(nudAgDutyOffset.Value * (25000 / nudConfigPwmFreqKhz.Value) / 1000);
            Form_output.rTB_Paras.Text += "motor_ptr->pwm_control_duty_cycle = ";
            Form_output.rTB_Paras.Text += align_go_duty_cycle.ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "motor_ptr->coasting_timeout = ";
            // The timeout is divided by 10 and truncated, so 125 gives 12. This matches the value
            // Coasting_TimeOut_ValueChanged sends.
            Form_output.rTB_Paras.Text += ((int)(CoastingTimeOut.Value/10)).ToString();
            Form_output.rTB_Paras.Text += " ;\n";

            Form_output.rTB_Paras.Text += "\n";

            Form_output.rTB_Paras.Text += "motor_ptr->control_mode_select_number = ";
            // SelectedIndex is -1 when nothing is selected, and that -1 would be printed as is.
            Form_output.rTB_Paras.Text += (ControlMode.SelectedIndex).ToString();
            Form_output.rTB_Paras.Text += " ;\n\n";

            // Show opens the window without blocking, and this method keeps no reference to it.
            Form_output.Show();
        }

        /// <summary>
        /// Saves the checkbox state, then sends 0 or 1. Unlike the other handlers, it shows the
        /// result on the checkbox itself: green on success, red otherwise.
        /// </summary>
        private void chk_reverse_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.cbreversestate = chk_reverse.Checked;
            Settings.Default.Save();
            int tReverses;
            if (chk_reverse.Checked == true) tReverses = 1;
            else tReverses = 0;
            if (mProtocol.ReverseWrite(tReverses) != Status.success)
            {
                chk_reverse.BackColor = Color.Red;
            }
            else
            {
                chk_reverse.BackColor = Color.LightGreen;
            }
        }

        private void Oc_Reset(object sender, EventArgs e)
        {
            // Unchecks the motor-enable box before the reset write goes out. A failed write paints
            // bConfigWrite red, and nothing here sets it back.
            cbConfigEnableMotor.Checked = false;
            if (mProtocol.oCResetWrite(1) != Status.success) bConfigWrite.BackColor = Color.Red;
        }

        /// <summary>
        /// Sends the selected index without saving it and without checking the returned status. The
        /// index is -1 when nothing is selected.
        /// </summary>
        private void Dac_Debug(object sender, EventArgs e)
        {
            int com_num;
            com_num = DacDebug.SelectedIndex;
            mProtocol.vectorNumberWrite(com_num);
        }

        /// <summary>
        /// Settings are saved before the write, so the stored value changes even when the device
        /// write fails.
        /// </summary>
        private void Debug_Box1_int32(object sender, EventArgs e)
        {
            Settings.Default.DebugBox1Int32 = (int)Box1_int32.Value;
            Settings.Default.Save();
            if (mProtocol.debugBox1Int32Write((int)Box1_int32.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Same save-then-write order as Debug_Box1_int32, using the second int32 box.
        /// </summary>
        private void Debug_Box2_int32(object sender, EventArgs e)
        {
            Settings.Default.DebugBox2Int32 = (int)Box2_int32.Value;
            Settings.Default.Save();
            if (mProtocol.debugBox2Int32Write((int)Box2_int32.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The decimal value is saved and sent as a double. The same save-then-write order applies.
        /// </summary>
        private void Debug_Box3_fix16(object sender, EventArgs e)
        {
            Settings.Default.DebugBox3Fix16= (double)Box3_fix16.Value;
            Settings.Default.Save();
            if (mProtocol.debugBox3Fix16Write((double)Box3_fix16.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as Debug_Box3_fix16, using the fourth box and its own Settings entry.
        /// </summary>
        private void Debug_Box4_fix16(object sender, EventArgs e)
        {
            Settings.Default.DebugBox4Fix16 = (double)Box4_fix16.Value;
            Settings.Default.Save();
            if (mProtocol.debugBox4Fix16Write((double)Box4_fix16.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Sends the rising tick count, not the per-mille value the control holds. The count is
        /// recomputed from the current PWM frequency, so it matches
        /// motor_control_ppd.ppd_detect_rising_tick in the export.
        /// </summary>
        private void nUD_PPD_Charge_Duty_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDChargeDuty = (uint)nUD_PPD_Charge_Duty.Value;
            Settings.Default.Save();

            uint time;
            uint ppd_charge_duty;

            time = (uint)(25000 / nudConfigPwmFreqKhz.Value);
            ppd_charge_duty = (uint)((time * nUD_PPD_Charge_Duty.Value) / 1000);
            if (mProtocol.UART_WRITE_PPD_Charge_Duty(ppd_charge_duty) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The falling tick depends on both the charge duty and the discharge percent. Only this
        /// handler sends it, so changing the charge duty alone does not resend the falling tick.
        /// </summary>
        private void nUD_PPD_Discharge_Percent_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDDischargePercent = (uint)nUD_PPD_Discharge_Percent.Value;
            Settings.Default.Save();
            uint time;
            uint ppd_discharge_percent;
            uint ppd_charge_duty;

            time = (uint)(25000 / nudConfigPwmFreqKhz.Value);
            ppd_charge_duty = (uint)((time * nUD_PPD_Charge_Duty.Value) / 1000);
            ppd_discharge_percent = (uint)(ppd_charge_duty * nUD_PPD_Discharge_Percent.Value / 100);
            if (mProtocol.UART_WRITE_PPD_Discharge_Percent(ppd_discharge_percent) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The pulse count is saved and sent unchanged, truncated to uint.
        /// </summary>
        private void nUD_PPD_Pulse_Count_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDPulseCounts = (uint)nUD_PPD_Pulse_Count.Value;
            Settings.Default.Save();

            if (mProtocol.UART_WRITE_PPD_Pulse_Count((uint)nUD_PPD_Pulse_Count.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The smooth count is saved and sent unchanged, truncated to uint.
        /// </summary>
        private void nUD_PPD_Smooth_Count_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDSmoothCount = (uint)nUD_PPD_Smooth_Count.Value;
            Settings.Default.Save();
            if (mProtocol.UART_WRITE_PPD_Smooth_Count((uint)nUD_PPD_Smooth_Count.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The duty ramp is saved and sent unchanged, truncated to uint.
        /// </summary>
        private void nUD_PPD_Duty_Ramp_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDTuneDutyRamp = (uint)nUD_PPD_Duty_Ramp.Value;
            Settings.Default.Save();
            if (mProtocol.UART_WRITE_PPD_Tune_Duty_Ramp((uint)nUD_PPD_Duty_Ramp.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        private void nUD_PPD_Tune_Freq_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configPPDTuneFreq = (uint)nUD_PPD_Tune_Freq.Value;
            Settings.Default.Save();
            uint ppd_lastTime;
            // Control cycles per tuning period, divided by 6 as the generated ppd_tuning_last_count
            // is. 10 kHz control and a 100 Hz tune frequency give 10000 / 100 / 6 = 16.
            ppd_lastTime = (uint)((nudConfigControlFreqKhz.Value * 1000 / nUD_PPD_Tune_Freq.Value) / 6);
            if (mProtocol.UART_WRITE_PPD_Tuning_Last_Count(ppd_lastTime) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends the unscaled float gain from the export's formula. The generated text holds the
        /// same gain times 65536. The cutoff is saved truncated to uint.
        /// </summary>
        private void nUD_Current_Filter_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.configCurrentCutoffFreq = (uint)nUD_Current_Filter.Value;
            Settings.Default.Save();
            float TT;
            float motor_Iq_filter_gain_f;

            TT = (float)nudConfigControlFreqKhz.Value * 1000 / (2 * (float)Math.PI * (float)nUD_Current_Filter.Value);
            motor_Iq_filter_gain_f = (1) / (1 + TT);
            if (mProtocol.UART_WRITE_Current_Filter(motor_Iq_filter_gain_f) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends 1 when checked and 0 when not. The state is not saved to Settings.
        /// </summary>
        private void checkBox_PPD_TestMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PPD_TestMode.Checked)
            {
                if (mProtocol.UART_WRITE_PPD_Test_Mode(1) != Status.success)
                {
                    bConfigWrite.BackColor = Color.Red;
                }
            }
            else
            {
                if (mProtocol.UART_WRITE_PPD_Test_Mode(0) != Status.success)
                {
                    bConfigWrite.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Saves the index and sends it, but the write's status is not checked, so a failure leaves
        /// no red mark.
        /// </summary>
        private void Control_Mode(object sender, EventArgs e)
        {
            int com_num = 0;
            com_num = ControlMode.SelectedIndex;
            Settings.Default.nudConfigControlMode = (uint)ControlMode.SelectedIndex;
            Settings.Default.Save();
            mProtocol.ControlModeNumberWrite(com_num);
        }

        /// <summary>
        /// Settings keeps the value truncated to int, while the device gets the full decimal as a
        /// float, so a fractional command is not restored exactly.
        /// </summary>
        private void nudConfigCloseLoopCurrentCommand_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.nudConfigCloseLoopCurrentCommand = (int)nudConfigCloseLoopCurrentCommand.Value;
            Settings.Default.Save();
            if (mProtocol.currentCloseLoopCommandWrite((float)nudConfigCloseLoopCurrentCommand.Value) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The raw value is saved and the value divided by 10 is sent, truncated to uint: 125 is
        /// stored and 12 is sent.
        /// </summary>
        private void Coasting_TimeOut_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.nudConfigCoastingTimeOut = (uint)CoastingTimeOut.Value;
            Settings.Default.Save();
            if (mProtocol.CoastingTimeOutWrite((uint)((CoastingTimeOut.Value)/10)) != Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
            }
        }
    }
}
