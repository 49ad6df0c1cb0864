using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The jobs of the main window, each driven through its own controls.</summary>
    public class MainFormTests
    {
        [Fact]
        public void OutputParaValues_ShowsTheFirmwareLinesComputedFromTheControls()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                Ui.Find<NumericUpDown>(form, "nudConfigSpeedCommand").Value = 200;
                Ui.Find<ComboBox>(form, "ControlMode").SelectedIndex = 2;

                Ui.Item(form, "outputParaValuesToolStripMenuItem").PerformClick();
                OutPut_Para_Form output = Application.OpenForms.OfType<OutPut_Para_Form>().Single();
                string text = output.rTB_Paras.Text;
                output.Close();
                form.Close();

                foreach (string line in new[] {
                    "motor_ptr->commutation_advanced_rise = 655360 ;", "motor_ptr->app_pwm_freq_khz = 524288 ;",
                    "motor_ptr->app_control_freq_khz = 262144 ;", "motor_ptr->main_machine_control_counts = 2 ;",
                    "motor_ptr->pwm_timer_ticks = 3125 ;", "motor_ptr->I_total_factor = 2001 ;",
                    "motor_ptr->app_over_current_limit = 327 ;", "motor_ptr->speed_pid.Kp = 32768 ;",
                    "motor_ptr->speed_pid.Td = 16777 ;", "bldc_align_go.switch_speed_hz = 13107200 ;",
                    "motor_control_ppd.ppd_detect_rising_tick = 312 ;", "motor_control_ppd.ppd_detect_falling_tick = 156 ;",
                    "motor_control_ppd.ppd_tuning_last_count = 6 ;", "motor_ptr->app_speed_command = 325 ;",
                    "bldc_align_go.align_go_duty_cycle = 312 ;", "motor_ptr->coasting_timeout = 100 ;",
                    "motor_ptr->control_mode_select_number = 2 ;" })
                    Assert.Contains(line, text);
            }
        }
    }
}
