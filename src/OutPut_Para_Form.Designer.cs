namespace WindowsFormsApplication1
{
    partial class OutPut_Para_Form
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
            this.rTB_Paras = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rTB_Paras
            // 
            this.rTB_Paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rTB_Paras.Location = new System.Drawing.Point(0, 0);
            this.rTB_Paras.Name = "rTB_Paras";
            this.rTB_Paras.Size = new System.Drawing.Size(584, 561);
            this.rTB_Paras.TabIndex = 0;
            this.rTB_Paras.Text = "";
            // 
            // OutPut_Para_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.rTB_Paras);
            this.Name = "OutPut_Para_Form";
            this.Text = "Output Para Values";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox rTB_Paras;
    }
}
