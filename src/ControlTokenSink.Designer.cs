namespace WindowsFormsControlLibrary1
{
    partial class ControlTokenSink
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
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPool = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // panelPool
            // 
            this.panelPool.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelPool.Location = new System.Drawing.Point(95, 278);
            this.panelPool.Name = "panelPool";
            this.panelPool.Size = new System.Drawing.Size(145, 37);
            this.panelPool.TabIndex = 47;
            // 
            // ControlTokenSink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelPool);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlTokenSink";
            this.Size = new System.Drawing.Size(1273, 447);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Panel panelPool;
    }
}
