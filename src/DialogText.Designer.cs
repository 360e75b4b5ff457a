namespace WindowsFormsControlLibrary1
{
    partial class DialogText
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button ButtonOK;
        public System.Windows.Forms.TextBox textBoxExpression;
        public System.Windows.Forms.Button ButtonSelectPenEdit;
        public System.Windows.Forms.Button ButtonFontEdit;
        private System.Windows.Forms.ToolTip toolTip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogText));
            this.textBoxExpression = new System.Windows.Forms.TextBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonSelectPenEdit = new System.Windows.Forms.Button();
            this.ButtonFontEdit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // textBoxExpression
            // 
            this.textBoxExpression.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.textBoxExpression, "textBoxExpression");
            this.textBoxExpression.Name = "textBoxExpression";
            this.textBoxExpression.TabStop = false;
            // 
            // ButtonOK
            // 
            resources.ApplyResources(this.ButtonOK, "ButtonOK");
            this.ButtonOK.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_32B;
            this.ButtonOK.Name = "ButtonOK";
            this.toolTip1.SetToolTip(this.ButtonOK, resources.GetString("ButtonOK.ToolTip"));
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // ButtonSelectPenEdit
            // 
            resources.ApplyResources(this.ButtonSelectPenEdit, "ButtonSelectPenEdit");
            this.ButtonSelectPenEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.colors2;
            this.ButtonSelectPenEdit.Name = "ButtonSelectPenEdit";
            this.toolTip1.SetToolTip(this.ButtonSelectPenEdit, resources.GetString("ButtonSelectPenEdit.ToolTip"));
            this.ButtonSelectPenEdit.UseVisualStyleBackColor = true;
            this.ButtonSelectPenEdit.Click += new System.EventHandler(this.ButtonSelectPenEdit_Click);
            // 
            // ButtonFontEdit
            // 
            resources.ApplyResources(this.ButtonFontEdit, "ButtonFontEdit");
            this.ButtonFontEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.brush_3_16;
            this.ButtonFontEdit.Name = "ButtonFontEdit";
            this.toolTip1.SetToolTip(this.ButtonFontEdit, resources.GetString("ButtonFontEdit.ToolTip"));
            this.ButtonFontEdit.UseVisualStyleBackColor = true;
            this.ButtonFontEdit.Click += new System.EventHandler(this.ButtonFontEdit_Click);
            // 
            // DialogText
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonFontEdit);
            this.Controls.Add(this.ButtonSelectPenEdit);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.textBoxExpression);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogText";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
