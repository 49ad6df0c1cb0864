namespace WindowsFormsApplication1
{
    partial class Main_Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOMPortConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAllSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputParaValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oCResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsComStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsFwVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_WriteAll = new System.Windows.Forms.ToolStripStatusLabel();
            this.polling_timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbStatusPolling = new System.Windows.Forms.CheckBox();
            this.bStatusRead = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lStatusMeasuredSpeed = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lStatusSpeedRef = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lStatusPiOut = new System.Windows.Forms.Label();
            this.Pwm = new System.Windows.Forms.Label();
            this.lstatusPwmDutyTicks = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lstatusTimeAPeriodTicks = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lStatusHallArray = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.VbusVoltage = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbDebugHex = new System.Windows.Forms.CheckBox();
            this.cbDebugFix16 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbDebug1 = new System.Windows.Forms.TextBox();
            this.lDebug1 = new System.Windows.Forms.Label();
            this.tbDebug2 = new System.Windows.Forms.TextBox();
            this.lDebug2 = new System.Windows.Forms.Label();
            this.tbDebug3 = new System.Windows.Forms.TextBox();
            this.lDebug3 = new System.Windows.Forms.Label();
            this.tbDebug4 = new System.Windows.Forms.TextBox();
            this.lDebug4 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.DacDebug = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.Box1_int32 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.Box2_int32 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.Box3_fix16 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.Box4_fix16 = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bConfigRead = new System.Windows.Forms.Button();
            this.bConfigWrite = new System.Windows.Forms.Button();
            this.pgbWriteAll = new System.Windows.Forms.ProgressBar();
            this.cbConfigEnableMotor = new System.Windows.Forms.CheckBox();
            this.chk_reverse = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudConfigSpeedCommand = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.ControlMode = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudConfigPwmFreqKhz = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.nUD_MC_Freq_Divide = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.nudConfigControlFreqKhz = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudConfigOverCurrentAmperes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.IBusResistor = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.AmplifierGain = new System.Windows.Forms.NumericUpDown();
            this.label_Current_Filter = new System.Windows.Forms.Label();
            this.nUD_Current_Filter = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkAutoAccel = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudAgDutyFactor = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudAgDutyOffset = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudAgAlignTime = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudStartSpeed = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nudAccelRate = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nudOLtoCLSwitchDelay = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudMinSLSpeedHz = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblDtLeadingTicks = new System.Windows.Forms.Label();
            this.sldDtLeadingTicks = new System.Windows.Forms.TrackBar();
            this.lblDtTrailingTicks = new System.Windows.Forms.Label();
            this.sldDtTrailingTicks = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.nudConfigGoodSample = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.nudConfigCloseLoopSpeedCommand = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.nudConfigCLAccelRate = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.nudConfigADCZeroCrossOffsetPercentage = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.nudConfigCompZeroCrossSamplePoint = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.nudConfigZerCrossBlanking = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.nudConfigCloseLoopCurrentCommand = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.CoastingTimeOut = new System.Windows.Forms.NumericUpDown();
            this.tC_Motor_Settings = new System.Windows.Forms.TabControl();
            this.tabPage_PID = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudConfigSpeedPidKp = new System.Windows.Forms.NumericUpDown();
            this.nudSpeedPidKi = new System.Windows.Forms.NumericUpDown();
            this.nudSpeedPidKs = new System.Windows.Forms.NumericUpDown();
            this.nudConfigSpeedPidMin = new System.Windows.Forms.NumericUpDown();
            this.nudConfigSpeedPidMax = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chkCurrrentControl = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.nudConfigCurrentPidKp = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.nudCurrentPidKi = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nudCurrentPidKs = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nudConfigCurrentPidMin = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.nudConfigCurrentPidMax = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.nudConfigIqCurrent = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.nudConfigIqBlankingDelay = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.nudConfigIqRampRate = new System.Windows.Forms.NumericUpDown();
            this.tabPage_PPD = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBox_PPD_TestMode = new System.Windows.Forms.CheckBox();
            this.label_PPD_Charge_Duty = new System.Windows.Forms.Label();
            this.nUD_PPD_Charge_Duty = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Discharge_Percent = new System.Windows.Forms.Label();
            this.nUD_PPD_Discharge_Percent = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Pulse_Counts = new System.Windows.Forms.Label();
            this.nUD_PPD_Pulse_Count = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Smooth_Count = new System.Windows.Forms.Label();
            this.nUD_PPD_Smooth_Count = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Tune_Duty_Ramp = new System.Windows.Forms.Label();
            this.nUD_PPD_Duty_Ramp = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Tune_Frequency = new System.Windows.Forms.Label();
            this.nUD_PPD_Tune_Freq = new System.Windows.Forms.NumericUpDown();
            this.label_PPD_Max_ADC = new System.Windows.Forms.Label();
            this.label_NUM_PPD_MAX_ADC = new System.Windows.Forms.Label();
            this.label_PPD_MAX_ADC_DIFF = new System.Windows.Forms.Label();
            this.label_NUM_PPD_MAX_ADC_DIFF = new System.Windows.Forms.Label();
            this.label_PPD_Current_Phase = new System.Windows.Forms.Label();
            this.label_NUM_PPD_Current_Phase = new System.Windows.Forms.Label();
            this.tabPage_Angle_Advance = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblCommAngleAdvanceRise = new System.Windows.Forms.Label();
            this.sldCommAngleAdvanceRise = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.numAngleAdvanceRise = new System.Windows.Forms.NumericUpDown();
            this.lblCommAngleAdvanceFall = new System.Windows.Forms.Label();
            this.sldCommAngleAdvanceFall = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.numAngleAdvanceFall = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Box1_int32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box2_int32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box3_fix16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box4_fix16)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedCommand)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigPwmFreqKhz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_MC_Freq_Divide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigControlFreqKhz)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigOverCurrentAmperes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBusResistor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmplifierGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Current_Filter)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgDutyFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgDutyOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgAlignTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAccelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOLtoCLSwitchDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinSLSpeedHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldDtLeadingTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldDtTrailingTicks)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGoodSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCloseLoopSpeedCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCLAccelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigADCZeroCrossOffsetPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCompZeroCrossSamplePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigZerCrossBlanking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCloseLoopCurrentCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoastingTimeOut)).BeginInit();
            this.tC_Motor_Settings.SuspendLayout();
            this.tabPage_PID.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedPidKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedPidKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidMax)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentPidKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentPidKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqBlankingDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqRampRate)).BeginInit();
            this.tabPage_PPD.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Charge_Duty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Discharge_Percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Pulse_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Smooth_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Duty_Ramp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Tune_Freq)).BeginInit();
            this.tabPage_Angle_Advance.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldCommAngleAdvanceRise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngleAdvanceRise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldCommAngleAdvanceFall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngleAdvanceFall)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cOMPortConfigToolStripMenuItem,
            this.saveAllSettingsToolStripMenuItem,
            this.loadAllSettingsToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputParaValuesToolStripMenuItem,
            this.oCResetToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // cOMPortConfigToolStripMenuItem
            // 
            this.cOMPortConfigToolStripMenuItem.Name = "cOMPortConfigToolStripMenuItem";
            this.cOMPortConfigToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cOMPortConfigToolStripMenuItem.Text = "COM Port Config";
            this.cOMPortConfigToolStripMenuItem.Click += new System.EventHandler(this.cOMPortConfigToolStripMenuItem_Click);
            // 
            // saveAllSettingsToolStripMenuItem
            // 
            this.saveAllSettingsToolStripMenuItem.Name = "saveAllSettingsToolStripMenuItem";
            this.saveAllSettingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAllSettingsToolStripMenuItem.Text = "Save All Settings";
            this.saveAllSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveAllSettingsToolStripMenuItem_Click);
            // 
            // loadAllSettingsToolStripMenuItem
            // 
            this.loadAllSettingsToolStripMenuItem.Name = "loadAllSettingsToolStripMenuItem";
            this.loadAllSettingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.loadAllSettingsToolStripMenuItem.Text = "Load All Settings";
            this.loadAllSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadAllSettingsToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // outputParaValuesToolStripMenuItem
            // 
            this.outputParaValuesToolStripMenuItem.Name = "outputParaValuesToolStripMenuItem";
            this.outputParaValuesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outputParaValuesToolStripMenuItem.Text = "Output Para Values";
            this.outputParaValuesToolStripMenuItem.Click += new System.EventHandler(this.outputParaValuesToolStripMenuItem_Click);
            // 
            // oCResetToolStripMenuItem
            // 
            this.oCResetToolStripMenuItem.Name = "oCResetToolStripMenuItem";
            this.oCResetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.oCResetToolStripMenuItem.Text = "OC Reset";
            this.oCResetToolStripMenuItem.Click += new System.EventHandler(this.Oc_Reset);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsComStatus,
            this.tsFwVersion,
            this.toolStripStatusLabel_WriteAll});
            this.statusStrip1.Location = new System.Drawing.Point(0, 714);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1012, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsComStatus
            // 
            this.tsComStatus.ForeColor = System.Drawing.Color.Red;
            this.tsComStatus.Name = "tsComStatus";
            this.tsComStatus.Size = new System.Drawing.Size(89, 17);
            this.tsComStatus.Text = "COM Port ERROR";
            // 
            // tsFwVersion
            // 
            this.tsFwVersion.Name = "tsFwVersion";
            this.tsFwVersion.Size = new System.Drawing.Size(71, 17);
            this.tsFwVersion.Text = "FW version:";
            // 
            // toolStripStatusLabel_WriteAll
            // 
            this.toolStripStatusLabel_WriteAll.Name = "toolStripStatusLabel_WriteAll";
            this.toolStripStatusLabel_WriteAll.Size = new System.Drawing.Size(143, 17);
            this.toolStripStatusLabel_WriteAll.Text = "Writing all settings...";
            this.toolStripStatusLabel_WriteAll.Visible = false;
            // 
            // polling_timer
            // 
            this.polling_timer.Interval = 1000;
            this.polling_timer.Tick += new System.EventHandler(this.polling_timer_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbStatusPolling);
            this.groupBox1.Controls.Add(this.bStatusRead);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.tbStatus);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lStatusMeasuredSpeed);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lStatusSpeedRef);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lStatusPiOut);
            this.groupBox1.Controls.Add(this.Pwm);
            this.groupBox1.Controls.Add(this.lstatusPwmDutyTicks);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.lstatusTimeAPeriodTicks);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.lStatusHallArray);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.VbusVoltage);
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 300);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status Info";
            // 
            // cbStatusPolling
            // 
            this.cbStatusPolling.AutoSize = true;
            this.cbStatusPolling.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.statusPolling;
            this.cbStatusPolling.Location = new System.Drawing.Point(10, 20);
            this.cbStatusPolling.Name = "cbStatusPolling";
            this.cbStatusPolling.Size = new System.Drawing.Size(108, 16);
            this.cbStatusPolling.TabIndex = 2;
            this.cbStatusPolling.Text = "Status Polling";
            this.cbStatusPolling.UseVisualStyleBackColor = true;
            this.cbStatusPolling.CheckedChanged += new System.EventHandler(this.cbStatusPolling_CheckedChanged);
            // 
            // bStatusRead
            // 
            this.bStatusRead.Location = new System.Drawing.Point(200, 16);
            this.bStatusRead.Name = "bStatusRead";
            this.bStatusRead.Size = new System.Drawing.Size(90, 23);
            this.bStatusRead.TabIndex = 3;
            this.bStatusRead.Text = "Read";
            this.bStatusRead.UseVisualStyleBackColor = true;
            this.bStatusRead.Click += new System.EventHandler(this.bStatusRead_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 46);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(47, 12);
            this.label42.TabIndex = 4;
            this.label42.Text = "Status:";
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(8, 62);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbStatus.Size = new System.Drawing.Size(282, 80);
            this.tbStatus.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "Measured Speed (Hz):";
            // 
            // lStatusMeasuredSpeed
            // 
            this.lStatusMeasuredSpeed.AutoSize = true;
            this.lStatusMeasuredSpeed.Location = new System.Drawing.Point(170, 152);
            this.lStatusMeasuredSpeed.Name = "lStatusMeasuredSpeed";
            this.lStatusMeasuredSpeed.Size = new System.Drawing.Size(11, 12);
            this.lStatusMeasuredSpeed.TabIndex = 7;
            this.lStatusMeasuredSpeed.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 172);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "Speed Ref (Hz):";
            // 
            // lStatusSpeedRef
            // 
            this.lStatusSpeedRef.AutoSize = true;
            this.lStatusSpeedRef.Location = new System.Drawing.Point(170, 172);
            this.lStatusSpeedRef.Name = "lStatusSpeedRef";
            this.lStatusSpeedRef.Size = new System.Drawing.Size(11, 12);
            this.lStatusSpeedRef.TabIndex = 9;
            this.lStatusSpeedRef.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "PI Out:";
            // 
            // lStatusPiOut
            // 
            this.lStatusPiOut.AutoSize = true;
            this.lStatusPiOut.Location = new System.Drawing.Point(170, 192);
            this.lStatusPiOut.Name = "lStatusPiOut";
            this.lStatusPiOut.Size = new System.Drawing.Size(11, 12);
            this.lStatusPiOut.TabIndex = 11;
            this.lStatusPiOut.Text = "0";
            // 
            // Pwm
            // 
            this.Pwm.AutoSize = true;
            this.Pwm.Location = new System.Drawing.Point(8, 212);
            this.Pwm.Name = "Pwm";
            this.Pwm.Size = new System.Drawing.Size(95, 12);
            this.Pwm.TabIndex = 12;
            this.Pwm.Text = "PWM Duty Ticks:";
            // 
            // lstatusPwmDutyTicks
            // 
            this.lstatusPwmDutyTicks.AutoSize = true;
            this.lstatusPwmDutyTicks.Location = new System.Drawing.Point(170, 212);
            this.lstatusPwmDutyTicks.Name = "lstatusPwmDutyTicks";
            this.lstatusPwmDutyTicks.Size = new System.Drawing.Size(11, 12);
            this.lstatusPwmDutyTicks.TabIndex = 13;
            this.lstatusPwmDutyTicks.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 232);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(107, 12);
            this.label39.TabIndex = 14;
            this.label39.Text = "PWM Period Ticks:";
            // 
            // lstatusTimeAPeriodTicks
            // 
            this.lstatusTimeAPeriodTicks.AutoSize = true;
            this.lstatusTimeAPeriodTicks.Location = new System.Drawing.Point(170, 232);
            this.lstatusTimeAPeriodTicks.Name = "lstatusTimeAPeriodTicks";
            this.lstatusTimeAPeriodTicks.Size = new System.Drawing.Size(11, 12);
            this.lstatusTimeAPeriodTicks.TabIndex = 15;
            this.lstatusTimeAPeriodTicks.Text = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 252);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 16;
            this.label40.Text = "Hall Array:";
            // 
            // lStatusHallArray
            // 
            this.lStatusHallArray.AutoSize = true;
            this.lStatusHallArray.Location = new System.Drawing.Point(170, 252);
            this.lStatusHallArray.Name = "lStatusHallArray";
            this.lStatusHallArray.Size = new System.Drawing.Size(11, 12);
            this.lStatusHallArray.TabIndex = 17;
            this.lStatusHallArray.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 272);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(83, 12);
            this.label41.TabIndex = 18;
            this.label41.Text = "Vbus Voltage:";
            // 
            // VbusVoltage
            // 
            this.VbusVoltage.AutoSize = true;
            this.VbusVoltage.Location = new System.Drawing.Point(170, 272);
            this.VbusVoltage.Name = "VbusVoltage";
            this.VbusVoltage.Size = new System.Drawing.Size(11, 12);
            this.VbusVoltage.TabIndex = 19;
            this.VbusVoltage.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbDebugHex);
            this.groupBox2.Controls.Add(this.cbDebugFix16);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.tbDebug1);
            this.groupBox2.Controls.Add(this.lDebug1);
            this.groupBox2.Controls.Add(this.tbDebug2);
            this.groupBox2.Controls.Add(this.lDebug2);
            this.groupBox2.Controls.Add(this.tbDebug3);
            this.groupBox2.Controls.Add(this.lDebug3);
            this.groupBox2.Controls.Add(this.tbDebug4);
            this.groupBox2.Controls.Add(this.lDebug4);
            this.groupBox2.Location = new System.Drawing.Point(12, 336);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 170);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Debug";
            // 
            // cbDebugHex
            // 
            this.cbDebugHex.AutoSize = true;
            this.cbDebugHex.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.debugDisplayHex;
            this.cbDebugHex.Location = new System.Drawing.Point(10, 20);
            this.cbDebugHex.Name = "cbDebugHex";
            this.cbDebugHex.Size = new System.Drawing.Size(42, 16);
            this.cbDebugHex.TabIndex = 21;
            this.cbDebugHex.Text = "Hex";
            this.cbDebugHex.UseVisualStyleBackColor = true;
            this.cbDebugHex.CheckedChanged += new System.EventHandler(this.cbDebugHex_CheckedChanged);
            // 
            // cbDebugFix16
            // 
            this.cbDebugFix16.AutoSize = true;
            this.cbDebugFix16.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.debugDisplayFix16;
            this.cbDebugFix16.Location = new System.Drawing.Point(80, 20);
            this.cbDebugFix16.Name = "cbDebugFix16";
            this.cbDebugFix16.Size = new System.Drawing.Size(132, 16);
            this.cbDebugFix16.TabIndex = 22;
            this.cbDebugFix16.Text = "Fix16 (Debug 3, 4)";
            this.cbDebugFix16.UseVisualStyleBackColor = true;
            this.cbDebugFix16.CheckedChanged += new System.EventHandler(this.cbDebugFix16_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 44);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(119, 12);
            this.label46.TabIndex = 23;
            this.label46.Text = "Debug Name / Value:";
            // 
            // tbDebug1
            // 
            this.tbDebug1.Location = new System.Drawing.Point(8, 60);
            this.tbDebug1.Name = "tbDebug1";
            this.tbDebug1.Size = new System.Drawing.Size(140, 21);
            this.tbDebug1.TabIndex = 24;
            this.tbDebug1.Text = global::WindowsFormsApplication1.Properties.Settings.Default.debugLabel1;
            this.tbDebug1.TextChanged += new System.EventHandler(this.tbDebug1_TextChanged);
            // 
            // lDebug1
            // 
            this.lDebug1.AutoSize = true;
            this.lDebug1.Location = new System.Drawing.Point(160, 64);
            this.lDebug1.Name = "lDebug1";
            this.lDebug1.Size = new System.Drawing.Size(11, 12);
            this.lDebug1.TabIndex = 25;
            this.lDebug1.Text = "0";
            // 
            // tbDebug2
            // 
            this.tbDebug2.Location = new System.Drawing.Point(8, 86);
            this.tbDebug2.Name = "tbDebug2";
            this.tbDebug2.Size = new System.Drawing.Size(140, 21);
            this.tbDebug2.TabIndex = 26;
            this.tbDebug2.Text = global::WindowsFormsApplication1.Properties.Settings.Default.debugLabel2;
            this.tbDebug2.TextChanged += new System.EventHandler(this.tbDebug2_TextChanged);
            // 
            // lDebug2
            // 
            this.lDebug2.AutoSize = true;
            this.lDebug2.Location = new System.Drawing.Point(160, 90);
            this.lDebug2.Name = "lDebug2";
            this.lDebug2.Size = new System.Drawing.Size(11, 12);
            this.lDebug2.TabIndex = 27;
            this.lDebug2.Text = "0";
            // 
            // tbDebug3
            // 
            this.tbDebug3.Location = new System.Drawing.Point(8, 112);
            this.tbDebug3.Name = "tbDebug3";
            this.tbDebug3.Size = new System.Drawing.Size(140, 21);
            this.tbDebug3.TabIndex = 28;
            this.tbDebug3.Text = global::WindowsFormsApplication1.Properties.Settings.Default.debugLabel3;
            this.tbDebug3.TextChanged += new System.EventHandler(this.tbDebug3_TextChanged);
            // 
            // lDebug3
            // 
            this.lDebug3.AutoSize = true;
            this.lDebug3.Location = new System.Drawing.Point(160, 116);
            this.lDebug3.Name = "lDebug3";
            this.lDebug3.Size = new System.Drawing.Size(11, 12);
            this.lDebug3.TabIndex = 29;
            this.lDebug3.Text = "0";
            // 
            // tbDebug4
            // 
            this.tbDebug4.Location = new System.Drawing.Point(8, 138);
            this.tbDebug4.Name = "tbDebug4";
            this.tbDebug4.Size = new System.Drawing.Size(140, 21);
            this.tbDebug4.TabIndex = 30;
            this.tbDebug4.Text = global::WindowsFormsApplication1.Properties.Settings.Default.debugLabel4;
            this.tbDebug4.TextChanged += new System.EventHandler(this.tbDebug4_TextChanged);
            // 
            // lDebug4
            // 
            this.lDebug4.AutoSize = true;
            this.lDebug4.Location = new System.Drawing.Point(160, 142);
            this.lDebug4.Name = "lDebug4";
            this.lDebug4.Size = new System.Drawing.Size(11, 12);
            this.lDebug4.TabIndex = 31;
            this.lDebug4.Text = "0";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.DacDebug);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Controls.Add(this.Box1_int32);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.Box2_int32);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.Box3_fix16);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.Box4_fix16);
            this.groupBox14.Location = new System.Drawing.Point(12, 512);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(300, 160);
            this.groupBox14.TabIndex = 32;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Debug Settings";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(107, 12);
            this.label33.TabIndex = 33;
            this.label33.Text = "DAC Debug Select:";
            // 
            // DacDebug
            // 
            this.DacDebug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DacDebug.FormattingEnabled = true;
            this.DacDebug.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.DacDebug.Location = new System.Drawing.Point(170, 20);
            this.DacDebug.Name = "DacDebug";
            this.DacDebug.Size = new System.Drawing.Size(120, 20);
            this.DacDebug.TabIndex = 34;
            this.DacDebug.SelectedIndex = 0;
            this.DacDebug.SelectedIndexChanged += new System.EventHandler(this.Dac_Debug);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(119, 12);
            this.label34.TabIndex = 35;
            this.label34.Text = "Debug Box1 (int32):";
            // 
            // Box1_int32
            // 
            this.Box1_int32.Location = new System.Drawing.Point(170, 48);
            this.Box1_int32.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.Box1_int32.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.Box1_int32.Name = "Box1_int32";
            this.Box1_int32.Size = new System.Drawing.Size(120, 21);
            this.Box1_int32.TabIndex = 36;
            this.Box1_int32.ValueChanged += new System.EventHandler(this.Debug_Box1_int32);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 77);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(119, 12);
            this.label35.TabIndex = 37;
            this.label35.Text = "Debug Box2 (int32):";
            // 
            // Box2_int32
            // 
            this.Box2_int32.Location = new System.Drawing.Point(170, 74);
            this.Box2_int32.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.Box2_int32.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.Box2_int32.Name = "Box2_int32";
            this.Box2_int32.Size = new System.Drawing.Size(120, 21);
            this.Box2_int32.TabIndex = 38;
            this.Box2_int32.ValueChanged += new System.EventHandler(this.Debug_Box2_int32);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 103);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(119, 12);
            this.label36.TabIndex = 39;
            this.label36.Text = "Debug Box3 (fix16):";
            // 
            // Box3_fix16
            // 
            this.Box3_fix16.DecimalPlaces = 4;
            this.Box3_fix16.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Box3_fix16.Location = new System.Drawing.Point(170, 100);
            this.Box3_fix16.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Box3_fix16.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.Box3_fix16.Name = "Box3_fix16";
            this.Box3_fix16.Size = new System.Drawing.Size(120, 21);
            this.Box3_fix16.TabIndex = 40;
            this.Box3_fix16.ValueChanged += new System.EventHandler(this.Debug_Box3_fix16);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 129);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(119, 12);
            this.label37.TabIndex = 41;
            this.label37.Text = "Debug Box4 (fix16):";
            // 
            // Box4_fix16
            // 
            this.Box4_fix16.DecimalPlaces = 4;
            this.Box4_fix16.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Box4_fix16.Location = new System.Drawing.Point(170, 126);
            this.Box4_fix16.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Box4_fix16.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.Box4_fix16.Name = "Box4_fix16";
            this.Box4_fix16.Size = new System.Drawing.Size(120, 21);
            this.Box4_fix16.TabIndex = 42;
            this.Box4_fix16.ValueChanged += new System.EventHandler(this.Debug_Box4_fix16);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bConfigRead);
            this.groupBox3.Controls.Add(this.bConfigWrite);
            this.groupBox3.Controls.Add(this.pgbWriteAll);
            this.groupBox3.Controls.Add(this.cbConfigEnableMotor);
            this.groupBox3.Controls.Add(this.chk_reverse);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nudConfigSpeedCommand);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.ControlMode);
            this.groupBox3.Location = new System.Drawing.Point(320, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 136);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Configuration";
            // 
            // bConfigRead
            // 
            this.bConfigRead.Location = new System.Drawing.Point(10, 18);
            this.bConfigRead.Name = "bConfigRead";
            this.bConfigRead.Size = new System.Drawing.Size(95, 23);
            this.bConfigRead.TabIndex = 44;
            this.bConfigRead.Text = "Read Config";
            this.bConfigRead.UseVisualStyleBackColor = true;
            this.bConfigRead.Click += new System.EventHandler(this.bConfigRead_Click);
            // 
            // bConfigWrite
            // 
            this.bConfigWrite.Location = new System.Drawing.Point(112, 18);
            this.bConfigWrite.Name = "bConfigWrite";
            this.bConfigWrite.Size = new System.Drawing.Size(95, 23);
            this.bConfigWrite.TabIndex = 45;
            this.bConfigWrite.Text = "Write Config";
            this.bConfigWrite.UseVisualStyleBackColor = true;
            this.bConfigWrite.Click += new System.EventHandler(this.bConfigWrite_Click);
            // 
            // pgbWriteAll
            // 
            this.pgbWriteAll.Location = new System.Drawing.Point(214, 20);
            this.pgbWriteAll.Name = "pgbWriteAll";
            this.pgbWriteAll.Size = new System.Drawing.Size(106, 20);
            this.pgbWriteAll.TabIndex = 46;
            // 
            // cbConfigEnableMotor
            // 
            this.cbConfigEnableMotor.AutoSize = true;
            this.cbConfigEnableMotor.Location = new System.Drawing.Point(10, 52);
            this.cbConfigEnableMotor.Name = "cbConfigEnableMotor";
            this.cbConfigEnableMotor.Size = new System.Drawing.Size(96, 16);
            this.cbConfigEnableMotor.TabIndex = 47;
            this.cbConfigEnableMotor.Text = "Enable Motor";
            this.cbConfigEnableMotor.UseVisualStyleBackColor = true;
            this.cbConfigEnableMotor.CheckedChanged += new System.EventHandler(this.cbConfigEnableMotor_CheckedChanged);
            // 
            // chk_reverse
            // 
            this.chk_reverse.AutoSize = true;
            this.chk_reverse.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.cbreversestate;
            this.chk_reverse.Location = new System.Drawing.Point(140, 52);
            this.chk_reverse.Name = "chk_reverse";
            this.chk_reverse.Size = new System.Drawing.Size(66, 16);
            this.chk_reverse.TabIndex = 48;
            this.chk_reverse.Text = "Reverse";
            this.chk_reverse.UseVisualStyleBackColor = true;
            this.chk_reverse.CheckedChanged += new System.EventHandler(this.chk_reverse_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "Speed Command (Hz):";
            // 
            // nudConfigSpeedCommand
            // 
            this.nudConfigSpeedCommand.Location = new System.Drawing.Point(190, 78);
            this.nudConfigSpeedCommand.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigSpeedCommand.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigSpeedCommand.Name = "nudConfigSpeedCommand";
            this.nudConfigSpeedCommand.Size = new System.Drawing.Size(120, 21);
            this.nudConfigSpeedCommand.TabIndex = 50;
            this.nudConfigSpeedCommand.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudConfigSpeedCommand.ValueChanged += new System.EventHandler(this.nudConfigSpeedCommand_ValueChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 109);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(83, 12);
            this.label44.TabIndex = 51;
            this.label44.Text = "Control Mode:";
            // 
            // ControlMode
            // 
            this.ControlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ControlMode.FormattingEnabled = true;
            this.ControlMode.Items.AddRange(new object[] {
            "Close Loop Speed",
            "Close Loop Current",
            "PWM Duty"});
            this.ControlMode.Location = new System.Drawing.Point(190, 105);
            this.ControlMode.Name = "ControlMode";
            this.ControlMode.Size = new System.Drawing.Size(130, 20);
            this.ControlMode.TabIndex = 52;
            this.ControlMode.SelectedIndex = 0;
            this.ControlMode.SelectedIndexChanged += new System.EventHandler(this.Control_Mode);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.nudConfigPwmFreqKhz);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.nUD_MC_Freq_Divide);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.nudConfigControlFreqKhz);
            this.groupBox4.Location = new System.Drawing.Point(320, 172);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 104);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Frequency";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "PWM Freq (kHz):";
            // 
            // nudConfigPwmFreqKhz
            // 
            this.nudConfigPwmFreqKhz.Location = new System.Drawing.Point(190, 20);
            this.nudConfigPwmFreqKhz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigPwmFreqKhz.Name = "nudConfigPwmFreqKhz";
            this.nudConfigPwmFreqKhz.Size = new System.Drawing.Size(120, 21);
            this.nudConfigPwmFreqKhz.TabIndex = 55;
            this.nudConfigPwmFreqKhz.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudConfigPwmFreqKhz.ValueChanged += new System.EventHandler(this.nudConfigPwmFreqKhz_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 49);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(131, 12);
            this.label43.TabIndex = 56;
            this.label43.Text = "Control Freq Divider:";
            // 
            // nUD_MC_Freq_Divide
            // 
            this.nUD_MC_Freq_Divide.Location = new System.Drawing.Point(190, 46);
            this.nUD_MC_Freq_Divide.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUD_MC_Freq_Divide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_MC_Freq_Divide.Name = "nUD_MC_Freq_Divide";
            this.nUD_MC_Freq_Divide.Size = new System.Drawing.Size(120, 21);
            this.nUD_MC_Freq_Divide.TabIndex = 57;
            this.nUD_MC_Freq_Divide.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nUD_MC_Freq_Divide.ValueChanged += new System.EventHandler(this.nUD_MC_Freq_Divide_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 75);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(119, 12);
            this.label38.TabIndex = 58;
            this.label38.Text = "Control Freq (kHz):";
            // 
            // nudConfigControlFreqKhz
            // 
            this.nudConfigControlFreqKhz.DecimalPlaces = 2;
            this.nudConfigControlFreqKhz.Location = new System.Drawing.Point(190, 72);
            this.nudConfigControlFreqKhz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudConfigControlFreqKhz.Name = "nudConfigControlFreqKhz";
            this.nudConfigControlFreqKhz.Size = new System.Drawing.Size(120, 21);
            this.nudConfigControlFreqKhz.TabIndex = 59;
            this.nudConfigControlFreqKhz.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudConfigControlFreqKhz.ValueChanged += new System.EventHandler(this.nudConfigControlFreqKhz_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.nudConfigOverCurrentAmperes);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.IBusResistor);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.AmplifierGain);
            this.groupBox5.Controls.Add(this.label_Current_Filter);
            this.groupBox5.Controls.Add(this.nUD_Current_Filter);
            this.groupBox5.Location = new System.Drawing.Point(320, 282);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 130);
            this.groupBox5.TabIndex = 60;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Current Sensing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 12);
            this.label1.TabIndex = 61;
            this.label1.Text = "Over Current Limit (A):";
            // 
            // nudConfigOverCurrentAmperes
            // 
            this.nudConfigOverCurrentAmperes.DecimalPlaces = 2;
            this.nudConfigOverCurrentAmperes.Location = new System.Drawing.Point(190, 20);
            this.nudConfigOverCurrentAmperes.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigOverCurrentAmperes.Name = "nudConfigOverCurrentAmperes";
            this.nudConfigOverCurrentAmperes.Size = new System.Drawing.Size(120, 21);
            this.nudConfigOverCurrentAmperes.TabIndex = 62;
            this.nudConfigOverCurrentAmperes.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudConfigOverCurrentAmperes.ValueChanged += new System.EventHandler(this.nudConfigOverCurrentAmperes_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 63;
            this.label3.Text = "I-Bus Resistor (mOhm):";
            // 
            // IBusResistor
            // 
            this.IBusResistor.DecimalPlaces = 1;
            this.IBusResistor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.IBusResistor.Location = new System.Drawing.Point(190, 46);
            this.IBusResistor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.IBusResistor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.IBusResistor.Name = "IBusResistor";
            this.IBusResistor.Size = new System.Drawing.Size(120, 21);
            this.IBusResistor.TabIndex = 64;
            this.IBusResistor.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.IBusResistor.ValueChanged += new System.EventHandler(this.nudConfigIBusResistor_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 65;
            this.label5.Text = "Amplifier Gain:";
            // 
            // AmplifierGain
            // 
            this.AmplifierGain.Location = new System.Drawing.Point(190, 72);
            this.AmplifierGain.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.AmplifierGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AmplifierGain.Name = "AmplifierGain";
            this.AmplifierGain.Size = new System.Drawing.Size(120, 21);
            this.AmplifierGain.TabIndex = 66;
            this.AmplifierGain.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.AmplifierGain.ValueChanged += new System.EventHandler(this.nudConfigAmplifierGain_ValueChanged);
            // 
            // label_Current_Filter
            // 
            this.label_Current_Filter.AutoSize = true;
            this.label_Current_Filter.Location = new System.Drawing.Point(8, 101);
            this.label_Current_Filter.Name = "label_Current_Filter";
            this.label_Current_Filter.Size = new System.Drawing.Size(167, 12);
            this.label_Current_Filter.TabIndex = 67;
            this.label_Current_Filter.Text = "Current Filter Cutoff (Hz):";
            // 
            // nUD_Current_Filter
            // 
            this.nUD_Current_Filter.Location = new System.Drawing.Point(190, 98);
            this.nUD_Current_Filter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nUD_Current_Filter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_Current_Filter.Name = "nUD_Current_Filter";
            this.nUD_Current_Filter.Size = new System.Drawing.Size(120, 21);
            this.nUD_Current_Filter.TabIndex = 68;
            this.nUD_Current_Filter.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nUD_Current_Filter.ValueChanged += new System.EventHandler(this.nUD_Current_Filter_ValueChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkAutoAccel);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.nudAgDutyFactor);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.nudAgDutyOffset);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.nudAgAlignTime);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.nudStartSpeed);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.nudAccelRate);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.nudOLtoCLSwitchDelay);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.nudMinSLSpeedHz);
            this.groupBox6.Location = new System.Drawing.Point(320, 418);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(330, 234);
            this.groupBox6.TabIndex = 69;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Align and Go";
            // 
            // chkAutoAccel
            // 
            this.chkAutoAccel.AutoSize = true;
            this.chkAutoAccel.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.cbAutoAcceleration;
            this.chkAutoAccel.Location = new System.Drawing.Point(10, 20);
            this.chkAutoAccel.Name = "chkAutoAccel";
            this.chkAutoAccel.Size = new System.Drawing.Size(126, 16);
            this.chkAutoAccel.TabIndex = 70;
            this.chkAutoAccel.Text = "Auto Acceleration";
            this.chkAutoAccel.UseVisualStyleBackColor = true;
            this.chkAutoAccel.CheckedChanged += new System.EventHandler(this.chkAutoAccel_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 12);
            this.label12.TabIndex = 71;
            this.label12.Text = "Align Duty Factor (0.1 %):";
            // 
            // nudAgDutyFactor
            // 
            this.nudAgDutyFactor.Location = new System.Drawing.Point(190, 44);
            this.nudAgDutyFactor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAgDutyFactor.Name = "nudAgDutyFactor";
            this.nudAgDutyFactor.Size = new System.Drawing.Size(120, 21);
            this.nudAgDutyFactor.TabIndex = 72;
            this.nudAgDutyFactor.Value = global::WindowsFormsApplication1.Properties.Settings.Default.agDutyFactor;
            this.nudAgDutyFactor.ValueChanged += new System.EventHandler(this.nudAgDutyFactor_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 12);
            this.label16.TabIndex = 73;
            this.label16.Text = "Duty Offset (0.1 %):";
            // 
            // nudAgDutyOffset
            // 
            this.nudAgDutyOffset.Location = new System.Drawing.Point(190, 70);
            this.nudAgDutyOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAgDutyOffset.Name = "nudAgDutyOffset";
            this.nudAgDutyOffset.Size = new System.Drawing.Size(120, 21);
            this.nudAgDutyOffset.TabIndex = 74;
            this.nudAgDutyOffset.Value = global::WindowsFormsApplication1.Properties.Settings.Default.agDutyOffset;
            this.nudAgDutyOffset.ValueChanged += new System.EventHandler(this.nudAgDutyOffset_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 99);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 12);
            this.label13.TabIndex = 75;
            this.label13.Text = "Align Time (s):";
            // 
            // nudAgAlignTime
            // 
            this.nudAgAlignTime.DecimalPlaces = 2;
            this.nudAgAlignTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAgAlignTime.Location = new System.Drawing.Point(190, 96);
            this.nudAgAlignTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAgAlignTime.Name = "nudAgAlignTime";
            this.nudAgAlignTime.Size = new System.Drawing.Size(120, 21);
            this.nudAgAlignTime.TabIndex = 76;
            this.nudAgAlignTime.Value = global::WindowsFormsApplication1.Properties.Settings.Default.agAlignTime;
            this.nudAgAlignTime.ValueChanged += new System.EventHandler(this.nudAgAlignTime_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 125);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 12);
            this.label14.TabIndex = 77;
            this.label14.Text = "Start Speed (Hz):";
            // 
            // nudStartSpeed
            // 
            this.nudStartSpeed.DecimalPlaces = 1;
            this.nudStartSpeed.Location = new System.Drawing.Point(190, 122);
            this.nudStartSpeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudStartSpeed.Name = "nudStartSpeed";
            this.nudStartSpeed.Size = new System.Drawing.Size(120, 21);
            this.nudStartSpeed.TabIndex = 78;
            this.nudStartSpeed.Value = global::WindowsFormsApplication1.Properties.Settings.Default.StartSpeed;
            this.nudStartSpeed.ValueChanged += new System.EventHandler(this.nudStartSpeed_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 79;
            this.label15.Text = "Accel Rate:";
            // 
            // nudAccelRate
            // 
            this.nudAccelRate.Location = new System.Drawing.Point(190, 148);
            this.nudAccelRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAccelRate.Name = "nudAccelRate";
            this.nudAccelRate.Size = new System.Drawing.Size(120, 21);
            this.nudAccelRate.TabIndex = 80;
            this.nudAccelRate.Value = global::WindowsFormsApplication1.Properties.Settings.Default.AccelRate;
            this.nudAccelRate.ValueChanged += new System.EventHandler(this.nudAccelRate_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 177);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 12);
            this.label17.TabIndex = 81;
            this.label17.Text = "OL to CL Switch Delay:";
            // 
            // nudOLtoCLSwitchDelay
            // 
            this.nudOLtoCLSwitchDelay.Location = new System.Drawing.Point(190, 174);
            this.nudOLtoCLSwitchDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudOLtoCLSwitchDelay.Name = "nudOLtoCLSwitchDelay";
            this.nudOLtoCLSwitchDelay.Size = new System.Drawing.Size(120, 21);
            this.nudOLtoCLSwitchDelay.TabIndex = 82;
            this.nudOLtoCLSwitchDelay.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudOLtoCLSwitchDelay.ValueChanged += new System.EventHandler(this.nudOLtoCLSwitchDelay_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 203);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(161, 12);
            this.label18.TabIndex = 83;
            this.label18.Text = "Min Sensorless Speed (Hz):";
            // 
            // nudMinSLSpeedHz
            // 
            this.nudMinSLSpeedHz.Location = new System.Drawing.Point(190, 200);
            this.nudMinSLSpeedHz.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMinSLSpeedHz.Name = "nudMinSLSpeedHz";
            this.nudMinSLSpeedHz.Size = new System.Drawing.Size(120, 21);
            this.nudMinSLSpeedHz.TabIndex = 84;
            this.nudMinSLSpeedHz.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMinSLSpeedHz.ValueChanged += new System.EventHandler(this.nudMinSLSpeedHz_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(320, 658);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(330, 50);
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblDtLeadingTicks);
            this.groupBox7.Controls.Add(this.sldDtLeadingTicks);
            this.groupBox7.Controls.Add(this.lblDtTrailingTicks);
            this.groupBox7.Controls.Add(this.sldDtTrailingTicks);
            this.groupBox7.Location = new System.Drawing.Point(660, 30);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(340, 130);
            this.groupBox7.TabIndex = 86;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dead Time";
            // 
            // lblDtLeadingTicks
            // 
            this.lblDtLeadingTicks.AutoSize = true;
            this.lblDtLeadingTicks.Location = new System.Drawing.Point(8, 18);
            this.lblDtLeadingTicks.Name = "lblDtLeadingTicks";
            this.lblDtLeadingTicks.Size = new System.Drawing.Size(185, 12);
            this.lblDtLeadingTicks.TabIndex = 87;
            this.lblDtLeadingTicks.Text = "Leading Edge Dead Time (ticks)";
            // 
            // sldDtLeadingTicks
            // 
            this.sldDtLeadingTicks.LargeChange = 10;
            this.sldDtLeadingTicks.Location = new System.Drawing.Point(8, 32);
            this.sldDtLeadingTicks.Maximum = 100;
            this.sldDtLeadingTicks.Name = "sldDtLeadingTicks";
            this.sldDtLeadingTicks.Size = new System.Drawing.Size(320, 45);
            this.sldDtLeadingTicks.TabIndex = 88;
            this.sldDtLeadingTicks.TickFrequency = 5;
            this.sldDtLeadingTicks.Value = global::WindowsFormsApplication1.Properties.Settings.Default.dtLeadingTicks;
            this.sldDtLeadingTicks.Scroll += new System.EventHandler(this.sldDtLeadingTicks_Scroll);
            // 
            // lblDtTrailingTicks
            // 
            this.lblDtTrailingTicks.AutoSize = true;
            this.lblDtTrailingTicks.Location = new System.Drawing.Point(8, 76);
            this.lblDtTrailingTicks.Name = "lblDtTrailingTicks";
            this.lblDtTrailingTicks.Size = new System.Drawing.Size(191, 12);
            this.lblDtTrailingTicks.TabIndex = 89;
            this.lblDtTrailingTicks.Text = "Trailing Edge Dead Time (ticks)";
            // 
            // sldDtTrailingTicks
            // 
            this.sldDtTrailingTicks.LargeChange = 10;
            this.sldDtTrailingTicks.Location = new System.Drawing.Point(8, 90);
            this.sldDtTrailingTicks.Maximum = 100;
            this.sldDtTrailingTicks.Name = "sldDtTrailingTicks";
            this.sldDtTrailingTicks.Size = new System.Drawing.Size(320, 45);
            this.sldDtTrailingTicks.TabIndex = 90;
            this.sldDtTrailingTicks.TickFrequency = 5;
            this.sldDtTrailingTicks.Value = global::WindowsFormsApplication1.Properties.Settings.Default.dtTrailingTicks;
            this.sldDtTrailingTicks.Scroll += new System.EventHandler(this.sldDtTrailingTicks_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.nudConfigGoodSample);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.nudConfigCloseLoopSpeedCommand);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.nudConfigCLAccelRate);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.nudConfigADCZeroCrossOffsetPercentage);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.nudConfigCompZeroCrossSamplePoint);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Controls.Add(this.nudConfigZerCrossBlanking);
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.nudConfigCloseLoopCurrentCommand);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.CoastingTimeOut);
            this.groupBox11.Location = new System.Drawing.Point(660, 166);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(340, 232);
            this.groupBox11.TabIndex = 91;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Sensorless";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 12);
            this.label26.TabIndex = 92;
            this.label26.Text = "Good ZC Samples:";
            // 
            // nudConfigGoodSample
            // 
            this.nudConfigGoodSample.Location = new System.Drawing.Point(200, 18);
            this.nudConfigGoodSample.Name = "nudConfigGoodSample";
            this.nudConfigGoodSample.Size = new System.Drawing.Size(120, 21);
            this.nudConfigGoodSample.TabIndex = 93;
            this.nudConfigGoodSample.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudConfigGoodSample.ValueChanged += new System.EventHandler(this.nudConfigGoodSample_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(137, 12);
            this.label27.TabIndex = 94;
            this.label27.Text = "CL Speed Command (Hz):";
            // 
            // nudConfigCloseLoopSpeedCommand
            // 
            this.nudConfigCloseLoopSpeedCommand.Location = new System.Drawing.Point(200, 44);
            this.nudConfigCloseLoopSpeedCommand.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigCloseLoopSpeedCommand.Name = "nudConfigCloseLoopSpeedCommand";
            this.nudConfigCloseLoopSpeedCommand.Size = new System.Drawing.Size(120, 21);
            this.nudConfigCloseLoopSpeedCommand.TabIndex = 95;
            this.nudConfigCloseLoopSpeedCommand.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudConfigCloseLoopSpeedCommand.ValueChanged += new System.EventHandler(this.nudConfigCloseLoopSpeedCommand_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 73);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(155, 12);
            this.label30.TabIndex = 96;
            this.label30.Text = "CL Accel Rate (0.1 Hz/s):";
            // 
            // nudConfigCLAccelRate
            // 
            this.nudConfigCLAccelRate.DecimalPlaces = 1;
            this.nudConfigCLAccelRate.Location = new System.Drawing.Point(200, 70);
            this.nudConfigCLAccelRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigCLAccelRate.Name = "nudConfigCLAccelRate";
            this.nudConfigCLAccelRate.Size = new System.Drawing.Size(120, 21);
            this.nudConfigCLAccelRate.TabIndex = 97;
            this.nudConfigCLAccelRate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudConfigCLAccelRate.ValueChanged += new System.EventHandler(this.nudConfigCLAccelRate_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 99);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 12);
            this.label28.TabIndex = 98;
            this.label28.Text = "ADC ZC Offset (%):";
            // 
            // nudConfigADCZeroCrossOffsetPercentage
            // 
            this.nudConfigADCZeroCrossOffsetPercentage.Location = new System.Drawing.Point(200, 96);
            this.nudConfigADCZeroCrossOffsetPercentage.Name = "nudConfigADCZeroCrossOffsetPercentage";
            this.nudConfigADCZeroCrossOffsetPercentage.Size = new System.Drawing.Size(120, 21);
            this.nudConfigADCZeroCrossOffsetPercentage.TabIndex = 99;
            this.nudConfigADCZeroCrossOffsetPercentage.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudConfigADCZeroCrossOffsetPercentage.ValueChanged += new System.EventHandler(this.nudConfigADCZeroCrossOffsetPercentage_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 125);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(131, 12);
            this.label29.TabIndex = 100;
            this.label29.Text = "Comp ZC Sample Point:";
            // 
            // nudConfigCompZeroCrossSamplePoint
            // 
            this.nudConfigCompZeroCrossSamplePoint.Location = new System.Drawing.Point(200, 122);
            this.nudConfigCompZeroCrossSamplePoint.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigCompZeroCrossSamplePoint.Name = "nudConfigCompZeroCrossSamplePoint";
            this.nudConfigCompZeroCrossSamplePoint.Size = new System.Drawing.Size(120, 21);
            this.nudConfigCompZeroCrossSamplePoint.TabIndex = 101;
            this.nudConfigCompZeroCrossSamplePoint.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudConfigCompZeroCrossSamplePoint.ValueChanged += new System.EventHandler(this.nudConfigCompZeroCrossSamplePoint_ValueChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 151);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 12);
            this.label32.TabIndex = 102;
            this.label32.Text = "ZC Blanking (%):";
            // 
            // nudConfigZerCrossBlanking
            // 
            this.nudConfigZerCrossBlanking.DecimalPlaces = 1;
            this.nudConfigZerCrossBlanking.Location = new System.Drawing.Point(200, 148);
            this.nudConfigZerCrossBlanking.Name = "nudConfigZerCrossBlanking";
            this.nudConfigZerCrossBlanking.Size = new System.Drawing.Size(120, 21);
            this.nudConfigZerCrossBlanking.TabIndex = 103;
            this.nudConfigZerCrossBlanking.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudConfigZerCrossBlanking.ValueChanged += new System.EventHandler(this.nudConfigZerCrossBlanking_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 177);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(143, 12);
            this.label45.TabIndex = 104;
            this.label45.Text = "CL Current Command (A):";
            // 
            // nudConfigCloseLoopCurrentCommand
            // 
            this.nudConfigCloseLoopCurrentCommand.DecimalPlaces = 2;
            this.nudConfigCloseLoopCurrentCommand.Location = new System.Drawing.Point(200, 174);
            this.nudConfigCloseLoopCurrentCommand.Name = "nudConfigCloseLoopCurrentCommand";
            this.nudConfigCloseLoopCurrentCommand.Size = new System.Drawing.Size(120, 21);
            this.nudConfigCloseLoopCurrentCommand.TabIndex = 105;
            this.nudConfigCloseLoopCurrentCommand.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigCloseLoopCurrentCommand.ValueChanged += new System.EventHandler(this.nudConfigCloseLoopCurrentCommand_ValueChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 203);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(137, 12);
            this.label47.TabIndex = 106;
            this.label47.Text = "Coasting Timeout (ms):";
            // 
            // CoastingTimeOut
            // 
            this.CoastingTimeOut.Location = new System.Drawing.Point(200, 200);
            this.CoastingTimeOut.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.CoastingTimeOut.Name = "CoastingTimeOut";
            this.CoastingTimeOut.Size = new System.Drawing.Size(120, 21);
            this.CoastingTimeOut.TabIndex = 107;
            this.CoastingTimeOut.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CoastingTimeOut.ValueChanged += new System.EventHandler(this.Coasting_TimeOut_ValueChanged);
            // 
            // tC_Motor_Settings
            // 
            this.tC_Motor_Settings.Controls.Add(this.tabPage_PID);
            this.tC_Motor_Settings.Controls.Add(this.tabPage_PPD);
            this.tC_Motor_Settings.Controls.Add(this.tabPage_Angle_Advance);
            this.tC_Motor_Settings.Location = new System.Drawing.Point(660, 404);
            this.tC_Motor_Settings.Name = "tC_Motor_Settings";
            this.tC_Motor_Settings.SelectedIndex = 0;
            this.tC_Motor_Settings.Size = new System.Drawing.Size(340, 304);
            this.tC_Motor_Settings.TabIndex = 108;
            // 
            // tabPage_PID
            // 
            this.tabPage_PID.Controls.Add(this.groupBox9);
            this.tabPage_PID.Controls.Add(this.groupBox10);
            this.tabPage_PID.Location = new System.Drawing.Point(4, 22);
            this.tabPage_PID.Name = "tabPage_PID";
            this.tabPage_PID.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PID.Size = new System.Drawing.Size(332, 278);
            this.tabPage_PID.TabIndex = 109;
            this.tabPage_PID.Text = "PID";
            this.tabPage_PID.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.nudConfigSpeedPidKp);
            this.groupBox9.Controls.Add(this.nudSpeedPidKi);
            this.groupBox9.Controls.Add(this.nudSpeedPidKs);
            this.groupBox9.Controls.Add(this.nudConfigSpeedPidMin);
            this.groupBox9.Controls.Add(this.nudConfigSpeedPidMax);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(150, 266);
            this.groupBox9.TabIndex = 110;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Speed PID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 12);
            this.label8.TabIndex = 111;
            this.label8.Text = "Kp, Ki, Ks, Min, Max:";
            // 
            // nudConfigSpeedPidKp
            // 
            this.nudConfigSpeedPidKp.DecimalPlaces = 4;
            this.nudConfigSpeedPidKp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudConfigSpeedPidKp.Location = new System.Drawing.Point(10, 38);
            this.nudConfigSpeedPidKp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigSpeedPidKp.Name = "nudConfigSpeedPidKp";
            this.nudConfigSpeedPidKp.Size = new System.Drawing.Size(128, 21);
            this.nudConfigSpeedPidKp.TabIndex = 112;
            this.nudConfigSpeedPidKp.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudConfigSpeedPidKp.ValueChanged += new System.EventHandler(this.nudConfigSpeedPidKp_ValueChanged);
            // 
            // nudSpeedPidKi
            // 
            this.nudSpeedPidKi.DecimalPlaces = 4;
            this.nudSpeedPidKi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudSpeedPidKi.Location = new System.Drawing.Point(10, 64);
            this.nudSpeedPidKi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSpeedPidKi.Name = "nudSpeedPidKi";
            this.nudSpeedPidKi.Size = new System.Drawing.Size(128, 21);
            this.nudSpeedPidKi.TabIndex = 113;
            this.nudSpeedPidKi.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSpeedPidKi.ValueChanged += new System.EventHandler(this.nudSpeedPidKi_ValueChanged);
            // 
            // nudSpeedPidKs
            // 
            this.nudSpeedPidKs.DecimalPlaces = 4;
            this.nudSpeedPidKs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudSpeedPidKs.Location = new System.Drawing.Point(10, 90);
            this.nudSpeedPidKs.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSpeedPidKs.Name = "nudSpeedPidKs";
            this.nudSpeedPidKs.Size = new System.Drawing.Size(128, 21);
            this.nudSpeedPidKs.TabIndex = 114;
            this.nudSpeedPidKs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpeedPidKs.ValueChanged += new System.EventHandler(this.nudSpeedPidKs_ValueChanged);
            // 
            // nudConfigSpeedPidMin
            // 
            this.nudConfigSpeedPidMin.Location = new System.Drawing.Point(10, 116);
            this.nudConfigSpeedPidMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigSpeedPidMin.Name = "nudConfigSpeedPidMin";
            this.nudConfigSpeedPidMin.Size = new System.Drawing.Size(128, 21);
            this.nudConfigSpeedPidMin.TabIndex = 115;
            this.nudConfigSpeedPidMin.ValueChanged += new System.EventHandler(this.nudConfigSpeedPidMin_ValueChanged);
            // 
            // nudConfigSpeedPidMax
            // 
            this.nudConfigSpeedPidMax.Location = new System.Drawing.Point(10, 142);
            this.nudConfigSpeedPidMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigSpeedPidMax.Name = "nudConfigSpeedPidMax";
            this.nudConfigSpeedPidMax.Size = new System.Drawing.Size(128, 21);
            this.nudConfigSpeedPidMax.TabIndex = 116;
            this.nudConfigSpeedPidMax.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigSpeedPidMax.ValueChanged += new System.EventHandler(this.nudConfigSpeedPidMax_ValueChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkCurrrentControl);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.nudConfigCurrentPidKp);
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.nudCurrentPidKi);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.nudCurrentPidKs);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.nudConfigCurrentPidMin);
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.nudConfigCurrentPidMax);
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.nudConfigIqCurrent);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.nudConfigIqBlankingDelay);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.nudConfigIqRampRate);
            this.groupBox10.Location = new System.Drawing.Point(162, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(164, 266);
            this.groupBox10.TabIndex = 117;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Current PID";
            // 
            // chkCurrrentControl
            // 
            this.chkCurrrentControl.AutoSize = true;
            this.chkCurrrentControl.Checked = global::WindowsFormsApplication1.Properties.Settings.Default.cbCurrentControl;
            this.chkCurrrentControl.Location = new System.Drawing.Point(8, 18);
            this.chkCurrrentControl.Name = "chkCurrrentControl";
            this.chkCurrrentControl.Size = new System.Drawing.Size(114, 16);
            this.chkCurrrentControl.TabIndex = 118;
            this.chkCurrrentControl.Text = "Current Control";
            this.chkCurrrentControl.UseVisualStyleBackColor = true;
            this.chkCurrrentControl.CheckedChanged += new System.EventHandler(this.chkCurrrentControl_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 12);
            this.label19.TabIndex = 119;
            this.label19.Text = "Kp:";
            // 
            // nudConfigCurrentPidKp
            // 
            this.nudConfigCurrentPidKp.DecimalPlaces = 4;
            this.nudConfigCurrentPidKp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudConfigCurrentPidKp.Location = new System.Drawing.Point(84, 40);
            this.nudConfigCurrentPidKp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigCurrentPidKp.Name = "nudConfigCurrentPidKp";
            this.nudConfigCurrentPidKp.Size = new System.Drawing.Size(74, 21);
            this.nudConfigCurrentPidKp.TabIndex = 120;
            this.nudConfigCurrentPidKp.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudConfigCurrentPidKp.ValueChanged += new System.EventHandler(this.nudConfigCurrentPidKp_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 12);
            this.label20.TabIndex = 121;
            this.label20.Text = "Ki:";
            // 
            // nudCurrentPidKi
            // 
            this.nudCurrentPidKi.DecimalPlaces = 4;
            this.nudCurrentPidKi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCurrentPidKi.Location = new System.Drawing.Point(84, 66);
            this.nudCurrentPidKi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCurrentPidKi.Name = "nudCurrentPidKi";
            this.nudCurrentPidKi.Size = new System.Drawing.Size(74, 21);
            this.nudCurrentPidKi.TabIndex = 122;
            this.nudCurrentPidKi.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCurrentPidKi.ValueChanged += new System.EventHandler(this.nudCurrentPidKi_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 95);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 12);
            this.label21.TabIndex = 123;
            this.label21.Text = "Ks:";
            // 
            // nudCurrentPidKs
            // 
            this.nudCurrentPidKs.DecimalPlaces = 4;
            this.nudCurrentPidKs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCurrentPidKs.Location = new System.Drawing.Point(84, 92);
            this.nudCurrentPidKs.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCurrentPidKs.Name = "nudCurrentPidKs";
            this.nudCurrentPidKs.Size = new System.Drawing.Size(74, 21);
            this.nudCurrentPidKs.TabIndex = 124;
            this.nudCurrentPidKs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurrentPidKs.ValueChanged += new System.EventHandler(this.nudCurrentPidKs_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 121);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 125;
            this.label22.Text = "Min:";
            // 
            // nudConfigCurrentPidMin
            // 
            this.nudConfigCurrentPidMin.Location = new System.Drawing.Point(84, 118);
            this.nudConfigCurrentPidMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigCurrentPidMin.Name = "nudConfigCurrentPidMin";
            this.nudConfigCurrentPidMin.Size = new System.Drawing.Size(74, 21);
            this.nudConfigCurrentPidMin.TabIndex = 126;
            this.nudConfigCurrentPidMin.ValueChanged += new System.EventHandler(this.nudConfigCurrentPidMin_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 147);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 127;
            this.label23.Text = "Max:";
            // 
            // nudConfigCurrentPidMax
            // 
            this.nudConfigCurrentPidMax.Location = new System.Drawing.Point(84, 144);
            this.nudConfigCurrentPidMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConfigCurrentPidMax.Name = "nudConfigCurrentPidMax";
            this.nudConfigCurrentPidMax.Size = new System.Drawing.Size(74, 21);
            this.nudConfigCurrentPidMax.TabIndex = 128;
            this.nudConfigCurrentPidMax.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigCurrentPidMax.ValueChanged += new System.EventHandler(this.nudConfigCurrentPidMax_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 173);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 129;
            this.label24.Text = "Iq Ref (A):";
            // 
            // nudConfigIqCurrent
            // 
            this.nudConfigIqCurrent.DecimalPlaces = 2;
            this.nudConfigIqCurrent.Location = new System.Drawing.Point(84, 170);
            this.nudConfigIqCurrent.Name = "nudConfigIqCurrent";
            this.nudConfigIqCurrent.Size = new System.Drawing.Size(74, 21);
            this.nudConfigIqCurrent.TabIndex = 130;
            this.nudConfigIqCurrent.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConfigIqCurrent.ValueChanged += new System.EventHandler(this.nudConfigIqCurrent_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 199);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 131;
            this.label25.Text = "Blank Delay:";
            // 
            // nudConfigIqBlankingDelay
            // 
            this.nudConfigIqBlankingDelay.Location = new System.Drawing.Point(84, 196);
            this.nudConfigIqBlankingDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConfigIqBlankingDelay.Name = "nudConfigIqBlankingDelay";
            this.nudConfigIqBlankingDelay.Size = new System.Drawing.Size(74, 21);
            this.nudConfigIqBlankingDelay.TabIndex = 132;
            this.nudConfigIqBlankingDelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudConfigIqBlankingDelay.ValueChanged += new System.EventHandler(this.nudConfigIqBlankingDelay_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 225);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 12);
            this.label31.TabIndex = 133;
            this.label31.Text = "Iq Ramp Rate:";
            // 
            // nudConfigIqRampRate
            // 
            this.nudConfigIqRampRate.DecimalPlaces = 3;
            this.nudConfigIqRampRate.Location = new System.Drawing.Point(84, 222);
            this.nudConfigIqRampRate.Name = "nudConfigIqRampRate";
            this.nudConfigIqRampRate.Size = new System.Drawing.Size(74, 21);
            this.nudConfigIqRampRate.TabIndex = 134;
            this.nudConfigIqRampRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudConfigIqRampRate.ValueChanged += new System.EventHandler(this.nudConfigIqRampRate_ValueChanged);
            // 
            // tabPage_PPD
            // 
            this.tabPage_PPD.Controls.Add(this.groupBox13);
            this.tabPage_PPD.Location = new System.Drawing.Point(4, 22);
            this.tabPage_PPD.Name = "tabPage_PPD";
            this.tabPage_PPD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PPD.Size = new System.Drawing.Size(332, 278);
            this.tabPage_PPD.TabIndex = 135;
            this.tabPage_PPD.Text = "PPD";
            this.tabPage_PPD.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox_PPD_TestMode);
            this.groupBox13.Controls.Add(this.label_PPD_Charge_Duty);
            this.groupBox13.Controls.Add(this.nUD_PPD_Charge_Duty);
            this.groupBox13.Controls.Add(this.label_PPD_Discharge_Percent);
            this.groupBox13.Controls.Add(this.nUD_PPD_Discharge_Percent);
            this.groupBox13.Controls.Add(this.label_PPD_Pulse_Counts);
            this.groupBox13.Controls.Add(this.nUD_PPD_Pulse_Count);
            this.groupBox13.Controls.Add(this.label_PPD_Smooth_Count);
            this.groupBox13.Controls.Add(this.nUD_PPD_Smooth_Count);
            this.groupBox13.Controls.Add(this.label_PPD_Tune_Duty_Ramp);
            this.groupBox13.Controls.Add(this.nUD_PPD_Duty_Ramp);
            this.groupBox13.Controls.Add(this.label_PPD_Tune_Frequency);
            this.groupBox13.Controls.Add(this.nUD_PPD_Tune_Freq);
            this.groupBox13.Controls.Add(this.label_PPD_Max_ADC);
            this.groupBox13.Controls.Add(this.label_NUM_PPD_MAX_ADC);
            this.groupBox13.Controls.Add(this.label_PPD_MAX_ADC_DIFF);
            this.groupBox13.Controls.Add(this.label_NUM_PPD_MAX_ADC_DIFF);
            this.groupBox13.Controls.Add(this.label_PPD_Current_Phase);
            this.groupBox13.Controls.Add(this.label_NUM_PPD_Current_Phase);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(320, 266);
            this.groupBox13.TabIndex = 136;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "PPD";
            // 
            // checkBox_PPD_TestMode
            // 
            this.checkBox_PPD_TestMode.AutoSize = true;
            this.checkBox_PPD_TestMode.Location = new System.Drawing.Point(8, 18);
            this.checkBox_PPD_TestMode.Name = "checkBox_PPD_TestMode";
            this.checkBox_PPD_TestMode.Size = new System.Drawing.Size(102, 16);
            this.checkBox_PPD_TestMode.TabIndex = 137;
            this.checkBox_PPD_TestMode.Text = "PPD Test Mode";
            this.checkBox_PPD_TestMode.UseVisualStyleBackColor = true;
            this.checkBox_PPD_TestMode.CheckedChanged += new System.EventHandler(this.checkBox_PPD_TestMode_CheckedChanged);
            // 
            // label_PPD_Charge_Duty
            // 
            this.label_PPD_Charge_Duty.AutoSize = true;
            this.label_PPD_Charge_Duty.Location = new System.Drawing.Point(8, 43);
            this.label_PPD_Charge_Duty.Name = "label_PPD_Charge_Duty";
            this.label_PPD_Charge_Duty.Size = new System.Drawing.Size(125, 12);
            this.label_PPD_Charge_Duty.TabIndex = 138;
            this.label_PPD_Charge_Duty.Text = "Charge Duty (0.1 %):";
            // 
            // nUD_PPD_Charge_Duty
            // 
            this.nUD_PPD_Charge_Duty.Location = new System.Drawing.Point(124, 40);
            this.nUD_PPD_Charge_Duty.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nUD_PPD_Charge_Duty.Name = "nUD_PPD_Charge_Duty";
            this.nUD_PPD_Charge_Duty.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Charge_Duty.TabIndex = 139;
            this.nUD_PPD_Charge_Duty.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nUD_PPD_Charge_Duty.ValueChanged += new System.EventHandler(this.nUD_PPD_Charge_Duty_ValueChanged);
            // 
            // label_PPD_Discharge_Percent
            // 
            this.label_PPD_Discharge_Percent.AutoSize = true;
            this.label_PPD_Discharge_Percent.Location = new System.Drawing.Point(8, 69);
            this.label_PPD_Discharge_Percent.Name = "label_PPD_Discharge_Percent";
            this.label_PPD_Discharge_Percent.Size = new System.Drawing.Size(89, 12);
            this.label_PPD_Discharge_Percent.TabIndex = 140;
            this.label_PPD_Discharge_Percent.Text = "Discharge (%):";
            // 
            // nUD_PPD_Discharge_Percent
            // 
            this.nUD_PPD_Discharge_Percent.Location = new System.Drawing.Point(124, 66);
            this.nUD_PPD_Discharge_Percent.Name = "nUD_PPD_Discharge_Percent";
            this.nUD_PPD_Discharge_Percent.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Discharge_Percent.TabIndex = 141;
            this.nUD_PPD_Discharge_Percent.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nUD_PPD_Discharge_Percent.ValueChanged += new System.EventHandler(this.nUD_PPD_Discharge_Percent_ValueChanged);
            // 
            // label_PPD_Pulse_Counts
            // 
            this.label_PPD_Pulse_Counts.AutoSize = true;
            this.label_PPD_Pulse_Counts.Location = new System.Drawing.Point(8, 95);
            this.label_PPD_Pulse_Counts.Name = "label_PPD_Pulse_Counts";
            this.label_PPD_Pulse_Counts.Size = new System.Drawing.Size(83, 12);
            this.label_PPD_Pulse_Counts.TabIndex = 142;
            this.label_PPD_Pulse_Counts.Text = "Pulse Counts:";
            // 
            // nUD_PPD_Pulse_Count
            // 
            this.nUD_PPD_Pulse_Count.Location = new System.Drawing.Point(124, 92);
            this.nUD_PPD_Pulse_Count.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nUD_PPD_Pulse_Count.Name = "nUD_PPD_Pulse_Count";
            this.nUD_PPD_Pulse_Count.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Pulse_Count.TabIndex = 143;
            this.nUD_PPD_Pulse_Count.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nUD_PPD_Pulse_Count.ValueChanged += new System.EventHandler(this.nUD_PPD_Pulse_Count_ValueChanged);
            // 
            // label_PPD_Smooth_Count
            // 
            this.label_PPD_Smooth_Count.AutoSize = true;
            this.label_PPD_Smooth_Count.Location = new System.Drawing.Point(8, 121);
            this.label_PPD_Smooth_Count.Name = "label_PPD_Smooth_Count";
            this.label_PPD_Smooth_Count.Size = new System.Drawing.Size(83, 12);
            this.label_PPD_Smooth_Count.TabIndex = 144;
            this.label_PPD_Smooth_Count.Text = "Smooth Count:";
            // 
            // nUD_PPD_Smooth_Count
            // 
            this.nUD_PPD_Smooth_Count.Location = new System.Drawing.Point(124, 118);
            this.nUD_PPD_Smooth_Count.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nUD_PPD_Smooth_Count.Name = "nUD_PPD_Smooth_Count";
            this.nUD_PPD_Smooth_Count.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Smooth_Count.TabIndex = 145;
            this.nUD_PPD_Smooth_Count.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nUD_PPD_Smooth_Count.ValueChanged += new System.EventHandler(this.nUD_PPD_Smooth_Count_ValueChanged);
            // 
            // label_PPD_Tune_Duty_Ramp
            // 
            this.label_PPD_Tune_Duty_Ramp.AutoSize = true;
            this.label_PPD_Tune_Duty_Ramp.Location = new System.Drawing.Point(8, 147);
            this.label_PPD_Tune_Duty_Ramp.Name = "label_PPD_Tune_Duty_Ramp";
            this.label_PPD_Tune_Duty_Ramp.Size = new System.Drawing.Size(95, 12);
            this.label_PPD_Tune_Duty_Ramp.TabIndex = 146;
            this.label_PPD_Tune_Duty_Ramp.Text = "Tune Duty Ramp:";
            // 
            // nUD_PPD_Duty_Ramp
            // 
            this.nUD_PPD_Duty_Ramp.Location = new System.Drawing.Point(124, 144);
            this.nUD_PPD_Duty_Ramp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nUD_PPD_Duty_Ramp.Name = "nUD_PPD_Duty_Ramp";
            this.nUD_PPD_Duty_Ramp.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Duty_Ramp.TabIndex = 147;
            this.nUD_PPD_Duty_Ramp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUD_PPD_Duty_Ramp.ValueChanged += new System.EventHandler(this.nUD_PPD_Duty_Ramp_ValueChanged);
            // 
            // label_PPD_Tune_Frequency
            // 
            this.label_PPD_Tune_Frequency.AutoSize = true;
            this.label_PPD_Tune_Frequency.Location = new System.Drawing.Point(8, 173);
            this.label_PPD_Tune_Frequency.Name = "label_PPD_Tune_Frequency";
            this.label_PPD_Tune_Frequency.Size = new System.Drawing.Size(95, 12);
            this.label_PPD_Tune_Frequency.TabIndex = 148;
            this.label_PPD_Tune_Frequency.Text = "Tune Freq (Hz):";
            // 
            // nUD_PPD_Tune_Freq
            // 
            this.nUD_PPD_Tune_Freq.Location = new System.Drawing.Point(124, 170);
            this.nUD_PPD_Tune_Freq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nUD_PPD_Tune_Freq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_PPD_Tune_Freq.Name = "nUD_PPD_Tune_Freq";
            this.nUD_PPD_Tune_Freq.Size = new System.Drawing.Size(70, 21);
            this.nUD_PPD_Tune_Freq.TabIndex = 149;
            this.nUD_PPD_Tune_Freq.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nUD_PPD_Tune_Freq.ValueChanged += new System.EventHandler(this.nUD_PPD_Tune_Freq_ValueChanged);
            // 
            // label_PPD_Max_ADC
            // 
            this.label_PPD_Max_ADC.AutoSize = true;
            this.label_PPD_Max_ADC.Location = new System.Drawing.Point(204, 43);
            this.label_PPD_Max_ADC.Name = "label_PPD_Max_ADC";
            this.label_PPD_Max_ADC.Size = new System.Drawing.Size(53, 12);
            this.label_PPD_Max_ADC.TabIndex = 150;
            this.label_PPD_Max_ADC.Text = "Max ADC:";
            // 
            // label_NUM_PPD_MAX_ADC
            // 
            this.label_NUM_PPD_MAX_ADC.AutoSize = true;
            this.label_NUM_PPD_MAX_ADC.Location = new System.Drawing.Point(204, 57);
            this.label_NUM_PPD_MAX_ADC.Name = "label_NUM_PPD_MAX_ADC";
            this.label_NUM_PPD_MAX_ADC.Size = new System.Drawing.Size(11, 12);
            this.label_NUM_PPD_MAX_ADC.TabIndex = 151;
            this.label_NUM_PPD_MAX_ADC.Text = "0";
            // 
            // label_PPD_MAX_ADC_DIFF
            // 
            this.label_PPD_MAX_ADC_DIFF.AutoSize = true;
            this.label_PPD_MAX_ADC_DIFF.Location = new System.Drawing.Point(204, 79);
            this.label_PPD_MAX_ADC_DIFF.Name = "label_PPD_MAX_ADC_DIFF";
            this.label_PPD_MAX_ADC_DIFF.Size = new System.Drawing.Size(83, 12);
            this.label_PPD_MAX_ADC_DIFF.TabIndex = 152;
            this.label_PPD_MAX_ADC_DIFF.Text = "Max ADC Diff:";
            // 
            // label_NUM_PPD_MAX_ADC_DIFF
            // 
            this.label_NUM_PPD_MAX_ADC_DIFF.AutoSize = true;
            this.label_NUM_PPD_MAX_ADC_DIFF.Location = new System.Drawing.Point(204, 93);
            this.label_NUM_PPD_MAX_ADC_DIFF.Name = "label_NUM_PPD_MAX_ADC_DIFF";
            this.label_NUM_PPD_MAX_ADC_DIFF.Size = new System.Drawing.Size(11, 12);
            this.label_NUM_PPD_MAX_ADC_DIFF.TabIndex = 153;
            this.label_NUM_PPD_MAX_ADC_DIFF.Text = "0";
            // 
            // label_PPD_Current_Phase
            // 
            this.label_PPD_Current_Phase.AutoSize = true;
            this.label_PPD_Current_Phase.Location = new System.Drawing.Point(204, 115);
            this.label_PPD_Current_Phase.Name = "label_PPD_Current_Phase";
            this.label_PPD_Current_Phase.Size = new System.Drawing.Size(89, 12);
            this.label_PPD_Current_Phase.TabIndex = 154;
            this.label_PPD_Current_Phase.Text = "Current Phase:";
            // 
            // label_NUM_PPD_Current_Phase
            // 
            this.label_NUM_PPD_Current_Phase.AutoSize = true;
            this.label_NUM_PPD_Current_Phase.Location = new System.Drawing.Point(204, 129);
            this.label_NUM_PPD_Current_Phase.Name = "label_NUM_PPD_Current_Phase";
            this.label_NUM_PPD_Current_Phase.Size = new System.Drawing.Size(11, 12);
            this.label_NUM_PPD_Current_Phase.TabIndex = 155;
            this.label_NUM_PPD_Current_Phase.Text = "0";
            // 
            // tabPage_Angle_Advance
            // 
            this.tabPage_Angle_Advance.Controls.Add(this.groupBox12);
            this.tabPage_Angle_Advance.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Angle_Advance.Name = "tabPage_Angle_Advance";
            this.tabPage_Angle_Advance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Angle_Advance.Size = new System.Drawing.Size(332, 278);
            this.tabPage_Angle_Advance.TabIndex = 156;
            this.tabPage_Angle_Advance.Text = "Angle Advance";
            this.tabPage_Angle_Advance.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lblCommAngleAdvanceRise);
            this.groupBox12.Controls.Add(this.sldCommAngleAdvanceRise);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this.numAngleAdvanceRise);
            this.groupBox12.Controls.Add(this.lblCommAngleAdvanceFall);
            this.groupBox12.Controls.Add(this.sldCommAngleAdvanceFall);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.numAngleAdvanceFall);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(320, 266);
            this.groupBox12.TabIndex = 157;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Angle Advance";
            // 
            // lblCommAngleAdvanceRise
            // 
            this.lblCommAngleAdvanceRise.AutoSize = true;
            this.lblCommAngleAdvanceRise.Location = new System.Drawing.Point(8, 20);
            this.lblCommAngleAdvanceRise.Name = "lblCommAngleAdvanceRise";
            this.lblCommAngleAdvanceRise.Size = new System.Drawing.Size(155, 12);
            this.lblCommAngleAdvanceRise.TabIndex = 158;
            this.lblCommAngleAdvanceRise.Text = "Rising Edge Angle Advance";
            // 
            // sldCommAngleAdvanceRise
            // 
            this.sldCommAngleAdvanceRise.LargeChange = 10;
            this.sldCommAngleAdvanceRise.Location = new System.Drawing.Point(8, 34);
            this.sldCommAngleAdvanceRise.Maximum = 60;
            this.sldCommAngleAdvanceRise.Name = "sldCommAngleAdvanceRise";
            this.sldCommAngleAdvanceRise.Size = new System.Drawing.Size(300, 45);
            this.sldCommAngleAdvanceRise.TabIndex = 159;
            this.sldCommAngleAdvanceRise.TickFrequency = 5;
            this.sldCommAngleAdvanceRise.Value = global::WindowsFormsApplication1.Properties.Settings.Default.AngleAdvanceRise;
            this.sldCommAngleAdvanceRise.Scroll += new System.EventHandler(this.sldCommAngleAdvanceRise_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 12);
            this.label6.TabIndex = 160;
            this.label6.Text = "Rise Angle Advance:";
            // 
            // numAngleAdvanceRise
            // 
            this.numAngleAdvanceRise.DecimalPlaces = 1;
            this.numAngleAdvanceRise.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAngleAdvanceRise.Location = new System.Drawing.Point(190, 82);
            this.numAngleAdvanceRise.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numAngleAdvanceRise.Name = "numAngleAdvanceRise";
            this.numAngleAdvanceRise.Size = new System.Drawing.Size(120, 21);
            this.numAngleAdvanceRise.TabIndex = 161;
            this.numAngleAdvanceRise.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numAngleAdvanceRise.ValueChanged += new System.EventHandler(this.numAngleAdvanceRise_ValueChanged_1);
            // 
            // lblCommAngleAdvanceFall
            // 
            this.lblCommAngleAdvanceFall.AutoSize = true;
            this.lblCommAngleAdvanceFall.Location = new System.Drawing.Point(8, 126);
            this.lblCommAngleAdvanceFall.Name = "lblCommAngleAdvanceFall";
            this.lblCommAngleAdvanceFall.Size = new System.Drawing.Size(161, 12);
            this.lblCommAngleAdvanceFall.TabIndex = 162;
            this.lblCommAngleAdvanceFall.Text = "Falling Edge Angle Advance";
            // 
            // sldCommAngleAdvanceFall
            // 
            this.sldCommAngleAdvanceFall.LargeChange = 10;
            this.sldCommAngleAdvanceFall.Location = new System.Drawing.Point(8, 140);
            this.sldCommAngleAdvanceFall.Maximum = 60;
            this.sldCommAngleAdvanceFall.Name = "sldCommAngleAdvanceFall";
            this.sldCommAngleAdvanceFall.Size = new System.Drawing.Size(300, 45);
            this.sldCommAngleAdvanceFall.TabIndex = 163;
            this.sldCommAngleAdvanceFall.TickFrequency = 5;
            this.sldCommAngleAdvanceFall.Value = global::WindowsFormsApplication1.Properties.Settings.Default.AngleAdvanceFall;
            this.sldCommAngleAdvanceFall.Scroll += new System.EventHandler(this.sldCommAngleAdvanceFall_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 12);
            this.label7.TabIndex = 164;
            this.label7.Text = "Fall Angle Advance:";
            // 
            // numAngleAdvanceFall
            // 
            this.numAngleAdvanceFall.DecimalPlaces = 1;
            this.numAngleAdvanceFall.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAngleAdvanceFall.Location = new System.Drawing.Point(190, 188);
            this.numAngleAdvanceFall.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numAngleAdvanceFall.Name = "numAngleAdvanceFall";
            this.numAngleAdvanceFall.Size = new System.Drawing.Size(120, 21);
            this.numAngleAdvanceFall.TabIndex = 165;
            this.numAngleAdvanceFall.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numAngleAdvanceFall.ValueChanged += new System.EventHandler(this.numAngleAdvanceFall_ValueChanged_1);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 736);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.tC_Motor_Settings);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_Form";
            this.Text = "BLDC Motor Controller Tuning";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Box1_int32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box2_int32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box3_fix16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Box4_fix16)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedCommand)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigPwmFreqKhz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_MC_Freq_Divide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigControlFreqKhz)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigOverCurrentAmperes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBusResistor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmplifierGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Current_Filter)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgDutyFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgDutyOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgAlignTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAccelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOLtoCLSwitchDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinSLSpeedHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldDtLeadingTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldDtTrailingTicks)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigGoodSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCloseLoopSpeedCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCLAccelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigADCZeroCrossOffsetPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCompZeroCrossSamplePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigZerCrossBlanking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCloseLoopCurrentCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoastingTimeOut)).EndInit();
            this.tC_Motor_Settings.ResumeLayout(false);
            this.tabPage_PID.ResumeLayout(false);
            this.tabPage_PID.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedPidKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedPidKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigSpeedPidMax)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentPidKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentPidKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigCurrentPidMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqBlankingDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigIqRampRate)).EndInit();
            this.tabPage_PPD.ResumeLayout(false);
            this.tabPage_PPD.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Charge_Duty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Discharge_Percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Pulse_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Smooth_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Duty_Ramp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_PPD_Tune_Freq)).EndInit();
            this.tabPage_Angle_Advance.ResumeLayout(false);
            this.tabPage_Angle_Advance.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldCommAngleAdvanceRise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngleAdvanceRise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldCommAngleAdvanceFall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngleAdvanceFall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
