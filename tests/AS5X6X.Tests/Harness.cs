using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AS6X_V2._0;
using SerialEvents;
using Xunit;

// One window and one serial line at a time: the forms share one display and /dev.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AS5X6X.Tests
{
    /// <summary>
    /// Form1 shown as Program shows it, with the serial event source on its port, driven through
    /// its controls.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();
        private readonly SerialEventSource events;

        public Window()
        {
            Form.Show();
            events = new SerialEventSource(Get<SerialPort>("serialPort1"));
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        public string Status { get { return Get<Label>("Status").Text; } }
        public string Product { get { return Get<Label>("Product_Label").Text; } }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>Raises an event of a control or component as Windows Forms does, e.g. OnClick.</summary>
        public static void Raise(object sender, string method, EventArgs args = null)
        {
            args = args ?? EventArgs.Empty;
            sender.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(sender, new object[] { args });
        }

        /// <summary>Clicks the port box (which refreshes it), picks the port and opens it.</summary>
        public void Open(string port)
        {
            ComboBox portName = Get<ComboBox>("PortName");
            Raise(portName, "OnClick");
            portName.SelectedItem = port;
            Click("OpenClose");
        }

        public void Dispose()
        {
            events.Dispose();
            Form.Dispose();
        }
    }

    /// <summary>
    /// A serial line on a new /dev/ttyUSB name: the module stand-in of stubs/, or the tests' own
    /// peer.py, which answers only what a test gives it.
    /// </summary>
    internal sealed class Line : IDisposable
    {
        private static int next = 50;
        private static readonly string Root = FindRoot();

        public readonly string Port = "/dev/ttyUSB" + next++;
        private readonly Process process;

        private Line(string script, string arguments)
        {
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, script) + "\" " + Port + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            for (int i = 0; i < 500 && !File.Exists(Port); i++)
                Thread.Sleep(10);
            Assert.True(File.Exists(Port), script + " did not link " + Port);
        }

        public static Line Module(string model, int millivolts, string settings = "1234181744")
        {
            return new Line("stubs/module.py", model + " " + millivolts + " --settings " + settings);
        }

        /// <summary>Replies by a command's first byte, e.g. ("C3", Hex("AS60-T20V1.00\r\n")).</summary>
        public static Line Peer(params string[] replies)
        {
            string arguments = "";
            for (int i = 0; i < replies.Length; i += 2)
                arguments += " " + replies[i] + "=" + replies[i + 1];
            return new Line("tests/AS5X6X.Tests/peer.py", arguments);
        }

        /// <summary>A peer that passes Read as an AS60-T20 storing 1234181744, then answers command with reply.</summary>
        public static Line PeerAfterRead(string command, string reply)
        {
            return Peer("C3", Hex("AS60-T20V1.00\r\n"), "C1", "C01234181744", command, reply);
        }

        public static string Hex(string ascii)
        {
            return string.Concat(Encoding.ASCII.GetBytes(ascii).Select(b => b.ToString("X2")));
        }

        /// <summary>Asks the module for its five stored setting bytes, as hex (the form's port must be closed).</summary>
        public string Stored()
        {
            using (SerialPort port = new SerialPort(Port, 9600) { ReadTimeout = 2000 })
            {
                port.Open();
                port.Write(new byte[] { 0xC1, 0xC1, 0xC1 }, 0, 3);
                byte[] reply = new byte[6];
                for (int got = 0; got < 6; )
                    got += port.Read(reply, got, 6 - got);
                Assert.Equal(0xC0, reply[0]);
                return string.Concat(reply.Skip(1).Select(b => b.ToString("X2")));
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/module.py")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
