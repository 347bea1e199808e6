namespace AS6X_V2._0
{
    partial class Form1
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PortName = new System.Windows.Forms.ComboBox();
            this.OpenClose = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Write = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.ParitySet = new System.Windows.Forms.ComboBox();
            this.BaudRateSet = new System.Windows.Forms.ComboBox();
            this.RFBaudRateSet = new System.Windows.Forms.ComboBox();
            this.IDSet = new System.Windows.Forms.NumericUpDown();
            this.PowerSet = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RFParameters = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.FEC_OFF = new System.Windows.Forms.RadioButton();
            this.FEC_ON = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Voltage = new System.Windows.Forms.NumericUpDown();
            this.Restart = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.P2PSwitch = new System.Windows.Forms.GroupBox();
            this.P2PSwitchOpen = new System.Windows.Forms.RadioButton();
            this.P2PSwitchClose = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.IODM = new System.Windows.Forms.GroupBox();
            this.IODM1 = new System.Windows.Forms.RadioButton();
            this.IODM0 = new System.Windows.Forms.RadioButton();
            this.ChannelSet = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.ResponseTimeSet = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Reset = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Website = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Status = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Product_Label = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDSet)).BeginInit();
            this.RFParameters.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Voltage)).BeginInit();
            this.P2PSwitch.SuspendLayout();
            this.IODM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.PortName);
            this.groupBox2.Controls.Add(this.OpenClose);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(12, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 62);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "串口设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "串 口 号";
            // 
            // PortName
            // 
            this.PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortName.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortName.FormattingEnabled = true;
            this.PortName.Location = new System.Drawing.Point(106, 28);
            this.PortName.Name = "PortName";
            this.PortName.Size = new System.Drawing.Size(75, 24);
            this.PortName.TabIndex = 1;
            this.PortName.SelectedIndexChanged += new System.EventHandler(this.PortName_SelectedIndexChanged);
            this.PortName.Click += new System.EventHandler(this.PortName_Click);
            // 
            // OpenClose
            // 
            this.OpenClose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenClose.Location = new System.Drawing.Point(228, 20);
            this.OpenClose.Name = "OpenClose";
            this.OpenClose.Size = new System.Drawing.Size(150, 35);
            this.OpenClose.TabIndex = 6;
            this.OpenClose.Text = "打 开 串 口";
            this.OpenClose.UseVisualStyleBackColor = true;
            this.OpenClose.Click += new System.EventHandler(this.OpenClose_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // Write
            // 
            this.Write.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Write.Location = new System.Drawing.Point(279, 15);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(113, 30);
            this.Write.TabIndex = 32;
            this.Write.Text = "写入配置";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Read.Location = new System.Drawing.Point(19, 15);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(105, 30);
            this.Read.TabIndex = 33;
            this.Read.Text = "读取配置";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // ParitySet
            // 
            this.ParitySet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParitySet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ParitySet.FormattingEnabled = true;
            this.ParitySet.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.ParitySet.Location = new System.Drawing.Point(101, 51);
            this.ParitySet.Name = "ParitySet";
            this.ParitySet.Size = new System.Drawing.Size(80, 24);
            this.ParitySet.TabIndex = 36;
            // 
            // BaudRateSet
            // 
            this.BaudRateSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRateSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BaudRateSet.FormattingEnabled = true;
            this.BaudRateSet.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudRateSet.Location = new System.Drawing.Point(101, 21);
            this.BaudRateSet.Name = "BaudRateSet";
            this.BaudRateSet.Size = new System.Drawing.Size(80, 24);
            this.BaudRateSet.TabIndex = 35;
            // 
            // RFBaudRateSet
            // 
            this.RFBaudRateSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RFBaudRateSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFBaudRateSet.FormattingEnabled = true;
            this.RFBaudRateSet.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.RFBaudRateSet.Location = new System.Drawing.Point(101, 81);
            this.RFBaudRateSet.Name = "RFBaudRateSet";
            this.RFBaudRateSet.Size = new System.Drawing.Size(80, 24);
            this.RFBaudRateSet.TabIndex = 37;
            // 
            // IDSet
            // 
            this.IDSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDSet.Location = new System.Drawing.Point(101, 141);
            this.IDSet.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.IDSet.Name = "IDSet";
            this.IDSet.Size = new System.Drawing.Size(80, 24);
            this.IDSet.TabIndex = 39;
            // 
            // PowerSet
            // 
            this.PowerSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PowerSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PowerSet.FormattingEnabled = true;
            this.PowerSet.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PowerSet.Location = new System.Drawing.Point(101, 201);
            this.PowerSet.Name = "PowerSet";
            this.PowerSet.Size = new System.Drawing.Size(80, 24);
            this.PowerSet.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(15, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 40;
            this.label4.Text = "模块地址";
            // 
            // RFParameters
            // 
            this.RFParameters.Controls.Add(this.groupBox7);
            this.RFParameters.Controls.Add(this.groupBox6);
            this.RFParameters.Controls.Add(this.Restart);
            this.RFParameters.Controls.Add(this.label10);
            this.RFParameters.Controls.Add(this.label9);
            this.RFParameters.Controls.Add(this.label8);
            this.RFParameters.Controls.Add(this.P2PSwitch);
            this.RFParameters.Controls.Add(this.label5);
            this.RFParameters.Controls.Add(this.IODM);
            this.RFParameters.Controls.Add(this.ChannelSet);
            this.RFParameters.Controls.Add(this.label6);
            this.RFParameters.Controls.Add(this.ResponseTimeSet);
            this.RFParameters.Controls.Add(this.PowerSet);
            this.RFParameters.Controls.Add(this.BaudRateSet);
            this.RFParameters.Controls.Add(this.ParitySet);
            this.RFParameters.Controls.Add(this.RFBaudRateSet);
            this.RFParameters.Controls.Add(this.label4);
            this.RFParameters.Controls.Add(this.label7);
            this.RFParameters.Controls.Add(this.IDSet);
            this.RFParameters.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFParameters.Location = new System.Drawing.Point(12, 192);
            this.RFParameters.Name = "RFParameters";
            this.RFParameters.Size = new System.Drawing.Size(405, 321);
            this.RFParameters.TabIndex = 41;
            this.RFParameters.TabStop = false;
            this.RFParameters.Text = "模块设置";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.FEC_OFF);
            this.groupBox7.Controls.Add(this.FEC_ON);
            this.groupBox7.Location = new System.Drawing.Point(233, 14);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(156, 75);
            this.groupBox7.TabIndex = 54;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "FEC开关";
            // 
            // FEC_OFF
            // 
            this.FEC_OFF.AutoSize = true;
            this.FEC_OFF.Location = new System.Drawing.Point(25, 45);
            this.FEC_OFF.Name = "FEC_OFF";
            this.FEC_OFF.Size = new System.Drawing.Size(89, 25);
            this.FEC_OFF.TabIndex = 0;
            this.FEC_OFF.TabStop = true;
            this.FEC_OFF.Text = "FEC关闭";
            this.FEC_OFF.UseVisualStyleBackColor = true;
            // 
            // FEC_ON
            // 
            this.FEC_ON.AutoSize = true;
            this.FEC_ON.Location = new System.Drawing.Point(25, 22);
            this.FEC_ON.Name = "FEC_ON";
            this.FEC_ON.Size = new System.Drawing.Size(89, 25);
            this.FEC_ON.TabIndex = 0;
            this.FEC_ON.TabStop = true;
            this.FEC_ON.Text = "FEC打开";
            this.FEC_ON.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.Voltage);
            this.groupBox6.Location = new System.Drawing.Point(299, 231);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(93, 85);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "电压状态";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(47, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 25);
            this.label2.TabIndex = 41;
            this.label2.Text = "mV";
            // 
            // Voltage
            // 
            this.Voltage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Voltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.Voltage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Voltage.ForeColor = System.Drawing.Color.DarkBlue;
            this.Voltage.InterceptArrowKeys = false;
            this.Voltage.Location = new System.Drawing.Point(5, 32);
            this.Voltage.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Voltage.Name = "Voltage";
            this.Voltage.Size = new System.Drawing.Size(64, 25);
            this.Voltage.TabIndex = 40;
            // 
            // Restart
            // 
            this.Restart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Restart.Location = new System.Drawing.Point(233, 174);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(156, 30);
            this.Restart.TabIndex = 51;
            this.Restart.Text = "模 块 复 位";
            this.Restart.UseVisualStyleBackColor = true;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(15, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 21);
            this.label10.TabIndex = 53;
            this.label10.Text = "休眠时间";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(15, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 21);
            this.label9.TabIndex = 52;
            this.label9.Text = "发射功率";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(15, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 51;
            this.label8.Text = "空中速率";
            // 
            // P2PSwitch
            // 
            this.P2PSwitch.Controls.Add(this.P2PSwitchOpen);
            this.P2PSwitch.Controls.Add(this.P2PSwitchClose);
            this.P2PSwitch.Location = new System.Drawing.Point(233, 91);
            this.P2PSwitch.Name = "P2PSwitch";
            this.P2PSwitch.Size = new System.Drawing.Size(156, 75);
            this.P2PSwitch.TabIndex = 49;
            this.P2PSwitch.TabStop = false;
            this.P2PSwitch.Text = "发送状态";
            // 
            // P2PSwitchOpen
            // 
            this.P2PSwitchOpen.AutoSize = true;
            this.P2PSwitchOpen.Location = new System.Drawing.Point(25, 45);
            this.P2PSwitchOpen.Name = "P2PSwitchOpen";
            this.P2PSwitchOpen.Size = new System.Drawing.Size(92, 25);
            this.P2PSwitchOpen.TabIndex = 0;
            this.P2PSwitchOpen.TabStop = true;
            this.P2PSwitchOpen.Text = "定向传输";
            this.P2PSwitchOpen.UseVisualStyleBackColor = true;
            // 
            // P2PSwitchClose
            // 
            this.P2PSwitchClose.AutoSize = true;
            this.P2PSwitchClose.Location = new System.Drawing.Point(25, 22);
            this.P2PSwitchClose.Name = "P2PSwitchClose";
            this.P2PSwitchClose.Size = new System.Drawing.Size(92, 25);
            this.P2PSwitchClose.TabIndex = 0;
            this.P2PSwitchClose.TabStop = true;
            this.P2PSwitchClose.Text = "透明传输";
            this.P2PSwitchClose.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(15, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 50;
            this.label5.Text = "通信信道";
            // 
            // IODM
            // 
            this.IODM.Controls.Add(this.IODM1);
            this.IODM.Controls.Add(this.IODM0);
            this.IODM.Location = new System.Drawing.Point(17, 231);
            this.IODM.Name = "IODM";
            this.IODM.Size = new System.Drawing.Size(270, 85);
            this.IODM.TabIndex = 47;
            this.IODM.TabStop = false;
            this.IODM.Text = "IO驱动设置";
            // 
            // IODM1
            // 
            this.IODM1.AutoSize = true;
            this.IODM1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IODM1.Location = new System.Drawing.Point(6, 28);
            this.IODM1.Name = "IODM1";
            this.IODM1.Size = new System.Drawing.Size(253, 24);
            this.IODM1.TabIndex = 42;
            this.IODM1.TabStop = true;
            this.IODM1.Text = "TXD、AUX推挽输出，RXD上拉输入";
            this.IODM1.UseVisualStyleBackColor = true;
            // 
            // IODM0
            // 
            this.IODM0.AutoSize = true;
            this.IODM0.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IODM0.Location = new System.Drawing.Point(6, 56);
            this.IODM0.Name = "IODM0";
            this.IODM0.Size = new System.Drawing.Size(253, 24);
            this.IODM0.TabIndex = 43;
            this.IODM0.TabStop = true;
            this.IODM0.Text = "TXD、AUX开漏输出，RXD开漏输入";
            this.IODM0.UseVisualStyleBackColor = true;
            // 
            // ChannelSet
            // 
            this.ChannelSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelSet.Location = new System.Drawing.Point(101, 171);
            this.ChannelSet.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ChannelSet.Name = "ChannelSet";
            this.ChannelSet.Size = new System.Drawing.Size(80, 24);
            this.ChannelSet.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(15, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 21);
            this.label6.TabIndex = 2;
            this.label6.Text = "波 特 率";
            // 
            // ResponseTimeSet
            // 
            this.ResponseTimeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResponseTimeSet.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResponseTimeSet.FormattingEnabled = true;
            this.ResponseTimeSet.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.ResponseTimeSet.Location = new System.Drawing.Point(101, 111);
            this.ResponseTimeSet.Name = "ResponseTimeSet";
            this.ResponseTimeSet.Size = new System.Drawing.Size(80, 24);
            this.ResponseTimeSet.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(15, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 21);
            this.label7.TabIndex = 4;
            this.label7.Text = "校 验 位";
            // 
            // Reset
            // 
            this.Reset.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Reset.Location = new System.Drawing.Point(142, 15);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(119, 30);
            this.Reset.TabIndex = 50;
            this.Reset.Text = "恢复出厂配置";
            this.Reset.UseVisualStyleBackColor = true;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(747, 70);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AS5X6X.Properties.Resources.泽耀科技log64_64;
            this.pictureBox1.Location = new System.Drawing.Point(5, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(63, 63);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(437, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(305, 31);
            this.label12.TabIndex = 1;
            this.label12.Text = "AS5X/6X串口模块配置终端";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(74, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(370, 46);
            this.label11.TabIndex = 0;
            this.label11.Text = "成都泽耀科技有限公司";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Read);
            this.groupBox3.Controls.Add(this.Reset);
            this.groupBox3.Controls.Add(this.Write);
            this.groupBox3.Location = new System.Drawing.Point(12, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(405, 51);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(13, 516);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(334, 26);
            this.label13.TabIndex = 59;
            this.label13.Text = "申明：本软件所属权归成都泽耀科技有限公司所有";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(685, 516);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(74, 21);
            this.linkLabel1.TabIndex = 61;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "在线商城";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Website
            // 
            this.Website.AutoSize = true;
            this.Website.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Website.Location = new System.Drawing.Point(422, 516);
            this.Website.Name = "Website";
            this.Website.Size = new System.Drawing.Size(234, 21);
            this.Website.TabIndex = 60;
            this.Website.TabStop = true;
            this.Website.Text = "公司官网：www.vendor.example";
            this.Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Website_LinkClicked);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Status);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(426, 77);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(331, 75);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            // 
            // Status
            // 
            this.Status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Status.Location = new System.Drawing.Point(6, 20);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(319, 52);
            this.Status.TabIndex = 28;
            this.Status.Text = "Welcome";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Product_Label);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(426, 162);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(331, 351);
            this.groupBox4.TabIndex = 62;
            this.groupBox4.TabStop = false;
            // 
            // Product_Label
            // 
            this.Product_Label.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Product_Label.Location = new System.Drawing.Point(4, 20);
            this.Product_Label.Name = "Product_Label";
            this.Product_Label.Size = new System.Drawing.Size(321, 326);
            this.Product_Label.TabIndex = 29;
            this.Product_Label.Text = "Welcome";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(768, 537);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Website);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RFParameters);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(784, 575);
            this.MinimumSize = new System.Drawing.Size(784, 575);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成都泽耀科技有限公司 CallaTia Technology";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDSet)).EndInit();
            this.RFParameters.ResumeLayout(false);
            this.RFParameters.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Voltage)).EndInit();
            this.P2PSwitch.ResumeLayout(false);
            this.P2PSwitch.PerformLayout();
            this.IODM.ResumeLayout(false);
            this.IODM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox PortName;
        private System.Windows.Forms.Button OpenClose;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button Write;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.ComboBox ParitySet;
        private System.Windows.Forms.ComboBox BaudRateSet;
        private System.Windows.Forms.ComboBox RFBaudRateSet;
        private System.Windows.Forms.NumericUpDown IDSet;
        private System.Windows.Forms.ComboBox PowerSet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox RFParameters;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown ChannelSet;
        private System.Windows.Forms.RadioButton IODM0;
        private System.Windows.Forms.RadioButton IODM1;
        private System.Windows.Forms.GroupBox IODM;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.ComboBox ResponseTimeSet;
        private System.Windows.Forms.RadioButton P2PSwitchOpen;
        private System.Windows.Forms.GroupBox P2PSwitch;
        private System.Windows.Forms.RadioButton P2PSwitchClose;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel Website;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label Product_Label;
        private System.Windows.Forms.Button Restart;
        private System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Voltage;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton FEC_OFF;
        private System.Windows.Forms.RadioButton FEC_ON;
    }
}
