/*
 * Edits when and how a source block creates tokens. The constructor binds ControlDALIDisplay
 * editors to system DALIs found on the host: timing type, creation treatment, period, unit,
 * quantity and power. A ControlPool in panelPool edits the source pool name, and a combo box in
 * panelSchedule picks a schedule. ReDraw refreshes every editor, rebuilds the schedule list from
 * the block's PO list, then calls OnReSize, which places each part, shows or hides it from the
 * timing and creation expressions, and sizes the control. SaveWhatYouSee writes back only the
 * parts the current choices use, and the messages button edits token messages in a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsControlLibrary1
{
    public partial class controlTokenSource : UserControl
    {
        public HostForDialog m_Host;
        public ControlBlock m_BlockControl;
        /// <summary>
        /// Its m_Expression chooses the timing part: "1" shows the date-time display, "3" the
        /// period and unit, and "6" the schedule panel.
        /// </summary>
        IPM_DAListItem m_TimingDALI = null;
        /// <summary>
        /// Its m_Expression chooses the creation part: "2" shows the messages button, "3" and "5"
        /// the pool panel, and "3" also the power display.
        /// </summary>
        IPM_DAListItem m_CreateDALI = null;
        /// <summary>
        /// Looked up again in every ReDraw rather than in the constructor, and only then bound to
        /// m_DTDisplay.
        /// </summary>
        IPM_DAListItem m_DateTimeDALI = null;
        IPM_DAListItem m_PeriodDALI = null;
        IPM_DAListItem m_UnitDALI = null;
        IPM_DAListItem m_QuantityDALI = null;
        IPM_DAListItem m_StoreNameDALI = null;
        IPM_DAListItem m_PowerDALI = null;
        IPM_DAListItem m_ScheduleNameDALI = null;
        public ControlDALIDisplay m_DTDisplay;
        public ControlDALIDisplay m_TimingTypeDisplay;
        public ControlDALIDisplay m_CreateTypeDisplay;
        public ControlDALIDisplay m_PeriodDisplay;
        public ControlDALIDisplay m_UnitDisplay;

        public ControlDALIDisplay m_QuantityDisplay;
        public ControlDALIDisplay m_PowerDisplay;
        public ControlPool PoolControl;
        /// <summary>
        /// Counts matching schedules while the combo box is filled, so it is also the index of the
        /// next item added.
        /// </summary>
        int m_ScheduleCount = 0;
        List<IPM_POListItem> m_ExtTokenPools;
        /// <summary>
        /// While set, OnReSize and the schedule combo's change handler do nothing; ReDraw and
        /// SaveWhatYouSee set it around their work.
        /// </summary>
        bool m_IsReDrawing = false;




        /// <summary>
        /// Every DALI except the date-time one is fetched once here, and each display is wired so
        /// that return saves and closes and resize relays out the panel.
        /// </summary>
        public controlTokenSource(HostForDialog host)
        {
            InitializeComponent();
            m_Host = host;
            m_ExtTokenPools = new List<IPM_POListItem>();
            m_StoreNameDALI = m_Host.FindSystemDALI((int)DALI_TYPE.SOURCE_POOL_NAME);

            m_ScheduleNameDALI = m_Host.FindSystemDALI((int)DALI_TYPE.SCHEDULE_NAME);

            m_TimingDALI = m_Host.FindSystemDALI((int)DALI_TYPE.ST_SOLVETIME_TYPE);
            m_CreateDALI = m_Host.FindSystemDALI((int)DALI_TYPE.ST_SOLVETIME_TREATMENT);
            m_PeriodDALI = m_Host.FindSystemDALI((int)DALI_TYPE.ST_TIME_PERIOD);
            m_UnitDALI = m_Host.FindSystemDALI((int)DALI_TYPE.ST_TIME_UNIT);
            m_QuantityDALI = m_Host.FindSystemDALI((int)DALI_TYPE.TOKEN_QUANTITY);
            m_PowerDALI = m_Host.FindSystemDALI((int)DALI_TYPE.SOURCE_POWER);

            m_TimingTypeDisplay = new ControlDALIDisplay();
            m_TimingTypeDisplay.SetToolTip("Enter an expression to define the secondary route here.  It should evaluate to an integer \r\n(Tip: use the int function)\r\nThe primary route is the route the token takes in normal circumstances. The secondary route is the route it takes otherwise (eg when a delay block gets a reject message)", 15000);
            m_TimingTypeDisplay.BroadcastReturn += OnReturn;
            m_TimingTypeDisplay.BroadcastResize += OnReSize;
            m_TimingTypeDisplay.m_DALI = m_TimingDALI;
            this.Controls.Add(m_TimingTypeDisplay);

            m_TimingTypeDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            m_TimingTypeDisplay.m_Host = m_Host;
            m_TimingTypeDisplay.m_ShowLabels = true;
            m_TimingTypeDisplay.BorderStyle = BorderStyle.Fixed3D;
            // The width cap is the control's own width at construction; the date-time, period and
            // unit displays use a fixed 800 scaled instead.
            m_TimingTypeDisplay.m_MaxWidth = this.Width;
            m_TimingTypeDisplay.m_MaxHeight = (int)(150*m_Host.m_DpiRatio);

            m_DTDisplay = new ControlDALIDisplay();
            m_DTDisplay.SetToolTip("Enter an expression to define when the token leaves the block. \r\nIt should be within the solve parameters)", 15000); m_DTDisplay.BroadcastReturn += OnReturn;
            m_DTDisplay.BroadcastResize += OnReSize;
            this.Controls.Add(m_DTDisplay);

            m_DTDisplay.m_Host = m_Host;
            m_DTDisplay.m_ShowLabels = true;
            m_DTDisplay.BorderStyle = BorderStyle.Fixed3D;
            // At DpiRatio 1.0 the date-time display may grow to 800 by 400 pixels, while the
            // others stop at 80, 150 or 180 high.
            m_DTDisplay.m_MaxHeight = (int)(400 * m_Host.m_DpiRatio);
            m_DTDisplay.m_MaxWidth = (int)(800 * m_Host.m_DpiRatio);

            m_PeriodDisplay = new ControlDALIDisplay();
            m_PeriodDisplay.SetToolTip("Time between tokens)", 15000); m_PeriodDisplay.BroadcastReturn += OnReturn;
            m_PeriodDisplay.BroadcastResize += OnReSize;
            this.Controls.Add(m_PeriodDisplay);

            m_PeriodDisplay.m_Host = m_Host;
            m_PeriodDisplay.m_ShowLabels = true;
            m_PeriodDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_PeriodDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_PeriodDisplay.m_MaxWidth = (int)(800 * m_Host.m_DpiRatio);
            m_PeriodDisplay.m_DALI = m_PeriodDALI;

            m_UnitDisplay = new ControlDALIDisplay();
            m_UnitDisplay.SetToolTip("Time between tokens)", 15000); m_UnitDisplay.BroadcastReturn += OnReturn;
            m_UnitDisplay.BroadcastResize += OnReSize;
            m_UnitDisplay.m_DALI = m_UnitDALI;
            this.Controls.Add(m_UnitDisplay);

            m_UnitDisplay.m_Host = m_Host;
            m_UnitDisplay.m_ShowLabels = true;
            m_UnitDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_UnitDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_UnitDisplay.m_MaxWidth = (int)(800 * m_Host.m_DpiRatio);

            m_CreateTypeDisplay = new ControlDALIDisplay();
            m_CreateTypeDisplay.SetToolTip("Controls how tokens are created or used", 15000); m_CreateTypeDisplay.BroadcastReturn += OnReturn;
            m_CreateTypeDisplay.BroadcastResize += OnReSize;
            m_CreateTypeDisplay.m_DALI = m_CreateDALI;
            this.Controls.Add(m_CreateTypeDisplay);

            m_CreateTypeDisplay.m_Host = m_Host;
            m_CreateTypeDisplay.m_ShowLabels = true;
            m_CreateTypeDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_CreateTypeDisplay.m_MaxWidth = this.Width;
            m_CreateTypeDisplay.m_MaxHeight = (int)(180 * m_Host.m_DpiRatio);

            m_QuantityDisplay = new ControlDALIDisplay();
            m_QuantityDisplay.SetToolTip("Controls how tokens are created or used", 15000); m_QuantityDisplay.BroadcastReturn += OnReturn;
            m_QuantityDisplay.BroadcastResize += OnReSize;
            m_QuantityDisplay.m_DALI = m_QuantityDALI;
            this.Controls.Add(m_QuantityDisplay);

            m_QuantityDisplay.m_Host = m_Host;
            m_QuantityDisplay.m_ShowLabels = true;
            m_QuantityDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_QuantityDisplay.m_MaxWidth = this.Width;
            m_QuantityDisplay.m_MaxHeight = (int)(80*m_Host.m_DpiRatio);
            m_PowerDisplay = new ControlDALIDisplay();
            m_PowerDisplay.SetToolTip("Power of this block", 15000);
            m_PowerDisplay.BroadcastReturn += OnReturn;
            m_PowerDisplay.BroadcastResize += OnReSize;
            m_PowerDisplay.m_DALI = m_PowerDALI;
            this.Controls.Add(m_PowerDisplay);

            m_PowerDisplay.m_Host = m_Host;
            m_PowerDisplay.m_ShowLabels = true;
            m_PowerDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_PowerDisplay.m_MaxWidth = this.Width;
            m_PowerDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);


            PoolControl = new ControlPool();
            panelPool.Controls.Add(PoolControl);
            PoolControl.ShowQuantity = false;
            PoolControl.SetToolTip("Select the resource pool to take the tokens from.");
            PoolControl.m_Host = m_Host;
            // This pool editor is bound to its DALI at once, so both its ReDraw and its save use
            // the source pool name.
            PoolControl.m_DALI = m_StoreNameDALI;



             
        }
        public void OnReturn()
        {
            // m_BlockControl is used unchecked here and in the button handler, so the owner must
            // assign it after construction.
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
           m_Host.AllDone();
        }
        public void OnReSize()
        {
            if (m_IsReDrawing) return;
            // iSpace5 is the standard gap; iSpace (50 at ratio 1.0) indents the date-time and
            // period displays under the timing display.
            int iSpace5 =(int)(m_Host.m_DpiRatio*5.0);
            int iSpace10 = (int)(m_Host.m_DpiRatio * 5.0); if (m_IsReDrawing) return;
            int MaxRow = 0;
            int MaxCol = 0;
            int Row = 0;
            int iSpace = (int)(m_Host.m_DpiRatio*50.0);
             MaxRow = iSpace5;
            // Layout runs top to bottom: timing type and quantity share the first row, then the
            // timing part, then the creation row with its options to the right. MaxRow holds the
            // next free Y and MaxCol the widest right edge; at ratio 1.0, a timing display 100
            // high sets MaxRow to 110 unless the quantity display is taller.
            m_TimingTypeDisplay.Left = iSpace5; m_TimingTypeDisplay.Top = MaxRow;           
            if (m_TimingTypeDisplay.Right > MaxCol) MaxCol = m_TimingTypeDisplay.Right;
            MaxRow = m_TimingTypeDisplay.Bottom + iSpace5;

            // The quantity display always sits right of the timing display at the same top, so the
            // taller of the two sets where the next row starts.
            m_QuantityDisplay.Left = m_TimingTypeDisplay.Right + iSpace5;
            m_QuantityDisplay.Top = m_TimingTypeDisplay.Top;        
            if (m_QuantityDisplay.Right > MaxCol) MaxCol = m_QuantityDisplay.Right;
            Row = m_QuantityDisplay.Bottom + iSpace5;
            if(Row > MaxRow) MaxRow = Row;

            if(m_TimingDALI.m_Expression == "1")
            {
                m_DTDisplay.Left = iSpace; m_DTDisplay.Top = MaxRow;
                if (m_DTDisplay.Right > MaxCol) MaxCol = m_DTDisplay.Right;
                m_DTDisplay.Show();
                Row = m_DTDisplay.Bottom + iSpace5;
                if (Row > MaxRow) MaxRow = Row;
            }
            else
            {
                m_DTDisplay.Hide();
            }

           if (m_TimingDALI.m_Expression == "3")
            {
                m_PeriodDisplay.Left = iSpace; m_PeriodDisplay.Top = MaxRow;
                if (m_PeriodDisplay.Right > MaxCol) MaxCol = m_PeriodDisplay.Right;
                m_PeriodDisplay.Show();
                Row = m_PeriodDisplay.Bottom + iSpace5;
                if (Row > MaxRow) MaxRow = Row;
                // The unit editor sits beside the period only when the block info's
                // m_SolveTimeTreatment is 0; otherwise the period appears alone.
                if (m_Host.m_BlockInfo.m_SolveTimeTreatment == 0)
                {
                    m_UnitDisplay.Left = m_PeriodDisplay.Right + iSpace5; m_UnitDisplay.Top = m_PeriodDisplay.Top;
                    if (m_UnitDisplay.Right > MaxCol) MaxCol = m_UnitDisplay.Right;
                    m_UnitDisplay.Show();
                    Row = m_UnitDisplay.Bottom + iSpace5;
                    if (Row > MaxRow) MaxRow = Row;
                }
                else
                {
                    m_UnitDisplay.Hide();
                }
            }
            else
            {
                m_PeriodDisplay.Hide(); m_UnitDisplay.Hide();
            }

            if (m_TimingDALI.m_Expression == "6")
            {
              

                panelSchedule.Show();
                // The schedule panel sits right of the timing display and just below the quantity
                // display, sized to wrap the combo box with a margin.
                panelSchedule.Left = m_TimingTypeDisplay.Right + iSpace5;
                panelSchedule.Top = m_QuantityDisplay.Bottom + iSpace5;
                comboBoxSchedules.Top = iSpace10; comboBoxSchedules.Left = iSpace10;
                panelSchedule.Width = comboBoxSchedules.Right + iSpace10;
                panelSchedule.Height = comboBoxSchedules.Bottom + iSpace10;
                if (panelSchedule.Right > MaxCol) MaxCol = panelSchedule.Right;
                if (panelSchedule.Bottom > MaxRow) MaxRow = panelSchedule.Bottom + iSpace5;
                panelSchedule.Show();
            }
            else
            {
                panelSchedule.Hide();
            }

            // The creation row starts at MaxRow, below whichever timing part is shown.
            m_CreateTypeDisplay.Left = iSpace5; m_CreateTypeDisplay.Top = MaxRow;           
            if (m_CreateTypeDisplay.Right > MaxCol) MaxCol = m_CreateTypeDisplay.Right;
            Row = m_CreateTypeDisplay.Bottom + iSpace5;
            if (Row > MaxRow) MaxRow = Row;
            if (m_CreateDALI.m_Expression == "2")
            {
                buttonATMessages.Show();
                buttonATMessages.Left = m_CreateTypeDisplay.Right + iSpace5;
                buttonATMessages.Top = m_CreateTypeDisplay.Top;
                if (buttonATMessages.Right > MaxCol) MaxCol = buttonATMessages.Right;
                Row = buttonATMessages.Bottom + iSpace5;
                if (Row > MaxRow) MaxRow = Row;
            }
            else
            {
                buttonATMessages.Hide();
            }
            if (m_CreateDALI.m_Expression == "5" || m_CreateDALI.m_Expression == "3")
            {
                panelPool.Show();
                PoolControl.Left = iSpace10; PoolControl.Top = iSpace10;
                panelPool.Width = PoolControl.Right + iSpace10;
                panelPool.Height = PoolControl.Bottom + iSpace10;
                // The pool panel is centred vertically on the creation display: a display 80 high
                // and a panel 40 high put the panel 20 below the display's top.
                panelPool.Top = m_CreateTypeDisplay.Top + (m_CreateTypeDisplay.Height-panelPool.Height)/2;
                panelPool.Left = m_CreateTypeDisplay.Right + iSpace5;
                Row = panelPool.Bottom + iSpace5;
                if (Row > MaxRow) MaxRow = Row;
                if (m_CreateDALI.m_Expression == "3")
                {
                    m_PowerDisplay.Show();
                    // Only for creation type "3" does the power editor follow, to the right of the
                    // pool panel.
                    m_PowerDisplay.Left = panelPool.Right + iSpace5; m_PowerDisplay.Top = m_CreateTypeDisplay.Top;
                    if (m_PowerDisplay.Right > MaxCol) MaxCol = m_PowerDisplay.Right;
                    Row = m_PowerDisplay.Bottom + iSpace5;
                    if (Row > MaxRow) MaxRow = Row;
                }
                else
                {
                    m_PowerDisplay.Hide();
                }
            }
            else
            {
                m_PowerDisplay.Hide(); panelPool.Hide();
            }
            // The extents are already in pixels, with no added margin: the size is MaxRow by
            // MaxCol.
            this.Height = MaxRow;
            this.Width = MaxCol;
        }

        public void ReDraw()
        {
            // Set for the whole refresh, so resizes and combo selection changes raised meanwhile
            // are ignored until the single OnReSize at the end.
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            int i = 0;
            bool bScheduleChanged = false;
            m_TimingTypeDisplay.ReDraw();
            m_CreateTypeDisplay.ReDraw();
            m_DateTimeDALI = m_Host.FindSystemDALI((int)DALI_TYPE.ST_SOLVETIME_DATETIME);
            m_DTDisplay.m_DALI = m_DateTimeDALI; m_DTDisplay.ReDraw();
            // Only shows parts here; OnReSize runs last and settles the final visibility, hiding
            // anything the current expressions do not use.
            if(m_TimingDALI.m_Expression == "1")
            {
                m_DTDisplay.Show();
            }          
            m_PeriodDisplay.ReDraw(); m_UnitDisplay.ReDraw();
            if (m_TimingDALI.m_Expression == "3")
            {
                m_PeriodDisplay.Show();
                m_UnitDisplay.Show();
            }
            m_QuantityDisplay.ReDraw();
            m_PowerDisplay.ReDraw();
            if (m_CreateDALI.m_Expression == "3") m_PowerDisplay.Show();
            panelSchedule.Hide();
            buttonATMessages.Hide();
            PoolControl.ReDraw();
            // Clearing the items resets the selection to -1, and the change handler returns on a
            // negative index.
            comboBoxSchedules.Items.Clear();
            m_ScheduleCount = 0;
            // Lists each PO entry that is schedule details with m_ParentLevel above 0. The
            // selected index counts matching entries only: for entries [other, S1, S2] with stored
            // name "S2", S2 becomes item 1. If nothing matches, the first schedule is selected,
            // and since the flag is set this is not written to the DALI here.
            for (i = 0; i < m_Host.m_BlockInfo.m_POList.m_List.Count; i++)
            {
                IPM_POListItem POLI = m_Host.m_BlockInfo.m_POList.m_List[i];
                if (POLI.m_InputOutput == IPM_BlockDataBaseList.PLO_SCHEDULE_DETAILS && POLI.m_ParentLevel > 0)
                {
                    comboBoxSchedules.Items.Add(POLI.m_Name);
                    if (POLI.m_Name == m_ScheduleNameDALI.m_Expression)
                    {
                        comboBoxSchedules.SelectedIndex = m_ScheduleCount;

                    }
                    m_ScheduleCount++;
                }
            }
            if (comboBoxSchedules.SelectedIndex == -1 && comboBoxSchedules.Items.Count > 0) comboBoxSchedules.SelectedIndex = 0;
            buttonATMessages.Hide();
            // This switch reads the creation DALI's m_CurrentValue, while OnReSize reads
            // m_Expression; OnReSize runs afterwards, so its choice decides what stays visible.
            switch (m_CreateDALI.m_CurrentValue)
            {
                case "2":
                    buttonATMessages.Show();
                    break;
                case "3":
                    PoolControl.Show(); panelPool.Show();
                    break;
                case "5":
                    PoolControl.Show(); panelPool.Show();

                    break;
                case "0":
                    
                    break;
                case "1":
                    
                    break;
            }
            if (bScheduleChanged && m_BlockControl.m_DlgBlockEditor != null) m_BlockControl.m_DlgBlockEditor.ReDraw();
            m_IsReDrawing = false;
            // The flag is cleared first because OnReSize returns at once while it is set.
            OnReSize();
        }
        public void MakeActive()
        {
            // Focus goes to the quantity display rather than to the timing type display.
            m_QuantityDisplay.MakeActive();
        }
        public void SaveWhatYouSee()
        {
            // Set during the save so that combo events and resizes raised while the children save
            // are ignored.
            m_IsReDrawing = true;
            m_TimingTypeDisplay.SaveWhatYouSee();
            // The date-time and the period and unit editors are saved only when the timing type
            // shows them.
            if(m_TimingDALI.m_Expression == "1")
            {
                m_DTDisplay.SaveWhatYouSee();
            }
           if(m_TimingDALI.m_Expression == "3")
            {
                m_UnitDisplay.SaveWhatYouSee();
                m_PeriodDisplay.SaveWhatYouSee();
            }
            m_CreateTypeDisplay.SaveWhatYouSee();
            m_QuantityDisplay.SaveWhatYouSee();
            // For timing type "6" the schedule name is taken from the combo box text.
            if (m_TimingDALI.m_Expression == "6") m_ScheduleNameDALI.m_Expression = comboBoxSchedules.Text;
            // Power is saved for creation type "3", and the pool for "3" and "5", the types that
            // show the pool panel.
            if (m_CreateDALI.m_Expression == "3") 
            {
                m_PowerDisplay.SaveWhatYouSee();
            }
            if (m_CreateDALI.m_Expression == "3" || m_CreateDALI.m_Expression == "5")
            {
                if(PoolControl != null) PoolControl.SaveWhatYouSee();
            }
            m_IsReDrawing = false;
      }

        private void buttonATMessages_Click(object sender, EventArgs e)
        {
            // The block editor is hidden while the modal message dialog is open and shown again
            // afterwards.
            m_BlockControl.m_DlgBlockEditor.Hide();
            if (m_BlockControl.m_DlgBlockEditor.m_DlgMessage == null)
            {
                // The message dialog is created once, seeded with the host's post-token message
                // list, and kept on the block editor and the host for reuse.
                m_BlockControl.m_DlgBlockEditor.m_DlgMessage = new DialogMessage(m_Host, 1, m_Host.m_PostTokenMessageList);
                m_Host.m_DialogMessage = m_BlockControl.m_DlgBlockEditor.m_DlgMessage;

            }
            m_BlockControl.m_DlgBlockEditor.m_DlgMessage.ReDraw();
            // When the modal dialog closes, its message list becomes the host's post-token list,
            // however the dialog was closed.
            m_BlockControl.m_DlgBlockEditor.m_DlgMessage.ShowDialog(); m_Host.m_PostTokenMessageList = m_BlockControl.m_DlgBlockEditor.m_DlgMessage.m_MessList;
            ReDraw();
            m_BlockControl.m_DlgBlockEditor.Show();
        }

        private void comboBoxSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the -1 that comes from clearing or emptying the list.
            if (comboBoxSchedules.SelectedIndex < 0) return;
            if (!m_IsReDrawing)
            {
                // The chosen name goes into the DALI with current value "Object"; the save then
                // reads back all editors, and ReDraw rebuilds the panel.
                m_ScheduleNameDALI.m_Expression = comboBoxSchedules.SelectedItem.ToString();
                m_ScheduleNameDALI.m_CurrentValue = "Object";
               SaveWhatYouSee();
               ReDraw();
            }
        }
    }
}
