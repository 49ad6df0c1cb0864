using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1.Properties;
using Xunit;

// One X display and one settings store: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The board stand-in (stubs/foc_device.py) on a port name of the test's own, in the working
    /// folder, with the lines it prints for each frame.
    /// </summary>
    sealed class Board : IDisposable
    {
        static int count;
        public readonly string Port = "TB" + Process.GetCurrentProcess().Id % 100 + (++count % 10);
        readonly Process process;
        readonly List<string> log = new List<string>();

        public Board(string version = "1.2.3")
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/foc_device.py"))) root = Path.GetDirectoryName(root);
            var start = new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs/foc_device.py") + " " + Port + " --version " + version)
            { UseShellExecute = false, RedirectStandardOutput = true };
            process = Process.Start(start);
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null) lock (log) log.Add(line);
            }) { IsBackground = true }.Start();
            Ui.Pump(() => Log.Length > 0, 5000);
        }

        public string[] Log { get { lock (log) return log.ToArray(); } }

        /// <summary>The lines since the last call.</summary>
        public string[] Take()
        {
            lock (log) { var lines = log.ToArray(); log.Clear(); return lines; }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// A peer of the test's own on a pseudo-terminal: it keeps each 9-byte request and answers it
    /// with what Reply returns for it (null: no answer).
    /// </summary>
    sealed class Peer : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);
        const int O_RDWR = 2, O_NOCTTY = 0x100;

        public readonly string Name;
        public readonly List<byte[]> Requests = new List<byte[]>();
        public Func<byte[], byte[]> Reply = request => null;
        readonly int master, slave;
        readonly Thread serving;
        volatile bool stopped;

        public Peer()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            grantpt(master);
            unlockpt(master);
            Name = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(Name, O_RDWR | O_NOCTTY);
            serving = new Thread(Serve) { IsBackground = true };
            serving.Start();
        }

        /// <summary>A reply frame: start byte, code, payload (big-endian) and checksum.</summary>
        public static byte[] Frame(byte start, byte code, uint payload)
        {
            var frame = new byte[] { start, code, 0, 0, (byte)(payload >> 24), (byte)(payload >> 16), (byte)(payload >> 8), (byte)payload, 0 };
            for (int i = 0; i < 8; i++) frame[8] += frame[i];
            return frame;
        }

        /// <summary>The answer a board gives to a request, with the given payload.</summary>
        public static byte[] Answer(byte[] request, uint payload)
        {
            return Frame(0xEE, (byte)(request[1] | 0x80), payload);
        }

        void Serve()
        {
            var chunk = new byte[64];
            var pending = new List<byte>();
            int n;
            while ((n = read(master, chunk, (IntPtr)chunk.Length)) > 0 && !stopped)
            {
                pending.AddRange(chunk.Take(n));
                while (pending.Count >= 9)
                {
                    byte[] request = pending.Take(9).ToArray();
                    pending.RemoveRange(0, 9);
                    lock (Requests) Requests.Add(request);
                    byte[] reply = Reply(request);
                    Thread.Sleep(2);
                    if (reply != null) write(master, reply, (IntPtr)reply.Length);
                }
            }
        }

        /// <summary>A protocol object on an open port to this peer.</summary>
        public FOC_UART_Protocol Protocol()
        {
            var port = new SerialPort(Name, 115200) { ReadTimeout = 100 };
            port.Open();
            return new FOC_UART_Protocol(ref port);
        }

        public void Dispose()
        {
            // The thread stops before the descriptors close, so it never reads one reused elsewhere.
            stopped = true;
            write(slave, new byte[1], (IntPtr)1);
            serving.Join();
            close(slave);
            close(master);
        }
    }

    static class Ui
    {
        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static void Pump(Func<bool> until, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            Pump(() => false, milliseconds);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>A menu or status strip item of the form, by name.</summary>
        public static ToolStripItem Item(Form form, string name)
        {
            return form.Controls.OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>())
                .SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem menu ? menu.DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .Single(item => item.Name == name);
        }

        /// <summary>
        /// Runs the action; a modal window that it opens is handed to answer, and the text of a
        /// message box that it shows is returned.
        /// </summary>
        public static string WhileModal(Action action, Action<Form> answer = null)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !before.Contains(form) && form.Modal);
                if (modal == null) return;
                timer.Stop();
                FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (message != null) text = (string)message.GetValue(modal);
                if (answer != null) answer(modal);
                else modal.Close();
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        /// <summary>Answers a file dialog with the path, as a user types it and presses the button.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                var controls = All(dialog).ToList();
                controls.OfType<ComboBox>().First(box => box.Text == "gui_settings.xml").Text = path;
                controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            };
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        /// <summary>
        /// The settings a first start saves, with the port name pointed at port and a short read
        /// timeout; edit changes more of them.
        /// </summary>
        public static void Settle(string port, Action<Settings> edit = null)
        {
            // A first start: the tests' own store is not there yet, so every setting has its default.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string company in Directory.GetDirectories(data))
                foreach (string store in Directory.GetDirectories(company, "WindowsFormsApplication1.Tests*"))
                    Directory.Delete(store, true);
            Settings.Default.Reload();
            Settings.Default.comPortName = port;
            Settings.Default.comReadTimeout = 200;
            if (edit != null) edit(Settings.Default);
            Settings.Default.Save();
            // As a start of the program does, from the store.
            Settings.Default.Reload();
        }

        /// <summary>The main window as the program starts it, from the settings that Settle makes.</summary>
        public static Main_Form Start(string port, Action<Settings> edit = null)
        {
            Settle(port, edit);
            var form = new Main_Form();
            form.Show();
            Pump(300);
            return form;
        }
    }
}
