/*
 * Declares the fields of the Main_Form window (menus, status bar items, a polling timer, group
 * boxes, check boxes, text boxes, numeric inputs, sliders, tabs and labels) together with a serial
 * port and a protocol object, all as private members of a partial Form class. Because the fields
 * are private, only code inside Main_Form can read or assign them. The Dispose override frees the
 * components container first and then hands off to the base Form. The base Form tears down the
 * window handle and child controls.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// This container is disposed in bulk by Dispose below. Dispose checks it for null because
        /// it stays null until something assigns it, and calling Dispose through a null reference
        /// would throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// MenuStrip and StatusStrip are the standard WinForms bars for drop-down menus and status
        /// text. The ToolStripMenuItem and ToolStripStatusLabel fields are the item types those
        /// bars hold.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOMPortConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadAllSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputParaValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oCResetToolStripMenuItem;
        //----------------------------------------------------------------
        private System.Windows.Forms.ToolStripStatusLabel tsComStatus;
        /// <summary>
        /// A ToolStripStatusLabel has no window handle of its own. Changing its Text repaints the
        /// owning strip, so any update must run on the UI thread, as with any other control access.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsFwVersion;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// Tick handler may touch controls directly. A slow handler freezes the window, and ticks
        /// never overlap. Interval is in milliseconds and must be at least 1.
        /// </summary>
        private System.Windows.Forms.Timer polling_timer;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        //------------------------------------------- Status Info
        private System.Windows.Forms.CheckBox cbStatusPolling;
        private System.Windows.Forms.TextBox tbStatus;

        private System.Windows.Forms.Button bStatusRead;
        private System.Windows.Forms.Label lStatusMeasuredSpeed;
        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label lStatusPiOut;
        private System.Windows.Forms.Label lStatusSpeedRef;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lStatusHallArray;
        private System.Windows.Forms.Label lstatusTimeAPeriodTicks;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lstatusPwmDutyTicks;
        private System.Windows.Forms.Label Pwm;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label VbusVoltage;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        //------------------------------------------- Debug
        private System.Windows.Forms.CheckBox cbDebugFix16;
        private System.Windows.Forms.CheckBox cbDebugHex;
        private System.Windows.Forms.TextBox tbDebug4;
        private System.Windows.Forms.TextBox tbDebug3;
        private System.Windows.Forms.Label lDebug4;
        private System.Windows.Forms.Label lDebug3;
        private System.Windows.Forms.Label lDebug2;
        private System.Windows.Forms.Label lDebug1;
        private System.Windows.Forms.TextBox tbDebug2;
        private System.Windows.Forms.TextBox tbDebug1;
        //------------------------------------------- Config
        private System.Windows.Forms.Button bConfigWrite;
        private System.Windows.Forms.Button bConfigRead;
        private System.Windows.Forms.CheckBox cbConfigEnableMotor;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Assigning an
        /// out-of-range value in code throws ArgumentOutOfRangeException, while typed input is
        /// clamped, so values from elsewhere need a range check before assignment. For example,
        /// with Maximum 100, setting Value to 120 throws. DecimalPlaces changes only the display,
        /// not the stored value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudConfigPwmFreqKhz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudConfigSpeedCommand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudConfigOverCurrentAmperes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudConfigSpeedPidMin;
        private System.Windows.Forms.NumericUpDown nudConfigSpeedPidMax;
        private System.Windows.Forms.NumericUpDown nudConfigSpeedPidKp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudConfigControlFreqKhz;
        private System.Windows.Forms.Label label38;

        private System.Windows.Forms.NumericUpDown nudSpeedPidKs;
        private System.Windows.Forms.NumericUpDown nudSpeedPidKi;

        private System.Windows.Forms.NumericUpDown nudAccelRate;
        private System.Windows.Forms.NumericUpDown nudStartSpeed;
        private System.Windows.Forms.NumericUpDown nudAgAlignTime;
        private System.Windows.Forms.NumericUpDown nudAgDutyFactor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numAngleAdvanceFall;
        private System.Windows.Forms.NumericUpDown numAngleAdvanceRise;
        /// <summary>
        /// TrackBar.Value is an int that must lie between Minimum and Maximum, and an out-of-range
        /// assignment throws ArgumentOutOfRangeException. Each label beside a slider is a separate
        /// control, so its text follows the slider only if code copies the value across.
        /// </summary>
        private System.Windows.Forms.TrackBar sldDtLeadingTicks;
        private System.Windows.Forms.Label lblDtLeadingTicks;
        private System.Windows.Forms.TrackBar sldDtTrailingTicks;
        private System.Windows.Forms.Label lblDtTrailingTicks;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum (0 and 100 by default), or
        /// setting it throws ArgumentOutOfRangeException. With the defaults, n steps done out of a
        /// total maps to n * 100 / total; for example, 3 of 12 gives 25.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbWriteAll;
        private System.Windows.Forms.Label lblCommAngleAdvanceFall;
        private System.Windows.Forms.Label lblCommAngleAdvanceRise;
        private System.Windows.Forms.TrackBar sldCommAngleAdvanceFall;
        private System.Windows.Forms.TrackBar sldCommAngleAdvanceRise;
        private System.Windows.Forms.CheckBox chkAutoAccel;
        private System.Windows.Forms.NumericUpDown nudAgDutyOffset;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudOLtoCLSwitchDelay;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudMinSLSpeedHz;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudConfigCurrentPidMax;
        private System.Windows.Forms.NumericUpDown nudConfigCurrentPidMin;
        private System.Windows.Forms.NumericUpDown nudCurrentPidKs;
        private System.Windows.Forms.NumericUpDown nudCurrentPidKi;
        private System.Windows.Forms.NumericUpDown nudConfigCurrentPidKp;
        private System.Windows.Forms.CheckBox chkCurrrentControl;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudConfigIqCurrent;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nudConfigIqBlankingDelay;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudConfigGoodSample;
        private System.Windows.Forms.NumericUpDown nudConfigCloseLoopSpeedCommand;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown nudConfigADCZeroCrossOffsetPercentage;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudConfigCompZeroCrossSamplePoint;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown nudConfigCLAccelRate;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown nudConfigIqRampRate;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown nudConfigZerCrossBlanking;
        private System.Windows.Forms.CheckBox chk_reverse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown AmplifierGain;
        private System.Windows.Forms.NumericUpDown IBusResistor;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when no item is selected. Code that uses it to index the
        /// item list must handle that case before reading.
        /// </summary>
        private System.Windows.Forms.ComboBox DacDebug;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown Box4_fix16;
        private System.Windows.Forms.NumericUpDown Box3_fix16;
        private System.Windows.Forms.NumericUpDown Box2_int32;
        private System.Windows.Forms.NumericUpDown Box1_int32;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Controls on a TabPage that is not selected still exist and keep their values. Changing
        /// SelectedIndex only changes which page is shown, so hidden pages can be read and written
        /// like visible ones.
        /// </summary>
        private System.Windows.Forms.TabControl tC_Motor_Settings;
        private System.Windows.Forms.TabPage tabPage_PID;
        private System.Windows.Forms.TabPage tabPage_PPD;
        private System.Windows.Forms.TabPage tabPage_Angle_Advance;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Charge_Duty;
        private System.Windows.Forms.Label label_PPD_Pulse_Counts;
        private System.Windows.Forms.Label label_PPD_Discharge_Percent;
        private System.Windows.Forms.Label label_PPD_Charge_Duty;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Pulse_Count;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Discharge_Percent;
        private System.Windows.Forms.Label label_NUM_PPD_Current_Phase;
        private System.Windows.Forms.Label label_NUM_PPD_MAX_ADC;
        private System.Windows.Forms.Label label_PPD_Current_Phase;
        private System.Windows.Forms.Label label_PPD_Max_ADC;
        private System.Windows.Forms.Label label_NUM_PPD_MAX_ADC_DIFF;
        private System.Windows.Forms.Label label_PPD_MAX_ADC_DIFF;
        private System.Windows.Forms.Label label_PPD_Smooth_Count;
        private System.Windows.Forms.Label label_PPD_Tune_Frequency;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Smooth_Count;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Tune_Freq;
        private System.Windows.Forms.NumericUpDown nUD_PPD_Duty_Ramp;
        private System.Windows.Forms.Label label_PPD_Tune_Duty_Ramp;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nUD_MC_Freq_Divide;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_WriteAll;
        private System.Windows.Forms.NumericUpDown nUD_Current_Filter;
        private System.Windows.Forms.Label label_Current_Filter;
        private System.Windows.Forms.CheckBox checkBox_PPD_TestMode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown nudConfigCloseLoopCurrentCommand;
        private System.Windows.Forms.ComboBox ControlMode;
        private System.Windows.Forms.NumericUpDown CoastingTimeOut;
        private System.Windows.Forms.Label label47;  // coasting time out


        //------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // disposing is true only when the call comes through Dispose() rather than a
            // finalizer, and only then may other managed objects such as the container be touched.
            // The null check covers a form whose container was never created.
            if (disposing && (this.components != null))
            {
                // Disposing the container disposes each component that was added to it, in one
                // call.
                this.components.Dispose();
            }
            // The base call comes last so that Form releases its window handle and disposes its
            // child controls after this class has freed its own container. Leaving it out would
            // keep the handle alive.
            base.Dispose(disposing);
        }





        //-------------------- for UART/USB communication
        private System.IO.Ports.SerialPort mSerialPort;
        private FOC_UART_Protocol mProtocol;
        //-------------------- 
    }
}
