namespace WindowsFormsControlLibrary1
{
    partial class ControlDataPortOutAttribute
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
            this.groupBoxLists = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonExistingDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.listBoxDataOPExp = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.listBoxDataOP = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxLists.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLists
            // 
            this.groupBoxLists.Controls.Add(this.button1);
            this.groupBoxLists.Controls.Add(this.buttonExistingDelete);
            this.groupBoxLists.Controls.Add(this.label2);
            this.groupBoxLists.Controls.Add(this.label1);
            this.groupBoxLists.Controls.Add(this.label8);
            this.groupBoxLists.Controls.Add(this.listBoxDataOPExp);
            this.groupBoxLists.Controls.Add(this.label5);
            this.groupBoxLists.Controls.Add(this.listBoxDataOP);
            this.groupBoxLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLists.Location = new System.Drawing.Point(0, 4);
            this.groupBoxLists.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLists.Name = "groupBoxLists";
            this.groupBoxLists.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLists.Size = new System.Drawing.Size(691, 217);
            this.groupBoxLists.TabIndex = 81;
            this.groupBoxLists.TabStop = false;
            this.groupBoxLists.Text = "Select to modify whe value on the output ports";
            this.groupBoxLists.Enter += new System.EventHandler(this.groupBoxLists_Enter);
            // 
            // button1
            // 
            this.button1.Image = global::WindowsFormsControlLibrary1.Properties.Resources.Sym_EditInformation;
            this.button1.Location = new System.Drawing.Point(649, 44);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 31);
            this.button1.TabIndex = 86;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.button1, "Expression editor");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonExistingDelete
            // 
            this.buttonExistingDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExistingDelete.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonExistingDelete.Location = new System.Drawing.Point(649, 86);
            this.buttonExistingDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExistingDelete.Name = "buttonExistingDelete";
            this.buttonExistingDelete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonExistingDelete.Size = new System.Drawing.Size(33, 31);
            this.buttonExistingDelete.TabIndex = 85;
            this.buttonExistingDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.buttonExistingDelete, "Delete selected");
            this.buttonExistingDelete.UseVisualStyleBackColor = true;
            this.buttonExistingDelete.Click += new System.EventHandler(this.buttonExistingDelete_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 17);
            this.label2.TabIndex = 73;
            this.label2.Text = "User";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(321, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 17);
            this.label1.TabIndex = 71;
            this.label1.Text = "Expression";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(192, 86);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 25);
            this.label8.TabIndex = 68;
            this.label8.Text = "=";
            // 
            // listBoxDataOPExp
            // 
            this.listBoxDataOPExp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.listBoxDataOPExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxDataOPExp.FormattingEnabled = true;
            this.listBoxDataOPExp.ItemHeight = 17;
            this.listBoxDataOPExp.Location = new System.Drawing.Point(227, 44);
            this.listBoxDataOPExp.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxDataOPExp.Name = "listBoxDataOPExp";
            this.listBoxDataOPExp.Size = new System.Drawing.Size(415, 140);
            this.listBoxDataOPExp.TabIndex = 65;
            this.listBoxDataOPExp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxUserExp_DrawItem);
            this.listBoxDataOPExp.SelectedIndexChanged += new System.EventHandler(this.listBoxUserExp_SelectedIndexChanged);
            this.listBoxDataOPExp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxDataOPExp_MouseDoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(136, 25);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 17);
            this.label5.TabIndex = 60;
            this.label5.Text = "Name";
            // 
            // listBoxDataOP
            // 
            this.listBoxDataOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.listBoxDataOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxDataOP.FormattingEnabled = true;
            this.listBoxDataOP.ItemHeight = 17;
            this.listBoxDataOP.Location = new System.Drawing.Point(9, 47);
            this.listBoxDataOP.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxDataOP.Name = "listBoxDataOP";
            this.listBoxDataOP.Size = new System.Drawing.Size(172, 140);
            this.listBoxDataOP.TabIndex = 30;
            this.listBoxDataOP.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxUser_DrawItem_1);
            this.listBoxDataOP.SelectedIndexChanged += new System.EventHandler(this.listBoxUser_SelectedIndexChanged);
            this.listBoxDataOP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxDataOP_MouseDoubleClick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // ControlDataPortOutAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxLists);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlDataPortOutAttribute";
            this.Size = new System.Drawing.Size(1119, 316);
            this.groupBoxLists.ResumeLayout(false);
            this.groupBoxLists.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxLists;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ListBox listBoxDataOPExp;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ListBox listBoxDataOP;
        public System.Windows.Forms.Button buttonExistingDelete;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
