/*
 * Edits how a block disposes of arriving tokens. Three system DALIs are looked up on the host: the
 * tokenisation type, the pool name and the token quantity. They are bound to two
 * ControlDALIDisplay editors and to a ControlPool inside panelPool. ReDraw refreshes the editors
 * and shows only the part the type expression calls for, and OnReSize then places them and sizes
 * the control. SaveWhatYouSee writes the edits back. Pressing return in either display saves the
 * whole block editor and closes the dialog through the host.
 */
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlTokenSink : UserControl
    {
        /// <summary>
        /// Its m_Expression decides, in ReDraw, OnReSize and SaveWhatYouSee, whether the quantity
        /// editor ("2") or the pool panel ("3") is shown and saved.
        /// </summary>
        IPM_DAListItem m_TypeDALI = null;
        IPM_DAListItem m_QuantDALI = null;
        IPM_DAListItem m_StoreNameDALI = null;
        public ControlDALIDisplay m_TypeDisplay;
        public ControlDALIDisplay m_QuantityDisplay ;
        public HostForDialog m_Host;
        public ControlBlock m_BlockControl;
        public ControlPool PoolControl;
        /// <summary>
        /// Set while ReDraw runs, so any OnReSize call that arrives in that time returns at once;
        /// ReDraw calls OnReSize itself when it is done.
        /// </summary>
        bool m_IsReDrawing = false;

        public ControlTokenSink(HostForDialog Host)
        {
            InitializeComponent();
            m_Host = Host;
            m_TypeDALI = m_Host.FindSystemDALI((int)DALI_TYPE.PT_TOKENISATION_TYPE);
            m_StoreNameDALI = m_Host.FindSystemDALI((int)DALI_TYPE.POOL_NAME);
            m_QuantDALI = m_Host.FindSystemDALI((int)DALI_TYPE.TOKEN_QUANTITY);
            // The pool editor lives in panelPool and gets no DALI here; SaveWhatYouSee binds it on
            // the first save with type "3".
            PoolControl = new ControlPool();
            PoolControl.SetToolTip("Select the resource pool to send incoming tokens to.");
            panelPool.Controls.Add(PoolControl);
            PoolControl.ShowQuantity = false;
            PoolControl.m_Host = m_Host;
            m_TypeDisplay = new ControlDALIDisplay();
            m_TypeDisplay.SetToolTip("Method for dealing with token", 5000); m_TypeDisplay.BroadcastReturn += OnReturn;
            m_TypeDisplay.BroadcastResize += OnReSize;
            this.Controls.Add(m_TypeDisplay);

            m_TypeDisplay.m_Host = m_Host;
            m_TypeDisplay.m_ShowLabels = true;
            m_TypeDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_TypeDisplay.m_MaxWidth = this.Width;
            // The height cap scales with the host DPI ratio, so a ratio of 1.5 gives 120 pixels;
            // the width cap is the control's own width at construction.
            m_TypeDisplay.m_MaxHeight = (int)(80 * m_Host.m_DpiRatio);
            m_TypeDisplay.m_DALI = m_TypeDALI;

            m_QuantityDisplay = new ControlDALIDisplay();
            m_QuantityDisplay.SetToolTip("Quantity to hold", 15000); m_QuantityDisplay.BroadcastReturn += OnReturn;
            m_QuantityDisplay.BroadcastResize += OnReSize;
            this.Controls.Add(m_QuantityDisplay);

            m_QuantityDisplay.m_Host = m_Host;
            m_QuantityDisplay.m_ShowLabels = true;
            m_QuantityDisplay.BorderStyle = BorderStyle.Fixed3D;
            m_QuantityDisplay.m_MaxWidth = this.Width;
            m_QuantityDisplay.m_MaxHeight = (int)(80*m_Host.m_DpiRatio);
            m_QuantityDisplay.m_DALI = m_QuantDALI;

             
        }
        public void OnReturn()
        {
            // m_BlockControl is not set in the constructor and is used unchecked, so the owner
            // must assign it before a display can broadcast a return.
            m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
            m_Host.AllDone();
        }
        public void OnReSize()
        {
            if (m_IsReDrawing) return;
            int MaxCol = 0;
            // MaxRow serves as both the outer margin and the gap between items. At DpiRatio 1.0 it
            // is 10 and iSep is 5, so the type display sits at (10, 10) and the quantity or pool
            // part starts 10 pixels to its right.
            int MaxRow = ((int)(m_Host.m_DpiRatio * 10.0));
            int iSep = (int)(m_Host.m_DpiRatio * 5.0);
            int Row = MaxRow;
            m_TypeDisplay.Left = MaxRow;
            m_TypeDisplay.Top = Row;
            if (m_TypeDisplay.Right > MaxCol) MaxCol = m_TypeDisplay.Right;
            // Row tracks the lowest bottom edge; the optional part sits beside the type display
            // and pushes Row down only if it is taller.
            Row = m_TypeDisplay.Bottom + MaxRow; if (m_TypeDALI.m_Expression == "2")
            {
                m_QuantityDisplay.Show();
                m_QuantityDisplay.Left = m_TypeDisplay.Right + MaxRow;
                m_QuantityDisplay.Top = m_TypeDisplay.Top;
                if (m_QuantityDisplay.Right > MaxCol) MaxCol = m_QuantityDisplay.Right;


                if (m_QuantityDisplay.Bottom > Row) Row = m_QuantityDisplay.Bottom;
            }
            else
            {
                m_QuantityDisplay.Hide();
            }
            if (m_TypeDALI.m_Expression == "3")
            {
                panelPool.Show();
                panelPool.Left = m_TypeDisplay.Right + MaxRow;
                panelPool.Top = m_TypeDisplay.Top;
                // The pool control sits iSep inside panelPool, and the panel is sized to wrap it
                // with the same margin on each side.
                PoolControl.Left = iSep; PoolControl.Top = iSep;
                panelPool.Width = PoolControl.Right + iSep;
                panelPool.Height = PoolControl.Bottom + iSep;
                if (panelPool.Right > MaxCol) MaxCol = panelPool.Right;
                if (panelPool.Bottom > Row) Row = panelPool.Bottom;
            }
            else
            {
                panelPool.Hide();
            }
            // The extents are already in pixels and one margin is added: at
            // ratio 1.0, a Row of 100 gives a Height of 110.
            this.Height = Row + MaxRow;
            this.Width = MaxCol + MaxRow;

        }
        public void ReDraw()
        { if (m_IsReDrawing) return;
            m_IsReDrawing = true;
            m_TypeDisplay.ReDraw();
            m_QuantityDisplay.ReDraw();

            // The pool selector gets the stored pool name before its own redraw, so the saved pool
            // comes up selected.
            PoolControl.m_SelectedPoolName = m_StoreNameDALI.m_Expression;
            PoolControl.ReDraw();
            // Both optional parts are hidden first and only the one matching the type is shown
            // again; any other type value leaves both hidden.
            m_QuantityDisplay.Hide();
            panelPool.Hide();
            switch (m_TypeDALI.m_Expression)
            {
                case "2":
                    m_QuantityDisplay.Show();
                    break;
                case "3":
                    panelPool.Show();
                    break;
                case "0":
                  
                    break;
                case "1":
                  
                    break;
                case "4": break;
                    
            }
            // The flag must be cleared before the final OnReSize, which would otherwise return
            // without laying anything out.
            m_IsReDrawing = false;
            OnReSize();
        }
               

        public void MakeActive()
        {
            m_TypeDisplay.MakeActive();
        }
        public void SaveWhatYouSee()
        {
            m_TypeDisplay.SaveWhatYouSee();
            m_QuantityDisplay.SaveWhatYouSee();
            if(m_TypeDALI.m_Expression == "3")
            {
                // Saving type "3" also sets the system INT_TOKENISATION_TYPE expression to "0".
                m_Host.FindSystemDALI((int)DALI_TYPE.INT_TOKENISATION_TYPE).m_Expression = "0";
                // Binds the pool editor to the pool name DALI on first need, so its save writes
                // the selected pool there.
                if (PoolControl.m_DALI == null) PoolControl.m_DALI = m_StoreNameDALI;
                PoolControl.SaveWhatYouSee();
            }

        }

    }
}
