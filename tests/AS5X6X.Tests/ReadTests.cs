/*
 * Checks Read, which asks the module for its version and its five stored setting bytes and loads
 * them into the controls. A good read fills the address, serial, radio and mode controls,
 * describes the model, and unlocks Write, Reset, the radio group and the voltage timer. A missing,
 * malformed or unknown reply leaves them locked, which AssertLocked checks.
 */
using System.Windows.Forms;
using Xunit;

namespace AS5X6X.Tests
{
    public class ReadTests
    {
        private const string NoReply = "错误:无配置参数返回! 请检查串口设置或确认模块是否正常!";

        [Fact]
        public void Read_fills_the_controls_from_the_stored_bytes_and_describes_the_model()
        {
            // Address ABCD; Even, 57600, air rate 6; channel 200; fixed mode, IO mode 0, sleep 3, FEC off, power 2.
            using (Line module = Line.Module("AS60-T20", 3300, "ABCDAEC89A"))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");

                // The status echoes the full frame, C0 header included, as spaced hex.
                Assert.Equal("成功读取AS60-T20配置参数!\n\r配置参数：C0 AB CD AE C8 9A.", window.Status);
                Assert.StartsWith("模块型号：AS60-T20\n\r固件版本：AS60-T20V1.00\n\r", window.Product);
                Assert.Contains("425-450.5MHz", window.Product);
                Assert.Equal(0xABCD, window.Get<NumericUpDown>("IDSet").Value);
                // The third byte AE is bits 10|101|110: parity index 2, baud index 5 and air rate
                // 6, which shows as 25K; C8 is channel 200.
                Assert.Equal(2, window.Get<ComboBox>("ParitySet").SelectedIndex);
                Assert.Equal(5, window.Get<ComboBox>("BaudRateSet").SelectedIndex);
                Assert.Equal("25K", window.Get<ComboBox>("RFBaudRateSet").Text);
                Assert.Equal(200, window.Get<NumericUpDown>("ChannelSet").Value);
                // The last byte 9A is bits 1|0|011|0|10: fixed mode, IO mode 0, sleep 3, FEC off
                // and power index 2, which shows as 14dBm.
                Assert.True(window.Get<RadioButton>("P2PSwitchOpen").Checked);
                Assert.True(window.Get<RadioButton>("IODM0").Checked);
                Assert.Equal(3, window.Get<ComboBox>("ResponseTimeSet").SelectedIndex);
                Assert.True(window.Get<RadioButton>("FEC_OFF").Checked);
                Assert.Equal("14dBm", window.Get<ComboBox>("PowerSet").Text);
                Assert.True(window.Get<Button>("Write").Enabled);
                Assert.True(window.Get<Button>("Reset").Enabled);
                Assert.True(window.Get<GroupBox>("RFParameters").Enabled);
                Assert.True(window.Form.timer1.Enabled);
            }
        }

        [Fact]
        public void A_model_of_32_channels_caps_the_channel_and_parity_3_shows_None()
        {
            using (Line module = Line.Module("AS62-T20", 3300, "1234D81F44"))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");

                // D8 starts with parity bits 11, which the test expects at index 0 (None); 1F is
                // channel 31, equal to this model's maximum.
                Assert.Equal(31, window.Get<NumericUpDown>("ChannelSet").Maximum);
                Assert.Equal(31, window.Get<NumericUpDown>("ChannelSet").Value);
                Assert.Equal(0, window.Get<ComboBox>("ParitySet").SelectedIndex);
                Assert.Contains("410-441MHz", window.Product);
            }
        }

        [Theory]
        [InlineData("AS61-T17", "8dBm")]
        [InlineData("AS31-TTL", "8dBm")]
        [InlineData("AS69-T20", "5dBm")]
        public void Each_model_loads_its_own_lists(string model, string power3)
        {
            // The last byte 47 ends in bits 11, so the power box shows its entry at index 3, whose
            // text differs by model.
            using (Line module = Line.Module(model, 3300, "1234181747"))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                window.Click("Read");

                Assert.Equal(power3, window.Get<ComboBox>("PowerSet").Text);
                Assert.Contains(model, window.Product);
            }
        }

        [Fact]
        public void No_reply_locks_the_settings()
        {
            // A peer with no replies leaves every command unanswered.
            using (Line peer = Line.Peer())
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");

                Assert.Equal(NoReply, window.Status);
                Assert.DoesNotContain("模块型号", window.Product);
                AssertLocked(window);
            }
        }

        /// <summary>
        /// One reply has the wrong first letter, and the other is too short to hold two letters.
        /// </summary>
        [Theory]
        [InlineData("XS62-T20V1.00\r\n")]
        [InlineData("A")]
        public void A_version_reply_not_starting_AS_fails_the_read(string reply)
        {
            using (Line peer = Line.Peer("C3", Line.Hex(reply)))
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");

                Assert.Equal("错误：读取模块失败!", window.Status);
                Assert.DoesNotContain("模块型号", window.Product);
                AssertLocked(window);
            }
        }

        /// <summary>
        /// The first frame has six bytes but a C1 header; the second has the C0 header but only
        /// five bytes. Each gives its own status.
        /// </summary>
        [Theory]
        [InlineData("C11234181744", "错误：读取AS60-T20配置参数失败! 请重试！")]
        [InlineData("C012341817", "错误:返回参数错误！请检查串口设置或确认模块是否正常!")]
        public void A_settings_frame_not_C0_or_not_6_bytes_fails_the_read(string frame, string status)
        {
            using (Line peer = Line.Peer("C3", Line.Hex("AS60-T20V1.00\r\n"), "C1", frame))
            using (Window window = new Window())
            {
                window.Open(peer.Port);
                window.Click("Read");

                Assert.Equal(status, window.Status);
                AssertLocked(window);
            }
        }

        [Fact]
        public void An_unknown_model_loads_nothing()
        {
            using (Line module = Line.Module("AS99-T99", 3300))
            using (Window window = new Window())
            {
                window.Open(module.Port);
                // Kept to show that an unknown model's read leaves the open status untouched.
                string opened = window.Status;
                window.Click("Read");

                Assert.Equal(opened, window.Status);
                Assert.DoesNotContain("模块型号", window.Product);
                Assert.Equal(7, window.Get<ComboBox>("PowerSet").Items.Count); // the designer's list
                // IDSet left at 0 shows that no stored byte was loaded.
                Assert.Equal(0, window.Get<NumericUpDown>("IDSet").Value);
                AssertLocked(window);
            }
        }

        /// <summary>
        /// Each failing read in this class expects no writing, no reset, no radio settings and no
        /// voltage polling.
        /// </summary>
        private static void AssertLocked(Window window)
        {
            Assert.False(window.Get<Button>("Write").Enabled);
            Assert.False(window.Get<Button>("Reset").Enabled);
            Assert.False(window.Get<GroupBox>("RFParameters").Enabled);
            Assert.False(window.Form.timer1.Enabled);
        }
    }
}
