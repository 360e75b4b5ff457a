namespace WindowsFormsControlLibrary1
{
    partial class ControlScheduleEdit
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
            this.buttonDelete = new System.Windows.Forms.Button();
            this.listBoxActivities = new System.Windows.Forms.ListBox();
            this.radioButtonDaily = new System.Windows.Forms.RadioButton();
            this.button1Add = new System.Windows.Forms.Button();
            this.radioButtonWeekly = new System.Windows.Forms.RadioButton();
            this.radioButtonSingle1 = new System.Windows.Forms.RadioButton();
            this.groupBoxAStart = new System.Windows.Forms.GroupBox();
            this.groupBoxCalendar = new System.Windows.Forms.GroupBox();
            this.groupBoxFiknishes = new System.Windows.Forms.GroupBox();
            this.groupBoxStarts = new System.Windows.Forms.GroupBox();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.numericUpDownQuant = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuant)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonDelete.Location = new System.Drawing.Point(992, 21);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(37, 28);
            this.buttonDelete.TabIndex = 8;
            this.toolTip1.SetToolTip(this.buttonDelete, "Delete selected line items.");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click_1);
            // 
            // listBoxActivities
            // 
            this.listBoxActivities.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.listBoxActivities.FormattingEnabled = true;
            this.listBoxActivities.ItemHeight = 16;
            this.listBoxActivities.Location = new System.Drawing.Point(563, 21);
            this.listBoxActivities.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxActivities.Name = "listBoxActivities";
            this.listBoxActivities.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxActivities.Size = new System.Drawing.Size(387, 324);
            this.listBoxActivities.TabIndex = 7;
            this.toolTip1.SetToolTip(this.listBoxActivities, "This is the list of schedule items. \r\nYou will see a quantity and time point for " +
        "each");
            this.listBoxActivities.SelectedIndexChanged += new System.EventHandler(this.listBoxActivities_SelectedIndexChanged);
            // 
            // radioButtonDaily
            // 
            this.radioButtonDaily.AutoSize = true;
            this.radioButtonDaily.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDaily.Location = new System.Drawing.Point(291, 228);
            this.radioButtonDaily.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDaily.Name = "radioButtonDaily";
            this.radioButtonDaily.Size = new System.Drawing.Size(60, 21);
            this.radioButtonDaily.TabIndex = 8;
            this.radioButtonDaily.TabStop = true;
            this.radioButtonDaily.Text = "Daily";
            this.toolTip1.SetToolTip(this.radioButtonDaily, "The add or edit will be applied daily until the schedule finish date is reached.");
            this.radioButtonDaily.UseVisualStyleBackColor = true;
            this.radioButtonDaily.CheckedChanged += new System.EventHandler(this.radioButtonDaily_CheckedChanged_1);
            // 
            // button1Add
            // 
            this.button1Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1Add.Image = global::WindowsFormsControlLibrary1.Properties.Resources.BoolAdd;
            this.button1Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1Add.Location = new System.Drawing.Point(435, 238);
            this.button1Add.Margin = new System.Windows.Forms.Padding(4);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(120, 31);
            this.button1Add.TabIndex = 6;
            this.button1Add.Text = "Add";
            this.button1Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.button1Add, "Add schedule line items according to the selections already given.");
            this.button1Add.UseVisualStyleBackColor = true;
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // radioButtonWeekly
            // 
            this.radioButtonWeekly.AutoSize = true;
            this.radioButtonWeekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonWeekly.Location = new System.Drawing.Point(291, 256);
            this.radioButtonWeekly.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonWeekly.Name = "radioButtonWeekly";
            this.radioButtonWeekly.Size = new System.Drawing.Size(75, 21);
            this.radioButtonWeekly.TabIndex = 3;
            this.radioButtonWeekly.TabStop = true;
            this.radioButtonWeekly.Text = "Weekly";
            this.toolTip1.SetToolTip(this.radioButtonWeekly, "The add or edit will be applied weekly until the schedule finish date is reached.");
            this.radioButtonWeekly.UseVisualStyleBackColor = true;
            this.radioButtonWeekly.CheckedChanged += new System.EventHandler(this.radioButtonWeekly_CheckedChanged_1);
            // 
            // radioButtonSingle1
            // 
            this.radioButtonSingle1.AutoSize = true;
            this.radioButtonSingle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSingle1.Location = new System.Drawing.Point(291, 201);
            this.radioButtonSingle1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSingle1.Name = "radioButtonSingle1";
            this.radioButtonSingle1.Size = new System.Drawing.Size(68, 21);
            this.radioButtonSingle1.TabIndex = 2;
            this.radioButtonSingle1.TabStop = true;
            this.radioButtonSingle1.Text = "Single";
            this.toolTip1.SetToolTip(this.radioButtonSingle1, "Add or edit pertains only to the defined time point");
            this.radioButtonSingle1.UseVisualStyleBackColor = true;
            this.radioButtonSingle1.CheckedChanged += new System.EventHandler(this.radioButtonSingle1_CheckedChanged);
            // 
            // groupBoxAStart
            // 
            this.groupBoxAStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAStart.Location = new System.Drawing.Point(4, 201);
            this.groupBoxAStart.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAStart.Name = "groupBoxAStart";
            this.groupBoxAStart.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAStart.Size = new System.Drawing.Size(259, 64);
            this.groupBoxAStart.TabIndex = 0;
            this.groupBoxAStart.TabStop = false;
            this.groupBoxAStart.Text = "Time";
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
            this.groupBoxCalendar.TabIndex = 5;
            this.groupBoxCalendar.TabStop = false;
            this.groupBoxCalendar.Text = "This Schedule";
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
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ImportXMLHS;
            this.buttonExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExport.Location = new System.Drawing.Point(965, 103);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(84, 31);
            this.buttonExport.TabIndex = 9;
            this.buttonExport.Text = "Export";
            this.buttonExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonExport, "Export to csv file");
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImport.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ImportXMLHS;
            this.buttonImport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImport.Location = new System.Drawing.Point(965, 65);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(4);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(84, 31);
            this.buttonImport.TabIndex = 10;
            this.buttonImport.Text = "Import";
            this.buttonImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonImport, "Import from csv file");
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // numericUpDownQuant
            // 
            this.numericUpDownQuant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQuant.Location = new System.Drawing.Point(81, 27);
            this.numericUpDownQuant.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownQuant.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownQuant.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuant.Name = "numericUpDownQuant";
            this.numericUpDownQuant.Size = new System.Drawing.Size(160, 23);
            this.numericUpDownQuant.TabIndex = 11;
            this.toolTip1.SetToolTip(this.numericUpDownQuant, "The quantity of items in the schedule.\r\nIf you set up a source block to run accord" +
        "ing to a schedule, this defines the quantity of tokens issued at the time point." +
        "");
            this.numericUpDownQuant.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDownQuant);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(9, 277);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(252, 68);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quantity for each time";
            // 
            // button1
            // 
            this.button1.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(435, 277);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.TabIndex = 14;
            this.button1.Text = "Clear All";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.button1, "Clear the entire schedule");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlScheduleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.radioButtonDaily);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.listBoxActivities);
            this.Controls.Add(this.radioButtonWeekly);
            this.Controls.Add(this.radioButtonSingle1);
            this.Controls.Add(this.groupBoxCalendar);
            this.Controls.Add(this.groupBoxAStart);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlScheduleEdit";
            this.Size = new System.Drawing.Size(1053, 358);
            this.groupBoxCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuant)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ListBox listBoxActivities;
        private System.Windows.Forms.RadioButton radioButtonDaily;
        private System.Windows.Forms.Button button1Add;
        private System.Windows.Forms.RadioButton radioButtonWeekly;
        private System.Windows.Forms.RadioButton radioButtonSingle1;
        private System.Windows.Forms.GroupBox groupBoxAStart;
        private System.Windows.Forms.GroupBox groupBoxCalendar;
        private System.Windows.Forms.GroupBox groupBoxFiknishes;
        private System.Windows.Forms.GroupBox groupBoxStarts;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.NumericUpDown numericUpDownQuant;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
