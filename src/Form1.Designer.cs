namespace RD232H_Utility
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.REFRESH = new System.Windows.Forms.Button();
			this.OPEN = new System.Windows.Forms.Button();
			this.SMSG = new System.Windows.Forms.Label();
			this.DeviceName = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lblSFORM = new System.Windows.Forms.Label();
			this.SFORM = new System.Windows.Forms.ComboBox();
			this.lblSCRC = new System.Windows.Forms.Label();
			this.SCRC = new System.Windows.Forms.ComboBox();
			this.lblSBAUDRATE = new System.Windows.Forms.Label();
			this.SBAUDRATE = new System.Windows.Forms.ComboBox();
			this.lblSTRATE = new System.Windows.Forms.Label();
			this.STRATE = new System.Windows.Forms.ComboBox();
			this.lblSWorkM = new System.Windows.Forms.Label();
			this.SWorkM = new System.Windows.Forms.ComboBox();
			this.lblSTXP = new System.Windows.Forms.Label();
			this.STXP = new System.Windows.Forms.ComboBox();
			this.lblGID = new System.Windows.Forms.Label();
			this.GID = new System.Windows.Forms.TextBox();
			this.lblSID = new System.Windows.Forms.Label();
			this.SID = new System.Windows.Forms.TextBox();
			this.bWF = new System.Windows.Forms.CheckBox();
			this.SWF = new System.Windows.Forms.TextBox();
			this.lblMODE_LENGTH = new System.Windows.Forms.Label();
			this.MODE_LENGTH = new System.Windows.Forms.TextBox();
			this.lblBYTE = new System.Windows.Forms.Label();
			this.BYTE14 = new System.Windows.Forms.TextBox();
			this.BYTE15 = new System.Windows.Forms.TextBox();
			this.BYTE16 = new System.Windows.Forms.TextBox();
			this.BYTE17 = new System.Windows.Forms.TextBox();
			this.BYTE18 = new System.Windows.Forms.TextBox();
			this.BYTE19 = new System.Windows.Forms.TextBox();
			this.BYTE20 = new System.Windows.Forms.TextBox();
			this.BYTE21 = new System.Windows.Forms.TextBox();
			this.BYTE22 = new System.Windows.Forms.TextBox();
			this.BYTE23 = new System.Windows.Forms.TextBox();
			this.BYTE24 = new System.Windows.Forms.TextBox();
			this.BYTE25 = new System.Windows.Forms.TextBox();
			this.BYTE26 = new System.Windows.Forms.TextBox();
			this.BYTE27 = new System.Windows.Forms.TextBox();
			this.BYTE28 = new System.Windows.Forms.TextBox();
			this.BYTE29 = new System.Windows.Forms.TextBox();
			this.BYTE30 = new System.Windows.Forms.TextBox();
			this.BYTE31 = new System.Windows.Forms.TextBox();
			this.BYTE32 = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.MasterMode = new System.Windows.Forms.CheckBox();
			this.SlaveMode = new System.Windows.Forms.CheckBox();
			this.lblTIMEOUT = new System.Windows.Forms.Label();
			this.TIMEOUT = new System.Windows.Forms.TextBox();
			this.lblRETRY = new System.Windows.Forms.Label();
			this.RETRY = new System.Windows.Forms.TextBox();
			this.lblTESTDATA = new System.Windows.Forms.Label();
			this.TESTDATA = new System.Windows.Forms.ComboBox();
			this.RUNTEST = new System.Windows.Forms.Button();
			this.lblSendPacket = new System.Windows.Forms.Label();
			this.SendPacket = new System.Windows.Forms.Label();
			this.lblReceivePacket = new System.Windows.Forms.Label();
			this.ReceivePacket = new System.Windows.Forms.Label();
			this.lblLossPacket = new System.Windows.Forms.Label();
			this.LossPacket = new System.Windows.Forms.Label();
			this.lblParameterCombobox = new System.Windows.Forms.Label();
			this.ParameterCombobox = new System.Windows.Forms.ComboBox();
			this.UpDate = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.serialport1 = new System.IO.Ports.SerialPort(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Port";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(50, 12);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(110, 21);
			this.comboBox1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(170, 15);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Baud";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(206, 12);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(80, 21);
			this.comboBox2.TabIndex = 3;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(296, 15);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "Stop bits";
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(356, 12);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(40, 21);
			this.comboBox3.TabIndex = 5;
			// 
			// REFRESH
			// 
			this.REFRESH.Location = new System.Drawing.Point(406, 11);
			this.REFRESH.Name = "REFRESH";
			this.REFRESH.Size = new System.Drawing.Size(70, 23);
			this.REFRESH.TabIndex = 6;
			this.REFRESH.Text = "REFRESH";
			this.REFRESH.Click += new System.EventHandler(this.REFRESH_Click);
			// 
			// OPEN
			// 
			this.OPEN.Location = new System.Drawing.Point(482, 11);
			this.OPEN.Name = "OPEN";
			this.OPEN.Size = new System.Drawing.Size(70, 23);
			this.OPEN.TabIndex = 7;
			this.OPEN.Text = "OPEN";
			this.OPEN.Click += new System.EventHandler(this.OPEN_Click);
			// 
			// SMSG
			// 
			this.SMSG.BackColor = System.Drawing.Color.PaleTurquoise;
			this.SMSG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SMSG.Location = new System.Drawing.Point(12, 42);
			this.SMSG.Name = "SMSG";
			this.SMSG.Size = new System.Drawing.Size(330, 21);
			this.SMSG.TabIndex = 8;
			this.SMSG.Text = "";
			this.SMSG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DeviceName
			// 
			this.DeviceName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeviceName.Location = new System.Drawing.Point(352, 42);
			this.DeviceName.Name = "DeviceName";
			this.DeviceName.Size = new System.Drawing.Size(200, 21);
			this.DeviceName.TabIndex = 9;
			this.DeviceName.Text = "";
			this.DeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(12, 72);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(540, 290);
			this.tabControl1.TabIndex = 10;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblSFORM);
			this.tabPage1.Controls.Add(this.SFORM);
			this.tabPage1.Controls.Add(this.lblSCRC);
			this.tabPage1.Controls.Add(this.SCRC);
			this.tabPage1.Controls.Add(this.lblSBAUDRATE);
			this.tabPage1.Controls.Add(this.SBAUDRATE);
			this.tabPage1.Controls.Add(this.lblSTRATE);
			this.tabPage1.Controls.Add(this.STRATE);
			this.tabPage1.Controls.Add(this.lblSWorkM);
			this.tabPage1.Controls.Add(this.SWorkM);
			this.tabPage1.Controls.Add(this.lblSTXP);
			this.tabPage1.Controls.Add(this.STXP);
			this.tabPage1.Controls.Add(this.lblGID);
			this.tabPage1.Controls.Add(this.GID);
			this.tabPage1.Controls.Add(this.lblSID);
			this.tabPage1.Controls.Add(this.SID);
			this.tabPage1.Controls.Add(this.bWF);
			this.tabPage1.Controls.Add(this.SWF);
			this.tabPage1.Controls.Add(this.lblMODE_LENGTH);
			this.tabPage1.Controls.Add(this.MODE_LENGTH);
			this.tabPage1.Controls.Add(this.lblBYTE);
			this.tabPage1.Controls.Add(this.BYTE14);
			this.tabPage1.Controls.Add(this.BYTE15);
			this.tabPage1.Controls.Add(this.BYTE16);
			this.tabPage1.Controls.Add(this.BYTE17);
			this.tabPage1.Controls.Add(this.BYTE18);
			this.tabPage1.Controls.Add(this.BYTE19);
			this.tabPage1.Controls.Add(this.BYTE20);
			this.tabPage1.Controls.Add(this.BYTE21);
			this.tabPage1.Controls.Add(this.BYTE22);
			this.tabPage1.Controls.Add(this.BYTE23);
			this.tabPage1.Controls.Add(this.BYTE24);
			this.tabPage1.Controls.Add(this.BYTE25);
			this.tabPage1.Controls.Add(this.BYTE26);
			this.tabPage1.Controls.Add(this.BYTE27);
			this.tabPage1.Controls.Add(this.BYTE28);
			this.tabPage1.Controls.Add(this.BYTE29);
			this.tabPage1.Controls.Add(this.BYTE30);
			this.tabPage1.Controls.Add(this.BYTE31);
			this.tabPage1.Controls.Add(this.BYTE32);
			this.tabPage1.Controls.Add(this.button3);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(532, 264);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Setting";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.MasterMode);
			this.tabPage2.Controls.Add(this.SlaveMode);
			this.tabPage2.Controls.Add(this.lblTIMEOUT);
			this.tabPage2.Controls.Add(this.TIMEOUT);
			this.tabPage2.Controls.Add(this.lblRETRY);
			this.tabPage2.Controls.Add(this.RETRY);
			this.tabPage2.Controls.Add(this.lblTESTDATA);
			this.tabPage2.Controls.Add(this.TESTDATA);
			this.tabPage2.Controls.Add(this.RUNTEST);
			this.tabPage2.Controls.Add(this.lblSendPacket);
			this.tabPage2.Controls.Add(this.SendPacket);
			this.tabPage2.Controls.Add(this.lblReceivePacket);
			this.tabPage2.Controls.Add(this.ReceivePacket);
			this.tabPage2.Controls.Add(this.lblLossPacket);
			this.tabPage2.Controls.Add(this.LossPacket);
			this.tabPage2.Controls.Add(this.lblParameterCombobox);
			this.tabPage2.Controls.Add(this.ParameterCombobox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(532, 264);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Test";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.UpDate);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(532, 264);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Update";
			// 
			// lblSFORM
			// 
			this.lblSFORM.AutoSize = true;
			this.lblSFORM.Location = new System.Drawing.Point(10, 13);
			this.lblSFORM.Name = "lblSFORM";
			this.lblSFORM.TabIndex = 0;
			this.lblSFORM.Text = "Format";
			// 
			// SFORM
			// 
			this.SFORM.DisplayMember = "cbo_Name";
			this.SFORM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SFORM.FormattingEnabled = true;
			this.SFORM.Location = new System.Drawing.Point(90, 10);
			this.SFORM.Name = "SFORM";
			this.SFORM.Size = new System.Drawing.Size(110, 21);
			this.SFORM.TabIndex = 1;
			this.SFORM.ValueMember = "cbo_Value";
			// 
			// lblSCRC
			// 
			this.lblSCRC.AutoSize = true;
			this.lblSCRC.Location = new System.Drawing.Point(10, 41);
			this.lblSCRC.Name = "lblSCRC";
			this.lblSCRC.TabIndex = 2;
			this.lblSCRC.Text = "CRC";
			// 
			// SCRC
			// 
			this.SCRC.DisplayMember = "cbo_Name";
			this.SCRC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SCRC.FormattingEnabled = true;
			this.SCRC.Location = new System.Drawing.Point(90, 38);
			this.SCRC.Name = "SCRC";
			this.SCRC.Size = new System.Drawing.Size(110, 21);
			this.SCRC.TabIndex = 3;
			this.SCRC.ValueMember = "cbo_Value";
			// 
			// lblSBAUDRATE
			// 
			this.lblSBAUDRATE.AutoSize = true;
			this.lblSBAUDRATE.Location = new System.Drawing.Point(10, 69);
			this.lblSBAUDRATE.Name = "lblSBAUDRATE";
			this.lblSBAUDRATE.TabIndex = 4;
			this.lblSBAUDRATE.Text = "Baud rate";
			// 
			// SBAUDRATE
			// 
			this.SBAUDRATE.DisplayMember = "cbo_Name";
			this.SBAUDRATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SBAUDRATE.FormattingEnabled = true;
			this.SBAUDRATE.Location = new System.Drawing.Point(90, 66);
			this.SBAUDRATE.Name = "SBAUDRATE";
			this.SBAUDRATE.Size = new System.Drawing.Size(110, 21);
			this.SBAUDRATE.TabIndex = 5;
			this.SBAUDRATE.ValueMember = "cbo_Value";
			// 
			// lblSTRATE
			// 
			this.lblSTRATE.AutoSize = true;
			this.lblSTRATE.Location = new System.Drawing.Point(10, 97);
			this.lblSTRATE.Name = "lblSTRATE";
			this.lblSTRATE.TabIndex = 6;
			this.lblSTRATE.Text = "Air rate";
			// 
			// STRATE
			// 
			this.STRATE.DisplayMember = "cbo_Name";
			this.STRATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.STRATE.FormattingEnabled = true;
			this.STRATE.Location = new System.Drawing.Point(90, 94);
			this.STRATE.Name = "STRATE";
			this.STRATE.Size = new System.Drawing.Size(110, 21);
			this.STRATE.TabIndex = 7;
			this.STRATE.ValueMember = "cbo_Value";
			// 
			// lblSWorkM
			// 
			this.lblSWorkM.AutoSize = true;
			this.lblSWorkM.Location = new System.Drawing.Point(10, 125);
			this.lblSWorkM.Name = "lblSWorkM";
			this.lblSWorkM.TabIndex = 8;
			this.lblSWorkM.Text = "Work mode";
			// 
			// SWorkM
			// 
			this.SWorkM.DisplayMember = "cbo_Name";
			this.SWorkM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SWorkM.FormattingEnabled = true;
			this.SWorkM.Location = new System.Drawing.Point(90, 122);
			this.SWorkM.Name = "SWorkM";
			this.SWorkM.Size = new System.Drawing.Size(110, 21);
			this.SWorkM.TabIndex = 9;
			this.SWorkM.ValueMember = "cbo_Value";
			// 
			// lblSTXP
			// 
			this.lblSTXP.AutoSize = true;
			this.lblSTXP.Location = new System.Drawing.Point(10, 153);
			this.lblSTXP.Name = "lblSTXP";
			this.lblSTXP.TabIndex = 10;
			this.lblSTXP.Text = "TX power";
			// 
			// STXP
			// 
			this.STXP.DisplayMember = "cbo_Name";
			this.STXP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.STXP.FormattingEnabled = true;
			this.STXP.Location = new System.Drawing.Point(90, 150);
			this.STXP.Name = "STXP";
			this.STXP.Size = new System.Drawing.Size(110, 21);
			this.STXP.TabIndex = 11;
			this.STXP.ValueMember = "cbo_Value";
			// 
			// lblGID
			// 
			this.lblGID.AutoSize = true;
			this.lblGID.Location = new System.Drawing.Point(220, 13);
			this.lblGID.Name = "lblGID";
			this.lblGID.TabIndex = 12;
			this.lblGID.Text = "GID";
			// 
			// GID
			// 
			this.GID.Location = new System.Drawing.Point(300, 10);
			this.GID.MaxLength = 4;
			this.GID.Name = "GID";
			this.GID.Size = new System.Drawing.Size(60, 20);
			this.GID.TabIndex = 13;
			this.GID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GID_KeyPress);
			// 
			// lblSID
			// 
			this.lblSID.AutoSize = true;
			this.lblSID.Location = new System.Drawing.Point(220, 41);
			this.lblSID.Name = "lblSID";
			this.lblSID.TabIndex = 14;
			this.lblSID.Text = "SID";
			// 
			// SID
			// 
			this.SID.Location = new System.Drawing.Point(300, 38);
			this.SID.MaxLength = 2;
			this.SID.Name = "SID";
			this.SID.Size = new System.Drawing.Size(60, 20);
			this.SID.TabIndex = 15;
			this.SID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SID_KeyPress);
			// 
			// bWF
			// 
			this.bWF.AutoSize = true;
			this.bWF.Location = new System.Drawing.Point(220, 68);
			this.bWF.Name = "bWF";
			this.bWF.Size = new System.Drawing.Size(83, 17);
			this.bWF.TabIndex = 16;
			this.bWF.Text = "Frequency";
			this.bWF.CheckedChanged += new System.EventHandler(this.bWF_CheckedChanged);
			// 
			// SWF
			// 
			this.SWF.Enabled = false;
			this.SWF.Location = new System.Drawing.Point(300, 66);
			this.SWF.Name = "SWF";
			this.SWF.Size = new System.Drawing.Size(80, 20);
			this.SWF.TabIndex = 17;
			this.SWF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SWF_KeyPress);
			// 
			// lblMODE_LENGTH
			// 
			this.lblMODE_LENGTH.AutoSize = true;
			this.lblMODE_LENGTH.Location = new System.Drawing.Point(220, 97);
			this.lblMODE_LENGTH.Name = "lblMODE_LENGTH";
			this.lblMODE_LENGTH.TabIndex = 18;
			this.lblMODE_LENGTH.Text = "Mode length";
			// 
			// MODE_LENGTH
			// 
			this.MODE_LENGTH.Location = new System.Drawing.Point(300, 94);
			this.MODE_LENGTH.Name = "MODE_LENGTH";
			this.MODE_LENGTH.Size = new System.Drawing.Size(40, 20);
			this.MODE_LENGTH.TabIndex = 19;
			// 
			// lblBYTE
			// 
			this.lblBYTE.AutoSize = true;
			this.lblBYTE.Location = new System.Drawing.Point(220, 125);
			this.lblBYTE.Name = "lblBYTE";
			this.lblBYTE.TabIndex = 20;
			this.lblBYTE.Text = "BYTE14 - BYTE32";
			// 
			// BYTE14
			// 
			this.BYTE14.Location = new System.Drawing.Point(220, 148);
			this.BYTE14.MaxLength = 2;
			this.BYTE14.Name = "BYTE14";
			this.BYTE14.Size = new System.Drawing.Size(34, 20);
			this.BYTE14.TabIndex = 21;
			// 
			// BYTE15
			// 
			this.BYTE15.Location = new System.Drawing.Point(260, 148);
			this.BYTE15.MaxLength = 2;
			this.BYTE15.Name = "BYTE15";
			this.BYTE15.Size = new System.Drawing.Size(34, 20);
			this.BYTE15.TabIndex = 22;
			// 
			// BYTE16
			// 
			this.BYTE16.Location = new System.Drawing.Point(300, 148);
			this.BYTE16.MaxLength = 2;
			this.BYTE16.Name = "BYTE16";
			this.BYTE16.Size = new System.Drawing.Size(34, 20);
			this.BYTE16.TabIndex = 23;
			// 
			// BYTE17
			// 
			this.BYTE17.Location = new System.Drawing.Point(340, 148);
			this.BYTE17.MaxLength = 2;
			this.BYTE17.Name = "BYTE17";
			this.BYTE17.Size = new System.Drawing.Size(34, 20);
			this.BYTE17.TabIndex = 24;
			// 
			// BYTE18
			// 
			this.BYTE18.Location = new System.Drawing.Point(380, 148);
			this.BYTE18.MaxLength = 2;
			this.BYTE18.Name = "BYTE18";
			this.BYTE18.Size = new System.Drawing.Size(34, 20);
			this.BYTE18.TabIndex = 25;
			// 
			// BYTE19
			// 
			this.BYTE19.Location = new System.Drawing.Point(420, 148);
			this.BYTE19.MaxLength = 2;
			this.BYTE19.Name = "BYTE19";
			this.BYTE19.Size = new System.Drawing.Size(34, 20);
			this.BYTE19.TabIndex = 26;
			// 
			// BYTE20
			// 
			this.BYTE20.Location = new System.Drawing.Point(460, 148);
			this.BYTE20.MaxLength = 2;
			this.BYTE20.Name = "BYTE20";
			this.BYTE20.Size = new System.Drawing.Size(34, 20);
			this.BYTE20.TabIndex = 27;
			// 
			// BYTE21
			// 
			this.BYTE21.Location = new System.Drawing.Point(220, 174);
			this.BYTE21.MaxLength = 2;
			this.BYTE21.Name = "BYTE21";
			this.BYTE21.Size = new System.Drawing.Size(34, 20);
			this.BYTE21.TabIndex = 28;
			// 
			// BYTE22
			// 
			this.BYTE22.Location = new System.Drawing.Point(260, 174);
			this.BYTE22.MaxLength = 2;
			this.BYTE22.Name = "BYTE22";
			this.BYTE22.Size = new System.Drawing.Size(34, 20);
			this.BYTE22.TabIndex = 29;
			// 
			// BYTE23
			// 
			this.BYTE23.Location = new System.Drawing.Point(300, 174);
			this.BYTE23.MaxLength = 2;
			this.BYTE23.Name = "BYTE23";
			this.BYTE23.Size = new System.Drawing.Size(34, 20);
			this.BYTE23.TabIndex = 30;
			// 
			// BYTE24
			// 
			this.BYTE24.Location = new System.Drawing.Point(340, 174);
			this.BYTE24.MaxLength = 2;
			this.BYTE24.Name = "BYTE24";
			this.BYTE24.Size = new System.Drawing.Size(34, 20);
			this.BYTE24.TabIndex = 31;
			// 
			// BYTE25
			// 
			this.BYTE25.Location = new System.Drawing.Point(380, 174);
			this.BYTE25.MaxLength = 2;
			this.BYTE25.Name = "BYTE25";
			this.BYTE25.Size = new System.Drawing.Size(34, 20);
			this.BYTE25.TabIndex = 32;
			// 
			// BYTE26
			// 
			this.BYTE26.Location = new System.Drawing.Point(420, 174);
			this.BYTE26.MaxLength = 2;
			this.BYTE26.Name = "BYTE26";
			this.BYTE26.Size = new System.Drawing.Size(34, 20);
			this.BYTE26.TabIndex = 33;
			// 
			// BYTE27
			// 
			this.BYTE27.Location = new System.Drawing.Point(460, 174);
			this.BYTE27.MaxLength = 2;
			this.BYTE27.Name = "BYTE27";
			this.BYTE27.Size = new System.Drawing.Size(34, 20);
			this.BYTE27.TabIndex = 34;
			// 
			// BYTE28
			// 
			this.BYTE28.Location = new System.Drawing.Point(220, 200);
			this.BYTE28.MaxLength = 2;
			this.BYTE28.Name = "BYTE28";
			this.BYTE28.Size = new System.Drawing.Size(34, 20);
			this.BYTE28.TabIndex = 35;
			// 
			// BYTE29
			// 
			this.BYTE29.Location = new System.Drawing.Point(260, 200);
			this.BYTE29.MaxLength = 2;
			this.BYTE29.Name = "BYTE29";
			this.BYTE29.Size = new System.Drawing.Size(34, 20);
			this.BYTE29.TabIndex = 36;
			// 
			// BYTE30
			// 
			this.BYTE30.Location = new System.Drawing.Point(300, 200);
			this.BYTE30.MaxLength = 2;
			this.BYTE30.Name = "BYTE30";
			this.BYTE30.Size = new System.Drawing.Size(34, 20);
			this.BYTE30.TabIndex = 37;
			// 
			// BYTE31
			// 
			this.BYTE31.Location = new System.Drawing.Point(340, 200);
			this.BYTE31.MaxLength = 2;
			this.BYTE31.Name = "BYTE31";
			this.BYTE31.Size = new System.Drawing.Size(34, 20);
			this.BYTE31.TabIndex = 38;
			// 
			// BYTE32
			// 
			this.BYTE32.Location = new System.Drawing.Point(380, 200);
			this.BYTE32.MaxLength = 2;
			this.BYTE32.Name = "BYTE32";
			this.BYTE32.Size = new System.Drawing.Size(34, 20);
			this.BYTE32.TabIndex = 39;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(440, 220);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(80, 23);
			this.button3.TabIndex = 40;
			this.button3.Text = "Write";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// MasterMode
			// 
			this.MasterMode.AutoSize = true;
			this.MasterMode.Checked = true;
			this.MasterMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MasterMode.Location = new System.Drawing.Point(10, 12);
			this.MasterMode.Name = "MasterMode";
			this.MasterMode.Size = new System.Drawing.Size(62, 17);
			this.MasterMode.TabIndex = 0;
			this.MasterMode.Text = "Master";
			this.MasterMode.CheckedChanged += new System.EventHandler(this.MasterMode_CheckedChanged);
			// 
			// SlaveMode
			// 
			this.SlaveMode.AutoSize = true;
			this.SlaveMode.Location = new System.Drawing.Point(100, 12);
			this.SlaveMode.Name = "SlaveMode";
			this.SlaveMode.Size = new System.Drawing.Size(55, 17);
			this.SlaveMode.TabIndex = 1;
			this.SlaveMode.Text = "Slave";
			this.SlaveMode.CheckedChanged += new System.EventHandler(this.SlaveMode_CheckedChanged);
			// 
			// lblTIMEOUT
			// 
			this.lblTIMEOUT.AutoSize = true;
			this.lblTIMEOUT.Location = new System.Drawing.Point(10, 43);
			this.lblTIMEOUT.Name = "lblTIMEOUT";
			this.lblTIMEOUT.TabIndex = 2;
			this.lblTIMEOUT.Text = "Time out (ms)";
			// 
			// TIMEOUT
			// 
			this.TIMEOUT.Location = new System.Drawing.Point(110, 40);
			this.TIMEOUT.Name = "TIMEOUT";
			this.TIMEOUT.Size = new System.Drawing.Size(80, 20);
			this.TIMEOUT.TabIndex = 3;
			this.TIMEOUT.Text = "1000";
			// 
			// lblRETRY
			// 
			this.lblRETRY.AutoSize = true;
			this.lblRETRY.Location = new System.Drawing.Point(10, 71);
			this.lblRETRY.Name = "lblRETRY";
			this.lblRETRY.TabIndex = 4;
			this.lblRETRY.Text = "Retry";
			// 
			// RETRY
			// 
			this.RETRY.Location = new System.Drawing.Point(110, 68);
			this.RETRY.Name = "RETRY";
			this.RETRY.Size = new System.Drawing.Size(80, 20);
			this.RETRY.TabIndex = 5;
			this.RETRY.Text = "10";
			// 
			// lblTESTDATA
			// 
			this.lblTESTDATA.AutoSize = true;
			this.lblTESTDATA.Location = new System.Drawing.Point(10, 99);
			this.lblTESTDATA.Name = "lblTESTDATA";
			this.lblTESTDATA.TabIndex = 6;
			this.lblTESTDATA.Text = "Test data";
			// 
			// TESTDATA
			// 
			this.TESTDATA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TESTDATA.FormattingEnabled = true;
			this.TESTDATA.Items.AddRange(new object[] {
            "Data base 1",
            "Data base 2",
            "OFF/OFF",
            "OFF/OFF"});
			this.TESTDATA.Location = new System.Drawing.Point(110, 96);
			this.TESTDATA.Name = "TESTDATA";
			this.TESTDATA.Size = new System.Drawing.Size(120, 21);
			this.TESTDATA.TabIndex = 7;
			// 
			// RUNTEST
			// 
			this.RUNTEST.Location = new System.Drawing.Point(10, 128);
			this.RUNTEST.Name = "RUNTEST";
			this.RUNTEST.Size = new System.Drawing.Size(100, 23);
			this.RUNTEST.TabIndex = 8;
			this.RUNTEST.Text = "Run Test";
			this.RUNTEST.Click += new System.EventHandler(this.RUNTEST_Click);
			// 
			// lblSendPacket
			// 
			this.lblSendPacket.AutoSize = true;
			this.lblSendPacket.Location = new System.Drawing.Point(260, 13);
			this.lblSendPacket.Name = "lblSendPacket";
			this.lblSendPacket.TabIndex = 9;
			this.lblSendPacket.Text = "Send";
			// 
			// SendPacket
			// 
			this.SendPacket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SendPacket.Location = new System.Drawing.Point(330, 10);
			this.SendPacket.Name = "SendPacket";
			this.SendPacket.Size = new System.Drawing.Size(80, 21);
			this.SendPacket.TabIndex = 10;
			this.SendPacket.Text = "0";
			this.SendPacket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReceivePacket
			// 
			this.lblReceivePacket.AutoSize = true;
			this.lblReceivePacket.Location = new System.Drawing.Point(260, 41);
			this.lblReceivePacket.Name = "lblReceivePacket";
			this.lblReceivePacket.TabIndex = 11;
			this.lblReceivePacket.Text = "Receive";
			// 
			// ReceivePacket
			// 
			this.ReceivePacket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ReceivePacket.Location = new System.Drawing.Point(330, 38);
			this.ReceivePacket.Name = "ReceivePacket";
			this.ReceivePacket.Size = new System.Drawing.Size(80, 21);
			this.ReceivePacket.TabIndex = 12;
			this.ReceivePacket.Text = "0";
			this.ReceivePacket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLossPacket
			// 
			this.lblLossPacket.AutoSize = true;
			this.lblLossPacket.Location = new System.Drawing.Point(260, 69);
			this.lblLossPacket.Name = "lblLossPacket";
			this.lblLossPacket.TabIndex = 13;
			this.lblLossPacket.Text = "Loss";
			// 
			// LossPacket
			// 
			this.LossPacket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LossPacket.Location = new System.Drawing.Point(330, 66);
			this.LossPacket.Name = "LossPacket";
			this.LossPacket.Size = new System.Drawing.Size(80, 21);
			this.LossPacket.TabIndex = 14;
			this.LossPacket.Text = "0";
			this.LossPacket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblParameterCombobox
			// 
			this.lblParameterCombobox.AutoSize = true;
			this.lblParameterCombobox.Location = new System.Drawing.Point(10, 173);
			this.lblParameterCombobox.Name = "lblParameterCombobox";
			this.lblParameterCombobox.TabIndex = 15;
			this.lblParameterCombobox.Text = "Test item";
			// 
			// ParameterCombobox
			// 
			this.ParameterCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ParameterCombobox.FormattingEnabled = true;
			this.ParameterCombobox.Items.AddRange(new object[] {
            "434 MHz TX carrier",
            "434 MHz TX modulated",
            "434 MHz RX",
            "915 MHz TX carrier",
            "915 MHz TX modulated",
            "915 MHz RX"});
			this.ParameterCombobox.Location = new System.Drawing.Point(110, 170);
			this.ParameterCombobox.Name = "ParameterCombobox";
			this.ParameterCombobox.Size = new System.Drawing.Size(200, 21);
			this.ParameterCombobox.TabIndex = 16;
			this.ParameterCombobox.SelectedIndexChanged += new System.EventHandler(this.ParameterCombobox_SelectedIndexChanged);
			// 
			// UpDate
			// 
			this.UpDate.Location = new System.Drawing.Point(10, 10);
			this.UpDate.Name = "UpDate";
			this.UpDate.Size = new System.Drawing.Size(120, 23);
			this.UpDate.TabIndex = 0;
			this.UpDate.Text = "Update firmware";
			this.UpDate.Click += new System.EventHandler(this.UpDate_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 20;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer3
			// 
			this.timer3.Interval = 600;
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(564, 374);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.DeviceName);
			this.Controls.Add(this.SMSG);
			this.Controls.Add(this.OPEN);
			this.Controls.Add(this.REFRESH);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label1);
			this.Name = "Form1";
			this.Text = "RF Module Utility";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Button REFRESH;
		private System.Windows.Forms.Button OPEN;
		private System.Windows.Forms.Label SMSG;
		private System.Windows.Forms.Label DeviceName;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label lblSFORM;
		private System.Windows.Forms.ComboBox SFORM;
		private System.Windows.Forms.Label lblSCRC;
		private System.Windows.Forms.ComboBox SCRC;
		private System.Windows.Forms.Label lblSBAUDRATE;
		private System.Windows.Forms.ComboBox SBAUDRATE;
		private System.Windows.Forms.Label lblSTRATE;
		private System.Windows.Forms.ComboBox STRATE;
		private System.Windows.Forms.Label lblSWorkM;
		private System.Windows.Forms.ComboBox SWorkM;
		private System.Windows.Forms.Label lblSTXP;
		private System.Windows.Forms.ComboBox STXP;
		private System.Windows.Forms.Label lblGID;
		private System.Windows.Forms.TextBox GID;
		private System.Windows.Forms.Label lblSID;
		private System.Windows.Forms.TextBox SID;
		private System.Windows.Forms.CheckBox bWF;
		private System.Windows.Forms.TextBox SWF;
		private System.Windows.Forms.Label lblMODE_LENGTH;
		private System.Windows.Forms.TextBox MODE_LENGTH;
		private System.Windows.Forms.Label lblBYTE;
		private System.Windows.Forms.TextBox BYTE14;
		private System.Windows.Forms.TextBox BYTE15;
		private System.Windows.Forms.TextBox BYTE16;
		private System.Windows.Forms.TextBox BYTE17;
		private System.Windows.Forms.TextBox BYTE18;
		private System.Windows.Forms.TextBox BYTE19;
		private System.Windows.Forms.TextBox BYTE20;
		private System.Windows.Forms.TextBox BYTE21;
		private System.Windows.Forms.TextBox BYTE22;
		private System.Windows.Forms.TextBox BYTE23;
		private System.Windows.Forms.TextBox BYTE24;
		private System.Windows.Forms.TextBox BYTE25;
		private System.Windows.Forms.TextBox BYTE26;
		private System.Windows.Forms.TextBox BYTE27;
		private System.Windows.Forms.TextBox BYTE28;
		private System.Windows.Forms.TextBox BYTE29;
		private System.Windows.Forms.TextBox BYTE30;
		private System.Windows.Forms.TextBox BYTE31;
		private System.Windows.Forms.TextBox BYTE32;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.CheckBox MasterMode;
		private System.Windows.Forms.CheckBox SlaveMode;
		private System.Windows.Forms.Label lblTIMEOUT;
		private System.Windows.Forms.TextBox TIMEOUT;
		private System.Windows.Forms.Label lblRETRY;
		private System.Windows.Forms.TextBox RETRY;
		private System.Windows.Forms.Label lblTESTDATA;
		private System.Windows.Forms.ComboBox TESTDATA;
		private System.Windows.Forms.Button RUNTEST;
		private System.Windows.Forms.Label lblSendPacket;
		private System.Windows.Forms.Label SendPacket;
		private System.Windows.Forms.Label lblReceivePacket;
		private System.Windows.Forms.Label ReceivePacket;
		private System.Windows.Forms.Label lblLossPacket;
		private System.Windows.Forms.Label LossPacket;
		private System.Windows.Forms.Label lblParameterCombobox;
		private System.Windows.Forms.ComboBox ParameterCombobox;
		private System.Windows.Forms.Button UpDate;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private System.IO.Ports.SerialPort serialport1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
