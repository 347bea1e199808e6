/*
 * Checks restart and the supply-voltage poll, which both need a successful Read first. Each test
 * opens a scripted module or a byte-reply peer, opens its port in the Window, clicks Read, then
 * drives the command and checks the status or voltage.
 */
using System.Windows.Forms;
using Xunit;

namespace AS5X6X.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void Restart_is_confirmed_by_OK()
        {
            using (Line module = Line.Module("AS62-T20", 3300))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");
                window.Click("Restart");

                Assert.Equal("模块已经完成复位!", window.Status);
            }
        }

        /// <summary>
        /// A four-byte reply other than the expected one gives the restart-failure status, while a
        /// three-byte reply gives the reply-format status.
        /// </summary>
        [Theory]
        [InlineData("4E4F0D0A", "错误:模块未能完成复位!")]
        [InlineData("4F4B0D", "错误:返回参数错误！请检查串口设置或确认模块是否正常!")]
        public void A_restart_reply_not_OK_or_not_4_bytes_is_an_error(string reply, string status)
        {
            using (Line peer = Line.PeerAfterRead("C4", reply))
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");
                window.Click("Restart");

                Assert.Equal(status, window.Status);
            }
        }

        [Fact]
        public void A_tick_shows_the_supply_voltage()
        {
            using (Line module = Line.Module("AS62-T20", 4321))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");
                Window.Raise(window.Form.timer1, "OnTick");

                Assert.Equal(4321, window.Get<NumericUpDown>("Voltage").Value);
                Assert.True(window.Form.timer1.Enabled);
            }
        }

        /// <summary>
        /// One reply is three bytes and the other is two, and each must show 0.
        /// </summary>
        [Theory]
        [InlineData("C610E1")]
        [InlineData("C510")]
        public void A_wrong_voltage_reply_shows_0(string reply)
        {
            using (Line peer = Line.PeerAfterRead("C5", reply))
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");
                // Preset to 3300 so that a 0 afterwards proves the tick wrote it.
                window.Get<NumericUpDown>("Voltage").Value = 3300;
                Window.Raise(window.Form.timer1, "OnTick");

                Assert.Equal(0, window.Get<NumericUpDown>("Voltage").Value);
            }
        }
    }
}
