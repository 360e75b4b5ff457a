/*
 * Lists the live items of one kind from a PO list (the element's own unless m_SourceList is
 * set), by m_ListType: 7 the calendars visible to the element, 8 the element's own calendars,
 * 10 token stores, 12 broadcasters. Picking one selects it in the source list and hands it to
 * the editor beside the list (m_ControlPOLIEdit); for type 7 the pick is also the element's
 * calendar (system attribute 42).
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public class ControlPOLILister : UserControl
    {
        public HostForDialog m_Host;
        public int m_ListType;
        public IPM_POList m_SourceList;
        public ControlPOLIEdit m_ControlPOLIEdit;
        public bool m_IsEmpty = true;
        public ListBox listBoxItems = new ListBox();
        private readonly List<int> m_Indices = new List<int>();
        private readonly ToolTip toolTip = new ToolTip();
        private bool m_IsReDrawing;

        public ControlPOLILister()
        {
            listBoxItems.Dock = DockStyle.Fill;
            listBoxItems.IntegralHeight = false;
            listBoxItems.SelectedIndexChanged += listBoxItems_SelectedIndexChanged;
            Controls.Add(listBoxItems);
            Size = new Size(200, 80);
        }

        public void SetToolTip(string Text)
        {
            toolTip.SetToolTip(listBoxItems, Text);
        }

        private IPM_POList Source { get { return m_SourceList ?? m_Host.m_POList; } }

        /// <summary>The m_InputOutput code of the items a list type shows.</summary>
        private byte ItemCode()
        {
            switch (m_ListType)
            {
                case 10: return 2;
                case 12: return IPSYS_IO.IPSYS_IO_BROADCASTER;
                default: return IPM_POList.IO_CALENDAR;
            }
        }

        public void ReDraw()
        {
            m_IsReDrawing = true;
            listBoxItems.Items.Clear();
            m_Indices.Clear();
            IPM_POList source = Source;
            for (int i = 0; i < source.m_List.Count; i++)
            {
                IPM_POListItem item = source.m_List[i];
                if (item.m_IsDeleted != 0 || item.m_InputOutput != ItemCode()) continue;
                m_Indices.Add(i);
                listBoxItems.Items.Add(item.m_Name);
                if (i == source.m_Selected) listBoxItems.SelectedIndex = listBoxItems.Items.Count - 1;
            }
            m_IsEmpty = m_Indices.Count == 0;
            m_IsReDrawing = false;
            TellEditor();
        }

        /// <summary>Hands the item picked in this list, or null, to the editor beside it.</summary>
        private void TellEditor()
        {
            if (m_ControlPOLIEdit == null) return;
            int picked = listBoxItems.SelectedIndex;
            m_ControlPOLIEdit.m_Item = picked >= 0 ? Source.m_List[m_Indices[picked]] : null;
            m_ControlPOLIEdit.ReDraw();
        }

        /// <summary>Fits the height to the items and the width to the longest name.</summary>
        public void SizeToList()
        {
            int width = 100;
            foreach (object item in listBoxItems.Items)
            {
                width = System.Math.Max(width, TextRenderer.MeasureText(item.ToString(), listBoxItems.Font).Width + 25);
            }
            Width = width;
            Height = System.Math.Max(1, listBoxItems.Items.Count) * listBoxItems.ItemHeight + 6;
        }

        private void listBoxItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_IsReDrawing || listBoxItems.SelectedIndex < 0) return;
            Source.SelectPOLI(m_Indices[listBoxItems.SelectedIndex]);
            if (m_ListType == 7)
            {
                IPM_DAListItem calendar = m_Host.FindSystemDALI(42);
                if (calendar != null)
                {
                    calendar.m_Expression = listBoxItems.SelectedItem.ToString();
                    calendar.m_CurrentValue = calendar.m_Expression;
                }
            }
            TellEditor();
        }
    }
}
