namespace WindowsFormsControlLibrary1
{
    partial class DialogDataView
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonCDF = new System.Windows.Forms.Button();
            this.buttonScatter = new System.Windows.Forms.Button();
            this.buttonTrace = new System.Windows.Forms.Button();
            this.buttonHistogram = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(17, 16);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.Size = new System.Drawing.Size(593, 466);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // buttonCDF
            // 
            this.buttonCDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCDF.Image = global::WindowsFormsControlLibrary1.Properties.Resources.GraphsCDF;
            this.buttonCDF.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCDF.Location = new System.Drawing.Point(629, 146);
            this.buttonCDF.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCDF.Name = "buttonCDF";
            this.buttonCDF.Size = new System.Drawing.Size(106, 31);
            this.buttonCDF.TabIndex = 91;
            this.buttonCDF.Text = "CDF";
            this.buttonCDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonCDF, "Draw a cumulative frequency distribution.");
            this.buttonCDF.UseVisualStyleBackColor = true;
            this.buttonCDF.Click += new System.EventHandler(this.buttonCDF_Click);
            // 
            // buttonScatter
            // 
            this.buttonScatter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonScatter.Image = global::WindowsFormsControlLibrary1.Properties.Resources.GraphsScatter;
            this.buttonScatter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonScatter.Location = new System.Drawing.Point(629, 107);
            this.buttonScatter.Margin = new System.Windows.Forms.Padding(4);
            this.buttonScatter.Name = "buttonScatter";
            this.buttonScatter.Size = new System.Drawing.Size(106, 31);
            this.buttonScatter.TabIndex = 90;
            this.buttonScatter.Text = "Scatter";
            this.buttonScatter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonScatter, "Draw a scatter or cloud.  Colour coding possible.");
            this.buttonScatter.UseVisualStyleBackColor = true;
            this.buttonScatter.Click += new System.EventHandler(this.buttonScatter_Click);
            // 
            // buttonTrace
            // 
            this.buttonTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTrace.Image = global::WindowsFormsControlLibrary1.Properties.Resources.GraphsTrace;
            this.buttonTrace.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTrace.Location = new System.Drawing.Point(629, 68);
            this.buttonTrace.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTrace.Name = "buttonTrace";
            this.buttonTrace.Size = new System.Drawing.Size(106, 31);
            this.buttonTrace.TabIndex = 89;
            this.buttonTrace.Text = "Trace";
            this.buttonTrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonTrace, "Draw a trace or multiple trace.");
            this.buttonTrace.UseVisualStyleBackColor = true;
            this.buttonTrace.Click += new System.EventHandler(this.buttonTrace_Click);
            // 
            // buttonHistogram
            // 
            this.buttonHistogram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistogram.Image = global::WindowsFormsControlLibrary1.Properties.Resources.GraphsHistSmall;
            this.buttonHistogram.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHistogram.Location = new System.Drawing.Point(629, 29);
            this.buttonHistogram.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHistogram.Name = "buttonHistogram";
            this.buttonHistogram.Size = new System.Drawing.Size(106, 31);
            this.buttonHistogram.TabIndex = 88;
            this.buttonHistogram.Text = "Frequency";
            this.buttonHistogram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonHistogram, "Draw a frequency chart. \r\nUse it to compute mean, percentiles etc.");
            this.buttonHistogram.UseVisualStyleBackColor = true;
            this.buttonHistogram.Click += new System.EventHandler(this.buttonHistogram_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Image = global::WindowsFormsControlLibrary1.Properties.Resources.OK1;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(629, 415);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(106, 28);
            this.buttonClose.TabIndex = 87;
            this.buttonClose.Text = "OK";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonClose, "proceed");
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Image = global::WindowsFormsControlLibrary1.Properties.Resources.ImportXMLHS;
            this.buttonExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExport.Location = new System.Drawing.Point(629, 306);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(106, 31);
            this.buttonExport.TabIndex = 7;
            this.buttonExport.Text = "Export csv";
            this.buttonExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipFast.SetToolTip(this.buttonExport, "Export the data to a comma separated data file.");
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // toolTipFast
            // 
            this.toolTipFast.AutoPopDelay = 10000;
            this.toolTipFast.InitialDelay = 500;
            this.toolTipFast.ReshowDelay = 100;
            // 
            // DialogDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(756, 476);
            this.Controls.Add(this.buttonCDF);
            this.Controls.Add(this.buttonScatter);
            this.Controls.Add(this.buttonTrace);
            this.Controls.Add(this.buttonHistogram);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.dataGridView1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DialogDataView";
            this.Text = "DataView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogDataView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion




    }
}
