namespace WindowsFormsControlLibrary1
{
    partial class ControlDALIDisplay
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
            this.textBoxExpression = new System.Windows.Forms.TextBox();
            this.panelDALIDisplay = new System.Windows.Forms.Panel();
            this.listBoxEnumeration = new System.Windows.Forms.ListBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonStopRec = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonSaved = new System.Windows.Forms.Button();
            this.buttonQuickSave = new System.Windows.Forms.Button();
            this.buttonExpressionEditor = new System.Windows.Forms.Button();
            this.panelLabels = new System.Windows.Forms.Panel();
            this.textBoxOp = new System.Windows.Forms.TextBox();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxDescr = new System.Windows.Forms.TextBox();
            this.panelButton = new System.Windows.Forms.Panel();
            this.panelDALIDisplay.SuspendLayout();
            this.panelLabels.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxExpression
            // 
            this.textBoxExpression.AcceptsReturn = true;
            this.textBoxExpression.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExpression.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxExpression.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxExpression.HideSelection = false;
            this.textBoxExpression.Location = new System.Drawing.Point(4, 98);
            this.textBoxExpression.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxExpression.MaxLength = 1000;
            this.textBoxExpression.Multiline = true;
            this.textBoxExpression.Name = "textBoxExpression";
            this.textBoxExpression.ShortcutsEnabled = false;
            this.textBoxExpression.Size = new System.Drawing.Size(240, 24);
            this.textBoxExpression.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxExpression, "Enter new value or expression then hit return.\r\nYou can also  click an attribute display to get its\r\nname into the expression");
            this.textBoxExpression.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxExpression_KeyDown);
            this.textBoxExpression.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxExpression_KeyUp);
            this.textBoxExpression.Leave += new System.EventHandler(this.textBoxAny_Leave);
            this.textBoxExpression.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxExpression_MouseDoubleClick);
            this.textBoxExpression.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxExpression_MouseDown);
            // 
            // panelDALIDisplay
            // 
            this.panelDALIDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelDALIDisplay.Controls.Add(this.listBoxEnumeration);
            this.panelDALIDisplay.Controls.Add(this.monthCalendar1);
            this.panelDALIDisplay.Controls.Add(this.dateTimePicker2);
            this.panelDALIDisplay.Controls.Add(this.dateTimePicker1);
            this.panelDALIDisplay.Controls.Add(this.textBoxExpression);
            this.panelDALIDisplay.Location = new System.Drawing.Point(184, 0);
            this.panelDALIDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.panelDALIDisplay.Name = "panelDALIDisplay";
            this.panelDALIDisplay.Size = new System.Drawing.Size(320, 395);
            this.panelDALIDisplay.TabIndex = 31;
            this.panelDALIDisplay.TabStop = true;
            this.panelDALIDisplay.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelDALIDisplay_MouseDoubleClick);
            this.panelDALIDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDALIDisplay_MouseDown);
            this.panelDALIDisplay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDALIDisplay_MouseMove);
            this.panelDALIDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelDALIDisplay_MouseUp);
            this.panelDALIDisplay.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panelDALIDisplay_PreviewKeyDown);
            // 
            // listBoxEnumeration
            // 
            this.listBoxEnumeration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxEnumeration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxEnumeration.FormattingEnabled = true;
            this.listBoxEnumeration.ItemHeight = 20;
            this.listBoxEnumeration.Location = new System.Drawing.Point(21, 8);
            this.listBoxEnumeration.Name = "listBoxEnumeration";
            this.listBoxEnumeration.Size = new System.Drawing.Size(120, 80);
            this.listBoxEnumeration.TabIndex = 143;
            this.listBoxEnumeration.SelectedIndexChanged += new System.EventHandler(this.listBoxEnumeration_SelectedIndexChanged);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Location = new System.Drawing.Point(4, 132);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 39;
            this.monthCalendar1.TabStop = false;
            this.toolTip1.SetToolTip(this.monthCalendar1, "Enter the date");
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            this.monthCalendar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.monthCalendar1_KeyDown);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "";
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new System.Drawing.Point(4, 343);
            this.dateTimePicker2.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 23);
            this.dateTimePicker2.TabIndex = 38;
            this.dateTimePicker2.TabStop = false;
            this.toolTip1.SetToolTip(this.dateTimePicker2, "Edit the time of day");
            this.dateTimePicker2.Value = new System.DateTime(2013, 1, 25, 0, 0, 0, 0);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            this.dateTimePicker2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker2_KeyDown);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd::HH:mm:ss";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(4, 374);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(297, 27);
            this.dateTimePicker1.TabIndex = 37;
            this.dateTimePicker1.TabStop = false;
            this.toolTip1.SetToolTip(this.dateTimePicker1, "change the date by editing the numbers or pick the date selector");
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 1000;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // buttonStopRec
            // 
            this.buttonStopRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStopRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopRec.Image = global::WindowsFormsControlLibrary1.Properties.Resources.StopRecordinga;
            this.buttonStopRec.Location = new System.Drawing.Point(97, 37);
            this.buttonStopRec.Margin = new System.Windows.Forms.Padding(0);
            this.buttonStopRec.Name = "buttonStopRec";
            this.buttonStopRec.Size = new System.Drawing.Size(33, 33);
            this.buttonStopRec.TabIndex = 142;
            this.buttonStopRec.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonStopRec, "Stop saving");
            this.buttonStopRec.UseVisualStyleBackColor = true;
            this.buttonStopRec.Click += new System.EventHandler(this.buttonStopRec_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_32B;
            this.buttonOK.Location = new System.Drawing.Point(4, 4);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(56, 62);
            this.buttonOK.TabIndex = 139;
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonOK, "Done");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click_1);
            this.buttonOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseClick);
            // 
            // buttonSaved
            // 
            this.buttonSaved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaved.Image = global::WindowsFormsControlLibrary1.Properties.Resources.magnifying_glass_3_16;
            this.buttonSaved.Location = new System.Drawing.Point(97, 4);
            this.buttonSaved.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSaved.Name = "buttonSaved";
            this.buttonSaved.Size = new System.Drawing.Size(33, 33);
            this.buttonSaved.TabIndex = 140;
            this.buttonSaved.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonSaved, "Saved data");
            this.buttonSaved.UseVisualStyleBackColor = true;
            this.buttonSaved.Click += new System.EventHandler(this.buttonSaved_Click);
            // 
            // buttonQuickSave
            // 
            this.buttonQuickSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuickSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickSave.Image = global::WindowsFormsControlLibrary1.Properties.Resources.rec1;
            this.buttonQuickSave.Location = new System.Drawing.Point(64, 37);
            this.buttonQuickSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonQuickSave.Name = "buttonQuickSave";
            this.buttonQuickSave.Size = new System.Drawing.Size(33, 33);
            this.buttonQuickSave.TabIndex = 141;
            this.buttonQuickSave.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonQuickSave, "Save this against time");
            this.buttonQuickSave.UseVisualStyleBackColor = true;
            this.buttonQuickSave.Click += new System.EventHandler(this.buttonQuickSave_Click);
            // 
            // buttonExpressionEditor
            // 
            this.buttonExpressionEditor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExpressionEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExpressionEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.calculator_8_163;
            this.buttonExpressionEditor.Location = new System.Drawing.Point(64, 4);
            this.buttonExpressionEditor.Margin = new System.Windows.Forms.Padding(0);
            this.buttonExpressionEditor.Name = "buttonExpressionEditor";
            this.buttonExpressionEditor.Size = new System.Drawing.Size(33, 33);
            this.buttonExpressionEditor.TabIndex = 29;
            this.buttonExpressionEditor.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonExpressionEditor, "expression editor");
            this.buttonExpressionEditor.UseVisualStyleBackColor = true;
            this.buttonExpressionEditor.Click += new System.EventHandler(this.buttonExpressionEditor_Click);
            // 
            // panelLabels
            // 
            this.panelLabels.BackColor = System.Drawing.SystemColors.Control;
            this.panelLabels.Controls.Add(this.textBoxOp);
            this.panelLabels.Controls.Add(this.textBoxTarget);
            this.panelLabels.Controls.Add(this.textBoxName);
            this.panelLabels.Controls.Add(this.textBoxDescr);
            this.panelLabels.Location = new System.Drawing.Point(0, 0);
            this.panelLabels.Name = "panelLabels";
            this.panelLabels.Size = new System.Drawing.Size(183, 68);
            this.panelLabels.TabIndex = 32;
            // 
            // textBoxOp
            // 
            this.textBoxOp.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxOp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOp.Location = new System.Drawing.Point(121, 0);
            this.textBoxOp.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxOp.Name = "textBoxOp";
            this.textBoxOp.Size = new System.Drawing.Size(56, 20);
            this.textBoxOp.TabIndex = 35;
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTarget.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTarget.Location = new System.Drawing.Point(0, 28);
            this.textBoxTarget.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxTarget.Multiline = true;
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(180, 33);
            this.textBoxTarget.TabIndex = 34;
            this.textBoxTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxTarget_KeyUp);
            this.textBoxTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxTarget_MouseDown);
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxName.Location = new System.Drawing.Point(-1, 0);
            this.textBoxName.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(121, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyUp);
            this.textBoxName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxName_MouseDown);
            // 
            // textBoxDescr
            // 
            this.textBoxDescr.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDescr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDescr.Location = new System.Drawing.Point(0, 33);
            this.textBoxDescr.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDescr.Multiline = true;
            this.textBoxDescr.Name = "textBoxDescr";
            this.textBoxDescr.Size = new System.Drawing.Size(180, 33);
            this.textBoxDescr.TabIndex = 1;
            this.textBoxDescr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxDescr_KeyUp);
            this.textBoxDescr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxDescr_MouseDown);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonStopRec);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Controls.Add(this.buttonSaved);
            this.panelButton.Controls.Add(this.buttonQuickSave);
            this.panelButton.Controls.Add(this.buttonExpressionEditor);
            this.panelButton.Location = new System.Drawing.Point(512, 4);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(200, 100);
            this.panelButton.TabIndex = 33;
            // 
            // ControlDALIDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelLabels);
            this.Controls.Add(this.panelDALIDisplay);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlDALIDisplay";
            this.Size = new System.Drawing.Size(930, 425);
            this.panelDALIDisplay.ResumeLayout(false);
            this.panelDALIDisplay.PerformLayout();
            this.panelLabels.ResumeLayout(false);
            this.panelLabels.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Button buttonExpressionEditor;
        public System.Windows.Forms.TextBox textBoxExpression;
        private System.Windows.Forms.Panel panelDALIDisplay;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button buttonOK;
        public System.Windows.Forms.Button buttonSaved;
        public System.Windows.Forms.Button buttonQuickSave;
        private System.Windows.Forms.Panel panelLabels;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxDescr;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.TextBox textBoxOp;
        private System.Windows.Forms.ListBox listBoxEnumeration;
        public System.Windows.Forms.Button buttonStopRec;
    }
}
