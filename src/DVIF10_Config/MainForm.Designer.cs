namespace DVIF10_Config
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CONNECT_button = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.CS_PORTNAMEcomboBox = new System.Windows.Forms.ComboBox();
			this.Unit_Poll_timer = new System.Windows.Forms.Timer(this.components);
			this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.MaintoolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.MaintoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.Input_groupBox = new System.Windows.Forms.GroupBox();
			this.NEXT_button = new System.Windows.Forms.Button();
			this.PREVIOUS_button = new System.Windows.Forms.Button();
			this.INP_BAUD_RATE_comboBox = new System.Windows.Forms.ComboBox();
			this.INP_DATA_TYPE_comboBox = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.INP_BEEP_comboBox = new System.Windows.Forms.ComboBox();
			this.INP_ID_textBox = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.INP_DURATION_comboBox = new System.Windows.Forms.ComboBox();
			this.INP_REPEAT_comboBox = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.INP_OAM_textBox = new System.Windows.Forms.TextBox();
			this.OPN_MSG_label = new System.Windows.Forms.Label();
			this.INP_CAM_textBox = new System.Windows.Forms.TextBox();
			this.CL_MSG_label = new System.Windows.Forms.Label();
			this.INP_TYPE_comboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.INP_Enabled_checkBox = new System.Windows.Forms.CheckBox();
			this.Main_menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.slave1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.slave2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.slave3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.input10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutDVIF10ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Device_groupBox = new System.Windows.Forms.GroupBox();
			this.DEV_485_BR_comboBox = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DEV_NEXT_button = new System.Windows.Forms.Button();
			this.DEV_PREV_button = new System.Windows.Forms.Button();
			this.DEV_T_BAUD_comboBox = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.DEV_PROTOCOL_comboBox = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.DEV_NUM_SLAVES_comboBox = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CFG_RECEIVE_button = new System.Windows.Forms.Button();
			this.CFG_SEND_button = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.MainStatusStrip.SuspendLayout();
			this.Input_groupBox.SuspendLayout();
			this.Main_menuStrip.SuspendLayout();
			this.Device_groupBox.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.CONNECT_button);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.CS_PORTNAMEcomboBox);
			this.groupBox1.Location = new System.Drawing.Point(12, 202);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(170, 102);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Comm Settings";
			// 
			// CONNECT_button
			// 
			this.CONNECT_button.Location = new System.Drawing.Point(85, 65);
			this.CONNECT_button.Name = "CONNECT_button";
			this.CONNECT_button.Size = new System.Drawing.Size(75, 23);
			this.CONNECT_button.TabIndex = 2;
			this.CONNECT_button.Text = "Connect";
			this.CONNECT_button.UseVisualStyleBackColor = true;
			this.CONNECT_button.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Port Name:";
			// 
			// CS_PORTNAMEcomboBox
			// 
			this.CS_PORTNAMEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CS_PORTNAMEcomboBox.FormattingEnabled = true;
			this.CS_PORTNAMEcomboBox.Location = new System.Drawing.Point(72, 24);
			this.CS_PORTNAMEcomboBox.Name = "CS_PORTNAMEcomboBox";
			this.CS_PORTNAMEcomboBox.Size = new System.Drawing.Size(88, 21);
			this.CS_PORTNAMEcomboBox.TabIndex = 0;
			this.CS_PORTNAMEcomboBox.SelectedIndexChanged += new System.EventHandler(this.CS_PORTNAMEcomboBox_SelectedIndexChanged);
			// 
			// Unit_Poll_timer
			// 
			this.Unit_Poll_timer.Interval = 1500;
			this.Unit_Poll_timer.Tick += new System.EventHandler(this.Unit_Poll_timer_Tick);
			// 
			// MainStatusStrip
			// 
			this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MaintoolStripProgressBar,
									this.MaintoolStripStatusLabel});
			this.MainStatusStrip.Location = new System.Drawing.Point(0, 316);
			this.MainStatusStrip.Name = "MainStatusStrip";
			this.MainStatusStrip.Size = new System.Drawing.Size(790, 22);
			this.MainStatusStrip.TabIndex = 1;
			this.MainStatusStrip.Text = "statusStrip1";
			// 
			// MaintoolStripProgressBar
			// 
			this.MaintoolStripProgressBar.Name = "MaintoolStripProgressBar";
			this.MaintoolStripProgressBar.Size = new System.Drawing.Size(100, 16);
			// 
			// MaintoolStripStatusLabel
			// 
			this.MaintoolStripStatusLabel.Name = "MaintoolStripStatusLabel";
			this.MaintoolStripStatusLabel.Size = new System.Drawing.Size(109, 17);
			this.MaintoolStripStatusLabel.Text = "toolStripStatusLabel1";
			// 
			// Input_groupBox
			// 
			this.Input_groupBox.Controls.Add(this.NEXT_button);
			this.Input_groupBox.Controls.Add(this.PREVIOUS_button);
			this.Input_groupBox.Controls.Add(this.INP_BAUD_RATE_comboBox);
			this.Input_groupBox.Controls.Add(this.INP_DATA_TYPE_comboBox);
			this.Input_groupBox.Controls.Add(this.label10);
			this.Input_groupBox.Controls.Add(this.label9);
			this.Input_groupBox.Controls.Add(this.INP_BEEP_comboBox);
			this.Input_groupBox.Controls.Add(this.INP_ID_textBox);
			this.Input_groupBox.Controls.Add(this.label8);
			this.Input_groupBox.Controls.Add(this.label7);
			this.Input_groupBox.Controls.Add(this.INP_DURATION_comboBox);
			this.Input_groupBox.Controls.Add(this.INP_REPEAT_comboBox);
			this.Input_groupBox.Controls.Add(this.label6);
			this.Input_groupBox.Controls.Add(this.label5);
			this.Input_groupBox.Controls.Add(this.INP_OAM_textBox);
			this.Input_groupBox.Controls.Add(this.OPN_MSG_label);
			this.Input_groupBox.Controls.Add(this.INP_CAM_textBox);
			this.Input_groupBox.Controls.Add(this.CL_MSG_label);
			this.Input_groupBox.Controls.Add(this.INP_TYPE_comboBox);
			this.Input_groupBox.Controls.Add(this.label2);
			this.Input_groupBox.Controls.Add(this.INP_Enabled_checkBox);
			this.Input_groupBox.Location = new System.Drawing.Point(349, 27);
			this.Input_groupBox.Name = "Input_groupBox";
			this.Input_groupBox.Size = new System.Drawing.Size(426, 277);
			this.Input_groupBox.TabIndex = 1;
			this.Input_groupBox.TabStop = false;
			this.Input_groupBox.Text = "Input 1 Configuration";
			// 
			// NEXT_button
			// 
			this.NEXT_button.Location = new System.Drawing.Point(313, 235);
			this.NEXT_button.Name = "NEXT_button";
			this.NEXT_button.Size = new System.Drawing.Size(75, 23);
			this.NEXT_button.TabIndex = 11;
			this.NEXT_button.Text = "Next";
			this.NEXT_button.UseVisualStyleBackColor = true;
			this.NEXT_button.Click += new System.EventHandler(this.NEXT_button_Click);
			// 
			// PREVIOUS_button
			// 
			this.PREVIOUS_button.Location = new System.Drawing.Point(214, 235);
			this.PREVIOUS_button.Name = "PREVIOUS_button";
			this.PREVIOUS_button.Size = new System.Drawing.Size(75, 23);
			this.PREVIOUS_button.TabIndex = 10;
			this.PREVIOUS_button.Text = "Previous";
			this.PREVIOUS_button.UseVisualStyleBackColor = true;
			this.PREVIOUS_button.Click += new System.EventHandler(this.PREVIOUS_button_Click);
			// 
			// INP_BAUD_RATE_comboBox
			// 
			this.INP_BAUD_RATE_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_BAUD_RATE_comboBox.FormattingEnabled = true;
			this.INP_BAUD_RATE_comboBox.Items.AddRange(new object[] {
									"1200",
									"512"});
			this.INP_BAUD_RATE_comboBox.Location = new System.Drawing.Point(81, 237);
			this.INP_BAUD_RATE_comboBox.Name = "INP_BAUD_RATE_comboBox";
			this.INP_BAUD_RATE_comboBox.Size = new System.Drawing.Size(98, 21);
			this.INP_BAUD_RATE_comboBox.TabIndex = 9;
			this.INP_BAUD_RATE_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_BAUD_RATE_comboBox_SelectedIndexChanged);
			// 
			// INP_DATA_TYPE_comboBox
			// 
			this.INP_DATA_TYPE_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_DATA_TYPE_comboBox.FormattingEnabled = true;
			this.INP_DATA_TYPE_comboBox.Items.AddRange(new object[] {
									"Alphanumeric",
									"Numeric"});
			this.INP_DATA_TYPE_comboBox.Location = new System.Drawing.Point(81, 200);
			this.INP_DATA_TYPE_comboBox.Name = "INP_DATA_TYPE_comboBox";
			this.INP_DATA_TYPE_comboBox.Size = new System.Drawing.Size(98, 21);
			this.INP_DATA_TYPE_comboBox.TabIndex = 8;
			this.INP_DATA_TYPE_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_DATA_TYPE_comboBox_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(14, 240);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(61, 13);
			this.label10.TabIndex = 17;
			this.label10.Text = "Baud Rate:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(14, 203);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(60, 13);
			this.label9.TabIndex = 16;
			this.label9.Text = "Data Type:";
			// 
			// INP_BEEP_comboBox
			// 
			this.INP_BEEP_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_BEEP_comboBox.FormattingEnabled = true;
			this.INP_BEEP_comboBox.Items.AddRange(new object[] {
									"(None)",
									"A",
									"B",
									"C",
									"D"});
			this.INP_BEEP_comboBox.Location = new System.Drawing.Point(80, 163);
			this.INP_BEEP_comboBox.Name = "INP_BEEP_comboBox";
			this.INP_BEEP_comboBox.Size = new System.Drawing.Size(99, 21);
			this.INP_BEEP_comboBox.TabIndex = 5;
			this.INP_BEEP_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_BEEP_comboBox_SelectedIndexChanged);
			// 
			// INP_ID_textBox
			// 
			this.INP_ID_textBox.Location = new System.Drawing.Point(80, 126);
			this.INP_ID_textBox.MaxLength = 7;
			this.INP_ID_textBox.Name = "INP_ID_textBox";
			this.INP_ID_textBox.Size = new System.Drawing.Size(99, 20);
			this.INP_ID_textBox.TabIndex = 4;
			this.INP_ID_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.INP_ID_textBox_Validating);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 166);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 13);
			this.label8.TabIndex = 13;
			this.label8.Text = "Beep Type:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(53, 129);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(21, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "ID:";
			// 
			// INP_DURATION_comboBox
			// 
			this.INP_DURATION_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_DURATION_comboBox.FormattingEnabled = true;
			this.INP_DURATION_comboBox.Items.AddRange(new object[] {
									"1",
									"2",
									"3",
									"4",
									"5",
									"6",
									"7",
									"8",
									"9",
									"10",
									"11",
									"12",
									"13",
									"14",
									"15",
									"16",
									"17",
									"18",
									"19",
									"20",
									"21",
									"22",
									"23",
									"24",
									"25",
									"26",
									"27",
									"28",
									"29",
									"30",
									"31",
									"32",
									"33",
									"34",
									"35",
									"36",
									"37",
									"38",
									"39",
									"40",
									"41",
									"42",
									"43",
									"44",
									"45",
									"46",
									"47",
									"48",
									"49",
									"50",
									"51",
									"52",
									"53",
									"54",
									"55",
									"56",
									"57",
									"58",
									"59"});
			this.INP_DURATION_comboBox.Location = new System.Drawing.Point(267, 163);
			this.INP_DURATION_comboBox.Name = "INP_DURATION_comboBox";
			this.INP_DURATION_comboBox.Size = new System.Drawing.Size(63, 21);
			this.INP_DURATION_comboBox.TabIndex = 7;
			this.INP_DURATION_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_DURATION_comboBox_SelectedIndexChanged);
			// 
			// INP_REPEAT_comboBox
			// 
			this.INP_REPEAT_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_REPEAT_comboBox.FormattingEnabled = true;
			this.INP_REPEAT_comboBox.Items.AddRange(new object[] {
									"0",
									"1",
									"2",
									"3",
									"4",
									"C/S"});
			this.INP_REPEAT_comboBox.Location = new System.Drawing.Point(267, 126);
			this.INP_REPEAT_comboBox.Name = "INP_REPEAT_comboBox";
			this.INP_REPEAT_comboBox.Size = new System.Drawing.Size(63, 21);
			this.INP_REPEAT_comboBox.TabIndex = 6;
			this.INP_REPEAT_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_REPEAT_comboBox_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(211, 166);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Duration:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(211, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Repeat:";
			// 
			// INP_OAM_textBox
			// 
			this.INP_OAM_textBox.Location = new System.Drawing.Point(108, 91);
			this.INP_OAM_textBox.MaxLength = 79;
			this.INP_OAM_textBox.Name = "INP_OAM_textBox";
			this.INP_OAM_textBox.Size = new System.Drawing.Size(303, 20);
			this.INP_OAM_textBox.TabIndex = 3;
			// 
			// OPN_MSG_label
			// 
			this.OPN_MSG_label.Location = new System.Drawing.Point(14, 94);
			this.OPN_MSG_label.Name = "OPN_MSG_label";
			this.OPN_MSG_label.Size = new System.Drawing.Size(88, 13);
			this.OPN_MSG_label.TabIndex = 6;
			this.OPN_MSG_label.Text = "Active Message:";
			this.OPN_MSG_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// INP_CAM_textBox
			// 
			this.INP_CAM_textBox.Location = new System.Drawing.Point(108, 56);
			this.INP_CAM_textBox.MaxLength = 79;
			this.INP_CAM_textBox.Name = "INP_CAM_textBox";
			this.INP_CAM_textBox.Size = new System.Drawing.Size(303, 20);
			this.INP_CAM_textBox.TabIndex = 2;
			// 
			// CL_MSG_label
			// 
			this.CL_MSG_label.Location = new System.Drawing.Point(14, 59);
			this.CL_MSG_label.Name = "CL_MSG_label";
			this.CL_MSG_label.Size = new System.Drawing.Size(88, 13);
			this.CL_MSG_label.TabIndex = 4;
			this.CL_MSG_label.Text = "Reset Message:";
			this.CL_MSG_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// INP_TYPE_comboBox
			// 
			this.INP_TYPE_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.INP_TYPE_comboBox.FormattingEnabled = true;
			this.INP_TYPE_comboBox.Items.AddRange(new object[] {
									"Dry N/C",
									"Dry N/O",
									"Voltage (Alert-High)",
									"Voltage (Alert-Low)"});
			this.INP_TYPE_comboBox.Location = new System.Drawing.Point(169, 24);
			this.INP_TYPE_comboBox.Name = "INP_TYPE_comboBox";
			this.INP_TYPE_comboBox.Size = new System.Drawing.Size(121, 21);
			this.INP_TYPE_comboBox.TabIndex = 1;
			this.INP_TYPE_comboBox.SelectedIndexChanged += new System.EventHandler(this.INP_TYPE_comboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(129, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Type:";
			// 
			// INP_Enabled_checkBox
			// 
			this.INP_Enabled_checkBox.AutoSize = true;
			this.INP_Enabled_checkBox.Location = new System.Drawing.Point(17, 26);
			this.INP_Enabled_checkBox.Name = "INP_Enabled_checkBox";
			this.INP_Enabled_checkBox.Size = new System.Drawing.Size(65, 17);
			this.INP_Enabled_checkBox.TabIndex = 0;
			this.INP_Enabled_checkBox.Text = "Enabled";
			this.INP_Enabled_checkBox.UseVisualStyleBackColor = true;
			this.INP_Enabled_checkBox.CheckedChanged += new System.EventHandler(this.INP_Enabled_checkBox_CheckedChanged);
			// 
			// Main_menuStrip
			// 
			this.Main_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem,
									this.deviceToolStripMenuItem,
									this.inputsToolStripMenuItem,
									this.configurationToolStripMenuItem,
									this.helToolStripMenuItem});
			this.Main_menuStrip.Location = new System.Drawing.Point(0, 0);
			this.Main_menuStrip.Name = "Main_menuStrip";
			this.Main_menuStrip.Size = new System.Drawing.Size(790, 24);
			this.Main_menuStrip.TabIndex = 3;
			this.Main_menuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.openToolStripMenuItem,
									this.saveToolStripMenuItem,
									this.toolStripSeparator2,
									this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.openToolStripMenuItem.Text = "&Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(148, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// deviceToolStripMenuItem
			// 
			this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.masterToolStripMenuItem,
									this.slave1ToolStripMenuItem,
									this.slave2ToolStripMenuItem,
									this.slave3ToolStripMenuItem,
									this.toolStripSeparator3,
									this.connectToolStripMenuItem});
			this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
			this.deviceToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
			this.deviceToolStripMenuItem.Text = "Device";
			// 
			// masterToolStripMenuItem
			// 
			this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
			this.masterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.masterToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.masterToolStripMenuItem.Text = "&Master";
			this.masterToolStripMenuItem.Click += new System.EventHandler(this.masterToolStripMenuItem_Click);
			// 
			// slave1ToolStripMenuItem
			// 
			this.slave1ToolStripMenuItem.Name = "slave1ToolStripMenuItem";
			this.slave1ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
			this.slave1ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.slave1ToolStripMenuItem.Text = "Slave &1";
			this.slave1ToolStripMenuItem.Click += new System.EventHandler(this.slave1ToolStripMenuItem_Click);
			// 
			// slave2ToolStripMenuItem
			// 
			this.slave2ToolStripMenuItem.Name = "slave2ToolStripMenuItem";
			this.slave2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
			this.slave2ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.slave2ToolStripMenuItem.Text = "Slave &2";
			this.slave2ToolStripMenuItem.Click += new System.EventHandler(this.slave2ToolStripMenuItem_Click);
			// 
			// slave3ToolStripMenuItem
			// 
			this.slave3ToolStripMenuItem.Name = "slave3ToolStripMenuItem";
			this.slave3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
			this.slave3ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.slave3ToolStripMenuItem.Text = "Slave &3";
			this.slave3ToolStripMenuItem.Click += new System.EventHandler(this.slave3ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(161, 6);
			// 
			// connectToolStripMenuItem
			// 
			this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
			this.connectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.connectToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.connectToolStripMenuItem.Text = "&Connect";
			this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
			// 
			// inputsToolStripMenuItem
			// 
			this.inputsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.input1ToolStripMenuItem,
									this.input2ToolStripMenuItem,
									this.input3ToolStripMenuItem,
									this.input4ToolStripMenuItem,
									this.input5ToolStripMenuItem,
									this.input6ToolStripMenuItem,
									this.input7ToolStripMenuItem,
									this.input8ToolStripMenuItem,
									this.input9ToolStripMenuItem,
									this.input10ToolStripMenuItem});
			this.inputsToolStripMenuItem.Name = "inputsToolStripMenuItem";
			this.inputsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.inputsToolStripMenuItem.Text = "Inputs";
			// 
			// input1ToolStripMenuItem
			// 
			this.input1ToolStripMenuItem.Name = "input1ToolStripMenuItem";
			this.input1ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
			this.input1ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input1ToolStripMenuItem.Text = "Input &1";
			this.input1ToolStripMenuItem.Click += new System.EventHandler(this.input1ToolStripMenuItem_Click);
			// 
			// input2ToolStripMenuItem
			// 
			this.input2ToolStripMenuItem.Name = "input2ToolStripMenuItem";
			this.input2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F2)));
			this.input2ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input2ToolStripMenuItem.Text = "Input &2";
			this.input2ToolStripMenuItem.Click += new System.EventHandler(this.input2ToolStripMenuItem_Click);
			// 
			// input3ToolStripMenuItem
			// 
			this.input3ToolStripMenuItem.Name = "input3ToolStripMenuItem";
			this.input3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
			this.input3ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input3ToolStripMenuItem.Text = "Input &3";
			this.input3ToolStripMenuItem.Click += new System.EventHandler(this.input3ToolStripMenuItem_Click);
			// 
			// input4ToolStripMenuItem
			// 
			this.input4ToolStripMenuItem.Name = "input4ToolStripMenuItem";
			this.input4ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.input4ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input4ToolStripMenuItem.Text = "Input &4";
			this.input4ToolStripMenuItem.Click += new System.EventHandler(this.input4ToolStripMenuItem_Click);
			// 
			// input5ToolStripMenuItem
			// 
			this.input5ToolStripMenuItem.Name = "input5ToolStripMenuItem";
			this.input5ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F5)));
			this.input5ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input5ToolStripMenuItem.Text = "Input &5";
			this.input5ToolStripMenuItem.Click += new System.EventHandler(this.input5ToolStripMenuItem_Click);
			// 
			// input6ToolStripMenuItem
			// 
			this.input6ToolStripMenuItem.Name = "input6ToolStripMenuItem";
			this.input6ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F6)));
			this.input6ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input6ToolStripMenuItem.Text = "Input &6";
			this.input6ToolStripMenuItem.Click += new System.EventHandler(this.input6ToolStripMenuItem_Click);
			// 
			// input7ToolStripMenuItem
			// 
			this.input7ToolStripMenuItem.Name = "input7ToolStripMenuItem";
			this.input7ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F7)));
			this.input7ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input7ToolStripMenuItem.Text = "Input &7";
			this.input7ToolStripMenuItem.Click += new System.EventHandler(this.input7ToolStripMenuItem_Click);
			// 
			// input8ToolStripMenuItem
			// 
			this.input8ToolStripMenuItem.Name = "input8ToolStripMenuItem";
			this.input8ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F8)));
			this.input8ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input8ToolStripMenuItem.Text = "Input &8";
			this.input8ToolStripMenuItem.Click += new System.EventHandler(this.input8ToolStripMenuItem_Click);
			// 
			// input9ToolStripMenuItem
			// 
			this.input9ToolStripMenuItem.Name = "input9ToolStripMenuItem";
			this.input9ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F9)));
			this.input9ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input9ToolStripMenuItem.Text = "Input &9";
			this.input9ToolStripMenuItem.Click += new System.EventHandler(this.input9ToolStripMenuItem_Click);
			// 
			// input10ToolStripMenuItem
			// 
			this.input10ToolStripMenuItem.Name = "input10ToolStripMenuItem";
			this.input10ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F10)));
			this.input10ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.input10ToolStripMenuItem.Text = "Input 10";
			this.input10ToolStripMenuItem.Click += new System.EventHandler(this.input10ToolStripMenuItem_Click);
			// 
			// configurationToolStripMenuItem
			// 
			this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.sendToolStripMenuItem,
									this.receiveToolStripMenuItem});
			this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
			this.configurationToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
			this.configurationToolStripMenuItem.Text = "Configuration";
			// 
			// sendToolStripMenuItem
			// 
			this.sendToolStripMenuItem.Enabled = false;
			this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
			this.sendToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
			this.sendToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.sendToolStripMenuItem.Text = "&Send";
			this.sendToolStripMenuItem.Click += new System.EventHandler(this.sendToolStripMenuItem_Click);
			// 
			// receiveToolStripMenuItem
			// 
			this.receiveToolStripMenuItem.Enabled = false;
			this.receiveToolStripMenuItem.Name = "receiveToolStripMenuItem";
			this.receiveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
			this.receiveToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.receiveToolStripMenuItem.Text = "&Receive";
			this.receiveToolStripMenuItem.Click += new System.EventHandler(this.receiveToolStripMenuItem_Click);
			// 
			// helToolStripMenuItem
			// 
			this.helToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.aboutDVIF10ConfigToolStripMenuItem});
			this.helToolStripMenuItem.Name = "helToolStripMenuItem";
			this.helToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helToolStripMenuItem.Text = "Help";
			// 
			// aboutDVIF10ConfigToolStripMenuItem
			// 
			this.aboutDVIF10ConfigToolStripMenuItem.Name = "aboutDVIF10ConfigToolStripMenuItem";
			this.aboutDVIF10ConfigToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.aboutDVIF10ConfigToolStripMenuItem.Text = "About DVIF10 Config";
			this.aboutDVIF10ConfigToolStripMenuItem.Click += new System.EventHandler(this.aboutDVIF10ConfigToolStripMenuItem_Click);
			// 
			// Device_groupBox
			// 
			this.Device_groupBox.Controls.Add(this.DEV_485_BR_comboBox);
			this.Device_groupBox.Controls.Add(this.label3);
			this.Device_groupBox.Controls.Add(this.DEV_NEXT_button);
			this.Device_groupBox.Controls.Add(this.DEV_PREV_button);
			this.Device_groupBox.Controls.Add(this.DEV_T_BAUD_comboBox);
			this.Device_groupBox.Controls.Add(this.label13);
			this.Device_groupBox.Controls.Add(this.DEV_PROTOCOL_comboBox);
			this.Device_groupBox.Controls.Add(this.label12);
			this.Device_groupBox.Controls.Add(this.DEV_NUM_SLAVES_comboBox);
			this.Device_groupBox.Controls.Add(this.label11);
			this.Device_groupBox.Location = new System.Drawing.Point(12, 27);
			this.Device_groupBox.Name = "Device_groupBox";
			this.Device_groupBox.Size = new System.Drawing.Size(331, 169);
			this.Device_groupBox.TabIndex = 0;
			this.Device_groupBox.TabStop = false;
			this.Device_groupBox.Text = "Master Device";
			// 
			// DEV_485_BR_comboBox
			// 
			this.DEV_485_BR_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEV_485_BR_comboBox.FormattingEnabled = true;
			this.DEV_485_BR_comboBox.Items.AddRange(new object[] {
									"  9600-N-8-1",
									"14400-N-8-1",
									"19200-N-8-1",
									"38400-N-8-1",
									"57600-N-8-1"});
			this.DEV_485_BR_comboBox.Location = new System.Drawing.Point(128, 56);
			this.DEV_485_BR_comboBox.Name = "DEV_485_BR_comboBox";
			this.DEV_485_BR_comboBox.Size = new System.Drawing.Size(121, 21);
			this.DEV_485_BR_comboBox.TabIndex = 11;
			this.DEV_485_BR_comboBox.SelectedIndexChanged += new System.EventHandler(this.DEV_485_BR_comboBox_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "RS-485 Baud Rate:";
			// 
			// DEV_NEXT_button
			// 
			this.DEV_NEXT_button.Location = new System.Drawing.Point(236, 127);
			this.DEV_NEXT_button.Name = "DEV_NEXT_button";
			this.DEV_NEXT_button.Size = new System.Drawing.Size(75, 23);
			this.DEV_NEXT_button.TabIndex = 4;
			this.DEV_NEXT_button.Text = "Next";
			this.DEV_NEXT_button.UseVisualStyleBackColor = true;
			this.DEV_NEXT_button.Click += new System.EventHandler(this.DEV_NEXT_button_Click);
			// 
			// DEV_PREV_button
			// 
			this.DEV_PREV_button.Location = new System.Drawing.Point(236, 92);
			this.DEV_PREV_button.Name = "DEV_PREV_button";
			this.DEV_PREV_button.Size = new System.Drawing.Size(75, 23);
			this.DEV_PREV_button.TabIndex = 3;
			this.DEV_PREV_button.Text = "Previous";
			this.DEV_PREV_button.UseVisualStyleBackColor = true;
			this.DEV_PREV_button.Click += new System.EventHandler(this.DEV_PREV_button_Click);
			// 
			// DEV_T_BAUD_comboBox
			// 
			this.DEV_T_BAUD_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEV_T_BAUD_comboBox.FormattingEnabled = true;
			this.DEV_T_BAUD_comboBox.Items.AddRange(new object[] {
									"9600-N-8-1",
									"1200-N-8-1"});
			this.DEV_T_BAUD_comboBox.Location = new System.Drawing.Point(128, 24);
			this.DEV_T_BAUD_comboBox.Name = "DEV_T_BAUD_comboBox";
			this.DEV_T_BAUD_comboBox.Size = new System.Drawing.Size(121, 21);
			this.DEV_T_BAUD_comboBox.TabIndex = 0;
			this.DEV_T_BAUD_comboBox.SelectedIndexChanged += new System.EventHandler(this.DEV_T_BAUD_comboBox_SelectedIndexChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 27);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(116, 13);
			this.label13.TabIndex = 9;
			this.label13.Text = "Transmitter Baud Rate:";
			// 
			// DEV_PROTOCOL_comboBox
			// 
			this.DEV_PROTOCOL_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEV_PROTOCOL_comboBox.FormattingEnabled = true;
			this.DEV_PROTOCOL_comboBox.Items.AddRange(new object[] {
									"Scope",
									"Comp2"});
			this.DEV_PROTOCOL_comboBox.Location = new System.Drawing.Point(61, 91);
			this.DEV_PROTOCOL_comboBox.Name = "DEV_PROTOCOL_comboBox";
			this.DEV_PROTOCOL_comboBox.Size = new System.Drawing.Size(87, 21);
			this.DEV_PROTOCOL_comboBox.TabIndex = 1;
			this.DEV_PROTOCOL_comboBox.SelectedIndexChanged += new System.EventHandler(this.DEV_PROTOCOL_comboBox_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 94);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(49, 13);
			this.label12.TabIndex = 7;
			this.label12.Text = "Protocol:";
			// 
			// DEV_NUM_SLAVES_comboBox
			// 
			this.DEV_NUM_SLAVES_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEV_NUM_SLAVES_comboBox.FormattingEnabled = true;
			this.DEV_NUM_SLAVES_comboBox.Items.AddRange(new object[] {
									"0",
									"1",
									"2",
									"3"});
			this.DEV_NUM_SLAVES_comboBox.Location = new System.Drawing.Point(106, 126);
			this.DEV_NUM_SLAVES_comboBox.Name = "DEV_NUM_SLAVES_comboBox";
			this.DEV_NUM_SLAVES_comboBox.Size = new System.Drawing.Size(64, 21);
			this.DEV_NUM_SLAVES_comboBox.TabIndex = 2;
			this.DEV_NUM_SLAVES_comboBox.SelectedIndexChanged += new System.EventHandler(this.DEV_NUM_SLAVES_comboBox_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 129);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 13);
			this.label11.TabIndex = 5;
			this.label11.Text = "Number of Slaves:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.CFG_RECEIVE_button);
			this.groupBox2.Controls.Add(this.CFG_SEND_button);
			this.groupBox2.Location = new System.Drawing.Point(198, 202);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(145, 102);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Configuration";
			// 
			// CFG_RECEIVE_button
			// 
			this.CFG_RECEIVE_button.Enabled = false;
			this.CFG_RECEIVE_button.Location = new System.Drawing.Point(36, 65);
			this.CFG_RECEIVE_button.Name = "CFG_RECEIVE_button";
			this.CFG_RECEIVE_button.Size = new System.Drawing.Size(75, 23);
			this.CFG_RECEIVE_button.TabIndex = 1;
			this.CFG_RECEIVE_button.Text = "Receive";
			this.CFG_RECEIVE_button.UseVisualStyleBackColor = true;
			this.CFG_RECEIVE_button.Click += new System.EventHandler(this.CFG_RECEIVE_button_Click);
			// 
			// CFG_SEND_button
			// 
			this.CFG_SEND_button.Enabled = false;
			this.CFG_SEND_button.Location = new System.Drawing.Point(36, 27);
			this.CFG_SEND_button.Name = "CFG_SEND_button";
			this.CFG_SEND_button.Size = new System.Drawing.Size(75, 23);
			this.CFG_SEND_button.TabIndex = 0;
			this.CFG_SEND_button.Text = "Send";
			this.CFG_SEND_button.UseVisualStyleBackColor = true;
			this.CFG_SEND_button.Click += new System.EventHandler(this.CFG_SEND_button_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "cfg";
			this.openFileDialog1.FileName = "DVIF10";
			this.openFileDialog1.Filter = "CFG files|*.cfg|All files|*.*";
			this.openFileDialog1.Title = "Open Configuration";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "cfg";
			this.saveFileDialog1.FileName = "DVIF10";
			this.saveFileDialog1.Filter = "CFG files|*.cfg|All files|*.*";
			this.saveFileDialog1.Title = "Save Configuration";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 338);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.Device_groupBox);
			this.Controls.Add(this.Input_groupBox);
			this.Controls.Add(this.MainStatusStrip);
			this.Controls.Add(this.Main_menuStrip);
			this.Controls.Add(this.groupBox1);
			this.Name = "MainForm";
			this.Text = "DVIF10 Config";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.MainStatusStrip.ResumeLayout(false);
			this.MainStatusStrip.PerformLayout();
			this.Input_groupBox.ResumeLayout(false);
			this.Input_groupBox.PerformLayout();
			this.Main_menuStrip.ResumeLayout(false);
			this.Main_menuStrip.PerformLayout();
			this.Device_groupBox.ResumeLayout(false);
			this.Device_groupBox.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox CS_PORTNAMEcomboBox;
		private System.Windows.Forms.Timer Unit_Poll_timer;
		private System.Windows.Forms.StatusStrip MainStatusStrip;
		private System.Windows.Forms.ToolStripProgressBar MaintoolStripProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel MaintoolStripStatusLabel;
		private System.Windows.Forms.GroupBox Input_groupBox;
		private System.Windows.Forms.CheckBox INP_Enabled_checkBox;
		private System.Windows.Forms.MenuStrip Main_menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inputsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input7ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input8ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input9ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem input10ToolStripMenuItem;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label OPN_MSG_label;
		private System.Windows.Forms.TextBox INP_CAM_textBox;
		private System.Windows.Forms.Label CL_MSG_label;
		private System.Windows.Forms.ComboBox INP_TYPE_comboBox;
		private System.Windows.Forms.ComboBox INP_DURATION_comboBox;
		private System.Windows.Forms.ComboBox INP_REPEAT_comboBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox INP_OAM_textBox;
		private System.Windows.Forms.ComboBox INP_BEEP_comboBox;
		private System.Windows.Forms.TextBox INP_ID_textBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox INP_BAUD_RATE_comboBox;
		private System.Windows.Forms.ComboBox INP_DATA_TYPE_comboBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button NEXT_button;
		private System.Windows.Forms.Button PREVIOUS_button;
		private System.Windows.Forms.GroupBox Device_groupBox;
		private System.Windows.Forms.ComboBox DEV_NUM_SLAVES_comboBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox DEV_PROTOCOL_comboBox;
		private System.Windows.Forms.Button CONNECT_button;
		private System.Windows.Forms.ComboBox DEV_T_BAUD_comboBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Button DEV_PREV_button;
		private System.Windows.Forms.Button DEV_NEXT_button;
		private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem slave1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem slave2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem slave3ToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveToolStripMenuItem;
		private System.Windows.Forms.Button CFG_RECEIVE_button;
		private System.Windows.Forms.Button CFG_SEND_button;
		private System.Windows.Forms.ComboBox DEV_485_BR_comboBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem helToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutDVIF10ConfigToolStripMenuItem;
	}
}
