/*
 * xUnit tests that drive Main_Form the way a user would: they set values on its named controls,
 * click its buttons and menu items, then check the labels, colours and saved settings it shows.
 * Most tests run against a Board, which the form opens through Board.Port and which records each
 * frame the form sends as a text line in Log. The tests rely on Board.Take handing back that log
 * and emptying it, so each check sees only the frames sent since the last Take. Tests that need
 * the link to fail or to be refused use a Peer instead, whose replies can be set through Reply.
 * Every test closes the forms it opened before its board or peer is disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using WindowsFormsApplication1.Properties;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The jobs of the main window, each driven through its own controls.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// Looks a control up by its Name through Ui.Find, typed as T, so each test can name the
        /// control it works on as the form's designer calls it.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        /// <summary>
        /// Keeps only the parameter_write lines. Because it goes through Take, calling it also
        /// empties the log, so two calls in a row never return the same frame twice.
        /// </summary>
        static string[] Writes(Board board)
        {
            return board.Take().Where(line => line.StartsWith("parameter_write")).ToArray();
        }

        /// <summary>
        /// Startup reads the firmware version and status and fills the debug label box and the
        /// auto-acceleration box from saved settings.
        /// </summary>
        [Fact]
        public void Start_OpensThePortAndShowsStatusVersionAndSavedBoxes()
        {
            using (var board = new Board("4.5.6"))
            {
                // The callback sets saved settings before the form starts, so the text "Phase C"
                // and the checked box can only come from the form loading them.
                Main_Form form = Ui.Start(board.Port, settings => { settings.debugLabel3 = "Phase C"; settings.cbAutoAcceleration = true; });

                Assert.Equal("COM Port OK", Ui.Item(form, "tsComStatus").Text);
                Assert.Equal("FW version: 4.5.6", Ui.Item(form, "tsFwVersion").Text);
                // Lines[0] is the first line of the status box; right after start the motor has
                // not been enabled.
                Assert.Equal("Motor Not Enable", Find<TextBox>(form, "tbStatus").Lines[0]);
                Assert.Equal("Phase C", Find<TextBox>(form, "tbDebug3").Text);
                Assert.True(Find<CheckBox>(form, "chkAutoAccel").Checked);
                form.Close();
            }
        }

        [Fact]
        public void Start_WithAPortThatCannotOpen_ShowsUartError()
        {
            // The port name NOPORT is settled before the form is built directly, without a board
            // behind it.
            Ui.Settle("NOPORT");
            Main_Form form = null;
            // The form is built and shown inside WhileModal because opening the port fails during
            // startup and the form reports it in a modal box. The text of that box is returned for
            // the check below.
            string message = Ui.WhileModal(() => { form = new Main_Form(); form.Show(); });

            Assert.Equal("Uart Error", message);
            Assert.Equal("COM Port ERROR", Ui.Item(form, "tsComStatus").Text);
            form.Close();
        }

        [Fact]
        public void Quit_ClosesTheWindow()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // PerformClick runs the menu item's Click handler as a mouse click would; the form
                // must end disposed.
                Ui.Item(form, "quitToolStripMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void StatusRead_ShowsTheReadingsAndTheDebugValuesInTheChosenForm()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // The debug boxes are set before the read so the board can echo them back. Box2
                // and Box4 keep their start value of 0.
                Find<NumericUpDown>(form, "Box1_int32").Value = 1234;
                Find<NumericUpDown>(form, "Box3_fix16").Value = 1.5m;
                Find<CheckBox>(form, "cbDebugFix16").Checked = true;
                var read = Find<Button>(form, "bStatusRead");

                // With cbDebugFix16 checked, int32 values show as decimals with two places (1234
                // as "1234.00") and fix16 values show as their real value (1.5 as "1.50"). The
                // other labels show what the board replies, and a good read turns the button
                // green.
                read.PerformClick();
                var shown = new[] { "lStatusPiOut", "lstatusPwmDutyTicks", "lstatusTimeAPeriodTicks", "lStatusHallArray", "VbusVoltage",
                    "label_NUM_PPD_MAX_ADC", "label_NUM_PPD_MAX_ADC_DIFF", "label_NUM_PPD_Current_Phase", "lDebug1", "lDebug2", "lDebug3" }
                    .Select(name => Find<Label>(form, name).Text);
                Assert.Equal(new[] { "1.5000", "312", "3125", "1254981", "24", "512", "64", "3", "1234.00", "0.00", "1.50" }, shown);
                Assert.Equal(Color.Green, read.BackColor);

                // With cbDebugHex checked, each value shows as eight hex digits. 1234 is 0x4D2,
                // and fix16 1.5 is 1.5 × 65536 = 98304, which is 0x00018000.
                Find<CheckBox>(form, "cbDebugHex").Checked = true;
                read.PerformClick();
                Assert.Equal("0x000004D2", Find<Label>(form, "lDebug1").Text);
                Assert.Equal("0x00018000", Find<Label>(form, "lDebug3").Text);
                form.Close();
            }
        }

        [Fact]
        public void StatusPolling_RepeatsTheReadsUntilItIsSwitchedOff()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                var polling = Find<CheckBox>(form, "cbStatusPolling");
                // Clears the startup frames so the counts below only see polling traffic.
                board.Take();

                polling.Checked = true;
                // The manual read button stays disabled for as long as polling runs.
                Assert.False(Find<Button>(form, "bStatusRead").Enabled);
                // Waits, for up to 5 s, until two version reads are in the log, which takes at
                // least two polling rounds.
                Ui.Pump(() => board.Log.Count(line => line.StartsWith("version")) >= 2, 5000);
                polling.Checked = false;
                // A short pump after switching polling off lets a round already in progress finish
                // before the log is taken.
                Ui.Pump(300);

                string[] log = board.Take();
                // Each round reads at least status and debug_4, so each appears at least twice.
                Assert.True(log.Count(line => line == "parameter_read status 0x00000000") >= 2);
                Assert.True(log.Count(line => line == "parameter_read debug_4 0x00000000") >= 2);
                // Another 1.5 s with nothing logged shows that polling has stopped rather than
                // slowed.
                Ui.Pump(1500);
                Assert.Empty(board.Log);
                form.Close();
            }
        }

        [Fact]
        public void StatusPolling_SwitchesItselfOffAfterMoreThanThreeUartErrors()
        {
            // Against this peer, reads fail as UART errors. The form must uncheck polling by
            // itself; the 15 s limit leaves room for several failed rounds.
            using (var peer = new Peer())
            {
                Main_Form form = Ui.Start(peer.Name);
                var polling = Find<CheckBox>(form, "cbStatusPolling");

                polling.Checked = true;
                Ui.Pump(() => !polling.Checked, 15000);
                Assert.False(polling.Checked);
                Assert.True(Find<Button>(form, "bStatusRead").Enabled);

                // The request count is sampled, then checked unchanged after 1.5 s, to show that
                // no polling goes on after the box clears itself.
                int requests = peer.Requests.Count;
                Ui.Pump(1500);
                Assert.Equal(requests, peer.Requests.Count);
                form.Close();
            }
        }

        [Fact]
        public void EnableMotor_SendsTheAdminStateAndLocksTheDirection()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                var enable = Find<CheckBox>(form, "cbConfigEnableMotor");
                var reverse = Find<CheckBox>(form, "chk_reverse");
                board.Take();

                // Checking the box sends exactly one write, admin_state 1, and locks the reverse
                // box so the direction cannot change while the motor is enabled.
                enable.Checked = true;
                Assert.Equal(new[] { "parameter_write admin_state 0x00000001" }, Writes(board));
                Assert.False(reverse.Enabled);
                // A status read after enabling shows the enabled state and the board's speed
                // values. The measured speed is only checked up to "100." because its decimals may
                // vary.
                Find<Button>(form, "bStatusRead").PerformClick();
                Assert.Equal("Motor Enabled", Find<TextBox>(form, "tbStatus").Lines[0]);
                Assert.Equal("100", Find<Label>(form, "lStatusSpeedRef").Text);
                Assert.StartsWith("100.", Find<Label>(form, "lStatusMeasuredSpeed").Text);

                // Unchecking sends admin_state 0 and unlocks reverse again.
                enable.Checked = false;
                Assert.Equal(new[] { "parameter_write admin_state 0x00000000" }, Writes(board));
                Assert.True(reverse.Enabled);
                form.Close();
            }
        }

        [Fact]
        public void EveryTuningControl_SendsItsValueAtOnceAndSavesIt()
        {
            // control, new value, a frame it sends, the setting it saves and the value saved
            var cases = new object[][] {
                new object[] { "nUD_PPD_Charge_Duty", 200, "PPD_Charge_Duty 0x00000271", "configPPDChargeDuty", 200u },
                new object[] { "nUD_PPD_Discharge_Percent", 40, "PPD_Discharge_Percent 0x000000FA", "configPPDDischargePercent", 40u },
                new object[] { "nUD_PPD_Pulse_Count", 12, "PPD_Pulse_Counts 0x0000000C", "configPPDPulseCounts", 12u },
                new object[] { "nUD_PPD_Smooth_Count", 8, "PPD_Smooth_Count_Target 0x00000008", "configPPDSmoothCount", 8u },
                new object[] { "nUD_PPD_Duty_Ramp", 20, "PPD_Tune_Duty_Ramp 0x00000014", "configPPDTuneDutyRamp", 20u },
                new object[] { "nUD_PPD_Tune_Freq", 50, "PPD_Tuning_Last_Count 0x0000000D", "configPPDTuneFreq", 50u },
                new object[] { "nUD_Current_Filter", 200, "Current_Cutoff_Filter 0x00003D32", "configCurrentCutoffFreq", 200u },
                new object[] { "nudConfigOverCurrentAmperes", 20, "over_current_limit 0x0000028E", "configOverCurrentAmperes", 20.0 },
                new object[] { "IBusResistor", 5, "over_current_limit 0x00000147", "configIBusResistor", 5.0 },
                new object[] { "AmplifierGain", 16, "amplifier_gain 0x00000010", "configAmplifierGain", 16u },
                new object[] { "nudConfigSpeedCommand", 250, "speed_command 0x00FA0000", "configSpeedSetPoint", 250 },
                new object[] { "nudConfigSpeedPidKp", 0.25, "speed_Kp 0x00004000", "configSpeedPidKp", 0.25 },
                new object[] { "nudSpeedPidKi", 0.5, "speed_Ki 0x00008000", "configSpeedPidKi", 0.5 },
                new object[] { "nudSpeedPidKs", 2, "speed_Ks 0x00020000", "configSpeedPidKs", 2.0 },
                new object[] { "nudConfigSpeedPidMin", 10, "speed_min 0x000A0000", "configSpeedPidMin", 10.0 },
                new object[] { "nudConfigSpeedPidMax", 2000, "speed_max 0x07D00000", "configSpeedPidMax", 2000.0 },
                new object[] { "nudAgDutyFactor", 500, "duty_factor 0x00008000", "agDutyFactor", 500m },
                new object[] { "nudAgDutyOffset", 250, "duty_offset 0x00004000", "agDutyOffset", 250m },
                new object[] { "nudAgAlignTime", 1.5, "align_time 0x00000096", "agAlignTime", 1.5m },
                new object[] { "nudStartSpeed", 20, "go_time 0x00140000", "StartSpeed", 20m },
                new object[] { "nudAccelRate", 250, "time_base 0x00028000", "AccelRate", 250m },
                new object[] { "nudOLtoCLSwitchDelay", 300, "dac_debug1_scale 0x0000012C", "SwitchDelay", 300 },
                new object[] { "nudMinSLSpeedHz", 40, "dac_debug2_scale 0x00000028", "MinSLSpeed", 40 },
                new object[] { "nudConfigCurrentPidKp", 0.75, "current_Kp 0x0000C000", "configCurrentPidKp", 0.75 },
                new object[] { "nudCurrentPidKi", 0.125, "current_Ki 0x00002000", "configCurrentPidKi", 0.125 },
                new object[] { "nudCurrentPidKs", 3, "current_Ks 0x00030000", "configCurrentPidKs", 3.0 },
                new object[] { "nudConfigCurrentPidMin", 5, "current_min 0x00000005", "configCurrentPidMin", 5.0 },
                new object[] { "nudConfigCurrentPidMax", 500, "current_max 0x000001F4", "configCurrentPidMax", 500.0 },
                new object[] { "nudConfigIqCurrent", 2.5, "current_iq_ref 0x00028000", "nudConfigIqCurrent", 2.5 },
                new object[] { "nudConfigIqBlankingDelay", 20, "blanking_sample_counts 0x00000014", "nudConfigIqBlankingDelay", 20 },
                new object[] { "nudConfigGoodSample", 8, "num_of_zc_sample 0x00000008", "nudConfigGoodSample", 8 },
                new object[] { "nudConfigCloseLoopSpeedCommand", 300, "close_loop_speed_command 0x012C0000", "nudConfigCloseLoopSpeedCommand", 300 },
                new object[] { "nudConfigADCZeroCrossOffsetPercentage", 25, "adc_zero_cross_offset 0x00004000", "nudConfigADCZeroCrossOffsetPercentage", 25 },
                new object[] { "nudConfigCompZeroCrossSamplePoint", 30, "zero_cross_sampling_point 0x0000001E", "nudConfigCompZeroCrossSamplePoint", 30 },
                new object[] { "nudConfigCLAccelRate", 25, "close_loop_ramp_rate 0x00028000", "nudConfigCLAccelRate", 25.0 },
                new object[] { "nudConfigIqRampRate", 0.5, "current_iq_ramp_rate 0x00008000", "nudConfigIqRampRate", 0.5 },
                new object[] { "nudConfigZerCrossBlanking", 50, "automatic_balnking_time 0x00008000", "nudConfigZerCrossBlanking", 50.0 },
                new object[] { "nudConfigCloseLoopCurrentCommand", 3, "close_loop_current_command 0x00030000", "nudConfigCloseLoopCurrentCommand", 3 },
                new object[] { "CoastingTimeOut", 500, "coasting_timeout 0x00000032", "nudConfigCoastingTimeOut", 500u },
                new object[] { "Box1_int32", 1000, "debug_box1_int32 0x000003E8", "DebugBox1Int32", 1000 },
                new object[] { "Box2_int32", -2, "debug_box2_int32 0xFFFFFFFE", "DebugBox2Int32", -2 },
                new object[] { "Box3_fix16", 1.5, "debug_box3_fix16 0x00018000", "DebugBox3Fix16", 1.5 },
                new object[] { "Box4_fix16", -0.5, "debug_box4_fix16 0xFFFF8000", "DebugBox4Fix16", -0.5 },
                new object[] { "numAngleAdvanceRise", 7.5, "comm_angle_advance_rise 0x000F0000", "AngleAdvanceRise", 15 },
                new object[] { "numAngleAdvanceFall", 2.5, "comm_angle_advance_fall 0x00050000", "AngleAdvanceFall", 5 },
                new object[] { "sldDtLeadingTicks", 30, "dt_leading_ticks 0x001E0000", "dtLeadingTicks", 30 },
                new object[] { "sldDtTrailingTicks", 40, "dt_trailing_ticks 0x00280000", "dtTrailingTicks", 40 },
                new object[] { "sldCommAngleAdvanceRise", 21, "comm_angle_advance_rise 0x00150000", "AngleAdvanceRise", 21 },
                new object[] { "sldCommAngleAdvanceFall", 9, "comm_angle_advance_fall 0x00090000", "AngleAdvanceFall", 9 },
                new object[] { "chkAutoAccel", true, "auto_accel 0x00000001", "cbAutoAcceleration", true },
                new object[] { "chkCurrrentControl", true, "current_control 0x00000001", "cbCurrentControl", true },
                new object[] { "chk_reverse", true, "reverse_flag 0x00000001", "cbreversestate", true },
                new object[] { "checkBox_PPD_TestMode", true, "PPD_Test_Mode 0x00000001", null, null },
                new object[] { "cbDebugHex", true, null, "debugDisplayHex", true },
                new object[] { "cbDebugFix16", true, null, "debugDisplayFix16", true },
                new object[] { "DacDebug", 3, "dac_debug_select_number 0x00000003", null, null },
                new object[] { "ControlMode", 1, "control_mode_select_number 0x00000001", "nudConfigControlMode", 1u },
                new object[] { "tbDebug1", "Phase A", null, "debugLabel1", "Phase A" },
                new object[] { "nudConfigPwmFreqKhz", 4, "pwm_freq 0x00040000", "configPwmFreqKhz", 4.0 },
                new object[] { "nUD_MC_Freq_Divide", 4, "control_freq 0x00010000", "configMCFreqDiv", 4u },
                new object[] { "nudConfigControlFreqKhz", 3, "control_freq 0x00030000", "configControlFreqKhz", 3.0 } };
            // Each row changes one control, then checks the frame it sends and the setting it
            // stores. Fixed-point frames carry value × 65536: speed_command 250 becomes
            // 0x00FA0000, and fix16 -0.5 becomes 0xFFFF8000 in two's complement. Rows with a null
            // frame only save, and rows with a null setting only send. nudConfigOverCurrentAmperes
            // and IBusResistor both resend over_current_limit. numAngleAdvanceRise 7.5 saves the
            // slider value 15, which is twice the box value.
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // Rows run in order on one form, so a row sees the results of the rows before it.
                // The final check after the loop depends on no later row touching the rise angle.
                foreach (object[] change in cases)
                {
                    Control control = Find<Control>(form, (string)change[0]);
                    // Takes the log before each change, so the frame looked for must come from
                    // this row's change.
                    board.Take();
                    // Each setter raises that control's own change event (ValueChanged,
                    // CheckedChanged, SelectedIndexChanged or TextChanged), which is where the
                    // form sends and saves.
                    if (control is NumericUpDown) ((NumericUpDown)control).Value = Convert.ToDecimal(change[1]);
                    if (control is CheckBox) ((CheckBox)control).Checked = (bool)change[1];
                    if (control is ComboBox) ((ComboBox)control).SelectedIndex = (int)change[1];
                    if (control is TextBox) control.Text = (string)change[1];
                    if (control is TrackBar)
                    {
                        // As a drag of the slider does: a new position, then Scroll.
                        ((TrackBar)control).Value = (int)change[1];
                        // OnScroll is protected, so it is called by reflection; setting Value
                        // alone would not raise Scroll.
                        typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
                    }
                    string sent = "parameter_write " + change[2];
                    // The frame may come in after the change returns, so messages are pumped for
                    // up to 2 s before the log is checked.
                    if (change[2] != null) Ui.Pump(() => board.Log.Contains(sent), 2000);
                    if (change[2] != null) Assert.True(board.Log.Contains(sent), change[0] + " sends " + sent);
                    // Assert.Equal compares boxed values, so each expected value must have the
                    // setting's exact type. 200u, 200, 200.0 and 200m are all different here.
                    if (change[3] != null) Assert.Equal(change[4], Settings.Default[(string)change[3]]);
                }
                // The rise slider row set 21, and the box follows it at half in 0.5 steps: 21 / 2
                // = 10.5.
                Assert.Equal(10.5m, Find<NumericUpDown>(form, "numAngleAdvanceRise").Value);
                form.Close();
            }
        }

        [Fact]
        public void WriteConfig_WritesEverySettingInOrderAndLeavesPollingAsTheBoxShows()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // Write Config sends every parameter in one pass and shows its progress in
                // pgbWriteAll.
                var write = Find<Button>(form, "bConfigWrite");
                var progress = Find<ProgressBar>(form, "pgbWriteAll");
                // Drops the startup frames so the order check below sees only the write pass.
                board.Take();

                write.PerformClick();
                // The exact order of parameter names in the write pass. current_Ki appears twice,
                // at the places where the form sends it.
                Assert.Equal(("pwm_freq control_freq over_current_limit current_bus_resistor amplifier_gain speed_command speed_Kp " +
                    "speed_Ki speed_Ks speed_min speed_max current_Kp current_Ki current_Ks current_min current_max current_iq_ref " +
                    "blanking_sample_counts num_of_zc_sample close_loop_speed_command adc_zero_cross_offset zero_cross_sampling_point " +
                    "go_time time_base comm_angle_advance_rise comm_angle_advance_fall auto_accel reverse_flag duty_factor duty_offset " +
                    "align_time dac_debug1_scale current_iq_ramp_rate close_loop_ramp_rate automatic_balnking_time current_Ki " +
                    "dac_debug2_scale PPD_Pulse_Counts PPD_Discharge_Percent PPD_Charge_Duty PPD_Tuning_Last_Count PPD_Tune_Duty_Ramp " +
                    "PPD_Smooth_Count_Target Current_Cutoff_Filter dac_debug_select_number control_mode_select_number " +
                    "close_loop_current_command coasting_timeout").Split(' '), Writes(board).Select(line => line.Split(' ')[1]));
                // When the pass ends, the progress bar is full, the "writing" status label is
                // hidden again and the button is green.
                Assert.Equal(progress.Maximum, progress.Value);
                Assert.False(Ui.Item(form, "toolStripStatusLabel_WriteAll").Visible);
                Assert.Equal(Color.Green, write.BackColor);

                // Polling was off before the write, so 2.5 s later nothing has been sent and the
                // read button is enabled again.
                Ui.Pump(2500);
                Assert.Empty(board.Log);
                Assert.True(Find<Button>(form, "bStatusRead").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void WriteConfig_ThatTheBoardRefuses_TurnsTheButtonRed()
        {
            using (var peer = new Peer())
            {
                // The peer answers every request with the same fixed frame, which the form takes
                // as a refused write.
                peer.Reply = request => Peer.Frame(0xEE, 0x80, 0);
                Main_Form form = Ui.Start(peer.Name);
                var write = Find<Button>(form, "bConfigWrite");

                write.PerformClick();
                Assert.Equal(Color.Red, write.BackColor);
                form.Close();
            }
        }

        [Fact]
        public void ReadConfig_GivesBackWhatWriteConfigWrote()
        {
            // The firmware version "3.1.4" lets the reader form's version label be checked after a
            // read.
            using (var board = new Board("3.1.4"))
            {
                Main_Form writer = Ui.Start(board.Port);
                // Values are chosen to survive the round trip without rounding. The angle boxes
                // use whole numbers, which the slider holds exactly at twice their value.
                var written = new object[][] {
                    new object[] { "nudConfigPwmFreqKhz", 4m }, new object[] { "nudConfigSpeedCommand", 250m },
                    new object[] { "nudConfigSpeedPidKp", 1.25m }, new object[] { "nudSpeedPidKi", 0.5m }, new object[] { "nudSpeedPidKs", 2m },
                    new object[] { "nudConfigSpeedPidMin", 10m }, new object[] { "nudConfigSpeedPidMax", 2000m },
                    new object[] { "nudAgAlignTime", 1.5m }, new object[] { "nudStartSpeed", 20m },
                    new object[] { "numAngleAdvanceRise", 7m }, new object[] { "numAngleAdvanceFall", 3m } };
                foreach (object[] value in written) Find<NumericUpDown>(writer, (string)value[0]).Value = (decimal)value[1];
                // The writer form writes, then closes, and a second form reads from the same
                // board. What comes back can only be what the board stored, not what a form still
                // holds.
                Find<Button>(writer, "bConfigWrite").PerformClick();
                writer.Close();

                Main_Form reader = Ui.Start(board.Port);
                // nudAgDutyFactor is set to 500 before the read. The writer left it at its start
                // value of 100, so a read that covers it must bring 100 back.
                Find<NumericUpDown>(reader, "nudAgDutyFactor").Value = 500;
                var read = Find<Button>(reader, "bConfigRead");
                var limit = Find<NumericUpDown>(reader, "nudConfigOverCurrentAmperes");
                read.PerformClick();

                foreach (object[] value in written) Assert.Equal((decimal)value[1], Find<NumericUpDown>(reader, (string)value[0]).Value);
                Assert.Equal(100m, Find<NumericUpDown>(reader, "nudAgDutyFactor").Value);
                Assert.Equal("FW version: 3.1.4", Ui.Item(reader, "tsFwVersion").Text);
                // 10 A is 327 counts; read back, to the count, and again.
                Assert.InRange((double)limit.Value, 9.97, 10.0);
                // A second read must land in the same range, so a round trip through counts does
                // not drift.
                read.PerformClick();
                Assert.InRange((double)limit.Value, 9.97, 10.0);
                // No Take has run in this test, so the log holds everything since the board was
                // made, including the writer's limit frame of 0x147, which is 327 counts.
                Assert.Contains("parameter_write over_current_limit 0x00000147", board.Take());
                reader.Close();
            }
        }

        [Fact]
        public void ReadConfig_StopsAtItsFirstFailedRead()
        {
            using (var board = new Board())
            {
                // Against this board the config read fails, and the checks below show that nothing
                // read so far is applied.
                Main_Form form = Ui.Start(board.Port);
                Find<NumericUpDown>(form, "nudConfigPwmFreqKhz").Value = 5;
                Find<NumericUpDown>(form, "nudAgDutyFactor").Value = 500;
                var read = Find<Button>(form, "bConfigRead");

                // A failed read turns the button red and leaves both boxes at the values set just
                // before it.
                read.PerformClick();
                Assert.Equal(Color.Red, read.BackColor);
                Assert.Equal(5m, Find<NumericUpDown>(form, "nudConfigPwmFreqKhz").Value);
                Assert.Equal(500m, Find<NumericUpDown>(form, "nudAgDutyFactor").Value);
                // over_current_limit is never requested, so the read stopped at its first failure
                // and did not go on to later parameters.
                Assert.DoesNotContain("parameter_read over_current_limit 0x00000000", board.Log);
                form.Close();
            }
        }

        [Fact]
        public void OcReset_DisablesTheMotorAndSendsTheReset()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                var enable = Find<CheckBox>(form, "cbConfigEnableMotor");
                // The motor is enabled first so the reset has something to turn off. The Take
                // drops that enable frame.
                enable.Checked = true;
                board.Take();

                // The reset unchecks the enable box, which sends admin_state 0, and then sends
                // oc_reset 1, in that order.
                Ui.Item(form, "oCResetToolStripMenuItem").PerformClick();
                Assert.False(enable.Checked);
                Assert.Equal(new[] { "parameter_write admin_state 0x00000000", "parameter_write oc_reset 0x00000001" }, Writes(board));
                form.Close();
            }
        }

        [Fact]
        public void SaveAllSettings_WritesTheValuesOnScreenToAnXmlFile()
        {
            // A unique temp file keeps parallel runs or leftovers from clashing; the file is
            // deleted after loading.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                Find<NumericUpDown>(form, "nudConfigSpeedCommand").Value = 321;
                Find<NumericUpDown>(form, "numAngleAdvanceRise").Value = 6.5m;

                // WhileModal clicks the menu item, and Ui.FileName(path) answers the save dialog
                // that the item opens.
                Ui.WhileModal(() => Ui.Item(form, "saveAllSettingsToolStripMenuItem").PerformClick(), Ui.FileName(path));
                form.Close();
            }
            var file = new XmlDocument();
            file.Load(path);
            File.Delete(path);
            // All values are stored as attributes of the single Control element under Settings,
            // one attribute per control, 44 in all.
            XmlAttributeCollection saved = file.SelectSingleNode("/Settings/Control").Attributes;
            Assert.Equal(44, saved.Count);
            Assert.Equal("321", saved["nudConfigSpeedCommand"].Value);
            // The slider is saved rather than the box, at twice the box value: 6.5 × 2 = 13. A
            // check box is saved as its CheckState text.
            Assert.Equal("13", saved["sldCommAngleAdvanceRise"].Value);
            Assert.Equal("Unchecked", saved["chkAutoAccel"].Value);
            // These two attributes hold the start values of controls this test never touched.
            Assert.Equal("2", saved["nudConfigControlFreq_divider"].Value);
            Assert.Equal("1000", saved["nudConfigCoastingTimeOut"].Value);
        }

        [Fact]
        public void LoadAllSettings_PutsTheFileIntoTheControlsAndSkipsTheRestAfterAnUnparsableValue()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // The first file sets the rise slider and five other controls by their saved
                // attribute names.
                File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Settings><Control sldCommAngleAdvanceRise=\"21\" " +
                    "nudConfigPwmFreqKhz=\"4\" nudConfigSpeedCommand=\"250\" nUD_Current_Cutoff_Freq=\"300\" " +
                    "nudConfigCoastingTimeOut=\"507.9\" ControlMode=\"2\" /></Settings>");
                Ui.WhileModal(() => Ui.Item(form, "loadAllSettingsToolStripMenuItem").PerformClick(), Ui.FileName(path));

                // The box takes half the slider in whole steps, and sets the slider back from it.
                Assert.Equal(10m, Find<NumericUpDown>(form, "numAngleAdvanceRise").Value);
                Assert.Equal(20, Find<TrackBar>(form, "sldCommAngleAdvanceRise").Value);
                // Some attribute names differ from the control they load into:
                // nUD_Current_Cutoff_Freq goes into nUD_Current_Filter, and
                // nudConfigCoastingTimeOut into CoastingTimeOut. 507.9 shows as 507, so the
                // fraction is cut off rather than rounded.
                Assert.Equal(new[] { 4m, 250m, 300m, 507m }, new[] { "nudConfigPwmFreqKhz", "nudConfigSpeedCommand", "nUD_Current_Filter", "CoastingTimeOut" }
                    .Select(name => Find<NumericUpDown>(form, name).Value));
                Assert.Equal(2, Find<ComboBox>(form, "ControlMode").SelectedIndex);
                // Loading a value sends it to the board just as a manual change would.
                Assert.Contains("parameter_write speed_command 0x00FA0000", board.Log);

                // In the second file, "fast" cannot be parsed. The value before it (8) is applied,
                // but it and every attribute after it are skipped.
                File.WriteAllText(path, "<Settings><Control nudConfigPwmFreqKhz=\"8\" nudConfigSpeedCommand=\"fast\" nudAgDutyFactor=\"300\" ControlMode=\"1\" /></Settings>");
                Ui.WhileModal(() => Ui.Item(form, "loadAllSettingsToolStripMenuItem").PerformClick(), Ui.FileName(path));
                File.Delete(path);

                Assert.Equal(8m, Find<NumericUpDown>(form, "nudConfigPwmFreqKhz").Value);
                // The speed command keeps 250 from the first file, the duty factor keeps its start
                // value of 100, and ControlMode stays at 2 instead of taking 1.
                Assert.Equal(250m, Find<NumericUpDown>(form, "nudConfigSpeedCommand").Value);
                Assert.Equal(100m, Find<NumericUpDown>(form, "nudAgDutyFactor").Value);
                Assert.Equal(2, Find<ComboBox>(form, "ControlMode").SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void OutputParaValues_ShowsTheFirmwareLinesComputedFromTheControls()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                // Only the speed command and control mode are changed; the other lines come from
                // the controls' start values.
                Find<NumericUpDown>(form, "nudConfigSpeedCommand").Value = 200;
                Find<ComboBox>(form, "ControlMode").SelectedIndex = 2;

                Ui.Item(form, "outputParaValuesToolStripMenuItem").PerformClick();
                // Single also checks that exactly one output window is open. Its text is read
                // before either form closes.
                OutPut_Para_Form output = Application.OpenForms.OfType<OutPut_Para_Form>().Single();
                string text = output.rTB_Paras.Text;
                output.Close();
                form.Close();

                // Each expected line must appear somewhere in the output text, in any order.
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

        [Fact]
        public void SavedSettings_AreWhereTheControlsStartAfterARestart()
        {
            using (var board = new Board())
            {
                // These changes are saved by the first form as they are made; closing it ends its
                // part.
                Main_Form first = Ui.Start(board.Port);
                Find<CheckBox>(first, "chkAutoAccel").Checked = true;
                Find<CheckBox>(first, "cbDebugHex").Checked = true;
                Find<NumericUpDown>(first, "nudAgAlignTime").Value = 1.25m;
                Find<NumericUpDown>(first, "numAngleAdvanceFall").Value = 7;
                Find<TextBox>(first, "tbDebug2").Text = "Phase B";
                first.Close();

                // Reload drops the values held in memory and reads the stored ones again, so only
                // what was really saved can reach the second form.
                Settings.Default.Reload();
                // The second form is built directly, as a restart would build it, and the pump
                // gives its startup work time to run.
                var second = new Main_Form();
                second.Show();
                Ui.Pump(300);
                Assert.True(Find<CheckBox>(second, "chkAutoAccel").Checked);
                Assert.True(Find<CheckBox>(second, "cbDebugHex").Checked);
                Assert.Equal(1.25m, Find<NumericUpDown>(second, "nudAgAlignTime").Value);
                // The fall box was saved as 7, and the slider starts at twice that: 14.
                Assert.Equal(14, Find<TrackBar>(second, "sldCommAngleAdvanceFall").Value);
                Assert.Equal("Phase B", Find<TextBox>(second, "tbDebug2").Text);
                // tbDebug1 was never changed, so it starts at its default label "Debug 1".
                Assert.Equal("Debug 1", Find<TextBox>(second, "tbDebug1").Text);
                second.Close();
            }
        }
    }
}
