namespace WindowsFormsControlLibrary1
{
    partial class ControlPool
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxPools = new System.Windows.Forms.ComboBox();
            this.numericUpDownQuant = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuant)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxPools
            // 
            this.comboBoxPools.FormattingEnabled = true;
            this.comboBoxPools.Location = new System.Drawing.Point(3, 3);
            this.comboBoxPools.MaxDropDownItems = 40;
            this.comboBoxPools.Name = "comboBoxPools";
            this.comboBoxPools.Size = new System.Drawing.Size(175, 24);
            this.comboBoxPools.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBoxPools, "Pool Name");
            this.comboBoxPools.SelectedIndexChanged += new System.EventHandler(this.comboBoxPools_SelectedIndexChanged);
            // 
            // numericUpDownQuant
            // 
            this.numericUpDownQuant.Location = new System.Drawing.Point(183, 3);
            this.numericUpDownQuant.Name = "numericUpDownQuant";
            this.numericUpDownQuant.Size = new System.Drawing.Size(38, 22);
            this.numericUpDownQuant.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownQuant, "Quantity required");
            this.numericUpDownQuant.ValueChanged += new System.EventHandler(this.numericUpDownQuant_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxPools);
            this.panel1.Controls.Add(this.numericUpDownQuant);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 30);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlPool
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "ControlPool";
            this.Size = new System.Drawing.Size(236, 40);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuant)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxPools;
        private System.Windows.Forms.NumericUpDown numericUpDownQuant;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
