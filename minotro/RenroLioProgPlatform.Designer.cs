namespace minotro
{
    partial class RenroLioProgPlatform
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.renroLioHexFileEditer1 = new RenroLioHexEditControler.RenroLioHexFileEditer();
            this.renroLioHexFileEditer2 = new RenroLioHexEditControler.RenroLioHexFileEditer();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelADCH0 = new System.Windows.Forms.Label();
            this.labelADCH1 = new System.Windows.Forms.Label();
            this.labelADCH2 = new System.Windows.Forms.Label();
            this.labelADCH3 = new System.Windows.Forms.Label();
            this.labelADCH4 = new System.Windows.Forms.Label();
            this.labelADCH5 = new System.Windows.Forms.Label();
            this.labelADCH6 = new System.Windows.Forms.Label();
            this.labelADCH7 = new System.Windows.Forms.Label();
            this.labelADCH8 = new System.Windows.Forms.Label();
            this.buttonMonitor = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.webBrowserRenroLioWebShow = new System.Windows.Forms.WebBrowser();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBoxRightINF = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.webBrowserAD = new System.Windows.Forms.WebBrowser();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxChipSelect = new minotro.ChipConfigXmlReader();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelProgVision = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trackBarProgSpeed = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fuseEditer1 = new DrataRo.FuseEditer();
            this.fuseEditer2 = new DrataRo.FuseEditer();
            this.buttonSetFuseByteAndLockByte = new System.Windows.Forms.Button();
            this.fuseEditer3 = new DrataRo.FuseEditer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxWriteFlashOrDataOnDataChanged = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckSingature = new System.Windows.Forms.CheckBox();
            this.checkBoxChipErase = new System.Windows.Forms.CheckBox();
            this.checkBoxPreWriteFuseByte = new System.Windows.Forms.CheckBox();
            this.checkBoxEmptyCheck = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteFlash = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteEeprom = new System.Windows.Forms.CheckBox();
            this.checkBoxLoadFileOnDataChanged = new System.Windows.Forms.CheckBox();
            this.checkBoxVerifyFlash = new System.Windows.Forms.CheckBox();
            this.checkBoxVerifyEeprom = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteFuseByte = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteLockByte = new System.Windows.Forms.CheckBox();
            this.checkBoxClockOut = new System.Windows.Forms.CheckBox();
            this.checkBoxOfflineData = new System.Windows.Forms.CheckBox();
            this.checkBoxVoice = new System.Windows.Forms.CheckBox();
            this.checkBoxSkipEmptyWrite = new System.Windows.Forms.CheckBox();
            this.checkBoxHighVoltage = new System.Windows.Forms.CheckBox();
            this.buttonPortTestAuto = new System.Windows.Forms.Button();
            this.buttonErase = new System.Windows.Forms.Button();
            this.buttonReadFlash = new System.Windows.Forms.Button();
            this.buttonReadEeprom = new System.Windows.Forms.Button();
            this.buttonOpenFlash = new System.Windows.Forms.Button();
            this.buttonSaveFlash = new System.Windows.Forms.Button();
            this.buttonOpenEeprom = new System.Windows.Forms.Button();
            this.buttonSaveEeprom = new System.Windows.Forms.Button();
            this.buttonOpenPrj = new System.Windows.Forms.Button();
            this.buttonSavePrj = new System.Windows.Forms.Button();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelSuccessTimes = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabelTime = new System.Windows.Forms.ToolStripLabel();
            this.usbaspDriverInstaller1 = new DriverInstaller.UsbaspDriverInstaller();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProgSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(600, 400);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.renroLioHexFileEditer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(592, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "FLASH";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.renroLioHexFileEditer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(592, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "EEPROM";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(592, 374);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "环境监控";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowserRenroLioWebShow);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(592, 374);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "轩微科技";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(592, 374);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "信息反馈";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.webBrowserAD);
            this.tabPage6.Controls.Add(this.linkLabel2);
            this.tabPage6.Controls.Add(this.linkLabel1);
            this.tabPage6.Controls.Add(this.textBoxRightINF);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(592, 374);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "关于";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // renroLioHexFileEditer1
            // 
            this.renroLioHexFileEditer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renroLioHexFileEditer1.Location = new System.Drawing.Point(3, 3);
            this.renroLioHexFileEditer1.Name = "renroLioHexFileEditer1";
            this.renroLioHexFileEditer1.Size = new System.Drawing.Size(586, 368);
            this.renroLioHexFileEditer1.TabIndex = 0;
            // 
            // renroLioHexFileEditer2
            // 
            this.renroLioHexFileEditer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renroLioHexFileEditer2.Location = new System.Drawing.Point(3, 3);
            this.renroLioHexFileEditer2.Name = "renroLioHexFileEditer2";
            this.renroLioHexFileEditer2.Size = new System.Drawing.Size(586, 368);
            this.renroLioHexFileEditer2.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.labelADCH0);
            this.groupBox10.Controls.Add(this.labelADCH1);
            this.groupBox10.Controls.Add(this.labelADCH2);
            this.groupBox10.Controls.Add(this.labelADCH3);
            this.groupBox10.Controls.Add(this.labelADCH4);
            this.groupBox10.Controls.Add(this.labelADCH5);
            this.groupBox10.Controls.Add(this.labelADCH6);
            this.groupBox10.Controls.Add(this.labelADCH7);
            this.groupBox10.Controls.Add(this.labelADCH8);
            this.groupBox10.Controls.Add(this.buttonMonitor);
            this.groupBox10.Controls.Add(this.button5);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.TabStop = false;
            this.groupBox10.Location = new System.Drawing.Point(3, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(586, 368);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "编程器环境监控";
            // 
            // labelADCH0
            // 
            this.labelADCH0.AutoSize = true;
            this.labelADCH0.Location = new System.Drawing.Point(16, 28);
            this.labelADCH0.Name = "labelADCH0";
            this.labelADCH0.Size = new System.Drawing.Size(41, 12);
            this.labelADCH0.TabIndex = 0;
            this.labelADCH0.Text = "CH0: ";
            // 
            // labelADCH1
            // 
            this.labelADCH1.AutoSize = true;
            this.labelADCH1.Location = new System.Drawing.Point(16, 54);
            this.labelADCH1.Name = "labelADCH1";
            this.labelADCH1.Size = new System.Drawing.Size(41, 12);
            this.labelADCH1.TabIndex = 1;
            this.labelADCH1.Text = "CH1: ";
            // 
            // labelADCH2
            // 
            this.labelADCH2.AutoSize = true;
            this.labelADCH2.Location = new System.Drawing.Point(16, 80);
            this.labelADCH2.Name = "labelADCH2";
            this.labelADCH2.Size = new System.Drawing.Size(41, 12);
            this.labelADCH2.TabIndex = 2;
            this.labelADCH2.Text = "CH2: ";
            // 
            // labelADCH3
            // 
            this.labelADCH3.AutoSize = true;
            this.labelADCH3.Location = new System.Drawing.Point(16, 106);
            this.labelADCH3.Name = "labelADCH3";
            this.labelADCH3.Size = new System.Drawing.Size(41, 12);
            this.labelADCH3.TabIndex = 3;
            this.labelADCH3.Text = "CH3: ";
            // 
            // labelADCH4
            // 
            this.labelADCH4.AutoSize = true;
            this.labelADCH4.Location = new System.Drawing.Point(16, 132);
            this.labelADCH4.Name = "labelADCH4";
            this.labelADCH4.Size = new System.Drawing.Size(41, 12);
            this.labelADCH4.TabIndex = 4;
            this.labelADCH4.Text = "CH4: ";
            // 
            // labelADCH5
            // 
            this.labelADCH5.AutoSize = true;
            this.labelADCH5.Location = new System.Drawing.Point(16, 158);
            this.labelADCH5.Name = "labelADCH5";
            this.labelADCH5.Size = new System.Drawing.Size(41, 12);
            this.labelADCH5.TabIndex = 5;
            this.labelADCH5.Text = "CH5: ";
            // 
            // labelADCH6
            // 
            this.labelADCH6.AutoSize = true;
            this.labelADCH6.Location = new System.Drawing.Point(16, 184);
            this.labelADCH6.Name = "labelADCH6";
            this.labelADCH6.Size = new System.Drawing.Size(41, 12);
            this.labelADCH6.TabIndex = 6;
            this.labelADCH6.Text = "CH6: ";
            // 
            // labelADCH7
            // 
            this.labelADCH7.AutoSize = true;
            this.labelADCH7.Location = new System.Drawing.Point(16, 210);
            this.labelADCH7.Name = "labelADCH7";
            this.labelADCH7.Size = new System.Drawing.Size(41, 12);
            this.labelADCH7.TabIndex = 7;
            this.labelADCH7.Text = "CH7: ";
            // 
            // labelADCH8
            // 
            this.labelADCH8.AutoSize = true;
            this.labelADCH8.Location = new System.Drawing.Point(16, 236);
            this.labelADCH8.Name = "labelADCH8";
            this.labelADCH8.Size = new System.Drawing.Size(41, 12);
            this.labelADCH8.TabIndex = 8;
            this.labelADCH8.Text = "编程器CPU温度: ";
            // 
            // buttonMonitor
            // 
            this.buttonMonitor.UseVisualStyleBackColor = true;
            this.buttonMonitor.Location = new System.Drawing.Point(330, 24);
            this.buttonMonitor.Name = "buttonMonitor";
            this.buttonMonitor.Size = new System.Drawing.Size(100, 26);
            this.buttonMonitor.TabIndex = 9;
            this.buttonMonitor.Text = "环境监控";
            this.buttonMonitor.Click += new System.EventHandler(this.buttonTestTemp);
            // 
            // button5
            // 
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Location = new System.Drawing.Point(330, 60);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 26);
            this.button5.TabIndex = 10;
            this.button5.Text = "测温";
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(330, 96);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 12);
            this.label22.TabIndex = 11;
            this.label22.Text = "";
            // 
            // webBrowserRenroLioWebShow
            // 
            this.webBrowserRenroLioWebShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRenroLioWebShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRenroLioWebShow.Location = new System.Drawing.Point(3, 3);
            this.webBrowserRenroLioWebShow.Name = "webBrowserRenroLioWebShow";
            this.webBrowserRenroLioWebShow.Size = new System.Drawing.Size(586, 368);
            this.webBrowserRenroLioWebShow.TabIndex = 0;
            // 
            // textBox4
            // 
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox4.Multiline = true;
            this.textBox4.Location = new System.Drawing.Point(3, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(586, 368);
            this.textBox4.TabIndex = 0;
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            // 
            // textBoxRightINF
            // 
            this.textBoxRightINF.Multiline = true;
            this.textBoxRightINF.ReadOnly = true;
            this.textBoxRightINF.Location = new System.Drawing.Point(6, 6);
            this.textBoxRightINF.Name = "textBoxRightINF";
            this.textBoxRightINF.Size = new System.Drawing.Size(580, 120);
            this.textBoxRightINF.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 134);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(0, 12);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.Text = "";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 156);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(0, 12);
            this.linkLabel2.TabIndex = 2;
            this.linkLabel2.Text = "";
            // 
            // webBrowserAD
            // 
            this.webBrowserAD.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserAD.Location = new System.Drawing.Point(6, 178);
            this.webBrowserAD.Name = "webBrowserAD";
            this.webBrowserAD.Size = new System.Drawing.Size(580, 190);
            this.webBrowserAD.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Location = new System.Drawing.Point(12, 418);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(600, 248);
            this.textBox1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxChipSelect);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.labelProgVision);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(624, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "目标芯片";
            // 
            // comboBoxChipSelect
            // 
            this.comboBoxChipSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChipSelect.FormattingEnabled = true;
            this.comboBoxChipSelect.showDebug = false;
            this.comboBoxChipSelect.Location = new System.Drawing.Point(8, 20);
            this.comboBoxChipSelect.Name = "comboBoxChipSelect";
            this.comboBoxChipSelect.Size = new System.Drawing.Size(220, 20);
            this.comboBoxChipSelect.TabIndex = 0;
            this.comboBoxChipSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxChipSelect_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "识别字";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "0/0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "0/0";
            // 
            // labelProgVision
            // 
            this.labelProgVision.Location = new System.Drawing.Point(8, 114);
            this.labelProgVision.Name = "labelProgVision";
            this.labelProgVision.Size = new System.Drawing.Size(226, 32);
            this.labelProgVision.TabIndex = 4;
            this.labelProgVision.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(240, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(116, 116);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trackBarProgSpeed);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(624, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 62);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.Text = "编程速度";
            // 
            // trackBarProgSpeed
            // 
            this.trackBarProgSpeed.Maximum = 5;
            this.trackBarProgSpeed.Location = new System.Drawing.Point(8, 16);
            this.trackBarProgSpeed.Name = "trackBarProgSpeed";
            this.trackBarProgSpeed.Size = new System.Drawing.Size(280, 40);
            this.trackBarProgSpeed.TabIndex = 0;
            this.trackBarProgSpeed.ValueChanged += new System.EventHandler(this.trackBarProgSpeed_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(296, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "速度0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.fuseEditer1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.fuseEditer2);
            this.groupBox3.Controls.Add(this.buttonSetFuseByteAndLockByte);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.fuseEditer3);
            this.groupBox3.TabStop = false;
            this.groupBox3.Location = new System.Drawing.Point(624, 236);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(364, 110);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.Text = "熔丝与加密位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "熔丝:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "加密位:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "预写熔丝:";
            // 
            // fuseEditer1
            // 
            this.fuseEditer1.Location = new System.Drawing.Point(80, 18);
            this.fuseEditer1.Name = "fuseEditer1";
            this.fuseEditer1.Size = new System.Drawing.Size(276, 24);
            this.fuseEditer1.TabIndex = 1;
            // 
            // fuseEditer2
            // 
            this.fuseEditer2.Location = new System.Drawing.Point(80, 48);
            this.fuseEditer2.Name = "fuseEditer2";
            this.fuseEditer2.Size = new System.Drawing.Size(150, 24);
            this.fuseEditer2.TabIndex = 3;
            // 
            // buttonSetFuseByteAndLockByte
            // 
            this.buttonSetFuseByteAndLockByte.UseVisualStyleBackColor = true;
            this.buttonSetFuseByteAndLockByte.Location = new System.Drawing.Point(240, 48);
            this.buttonSetFuseByteAndLockByte.Name = "buttonSetFuseByteAndLockByte";
            this.buttonSetFuseByteAndLockByte.Size = new System.Drawing.Size(116, 24);
            this.buttonSetFuseByteAndLockByte.TabIndex = 4;
            this.buttonSetFuseByteAndLockByte.Text = "熔丝加密设置";
            // 
            // fuseEditer3
            // 
            this.fuseEditer3.Location = new System.Drawing.Point(80, 78);
            this.fuseEditer3.Name = "fuseEditer3";
            this.fuseEditer3.Size = new System.Drawing.Size(276, 24);
            this.fuseEditer3.TabIndex = 6;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxWriteFlashOrDataOnDataChanged);
            this.groupBox4.Controls.Add(this.checkBoxCheckSingature);
            this.groupBox4.Controls.Add(this.checkBoxChipErase);
            this.groupBox4.Controls.Add(this.checkBoxPreWriteFuseByte);
            this.groupBox4.Controls.Add(this.checkBoxEmptyCheck);
            this.groupBox4.Controls.Add(this.checkBoxWriteFlash);
            this.groupBox4.Controls.Add(this.checkBoxWriteEeprom);
            this.groupBox4.Controls.Add(this.checkBoxLoadFileOnDataChanged);
            this.groupBox4.Controls.Add(this.checkBoxVerifyFlash);
            this.groupBox4.Controls.Add(this.checkBoxVerifyEeprom);
            this.groupBox4.Controls.Add(this.checkBoxWriteFuseByte);
            this.groupBox4.Controls.Add(this.checkBoxWriteLockByte);
            this.groupBox4.Controls.Add(this.checkBoxClockOut);
            this.groupBox4.Controls.Add(this.checkBoxOfflineData);
            this.groupBox4.Controls.Add(this.checkBoxVoice);
            this.groupBox4.Controls.Add(this.checkBoxSkipEmptyWrite);
            this.groupBox4.Controls.Add(this.checkBoxHighVoltage);
            this.groupBox4.TabStop = false;
            this.groupBox4.Location = new System.Drawing.Point(624, 352);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(364, 196);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "自动编程选项";
            // 
            // checkBoxWriteFlashOrDataOnDataChanged
            // 
            this.checkBoxWriteFlashOrDataOnDataChanged.AutoSize = true;
            this.checkBoxWriteFlashOrDataOnDataChanged.Location = new System.Drawing.Point(8, 22);
            this.checkBoxWriteFlashOrDataOnDataChanged.Name = "checkBoxWriteFlashOrDataOnDataChanged";
            this.checkBoxWriteFlashOrDataOnDataChanged.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWriteFlashOrDataOnDataChanged.TabIndex = 0;
            this.checkBoxWriteFlashOrDataOnDataChanged.Text = "数据改变时写入";
            this.checkBoxWriteFlashOrDataOnDataChanged.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckSingature
            // 
            this.checkBoxCheckSingature.AutoSize = true;
            this.checkBoxCheckSingature.Checked = true;
            this.checkBoxCheckSingature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheckSingature.Location = new System.Drawing.Point(128, 22);
            this.checkBoxCheckSingature.Name = "checkBoxCheckSingature";
            this.checkBoxCheckSingature.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCheckSingature.TabIndex = 1;
            this.checkBoxCheckSingature.Text = "检查识别字";
            this.checkBoxCheckSingature.UseVisualStyleBackColor = true;
            // 
            // checkBoxChipErase
            // 
            this.checkBoxChipErase.AutoSize = true;
            this.checkBoxChipErase.Checked = true;
            this.checkBoxChipErase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxChipErase.Location = new System.Drawing.Point(248, 22);
            this.checkBoxChipErase.Name = "checkBoxChipErase";
            this.checkBoxChipErase.Size = new System.Drawing.Size(72, 16);
            this.checkBoxChipErase.TabIndex = 2;
            this.checkBoxChipErase.Text = "芯片擦除";
            this.checkBoxChipErase.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreWriteFuseByte
            // 
            this.checkBoxPreWriteFuseByte.AutoSize = true;
            this.checkBoxPreWriteFuseByte.Location = new System.Drawing.Point(8, 50);
            this.checkBoxPreWriteFuseByte.Name = "checkBoxPreWriteFuseByte";
            this.checkBoxPreWriteFuseByte.Size = new System.Drawing.Size(72, 16);
            this.checkBoxPreWriteFuseByte.TabIndex = 3;
            this.checkBoxPreWriteFuseByte.Text = "预写熔丝";
            this.checkBoxPreWriteFuseByte.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmptyCheck
            // 
            this.checkBoxEmptyCheck.AutoSize = true;
            this.checkBoxEmptyCheck.Location = new System.Drawing.Point(128, 50);
            this.checkBoxEmptyCheck.Name = "checkBoxEmptyCheck";
            this.checkBoxEmptyCheck.Size = new System.Drawing.Size(72, 16);
            this.checkBoxEmptyCheck.TabIndex = 4;
            this.checkBoxEmptyCheck.Text = "查空";
            this.checkBoxEmptyCheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxWriteFlash
            // 
            this.checkBoxWriteFlash.AutoSize = true;
            this.checkBoxWriteFlash.Checked = true;
            this.checkBoxWriteFlash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWriteFlash.Location = new System.Drawing.Point(248, 50);
            this.checkBoxWriteFlash.Name = "checkBoxWriteFlash";
            this.checkBoxWriteFlash.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWriteFlash.TabIndex = 5;
            this.checkBoxWriteFlash.Text = "写FLASH";
            this.checkBoxWriteFlash.UseVisualStyleBackColor = true;
            this.checkBoxWriteFlash.CheckStateChanged += new System.EventHandler(this.checkBoxWriteFlash_CheckStateChanged);
            // 
            // checkBoxWriteEeprom
            // 
            this.checkBoxWriteEeprom.AutoSize = true;
            this.checkBoxWriteEeprom.Location = new System.Drawing.Point(8, 78);
            this.checkBoxWriteEeprom.Name = "checkBoxWriteEeprom";
            this.checkBoxWriteEeprom.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWriteEeprom.TabIndex = 6;
            this.checkBoxWriteEeprom.Text = "写EEPROM";
            this.checkBoxWriteEeprom.UseVisualStyleBackColor = true;
            this.checkBoxWriteEeprom.CheckStateChanged += new System.EventHandler(this.checkBoxWriteEeprom_CheckStateChanged);
            // 
            // checkBoxLoadFileOnDataChanged
            // 
            this.checkBoxLoadFileOnDataChanged.AutoSize = true;
            this.checkBoxLoadFileOnDataChanged.Location = new System.Drawing.Point(128, 78);
            this.checkBoxLoadFileOnDataChanged.Name = "checkBoxLoadFileOnDataChanged";
            this.checkBoxLoadFileOnDataChanged.Size = new System.Drawing.Size(72, 16);
            this.checkBoxLoadFileOnDataChanged.TabIndex = 7;
            this.checkBoxLoadFileOnDataChanged.Text = "数据自动载入";
            this.checkBoxLoadFileOnDataChanged.UseVisualStyleBackColor = true;
            // 
            // checkBoxVerifyFlash
            // 
            this.checkBoxVerifyFlash.AutoSize = true;
            this.checkBoxVerifyFlash.Checked = true;
            this.checkBoxVerifyFlash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVerifyFlash.Location = new System.Drawing.Point(248, 78);
            this.checkBoxVerifyFlash.Name = "checkBoxVerifyFlash";
            this.checkBoxVerifyFlash.Size = new System.Drawing.Size(72, 16);
            this.checkBoxVerifyFlash.TabIndex = 8;
            this.checkBoxVerifyFlash.Text = "校验FLASH";
            this.checkBoxVerifyFlash.UseVisualStyleBackColor = true;
            // 
            // checkBoxVerifyEeprom
            // 
            this.checkBoxVerifyEeprom.AutoSize = true;
            this.checkBoxVerifyEeprom.Location = new System.Drawing.Point(8, 106);
            this.checkBoxVerifyEeprom.Name = "checkBoxVerifyEeprom";
            this.checkBoxVerifyEeprom.Size = new System.Drawing.Size(72, 16);
            this.checkBoxVerifyEeprom.TabIndex = 9;
            this.checkBoxVerifyEeprom.Text = "校验EEPROM";
            this.checkBoxVerifyEeprom.UseVisualStyleBackColor = true;
            // 
            // checkBoxWriteFuseByte
            // 
            this.checkBoxWriteFuseByte.AutoSize = true;
            this.checkBoxWriteFuseByte.Location = new System.Drawing.Point(128, 106);
            this.checkBoxWriteFuseByte.Name = "checkBoxWriteFuseByte";
            this.checkBoxWriteFuseByte.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWriteFuseByte.TabIndex = 10;
            this.checkBoxWriteFuseByte.Text = "写熔丝";
            this.checkBoxWriteFuseByte.UseVisualStyleBackColor = true;
            this.checkBoxWriteFuseByte.CheckedChanged += new System.EventHandler(this.checkBoxWriteFuseByte_CheckedChanged);
            // 
            // checkBoxWriteLockByte
            // 
            this.checkBoxWriteLockByte.AutoSize = true;
            this.checkBoxWriteLockByte.Location = new System.Drawing.Point(248, 106);
            this.checkBoxWriteLockByte.Name = "checkBoxWriteLockByte";
            this.checkBoxWriteLockByte.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWriteLockByte.TabIndex = 11;
            this.checkBoxWriteLockByte.Text = "写加密位";
            this.checkBoxWriteLockByte.UseVisualStyleBackColor = true;
            // 
            // checkBoxClockOut
            // 
            this.checkBoxClockOut.AutoSize = true;
            this.checkBoxClockOut.Location = new System.Drawing.Point(8, 134);
            this.checkBoxClockOut.Name = "checkBoxClockOut";
            this.checkBoxClockOut.Size = new System.Drawing.Size(72, 16);
            this.checkBoxClockOut.TabIndex = 12;
            this.checkBoxClockOut.Text = "时钟输出";
            this.checkBoxClockOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxOfflineData
            // 
            this.checkBoxOfflineData.AutoSize = true;
            this.checkBoxOfflineData.Location = new System.Drawing.Point(128, 134);
            this.checkBoxOfflineData.Name = "checkBoxOfflineData";
            this.checkBoxOfflineData.Size = new System.Drawing.Size(72, 16);
            this.checkBoxOfflineData.TabIndex = 13;
            this.checkBoxOfflineData.Text = "离线数据";
            this.checkBoxOfflineData.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoice
            // 
            this.checkBoxVoice.AutoSize = true;
            this.checkBoxVoice.Location = new System.Drawing.Point(248, 134);
            this.checkBoxVoice.Name = "checkBoxVoice";
            this.checkBoxVoice.Size = new System.Drawing.Size(72, 16);
            this.checkBoxVoice.TabIndex = 14;
            this.checkBoxVoice.Text = "声音提示";
            this.checkBoxVoice.UseVisualStyleBackColor = true;
            // 
            // checkBoxSkipEmptyWrite
            // 
            this.checkBoxSkipEmptyWrite.AutoSize = true;
            this.checkBoxSkipEmptyWrite.Location = new System.Drawing.Point(8, 162);
            this.checkBoxSkipEmptyWrite.Name = "checkBoxSkipEmptyWrite";
            this.checkBoxSkipEmptyWrite.Size = new System.Drawing.Size(72, 16);
            this.checkBoxSkipEmptyWrite.TabIndex = 15;
            this.checkBoxSkipEmptyWrite.Text = "跳过空写";
            this.checkBoxSkipEmptyWrite.UseVisualStyleBackColor = true;
            // 
            // checkBoxHighVoltage
            // 
            this.checkBoxHighVoltage.AutoSize = true;
            this.checkBoxHighVoltage.Location = new System.Drawing.Point(128, 162);
            this.checkBoxHighVoltage.Name = "checkBoxHighVoltage";
            this.checkBoxHighVoltage.Size = new System.Drawing.Size(72, 16);
            this.checkBoxHighVoltage.TabIndex = 16;
            this.checkBoxHighVoltage.Text = "高压编程";
            this.checkBoxHighVoltage.UseVisualStyleBackColor = true;
            // 
            // buttonPortTestAuto
            // 
            this.buttonPortTestAuto.Enabled = false;
            this.buttonPortTestAuto.Font = new System.Drawing.Font("SimSun", 15F, System.Drawing.FontStyle.Bold);
            this.buttonPortTestAuto.UseVisualStyleBackColor = true;
            this.buttonPortTestAuto.Location = new System.Drawing.Point(624, 556);
            this.buttonPortTestAuto.Name = "buttonPortTestAuto";
            this.buttonPortTestAuto.Size = new System.Drawing.Size(100, 110);
            this.buttonPortTestAuto.TabIndex = 6;
            this.buttonPortTestAuto.Text = "AUTO";
            this.buttonPortTestAuto.Click += new System.EventHandler(this.buttonPortTestAuto_Click);
            // 
            // buttonErase
            // 
            this.buttonErase.UseVisualStyleBackColor = true;
            this.buttonErase.Location = new System.Drawing.Point(732, 556);
            this.buttonErase.Name = "buttonErase";
            this.buttonErase.Size = new System.Drawing.Size(82, 26);
            this.buttonErase.TabIndex = 7;
            this.buttonErase.Text = "芯片擦除";
            this.buttonErase.Click += new System.EventHandler(this.buttonErase_Click);
            // 
            // buttonReadFlash
            // 
            this.buttonReadFlash.UseVisualStyleBackColor = true;
            this.buttonReadFlash.Location = new System.Drawing.Point(818, 556);
            this.buttonReadFlash.Name = "buttonReadFlash";
            this.buttonReadFlash.Size = new System.Drawing.Size(82, 26);
            this.buttonReadFlash.TabIndex = 8;
            this.buttonReadFlash.Text = "读FLASH";
            this.buttonReadFlash.Click += new System.EventHandler(this.buttonReadFlash_Click);
            // 
            // buttonReadEeprom
            // 
            this.buttonReadEeprom.UseVisualStyleBackColor = true;
            this.buttonReadEeprom.Location = new System.Drawing.Point(904, 556);
            this.buttonReadEeprom.Name = "buttonReadEeprom";
            this.buttonReadEeprom.Size = new System.Drawing.Size(82, 26);
            this.buttonReadEeprom.TabIndex = 9;
            this.buttonReadEeprom.Text = "读EEPROM";
            this.buttonReadEeprom.Click += new System.EventHandler(this.buttonReadEeprom_Click);
            // 
            // buttonOpenFlash
            // 
            this.buttonOpenFlash.UseVisualStyleBackColor = true;
            this.buttonOpenFlash.Location = new System.Drawing.Point(732, 584);
            this.buttonOpenFlash.Name = "buttonOpenFlash";
            this.buttonOpenFlash.Size = new System.Drawing.Size(82, 26);
            this.buttonOpenFlash.TabIndex = 10;
            this.buttonOpenFlash.Text = "打开FLASH";
            this.buttonOpenFlash.Click += new System.EventHandler(this.buttonOpenFlash_Click);
            // 
            // buttonSaveFlash
            // 
            this.buttonSaveFlash.UseVisualStyleBackColor = true;
            this.buttonSaveFlash.Location = new System.Drawing.Point(818, 584);
            this.buttonSaveFlash.Name = "buttonSaveFlash";
            this.buttonSaveFlash.Size = new System.Drawing.Size(82, 26);
            this.buttonSaveFlash.TabIndex = 11;
            this.buttonSaveFlash.Text = "保存FLASH";
            this.buttonSaveFlash.Click += new System.EventHandler(this.buttonSaveFlash_Click);
            // 
            // buttonOpenEeprom
            // 
            this.buttonOpenEeprom.UseVisualStyleBackColor = true;
            this.buttonOpenEeprom.Location = new System.Drawing.Point(904, 584);
            this.buttonOpenEeprom.Name = "buttonOpenEeprom";
            this.buttonOpenEeprom.Size = new System.Drawing.Size(82, 26);
            this.buttonOpenEeprom.TabIndex = 12;
            this.buttonOpenEeprom.Text = "打开EEPROM";
            this.buttonOpenEeprom.Click += new System.EventHandler(this.buttonOpenEeprom_Click);
            // 
            // buttonSaveEeprom
            // 
            this.buttonSaveEeprom.UseVisualStyleBackColor = true;
            this.buttonSaveEeprom.Location = new System.Drawing.Point(732, 612);
            this.buttonSaveEeprom.Name = "buttonSaveEeprom";
            this.buttonSaveEeprom.Size = new System.Drawing.Size(82, 26);
            this.buttonSaveEeprom.TabIndex = 13;
            this.buttonSaveEeprom.Text = "保存EEPROM";
            this.buttonSaveEeprom.Click += new System.EventHandler(this.buttonSaveEeprom_Click);
            // 
            // buttonOpenPrj
            // 
            this.buttonOpenPrj.UseVisualStyleBackColor = true;
            this.buttonOpenPrj.Location = new System.Drawing.Point(818, 612);
            this.buttonOpenPrj.Name = "buttonOpenPrj";
            this.buttonOpenPrj.Size = new System.Drawing.Size(82, 26);
            this.buttonOpenPrj.TabIndex = 14;
            this.buttonOpenPrj.Text = "打开工程";
            this.buttonOpenPrj.Click += new System.EventHandler(this.buttonOpenPrj_Click);
            // 
            // buttonSavePrj
            // 
            this.buttonSavePrj.UseVisualStyleBackColor = true;
            this.buttonSavePrj.Location = new System.Drawing.Point(904, 612);
            this.buttonSavePrj.Name = "buttonSavePrj";
            this.buttonSavePrj.Size = new System.Drawing.Size(82, 26);
            this.buttonSavePrj.TabIndex = 15;
            this.buttonSavePrj.Text = "保存工程";
            this.buttonSavePrj.Click += new System.EventHandler(this.buttonSavePrj_Click);
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Location = new System.Drawing.Point(732, 640);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(82, 26);
            this.buttonClearLog.TabIndex = 16;
            this.buttonClearLog.Text = "清除信息";
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.toolStripLabel3,
            this.toolStripLabelSuccessTimes,
            this.toolStripSeparator2,
            this.toolStripProgressBar1,
            this.toolStripLabelTime});
            this.toolStrip1.Location = new System.Drawing.Point(0, 675);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 17;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "编程器状态:";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "脱机";
            this.toolStripLabel2.ForeColorChanged += new System.EventHandler(this.toolStripLabel2_ForeColorChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "成功次数:";
            // 
            // toolStripLabelSuccessTimes
            // 
            this.toolStripLabelSuccessTimes.Name = "toolStripLabelSuccessTimes";
            this.toolStripLabelSuccessTimes.Text = "0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            // 
            // toolStripLabelTime
            // 
            this.toolStripLabelTime.Name = "toolStripLabelTime";
            this.toolStripLabelTime.Text = "0.0秒";
            // 
            // usbaspDriverInstaller1
            // 
            this.usbaspDriverInstaller1.Location = new System.Drawing.Point(960, 660);
            this.usbaspDriverInstaller1.Name = "usbaspDriverInstaller1";
            this.usbaspDriverInstaller1.Size = new System.Drawing.Size(27, 31);
            this.usbaspDriverInstaller1.TabIndex = 18;
            this.usbaspDriverInstaller1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "工程文件|*.prj|所有文件|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "工程文件|*.prj|所有文件|*.*";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RenroLioProgPlatform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.buttonClearLog);
            this.Controls.Add(this.buttonSavePrj);
            this.Controls.Add(this.buttonOpenPrj);
            this.Controls.Add(this.buttonSaveEeprom);
            this.Controls.Add(this.buttonOpenEeprom);
            this.Controls.Add(this.buttonSaveFlash);
            this.Controls.Add(this.buttonOpenFlash);
            this.Controls.Add(this.buttonReadEeprom);
            this.Controls.Add(this.buttonReadFlash);
            this.Controls.Add(this.buttonErase);
            this.Controls.Add(this.buttonPortTestAuto);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.usbaspDriverInstaller1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RenroLioProgPlatform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "minotro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RenroLioProgPlatform_FormClosing);
            this.Load += new System.EventHandler(this.RenroLioProgPlatform_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProgSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.TabPage tabPage3;
        internal System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.TabPage tabPage5;
        internal System.Windows.Forms.TabPage tabPage6;
        internal RenroLioHexEditControler.RenroLioHexFileEditer renroLioHexFileEditer1;
        internal RenroLioHexEditControler.RenroLioHexFileEditer renroLioHexFileEditer2;
        internal System.Windows.Forms.GroupBox groupBox10;
        internal System.Windows.Forms.Label labelADCH0;
        internal System.Windows.Forms.Label labelADCH1;
        internal System.Windows.Forms.Label labelADCH2;
        internal System.Windows.Forms.Label labelADCH3;
        internal System.Windows.Forms.Label labelADCH4;
        internal System.Windows.Forms.Label labelADCH5;
        internal System.Windows.Forms.Label labelADCH6;
        internal System.Windows.Forms.Label labelADCH7;
        internal System.Windows.Forms.Label labelADCH8;
        internal System.Windows.Forms.Button buttonMonitor;
        internal System.Windows.Forms.Button button5;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.WebBrowser webBrowserRenroLioWebShow;
        internal System.Windows.Forms.TextBox textBox4;
        internal System.Windows.Forms.TextBox textBoxRightINF;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.WebBrowser webBrowserAD;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal minotro.ChipConfigXmlReader comboBoxChipSelect;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label labelProgVision;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.TrackBar trackBarProgSpeed;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal DrataRo.FuseEditer fuseEditer1;
        internal DrataRo.FuseEditer fuseEditer2;
        internal System.Windows.Forms.Button buttonSetFuseByteAndLockByte;
        internal DrataRo.FuseEditer fuseEditer3;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.CheckBox checkBoxWriteFlashOrDataOnDataChanged;
        internal System.Windows.Forms.CheckBox checkBoxCheckSingature;
        internal System.Windows.Forms.CheckBox checkBoxChipErase;
        internal System.Windows.Forms.CheckBox checkBoxPreWriteFuseByte;
        internal System.Windows.Forms.CheckBox checkBoxEmptyCheck;
        internal System.Windows.Forms.CheckBox checkBoxWriteFlash;
        internal System.Windows.Forms.CheckBox checkBoxWriteEeprom;
        internal System.Windows.Forms.CheckBox checkBoxLoadFileOnDataChanged;
        internal System.Windows.Forms.CheckBox checkBoxVerifyFlash;
        internal System.Windows.Forms.CheckBox checkBoxVerifyEeprom;
        internal System.Windows.Forms.CheckBox checkBoxWriteFuseByte;
        internal System.Windows.Forms.CheckBox checkBoxWriteLockByte;
        internal System.Windows.Forms.CheckBox checkBoxClockOut;
        internal System.Windows.Forms.CheckBox checkBoxOfflineData;
        internal System.Windows.Forms.CheckBox checkBoxVoice;
        internal System.Windows.Forms.CheckBox checkBoxSkipEmptyWrite;
        internal System.Windows.Forms.CheckBox checkBoxHighVoltage;
        internal System.Windows.Forms.Button buttonPortTestAuto;
        internal System.Windows.Forms.Button buttonErase;
        internal System.Windows.Forms.Button buttonReadFlash;
        internal System.Windows.Forms.Button buttonReadEeprom;
        internal System.Windows.Forms.Button buttonOpenFlash;
        internal System.Windows.Forms.Button buttonSaveFlash;
        internal System.Windows.Forms.Button buttonOpenEeprom;
        internal System.Windows.Forms.Button buttonSaveEeprom;
        internal System.Windows.Forms.Button buttonOpenPrj;
        internal System.Windows.Forms.Button buttonSavePrj;
        internal System.Windows.Forms.Button buttonClearLog;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel1;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel2;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel3;
        internal System.Windows.Forms.ToolStripLabel toolStripLabelSuccessTimes;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal System.Windows.Forms.ToolStripLabel toolStripLabelTime;
        internal DriverInstaller.UsbaspDriverInstaller usbaspDriverInstaller1;
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
        internal System.Windows.Forms.SaveFileDialog saveFileDialog1;
        internal System.Windows.Forms.Timer timer1;
    }
}
