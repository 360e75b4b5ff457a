namespace WindowsFormsControlLibrary1
{
    partial class ControlSolveParams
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
            this.monthCalendarStart = new System.Windows.Forms.MonthCalendar();
            this.labelStartTime = new System.Windows.Forms.Label();
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.buttonStartExpressionEditor = new System.Windows.Forms.Button();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.groupBoxFinish = new System.Windows.Forms.GroupBox();
            this.buttonFinishExpressionEditor = new System.Windows.Forms.Button();
            this.textBoxFinish = new System.Windows.Forms.TextBox();
            this.monthCalendarFinish = new System.Windows.Forms.MonthCalendar();
            this.labelFinish = new System.Windows.Forms.Label();
            this.dateTimePickerFinish = new System.Windows.Forms.DateTimePicker();
            this.radioButtonGeneric = new System.Windows.Forms.RadioButton();
            this.radioButtonCalendar = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxStart.SuspendLayout();
            this.groupBoxFinish.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // monthCalendarStart
            // 
            this.monthCalendarStart.BackColor = System.Drawing.SystemColors.ControlLight;
            this.monthCalendarStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendarStart.Location = new System.Drawing.Point(19, 27);
            this.monthCalendarStart.Margin = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.monthCalendarStart.MaxSelectionCount = 1;
            this.monthCalendarStart.Name = "monthCalendarStart";
            this.monthCalendarStart.ShowTodayCircle = false;
            this.monthCalendarStart.TabIndex = 33;
            this.toolTip1.SetToolTip(this.monthCalendarStart, "Set the start date");
            this.monthCalendarStart.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarStart_DateChanged);
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartTime.Location = new System.Drawing.Point(27, 266);
            this.labelStartTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new System.Drawing.Size(39, 17);
            this.labelStartTime.TabIndex = 34;
            this.labelStartTime.Text = "Time";
            // 
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.buttonStartExpressionEditor);
            this.groupBoxStart.Controls.Add(this.textBoxStart);
            this.groupBoxStart.Controls.Add(this.dateTimePickerStart);
            this.groupBoxStart.Controls.Add(this.monthCalendarStart);
            this.groupBoxStart.Controls.Add(this.labelStartTime);
            this.groupBoxStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStart.Location = new System.Drawing.Point(151, 16);
            this.groupBoxStart.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxStart.Size = new System.Drawing.Size(348, 321);
            this.groupBoxStart.TabIndex = 39;
            this.groupBoxStart.TabStop = false;
            this.groupBoxStart.Text = "Simulation original start";
            // 
            // buttonStartExpressionEditor
            // 
            this.buttonStartExpressionEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartExpressionEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonStartExpressionEditor.Location = new System.Drawing.Point(291, 283);
            this.buttonStartExpressionEditor.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.buttonStartExpressionEditor.Name = "buttonStartExpressionEditor";
            this.buttonStartExpressionEditor.Size = new System.Drawing.Size(33, 31);
            this.buttonStartExpressionEditor.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonStartExpressionEditor, "\r\n ");
            this.toolTip2.SetToolTip(this.buttonStartExpressionEditor, "Expression editor");
            this.buttonStartExpressionEditor.UseVisualStyleBackColor = true;
            this.buttonStartExpressionEditor.Click += new System.EventHandler(this.buttonStartExpressionEditor_Click);
            // 
            // textBoxStart
            // 
            this.textBoxStart.Location = new System.Drawing.Point(28, 286);
            this.textBoxStart.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.Size = new System.Drawing.Size(225, 26);
            this.textBoxStart.TabIndex = 36;
            this.toolTip1.SetToolTip(this.textBoxStart, "Simulation start time");
            this.textBoxStart.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxStart_MouseDoubleClick);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerStart.Location = new System.Drawing.Point(75, 261);
            this.dateTimePickerStart.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerStart.Name = "dateTimePickeStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(120, 23);
            this.dateTimePickerStart.TabIndex = 35;
            this.toolTip1.SetToolTip(this.dateTimePickerStart, "Set the start time of day");
            this.dateTimePickerStart.Value = new System.DateTime(2013, 1, 25, 0, 0, 0, 0);
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.StartTime_ValueChanged);
            // 
            // groupBoxFinish
            // 
            this.groupBoxFinish.Controls.Add(this.buttonFinishExpressionEditor);
            this.groupBoxFinish.Controls.Add(this.textBoxFinish);
            this.groupBoxFinish.Controls.Add(this.monthCalendarFinish);
            this.groupBoxFinish.Controls.Add(this.labelFinish);
            this.groupBoxFinish.Controls.Add(this.dateTimePickerFinish);
            this.groupBoxFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFinish.Location = new System.Drawing.Point(507, 16);
            this.groupBoxFinish.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFinish.Name = "groupBoxFinish";
            this.groupBoxFinish.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxFinish.Size = new System.Drawing.Size(337, 321);
            this.groupBoxFinish.TabIndex = 40;
            this.groupBoxFinish.TabStop = false;
            this.groupBoxFinish.Text = "Simulation finishes ";
            // 
            // buttonFinishExpressionEditor
            // 
            this.buttonFinishExpressionEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFinishExpressionEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonFinishExpressionEditor.Location = new System.Drawing.Point(283, 286);
            this.buttonFinishExpressionEditor.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.buttonFinishExpressionEditor.Name = "buttonFinishExpressionEditor";
            this.buttonFinishExpressionEditor.Size = new System.Drawing.Size(33, 31);
            this.buttonFinishExpressionEditor.TabIndex = 40;
            this.toolTip2.SetToolTip(this.buttonFinishExpressionEditor, "Expression editor");
            this.buttonFinishExpressionEditor.UseVisualStyleBackColor = true;
            this.buttonFinishExpressionEditor.Click += new System.EventHandler(this.buttonFinishExpressionEditor_Click);
            // 
            // textBoxFinish
            // 
            this.textBoxFinish.Location = new System.Drawing.Point(19, 292);
            this.textBoxFinish.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFinish.Name = "textBoxFinish";
            this.textBoxFinish.Size = new System.Drawing.Size(225, 26);
            this.textBoxFinish.TabIndex = 37;
            this.toolTip1.SetToolTip(this.textBoxFinish, "Simulation finish time");
            this.textBoxFinish.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxFinish_MouseDoubleClick);
            // 
            // monthCalendarFinish
            // 
            this.monthCalendarFinish.BackColor = System.Drawing.SystemColors.ControlLight;
            this.monthCalendarFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendarFinish.Location = new System.Drawing.Point(19, 27);
            this.monthCalendarFinish.Margin = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.monthCalendarFinish.MaxSelectionCount = 1;
            this.monthCalendarFinish.Name = "monthCalendarFinish";
            this.monthCalendarFinish.TabIndex = 33;
            this.toolTip1.SetToolTip(this.monthCalendarFinish, "Set the finish date");
            this.monthCalendarFinish.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateChanged);
            // 
            // labelFinish
            // 
            this.labelFinish.AutoSize = true;
            this.labelFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinish.Location = new System.Drawing.Point(27, 266);
            this.labelFinish.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFinish.Name = "labelFinish";
            this.labelFinish.Size = new System.Drawing.Size(39, 17);
            this.labelFinish.TabIndex = 34;
            this.labelFinish.Text = "Time";
            // 
            // dateTimePickerFinish
            // 
            this.dateTimePickerFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerFinish.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerFinish.Location = new System.Drawing.Point(75, 261);
            this.dateTimePickerFinish.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerFinish.Name = "dateTimePickerFinish";
            this.dateTimePickerFinish.Size = new System.Drawing.Size(120, 23);
            this.dateTimePickerFinish.TabIndex = 32;
            this.toolTip1.SetToolTip(this.dateTimePickerFinish, "Set the finish time of day");
            this.dateTimePickerFinish.Value = new System.DateTime(2013, 1, 25, 0, 0, 0, 0);
            this.dateTimePickerFinish.ValueChanged += new System.EventHandler(this.FinishTime_ValueChanged);
            // 
            // radioButtonGeneric
            // 
            this.radioButtonGeneric.AutoSize = true;
            this.radioButtonGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGeneric.Location = new System.Drawing.Point(13, 90);
            this.radioButtonGeneric.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonGeneric.Name = "radioButtonGeneric";
            this.radioButtonGeneric.Size = new System.Drawing.Size(79, 21);
            this.radioButtonGeneric.TabIndex = 41;
            this.radioButtonGeneric.TabStop = true;
            this.radioButtonGeneric.Text = "Generic";
            this.toolTip1.SetToolTip(this.radioButtonGeneric, "In this type of solve time is a generic unitless quantity");
            this.radioButtonGeneric.UseVisualStyleBackColor = true;
            this.radioButtonGeneric.CheckedChanged += new System.EventHandler(this.radioButtonGeneric_CheckedChanged);
            // 
            // radioButtonCalendar
            // 
            this.radioButtonCalendar.AutoSize = true;
            this.radioButtonCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCalendar.Location = new System.Drawing.Point(13, 62);
            this.radioButtonCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCalendar.Name = "radioButtonCalendar";
            this.radioButtonCalendar.Size = new System.Drawing.Size(86, 21);
            this.radioButtonCalendar.TabIndex = 42;
            this.radioButtonCalendar.TabStop = true;
            this.radioButtonCalendar.Text = "Calendar";
            this.toolTip1.SetToolTip(this.radioButtonCalendar, "The solve follows calendar time - ie it computes real date/time values.");
            this.radioButtonCalendar.UseVisualStyleBackColor = true;
            this.radioButtonCalendar.CheckedChanged += new System.EventHandler(this.radioButtonCalendar_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonGeneric);
            this.groupBox3.Controls.Add(this.radioButtonCalendar);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(4, 16);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(139, 127);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time treatment";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlSolveParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxFinish);
            this.Controls.Add(this.groupBoxStart);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlSolveParams";
            this.Size = new System.Drawing.Size(863, 353);
            this.groupBoxStart.ResumeLayout(false);
            this.groupBoxStart.PerformLayout();
            this.groupBoxFinish.ResumeLayout(false);
            this.groupBoxFinish.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendarStart;
        private System.Windows.Forms.Label labelStartTime;
        private System.Windows.Forms.GroupBox groupBoxStart;
        private System.Windows.Forms.GroupBox groupBoxFinish;
        private System.Windows.Forms.MonthCalendar monthCalendarFinish;
        private System.Windows.Forms.Label labelFinish;
        private System.Windows.Forms.DateTimePicker dateTimePickerFinish;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.RadioButton radioButtonGeneric;
        private System.Windows.Forms.RadioButton radioButtonCalendar;

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxStart;
        private System.Windows.Forms.TextBox textBoxFinish;
        public System.Windows.Forms.Button buttonStartExpressionEditor;
        public System.Windows.Forms.Button buttonFinishExpressionEditor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
