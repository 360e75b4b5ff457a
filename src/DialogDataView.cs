/*
 * Shows the host's data saver in a read-only grid where clicks select whole columns, and passes
 * that data on to chart dialogs or to a CSV file. ReDraw copies header names and row values from
 * m_Host.m_DataSaver into the grid. Cell clicks copy the grid's column selection into the header's
 * m_Selected flags. Each chart button finds the first selected grid column and asks the saver
 * whether that column suits the chart before opening a dialog, which receives the host rather than
 * the data. Closing the form clears the saver, so ReDraw has to run while the saver still holds
 * data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using WindowsFormsControlLibrary1.Properties;

namespace WindowsFormsControlLibrary1
{
    public partial class DialogDataView : Form
    {
        /// <summary>
        /// Re-entry guard for ReDraw: it is set while the grid is being filled so that a nested
        /// call returns at once, and every exit path resets it.
        /// </summary>
        public bool m_IsReDrawing;

        public HostForDialog m_Host;
        /// <summary>
        /// m_GD is assigned by ReDraw from m_Host.m_DataSaver at drawing time; the click handlers
        /// read m_Host.m_DataSaver directly instead.
        /// </summary>
        public IPM_DAListItem m_DALI;
        public IPM_DataSaver m_GD;

        private Button buttonExport;
        private Button buttonHistogram;
        private Button buttonTrace;
        private Button buttonScatter;
        private Button buttonCDF;
        private DataGridView dataGridView1;
        private ToolTip toolTipFast;
        private Button buttonClose;


        /// <summary>
        /// The host is stored before anything else because the selection step below writes into its
        /// data saver.
        /// </summary>
        public DialogDataView(HostForDialog Host)
        {
           
            m_Host = Host;
           
            InitializeComponent();
            // Mono raises CellClick before it moves the selection, so the flags follow the
            // selection itself as well.
            dataGridView1.SelectionChanged += (sender, e) => dataGridView1_CellClick(sender, null);
            // Mono shows the new-row line on a read-only grid too, and export would write it.
            dataGridView1.AllowUserToAddRows = false;

            m_IsReDrawing = false;

            this.StartPosition = FormStartPosition.WindowsDefaultBounds;
         

            // Column 0 is marked in both the grid and the saver's m_Selected flags only if the
            // grid already has columns here; ReDraw is what adds the data columns.
            if (dataGridView1.ColumnCount > 0)
            {
                dataGridView1.Columns[0].Selected = true;
                m_Host.m_DataSaver.m_Header.m_Selected[0] = 1;
            }

        }

        /// <summary>
        /// Appends one text column per m_ColCount, using m_ColNames for the headers, then adds all
        /// m_RowCount rows in one call and fills them column by column; existing grid rows and
        /// columns are removed first.
        /// </summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;

            m_GD = m_Host.m_DataSaver;

            if (m_GD == null)
            {
                m_IsReDrawing = false;
                return;
            }


            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Clear();

            // m_ColNames and the saver's m_Selected flags need at least m_ColCount entries, or
            // indexing throws.
            for (int i = 0; i < m_GD.m_ColCount; i++)
            {
                DataGridViewColumn col = new DataGridViewColumn();

                col.HeaderText = m_GD.m_Header.m_ColNames[i];

                DataGridViewCell cel = new DataGridViewTextBoxCell();
                
                col.CellTemplate = cel;
                
                dataGridView1.Columns.Add(col);

            }

            // Rows.Add(int) throws for a count below 1, so an empty saver leaves only the header
            // row.
            if(m_GD.m_RowCount>0)
            {

                dataGridView1.Rows.Add(m_GD.m_RowCount);

                for (int j = 0; j < m_GD.m_ColCount; j++)
                {
                    for (int i = 0; i < m_GD.m_RowCount; i++)
                    {
                        IPM_DataSaveRow jj = m_GD.m_pRows[i];

                        // A row may hold fewer values than m_ColCount. For example, with 3 columns
                        // and a row of 2 values, cell 2 keeps a null Value, which export later
                        // writes as a single space.
                        IPM_TypePair ii=null;

                        if(jj.m_Data.Count()>j)
                            ii=jj.m_Data[j];
                        
                        if (ii != null && ii.m_data != null)
                        {
                            // The stored object goes into the cell as is, and the grid formats it
                            // for display.
                            dataGridView1.Rows[i].Cells[j].Value = ii.m_data;
                        }
                    }
                }
            }

             m_IsReDrawing = false;
        }

        /// <summary>
        /// Writes a header line of column titles, then one line per grid row, with fields joined by
        /// commas and not quoted or escaped. For example, headers A and B and a row holding 1 and
        /// null give "A,B" then "1, ".
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV Files(*.csv)|*.csv;";
            sfd.Title = "Export to...";
            sfd.InitialDirectory="";

            if(sfd.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                // The false argument overwrites an existing file instead of appending to it.
                StreamWriter f = new StreamWriter(sfd.FileName, false);
                string sOut = "";

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    sOut += dataGridView1.Columns[i].HeaderText;
                    if (i < dataGridView1.Columns.Count-1) sOut += ",";
                }
                f.WriteLine(sOut);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sOut = "";
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        if (dataGridView1.Rows[i].Cells[j].Value == null)
                            sOut += " ";
                        else
                            sOut += dataGridView1.Rows[i].Cells[j].Value.ToString();

                        if (j < dataGridView1.Columns.Count - 1) sOut += ",";
                    }
                    f.WriteLine(sOut);
                }

                // Flush pushes the buffered text to disk and Close releases the file.
                f.Flush();
                f.Close();
            }
        
        }


        /// <summary>
        /// Hands control back to the host through AllDone.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.m_Host.AllDone();
            
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which clears the data saver.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }



        private void buttonCDF_Click(object sender, EventArgs e)
        {

            // At least two rows in m_pRows are needed; a count of 0 or 1 only shows a message.
            if (m_Host.m_DataSaver.m_pRows.Count <= 1)
            {
                this.m_Host.UserMessageInfo("There is not enough data to produce chart", (int)enumMessageType.Error);
                return;
            }

            int i;
            // The first selected column wins and 0 is the default. For example, with columns 1 and
            // 3 selected, iCol is 1; with none selected, iCol is 0.
            int iCol = 0;
            for (i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                if (dataGridView1.Columns[i].Selected)
                {
                    iCol = i;
                    break;
                }
            }
            
            bool bLogicTest = m_Host.m_DataSaver.CheckDataCompatibleForCDF(iCol);

            if (bLogicTest)
            {
                
                // The dialog receives the host and the fixed arguments 1 and 0; here the found
                // column is used only by the compatibility check.
                DialogHistogramAndCDF iHistandCDF = new DialogHistogramAndCDF(this.m_Host, 1, 0);
                iHistandCDF.Show();
            }
            else 
            {
                this.m_Host.UserMessageInfo(" You cannot produce a CDF with this data. ",(int)enumMessageType.Error);
            }

        }



        /// <summary>
        /// Same flow as the CDF button, but the dialog receives 0 and the chosen column; when the
        /// check fails, only the cursor is reset and no message is shown.
        /// </summary>
        private void buttonHistogram_Click(object sender, EventArgs e)
        {

            // Need at least 2 rows
            if (m_Host.m_DataSaver.m_pRows.Count <= 1)
            {
                this.m_Host.UserMessageInfo("There is not enough data to produce chart", (int)enumMessageType.Error);
                return;
            }

            // The wait cursor stays until it is set back below or the message loop resumes.
            Cursor.Current = Cursors.WaitCursor;

            int i;
            int iCol = 0;
            for (i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                if (dataGridView1.Columns[i].Selected)
                {
                    iCol = i;
                    break;
                }
            }

            bool bLogicTest = m_Host.m_DataSaver.CheckDataCompatibleForHistogram(iCol);

            if (bLogicTest)
            {
                DialogHistogramAndCDF iHistandCDF = new DialogHistogramAndCDF(this.m_Host,0,iCol);
                iHistandCDF.Show();
                
            }
            
                Cursor.Current = Cursors.Default;
            
        }

        /// <summary>
        /// Uses the same row-count check and column search as the other chart buttons; the chosen
        /// column is used only by CheckDataCompatibleForScatter, and DialogScatter gets only the
        /// host.
        /// </summary>
        private void buttonScatter_Click(object sender, EventArgs e)
        {

            // Need at least 2 rows
            if (m_Host.m_DataSaver.m_pRows.Count <= 1)
            {
                this.m_Host.UserMessageInfo("There is not enough data to produce chart", (int)enumMessageType.Error);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            int i;
            int iCol = 0;
            for (i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                if (dataGridView1.Columns[i].Selected)
                {
                    iCol = i;
                    break;
                }
            }
            bool bLogicTest = m_Host.m_DataSaver.CheckDataCompatibleForScatter(iCol);

            if (bLogicTest)
            {
                DialogScatter iScatter = new DialogScatter(this.m_Host);
                iScatter.Show();
                
            }
            else
            {

                // problem !
                this.m_Host.UserMessageInfo("You cannot produce a scatter with this data. ", (int)enumMessageType.Error);
  
            }
                Cursor.Current = Cursors.Default;
            
        }
        /// <summary>
        /// Uses the same flow for a trace chart; DialogTrace also receives only the host.
        /// </summary>
        private void buttonTrace_Click(object sender, EventArgs e)
        {

            

            // Need at least 2 rows
            if (m_Host.m_DataSaver.m_pRows.Count <= 1)
            {
                this.m_Host.UserMessageInfo("There is not enough data to produce chart",(int)enumMessageType.Error);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            int i;
            int iCol = 0;
            for (i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                if (dataGridView1.Columns[i].Selected)
                {
                    iCol = i;
                    break;
                }
            }

            bool bLogicTest = m_Host.m_DataSaver.CheckDataCompatibleForTrace(iCol);

            if (bLogicTest)
            {
                DialogTrace iTrace = new DialogTrace(this.m_Host);
                iTrace.Show();
                

            }
            else
            {
                // problem !
                this.m_Host.UserMessageInfo("You cannot produce a trace with this data. ", (int)enumMessageType.Error);
            }
                Cursor.Current = Cursors.Default;
            
        }

        /// <summary>
        /// In full-column select mode, a click selects the clicked column, and this loop rewrites
        /// the flag of every column: 1 if it is selected, 0 if not. For example, with three columns
        /// and column 2 selected, the flags become 0, 0, 1.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                if (dataGridView1.Columns[j].Selected)
                {
                    m_Host.m_DataSaver.m_Header.m_Selected[j] = 1;
                }
                else
                {
                    m_Host.m_DataSaver.m_Header.m_Selected[j] = 0;
                }

            }
        }


        /// <summary>
        /// Writes the same CSV format as buttonExport_Click and shows a wait cursor while the file
        /// is being written.
        /// </summary>
        private void comboBoxExportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV Files(*.csv)|*.csv;";
            sfd.Title = "Export to...";
            sfd.InitialDirectory = "";

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                StreamWriter f = new StreamWriter(sfd.FileName, false);

               

                string sOut = "";

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    sOut += dataGridView1.Columns[i].HeaderText;
                    if (i < dataGridView1.Columns.Count - 1) sOut += ",";
                }
                
                
                f.WriteLine(sOut);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sOut = "";
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        if (dataGridView1.Rows[i].Cells[j].Value == null)
                            sOut += " ";
                        else
                            sOut += dataGridView1.Rows[i].Cells[j].Value.ToString();

                        if (j < dataGridView1.Columns.Count - 1) sOut += ",";
                    }
                    f.WriteLine(sOut);
                }

                f.Flush();
                f.Close();

                Cursor.Current = Cursors.Default;
            }
        
        }

        /// <summary>
        /// Runs on every close path, including the OK button and the title bar, and empties the
        /// shared data saver that the chart buttons and ReDraw read.
        /// </summary>
        private void DialogDataView_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_Host.m_DataSaver.Clear();
        }







    }
}
