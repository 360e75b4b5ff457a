using WindowsFormsControlLibrary1.Properties;

namespace WindowsFormsControlLibrary1
{
    partial class DialogAttrDisplay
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
            this.labelThisBox = new System.Windows.Forms.Label();
            this.toolTipStd = new System.Windows.Forms.ToolTip(this.components);
            this.labelTokenEntry = new System.Windows.Forms.Label();
            this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAddAttribute = new System.Windows.Forms.Button();
            this.buttonAddAssignment = new System.Windows.Forms.Button();
            this.buttonAddMessage = new System.Windows.Forms.Button();
            this.labelMessages = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelThisBox
            // 
            this.labelThisBox.AutoSize = true;
            this.labelThisBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThisBox.Location = new System.Drawing.Point(56, 26);
            this.labelThisBox.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelThisBox.Name = "labelThisBox";
            this.labelThisBox.Size = new System.Drawing.Size(61, 17);
            this.labelThisBox.TabIndex = 1;
            this.labelThisBox.Text = "Attribute\r\n";
            this.labelThisBox.Click += new System.EventHandler(this.labelThisBox_Click);
            // 
            // toolTipStd
            // 
            this.toolTipStd.AutoPopDelay = 5000;
            this.toolTipStd.InitialDelay = 2000;
            this.toolTipStd.ReshowDelay = 100;
            // 
            // labelTokenEntry
            // 
            this.labelTokenEntry.AutoSize = true;
            this.labelTokenEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTokenEntry.Location = new System.Drawing.Point(56, 49);
            this.labelTokenEntry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTokenEntry.Name = "labelTokenEntry";
            this.labelTokenEntry.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelTokenEntry.Size = new System.Drawing.Size(81, 17);
            this.labelTokenEntry.TabIndex = 45;
            this.labelTokenEntry.Text = "Assignment";
            this.labelTokenEntry.Click += new System.EventHandler(this.labelTokenEntry_Click);
            // 
            // buttonAddAttribute
            // 
            this.buttonAddAttribute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddAttribute.Image = global::WindowsFormsControlLibrary1.Properties.Resources.arrow_33_16;
            this.buttonAddAttribute.Location = new System.Drawing.Point(147, 23);
            this.buttonAddAttribute.Name = "buttonAddAttribute";
            this.buttonAddAttribute.Size = new System.Drawing.Size(20, 21);
            this.buttonAddAttribute.TabIndex = 87;
            this.toolTipFast.SetToolTip(this.buttonAddAttribute, "Add new attribute");
            this.buttonAddAttribute.UseVisualStyleBackColor = true;
            this.buttonAddAttribute.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button1_MouseClick);
            // 
            // buttonAddAssignment
            // 
            this.buttonAddAssignment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddAssignment.Image = global::WindowsFormsControlLibrary1.Properties.Resources.arrow_33_16;
            this.buttonAddAssignment.Location = new System.Drawing.Point(147, 46);
            this.buttonAddAssignment.Name = "buttonAddAssignment";
            this.buttonAddAssignment.Size = new System.Drawing.Size(20, 21);
            this.buttonAddAssignment.TabIndex = 88;
            this.toolTipFast.SetToolTip(this.buttonAddAssignment, "Add new attribute");
            this.buttonAddAssignment.UseVisualStyleBackColor = true;
            this.buttonAddAssignment.Click += new System.EventHandler(this.buttonAddAssignment_Click);
            // 
            // buttonAddMessage
            // 
            this.buttonAddMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddMessage.Image = global::WindowsFormsControlLibrary1.Properties.Resources.arrow_33_16;
            this.buttonAddMessage.Location = new System.Drawing.Point(147, 71);
            this.buttonAddMessage.Name = "buttonAddMessage";
            this.buttonAddMessage.Size = new System.Drawing.Size(20, 21);
            this.buttonAddMessage.TabIndex = 89;
            this.toolTipFast.SetToolTip(this.buttonAddMessage, "Add new attribute");
            this.buttonAddMessage.UseVisualStyleBackColor = true;
            this.buttonAddMessage.Click += new System.EventHandler(this.buttonAddMessage_Click);
            // 
            // labelMessages
            // 
            this.labelMessages.AutoSize = true;
            this.labelMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessages.Location = new System.Drawing.Point(56, 71);
            this.labelMessages.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMessages.Name = "labelMessages";
            this.labelMessages.Size = new System.Drawing.Size(65, 17);
            this.labelMessages.TabIndex = 85;
            this.labelMessages.Text = "Message";
            this.labelMessages.Click += new System.EventHandler(this.labelMessages_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.buttonAddAttribute);
            this.groupBox1.Controls.Add(this.buttonAddAssignment);
            this.groupBox1.Controls.Add(this.buttonAddMessage);
            this.groupBox1.Controls.Add(this.labelThisBox);
            this.groupBox1.Controls.Add(this.labelTokenEntry);
            this.groupBox1.Controls.Add(this.labelMessages);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 108);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "New";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::WindowsFormsControlLibrary1.Properties.Resources.add_32;
            this.panel1.Location = new System.Drawing.Point(17, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 32);
            this.panel1.TabIndex = 92;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Image = global::WindowsFormsControlLibrary1.Properties.Resources.add_32;
            this.label1.Location = new System.Drawing.Point(278, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 91;
            // 
            // DialogAttrDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(397, 734);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogAttrDisplay";
            this.ShowIcon = false;
            this.Text = "Insert data display ";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public HostForDialog m_Host;
        bool m_IsReDrawing;
        public ControlAttrNames m_CtrlAttrNames;
        public System.Drawing.Point m_TargetPointOnThis;
        System.Drawing.Point m_TargetPos;
        private System.Windows.Forms.Label labelThisBox;
        private System.Windows.Forms.ToolTip toolTipStd;
        private System.Windows.Forms.Label labelTokenEntry;
        private System.Windows.Forms.ToolTip toolTipFast;
        private System.Windows.Forms.Label labelMessages;
        private System.Windows.Forms.Button buttonAddAttribute;
        private System.Windows.Forms.Button buttonAddAssignment;
        private System.Windows.Forms.Button buttonAddMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        public ControlNewDALI m_NewDALIControl;
    }
}
