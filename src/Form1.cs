/*
 * Configures serial radio modules over a fixed 9600-baud, no-parity PC port: the user opens a
 * port, reads the module's identity and its six-byte parameter block, edits the values in the
 * form's controls, and writes them back. Each exchange sends a three-byte command made of one
 * repeated byte and clears ReceivedData_flag. It then polls that flag on the UI thread in 5 ms
 * steps for up to about half a second, while serialPort1_DataReceived fills ReceivedData and
 * ReceivedDataLen on the port's event thread. A read must succeed before Write, Reset and the
 * parameter panel become usable. AS6X_ReadVersion sets Modelstring, and the matching *_Load method
 * fills the drop-down lists whose indexes AS6X_Write packs into bit fields. After a successful
 * read, timer1 re-reads the identity and supply voltage every second, and a failed exchange
 * disables the editing controls and the timer again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace AS6X_V2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bytes of the latest reply. Each DataReceived event replaces this with a new array, and
        /// the parsers take the reference rather than copying the bytes.
        /// </summary>
        private byte[] ReceivedData;
        /// <summary>
        /// Count returned by SerialPort.Read for that reply. Every parser checks this value, not
        /// ReceivedData.Length, before indexing.
        /// </summary>
        private int ReceivedDataLen;
        /// <summary>
        /// Version text taken from the identity reply minus its last two characters.
        /// AS6X_ReadVersion sets it, the product panel shows it, and every failed read empties it.
        /// </summary>
        private String Versionstring = null;
        /// <summary>
        /// Model text taken from the identity reply minus its last seven characters. Every model
        /// dispatch in Read_Click and Reset_Click compares against it, so an empty value matches no
        /// branch.
        /// </summary>
        private String Modelstring = null;

        /// <summary>
        /// Handshake flag between threads: the receive event thread sets it, and the UI-thread wait
        /// loops clear it after sending, poll it, and clear it again after consuming a reply.
        /// </summary>
        private bool ReceivedData_flag = false;
        /// <summary>
        /// Button state used by OpenClose_Click, kept apart from serialPort1.IsOpen. Only
        /// Open_serialPort and Close_serialPort change it, and a failed open leaves it false.
        /// </summary>
        bool open_flag = false;

        public Form1()
        {
            // Builds the controls and wires their event handlers, so it must run before any
            // control is touched below.
            InitializeComponent();
            // Fixes the window size; the designer already pins minimum and maximum to the same
            // size.
            MaximizeBox = false;

            // Buttons and parameter panel stay disabled until a port opens and a read succeeds.
            groupBox3.Enabled = false;
            RFParameters.Enabled = false;

            // The designer creates timer1 enabled; turning it off here means polling starts only
            // after AS6X_Read succeeds.
            timer1.Enabled = false;

            // Fills the port list once at start-up; PortName_Click refreshes it on each later
            // click.
            PortNameAdd();
            // With no ports present the list stays empty and no index is selected, because
            // SelectedIndex 0 would be out of range.
            if (PortName.Items.Count > 0)
                PortName.SelectedIndex = 0;

            // Replaces the designer's placeholder texts with the start-up messages.
            Status.Text = "欢迎选用我司无线串口数传模块!";
            Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";
        }
        #region 模块型号加载
        /// <summary>
        /// Resets the editing controls to one model's defaults. It swaps in that model's display
        /// labels for each drop-down, sets the channel range, and selects default indexes, which
        /// Reset_Click then writes to the module and Read_Click overwrites with the values read
        /// back.
        /// </summary>
        private void AS50T20_Load()
        {
            // Same eight rates for every model; index 3 is "9600".
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            // Only the labels differ between models. AS6X_Write sends the selected index, so
            // position n in this list is the three-bit value n whatever text it shows.
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            // Eight entries cover the three-bit sleep-time field in bits 3 to 5 of the last
            // parameter byte.
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            // Four entries because the power field is the low two bits of the last parameter byte,
            // values 0 to 3. AS6X_Read can select any of them.
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            // Clearing before AddRange keeps repeated loads from appending duplicates. It also
            // drops the selection, so the SelectedIndex assignments below are required.
            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            // The NumericUpDown rejects a Value above Maximum, so the range must be set before
            // ChannelSet.Value is assigned below.
            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            // AS6X_Write splits this into high byte 0x12 and low byte 0x34.
            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            // Index 3 ("9600") is the same rate Open_serialPort uses on the PC side.
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            // Channel byte written as 0xDC (220).
            ChannelSet.Value = 220;

            // Radio buttons in one group box uncheck their siblings, so checking one per group is
            // enough.
            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            // Sets bit 2 of the last byte. With IODM1 (bit 6) and indexes 0 for sleep time and
            // power, that byte becomes 0x44.
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            // Re-enabled because AS69T20_Load disables these two groups. Without this, loading
            // another model after that one would leave them greyed out.
            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same defaults as AS50T20_Load except the power labels, which start at 27dBm. Index 0 is
        /// still selected, so the written power field is 0 either way.
        /// </summary>
        private void AS50T27_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "27dBm", "24dBm", "21dBm", "18dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            // Full byte range for the channel, as in the other loaders that default to channel
            // 220.
            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 220;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Differs from AS50T20_Load only in the default channel, 80 instead of 220.
        /// </summary>
        private void AS60T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            // Channel byte written as 0x50 (80).
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Higher-power labels as in AS50T27_Load, with the default channel 80 as in AS60T20_Load.
        /// </summary>
        private void AS60T27_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "27dBm", "24dBm", "21dBm", "18dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Uses the 1.2K to 70K air-rate labels and the 17dBm to 8dBm power labels. The written
        /// indexes are the same as in the 1K to 40K loaders, so only the displayed text changes.
        /// </summary>
        private void AS61T17_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            // Eight labels for the same three-bit field; index 0 writes 0 whether it reads "1.2K"
            // or "1K".
            String[] RFBaudRateSet_Str = new String[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "70K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "17dBm", "14dBm", "11dBm", "8dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same lists as AS61T17_Load apart from the power labels, which start at 27dBm.
        /// </summary>
        private void AS61T27_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "70K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "27dBm", "24dBm", "21dBm", "18dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same lists as AS61T17_Load apart from the power labels, which start at 30dBm.
        /// </summary>
        private void AS61T30_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "70K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "30dBm", "27dBm", "24dBm", "21dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Differs from the 256-channel loaders in its range and defaults: channels 0 to 31,
        /// default channel 23, and air-rate index 2 instead of 0.
        /// </summary>
        private void AS62T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            // The last three labels are identical, so indexes 5, 6 and 7 show the same text but
            // still write three different field values.
            String[] RFBaudRateSet_Str = new String[] { "0.3K", "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "19.2K", "19.2K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            // Caps the channel at 31 before the default 23 is assigned. A value read back above 31
            // cannot be shown while this limit is in place.
            ChannelSet.Maximum = 31;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            // Index 2 ("2.4K") puts the value 2 into the low three bits of the packed rate byte:
            // (0<<6)|(3<<3)|2 = 0x1A.
            RFBaudRateSet.SelectedIndex = 2;
            ChannelSet.Value = 23;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same as AS62T20_Load apart from the power labels, which start at 27dBm.
        /// </summary>
        private void AS62T27_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "0.3K", "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "19.2K", "19.2K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "27dBm", "24dBm", "21dBm", "18dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 31;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 2;
            ChannelSet.Value = 23;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same as AS62T20_Load apart from the power labels, which start at 30dBm.
        /// </summary>
        private void AS62T30_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "0.3K", "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "19.2K", "19.2K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "30dBm", "27dBm", "24dBm", "21dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 31;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 2;
            ChannelSet.Value = 23;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Same lists as AS50T20_Load with default channel 150 (0x96).
        /// </summary>
        private void AS65T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 150;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Identical to AS65T20_Load, including default channel 150.
        /// </summary>
        private void AS66T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 150;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_ON.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Loads a model whose air rate and sleep time have no choices. Every index shows "Auto" or
        /// "0ms", the default channel is 0 and FEC is off, and the FEC and send-mode groups are
        /// disabled.
        /// </summary>
        private void AS69T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            // All eight entries are the same text, yet AS6X_Read still selects by index, so a
            // value read back keeps its position even though nothing visible changes.
            String[] RFBaudRateSet_Str = new String[] { "Auto", "Auto", "Auto", "Auto", "Auto", "Auto", "Auto", "Auto" };
            String[] ResponseTimeSet_Str = new String[] { "0ms", "0ms", "0ms", "0ms", "0ms", "0ms", "0ms", "0ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "12dBm", "10dBm", "5dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 0;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            // Leaves bit 2 clear. With IODM1 the last byte starts as 0x40.
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            // Disabled groups keep the checked states set above, and AS6X_Write reads Checked
            // regardless of Enabled. The FEC and send-mode bits therefore go out as these defaults
            // unless a read has changed them.
            groupBox7.Enabled = false;
            P2PSwitch.Enabled = false;
        }

        /// <summary>
        /// Starts address 0 instead of 0x1234, with FEC off and channel 80. Its defaults pack to 00
        /// 00 18 50 40 after the header byte.
        /// </summary>
        private void AS30T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1K", "5K", "10K", "12K", "15K", "20K", "25K", "40K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            // Written as two zero bytes by AS6X_Write.
            IDSet.Value = 0x0000;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Uses the 1.2K to 70K air-rate labels with address 0 and FEC off. Read_Click and
        /// Reset_Click use it for two different model strings.
        /// </summary>
        private void AS31T17_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "70K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "17dBm", "14dBm", "11dBm", "8dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x0000;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// As AS31T17_Load but with power labels starting at 30dBm.
        /// </summary>
        private void AS31T30_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "38.4K", "50K", "70K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "30dBm", "27dBm", "24dBm", "21dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 255;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x0000;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 0;
            ChannelSet.Value = 80;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Uses the 32-channel range and the 0.3K to 19.2K labels with address 0 and FEC off. Two
        /// model strings share it.
        /// </summary>
        private void AS32T20_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "0.3K", "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "19.2K", "19.2K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "20dBm", "17dBm", "14dBm", "11dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            // Same 0 to 31 channel cap as the AS62 loaders.
            ChannelSet.Maximum = 31;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x0000;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 2;
            ChannelSet.Value = 23;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }

        /// <summary>
        /// Unlike AS32T20_Load, defaults the address to 0x1234 rather than 0, with power labels
        /// starting at 30dBm.
        /// </summary>
        private void AS32T30_Load()
        {
            String[] BaudRateSet_Str = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            String[] ParitySet_Str = new String[] { "None", "Odd", "Even" };
            String[] RFBaudRateSet_Str = new String[] { "0.3K", "1.2K", "2.4K", "4.8K", "9.6K", "19.2K", "19.2K", "19.2K" };
            String[] ResponseTimeSet_Str = new String[] { "250ms", "500ms", "750ms", "1000ms", "1250ms", "1500ms", "1750ms", "2000ms" };
            String[] PowerSet_Str = new String[] { "30dBm", "27dBm", "24dBm", "21dBm" };

            ParitySet.Items.Clear();
            ParitySet.Items.AddRange(ParitySet_Str);

            BaudRateSet.Items.Clear();
            BaudRateSet.Items.AddRange(BaudRateSet_Str);

            RFBaudRateSet.Items.Clear();
            RFBaudRateSet.Items.AddRange(RFBaudRateSet_Str);

            ChannelSet.Maximum = 31;

            ResponseTimeSet.Items.Clear();
            ResponseTimeSet.Items.AddRange(ResponseTimeSet_Str);

            PowerSet.Items.Clear();
            PowerSet.Items.AddRange(PowerSet_Str);

            IDSet.Value = 0x1234;

            ParitySet.SelectedIndex = 0;
            BaudRateSet.SelectedIndex = 3;
            RFBaudRateSet.SelectedIndex = 2;
            ChannelSet.Value = 23;

            P2PSwitchClose.Checked = true;
            IODM1.Checked = true;
            FEC_OFF.Checked = true;
            ResponseTimeSet.SelectedIndex = 0;
            PowerSet.SelectedIndex = 0;

            groupBox7.Enabled = true;
            P2PSwitch.Enabled = true;
        }
        #endregion
        #region 串口操作
        //端口操作
        private void PortNameAdd()
        {
            // Rebuilds the list from the names the system reports, so removed ports disappear and
            // new ones appear. Clearing also drops the current selection.
            PortName.Items.Clear();
            foreach (string temp in SerialPort.GetPortNames())
            {
                try
                {
                    // An empty port set adds nothing and shows no message, because the catch only
                    // runs if adding a name throws.
                    PortName.Items.Add(temp);
                }
                catch (Exception)
                {
                    Status.Text = "无可用的串口!";
                }
            }

        }
        //打开串口操作
        private void Open_serialPort()
        {
            // An already open port is left untouched, so calling this twice does not reset the
            // settings below.
            if (serialPort1.IsOpen == false)
            {
                try
                {
                    serialPort1.PortName = PortName.Text;
                    // The PC side always uses 9600 baud and no parity. BaudRateSet and ParitySet
                    // only feed the bytes AS6X_Write sends to the module.
                    serialPort1.BaudRate = 9600;
                    serialPort1.Parity = Parity.None;
                    // Throws if the name is busy or invalid. The catch below then puts the button
                    // and flag back to the closed state.
                    serialPort1.Open();
                    OpenClose.Text = "关 闭 串 口";
                    open_flag = true;
                    Status.Text = ("成功打开串口:" + PortName.Text + ",9600,8,None,1");

                    // Enables the button group but leaves only Read usable. Write and Reset wait
                    // for AS6X_Read, because they need Modelstring and the model's filled lists.
                    groupBox3.Enabled = true;
                    Reset.Enabled = false;
                    Write.Enabled = false;
                    RFParameters.Enabled = false;
                }
                catch (Exception)
                {
                    // The previous port state is kept; only the button text, flag and status
                    // report the failure.
                    OpenClose.Text = "打 开 串 口";
                    open_flag = false;
                    Status.Text = ("当前串口已被占用或其他错误！请选择其他串口或检查串口设置！");
                }



            }

        }
        //关闭串口操作
        private void Close_serialPort()
        {
            // The button text and flag are reset before the IsOpen check, so the toggle returns to
            // "open" even when the port had already closed.
            OpenClose.Text = "打 开 串 口";
            open_flag = false;
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                Status.Text = ("成功关闭串口！");

                // Restores the start-up text in place of the module details that Read_Click
                // showed.
                Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                // Stops the once-a-second polling, which would otherwise keep sending to a closed
                // port and reporting failures.
                timer1.Enabled = false;
            }


        }
        //打开关闭串口按键处理
        private void OpenClose_Click(object sender, EventArgs e)
        {
            // Decides by open_flag, which only the open and close methods change, rather than by
            // serialPort1.IsOpen.
            if (open_flag == true)
            {
                Close_serialPort();
                // Closing also locks the buttons and panel again, so the next session must start
                // with a fresh read.
                groupBox3.Enabled = false;
                RFParameters.Enabled = false;
            }
            else
            {
                // Enables the button group on success, as set inside Open_serialPort.
                Open_serialPort();
            }
        }
        /// <summary>
        /// Changing the selection while the port is open reopens the port on the newly chosen name.
        /// Selecting the open port's own name again, as the list refresh does, leaves it open.
        /// </summary>
        private void PortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true && serialPort1.PortName != PortName.Text)
            {
                // Close_serialPort stops the timer, and Open_serialPort locks Write, Reset and the
                // panel again, so after switching ports a new read is required before editing.
                Close_serialPort();
                Open_serialPort();
            }
        }
        //串口接受中断函数
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            System.Threading.Thread.Sleep(100);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	
            if (serialPort1.IsOpen)
            {
                // The buffer is sized to the bytes present after the 100 ms wait. Anything
                // arriving later is dropped by DiscardInBuffer below, so a whole reply must land
                // within that wait to be parsed.
                ReceivedData = new byte[serialPort1.BytesToRead];//将数据读取到ReceivedData中
                ReceivedDataLen = serialPort1.Read(ReceivedData, 0, ReceivedData.Length);//返回数据的长度
                // Drops leftover input so the next event starts from an empty buffer.
                serialPort1.DiscardInBuffer();//清空接受缓存
                serialPort1.DiscardOutBuffer();//清空发送缓存
            }
            // Set only after ReceivedData and ReceivedDataLen are assigned, so a UI-thread poller
            // that sees true reads this event's reply. It is set even when the port closed during
            // the wait, and then the previous buffer stays in place.
            ReceivedData_flag = true;
        }
        //发送操作
        private void DataWrite(byte[] DataWriteBuffer)
        {
            // When the port is closed nothing is sent and only the status changes. Callers still
            // run their full wait loop and end in their no-reply branch.
            if (serialPort1.IsOpen)
                serialPort1.Write(DataWriteBuffer, 0, DataWriteBuffer.Length);
            else
            {
                Status.Text = "请先打开串口！";
            }
        }
        #endregion
        #region 参数读取
        /// <summary>
        /// Identifies the module first, then runs the matching defaults loader before reading
        /// parameters. AS6X_Read selects list items by index, so that model's lists must already be
        /// in place. An unmatched or empty Modelstring skips every branch and leaves the form as
        /// AS6X_ReadVersion left it.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            // Sets Modelstring and Versionstring on success, or empties both and locks the panel
            // on failure, so no branch below matches.
            AS6X_ReadVersion();

            if (Modelstring == "AS50-T20")
            {
                // Load comes before Read because the loader clears and refills the lists. Loading
                // afterwards would replace the values just read with defaults.
                AS50T20_Load();
                AS6X_Read();
                // Built after AS6X_Read so it includes the current Versionstring. The text lists
                // this model's features for the side panel.
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  超强穿透能力， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：148-173.5MHz免申请频段\n\r  信道数：256，频率=148+(信道*0.1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：2000米（视距）";

            }
            else if (Modelstring == "AS50-T27")
            {
                AS50T27_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  超强穿透能力， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：148-173.5MHz免申请频段\n\r  信道数：256，频率=148+(信道*0.1)MHz\n\r  发射功率：500mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：5000米（视距）";

            }
            else if (Modelstring == "AS60-T20")
            {
                AS60T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  高速数传， 超低待机，高可靠性\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：2000米（视距）";

            }
            else if (Modelstring == "AS60-T27")
            {
                AS60T27_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  高速远距离数传， 超低待机，高可靠性\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：500mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：4000米（视距）";

            }
            else if (Modelstring == "AS61-T17")
            {
                AS61T17_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：50mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：2100米（视距）";

            }
            else if (Modelstring == "AS61-T27")
            {
                AS61T27_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：500mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：4000米（视距）";

            }
            else if (Modelstring == "AS61-T30")
            {
                AS61T30_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：1W，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：6000米（视距）";

            }
            else if (Modelstring == "AS62-T20")
            {
                AS62T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：3000米（视距）";

            }
            else if (Modelstring == "AS62-T27")
            {
                AS62T27_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：1W，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：4000米（视距）";

            }
            else if (Modelstring == "AS62-T30")
            {
                AS62T30_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输， 超低待机，定向传输\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：1W，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：7000米（视距）";

            }
            else if (Modelstring == "AS65-T20")
            {
                AS65T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  高速数传， 超低待机，高可靠性\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：475-500.5MHz免申请频段\n\r  信道数：256，频率=475+(信道*0.1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：2200米（视距）";

            }
            else if (Modelstring == "AS66-T20")
            {
                AS66T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  高速数传， 超低待机，高可靠性\n\r  采用业界领先超级FEC，真64bit纠错\n\r  工作频段：900-925.5MHz免申请频段\n\r  信道数：256，频率=900+(信道*0.1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：2200米（视距）";

            }
            else if (Modelstring == "AS69-T20")
            {
                AS69T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用NORDIC最新的NRF24L01P主芯片\n\r  高速数传，全双工通信，高可靠性\n\r  高速连续全双工传输\n\r  工作频段：2.4-2.525GHz免申请频段\n\r  信道数：16，频率=2.405+(信道*0.01)GHz\n\r  发射功率：100mW，分4级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：250Kbps -2Mbps，分3级可调\n\r  接收灵敏度：-96dBm\n\r  传输距离：2000米（视距）";

            }
            else if (Modelstring == "AS30-TTL100")
            {
                // This model string maps to AS30T20_Load; the loader name and the model text
                // differ.
                AS30T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用Silicon最新的SI4463主芯片\n\r  高速数传， 超低待机，高可靠性\n\r  \n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1Kbps -40Kbps，分8级可调\n\r  接收灵敏度：-121dBm\n\r  传输距离：2000米（视距）";

            }

            else if (Modelstring == "AS31-TTL50")
            {
                // This model string and the next one both use AS31T17_Load.
                AS31T17_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  \n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：50mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：2100米（视距）";

            }
            else if (Modelstring == "AS31-TTL")
            {
                AS31T17_Load();
                AS6X_Read();
                // Appends "50" to the model and ".0" to the version only in this display.
                // Modelstring itself is unchanged, so Reset_Click still matches this model string.
                Product_Label.Text = "模块型号：" + Modelstring + "50" + "\n\r固件版本：" + Versionstring + ".0" + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  \n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：50mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：2100米（视距）";

            }
            else if (Modelstring == "AS31-TTL1W")
            {
                // Uses the 30dBm-label loader for this model string.
                AS31T30_Load();
                AS6X_Read();
                // Appends ".0" to the shown version only.
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + ".0" + "\n\r\n\r  产品特点： \n\r  采用AXSEM最新的AX5043主芯片\n\r  窄带通信， 超低待机，定向传输\n\r  \n\r  工作频段：425-450.5MHz免申请频段\n\r  信道数：256，频率=425+(信道*0.1)MHz\n\r  发射功率：1W，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：1.2Kbps -70Kbps，分8级可调\n\r  接收灵敏度：-124dBm\n\r  传输距离：6000米（视距）";

            }

            else if (Modelstring == "AS32-TTL100")
            {
                // This model string and "AS32-T20" share AS32T20_Load and the same panel text.
                AS32T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输，超低待机，定向传输\n\r  \n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：3000米（视距）";

            }
            else if (Modelstring == "AS32-T20")
            {
                AS32T20_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输，超低待机，定向传输\n\r  \n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：100mW，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：3000米（视距）";

            }
            else if (Modelstring == "AS32-TTL1W")
            {
                // Uses AS32T30_Load, which unlike AS32T20_Load defaults the address to 0x1234.
                AS32T30_Load();
                AS6X_Read();
                Product_Label.Text = "模块型号：" + Modelstring + "\n\r固件版本：" + Versionstring + "\n\r\n\r  产品特点： \n\r  采用SEMTECH最新的SX1278主芯片\n\r  LORA扩频传输，超低待机，定向传输\n\r  \n\r  工作频段：410-441MHz免申请频段\n\r  信道数：32，频率=410+(信道*1)MHz\n\r  发射功率：1W，分4级可调\n\r  休眠时间：0-2000ms，分8级可调\n\r  串口波特率：1.2Kbps -115.2Kbps\n\r  无线空速：0.3Kbps -19.2Kbps，8级可调\n\r  接收灵敏度：-130dBm\n\r  传输距离：8000米（视距）";

            }

        }
        #endregion
        #region 开始写配置参数
        /// <summary>
        /// Sends whatever the controls currently hold without checking Modelstring. The button is
        /// only enabled after a successful AS6X_Read.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            AS6X_Write();
        }
        //读取配置参数函数
        private void AS6X_Read()
        {
            // Three identical bytes request the parameter block. A valid reply is exactly six
            // bytes beginning with 0xC0.
            byte[] AS6XGetPara = new byte[] { 0xC1, 0xC1, 0xC1 };
            DataWrite(AS6XGetPara);
            // Cleared after sending. The wait below then relies on the receive handler's own 100
            // ms delay for the reply not to be flagged before this line runs.
            ReceivedData_flag = false;

            Status.Text = "等待返回ACK ...";
            // Forces a repaint now, because the wait below blocks the UI thread and its message
            // loop.
            Status.Update();

            // Polls up to 100 times at 5 ms, about 500 ms in all, and leaves early once the
            // handler has flagged a reply. The form does not respond during this time.
            for (int i = 0; i < 100; i++)
            {
                if (ReceivedData_flag == false)
                {
                    System.Threading.Thread.Sleep(5);
                }
                else
                {
                    break;
                }
            }
            System.Threading.Thread.Sleep(5);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	 

            byte[] AS6XGetPara_return = new byte[6]; //AS6x串口模块返回的参数
            ////如果接收到的数据是6个字节，即配置参数从模块返回
            if (ReceivedData_flag == true)
            {

                // Only an exact six-byte reply is parsed; any other length goes to the
                // mismatched-length branch further down.
                if (ReceivedDataLen == 6)
                {
                    AS6XGetPara_return = ReceivedData;
                    // A wrong first byte skips parsing and takes the "read failed" branch just
                    // below.
                    if (AS6XGetPara_return[0] == 0xC0)
                    {
                        // Address is big-endian in bytes 1 and 2. For example, 0x12 and 0x34 give
                        // 18×256 + 52 = 4660 (0x1234), within IDSet's 0 to 65535 range.
                        IDSet.Value = (AS6XGetPara_return[1] << 8) + AS6XGetPara_return[2];
                        // Parity sits in bits 6 and 7 of byte 3. Field value 3 has no fourth list
                        // entry, so it is shown as index 0.
                        if (((AS6XGetPara_return[3] >> 6) & 0x03) == 3) ParitySet.SelectedIndex = 0;
                        else ParitySet.SelectedIndex = (AS6XGetPara_return[3] >> 6) & 0x03;
                        // Bits 3 to 5 select the serial rate. For example, byte 0x18 gives
                        // (24>>3)&7 = 3, the "9600" entry.
                        BaudRateSet.SelectedIndex = (AS6XGetPara_return[3] >> 3) & 0x07;
                        // Bits 0 to 2 select the air-rate entry. With byte 0x18 that is index 0.
                        RFBaudRateSet.SelectedIndex = AS6XGetPara_return[3] & 0x07;
                        // The whole byte is the channel. A value above the loader's
                        // ChannelSet.Maximum (31 for some models) cannot be assigned to the
                        // control.
                        ChannelSet.Value = (AS6XGetPara_return[4] & 0xFF);
                        // Bit 7 of byte 5 chooses the send mode; 0 means the P2PSwitchClose
                        // button.
                        if ((AS6XGetPara_return[5] & 0x80) == 0) P2PSwitchClose.Checked = true;
                        else P2PSwitchOpen.Checked = true;
                        // Bit 6 chooses the IO drive mode. 0x44 has it set, giving IODM1.
                        if ((AS6XGetPara_return[5] & 0x40) == 0) IODM0.Checked = true;
                        else IODM1.Checked = true;
                        // Bits 3 to 5 select the sleep-time entry. For 0x44, (68>>3)&7 = 0.
                        ResponseTimeSet.SelectedIndex = (AS6XGetPara_return[5] >> 3) & 0x07;
                        // Bit 2 is the FEC switch. 0x44 has it set, giving FEC_ON.
                        if ((AS6XGetPara_return[5] & 0x04) == 0) FEC_OFF.Checked = true;
                        else FEC_ON.Checked = true;
                        // The low two bits select one of the four power entries. For 0x44 that is
                        // index 0.
                        PowerSet.SelectedIndex = (AS6XGetPara_return[5] & 0x03);

                    
                    // Editing, write, factory reset and restart all become available only on this
                    // path.
                    Write.Enabled = true;
                    RFParameters.Enabled = true;

                    Reset.Enabled = true;

                    ResponseTimeSet.Enabled = true;
                    PowerSet.Enabled = true;
                    
                    Reset.Enabled = true;
                    Write.Enabled = true;

                    // Starts the once-a-second identity and voltage polling handled by
                    // timer1_Tick.
                    timer1.Enabled = true;

                    ReceivedData_flag = false;
                    // Shows the six received bytes in hex, for example "C0 12 34 18 50 44".
                    Status.Text = "成功读取" + Modelstring + "配置参数!\n\r配置参数：" + AS6XGetPara_return[0].ToString("X2") + " " + AS6XGetPara_return[1].ToString("X2") + " " + AS6XGetPara_return[2].ToString("X2") + " " + AS6XGetPara_return[3].ToString("X2") + " " + AS6XGetPara_return[4].ToString("X2") + " " + AS6XGetPara_return[5].ToString("X2") + ".";
                }
                else
                {
                    // Reached when the reply was six bytes but its first byte was not 0xC0.
                    Status.Text = "错误：读取" + Modelstring + "配置参数失败! 请重试！";

                    Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                    RFParameters.Enabled = false;
                    Reset.Enabled = false;
                    Write.Enabled = false;

                    timer1.Enabled = false;

                    // Emptying both strings makes every Modelstring branch in Read_Click and
                    // Reset_Click fail until a new successful identity read.
                    Versionstring = "";
                    Modelstring = "";
                }
            }
                else
                {
                    // Reached when a reply arrived but was not exactly six bytes long.
                    Status.Text = "错误:返回参数错误！请检查串口设置或确认模块是否正常!";

                    Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                    RFParameters.Enabled = false;
                    Reset.Enabled = false;
                    Write.Enabled = false;

                    timer1.Enabled = false;

                    Versionstring = "";
                    Modelstring = "";
                }
            }
            else
            {
                // Reached when no reply was flagged within the roughly 500 ms wait, including when
                // DataWrite could not send.
                Status.Text = "错误:无配置参数返回! 请检查串口设置或确认模块是否正常!";

                Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                RFParameters.Enabled = false;
                Reset.Enabled = false;
                Write.Enabled = false;

                timer1.Enabled = false;

                Versionstring = "";
                Modelstring = "";
            }
        }
        //写参数函数
        private void AS6X_Write()
        {
            // Only the 0xC0 header survives, because bytes 1 to 5 are all reassigned below.
            // Leaving the controls at AS60T20_Load's defaults reproduces exactly this array.
            byte[] AS6XSetPara = new byte[] { 0xC0, 0x12, 0x34, 0x18, 0x50, 0x44 };
            int ID = Convert.ToInt32(IDSet.Value);
            // High and low address bytes. For example, 4660 gives 4660/256 = 18 (0x12) and
            // 4660%256 = 52 (0x34).
            AS6XSetPara[1] = Convert.ToByte(ID / 256);
            AS6XSetPara[2] = Convert.ToByte(ID % 256);
            // Packs parity into bits 6 and 7, serial rate into bits 3 to 5 and air rate into bits
            // 0 to 2. For example, indexes 0, 3 and 0 give (3<<3) = 24 = 0x18. The largest
            // possible value, (2<<6)|(7<<3)|7 = 191, fits in a byte.
            AS6XSetPara[3] = Convert.ToByte((((ParitySet.SelectedIndex << 6) | (BaudRateSet.SelectedIndex << 3) | (RFBaudRateSet.SelectedIndex)) % 256));
            // Channel as one byte. For example, 80 becomes 0x50.
            AS6XSetPara[4] = Convert.ToByte((ChannelSet.Value % 256));
            // Sleep time goes into bits 3 to 5 and power into bits 0 and 1. The three flag bits
            // are ORed in next, so their positions (7, 6 and 2) must not overlap these fields.
            AS6XSetPara[5] = Convert.ToByte((ResponseTimeSet.SelectedIndex << 3 | PowerSet.SelectedIndex) % 256);
            // Bit 7 is set only for the P2PSwitchOpen choice.
            if (P2PSwitchOpen.Checked) AS6XSetPara[5] = Convert.ToByte(AS6XSetPara[5] | 0x80);
            if (IODM1.Checked) AS6XSetPara[5] = Convert.ToByte(AS6XSetPara[5] | 0x40);
            // With IODM1 and FEC_ON checked and both indexes 0, byte 5 becomes 0x40|0x04 = 0x44.
            if(FEC_ON.Checked) AS6XSetPara[5] = Convert.ToByte(AS6XSetPara[5] | 0x04);
            DataWrite(AS6XSetPara);
            // Cleared after sending, as in AS6X_Read, before the same roughly 500 ms poll.
            ReceivedData_flag = false;

            Status.Text = "等待返回ACK ...";
            Status.Update();

            // Up to 100 polls of 5 ms each; the UI thread is blocked until a reply is flagged or
            // the loop ends.
            for (int i = 0; i < 100; i++)
            {
                if (ReceivedData_flag == false)
                {
                    System.Threading.Thread.Sleep(5);
                }
                else
                {
                    break;
                }
            }
            System.Threading.Thread.Sleep(5);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	 

            byte[] AS6XSetPara_return = new byte[4]; //AS6x串口模块返回的参数
            if (ReceivedData_flag == true)
            {
                AS6XSetPara_return = ReceivedData;
                // Only the first two bytes are checked, and any reply length of two or more is
                // accepted. The length guard keeps a one-byte reply from being indexed past its
                // end.
                if (ReceivedDataLen >= 2 && AS6XSetPara_return[0] == 0x4F && AS6XSetPara_return[1] == 0x4B)
                {
                    // Echoes the bytes that were sent, not the reply, because the module's answer
                    // carries no parameters.
                    Status.Text = "成功写入" + Modelstring + "配置参数!\n\r配置参数：" + AS6XSetPara[0].ToString("X2") + " " + AS6XSetPara[1].ToString("X2") + " " + AS6XSetPara[2].ToString("X2") + " " + AS6XSetPara[3].ToString("X2") + " " + AS6XSetPara[4].ToString("X2") + " " + AS6XSetPara[5].ToString("X2") + ".";
                    ReceivedData_flag = false;
                }
                else Status.Text = "错误:写入" + Modelstring + "配置参数失败! 请重试！";
            }
            else Status.Text = "错误:无配置参数返回! 请检查串口设置或确认模块是否正常!";
        }
        #endregion
        #region 恢复出厂配置
        /// <summary>
        /// Loads one model's default values into the controls and writes them straight to the
        /// module. The controls then show what was sent, not a fresh read-back. An empty or
        /// unmatched Modelstring does nothing, and the button is only enabled after a successful
        /// read.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            if (Modelstring == "AS50-T20")
            {
                // The loader must run first, because AS6X_Write packs whatever the controls hold
                // at that moment.
                AS50T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS50-T27")
            {
                AS50T27_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS60-T20")
            {
                AS60T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS60-T27")
            {
                AS60T27_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS61-T17")
            {
                AS61T17_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS61-T27")
            {
                AS61T27_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS61-T30")
            {
                AS61T30_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS62-T20")
            {
                AS62T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS62-T27")
            {
                AS62T27_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS62-T30")
            {
                AS62T30_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS65-T20")
            {
                AS65T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS66-T20")
            {
                AS66T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS69-T20")
            {
                AS69T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS30-TTL100")
            {
                // Same model-to-loader mapping as in Read_Click, so the defaults match the lists
                // that were shown.
                AS30T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS31-TTL50")
            {
                AS31T17_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS31-TTL")
            {
                // Shares AS31T17_Load with "AS31-TTL50", as in Read_Click.
                AS31T17_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS31-TTL1W")
            {
                AS31T30_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS32-TTL100")
            {
                AS32T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS32-T20")
            {
                // Shares AS32T20_Load with "AS32-TTL100".
                AS32T20_Load();
                AS6X_Write();
            }
            else if (Modelstring == "AS32-TTL1W")
            {
                AS32T30_Load();
                AS6X_Write();
            }


        }
        #endregion
        #region 读取AS6X模块软件
        /// <summary>
        /// Asks the module for its identity text and derives Modelstring and Versionstring from it.
        /// Read_Click calls it, and so does every timer tick. It has no Status.Update and no
        /// "waiting" message, so polling from the timer does not change the status line unless it
        /// fails.
        /// </summary>
        private void AS6X_ReadVersion()
        {
            // Three identical bytes request the identity text.
            byte[] AS6XGetVersion = new byte[] { 0xC3, 0xC3, 0xC3 };
            DataWrite(AS6XGetVersion);
            // Cleared after sending, the same handshake as the other exchanges.
            ReceivedData_flag = false;

            // Same roughly 500 ms poll as the other exchanges, blocking the UI thread.
            for (int i = 0; i < 100; i++)
            {
                if (ReceivedData_flag == false)
                {
                    System.Threading.Thread.Sleep(5);
                }
                else
                {
                    break;
                }
            }
            System.Threading.Thread.Sleep(5);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	 

            byte[] AS6XGetPara_return = new byte[18]; //AS6x串口模块返回的参数
            if (ReceivedData_flag == true)
            {
                AS6XGetPara_return = ReceivedData;
                // The reply only has to begin with the two expected bytes; its length beyond two
                // is not fixed.
                if (ReceivedDataLen >= 2 && AS6XGetPara_return[0] == 0x41 && AS6XGetPara_return[1] == 0x53)
                {
                    // Both strings are rebuilt from empty because the loops below append to them.
                    Versionstring = "";
                    Modelstring = "";
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();                //先字符型转换ASCII
                    // ASCIIEncoding turns any byte above 0x7F into '?', so only seven-bit text
                    // comes through unchanged.
                    char[] c = asciiEncoding.GetChars(AS6XGetPara_return);                //将数组中保存的ASCII码转换成相应的字符
                    // Keeps every character except the last two. For example, a 15-byte reply
                    // gives a 13-character Versionstring, and a 2-byte reply gives an empty one
                    // because the loop bound is -1.
                    for (int i = 0; i <= c.Length - 3; i++)
                    {
                        Versionstring += c[i];
                    }
                    // Keeps every character except the last seven. A 15-byte reply gives 8
                    // characters; with fewer than 8 bytes the loop never runs and Modelstring
                    // stays empty, matching no model.
                    for (int i = 0; i <= c.Length - 8; i++)
                    {
                        Modelstring += c[i];
                    }
                    ReceivedData_flag = false;
                }
                else
                {
                    // Reached when a reply arrived but did not start with the expected two bytes.
                    Status.Text = "错误：读取模块失败!";

                    Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                    RFParameters.Enabled = false;
                    Reset.Enabled = false;
                    Write.Enabled = false;

                    // A failure during timer polling also stops the timer, so polling ends after
                    // the first bad identity reply.
                    timer1.Enabled = false;

                    Versionstring = "";
                    Modelstring = "";
                }
            }
            else
            {
                // Reached when nothing was flagged within the wait.
                Status.Text = "错误:无配置参数返回! 请检查串口设置或确认模块是否正常!";

                Product_Label.Text = "       成都泽耀科技有限公司是专业从事工业级无线模组、物联网产品及工业自动化控制系统的研发、生产、销售的高新技术企业。\n\r      公司秉承品质、信念、创新、超越的企业精神，为广大客户提供稳定可靠易用的产品。\n\r      感谢选用我公司无线数传产品，了解更多产品信息请登录 www.vendor.example";

                RFParameters.Enabled = false;
                Reset.Enabled = false;
                Write.Enabled = false;

                timer1.Enabled = false;

                Versionstring = "";
                Modelstring = "";
            }

        }
        #endregion
        #region 定时读取AS6x模块信息
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Runs on the UI thread via the Windows Forms timer. The two exchanges can each block
            // for about half a second, so one tick can hold the form for roughly a second.
            AS6X_ReadVersion();

            // Still runs in a tick where AS6X_ReadVersion has just failed and disabled the timer;
            // the voltage then usually shows 0.
            AS6X_ReadVoltage();
        }

        private void AS6X_ReadVoltage()
        {
            // Three identical bytes request the supply voltage. The reply must be exactly three
            // bytes and echo 0xC5 first.
            byte[] AS6XGetVoltage = new byte[] { 0xC5, 0xC5, 0xC5 };
            DataWrite(AS6XGetVoltage);
            // Cleared after sending, before the same roughly 500 ms poll.
            ReceivedData_flag = false;

            for (int i = 0; i < 100; i++)
            {
                if (ReceivedData_flag == false)
                {
                    System.Threading.Thread.Sleep(5);
                }
                else
                {
                    break;
                }
            }
            System.Threading.Thread.Sleep(5);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	 

            byte[] AS6XGetPara_return = new byte[3]; //AS6x串口模块返回的参数

            if (ReceivedData_flag == true)
            {
                // Any other reply length shows 0 instead of a reading.
                if (ReceivedDataLen == 3)
                {
                    AS6XGetPara_return = ReceivedData;
                    if (AS6XGetPara_return[0] == 0xC5)
                    {
                        // Big-endian millivolts in bytes 1 and 2. For example, 0x0C and 0xE4 give
                        // 12×256 + 228 = 3300, inside Voltage's 0 to 65535 range.
                        Voltage.Value = (AS6XGetPara_return[1] << 8) + AS6XGetPara_return[2];
                        ReceivedData_flag = false;
                    }

                    else Voltage.Value = 0;
                }
                else Voltage.Value = 0;
            }
            else Voltage.Value = 0;
        }
        #endregion
        /// <summary>
        /// Refreshes the port list each time the box is clicked, so ports attached after start-up
        /// can be chosen.
        /// </summary>
        private void PortName_Click(object sender, EventArgs e)
        {
            // Saved before PortNameAdd, because clearing the items drops the selection.
            int SelectedIndex = PortName.SelectedIndex;
            PortNameAdd();

            // Restores the same position only while it still exists. With ports removed, the
            // selection stays empty, and -1 (nothing selected before) is restored as -1.
            if (SelectedIndex < PortName.Items.Count)
                PortName.SelectedIndex = SelectedIndex;

        }


        private void Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the operating system shell, which opens it with the default
            // handler.
            System.Diagnostics.Process.Start("Http://www.vendor.example");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same shell hand-off as Website_LinkClicked for the second link.
            System.Diagnostics.Process.Start("Http://store.example");
        }

        /// <summary>
        /// Asks the module to restart and waits for its confirmation. The button sits in
        /// RFParameters, so it is usable only after a successful read.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            // Three identical bytes request the restart.
            byte[] AS6XReset = new byte[] { 0xC4, 0xC4, 0xC4 };
            DataWrite(AS6XReset);
            // Cleared after sending, then polled for up to about 500 ms on the UI thread.
            ReceivedData_flag = false;

            Status.Text = "等待返回ACK ...";
            // Repaints the status now, because the wait below blocks the message loop.
            Status.Update();

            for (int i = 0; i < 100; i++)
            {
                if (ReceivedData_flag == false)
                {
                    System.Threading.Thread.Sleep(5);
                }
                else
                {
                    break;
                }
            }
            System.Threading.Thread.Sleep(5);//延时，一是让接受暂时缓存器完成接受工作，二是避免操作系统不能处理快速上升的中断	 

            byte[] AS6XSetPara_return = new byte[4]; //AS6x串口模块返回的参数
            if (ReceivedData_flag == true)
            {
                // Unlike AS6X_Write, which accepts any reply of two or more bytes, this requires
                // exactly four bytes before checking the first two.
                if (ReceivedDataLen == 4)
                {
                    AS6XSetPara_return = ReceivedData;
                    if (AS6XSetPara_return[0] == 0x4F && AS6XSetPara_return[1] == 0x4B)
                    {
                        Status.Text = "模块已经完成复位!";
                        // Cleared once the reply has been consumed, so a later poller does not
                        // mistake it for its own reply.
                        ReceivedData_flag = false;
                    }
                    else Status.Text = "错误:模块未能完成复位!";
                }
                else Status.Text = "错误:返回参数错误！请检查串口设置或确认模块是否正常!";
            }
            else Status.Text = "错误:无配置参数返回! 请检查串口设置或确认模块是否正常!";
        }

    }
}
