/*
 * Checks Write and Reset after a Read. Write packs the controls back into five setting bytes and
 * sends them, and Reset sends the model's defaults. The tests that check storage then close the
 * form's port, so that Line.Stored can open the port itself and read back what the module kept.
 */
using System.Windows.Forms;
using Xunit;

namespace AS5X6X.Tests
{
    public class WriteTests
    {
        [Fact]
        public void Write_stores_the_bytes_packed_from_the_controls()
        {
            using (Line module = Line.Module("AS60-T20", 3300))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");
                window.Get<NumericUpDown>("IDSet").Value = 0xBEEF;
                window.Get<ComboBox>("ParitySet").SelectedIndex = 1;
                window.Get<ComboBox>("BaudRateSet").SelectedIndex = 7;
                window.Get<ComboBox>("RFBaudRateSet").SelectedIndex = 5;
                window.Get<NumericUpDown>("ChannelSet").Value = 201;
                window.Get<ComboBox>("ResponseTimeSet").SelectedIndex = 6;
                window.Get<ComboBox>("PowerSet").SelectedIndex = 3;
                window.Get<RadioButton>("P2PSwitchOpen").Checked = true;
                window.Get<RadioButton>("IODM0").Checked = true;
                window.Get<RadioButton>("FEC_OFF").Checked = true;
                window.Click("Write");

                // The third byte 7D is bits 01|111|101, from parity 1, baud 7 and air rate 5; C9
                // is channel 201, and B3 is 1|0|110|0|11.
                Assert.Equal("成功写入AS60-T20配置参数!\n\r配置参数：C0 BE EF 7D C9 B3.", window.Status);
                window.Click("OpenClose");
                // Odd, 115200, air rate 5; channel 201; fixed mode, IO mode 0, sleep 6, FEC off, power 3.
                Assert.Equal("BEEF7DC9B3", module.Stored());
            }
        }

        /// <summary>
        /// Neither reply is the expected one, whatever its length, so both give the write-failure
        /// status.
        /// </summary>
        [Theory]
        [InlineData("NO\r\n")]
        [InlineData("O")]
        public void A_write_reply_that_is_not_OK_is_an_error(string reply)
        {
            using (Line peer = Line.PeerAfterRead("C0", Line.Hex(reply)))
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");
                window.Click("Write");

                Assert.Equal("错误:写入AS60-T20配置参数失败! 请重试！", window.Status);
            }
        }

        [Fact]
        public void Restore_factory_settings_writes_the_models_defaults()
        {
            // The module starts from values unlike the defaults, so Stored shows that Reset
            // replaced every byte.
            using (Line module = Line.Module("AS62-T20", 3300, "ABCDEF0183"))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");
                window.Click("Reset");

                // 1A is bits 00|011|010 and 44 is 0|1|000|1|00, so sleep and power are both 0 in
                // the defaults.
                Assert.StartsWith("成功写入AS62-T20配置参数!", window.Status);
                window.Click("OpenClose");
                // Address 1234; None, 9600, air rate 2; channel 23; transparent, IO mode 1, FEC on.
                Assert.Equal("12341A1744", module.Stored());
            }
        }
    }
}
