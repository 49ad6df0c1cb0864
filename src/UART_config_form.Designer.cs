namespace WindowsFormsApplication1
{
    partial class UART_config_form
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bComParameterWrite = new System.Windows.Forms.Button();
            this.cbComStopBits = new System.Windows.Forms.ComboBox();
            this.cbComParity = new System.Windows.Forms.ComboBox();
            this.tbComName = new System.Windows.Forms.TextBox();
            this.lComOpen = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudComReadTimeout = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudComBaudRate = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bComDetect = new System.Windows.Forms.Button();
            this.lbComAvailPorts = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lTargetStatus = new System.Windows.Forms.Label();
            this.lComStatus = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudComReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudComBaudRate)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bComParameterWrite);
            this.groupBox1.Controls.Add(this.cbComStopBits);
            this.groupBox1.Controls.Add(this.cbComParity);
            this.groupBox1.Controls.Add(this.tbComName);
            this.groupBox1.Controls.Add(this.lComOpen);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nudComReadTimeout);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nudComBaudRate);
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 211);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM Port Parameters";
            // 
            // bComParameterWrite
            // 
            this.bComParameterWrite.Location = new System.Drawing.Point(126, 185);
            this.bComParameterWrite.Name = "bComParameterWrite";
            this.bComParameterWrite.Size = new System.Drawing.Size(75, 21);
            this.bComParameterWrite.TabIndex = 4;
            this.bComParameterWrite.Text = "Write";
            this.bComParameterWrite.UseVisualStyleBackColor = true;
            this.bComParameterWrite.Click += new System.EventHandler(this.bComParameterWrite_Click);
            // 
            // cbComStopBits
            // 
            this.cbComStopBits.FormattingEnabled = true;
            this.cbComStopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbComStopBits.Location = new System.Drawing.Point(116, 98);
            this.cbComStopBits.Name = "cbComStopBits";
            this.cbComStopBits.Size = new System.Drawing.Size(71, 20);
            this.cbComStopBits.TabIndex = 3;
            // 
            // cbComParity
            // 
            this.cbComParity.FormattingEnabled = true;
            this.cbComParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbComParity.Location = new System.Drawing.Point(116, 73);
            this.cbComParity.Name = "cbComParity";
            this.cbComParity.Size = new System.Drawing.Size(71, 20);
            this.cbComParity.TabIndex = 3;
            // 
            // tbComName
            // 
            this.tbComName.Location = new System.Drawing.Point(116, 25);
            this.tbComName.MaxLength = 5;
            this.tbComName.Name = "tbComName";
            this.tbComName.Size = new System.Drawing.Size(71, 21);
            this.tbComName.TabIndex = 2;
            // 
            // lComOpen
            // 
            this.lComOpen.AutoSize = true;
            this.lComOpen.Location = new System.Drawing.Point(113, 151);
            this.lComOpen.Name = "lComOpen";
            this.lComOpen.Size = new System.Drawing.Size(23, 12);
            this.lComOpen.TabIndex = 1;
            this.lComOpen.Text = "TBD";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Stop Bits:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Parity:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Read Timeout (ms):";
            // 
            // nudComReadTimeout
            // 
            this.nudComReadTimeout.Location = new System.Drawing.Point(116, 124);
            this.nudComReadTimeout.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudComReadTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudComReadTimeout.Name = "nudComReadTimeout";
            this.nudComReadTimeout.Size = new System.Drawing.Size(71, 21);
            this.nudComReadTimeout.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Baud Rate (bps):";
            // 
            // nudComBaudRate
            // 
            this.nudComBaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudComBaudRate.Location = new System.Drawing.Point(116, 49);
            this.nudComBaudRate.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.nudComBaudRate.Name = "nudComBaudRate";
            this.nudComBaudRate.Size = new System.Drawing.Size(71, 21);
            this.nudComBaudRate.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bComDetect);
            this.groupBox2.Controls.Add(this.lbComAvailPorts);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lTargetStatus);
            this.groupBox2.Controls.Add(this.lComStatus);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(225, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(221, 211);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "COM Detect";
            // 
            // bComDetect
            // 
            this.bComDetect.Location = new System.Drawing.Point(9, 22);
            this.bComDetect.Name = "bComDetect";
            this.bComDetect.Size = new System.Drawing.Size(64, 23);
            this.bComDetect.TabIndex = 2;
            this.bComDetect.Text = "Detect";
            this.bComDetect.UseVisualStyleBackColor = true;
            this.bComDetect.Click += new System.EventHandler(this.bComDetect_Click);
            // 
            // lbComAvailPorts
            // 
            this.lbComAvailPorts.FormattingEnabled = true;
            this.lbComAvailPorts.ItemHeight = 12;
            this.lbComAvailPorts.Location = new System.Drawing.Point(90, 30);
            this.lbComAvailPorts.Name = "lbComAvailPorts";
            this.lbComAvailPorts.Size = new System.Drawing.Size(120, 124);
            this.lbComAvailPorts.TabIndex = 0;
            this.lbComAvailPorts.SelectedIndexChanged += new System.EventHandler(this.lbComAvailPorts_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "Target Status:";
            // 
            // lTargetStatus
            // 
            this.lTargetStatus.AutoSize = true;
            this.lTargetStatus.Location = new System.Drawing.Point(94, 190);
            this.lTargetStatus.Name = "lTargetStatus";
            this.lTargetStatus.Size = new System.Drawing.Size(23, 12);
            this.lTargetStatus.TabIndex = 1;
            this.lTargetStatus.Text = "TBD";
            // 
            // lComStatus
            // 
            this.lComStatus.AutoSize = true;
            this.lComStatus.Location = new System.Drawing.Point(94, 173);
            this.lComStatus.Name = "lComStatus";
            this.lComStatus.Size = new System.Drawing.Size(23, 12);
            this.lComStatus.TabIndex = 1;
            this.lComStatus.Text = "TBD";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "COM Status:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(87, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "Available COM ports:";
            // 
            // UART_config_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 234);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UART_config_form";
            this.Text = "COM Port Configuration";
            this.Load += new System.EventHandler(this.UART_config_form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudComReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudComBaudRate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudComBaudRate;
        private System.Windows.Forms.Button bComParameterWrite;
        private System.Windows.Forms.ComboBox cbComStopBits;
        private System.Windows.Forms.ComboBox cbComParity;
        private System.Windows.Forms.TextBox tbComName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudComReadTimeout;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lbComAvailPorts;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lTargetStatus;
        private System.Windows.Forms.Label lComStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bComDetect;
        private System.Windows.Forms.Label lComOpen;
    }
}
