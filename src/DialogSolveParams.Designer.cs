namespace WindowsFormsControlLibrary1
{
    partial class DialogSolveParams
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
            this.panelSolveParams = new System.Windows.Forms.Panel();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panelSolveParams
            // 
            this.panelSolveParams.Location = new System.Drawing.Point(-1, 1);
            this.panelSolveParams.Margin = new System.Windows.Forms.Padding(4);
            this.panelSolveParams.Name = "panelSolveParams";
            this.panelSolveParams.Size = new System.Drawing.Size(960, 405);
            this.panelSolveParams.TabIndex = 0;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOK.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ok_48B;
            this.ButtonOK.Location = new System.Drawing.Point(934, 378);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(64, 64);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ButtonOK, "Proceed");
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // DialogSolveParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1021, 457);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.panelSolveParams);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DialogSolveParams";
            this.Text = "DialogSolveParams";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogSolveParams_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelSolveParams;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.ToolTip toolTip1;




    }
}
