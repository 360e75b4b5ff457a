namespace WindowsFormsControlLibrary1
{
    partial class ControlCalendarEdit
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
            this.groupBoxCalendar = new System.Windows.Forms.GroupBox();
            this.groupBoxFiknishes = new System.Windows.Forms.GroupBox();
            this.groupBoxStarts = new System.Windows.Forms.GroupBox();
            this.groupBoxActivity = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButtonDaily = new System.Windows.Forms.RadioButton();
            this.buttonSubtract = new System.Windows.Forms.Button();
            this.button1Add = new System.Windows.Forms.Button();
            this.radioButtonWeekly = new System.Windows.Forms.RadioButton();
            this.radioButtonSingle1 = new System.Windows.Forms.RadioButton();
            this.groupBoxAFinish = new System.Windows.Forms.GroupBox();
            this.groupBoxAStart = new System.Windows.Forms.GroupBox();
            this.listBoxActivities = new System.Windows.Forms.ListBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxCalendar.SuspendLayout();
            this.groupBoxActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCalendar
            // 
            this.groupBoxCalendar.Controls.Add(this.groupBoxFiknishes);
            this.groupBoxCalendar.Controls.Add(this.groupBoxStarts);
            this.groupBoxCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCalendar.Location = new System.Drawing.Point(4, 4);
            this.groupBoxCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCalendar.Name = "groupBoxCalendar";
            this.groupBoxCalendar.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCalendar.Size = new System.Drawing.Size(292, 176);
            this.groupBoxCalendar.TabIndex = 1;
            this.groupBoxCalendar.TabStop = false;
            this.groupBoxCalendar.Text = "This Calendar";
            // 
            // groupBoxFiknishes
            // 
            this.groupBoxFiknishes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFiknishes.Location = new System.Drawing.Point(19, 100);
            this.groupBoxFiknishes.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFiknishes.Name = "groupBoxFiknishes";
            this.groupBoxFiknishes.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxFiknishes.Size = new System.Drawing.Size(259, 69);
            this.groupBoxFiknishes.TabIndex = 1;
            this.groupBoxFiknishes.TabStop = false;
            this.groupBoxFiknishes.Text = "Finishes";
            this.toolTip1.SetToolTip(this.groupBoxFiknishes, "This is the nominal finish for the whole calendar.\r\n It controls the effect of wee" +
        "kly and daily adds.");
            // 
            // groupBoxStarts
            // 
            this.groupBoxStarts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStarts.Location = new System.Drawing.Point(19, 26);
            this.groupBoxStarts.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxStarts.Name = "groupBoxStarts";
            this.groupBoxStarts.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxStarts.Size = new System.Drawing.Size(259, 66);
            this.groupBoxStarts.TabIndex = 0;
            this.groupBoxStarts.TabStop = false;
            this.groupBoxStarts.Text = "Starts";
            this.toolTip1.SetToolTip(this.groupBoxStarts, "This is the nominal start for the whole calendar.\r\n It controls the effect of wee" +
        "kly and daily adds.");
            // 
            // groupBoxActivity
            // 
            this.groupBoxActivity.Controls.Add(this.button1);
            this.groupBoxActivity.Controls.Add(this.radioButtonDaily);
            this.groupBoxActivity.Controls.Add(this.buttonSubtract);
            this.groupBoxActivity.Controls.Add(this.button1Add);
            this.groupBoxActivity.Controls.Add(this.radioButtonWeekly);
            this.groupBoxActivity.Controls.Add(this.radioButtonSingle1);
            this.groupBoxActivity.Controls.Add(this.groupBoxAFinish);
            this.groupBoxActivity.Controls.Add(this.groupBoxAStart);
            this.groupBoxActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxActivity.Location = new System.Drawing.Point(4, 187);
            this.groupBoxActivity.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxActivity.Name = "groupBoxActivity";
            this.groupBoxActivity.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxActivity.Size = new System.Drawing.Size(559, 171);
            this.groupBoxActivity.TabIndex = 2;
            this.groupBoxActivity.TabStop = false;
            this.groupBoxActivity.Text = "TimeSpan";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(419, 101);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.TabIndex = 15;
            this.button1.Text = "Clear All";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.button1, "Clear the entire calendar");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioButtonDaily
            // 
            this.radioButtonDaily.AutoSize = true;
            this.radioButtonDaily.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDaily.Location = new System.Drawing.Point(305, 53);
            this.radioButtonDaily.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDaily.Name = "radioButtonDaily";
            this.radioButtonDaily.Size = new System.Drawing.Size(60, 21);
            this.radioButtonDaily.TabIndex = 8;
            this.radioButtonDaily.TabStop = true;
            this.radioButtonDaily.Text = "Daily";
            this.toolTip1.SetToolTip(this.radioButtonDaily, "The time span will be added or subtracted for every day from the timespan start t" +
        "o the end of the calendar");
            this.radioButtonDaily.UseVisualStyleBackColor = true;
            this.radioButtonDaily.CheckedChanged += new System.EventHandler(this.radioButtonDaily_CheckedChanged);
            // 
            // buttonSubtract
            // 
            this.buttonSubtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSubtract.Image = global::WindowsFormsControlLibrary1.Properties.Resources.BoolSubtract;
            this.buttonSubtract.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSubtract.Location = new System.Drawing.Point(419, 62);
            this.buttonSubtract.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSubtract.Name = "buttonSubtract";
            this.buttonSubtract.Size = new System.Drawing.Size(120, 31);
            this.buttonSubtract.TabIndex = 7;
            this.buttonSubtract.Text = "Subtract";
            this.buttonSubtract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonSubtract, "Subtract the timespan once, daily or weekly to the calendar");
            this.buttonSubtract.UseVisualStyleBackColor = true;
            this.buttonSubtract.Click += new System.EventHandler(this.buttonSubtract_Click);
            // 
            // button1Add
            // 
            this.button1Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1Add.Image = global::WindowsFormsControlLibrary1.Properties.Resources.BoolAdd;
            this.button1Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1Add.Location = new System.Drawing.Point(419, 26);
            this.button1Add.Margin = new System.Windows.Forms.Padding(4);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(120, 31);
            this.button1Add.TabIndex = 6;
            this.button1Add.Text = "Add";
            this.button1Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.button1Add, "Add the time span once, daily or weekly to the calendar");
            this.button1Add.UseVisualStyleBackColor = true;
            this.button1Add.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // radioButtonWeekly
            // 
            this.radioButtonWeekly.AutoSize = true;
            this.radioButtonWeekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonWeekly.Location = new System.Drawing.Point(305, 81);
            this.radioButtonWeekly.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWeekly.Name = "radioButtonWeekly";
            this.radioButtonWeekly.Size = new System.Drawing.Size(75, 21);
            this.radioButtonWeekly.TabIndex = 3;
            this.radioButtonWeekly.TabStop = true;
            this.radioButtonWeekly.Text = "Weekly";
            this.toolTip1.SetToolTip(this.radioButtonWeekly, "The timespan will be added or subtracted for every week until the end of the cale" +
        "ndar");
            this.radioButtonWeekly.UseVisualStyleBackColor = true;
            this.radioButtonWeekly.CheckedChanged += new System.EventHandler(this.radioButtonWeekly_CheckedChanged);
            // 
            // radioButtonSingle1
            // 
            this.radioButtonSingle1.AutoSize = true;
            this.radioButtonSingle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSingle1.Location = new System.Drawing.Point(305, 26);
            this.radioButtonSingle1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSingle1.Name = "radioButtonSingle1";
            this.radioButtonSingle1.Size = new System.Drawing.Size(68, 21);
            this.radioButtonSingle1.TabIndex = 2;
            this.radioButtonSingle1.TabStop = true;
            this.radioButtonSingle1.Text = "Single";
            this.toolTip1.SetToolTip(this.radioButtonSingle1, "The time span will be added or subtracted only once");
            this.radioButtonSingle1.UseVisualStyleBackColor = true;
            this.radioButtonSingle1.CheckedChanged += new System.EventHandler(this.radioButtonSingle_CheckedChanged);
            // 
            // groupBoxAFinish
            // 
            this.groupBoxAFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAFinish.Location = new System.Drawing.Point(19, 97);
            this.groupBoxAFinish.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAFinish.Name = "groupBoxAFinish";
            this.groupBoxAFinish.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAFinish.Size = new System.Drawing.Size(259, 66);
            this.groupBoxAFinish.TabIndex = 1;
            this.groupBoxAFinish.TabStop = false;
            this.groupBoxAFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.groupBoxAFinish, "This, with the start, defines a specific time span for calendar operations");
            // 
            // groupBoxAStart
            // 
            this.groupBoxAStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAStart.Location = new System.Drawing.Point(19, 26);
            this.groupBoxAStart.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAStart.Name = "groupBoxAStart";
            this.groupBoxAStart.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAStart.Size = new System.Drawing.Size(259, 64);
            this.groupBoxAStart.TabIndex = 0;
            this.groupBoxAStart.TabStop = false;
            this.groupBoxAStart.Text = "Start";
            this.toolTip1.SetToolTip(this.groupBoxAStart, "This, with the finish, defines a specific time span for calendar operations");
            // 
            // listBoxActivities
            // 
            this.listBoxActivities.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.listBoxActivities.FormattingEnabled = true;
            this.listBoxActivities.ItemHeight = 16;
            this.listBoxActivities.Location = new System.Drawing.Point(583, 21);
            this.listBoxActivities.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxActivities.Name = "listBoxActivities";
            this.listBoxActivities.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxActivities.Size = new System.Drawing.Size(387, 324);
            this.listBoxActivities.TabIndex = 3;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonDelete.Location = new System.Drawing.Point(992, 21);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(37, 28);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // ControlCalendarEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.listBoxActivities);
            this.Controls.Add(this.groupBoxActivity);
            this.Controls.Add(this.groupBoxCalendar);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCalendarEdit";
            this.Size = new System.Drawing.Size(1059, 362);
            this.groupBoxCalendar.ResumeLayout(false);
            this.groupBoxActivity.ResumeLayout(false);
            this.groupBoxActivity.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCalendar;
        private System.Windows.Forms.GroupBox groupBoxFiknishes;
        private System.Windows.Forms.GroupBox groupBoxStarts;
        private System.Windows.Forms.GroupBox groupBoxActivity;
        private System.Windows.Forms.GroupBox groupBoxAFinish;
        private System.Windows.Forms.GroupBox groupBoxAStart;
        private System.Windows.Forms.RadioButton radioButtonWeekly;
        private System.Windows.Forms.RadioButton radioButtonSingle1;
        private System.Windows.Forms.Button buttonSubtract;
        private System.Windows.Forms.Button button1Add;
        private System.Windows.Forms.ListBox listBoxActivities;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.RadioButton radioButtonDaily;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
