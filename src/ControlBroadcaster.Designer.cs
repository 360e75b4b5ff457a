using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    partial class ControlBroadcaster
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
            this.panelAdd = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.labelExistingTP = new System.Windows.Forms.Label();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.panelAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAdd
            // 
            this.panelAdd.Controls.Add(this.label2);
            this.panelAdd.Location = new System.Drawing.Point(3, 3);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(252, 75);
            this.panelAdd.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Add POLI";
            // 
            // panelList
            // 
            this.panelList.Location = new System.Drawing.Point(3, 120);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(177, 100);
            this.panelList.TabIndex = 1;
            // 
            // labelExistingTP
            // 
            this.labelExistingTP.AutoSize = true;
            this.labelExistingTP.Location = new System.Drawing.Point(4, 101);
            this.labelExistingTP.Name = "labelExistingTP";
            this.labelExistingTP.Size = new System.Drawing.Size(101, 13);
            this.labelExistingTP.TabIndex = 2;
            this.labelExistingTP.Text = "Existing item stores";
            // 
            // panelEdit
            // 
            this.panelEdit.Location = new System.Drawing.Point(209, 120);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(220, 127);
            this.panelEdit.TabIndex = 3;
            // 
            // ControlBroadcaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.labelExistingTP);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelAdd);
            this.Name = "ControlBroadcaster";
            this.Size = new System.Drawing.Size(439, 263);
            this.panelAdd.ResumeLayout(false);
            this.panelAdd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock m_SubsystemControl;
        public ControlNewPoli m_NewBroadcasterControl;
        public ControlPOLILister m_BroadcasterListControl;
        public ControlPOLIEdit m_BroadcasterEditControl;
        private bool m_IsReDrawing;
        private Panel panelAdd;
        private Panel panelList;
        private Label labelExistingTP;
        private Label label2;
        private Panel panelEdit;
    }
}
