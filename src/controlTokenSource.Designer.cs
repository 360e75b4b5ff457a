namespace WindowsFormsControlLibrary1
{
    partial class controlTokenSource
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
            this.comboBoxSchedules = new System.Windows.Forms.ComboBox();
            this.buttonATMessages = new System.Windows.Forms.Button();
            this.toolTipStd = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipLong = new System.Windows.Forms.ToolTip(this.components);
            this.panelPool = new System.Windows.Forms.Panel();
            this.panelSchedule = new System.Windows.Forms.Panel();
            this.panelSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxSchedules
            // 
            this.comboBoxSchedules.FormattingEnabled = true;
            this.comboBoxSchedules.Location = new System.Drawing.Point(0, 9);
            this.comboBoxSchedules.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSchedules.Name = "comboBoxSchedules";
            this.comboBoxSchedules.Size = new System.Drawing.Size(160, 24);
            this.comboBoxSchedules.TabIndex = 0;
            this.toolTipStd.SetToolTip(this.comboBoxSchedules, "Defines which schedule to use");
            this.comboBoxSchedules.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchedules_SelectedIndexChanged);
            // 
            // buttonATMessages
            // 
            this.buttonATMessages.Image = global::WindowsFormsControlLibrary1.Properties.Resources.Message;
            this.buttonATMessages.Location = new System.Drawing.Point(519, 394);
            this.buttonATMessages.Margin = new System.Windows.Forms.Padding(4);
            this.buttonATMessages.Name = "buttonATMessages";
            this.buttonATMessages.Size = new System.Drawing.Size(48, 39);
            this.buttonATMessages.TabIndex = 37;
            this.toolTipFast.SetToolTip(this.buttonATMessages, "Define the message.");
            this.buttonATMessages.UseVisualStyleBackColor = true;
            this.buttonATMessages.Click += new System.EventHandler(this.buttonATMessages_Click);
            // 
            // toolTipStd
            // 
            this.toolTipStd.AutoPopDelay = 10000;
            this.toolTipStd.InitialDelay = 2000;
            this.toolTipStd.ReshowDelay = 100;
            // 
            // toolTipFast
            // 
            this.toolTipFast.AutoPopDelay = 4000;
            this.toolTipFast.InitialDelay = 500;
            this.toolTipFast.ReshowDelay = 100;
            // 
            // toolTipLong
            // 
            this.toolTipLong.AutoPopDelay = 20000;
            this.toolTipLong.InitialDelay = 2000;
            this.toolTipLong.ReshowDelay = 100;
            // 
            // panelPool
            // 
            this.panelPool.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelPool.Location = new System.Drawing.Point(295, 396);
            this.panelPool.Name = "panelPool";
            this.panelPool.Size = new System.Drawing.Size(145, 37);
            this.panelPool.TabIndex = 48;
            // 
            // panelSchedule
            // 
            this.panelSchedule.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelSchedule.Controls.Add(this.comboBoxSchedules);
            this.panelSchedule.Location = new System.Drawing.Point(100, 396);
            this.panelSchedule.Name = "panelSchedule";
            this.panelSchedule.Size = new System.Drawing.Size(175, 37);
            this.panelSchedule.TabIndex = 49;
            // 
            // controlTokenSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.panelSchedule);
            this.Controls.Add(this.panelPool);
            this.Controls.Add(this.buttonATMessages);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "controlTokenSource";
            this.Size = new System.Drawing.Size(1330, 655);
            this.panelSchedule.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button buttonATMessages;
        private System.Windows.Forms.ToolTip toolTipStd;
        private System.Windows.Forms.ComboBox comboBoxSchedules;
        private System.Windows.Forms.ToolTip toolTipFast;
        private System.Windows.Forms.ToolTip toolTipLong;
        private System.Windows.Forms.Panel panelPool;
        private System.Windows.Forms.Panel panelSchedule;
    }
}
