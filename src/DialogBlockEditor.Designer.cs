namespace WindowsFormsControlLibrary1
{
    partial class DialogBlockEditor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSolveFinish = new System.Windows.Forms.Button();
            this.buttonSolveStart = new System.Windows.Forms.Button();
            this.buttonBTMessages = new System.Windows.Forms.Button();
            this.buttonBTTokenLinkEditor = new System.Windows.Forms.Button();
            this.buttonPostTokenAssignments = new System.Windows.Forms.Button();
            this.buttonATMessages = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.groupBoxEntry = new System.Windows.Forms.GroupBox();
            this.groupBoxExit = new System.Windows.Forms.GroupBox();
            this.panelKeyAttributes = new System.Windows.Forms.Panel();
            this.groupBoxExternalAssignments = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBoxEntry.SuspendLayout();
            this.groupBoxExit.SuspendLayout();
            this.groupBoxExternalAssignments.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSolveFinish
            // 
            this.buttonSolveFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSolveFinish.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonSolveFinish.Location = new System.Drawing.Point(80, 73);
            this.buttonSolveFinish.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSolveFinish.Name = "buttonSolveFinish";
            this.buttonSolveFinish.Size = new System.Drawing.Size(48, 39);
            this.buttonSolveFinish.TabIndex = 33;
            this.toolTip1.SetToolTip(this.buttonSolveFinish, "Make assignments to attributes \r\nwhen the solve finishes.");
            this.buttonSolveFinish.UseVisualStyleBackColor = true;
            this.buttonSolveFinish.Click += new System.EventHandler(this.buttonSolveFinish_Click);
            // 
            // buttonSolveStart
            // 
            this.buttonSolveStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSolveStart.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonSolveStart.Location = new System.Drawing.Point(8, 73);
            this.buttonSolveStart.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSolveStart.Name = "buttonSolveStart";
            this.buttonSolveStart.Size = new System.Drawing.Size(48, 39);
            this.buttonSolveStart.TabIndex = 32;
            this.toolTip1.SetToolTip(this.buttonSolveStart, "Make assignments to attributes\r\nwhen the solve starts or  restartsrestarts.");
            this.buttonSolveStart.UseVisualStyleBackColor = true;
            this.buttonSolveStart.Click += new System.EventHandler(this.buttonSolveStart_Click);
            // 
            // buttonBTMessages
            // 
            this.buttonBTMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBTMessages.Image = global::WindowsFormsControlLibrary1.Properties.Resources.Message;
            this.buttonBTMessages.Location = new System.Drawing.Point(64, 73);
            this.buttonBTMessages.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBTMessages.Name = "buttonBTMessages";
            this.buttonBTMessages.Size = new System.Drawing.Size(48, 39);
            this.buttonBTMessages.TabIndex = 36;
            this.toolTip1.SetToolTip(this.buttonBTMessages, "Send a message when a token enters the block.");
            this.buttonBTMessages.UseVisualStyleBackColor = true;
            this.buttonBTMessages.Click += new System.EventHandler(this.buttonBTMessages_Click);
            // 
            // buttonBTTokenLinkEditor
            // 
            this.buttonBTTokenLinkEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBTTokenLinkEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonBTTokenLinkEditor.Location = new System.Drawing.Point(8, 73);
            this.buttonBTTokenLinkEditor.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBTTokenLinkEditor.Name = "buttonBTTokenLinkEditor";
            this.buttonBTTokenLinkEditor.Size = new System.Drawing.Size(48, 39);
            this.buttonBTTokenLinkEditor.TabIndex = 32;
            this.toolTip1.SetToolTip(this.buttonBTTokenLinkEditor, "Make assignments to attributes \r\nwhen a token enters the block");
            this.buttonBTTokenLinkEditor.UseVisualStyleBackColor = true;
            this.buttonBTTokenLinkEditor.Click += new System.EventHandler(this.buttonBTTokenLinkEditor_Click);
            // 
            // buttonPostTokenAssignments
            // 
            this.buttonPostTokenAssignments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPostTokenAssignments.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonPostTokenAssignments.Location = new System.Drawing.Point(8, 74);
            this.buttonPostTokenAssignments.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPostTokenAssignments.Name = "buttonPostTokenAssignments";
            this.buttonPostTokenAssignments.Size = new System.Drawing.Size(48, 39);
            this.buttonPostTokenAssignments.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonPostTokenAssignments, "Make assignments to attributes\r\nwhen a token leaves the block.");
            this.buttonPostTokenAssignments.UseVisualStyleBackColor = true;
            this.buttonPostTokenAssignments.Click += new System.EventHandler(this.buttonPostTokenAssignments_Click);
            // 
            // buttonATMessages
            // 
            this.buttonATMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonATMessages.Image = global::WindowsFormsControlLibrary1.Properties.Resources.Message;
            this.buttonATMessages.Location = new System.Drawing.Point(64, 73);
            this.buttonATMessages.Margin = new System.Windows.Forms.Padding(4);
            this.buttonATMessages.Name = "buttonATMessages";
            this.buttonATMessages.Size = new System.Drawing.Size(48, 39);
            this.buttonATMessages.TabIndex = 36;
            this.toolTip1.SetToolTip(this.buttonATMessages, "Send a message when a token leaves the block.");
            this.buttonATMessages.UseVisualStyleBackColor = true;
            this.buttonATMessages.Click += new System.EventHandler(this.buttonATMessages_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOK.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_48B;
            this.ButtonOK.Location = new System.Drawing.Point(1141, 199);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(62, 67);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ButtonOK, "Save changes and exit this sheet");
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // groupBoxEntry
            // 
            this.groupBoxEntry.Controls.Add(this.buttonBTMessages);
            this.groupBoxEntry.Controls.Add(this.buttonBTTokenLinkEditor);
            this.groupBoxEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEntry.Location = new System.Drawing.Point(20, 125);
            this.groupBoxEntry.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEntry.Name = "groupBoxEntry";
            this.groupBoxEntry.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEntry.Size = new System.Drawing.Size(137, 123);
            this.groupBoxEntry.TabIndex = 41;
            this.groupBoxEntry.TabStop = false;
            this.groupBoxEntry.Text = "Actions on Entry";
            // 
            // groupBoxExit
            // 
            this.groupBoxExit.Controls.Add(this.buttonPostTokenAssignments);
            this.groupBoxExit.Controls.Add(this.buttonATMessages);
            this.groupBoxExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxExit.Location = new System.Drawing.Point(174, 125);
            this.groupBoxExit.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxExit.Name = "groupBoxExit";
            this.groupBoxExit.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxExit.Size = new System.Drawing.Size(129, 123);
            this.groupBoxExit.TabIndex = 40;
            this.groupBoxExit.TabStop = false;
            this.groupBoxExit.Text = "Actions on Exit";
            // 
            // panelKeyAttributes
            // 
            this.panelKeyAttributes.BackColor = System.Drawing.SystemColors.Control;
            this.panelKeyAttributes.Location = new System.Drawing.Point(0, 0);
            this.panelKeyAttributes.Margin = new System.Windows.Forms.Padding(0);
            this.panelKeyAttributes.Name = "panelKeyAttributes";
            this.panelKeyAttributes.Size = new System.Drawing.Size(1171, 30);
            this.panelKeyAttributes.TabIndex = 92;
            // 
            // groupBoxExternalAssignments
            // 
            this.groupBoxExternalAssignments.Controls.Add(this.label2);
            this.groupBoxExternalAssignments.Controls.Add(this.label1);
            this.groupBoxExternalAssignments.Controls.Add(this.buttonSolveFinish);
            this.groupBoxExternalAssignments.Controls.Add(this.buttonSolveStart);
            this.groupBoxExternalAssignments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxExternalAssignments.Location = new System.Drawing.Point(311, 125);
            this.groupBoxExternalAssignments.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxExternalAssignments.Name = "groupBoxExternalAssignments";
            this.groupBoxExternalAssignments.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxExternalAssignments.Size = new System.Drawing.Size(184, 123);
            this.groupBoxExternalAssignments.TabIndex = 93;
            this.groupBoxExternalAssignments.TabStop = false;
            this.groupBoxExternalAssignments.Text = "Assignments on solve ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(76, 49);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 35;
            this.label2.Text = "Finish";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 49);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "(Re)Start";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Image = global::WindowsFormsControlLibrary1.Properties.Resources.OK1;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.Location = new System.Drawing.Point(1123, 574);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(13, 12);
            this.button3.TabIndex = 90;
            this.button3.Text = "OK";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // DialogBlockEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1207, 268);
            this.Controls.Add(this.groupBoxExternalAssignments);
            this.Controls.Add(this.groupBoxEntry);
            this.Controls.Add(this.groupBoxExit);
            this.Controls.Add(this.panelKeyAttributes);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.ButtonOK);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DialogBlockEditor";
            this.Text = "BlockEditor";
            this.Activated += new System.EventHandler(this.DialogBlockEditor_Activated);
            this.Resize += new System.EventHandler(this.DialogBlockEditor_Resize);
            this.groupBoxEntry.ResumeLayout(false);
            this.groupBoxExit.ResumeLayout(false);
            this.groupBoxExternalAssignments.ResumeLayout(false);
            this.groupBoxExternalAssignments.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button ButtonOK;
        public System.Windows.Forms.Button buttonSolveFinish;
        public System.Windows.Forms.Button buttonSolveStart;
        public System.Windows.Forms.Button buttonATMessages;

        private System.Windows.Forms.GroupBox groupBoxExit;
        private System.Windows.Forms.GroupBox groupBoxEntry;
        public System.Windows.Forms.Button buttonBTMessages;
        public System.Windows.Forms.Button buttonBTTokenLinkEditor;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panelKeyAttributes;
        public System.Windows.Forms.Button buttonPostTokenAssignments;
        private System.Windows.Forms.GroupBox groupBoxExternalAssignments;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
