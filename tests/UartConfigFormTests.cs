using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1.Properties;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The COM Port Config dialog, opened from the main window's menu.</summary>
    public class UartConfigFormTests
    {
        static UART_config_form Open(Main_Form form)
        {
            // Pumping 200 ms lets the dialog show; Single fails if none or more than one is open.
            Ui.Item(form, "cOMPortConfigToolStripMenuItem").PerformClick();
            Ui.Pump(200);
            return Application.OpenForms.OfType<UART_config_form>().Single();
        }

        [Fact]
        public void ComPortConfig_ShowsThePortOpensAPickedPortAndSavesWhatIsWritten()
        {
            using (var board = new Board("2.0.1"))
            {
                Main_Form form = Ui.Start(board.Port);
                // Polling is turned on first, so the next assertion shows that opening the dialog
                // turns it off.
                Ui.Find<CheckBox>(form, "cbStatusPolling").Checked = true;
                UART_config_form dialog = Open(form);
                Assert.False(Ui.Find<CheckBox>(form, "cbStatusPolling").Checked);
                Assert.Equal(board.Port, Ui.Find<TextBox>(dialog, "tbComName").Text);
                Assert.Equal("COM port open", Ui.Find<Label>(dialog, "lComOpen").Text);

                var ports = Ui.Find<ListBox>(dialog, "lbComAvailPorts");
                ports.Items.Add("stale");
                // Detect rebuilds the list from SerialPort.GetPortNames, dropping the added entry.
                Ui.Find<Button>(dialog, "bComDetect").PerformClick();
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                // The stand-in's link is not among the ports the system lists.
                ports.Items.Add(board.Port);
                ports.SelectedIndex = ports.Items.Count - 1;
                Assert.Equal("COM port open", Ui.Find<Label>(dialog, "lComStatus").Text);
                Assert.Equal("Target version: 2.0.1", Ui.Find<Label>(dialog, "lTargetStatus").Text);

                Ui.Find<NumericUpDown>(dialog, "nudComBaudRate").Value = 57600;
                // Index 1 of the stop-bit box is saved as StopBits.Two.
                Ui.Find<ComboBox>(dialog, "cbComStopBits").SelectedIndex = 1;
                // A good write closes the dialog and saves the settings; Reload then reads them
                // back from the store.
                Ui.Find<Button>(dialog, "bComParameterWrite").PerformClick();
                Assert.True(dialog.IsDisposed);
                Settings.Default.Reload();
                Assert.Equal(57600, Settings.Default.comBaudRate);
                Assert.Equal(StopBits.Two, Settings.Default.comStopBits);
                form.Close();
            }
        }

        [Fact]
        public void Write_WithANameThatCannotOpen_ShowsTheErrorAndStaysOpen()
        {
            using (var board = new Board())
            {
                Main_Form form = Ui.Start(board.Port);
                UART_config_form dialog = Open(form);
                Ui.Find<TextBox>(dialog, "tbComName").Text = "NOCOM";

                // WhileModal closes the message box that the write shows and returns its text.
                string message = Ui.WhileModal(() => Ui.Find<Button>(dialog, "bComParameterWrite").PerformClick());
                Assert.Equal("Error opening COM port: NOCOM", message);
                Assert.False(dialog.IsDisposed);
                Assert.Equal("COM port closed", Ui.Find<Label>(dialog, "lComOpen").Text);
                // Pressed again, the name that failed is tried again, not taken as open.
                Assert.Equal(message, Ui.WhileModal(() => Ui.Find<Button>(dialog, "bComParameterWrite").PerformClick()));
                Assert.False(dialog.IsDisposed);
                Settings.Default.Reload();
                Assert.Equal(board.Port, Settings.Default.comPortName);
                dialog.Close();
                form.Close();
            }
        }
    }
}
