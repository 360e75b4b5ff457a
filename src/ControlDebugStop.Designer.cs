namespace WindowsFormsControlLibrary1
{
    partial class ControlDebugStop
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
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // ControlDebugStop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlDebugStop";
            this.Size = new System.Drawing.Size(1392, 307);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
    }
}
