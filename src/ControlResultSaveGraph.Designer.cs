namespace WindowsFormsControlLibrary1
{
    partial class ControlResultSaveGraph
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
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.buttonView = new System.Windows.Forms.Button();
            this.buttonDeletePrev = new System.Windows.Forms.Button();
            this.groupBoxStamps = new System.Windows.Forms.GroupBox();
            this.buttonRemoveStamp = new System.Windows.Forms.Button();
            this.buttonAddStamp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxStamps = new System.Windows.Forms.ListBox();
            this.checkBoxTimeStamp = new System.Windows.Forms.CheckBox();
            this.checkBoxRecordThis = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxData.SuspendLayout();
            this.groupBoxStamps.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.buttonView);
            this.groupBoxData.Controls.Add(this.buttonDeletePrev);
            this.groupBoxData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxData.Location = new System.Drawing.Point(12, 93);
            this.groupBoxData.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxData.Size = new System.Drawing.Size(119, 137);
            this.groupBoxData.TabIndex = 124;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data";
            // 
            // buttonView
            // 
            this.buttonView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonView.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ZoomHS;
            this.buttonView.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonView.Location = new System.Drawing.Point(8, 25);
            this.buttonView.Margin = new System.Windows.Forms.Padding(4);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(92, 47);
            this.buttonView.TabIndex = 114;
            this.buttonView.TabStop = false;
            this.buttonView.Text = "View";
            this.buttonView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonView, "View saved data.\r\nFrom there you will have various options to plot or export it.");
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // buttonDeletePrev
            // 
            this.buttonDeletePrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeletePrev.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonDeletePrev.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDeletePrev.Location = new System.Drawing.Point(8, 80);
            this.buttonDeletePrev.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDeletePrev.Name = "buttonDeletePrev";
            this.buttonDeletePrev.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonDeletePrev.Size = new System.Drawing.Size(74, 39);
            this.buttonDeletePrev.TabIndex = 125;
            this.buttonDeletePrev.TabStop = false;
            this.buttonDeletePrev.Text = "Delete";
            this.buttonDeletePrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonDeletePrev, "Delete the data saved on this attribute ");
            this.buttonDeletePrev.UseVisualStyleBackColor = true;
            this.buttonDeletePrev.Click += new System.EventHandler(this.buttonDeletePrev_Click);
            // 
            // groupBoxStamps
            // 
            this.groupBoxStamps.Controls.Add(this.buttonRemoveStamp);
            this.groupBoxStamps.Controls.Add(this.buttonAddStamp);
            this.groupBoxStamps.Controls.Add(this.label1);
            this.groupBoxStamps.Controls.Add(this.listBoxStamps);
            this.groupBoxStamps.Controls.Add(this.checkBoxTimeStamp);
            this.groupBoxStamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStamps.Location = new System.Drawing.Point(193, 13);
            this.groupBoxStamps.Name = "groupBoxStamps";
            this.groupBoxStamps.Size = new System.Drawing.Size(268, 217);
            this.groupBoxStamps.TabIndex = 127;
            this.groupBoxStamps.TabStop = false;
            this.groupBoxStamps.Text = "DataStamps";
            // 
            // buttonRemoveStamp
            // 
            this.buttonRemoveStamp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoveStamp.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonRemoveStamp.Location = new System.Drawing.Point(206, 160);
            this.buttonRemoveStamp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRemoveStamp.Name = "buttonRemoveStamp";
            this.buttonRemoveStamp.Size = new System.Drawing.Size(35, 34);
            this.buttonRemoveStamp.TabIndex = 55;
            this.buttonRemoveStamp.TabStop = false;
            this.toolTip2.SetToolTip(this.buttonRemoveStamp, "Remove the selected secondary recorded attribute");
            this.buttonRemoveStamp.UseVisualStyleBackColor = true;
            this.buttonRemoveStamp.Click += new System.EventHandler(this.buttonRemoveStamp_Click);
            // 
            // buttonAddStamp
            // 
            this.buttonAddStamp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddStamp.Image = global::WindowsFormsControlLibrary1.Properties.Resources.list_ingredients_16;
            this.buttonAddStamp.Location = new System.Drawing.Point(206, 110);
            this.buttonAddStamp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAddStamp.Name = "buttonAddStamp";
            this.buttonAddStamp.Size = new System.Drawing.Size(35, 34);
            this.buttonAddStamp.TabIndex = 54;
            this.buttonAddStamp.TabStop = false;
            this.toolTip2.SetToolTip(this.buttonAddStamp, "Add a secondary recorded attribute");
            this.buttonAddStamp.UseVisualStyleBackColor = true;
            this.buttonAddStamp.Click += new System.EventHandler(this.buttonAddStamp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Stamp with these attributes";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // listBoxStamps
            // 
            this.listBoxStamps.FormattingEnabled = true;
            this.listBoxStamps.ItemHeight = 16;
            this.listBoxStamps.Location = new System.Drawing.Point(15, 110);
            this.listBoxStamps.Name = "listBoxStamps";
            this.listBoxStamps.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxStamps.Size = new System.Drawing.Size(184, 84);
            this.listBoxStamps.TabIndex = 1;
            this.listBoxStamps.TabStop = false;
            this.toolTip1.SetToolTip(this.listBoxStamps, "Whenever the main attribute is recorded, it is stamped with the current value of these attributes too.\r\n (These are Secondary recorded attributes)");
            // 
            // checkBoxTimeStamp
            // 
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTimeStamp.Location = new System.Drawing.Point(6, 52);
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.Size = new System.Drawing.Size(135, 22);
            this.checkBoxTimeStamp.TabIndex = 0;
            this.checkBoxTimeStamp.TabStop = false;
            this.checkBoxTimeStamp.Text = "Stamp with time";
            this.toolTip1.SetToolTip(this.checkBoxTimeStamp, "Whenever the attribute is recorded, stamp it with time.");
            this.checkBoxTimeStamp.UseVisualStyleBackColor = true;
            this.checkBoxTimeStamp.CheckedChanged += new System.EventHandler(this.checkBoxTimeStamp_CheckedChanged);
            // 
            // checkBoxRecordThis
            // 
            this.checkBoxRecordThis.AutoSize = true;
            this.checkBoxRecordThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRecordThis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxRecordThis.Location = new System.Drawing.Point(12, 13);
            this.checkBoxRecordThis.Name = "checkBoxRecordThis";
            this.checkBoxRecordThis.Size = new System.Drawing.Size(106, 22);
            this.checkBoxRecordThis.TabIndex = 128;
            this.checkBoxRecordThis.TabStop = false;
            this.checkBoxRecordThis.Text = "Record this";
            this.checkBoxRecordThis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.checkBoxRecordThis, "This attribute will be recorded every time it is calculated or overwritten by an external assignment.");
            this.checkBoxRecordThis.UseVisualStyleBackColor = true;
            this.checkBoxRecordThis.CheckedChanged += new System.EventHandler(this.checkBoxRecordThis_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ControlResultSaveGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxRecordThis);
            this.Controls.Add(this.groupBoxStamps);
            this.Controls.Add(this.groupBoxData);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlResultSaveGraph";
            this.Size = new System.Drawing.Size(611, 250);
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxStamps.ResumeLayout(false);
            this.groupBoxStamps.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxData;
        public System.Windows.Forms.Button buttonDeletePrev;
        private System.Windows.Forms.GroupBox groupBoxStamps;
        private System.Windows.Forms.CheckBox checkBoxTimeStamp;
        private System.Windows.Forms.Button buttonView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxStamps;
        private System.Windows.Forms.Button buttonRemoveStamp;
        private System.Windows.Forms.Button buttonAddStamp;
        private System.Windows.Forms.CheckBox checkBoxRecordThis;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
