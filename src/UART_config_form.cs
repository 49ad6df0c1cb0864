/*
 * Shows and edits the serial port settings held by a protocol object that the caller shares with
 * this form. On load, the controls are filled from the port and the port list is filled with the
 * system's port names. Write copies the controls onto the port, reopening it when needed, saves
 * the settings and closes the form. Picking a listed port reopens the port under that name right
 * away, reloads the controls and asks the board for its version under a temporary 500 ms read
 * timeout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class UART_config_form : Form
    {
        FOC_UART_Protocol mProtocol;
        /// <summary>
        /// The form keeps the caller's protocol object and changes its port in place, so every
        /// setting applied here takes effect on that shared object with nothing handed back.
        /// </summary>
        public UART_config_form(ref FOC_UART_Protocol protocol)
        {
            InitializeComponent();
            mProtocol = protocol;
        }

        /// <summary>
        /// Copies the port's current state into the controls and the open/closed label; both
        /// save_uart_parameters and the port list handler call it to show the port as it really is
        /// after a change.
        /// </summary>
        private void populate_uart_parameters()
        {
            tbComName.Text = mProtocol.mSerialPort.PortName;
            // NumericUpDown throws if given a value outside its Minimum..Maximum range, so a port
            // baud rate or timeout beyond the box limits fails here.
            nudComBaudRate.Value = mProtocol.mSerialPort.BaudRate;
            // The indexes match the order of the parity items in the combo box; a value with no
            // case leaves the current selection unchanged.
            switch (mProtocol.mSerialPort.Parity)
            {
                case Parity.None:
                    cbComParity.SelectedIndex = 0;
                    break;
                case Parity.Odd:
                    cbComParity.SelectedIndex = 1;
                    break;
                case Parity.Even:
                    cbComParity.SelectedIndex = 2;
                    break;
                case Parity.Mark:
                    cbComParity.SelectedIndex = 3;
                    break;
                case Parity.Space:
                    cbComParity.SelectedIndex = 4;
                    break;
            }
            // Only one and two stop bits have entries, so any other StopBits value leaves the box
            // as it was.
            switch (mProtocol.mSerialPort.StopBits)
            {
                case StopBits.One:
                    cbComStopBits.SelectedIndex = 0;
                    break;
                case StopBits.Two:
                    cbComStopBits.SelectedIndex = 1;
                    break;
            }

            nudComReadTimeout.Value = mProtocol.mSerialPort.ReadTimeout;

            if (mProtocol.mSerialPort.IsOpen)
            {
                lComOpen.Text = "COM port open";
                lComOpen.ForeColor = Color.Green;
            }
            else
            {
                lComOpen.Text = "COM port closed";
                lComOpen.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Reopens the port when the name changed or the port is closed. If opening fails, the
        /// controls are reloaded from the port and the method returns before any other setting is
        /// applied or saved, and the form stays open.
        /// </summary>
        private void save_uart_parameters(bool save_to_settings)
        {
            // When the name is unchanged and the port is open, the port is not reopened and the
            // settings below are applied to the open port.
            if (mProtocol.mSerialPort.PortName != tbComName.Text || !mProtocol.mSerialPort.IsOpen)
            {
                if (mProtocol.mSerialPort.IsOpen)
                {
                    mProtocol.mSerialPort.Close();
                }
                mProtocol.mSerialPort.PortName = tbComName.Text;
                try
                {
                    mProtocol.mSerialPort.Open();
                }
                catch
                {
                    // After a failed open, the port is closed and carries the typed name, so the
                    // reload shows that name as closed.
                    populate_uart_parameters();
                    MessageBox.Show("Error opening COM port: " + tbComName.Text, 
                                    "Error", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
                    return;
                }
            }
            mProtocol.mSerialPort.BaudRate = (int)nudComBaudRate.Value;
            // With nothing selected (SelectedIndex -1), no case matches and the port keeps its
            // parity; the stop bits switch below works the same way.
            switch (cbComParity.SelectedIndex)
            {
                case 0: //none selected
                    mProtocol.mSerialPort.Parity = Parity.None;
                    break;
                case 1: //odd selected
                    mProtocol.mSerialPort.Parity = Parity.Odd;
                    break;
                case 2: //even selected
                    mProtocol.mSerialPort.Parity = Parity.Even;
                    break;
                case 3: // mark selected
                    mProtocol.mSerialPort.Parity = Parity.Mark;
                    break;
                case 4: // space selected
                    mProtocol.mSerialPort.Parity = Parity.Space;
                    break;
            }

            switch (cbComStopBits.SelectedIndex)
            {
                case 0: // one stop bit
                    mProtocol.mSerialPort.StopBits = StopBits.One;
                    break;
                case 1: // two stop bits
                    mProtocol.mSerialPort.StopBits = StopBits.Two;
                    break;
            }

            mProtocol.mSerialPort.ReadTimeout = (int)nudComReadTimeout.Value;

            if (save_to_settings)
            {
                mProtocol.saveToSettings();
            }

            // Reached only after a successful open or when no reopen was needed.
            this.Close();
        }

        private void UART_config_form_Load(object sender, EventArgs e)
        {
            populate_uart_parameters();

            // Same listing as bComDetect_Click; the list shows names only and opens nothing.
            string[] ports = SerialPort.GetPortNames();

            lbComAvailPorts.Items.Clear();
            foreach (string port in ports)
            {
                lbComAvailPorts.Items.Add(port);
            }
        }

        private void bComParameterWrite_Click(object sender, EventArgs e)
        {
            save_uart_parameters(true);
        }

        private void bComDetect_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();

            lbComAvailPorts.Items.Clear();
            foreach (string port in ports)
            {
                lbComAvailPorts.Items.Add(port);
            }

        }

        /// <summary>
        /// Unlike Write, choosing a port opens it at once without waiting for confirmation.
        /// </summary>
        private void lbComAvailPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list, as Detect does, can leave no selection, so -1 is ignored here.
            if (lbComAvailPorts.SelectedIndex < 0) return;

            string port_name = (string)lbComAvailPorts.Items[lbComAvailPorts.SelectedIndex];

            if (port_name == "") return;

            if (mProtocol.mSerialPort.IsOpen)
            {
                mProtocol.mSerialPort.Close();
            }
            mProtocol.mSerialPort.PortName = port_name;
            // An open failure is swallowed; the closed status label below is the only sign of it.
            try
            {
                mProtocol.mSerialPort.Open();
            }
            catch
            {
            }

            if (mProtocol.mSerialPort.IsOpen)
            {
                lComStatus.Text = "COM port open";
                lComStatus.ForeColor = Color.Green;
            }
            else
            {
                lComStatus.Text = "COM port closed";
                lComStatus.ForeColor = Color.Red;
            }

            // Also refreshes the name box and the open label, so both halves of the form agree
            // with the port.
            populate_uart_parameters();
            // Set after populating the controls, so the 500 ms timeout for the version query is
            // not shown in the timeout box; the box's timeout is put back after the query.
            mProtocol.mSerialPort.ReadTimeout = 500;

            int major = 0, minor = 0, build = 0;
            // Any status but success is treated as no reply from the board.
            if (mProtocol.getVersion(ref major, ref minor, ref build) != FOC_UART_Protocol.Status.success)
            {
                lTargetStatus.Text = "No target comm";
                lTargetStatus.ForeColor = Color.Red;
            }
            else
            {
                // For example, major 1, minor 2, build 3 shows "Target version: 1.2.3".
                lTargetStatus.Text = "Target version: " + major.ToString() + "." + minor.ToString() + "." + build.ToString();
                lTargetStatus.ForeColor = Color.Green;
            }
            mProtocol.mSerialPort.ReadTimeout = (int)nudComReadTimeout.Value;

        }
    }
}
