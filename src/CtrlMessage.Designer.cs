namespace WindowsFormsControlLibrary1
{
    partial class CtrlMessage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupNewMessage = new System.Windows.Forms.GroupBox();
            this.groupBoxCondition = new System.Windows.Forms.GroupBox();
            this.buttonConditionExpression = new System.Windows.Forms.Button();
            this.textBoxCondition = new System.Windows.Forms.TextBox();
            this.checkBoxCondition = new System.Windows.Forms.CheckBox();
            this.GroupBoxFilter = new System.Windows.Forms.GroupBox();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonSource = new System.Windows.Forms.RadioButton();
            this.radioButtonGeneric = new System.Windows.Forms.RadioButton();
            this.radioButtonSolver = new System.Windows.Forms.RadioButton();
            this.radioButtonDelay = new System.Windows.Forms.RadioButton();
            this.radioButtonGate = new System.Windows.Forms.RadioButton();
            this.listBoxMessages = new System.Windows.Forms.ListBox();
            this.buttonNewCreate = new System.Windows.Forms.Button();
            this.buttonParam1ExpressionEditor = new System.Windows.Forms.Button();
            this.textBoxParam1 = new System.Windows.Forms.TextBox();
            this.labelParam1 = new System.Windows.Forms.Label();
            this.groupNewMessage.SuspendLayout();
            this.groupBoxCondition.SuspendLayout();
            this.GroupBoxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupNewMessage
            // 
            this.groupNewMessage.Controls.Add(this.groupBoxCondition);
            this.groupNewMessage.Controls.Add(this.GroupBoxFilter);
            this.groupNewMessage.Controls.Add(this.listBoxMessages);
            this.groupNewMessage.Controls.Add(this.buttonNewCreate);
            this.groupNewMessage.Controls.Add(this.buttonParam1ExpressionEditor);
            this.groupNewMessage.Controls.Add(this.textBoxParam1);
            this.groupNewMessage.Controls.Add(this.labelParam1);
            this.groupNewMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNewMessage.Location = new System.Drawing.Point(0, 4);
            this.groupNewMessage.Margin = new System.Windows.Forms.Padding(0);
            this.groupNewMessage.Name = "groupNewMessage";
            this.groupNewMessage.Padding = new System.Windows.Forms.Padding(4);
            this.groupNewMessage.Size = new System.Drawing.Size(952, 302);
            this.groupNewMessage.TabIndex = 95;
            this.groupNewMessage.TabStop = false;
            this.groupNewMessage.Text = "Define new message :";
            // 
            // groupBoxCondition
            // 
            this.groupBoxCondition.Controls.Add(this.buttonConditionExpression);
            this.groupBoxCondition.Controls.Add(this.textBoxCondition);
            this.groupBoxCondition.Controls.Add(this.checkBoxCondition);
            this.groupBoxCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCondition.Location = new System.Drawing.Point(538, 34);
            this.groupBoxCondition.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCondition.Name = "groupBoxCondition";
            this.groupBoxCondition.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCondition.Size = new System.Drawing.Size(350, 65);
            this.groupBoxCondition.TabIndex = 100;
            this.groupBoxCondition.TabStop = false;
            // 
            // buttonConditionExpression
            // 
            this.buttonConditionExpression.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonConditionExpression.Location = new System.Drawing.Point(306, 23);
            this.buttonConditionExpression.Margin = new System.Windows.Forms.Padding(4);
            this.buttonConditionExpression.Name = "buttonConditionExpression";
            this.buttonConditionExpression.Size = new System.Drawing.Size(31, 28);
            this.buttonConditionExpression.TabIndex = 20;
            this.buttonConditionExpression.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConditionExpression.UseVisualStyleBackColor = true;
            this.buttonConditionExpression.Click += new System.EventHandler(this.buttonConditionExpression_Click);
            // 
            // textBoxCondition
            // 
            this.textBoxCondition.Location = new System.Drawing.Point(175, 23);
            this.textBoxCondition.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCondition.Name = "textBoxCondition";
            this.textBoxCondition.Size = new System.Drawing.Size(123, 23);
            this.textBoxCondition.TabIndex = 19;
            this.textBoxCondition.TextChanged += new System.EventHandler(this.textBoxCondition_TextChanged_1);
            // 
            // checkBoxCondition
            // 
            this.checkBoxCondition.AutoSize = true;
            this.checkBoxCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCondition.Location = new System.Drawing.Point(17, 25);
            this.checkBoxCondition.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCondition.Name = "checkBoxCondition";
            this.checkBoxCondition.Size = new System.Drawing.Size(144, 21);
            this.checkBoxCondition.TabIndex = 0;
            this.checkBoxCondition.Text = "Send on condition";
            this.checkBoxCondition.UseVisualStyleBackColor = true;
            this.checkBoxCondition.CheckedChanged += new System.EventHandler(this.checkBoxCondition_CheckedChanged);
            // 
            // GroupBoxFilter
            // 
            this.GroupBoxFilter.Controls.Add(this.radioButtonAll);
            this.GroupBoxFilter.Controls.Add(this.radioButtonSource);
            this.GroupBoxFilter.Controls.Add(this.radioButtonGeneric);
            this.GroupBoxFilter.Controls.Add(this.radioButtonSolver);
            this.GroupBoxFilter.Controls.Add(this.radioButtonDelay);
            this.GroupBoxFilter.Controls.Add(this.radioButtonGate);
            this.GroupBoxFilter.Location = new System.Drawing.Point(7, 34);
            this.GroupBoxFilter.Name = "GroupBoxFilter";
            this.GroupBoxFilter.Size = new System.Drawing.Size(144, 208);
            this.GroupBoxFilter.TabIndex = 29;
            this.GroupBoxFilter.TabStop = false;
            this.GroupBoxFilter.Text = "Filter";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAll.Location = new System.Drawing.Point(7, 26);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(112, 21);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All messages";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // radioButtonSource
            // 
            this.radioButtonSource.AutoSize = true;
            this.radioButtonSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSource.Location = new System.Drawing.Point(7, 171);
            this.radioButtonSource.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSource.Name = "radioButtonSource";
            this.radioButtonSource.Size = new System.Drawing.Size(74, 21);
            this.radioButtonSource.TabIndex = 28;
            this.radioButtonSource.TabStop = true;
            this.radioButtonSource.Text = "Source";
            this.radioButtonSource.UseVisualStyleBackColor = true;
            this.radioButtonSource.CheckedChanged += new System.EventHandler(this.radioButtonSource_CheckedChanged);
            // 
            // radioButtonGeneric
            // 
            this.radioButtonGeneric.AutoSize = true;
            this.radioButtonGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGeneric.Location = new System.Drawing.Point(7, 55);
            this.radioButtonGeneric.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonGeneric.Name = "radioButtonGeneric";
            this.radioButtonGeneric.Size = new System.Drawing.Size(83, 21);
            this.radioButtonGeneric.TabIndex = 1;
            this.radioButtonGeneric.TabStop = true;
            this.radioButtonGeneric.Text = "Generic ";
            this.radioButtonGeneric.UseVisualStyleBackColor = true;
            this.radioButtonGeneric.CheckedChanged += new System.EventHandler(this.radioButtonGeneric_CheckedChanged);
            // 
            // radioButtonSolver
            // 
            this.radioButtonSolver.AutoSize = true;
            this.radioButtonSolver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSolver.Location = new System.Drawing.Point(7, 84);
            this.radioButtonSolver.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSolver.Name = "radioButtonSolver";
            this.radioButtonSolver.Size = new System.Drawing.Size(69, 21);
            this.radioButtonSolver.TabIndex = 3;
            this.radioButtonSolver.TabStop = true;
            this.radioButtonSolver.Text = "Solver";
            this.radioButtonSolver.UseVisualStyleBackColor = true;
            this.radioButtonSolver.CheckedChanged += new System.EventHandler(this.radioButtonSolver_CheckedChanged);
            // 
            // radioButtonDelay
            // 
            this.radioButtonDelay.AutoSize = true;
            this.radioButtonDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDelay.Location = new System.Drawing.Point(7, 142);
            this.radioButtonDelay.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDelay.Name = "radioButtonDelay";
            this.radioButtonDelay.Size = new System.Drawing.Size(65, 21);
            this.radioButtonDelay.TabIndex = 26;
            this.radioButtonDelay.TabStop = true;
            this.radioButtonDelay.Text = "Delay";
            this.radioButtonDelay.UseVisualStyleBackColor = true;
            this.radioButtonDelay.CheckedChanged += new System.EventHandler(this.radioButtonDelay_CheckedChanged);
            // 
            // radioButtonGate
            // 
            this.radioButtonGate.AutoSize = true;
            this.radioButtonGate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGate.Location = new System.Drawing.Point(7, 113);
            this.radioButtonGate.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonGate.Name = "radioButtonGate";
            this.radioButtonGate.Size = new System.Drawing.Size(60, 21);
            this.radioButtonGate.TabIndex = 4;
            this.radioButtonGate.TabStop = true;
            this.radioButtonGate.Text = "Gate";
            this.radioButtonGate.UseVisualStyleBackColor = true;
            this.radioButtonGate.CheckedChanged += new System.EventHandler(this.radioButtonGate_CheckedChanged);
            // 
            // listBoxMessages
            // 
            this.listBoxMessages.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            this.listBoxMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxMessages.FormattingEnabled = true;
            this.listBoxMessages.ItemHeight = 20;
            this.listBoxMessages.Location = new System.Drawing.Point(171, 34);
            this.listBoxMessages.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxMessages.Name = "listBoxMessages";
            this.listBoxMessages.Size = new System.Drawing.Size(344, 244);
            this.listBoxMessages.TabIndex = 27;
            this.listBoxMessages.SelectedIndexChanged += new System.EventHandler(this.listBoxMessages_SelectedIndexChanged);
            // 
            // buttonNewCreate
            // 
            this.buttonNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewCreate.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_48B;
            this.buttonNewCreate.Location = new System.Drawing.Point(824, 214);
            this.buttonNewCreate.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNewCreate.Name = "buttonNewCreate";
            this.buttonNewCreate.Size = new System.Drawing.Size(64, 64);
            this.buttonNewCreate.TabIndex = 25;
            this.buttonNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNewCreate.UseVisualStyleBackColor = true;
            this.buttonNewCreate.Click += new System.EventHandler(this.buttonNewCreate_Click);
            // 
            // buttonParam1ExpressionEditor
            // 
            this.buttonParam1ExpressionEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonParam1ExpressionEditor.Location = new System.Drawing.Point(844, 118);
            this.buttonParam1ExpressionEditor.Margin = new System.Windows.Forms.Padding(4);
            this.buttonParam1ExpressionEditor.Name = "buttonParam1ExpressionEditor";
            this.buttonParam1ExpressionEditor.Size = new System.Drawing.Size(31, 28);
            this.buttonParam1ExpressionEditor.TabIndex = 18;
            this.buttonParam1ExpressionEditor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonParam1ExpressionEditor.UseVisualStyleBackColor = true;
            this.buttonParam1ExpressionEditor.Click += new System.EventHandler(this.buttonParam1ExpressionEditor_Click);
            // 
            // textBoxParam1
            // 
            this.textBoxParam1.Location = new System.Drawing.Point(659, 120);
            this.textBoxParam1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxParam1.Name = "textBoxParam1";
            this.textBoxParam1.Size = new System.Drawing.Size(177, 26);
            this.textBoxParam1.TabIndex = 9;
            this.textBoxParam1.TextChanged += new System.EventHandler(this.textBoxParam1_TextChanged_1);
            // 
            // labelParam1
            // 
            this.labelParam1.AutoSize = true;
            this.labelParam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParam1.Location = new System.Drawing.Point(535, 129);
            this.labelParam1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelParam1.Name = "labelParam1";
            this.labelParam1.Size = new System.Drawing.Size(57, 17);
            this.labelParam1.TabIndex = 8;
            this.labelParam1.Text = "Param1";
            // 
            // CtrlMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupNewMessage);
            this.Name = "CtrlMessage";
            this.Size = new System.Drawing.Size(952, 310);
            this.groupNewMessage.ResumeLayout(false);
            this.groupNewMessage.PerformLayout();
            this.groupBoxCondition.ResumeLayout(false);
            this.groupBoxCondition.PerformLayout();
            this.GroupBoxFilter.ResumeLayout(false);
            this.GroupBoxFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupNewMessage;
        private System.Windows.Forms.GroupBox GroupBoxFilter;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.RadioButton radioButtonSource;
        private System.Windows.Forms.RadioButton radioButtonGeneric;
        private System.Windows.Forms.RadioButton radioButtonSolver;
        private System.Windows.Forms.RadioButton radioButtonDelay;
        private System.Windows.Forms.RadioButton radioButtonGate;
        private System.Windows.Forms.ListBox listBoxMessages;
        private System.Windows.Forms.Button buttonNewCreate;
        public System.Windows.Forms.Button buttonParam1ExpressionEditor;
        private System.Windows.Forms.TextBox textBoxParam1;
        private System.Windows.Forms.Label labelParam1;
        private System.Windows.Forms.GroupBox groupBoxCondition;
        public System.Windows.Forms.Button buttonConditionExpression;
        private System.Windows.Forms.TextBox textBoxCondition;
        private System.Windows.Forms.CheckBox checkBoxCondition;
    }
}
