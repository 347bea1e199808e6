/*
 * Checks the port box and the open and close button. It covers the list at start and after a
 * click, the status and enabled groups after opening, closing or failing to open, and reopening
 * when the selection changes while a port is open.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace AS5X6X.Tests
{
    public class PortTests
    {
        [Fact]
        public void Start_lists_the_ports_and_shows_the_welcome()
        {
            using (Window window = new Window())
            {
                ComboBox portName = window.Get<ComboBox>("PortName");
                Assert.Equal(SerialPort.GetPortNames(), portName.Items.Cast<string>());
                Assert.Equal(0, portName.SelectedIndex);
                Assert.Equal("欢迎选用我司无线串口数传模块!", window.Status);
                // Before any port is open, the settings group and the voltage timer are both off.
                Assert.False(window.Get<GroupBox>("groupBox3").Enabled);
                Assert.False(window.Form.timer1.Enabled);
            }
        }

        [Fact]
        public void Clicking_the_port_box_lists_a_new_port()
        {
            // The Window is created before the Line, so the new port cannot already be in the list
            // the form built at start.
            using (Window window = new Window())
            using (Line module = Line.Module("AS62-T20", 3300))
            {
                ComboBox portName = window.Get<ComboBox>("PortName");
                Assert.DoesNotContain(module.Port, portName.Items.Cast<string>());
                Window.Raise(portName, "OnClick");
                Assert.Contains(module.Port, portName.Items.Cast<string>());
            }
        }

        [Fact]
        public void Open_enables_reading_and_close_locks_it_again()
        {
            using (Line module = Line.Module("AS62-T20", 3300))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                Assert.Equal("成功打开串口:" + module.Port + ",9600,8,None,1", window.Status);
                Assert.True(window.Get<GroupBox>("groupBox3").Enabled);
                // Write stays disabled until a Read succeeds, even with the port open.
                Assert.False(window.Get<Button>("Write").Enabled);

                window.Click("OpenClose");
                Assert.Equal("成功关闭串口！", window.Status);
                Assert.False(window.Get<GroupBox>("groupBox3").Enabled);
            }
        }

        [Fact]
        public void A_port_that_cannot_be_opened_shows_the_error()
        {
            // A serial port's name that leads nowhere.
            string port = "/dev/ttyUSB49";
            // ln -sfn makes /dev/ttyUSB49 a link to a missing target; Line names start at
            // ttyUSB50, so it cannot clash with a live line.
            Process.Start("ln", "-sfn /dev/ttyUSB49.gone " + port).WaitForExit();
            try
            {
                using (Window window = new Window())
                {
                    window.Open(port);
                    Assert.Equal("当前串口已被占用或其他错误！请选择其他串口或检查串口设置！", window.Status);
                    Assert.False(window.Get<GroupBox>("groupBox3").Enabled);
                }
            }
            finally
            {
                // Deleted in finally so that a failed assertion leaves no link behind.
                File.Delete(port);
            }
        }

        [Fact]
        public void Choosing_another_port_while_open_reopens_on_it()
        {
            using (Line first = Line.Module("AS62-T20", 3300))
            using (Line second = Line.Module("AS60-T20", 3300))
            using (Window window = new Window())
            {
                window.Open(first.Port);
                // Setting the selection alone, with no click on OpenClose, must move the open
                // port.
                window.Get<ComboBox>("PortName").SelectedItem = second.Port;
                Assert.Equal("成功打开串口:" + second.Port + ",9600,8,None,1", window.Status);

                window.Click("Read");
                // The AS60 model shown proves that Read used the second line and not the first
                // AS62.
                Assert.StartsWith("模块型号：AS60-T20", window.Product);
            }
        }
    }
}
