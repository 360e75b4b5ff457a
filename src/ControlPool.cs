/*
 * Lets the user pick one pool from the host's pool list and, optionally, a whole-number quantity,
 * and writes the chosen name back to a bound attribute item. ReDraw must run after m_Host, with
 * its m_POList and DPI values, is set. It rebuilds the list, restores a selection, then sizes the
 * combo box, quantity box, panel and control to the longest name. The two change handlers keep
 * m_SelectedPoolName and m_Quantity current and ask the linked resourcer to recalculate its
 * expression; the pool handler also copies the name into m_DALI. m_IsReDrawing silences both
 * handlers while ReDraw sets values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WindowsFormsControlLibrary1;

namespace WindowsFormsControlLibrary1
{
    public partial class ControlPool : UserControl
    {
        public HostForDialog m_Host;
        public ControlGenericAttributes m_ControlGenericAttributes;
        public ControlResourcer m_ControlResourcer;

        public bool ShowQuantity = true;
        public int m_MaxWidth = 1500;
        public int m_MinWidth = 60;

        /// <summary>
        /// Set for the length of ReDraw, so the change events raised by filling and selecting items
        /// are ignored and a nested ReDraw returns at once.
        /// </summary>
        private bool m_IsReDrawing;

        public string m_SelectedPoolName;
        public int m_Quantity;
        /// <summary>
        /// When set, both its current value and its expression are matched against pool names on
        /// redraw, and both are overwritten with the chosen name.
        /// </summary>
        public IPM_DAListItem m_DALI;

        /// <summary>
        /// Holds the pools shown in the combo box, in the same order as its items, apart from the
        /// blank item appended at the end.
        /// </summary>
        List<IPM_POListItem> m_ExtTokenStores;
        IPM_UtilityMethods um;

        public ControlPool()
        {
            InitializeComponent();
            m_ExtTokenStores = new List<IPM_POListItem>();
            um = new IPM_UtilityMethods();
        }

        public void SetToolTip(string TTString)
        {
            toolTip1.SetToolTip(comboBoxPools, TTString);
        }

        public void ReDraw()
        {
            if (m_IsReDrawing)
                return;

            if(m_Host.m_POList == null)
                return;

            m_IsReDrawing = true;
                                 
             m_ExtTokenStores.Clear();
             comboBoxPools.Items.Clear();

             int j = 0;

             // Only entries with m_InputOutput equal to 2 and m_ParentLevel above zero are listed.
             for (int ll = 0; ll < m_Host.m_POList.m_List.Count; ll++)
             { 
                if(m_Host.m_POList.m_List[ll].m_InputOutput == 2 && m_Host.m_POList.m_List[ll].m_ParentLevel > 0)
                {
                    m_ExtTokenStores.Add(m_Host.m_POList.m_List[ll]);
                    comboBoxPools.Items.Add(m_Host.m_POList.m_List[ll].m_Name);
                }
             }

             // Items are scanned in order, and the first item equal to m_DALI's current value, its
             // expression or m_SelectedPoolName wins. So an earlier item matching only
             // m_SelectedPoolName beats a later item matching the current value.
             for (j = 0; j < comboBoxPools.Items.Count; j++)
             {
                 if (m_DALI != null && comboBoxPools.Items[j].ToString() == m_DALI.m_CurrentValue)
                 {
                     m_SelectedPoolName = comboBoxPools.Items[j].ToString();
                     comboBoxPools.SelectedIndex = j;
                     break;
                 }

                 if (m_DALI != null && comboBoxPools.Items[j].ToString() == m_DALI.m_Expression)
                 {
                     m_SelectedPoolName = comboBoxPools.Items[j].ToString();
                     comboBoxPools.SelectedIndex = j; 
                     break;
                 }

                 if (m_SelectedPoolName != null && 
                     comboBoxPools.Items[j].ToString() == m_SelectedPoolName)
                 {
                     comboBoxPools.SelectedIndex = j;
                     break;
                 }
             }

             // With no match the first pool is chosen, and m_SelectedPoolName is set here because
             // the change handler is silenced during redraw. With no pools the box stays
             // unselected.
             if (comboBoxPools.SelectedIndex == -1 && comboBoxPools.Items.Count > 0)
             {
                 comboBoxPools.SelectedIndex = 0;
                 m_SelectedPoolName = comboBoxPools.Items[0].ToString();
             }

             if (ShowQuantity)
             {
                 numericUpDownQuant.Show();
                 // Value must lie within the box's Minimum and Maximum, which the designer leaves
                 // at 0 and 100; otherwise NumericUpDown throws.
                 numericUpDownQuant.Value = m_Quantity;
             }
             else
                 numericUpDownQuant.Hide();

             GetDimensionsFromList();

             // The blank item is added after sizing, so its width is not measured, and it has no
             // entry in m_ExtTokenStores.
             comboBoxPools.Items.Add("");

            m_IsReDrawing = false;
        }

       private void GetDimensionsFromList()
      {
          Size newsize = new Size();
          int MaxWidth = 0;
          int iWidth;
          // dx is the font size converted from points to pixels at the host's horizontal DPI; for
          // example, 9 pt at 96 DPI gives 12.
          float dx = comboBoxPools.Font.Size * m_Host.m_DpiX / 72;
          float dy = comboBoxPools.Font.GetHeight();
          int inewWidthmax, inewWidthmin;
          int i;

          // Room for the quantity box and a 5-pixel gap comes out of both limits; with the box's
          // designer width of 38, the limits become 1457 and 17.
          if (ShowQuantity)
          {
              inewWidthmax = m_MaxWidth - numericUpDownQuant.Width - 5;
              inewWidthmin = m_MinWidth -  numericUpDownQuant.Width - 5;
          }
          else 
          {
              inewWidthmax = m_MaxWidth - 5;
              inewWidthmin = m_MinWidth - 5;
          }

          for (i = 0; i < comboBoxPools.Items.Count; i++)
          {
              newsize = um.GetTextSize(comboBoxPools.Items[i].ToString());

              if (newsize.Width > MaxWidth)
                  MaxWidth = newsize.Width;
          }

          // For example, a longest text width of 10 with dx of 12 gives (10 + 6) * 12 = 192 before
          // clamping. The lower limit is applied last, so it wins if the limits cross.
          iWidth = (int)((MaxWidth+6) * dx);

          if (iWidth > inewWidthmax)
              iWidth = inewWidthmax;

         if (iWidth < inewWidthmin)
              iWidth = inewWidthmin;

        // Both widths get an extra 20 pixels scaled by m_DpiRatio, which
        // ControlResultSaveGraph.ReDraw sets on the shared host.
        comboBoxPools.DropDownWidth = iWidth + (int)(m_Host.m_DpiRatio * 20);
        comboBoxPools.Width = iWidth + (int)(m_Host.m_DpiRatio * 20);

        // The quantity box sits 5 pixels right of the combo box, centred on it vertically, and the
        // panel and control widths end 4 pixels past the rightmost child.
        if (ShowQuantity)
        {
            numericUpDownQuant.Left = comboBoxPools.Width + 5;
            numericUpDownQuant.Top = comboBoxPools.Top + (comboBoxPools.Height - numericUpDownQuant.Height) / 2;
            panel1.Width = 4 + numericUpDownQuant.Right;
        }
        else
            panel1.Width = 4 + comboBoxPools.Right;
       
        this.Width = panel1.Width;
        panel1.Width = this.Width;
        panel1.Height = this.Height;
        this.Height = comboBoxPools.Height + (int)(m_Host.m_DpiRatio * 10);
      }

        private void comboBoxPools_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(m_IsReDrawing)
                return;

                // The name is stored before CalcExpression runs, so the resourcer sees the new
                // choice.
                if(comboBoxPools.SelectedItem != null)
                    m_SelectedPoolName = comboBoxPools.SelectedItem.ToString();

               if (m_ControlResourcer != null)
            {
                m_ControlResourcer.CalcExpression(); 
            }

           if (m_DALI != null && comboBoxPools.SelectedItem != null)
            {                
                m_DALI.m_Expression = comboBoxPools.SelectedItem.ToString();
                m_DALI.m_CurrentValue = comboBoxPools.SelectedItem.ToString();
            }                   
        }

        private void numericUpDownQuant_ValueChanged(object sender, EventArgs e)
        {
             if (m_IsReDrawing)
                return;

                // The decimal value is truncated to int before the resourcer recalculates.
                m_Quantity = (int)numericUpDownQuant.Value;

             if (m_ControlResourcer != null)
            {
                m_ControlResourcer.CalcExpression();
            }
        }

        public void SaveWhatYouSee()
        {
          
            // Without a bound item or a selection, nothing is written.
            if (m_DALI != null && comboBoxPools.SelectedItem != null)
            {
                m_DALI.m_Expression = comboBoxPools.SelectedItem.ToString();
                m_DALI.m_CurrentValue = comboBoxPools.SelectedItem.ToString();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
