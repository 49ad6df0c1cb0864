/*
 * Drives a motor controller over a serial port from a Windows form: the load handler opens the
 * port with saved settings and wraps it in a protocol object that every other method here uses for
 * request and reply. Editing a numeric box saves the value to the application settings and sends
 * it to the device at once. readStatus, readDebug and readVersion fill the display labels, either
 * on a button click or on each tick of the polling timer. readConfig pulls the device settings
 * into the boxes, and writeConfig pushes every box to the device in one fixed order. Every read or
 * write stops at its first failed call and paints the related button red, so labels after that
 * point keep their old values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    public partial class Main_Form : Form
    {
        public Main_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The port is created here, not in the constructor, and the protocol gets it by reference.
        /// Every later handler assumes both fields are set, so this handler must run before any of
        /// them.
        /// </summary>
        private void Main_Form_Load(object sender, EventArgs e)
        {
            mSerialPort = new System.IO.Ports.SerialPort();
            mProtocol = new FOC_UART_Protocol(ref mSerialPort);

            mSerialPort.BaudRate = Properties.Settings.Default.comBaudRate;
            mSerialPort.PortName = Properties.Settings.Default.comPortName;
            mSerialPort.StopBits = Properties.Settings.Default.comStopBits;
            mSerialPort.Parity = Properties.Settings.Default.comParity;
            mSerialPort.ReadTimeout = Properties.Settings.Default.comReadTimeout;


            // If Open throws, the handler returns early. The status strip, the first status and
            // version read, the saved debug label names and the auto-acceleration box are then all
            // left as the designer set them.
            try
            {
                mSerialPort.Open();
            }
            catch
            {
                MessageBox.Show("Uart Error");
                return;
            }

            if (mSerialPort.IsOpen)
            {
                tsComStatus.ForeColor = Color.Green;
                tsComStatus.Text = "COM Port OK";
            }
            else
            {
                tsComStatus.ForeColor = Color.Red;
                tsComStatus.Text = "COM Port ERROR";
            }

            // This first read runs only when Open did not throw. Its results show up at once,
            // without waiting for polling or a button press.
            readStatus();
            readVersion();

            // Assigning these texts fires the TextChanged handlers at the bottom of the class.
            // Those handlers save the same values back to the settings.
            tbDebug1.Text = Properties.Settings.Default.debugLabel1;
            tbDebug2.Text = Properties.Settings.Default.debugLabel2;
            tbDebug3.Text = Properties.Settings.Default.debugLabel3;
            tbDebug4.Text = Properties.Settings.Default.debugLabel4;

            chkAutoAccel.Checked = Properties.Settings.Default.cbAutoAcceleration;
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unchecking the polling box goes through cbStatusPolling_CheckedChanged, which stops the
        /// timer. The config form is modeless and shares the same protocol object, so polling stays
        /// off until the user turns it on again.
        /// </summary>
        private void cOMPortConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cbStatusPolling.Checked = false;
            UART_config_form uCF = new UART_config_form(ref mProtocol);
            uCF.Show();
        }

        /// <summary>
        /// Polling and the manual read button exclude each other: while the timer runs, the button
        /// is disabled, and the box colour shows which mode is active.
        /// </summary>
        private void cbStatusPolling_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.statusPolling = false;
            Properties.Settings.Default.Save();

            if (cbStatusPolling.Checked == true)
            {
                polling_timer.Enabled = true;
                bStatusRead.Enabled = false;
                cbStatusPolling.BackColor = Color.LightGreen;
            }
            else
            {
                polling_timer.Enabled = false;
                bStatusRead.Enabled = true;
                cbStatusPolling.BackColor = Color.LightPink;
            }
        }

        private void bStatusRead_Click(object sender, EventArgs e)
        {
            readStatus();
            readDebug();
        }

        /// <summary>
        /// The reverse box is locked while the motor is enabled and unlocked when it is disabled.
        /// In both branches the timer follows the polling box. The admin state is sent last, and
        /// the box turns red or light green from that reply.
        /// </summary>
        private void cbConfigEnableMotor_CheckedChanged(object sender, EventArgs e)
        {
            int enableVal;

            if (cbConfigEnableMotor.Checked == true)
            {
                enableVal = 1;
                chk_reverse.Enabled = false;

                if (cbStatusPolling.Checked)
                {
                    polling_timer.Enabled = true;
                }
                else
                {
                    polling_timer.Enabled = false;
                }
            }
            else
            {
                enableVal = 0;
                chk_reverse.Enabled = true;
                
                if (cbStatusPolling.Checked)
                {
                    polling_timer.Enabled = true;
                }
                else
                {
                    polling_timer.Enabled = false;
                }
            }

            FOC_UART_Protocol.Status mStatus = mProtocol.adminStateWrite(enableVal);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                cbConfigEnableMotor.BackColor = Color.Red;
            }
            else
            {
                cbConfigEnableMotor.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// The control frequency is derived as PWM frequency divided by the divider box, for
        /// example 20 kHz / 2 = 10 kHz. The divider must not be zero, because decimal division by
        /// zero throws. Setting the control box can fire its own ValueChanged handler, which also
        /// saves and sends the control frequency.
        /// </summary>
        private void nudConfigPwmFreqKhz_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configPwmFreqKhz = Convert.ToDouble(nudConfigPwmFreqKhz.Value);
            nudConfigControlFreqKhz.Value = nudConfigPwmFreqKhz.Value / nUD_MC_Freq_Divide.Value;
            Properties.Settings.Default.configMCFreqDiv = (uint)nUD_MC_Freq_Divide.Value;
            Properties.Settings.Default.configControlFreqKhz = Convert.ToDouble(nudConfigControlFreqKhz.Value);
            Properties.Settings.Default.Save();

            // The control frequency is sent before the PWM frequency. If it fails, the PWM
            // frequency is not sent. A success never turns the write button green again.
            FOC_UART_Protocol.Status mStatus = mProtocol.controlFreqWrite(Convert.ToSingle(nudConfigControlFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.pwmFreqWrite(Convert.ToSingle(nudConfigPwmFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        private void nudConfigControlFreqKhz_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configControlFreqKhz = Convert.ToDouble(nudConfigControlFreqKhz.Value);
            Properties.Settings.Default.Save();

            FOC_UART_Protocol.Status mStatus = mProtocol.controlFreqWrite(Convert.ToSingle(nudConfigControlFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// Recomputes the control frequency the same way as the PWM handler, for example 24 kHz / 3
        /// = 8 kHz, and sends only the control frequency. The PWM value itself is not resent.
        /// </summary>
        private void nUD_MC_Freq_Divide_ValueChanged(object sender, EventArgs e)
        {
            nudConfigControlFreqKhz.Value = nudConfigPwmFreqKhz.Value / nUD_MC_Freq_Divide.Value;
            Properties.Settings.Default.configMCFreqDiv = (uint)nUD_MC_Freq_Divide.Value;
            Properties.Settings.Default.configControlFreqKhz = Convert.ToDouble(nudConfigControlFreqKhz.Value);
            Properties.Settings.Default.Save();

            FOC_UART_Protocol.Status mStatus = mProtocol.controlFreqWrite(Convert.ToSingle(nudConfigControlFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// The limit is sent together with the current shunt resistor and amplifier gain from the
        /// boxes, so the protocol can convert amperes using the present measurement chain.
        /// </summary>
        private void nudConfigOverCurrentAmperes_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configOverCurrentAmperes = Convert.ToDouble(nudConfigOverCurrentAmperes.Value);
            Properties.Settings.Default.Save();

            Double overCurrentAmperes = Convert.ToDouble(nudConfigOverCurrentAmperes.Value);
            FOC_UART_Protocol.Status mStatus = mProtocol.overCurrentLimitWrite(overCurrentAmperes, Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// After the new resistor value is written, the over-current limit is sent again with that
        /// resistor. Without this second write, the device would apply the old limit with the new
        /// scaling.
        /// </summary>
        private void nudConfigIBusResistor_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configIBusResistor = Convert.ToDouble(IBusResistor.Value);
            Properties.Settings.Default.Save();

            FOC_UART_Protocol.Status mStatus = mProtocol.overCurrentResistorWrite(Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.overCurrentLimitWrite(Convert.ToDouble(nudConfigOverCurrentAmperes.Value), Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// Same pattern as the resistor handler: the new gain is sent first, then the over-current
        /// limit is resent so it is converted with that gain.
        /// </summary>
        private void nudConfigAmplifierGain_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configAmplifierGain = (uint)AmplifierGain.Value;
            Properties.Settings.Default.Save();

            FOC_UART_Protocol.Status mStatus = mProtocol.amplifierGainWrite((uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.overCurrentLimitWrite(Convert.ToDouble(nudConfigOverCurrentAmperes.Value), Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// The settings keep the speed truncated to an int, but the device gets the full decimal
        /// value as a float.
        /// </summary>
        private void nudConfigSpeedCommand_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedSetPoint = (int)nudConfigSpeedCommand.Value;
            Properties.Settings.Default.Save();

            FOC_UART_Protocol.Status mStatus = mProtocol.speedCommandWrite(Convert.ToSingle(nudConfigSpeedCommand.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// The PID handlers here send their value but ignore the returned status, so a failed write
        /// leaves no colour mark.
        /// </summary>
        private void nudConfigSpeedPidKp_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedPidKp = Convert.ToDouble(nudConfigSpeedPidKp.Value);
            Properties.Settings.Default.Save();


            Double configSpeedPidKp = Convert.ToDouble(nudConfigSpeedPidKp.Value);
            mProtocol.speedKpWrite(configSpeedPidKp);
        }

        private void nudSpeedPidKi_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedPidKi = Convert.ToDouble(nudSpeedPidKi.Value);
            Properties.Settings.Default.Save();

            Double configSpeedPidKi = Convert.ToDouble(nudSpeedPidKi.Value);
            mProtocol.speedKiWrite(configSpeedPidKi);
        }

        private void nudSpeedPidKs_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedPidKs = Convert.ToDouble(nudSpeedPidKs.Value);
            Properties.Settings.Default.Save();

            Double configSpeedPidKs = Convert.ToDouble(nudSpeedPidKs.Value);
            mProtocol.speedKsWrite(configSpeedPidKs);
        }

        private void nudConfigSpeedPidMin_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedPidMin = Convert.ToDouble(nudConfigSpeedPidMin.Value);
            Properties.Settings.Default.Save();

            Double configSpeedPidMin = Convert.ToDouble(nudConfigSpeedPidMin.Value);
            mProtocol.speedMinWrite(configSpeedPidMin);
        }

        private void nudConfigSpeedPidMax_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.configSpeedPidMax = Convert.ToDouble(nudConfigSpeedPidMax.Value);
            Properties.Settings.Default.Save();

            Double configSpeedPidMax = Convert.ToDouble(nudConfigSpeedPidMax.Value);
            mProtocol.speedMaxWrite(configSpeedPidMax);
        }

        /// <summary>
        /// Reads the status lines and then one live value after another, in a fixed order. The
        /// first failure paints the read button red and returns, leaving every later label
        /// unchanged. Green is set part way through and again at the end, so the button is green
        /// only if no call before that point failed.
        /// </summary>
        private void readStatus()
        {

            // statusRead fills this list through the ref parameter. It is used only when the call
            // reports success.
            List<string> statusStrList = null;

            tbStatus.Text = "";
            FOC_UART_Protocol.Status mStatus = mProtocol.statusRead(ref statusStrList);

            if (mStatus == FOC_UART_Protocol.Status.success)
            {
                foreach (string str in statusStrList)
                {
                    tbStatus.Text += str + Environment.NewLine;
                }
            }
            else
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }

            double motorMeasuredSpeedHz = 0;
            mStatus = mProtocol.motorSpeedRead(ref motorMeasuredSpeedHz);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            lStatusMeasuredSpeed.Text = motorMeasuredSpeedHz.ToString("F");

            int speedRef = 0;
            mStatus = mProtocol.speedRefRead(ref speedRef);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            lStatusSpeedRef.Text = speedRef.ToString();
            bStatusRead.BackColor = Color.Green;

            int piOutInt = 0;
            float piOutFloat;
            mStatus = mProtocol.piOut(ref piOutInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            // The PI output arrives as a 16.16 fixed-point integer, for example 98304 / 65536 =
            // 1.5, which is shown as 1.5000.
            piOutFloat = (float)piOutInt / 65536;
            lStatusPiOut.Text = piOutFloat.ToString("N4");

            int pwmDutyTicksCount = 0;
            int timeAPeriodTicks;
            mStatus = mProtocol.pwmDutyTicksCountRead(ref pwmDutyTicksCount);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            // This value is not read from the device. It is computed from the PWM box, truncated
            // to an int, for example 25000 / 20 = 1250, and 15.5 kHz becomes 15, giving 1666. An
            // integer part of zero would throw a divide-by-zero exception.
            timeAPeriodTicks = 25000 / (int)nudConfigPwmFreqKhz.Value;
            lstatusPwmDutyTicks.Text = Convert.ToString(pwmDutyTicksCount);
            lstatusTimeAPeriodTicks.Text = Convert.ToString(timeAPeriodTicks);
            bStatusRead.BackColor = Color.Green;

            int hallMOSValue = 0;
            mStatus = mProtocol.HalltoMosArrayRead(ref hallMOSValue);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            lStatusHallArray.Text = hallMOSValue.ToString();
            bStatusRead.BackColor = Color.Green;

            int VbusValue = 0;
            mStatus = mProtocol.VbusVoltageRead(ref VbusValue);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            VbusVoltage.Text = VbusValue.ToString();

            // One variable is reused for the three PPD reads. Each label is set right after its
            // own read and before the next call overwrites the variable.
            int ppdValue = 0;
            mStatus = mProtocol.UART_READ_PPD_MAX_ADC(ref ppdValue);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            label_NUM_PPD_MAX_ADC.Text = ppdValue.ToString();

            mStatus = mProtocol.UART_READ_PPD_MAX_ADC_Diff(ref ppdValue);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            label_NUM_PPD_MAX_ADC_DIFF.Text = ppdValue.ToString();

            mStatus = mProtocol.UART_READ_PPD_Current_Phase(ref ppdValue);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            label_NUM_PPD_Current_Phase.Text = ppdValue.ToString();
            bStatusRead.BackColor = Color.Green;
        }

        /// <summary>
        /// Reads the four numbered debug slots and then the debug array value. In hex mode the
        /// label shows the raw 32-bit integer, for example 0x00018000. The fix16 option is applied
        /// only to slots 2 and 3 and the array value, for example 98304 / 65536 = 1.50. Slots 0 and
        /// 1 are always shown as plain integers.
        /// </summary>
        private void readDebug()
        {
            int debugInt = 0;
            double debugFloat;
            string debugStr;

            // A failed slot read returns at once, so the later debug labels keep the values from
            // the previous read.
            FOC_UART_Protocol.Status mStatus = mProtocol.debugRead(0, ref debugInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            debugFloat = debugInt;
            if (cbDebugHex.Checked)
            {
                debugStr = "0x" + debugInt.ToString("X8");
            }
            else
            {
                debugStr = debugFloat.ToString("F");
            }
            lDebug1.Text = debugStr;

            mStatus = mProtocol.debugRead(1, ref debugInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            debugFloat = debugInt;
            if (cbDebugHex.Checked)
            {
                debugStr = "0x" + debugInt.ToString("X8");
            }
            else
            {
                debugStr = debugFloat.ToString("F");
            }
            lDebug2.Text = debugStr;

            mStatus = mProtocol.debugRead(2, ref debugInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            debugFloat = debugInt;
            if (cbDebugFix16.Checked)
            {
                debugFloat /= 65536;
            }
            if (cbDebugHex.Checked)
            {
                debugStr = "0x" + debugInt.ToString("X8");
            }
            else
            {
                debugStr = debugFloat.ToString("F");
            }
            lDebug3.Text = debugStr;

            mStatus = mProtocol.debugRead(3, ref debugInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            debugFloat = debugInt;
            if (cbDebugFix16.Checked)
            {
                debugFloat /= 65536;
            }
            if (cbDebugHex.Checked)
            {
                debugStr = "0x" + debugInt.ToString("X8");
            }
            else
            {
                debugStr = debugFloat.ToString("F");
            }
            lDebug4.Text = debugStr;

            mStatus = mProtocol.debugArrayRead(ref debugInt);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bStatusRead.BackColor = Color.Red;
                return;
            }
            debugFloat = debugInt;
            if (cbDebugFix16.Checked)
            {
                debugFloat /= 65536;
            }
            if (cbDebugHex.Checked)
            {
                debugStr = "0x" + debugInt.ToString("X8");
            }
            else
            {
                debugStr = debugFloat.ToString();
            }
        }
        /// <summary>
        /// Copies the device configuration into the boxes in order and stops at the first failed
        /// read. Each assignment that changes a box fires its change handler, which saves the value
        /// and writes it straight back to the device. A value outside a box's range makes the
        /// assignment throw ArgumentOutOfRangeException.
        /// </summary>
        private void readConfig()
        {
            int enableVal = 0;
            FOC_UART_Protocol.Status mStatus = mProtocol.adminStateRead(ref enableVal);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            // Setting this box goes through cbConfigEnableMotor_CheckedChanged when the value
            // changes, which sends the admin state back to the device.
            if (enableVal != 0)
            {
                cbConfigEnableMotor.Checked = true;
            }
            else
            {
                cbConfigEnableMotor.Checked = false;
            }

            int pwmPeriod = 0;
            mStatus = mProtocol.pwmPeriodRead(ref pwmPeriod);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigPwmFreqKhz.Value = pwmPeriod;

            Double overCurrentAmperes = 0;
            // The amperes are converted with the resistor and gain boxes as they stand now, not
            // with values read from the device. Those two boxes must match the device before this
            // read is correct.
            mStatus = mProtocol.overCurrentLimitRead(ref overCurrentAmperes, Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigOverCurrentAmperes.Value = (decimal)overCurrentAmperes;

            int speedCommand = 0;
            mStatus = mProtocol.speedCommandRead(ref speedCommand);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigSpeedCommand.Value = speedCommand;

            Double speedPidKp = 0;
            mStatus = mProtocol.speedKpRead(ref speedPidKp);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigSpeedPidKp.Value = (decimal)speedPidKp;

            Double speedPidKi = 0;
            mStatus = mProtocol.speedKiRead(ref speedPidKi);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudSpeedPidKi.Value = (decimal)speedPidKi;

            Double speedPidKs = 0;
            mStatus = mProtocol.speedKsRead(ref speedPidKs);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudSpeedPidKs.Value = (decimal)speedPidKs;

            int speedPidMin = 0;
            mStatus = mProtocol.speedMinRead(ref speedPidMin);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigSpeedPidMin.Value = speedPidMin;

            int speedPidMax = 0;
            mStatus = mProtocol.speedMaxRead(ref speedPidMax);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudConfigSpeedPidMax.Value = speedPidMax;

            UInt32 dutyCyclePercent = 0;
            mStatus = mProtocol.dutyCycleRead(ref dutyCyclePercent);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudAgDutyFactor.Value = dutyCyclePercent;

            float alignmentTime = 0;

            // Alignment and go times are converted back in the units that writeConfig sends:
            // hundredths of a second and a 16.16 speed in Hz.
            mStatus = mProtocol.alignTimeRead((int)nudConfigPwmFreqKhz.Value, ref alignmentTime);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudAgAlignTime.Value = (decimal)alignmentTime;

            float goTime = 0;

            // Both time reads pass the PWM box truncated to an int. That box was set from the
            // device earlier in this method.
            mStatus = mProtocol.goTimeRead((int)nudConfigPwmFreqKhz.Value, ref goTime);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            nudStartSpeed.Value = (decimal)goTime;

            uint angleAdvanceRise = 0;
            mStatus = mProtocol.commutationAngleAdvanceRiseRead(ref angleAdvanceRise);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            // The device stores the angle advance doubled, and integer division halves it, for
            // example 7 becomes 3. writeConfig multiplies by two again, for example 3 becomes 6.
            numAngleAdvanceRise.Value = angleAdvanceRise / 2;

            uint angleAdvanceFall = 0;
            mStatus = mProtocol.commutationAngleAdvanceFallRead(ref angleAdvanceFall);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigRead.BackColor = Color.Red;
                return;
            }
            numAngleAdvanceFall.Value = angleAdvanceFall / 2;
        }
        /// <summary>
        /// The three version parts are joined into one status-strip text, for example FW version:
        /// 1.2.3. Any failure shows a red no-response text instead.
        /// </summary>
        private void readVersion()
        {
            int versionMajor = 0;
            int versionMinor = 0;
            int versionBuild = 0;

            FOC_UART_Protocol.Status mStatus = mProtocol.getVersion(ref versionMajor, ref versionMinor, ref versionBuild);
            if (mStatus == FOC_UART_Protocol.Status.success)
            {
                tsFwVersion.ForeColor = Color.Black;
                tsFwVersion.Text = "FW version: " + versionMajor + "." + versionMinor + "." + versionBuild;
            }
            else
            {
                tsFwVersion.ForeColor = Color.Red;
                tsFwVersion.Text = "FW version: no response";
            }
        }

        /// <summary>
        /// Sends every configuration box to the device in this fixed order. A failed write paints
        /// the write button red and skips all later writes, except the auto-acceleration and
        /// reverse writes, which only colour their own boxes and continue. The PWM frequency goes
        /// before the control frequency here, the reverse of the PWM box handler.
        /// </summary>
        private void writeConfig()
        {
            FOC_UART_Protocol.Status mStatus = mProtocol.pwmFreqWrite(Convert.ToSingle(nudConfigPwmFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.controlFreqWrite(Convert.ToSingle(nudConfigControlFreqKhz.Value));
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // The limit is sent before the resistor and gain. It is converted with the box values,
            // which are written right after it.
            Double overCurrentAmperes = Convert.ToDouble(nudConfigOverCurrentAmperes.Value);
            mStatus = mProtocol.overCurrentLimitWrite(overCurrentAmperes, Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.overCurrentResistorWrite(Convert.ToDouble(IBusResistor.Value), (uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.amplifierGainWrite((uint)AmplifierGain.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // The value is truncated to an int here, while the speed command handler sends the
            // full value as a float.
            int speedCommand = (int)nudConfigSpeedCommand.Value;

            mStatus = mProtocol.speedCommandWrite(speedCommand);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double kp = Convert.ToDouble(nudConfigSpeedPidKp.Value);
            mStatus = mProtocol.speedKpWrite(kp);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double ki = Convert.ToDouble(nudSpeedPidKi.Value);
            mStatus = mProtocol.speedKiWrite(ki);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double ks = Convert.ToDouble(nudSpeedPidKs.Value);
            mStatus = mProtocol.speedKsWrite(ks);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double speedMin = Convert.ToDouble(nudConfigSpeedPidMin.Value);
            mStatus = mProtocol.speedMinWrite(speedMin);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double speedMax = Convert.ToDouble(nudConfigSpeedPidMax.Value);
            mStatus = mProtocol.speedMaxWrite(speedMax);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            //currenctPID : kp, ki, ks, min, max, Iq, blanking delay
            Double cKp = Convert.ToDouble(nudConfigCurrentPidKp.Value);
            mStatus = mProtocol.currentKpWrite(cKp);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double cKi = Convert.ToDouble(nudCurrentPidKi.Value);
            mStatus = mProtocol.currentKiWrite(cKi);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double cKs = Convert.ToDouble(nudCurrentPidKs.Value);
            mStatus = mProtocol.currentKsWrite(cKs);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            int cPidMin = (int)nudConfigCurrentPidMin.Value;
            mStatus = mProtocol.currentMinWrite(cPidMin);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            int cPidMax = (int)nudConfigCurrentPidMax.Value;
            mStatus = mProtocol.currentMaxWrite(cPidMax);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double Iq = Convert.ToDouble(nudConfigIqCurrent.Value);
            mStatus = mProtocol.currentIqWrite(Iq);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            int IqBlankingDelay = (int)nudConfigIqBlankingDelay.Value;
            mStatus = mProtocol.blankingdelayCountWrite(IqBlankingDelay);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }


            int NumOfGoodSample = (int)nudConfigGoodSample.Value;
            mStatus = mProtocol.numOfZcSampleWrite(NumOfGoodSample);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }



            //closeloop speed command

            int Closeloop_Speed = (int)nudConfigCloseLoopSpeedCommand.Value;

            mStatus = mProtocol.speedCloseLoopCommandWrite(Closeloop_Speed);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            //MC ADC ZC Offset

            mStatus = mProtocol.adcZeroCrossOffsetCommandWrite((float)nudConfigADCZeroCrossOffsetPercentage.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // ZC Sampling point for Sensorless mode

            int Zero_Sampling_Point = (int)nudConfigCompZeroCrossSamplePoint.Value;
            mStatus = mProtocol.ZeroCrossSamplinfPointWrite(Zero_Sampling_Point);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // start speed

            int Pwm_Freq = (int)nudConfigPwmFreqKhz.Value;
            float Start_Speed = (float)nudStartSpeed.Value;
            mStatus = mProtocol.StartSpeedWrite(Pwm_Freq, Start_Speed);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // Acceleration 

            int Accel_Rate = (int)nudAccelRate.Value;

            mStatus = mProtocol.AccelTimeBaseWrite(Accel_Rate);

            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }


            //Angle Advance

            int angleAdvanceRise = System.Convert.ToInt32(numAngleAdvanceRise.Value * 2);
            mStatus = mProtocol.commutationAngleAdvanceRiseWrite(angleAdvanceRise);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            int angleAdvanceFall = System.Convert.ToInt32(numAngleAdvanceFall.Value * 2);
            mStatus = mProtocol.commutationAngleAdvanceFallWrite(angleAdvanceFall);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            //Auto Acceleration

            int autoAccel;
            if (chkAutoAccel.Checked == true)
            {
                autoAccel = 1;
            }
            else
            {
                autoAccel = 0;
            }

            // A failure here colours only the auto-acceleration box and does not return.
            mStatus = mProtocol.autoAccelWrite(autoAccel);

            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                chkAutoAccel.BackColor = Color.Red;
            }
            // The write button turns green here, before the remaining writes. A later failure
            // paints it red again; the reverse write cannot, because it only marks its own box.
            bConfigWrite.BackColor = Color.Green;

            // Reverse
            int reverseVal;
            if (chk_reverse.Checked)
            {
                reverseVal = 1;
            }
            else
            {
                reverseVal = 0;
            }

            mStatus = mProtocol.ReverseWrite(reverseVal);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                chk_reverse.BackColor = Color.Red;
            }

            // The box value is cast to uint before float, which drops any fraction, for example
            // 12.7 is sent as 12.
            mStatus = mProtocol.dutyFactorWrite((float)(uint)nudAgDutyFactor.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
            mStatus = mProtocol.dutyOffsetWrite((float)(uint)nudAgDutyOffset.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // The alignment time is always converted with a fixed 100, the hundredths of a second
            // that readConfig reads back.
            mStatus = mProtocol.alignTimeWrite(100, (float)nudAgAlignTime.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            mStatus = mProtocol.DacDebug1ScaleWrite((uint)nudOLtoCLSwitchDelay.Value);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            Double cIqRampRate = Convert.ToDouble(nudConfigIqRampRate.Value);

            mStatus = mProtocol.currentIqrRamp_RateWrite(cIqRampRate);
            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // The box holds the rate in tenths, for example 50 becomes 5.0.
            Double closeloopRate = Convert.ToDouble(nudConfigCLAccelRate.Value) * 0.1;

            mStatus = mProtocol.closeLoopSpeedRamprate(closeloopRate);

            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }

            // The box holds hundredths, for example 25 becomes 0.25.
            Double closeloopBlankTime = Convert.ToDouble(nudConfigZerCrossBlanking.Value) / 100;

            mStatus = mProtocol.closeLoopBlankingTimeDelay(closeloopBlankTime);

            if (mStatus != FOC_UART_Protocol.Status.success)
            {
                bConfigWrite.BackColor = Color.Red;
                return;
            }
        }

        /// <summary>
        /// Each tick refreshes the port text, status, version and debug values. After the reads, if
        /// the protocol's error counter is above 3, the counter is reset and the polling box is
        /// unchecked. Its handler then stops this timer.
        /// </summary>
        private void polling_timer_Tick(object sender, EventArgs e)
        {
            if (mSerialPort.IsOpen)
            {
                tsComStatus.ForeColor = Color.Green;
                tsComStatus.Text = "COM Port OK";
            }
            else
            {
                tsComStatus.ForeColor = Color.Red;
                tsComStatus.Text = "COM Port ERROR";
            }

            readStatus();
            readVersion();
            readDebug();

            if (mProtocol.Uart_Error_Counts > 3)
            {
                mProtocol.Uart_Error_Counts = 0;
                cbStatusPolling.Checked = false;
            }
        }

        /// <summary>
        /// Reading the configuration fires the box change handlers, which send values back to the
        /// device. The version is refreshed afterwards.
        /// </summary>
        private void bConfigRead_Click(object sender, EventArgs e)
        {
            readConfig();
            readVersion();
        }

        /// <summary>
        /// The timer is off for the whole write, so no tick can run status reads between the
        /// writes, even while DoEvents lets the form repaint.
        /// </summary>
        private void bConfigWrite_Click(object sender, EventArgs e)
        {
            polling_timer.Enabled = false;
            toolStripStatusLabel_WriteAll.Visible = true;
            pgbWriteAll.Value = 20;
            // Lets the progress bar and status label repaint before the blocking serial writes
            // start.
            Application.DoEvents();


            writeConfig();

            // These handlers run even when writeConfig returned early on a failure. Each one
            // resends its own value, using the button's sender and event arguments.
            nudCurrentPidKi_ValueChanged(sender, e);
            nudMinSLSpeedHz_ValueChanged(sender, e);
            nUD_PPD_Pulse_Count_ValueChanged(sender, e);
            nUD_PPD_Discharge_Percent_ValueChanged(sender, e);
            nUD_PPD_Charge_Duty_ValueChanged(sender, e);
            nUD_PPD_Tune_Freq_ValueChanged(sender, e);
            nUD_PPD_Duty_Ramp_ValueChanged(sender, e);
            nUD_PPD_Smooth_Count_ValueChanged(sender, e);
            nUD_Current_Filter_ValueChanged(sender, e);
            Dac_Debug(sender, e);
            Control_Mode(sender, e);
            nudConfigCloseLoopCurrentCommand_ValueChanged(sender, e);
            Coasting_TimeOut_ValueChanged(sender, e);

            pgbWriteAll.Value = pgbWriteAll.Maximum;
            toolStripStatusLabel_WriteAll.Visible = false;
            // The timer follows the polling box again, as it does everywhere else.
            polling_timer.Enabled = cbStatusPolling.Checked;
            Application.DoEvents();
        }

        /// <summary>
        /// Each debug label name is saved as soon as it is typed, and the load handler restores it
        /// on the next start.
        /// </summary>
        private void tbDebug1_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugLabel1 = tbDebug1.Text;
            Properties.Settings.Default.Save();
        }

        private void tbDebug2_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugLabel2 = tbDebug2.Text;
            Properties.Settings.Default.Save();
        }

        private void tbDebug3_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugLabel3 = tbDebug3.Text;
            Properties.Settings.Default.Save();
        }

        private void tbDebug4_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.debugLabel4 = tbDebug4.Text;
            Properties.Settings.Default.Save();
        }
    }

}
