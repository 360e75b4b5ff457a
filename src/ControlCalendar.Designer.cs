using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    partial class ControlCalendar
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
            this.buttonCalendarDelete = new System.Windows.Forms.Button();
            this.labelCalendars = new System.Windows.Forms.Label();
            this.panelThisList = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCalendarEditor = new System.Windows.Forms.Button();
            this.panelCalendarAdd = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelThisList.SuspendLayout();
            this.panelCalendarAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCalendarDelete
            // 
            this.buttonCalendarDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalendarDelete.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
            this.buttonCalendarDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCalendarDelete.Location = new System.Drawing.Point(215, 194);
            this.buttonCalendarDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCalendarDelete.Name = "buttonCalendarDelete";
            this.buttonCalendarDelete.Size = new System.Drawing.Size(129, 31);
            this.buttonCalendarDelete.TabIndex = 114;
            this.buttonCalendarDelete.Text = "Delete";
            this.buttonCalendarDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonCalendarDelete, "Delete this calendar");
            this.buttonCalendarDelete.UseVisualStyleBackColor = true;
            this.buttonCalendarDelete.Click += new System.EventHandler(this.buttonCalendarDelete_Click);
            // 
            // labelCalendars
            // 
            this.labelCalendars.AutoSize = true;
            this.labelCalendars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCalendars.Location = new System.Drawing.Point(15, 128);
            this.labelCalendars.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCalendars.Name = "labelCalendars";
            this.labelCalendars.Size = new System.Drawing.Size(172, 17);
            this.labelCalendars.TabIndex = 113;
            this.labelCalendars.Text = "This subsystem calendars";
            this.labelCalendars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelThisList
            // 
            this.panelThisList.Controls.Add(this.label3);
            this.panelThisList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelThisList.Location = new System.Drawing.Point(15, 159);
            this.panelThisList.Margin = new System.Windows.Forms.Padding(4);
            this.panelThisList.Name = "panelThisList";
            this.panelThisList.Size = new System.Drawing.Size(171, 153);
            this.panelThisList.TabIndex = 111;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 65);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "This List";
            // 
            // buttonCalendarEditor
            // 
            this.buttonCalendarEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalendarEditor.Image = global::WindowsFormsControlLibrary1.Properties.Resources.EditInformation;
            this.buttonCalendarEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCalendarEditor.Location = new System.Drawing.Point(215, 159);
            this.buttonCalendarEditor.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCalendarEditor.Name = "buttonCalendarEditor";
            this.buttonCalendarEditor.Size = new System.Drawing.Size(129, 31);
            this.buttonCalendarEditor.TabIndex = 109;
            this.buttonCalendarEditor.Text = "Edit Selected";
            this.buttonCalendarEditor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.buttonCalendarEditor, "Edit this calendar");
            this.buttonCalendarEditor.UseVisualStyleBackColor = true;
            // 
            // panelCalendarAdd
            // 
            this.panelCalendarAdd.Controls.Add(this.label1);
            this.panelCalendarAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCalendarAdd.Location = new System.Drawing.Point(11, 4);
            this.panelCalendarAdd.Margin = new System.Windows.Forms.Padding(4);
            this.panelCalendarAdd.Name = "panelCalendarAdd";
            this.panelCalendarAdd.Size = new System.Drawing.Size(460, 97);
            this.panelCalendarAdd.TabIndex = 108;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "AddCalendar";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // ControlCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCalendarEditor);
            this.Controls.Add(this.buttonCalendarDelete);
            this.Controls.Add(this.labelCalendars);
            this.Controls.Add(this.panelCalendarAdd);
            this.Controls.Add(this.panelThisList);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCalendar";
            this.Size = new System.Drawing.Size(715, 324);
            this.panelThisList.ResumeLayout(false);
            this.panelThisList.PerformLayout();
            this.panelCalendarAdd.ResumeLayout(false);
            this.panelCalendarAdd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Button buttonCalendarEditor;
        public Button buttonCalendarDelete;
        public HostForDialog m_Host;
        public DialogBlockEditor m_DlgBlockEditor;
        public ControlBlock m_SubsystemControl;
        public IPM_DAListItem m_SelTypeDALI;
        public IPM_DAListItem m_SelNameDALI;
        public ControlNewPoli m_NewCalendarControl;
        public ControlPOLILister m_CalendarListAncControl;
        public ControlPOLILister m_CalendarListThisControl;
        private bool m_IsReDrawing;
        private Panel panelThisList;
        private Label label3;
        private Panel panelCalendarAdd;
        private Label label1;
        private Label labelCalendars;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
