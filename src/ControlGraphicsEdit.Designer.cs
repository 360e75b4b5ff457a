namespace WindowsFormsControlLibrary1
{
	partial class ControlGraphicsEdit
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGraphicsEdit));
            this.groupBoxFont = new System.Windows.Forms.GroupBox();
            this.ButtonFontEdit = new System.Windows.Forms.Button();
            this.groupBoxPen = new System.Windows.Forms.GroupBox();
            this.buttonLineThinnerEdit = new System.Windows.Forms.Button();
            this.buttonLineThickerEdit = new System.Windows.Forms.Button();
            this.ButtonLineBoldThicknessEdit = new System.Windows.Forms.Button();
            this.Button_LineStdThicknessEdit = new System.Windows.Forms.Button();
            this.labelPen = new System.Windows.Forms.Label();
            this.ButtonSelectPenEdit = new System.Windows.Forms.Button();
            this.checkBoxDisplayTimingEdit = new System.Windows.Forms.CheckBox();
            this.checkBoxFillEdit = new System.Windows.Forms.CheckBox();
            this.numericUpDownRadiusEdit = new System.Windows.Forms.NumericUpDown();
            this.labelRadius = new System.Windows.Forms.Label();
            this.SnapOnTT = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonRedoEdit = new System.Windows.Forms.Button();
            this.buttonLineFont = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxFont.SuspendLayout();
            this.groupBoxPen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadiusEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFont
            // 
            this.groupBoxFont.Controls.Add(this.ButtonFontEdit);
            this.groupBoxFont.Location = new System.Drawing.Point(19, 331);
            this.groupBoxFont.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFont.Name = "groupBoxFont";
            this.groupBoxFont.Padding = new System.Windows.Forms.Padding(1);
            this.groupBoxFont.Size = new System.Drawing.Size(75, 55);
            this.groupBoxFont.TabIndex = 26;
            this.groupBoxFont.TabStop = false;
            this.groupBoxFont.Text = "Font";
            this.groupBoxFont.Enter += new System.EventHandler(this.groupBoxFont_Enter);
            // 
            // ButtonFontEdit
            // 
            this.ButtonFontEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.fonts;
            this.ButtonFontEdit.Location = new System.Drawing.Point(13, 21);
            this.ButtonFontEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonFontEdit.Name = "ButtonFontEdit";
            this.ButtonFontEdit.Size = new System.Drawing.Size(51, 20);
            this.ButtonFontEdit.TabIndex = 13;
            this.SnapOnTT.SetToolTip(this.ButtonFontEdit, "Change text font and size");
            this.ButtonFontEdit.UseVisualStyleBackColor = true;
            this.ButtonFontEdit.Click += new System.EventHandler(this.ButtonFontEdit_Click);
            // 
            // groupBoxPen
            // 
            this.groupBoxPen.Controls.Add(this.buttonLineThinnerEdit);
            this.groupBoxPen.Controls.Add(this.buttonLineThickerEdit);
            this.groupBoxPen.Controls.Add(this.ButtonLineBoldThicknessEdit);
            this.groupBoxPen.Controls.Add(this.Button_LineStdThicknessEdit);
            this.groupBoxPen.Controls.Add(this.labelPen);
            this.groupBoxPen.Location = new System.Drawing.Point(19, 45);
            this.groupBoxPen.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxPen.Name = "groupBoxPen";
            this.groupBoxPen.Padding = new System.Windows.Forms.Padding(1);
            this.groupBoxPen.Size = new System.Drawing.Size(120, 99);
            this.groupBoxPen.TabIndex = 23;
            this.groupBoxPen.TabStop = false;
            // 
            // buttonLineThinnerEdit
            // 
            this.buttonLineThinnerEdit.Location = new System.Drawing.Point(83, 51);
            this.buttonLineThinnerEdit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLineThinnerEdit.Name = "buttonLineThinnerEdit";
            this.buttonLineThinnerEdit.Size = new System.Drawing.Size(32, 30);
            this.buttonLineThinnerEdit.TabIndex = 21;
            this.buttonLineThinnerEdit.Text = "-";
            this.SnapOnTT.SetToolTip(this.buttonLineThinnerEdit, "Make thinner");
            this.buttonLineThinnerEdit.UseVisualStyleBackColor = true;
            this.buttonLineThinnerEdit.Click += new System.EventHandler(this.buttonLineThinnerEdit_Click);
            // 
            // buttonLineThickerEdit
            // 
            this.buttonLineThickerEdit.Location = new System.Drawing.Point(44, 51);
            this.buttonLineThickerEdit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLineThickerEdit.Name = "buttonLineThickerEdit";
            this.buttonLineThickerEdit.Size = new System.Drawing.Size(32, 30);
            this.buttonLineThickerEdit.TabIndex = 20;
            this.buttonLineThickerEdit.Text = "+";
            this.SnapOnTT.SetToolTip(this.buttonLineThickerEdit, "Thicken");
            this.buttonLineThickerEdit.UseVisualStyleBackColor = true;
            this.buttonLineThickerEdit.Click += new System.EventHandler(this.buttonLineThickerEdit_Click);
            // 
            // ButtonLineBoldThicknessEdit
            // 
            this.ButtonLineBoldThicknessEdit.Image = ((System.Drawing.Image)(resources.GetObject("ButtonLineBoldThicknessEdit.Image")));
            this.ButtonLineBoldThicknessEdit.Location = new System.Drawing.Point(5, 66);
            this.ButtonLineBoldThicknessEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonLineBoldThicknessEdit.Name = "ButtonLineBoldThicknessEdit";
            this.ButtonLineBoldThicknessEdit.Size = new System.Drawing.Size(31, 20);
            this.ButtonLineBoldThicknessEdit.TabIndex = 18;
            this.SnapOnTT.SetToolTip(this.ButtonLineBoldThicknessEdit, "change to bold line thickness");
            this.ButtonLineBoldThicknessEdit.UseVisualStyleBackColor = true;
            this.ButtonLineBoldThicknessEdit.Click += new System.EventHandler(this.ButtonLineBoldThicknessEdit_Click);
            // 
            // Button_LineStdThicknessEdit
            // 
            this.Button_LineStdThicknessEdit.Image = ((System.Drawing.Image)(resources.GetObject("Button_LineStdThicknessEdit.Image")));
            this.Button_LineStdThicknessEdit.Location = new System.Drawing.Point(5, 38);
            this.Button_LineStdThicknessEdit.Margin = new System.Windows.Forms.Padding(4);
            this.Button_LineStdThicknessEdit.Name = "Button_LineStdThicknessEdit";
            this.Button_LineStdThicknessEdit.Size = new System.Drawing.Size(31, 20);
            this.Button_LineStdThicknessEdit.TabIndex = 17;
            this.SnapOnTT.SetToolTip(this.Button_LineStdThicknessEdit, "Change to standard line thickness");
            this.Button_LineStdThicknessEdit.UseVisualStyleBackColor = true;
            this.Button_LineStdThicknessEdit.Click += new System.EventHandler(this.Button_LineStdThicknessEdit_Click);
            // 
            // labelPen
            // 
            this.labelPen.AutoSize = true;
            this.labelPen.Location = new System.Drawing.Point(1, 10);
            this.labelPen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPen.Name = "labelPen";
            this.labelPen.Size = new System.Drawing.Size(64, 16);
            this.labelPen.TabIndex = 15;
            this.labelPen.Text = "Pen width";
            // 
            // ButtonSelectPenEdit
            // 
            this.ButtonSelectPenEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelectPenEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.colors2;
            this.ButtonSelectPenEdit.Location = new System.Drawing.Point(19, 14);
            this.ButtonSelectPenEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonSelectPenEdit.Name = "ButtonSelectPenEdit";
            this.ButtonSelectPenEdit.Size = new System.Drawing.Size(32, 32);
            this.ButtonSelectPenEdit.TabIndex = 13;
            this.SnapOnTT.SetToolTip(this.ButtonSelectPenEdit, "Change colour");
            this.ButtonSelectPenEdit.UseVisualStyleBackColor = true;
            this.ButtonSelectPenEdit.Click += new System.EventHandler(this.ButtonSelectPenEdit_Click);
            this.ButtonSelectPenEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonSelectPenEdit_KeyDown);
            // 
            // checkBoxDisplayTimingEdit
            // 
            this.checkBoxDisplayTimingEdit.AutoSize = true;
            this.checkBoxDisplayTimingEdit.Checked = true;
            this.checkBoxDisplayTimingEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisplayTimingEdit.Location = new System.Drawing.Point(25, 589);
            this.checkBoxDisplayTimingEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayTimingEdit.Name = "checkBoxDisplayTimingEdit";
            this.checkBoxDisplayTimingEdit.Size = new System.Drawing.Size(70, 20);
            this.checkBoxDisplayTimingEdit.TabIndex = 12;
            this.checkBoxDisplayTimingEdit.Text = "Timing";
            this.toolTip1.SetToolTip(this.checkBoxDisplayTimingEdit, "Show when the attribute is calculated");
            this.checkBoxDisplayTimingEdit.UseVisualStyleBackColor = true;
            this.checkBoxDisplayTimingEdit.CheckedChanged += new System.EventHandler(this.checkBoxTimingEdit_CheckedChanged);
            // 
            // checkBoxFillEdit
            // 
            this.checkBoxFillEdit.AutoSize = true;
            this.checkBoxFillEdit.Location = new System.Drawing.Point(19, 164);
            this.checkBoxFillEdit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFillEdit.Name = "checkBoxFillEdit";
            this.checkBoxFillEdit.Size = new System.Drawing.Size(62, 20);
            this.checkBoxFillEdit.TabIndex = 39;
            this.checkBoxFillEdit.Text = "Filled";
            this.checkBoxFillEdit.UseVisualStyleBackColor = true;
            this.checkBoxFillEdit.CheckedChanged += new System.EventHandler(this.checkBoxFillEdit_CheckedChanged);
            // 
            // numericUpDownRadiusEdit
            // 
            this.numericUpDownRadiusEdit.Location = new System.Drawing.Point(96, 730);
            this.numericUpDownRadiusEdit.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownRadiusEdit.Name = "numericUpDownRadiusEdit";
            this.numericUpDownRadiusEdit.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownRadiusEdit.TabIndex = 33;
            this.SnapOnTT.SetToolTip(this.numericUpDownRadiusEdit, "Modify rectangle corner radius");
            this.numericUpDownRadiusEdit.ValueChanged += new System.EventHandler(this.numericUpDownRadiusEdit_ValueChanged);
            // 
            // labelRadius
            // 
            this.labelRadius.AutoSize = true;
            this.labelRadius.Location = new System.Drawing.Point(20, 722);
            this.labelRadius.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRadius.Name = "labelRadius";
            this.labelRadius.Size = new System.Drawing.Size(47, 32);
            this.labelRadius.TabIndex = 34;
            this.labelRadius.Text = "Corner\r\n radius";
            // 
            // SnapOnTT
            // 
            this.SnapOnTT.ShowAlways = true;
            // 
            // ButtonRedoEdit
            // 
            this.ButtonRedoEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRedoEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_32B;
            this.ButtonRedoEdit.Location = new System.Drawing.Point(189, 14);
            this.ButtonRedoEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonRedoEdit.Name = "ButtonRedoEdit";
            this.ButtonRedoEdit.Size = new System.Drawing.Size(48, 48);
            this.ButtonRedoEdit.TabIndex = 41;
            this.SnapOnTT.SetToolTip(this.ButtonRedoEdit, "Change the last clicked item  to this setup");
            this.ButtonRedoEdit.UseVisualStyleBackColor = true;
            this.ButtonRedoEdit.Click += new System.EventHandler(this.RedoEdit_Click);
            // 
            // buttonLineFont
            // 
            this.buttonLineFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLineFont.Image = global::WindowsFormsControlLibrary1.Properties.Resources.brush_3_16;
            this.buttonLineFont.Location = new System.Drawing.Point(63, 14);
            this.buttonLineFont.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLineFont.Name = "buttonLineFont";
            this.buttonLineFont.Size = new System.Drawing.Size(32, 32);
            this.buttonLineFont.TabIndex = 22;
            this.SnapOnTT.SetToolTip(this.buttonLineFont, "Change thickness");
            this.buttonLineFont.UseVisualStyleBackColor = true;
            this.buttonLineFont.Click += new System.EventHandler(this.buttonLineFont_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlGraphicsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.buttonLineFont);
            this.Controls.Add(this.ButtonRedoEdit);
            this.Controls.Add(this.labelRadius);
            this.Controls.Add(this.checkBoxDisplayTimingEdit);
            this.Controls.Add(this.ButtonSelectPenEdit);
            this.Controls.Add(this.numericUpDownRadiusEdit);
            this.Controls.Add(this.groupBoxFont);
            this.Controls.Add(this.groupBoxPen);
            this.Controls.Add(this.checkBoxFillEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlGraphicsEdit";
            this.Size = new System.Drawing.Size(261, 426);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlGraphicsEdit_KeyDown);
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxPen.ResumeLayout(false);
            this.groupBoxPen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadiusEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.GroupBox groupBoxFont;
        public System.Windows.Forms.Button ButtonFontEdit;
        private System.Windows.Forms.GroupBox groupBoxPen;
        public System.Windows.Forms.Button buttonLineThinnerEdit;
        public System.Windows.Forms.Button buttonLineThickerEdit;
        public System.Windows.Forms.Button ButtonLineBoldThicknessEdit;
        public System.Windows.Forms.Button Button_LineStdThicknessEdit;
        private System.Windows.Forms.Label labelPen;
        public System.Windows.Forms.Button ButtonSelectPenEdit;
        public System.Windows.Forms.ToolTip SnapOnTT;
        public System.Windows.Forms.CheckBox checkBoxFillEdit;
        public System.Windows.Forms.NumericUpDown numericUpDownRadiusEdit;
        private System.Windows.Forms.Label labelRadius;
        public System.Windows.Forms.CheckBox checkBoxDisplayTimingEdit;
        public System.Windows.Forms.Button ButtonRedoEdit;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button buttonLineFont;
	}
}
