namespace WindowsFormsControlLibrary1
{
    partial class ControlCalendarSelector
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelAncList = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelAncList.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // panelAncList
            // 
            this.panelAncList.Controls.Add(this.label1);
            this.panelAncList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelAncList.Location = new System.Drawing.Point(26, 131);
            this.panelAncList.Margin = new System.Windows.Forms.Padding(4);
            this.panelAncList.Name = "panelAncList";
            this.panelAncList.Size = new System.Drawing.Size(337, 139);
            this.panelAncList.TabIndex = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "List: ";
            // 
            // ControlCalendarSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelAncList);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCalendarSelector";
            this.Size = new System.Drawing.Size(813, 329);
            this.panelAncList.ResumeLayout(false);
            this.panelAncList.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelAncList;
        private System.Windows.Forms.Label label1;
    }
}
