#if !DCUP
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsControlLibrary1.Properties;

namespace WindowsFormsControlLibrary1
{
  public class ControlUserAttribute : UserControl
  {
    #region Constructors

    public ControlUserAttribute(HostForDialog Host)
    {
      InitializeComponent();
      m_Host = Host;
      m_NewDALIControl = new ControlNewDALI();
      m_NewDALIControl.SetToolTip("To add a new attribute : Enter the name here and hit <cr>",10000);
      m_NewDALIControl.m_Host = m_Host;
      m_NewDALIControl.m_ControlUserAttribute = this;
      panelAttrNewDALI.Controls.Add(m_NewDALIControl);
      m_NewDALIControl.BroadcastReturn += this.NewDali;
      buttonEdit.FlatAppearance.BorderSize = 0;
      buttonUserDataDelete.FlatAppearance.BorderSize = 0;
    }  // end of constructor
    #endregion

    #region Data
    public HostForDialog                     m_Host;
    public DialogBlockEditor                 m_DlgBlockEditor;
    public ControlBlock                      m_SubsystemControl;
    public ControlNewDALI                    m_NewDALIControl;
    
    private bool                             m_IsReDrawing; // Lock out recursion from the commands
    private IPM_DAListItem                          DALI;
    private bool                             IsListHit;  // variable that indcates if the events is being triggered by a leftlist change
    private IContainer components;
    private GroupBox groupBoxLists;
    private Label labelExp;
    private Label labelEquals;
    public ListBox listBoxUserExp;
    private Label labelName;
    public Button buttonUserDataDelete;
    public ListBox listBoxUser;
    private Panel panelAttrNewDALI;
    public Button buttonEdit;
    private ToolTip toolTipFast;
    private ToolTip toolTipStd;
    #endregion


    public void NewDali()
    {
      ReDraw();
    }

    public void SaveWhatYouSee()
    {
      m_IsReDrawing = true;
      if (m_NewDALIControl != null && m_NewDALIControl.textBoxNewName.Text.Length > 0)
      {
        m_NewDALIControl.CreateNew(1);
      }
      m_IsReDrawing = false;
    } // end of SaveWhatYouSee
    
    
    public void ReDraw()
    {
      if (m_IsReDrawing)  {return;}  // To prevent recursion
      m_IsReDrawing = true;  // Only see this for one invokation at a time
      int                    i;
      int                    nameLen=16;
      int                    expLen=10;

      m_NewDALIControl.ReDraw();  // This lets the user add new input attributes
      panelAttrNewDALI.Height = m_NewDALIControl.Height;
      panelAttrNewDALI.Width = m_NewDALIControl.Width;

      listBoxUser.Items.Clear();
      listBoxUserExp.Items.Clear();
      for (i=0;i<m_Host.m_DAList.m_List.Count;i++)
      { // Do one for inputs for unit model
        DALI = m_Host.m_DAList.m_List[i];
        if (DALI.m_indexL1 == 1 && DALI.m_ParentLevel == 0 && 
            DALI.m_Type == IPSUtilities.eDAClassType.USER_ASG &&
            DALI.m_IsDeleted == 0)
        {
          string s = DALI.GetCompoundName();
          if (s.Count() > nameLen){ nameLen = s.Count();}
          listBoxUser.Items.Add(s);

          s = DALI.m_Expression;
          if (s.Count() > expLen){ expLen = s.Count();}
          listBoxUserExp.Items.Add(s);

          if (DALI.m_SelectedInList == 1)
          {
            listBoxUser.SelectedIndex = listBoxUserExp.Items.Count - 1;
            listBoxUserExp.SelectedIndex = listBoxUserExp.Items.Count - 1;
          }
        }
      }  // Draw the first list on the left size

      if (listBoxUserExp.Items.Count == 0)
      {
        groupBoxLists.Hide();
      }
      else
      {
        groupBoxLists.Show();
        double CharWidX = listBoxUser.Font.Size * (float)m_Host.m_DpiX/ 72.0f;
        
        // The name list on the left of the box
        listBoxUser.Left = (int)(10 * m_Host.m_DpiRatio);
        labelName.Left = listBoxUser.Left;
        listBoxUser.Width = (int)(nameLen * CharWidX * 0.80);  // This gives us space for "num)"
 
        // The expression list in the middle of the screen
        listBoxUserExp.Width = (int)(expLen * CharWidX);
        
        labelEquals.Left = listBoxUser.Right;
        listBoxUserExp.Left = labelEquals.Right;
        labelExp.Left = listBoxUserExp.Left;
        
        // The delete and edit buttons to the Right of the list box
        buttonEdit.Left = listBoxUserExp.Right + (int)(10 * m_Host.m_DpiRatio);
        buttonUserDataDelete.Left = buttonEdit.Left;
        
        // The containing group box
        groupBoxLists.Top = panelAttrNewDALI.Bottom + (int)(10 * m_Host.m_DpiRatio);
        groupBoxLists.Height = listBoxUser.Bottom + (int)(5*m_Host.m_DpiRatio);
        groupBoxLists.Width = buttonEdit.Right + (int)(10 * m_Host.m_DpiRatio);
      }
      m_IsReDrawing = false;
    }  // end of ReDraw
    
    
    
    private void ForceAllListBoxDraw(object CallingListBox)
    {
      listBoxUser.BeginUpdate();
      listBoxUser.EndUpdate();
      listBoxUserExp.BeginUpdate();
      listBoxUserExp.EndUpdate();
    }
    

    
    private void DrawPartneredListBox(DrawItemEventArgs e, ListBox ToDraw, ListBox Partner)
    {
      SolidBrush BrushToUse;
      
      if (e.Index < 0) {return;}  // Weird drawing items to -1
      e.DrawBackground();
      if (e.Index == ToDraw.SelectedIndex)
      {
        BrushToUse = new SolidBrush(SystemColors.ActiveCaptionText);
      }
      else
      {
        BrushToUse = new SolidBrush(ToDraw.ForeColor);
      }
      string s=ToDraw.Items[e.Index].ToString();

      e.Graphics.DrawString(s,e.Font,BrushToUse,e.Bounds);
      BrushToUse.Dispose();
      e.DrawFocusRectangle();
      if (Partner.TopIndex != ToDraw.TopIndex)
      {
        Partner.TopIndex = ToDraw.TopIndex;
      }
    }
    

    private void listBoxUser_DrawItem(object sender, DrawItemEventArgs e)
    {
      DrawPartneredListBox(e,listBoxUser,listBoxUserExp);      
    }

    private void listBoxUser_SelectedIndexChanged(object sender, EventArgs e)
    {
      System.Drawing.Point tmpPoint = Cursor.Position;
      m_Host.m_LastDP = tmpPoint;
      if (!m_IsReDrawing)
      { /* set current selection so that when the Canvas redraws, it'll put the *green* box around the item */
        IsListHit = true;
        listBoxUserExp.SelectedIndex = listBoxUser.SelectedIndex;
        IsListHit = false;
        if (listBoxUser.SelectedIndex>=0)
        {
          String              name = listBoxUser.SelectedItem.ToString();
          name = m_Host.IsolateNameFromCompoundName(name);

          m_Host.m_DAList.SelectAttrEditorDALI(name);
          ForceAllListBoxDraw(listBoxUser);
          ReDraw();
        }
      }
    }

    private void listBoxUserExp_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!m_IsReDrawing)
      { /* set current selection so that when the Canvas redraws, it'll put the *green* box around the item */
        if (listBoxUser.SelectedIndex != listBoxUserExp.SelectedIndex || IsListHit)
        {
          listBoxUser.SelectedIndex = listBoxUserExp.SelectedIndex;
        }
      }
    }

    private void listBoxUser_DrawItem_1(object sender, DrawItemEventArgs e)
    {
      DrawPartneredListBox(e,listBoxUser,listBoxUserExp);
    }

    private void listBoxUserExp_DrawItem(object sender, DrawItemEventArgs e)
    {
      DrawPartneredListBox(e,listBoxUserExp,listBoxUser);
    }

    private void buttonUserDataDelete_Click(object sender, EventArgs e)
    {
      if (listBoxUser.Items.Count == 0) { return; }

      if (listBoxUser.Items.Count == 1)
      {
        listBoxUser.SelectedIndex = 0;
      }

      if (listBoxUser.SelectedItem == null)
      {
        MessageBox.Show("Error: Select an Item from the list first", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      string name = listBoxUser.SelectedItem.ToString();
      name = m_Host.IsolateNameFromCompoundName(name);
      int i;
      bool WasSomethingDeleted = false;
      for (i=0;i<m_Host.m_DAList.m_List.Count;i++)
      {
        IPM_DAListItem DALI = m_Host.m_DAList.m_List[i];
        if (DALI.m_indexL1==1  && 
            DALI.m_Type == IPSUtilities.eDAClassType.USER_ASG && 
            m_Host.m_DAList.m_List[i].m_Name == name )
        {
          m_Host.m_DAList.m_List[i].m_IsDeleted = 1;
          m_Host.m_DAList.m_List[i].m_SelectedInList = 0;
          if (m_Host.m_DAList.m_Selected == i)
          {
            m_Host.m_DAList.m_Selected = -1;
          }
          WasSomethingDeleted = true;
        }
      }
      if ( WasSomethingDeleted )
      { // Something needs to be highlighted to edit
        m_Host.m_DAList.m_Selected = -1;
        ReDraw();
      }
    }  // end of buttonUserDataDelete_Click

    private void button1_Click(object sender, EventArgs e)
    {
      IPM_DAListItem DALI = m_Host.m_DAList.FindSelectedDALI();
      if (DALI == null)
      {
        m_Host.UserMessageInfo("Select an attribute to edit first",(int)enumMessageType.Error);
        return;
      }
      System.Drawing.Point tmpPoint = Cursor.Position;
      m_Host.m_LastDP = tmpPoint;
      if (DALI.m_Type == IPSUtilities.eDAClassType.SPECIAL_NUM)
      {
        m_Host.m_DlgDAEditor = new DialogDAEditor(5, m_Host);
      }
      else
      {
        m_Host.m_DlgDAEditor = new DialogDAEditor(2, m_Host);
      }
      m_Host.m_DlgDAEditor.m_IsMinimal = true;
      m_Host.m_DlgDAEditor.ReDraw();
      m_Host.m_DlgDAEditor.ShowDialog();  //this does not return until the dialog is finished.
      ReDraw();
    }  // end of button1_Click

        
    private void listBoxUserExp_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      button1_Click(sender,e);
    }

    private void listBoxUser_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      button1_Click(sender, e);
    }

    private void listBoxUser_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        SaveWhatYouSee();
        m_Host.AllDone();
      }
      else if (e.KeyCode == Keys.Delete)
      {
        buttonUserDataDelete_Click(sender,e);
      }
    }

    private void listBoxUserExp_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        SaveWhatYouSee();
        m_Host.AllDone();
      }
      else if (e.KeyCode == Keys.Delete)
      {
        buttonUserDataDelete_Click(sender, e);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.groupBoxLists = new System.Windows.Forms.GroupBox();
      this.buttonEdit = new System.Windows.Forms.Button();
      this.labelExp = new System.Windows.Forms.Label();
      this.labelEquals = new System.Windows.Forms.Label();
      this.listBoxUserExp = new System.Windows.Forms.ListBox();
      this.labelName = new System.Windows.Forms.Label();
      this.buttonUserDataDelete = new System.Windows.Forms.Button();
      this.listBoxUser = new System.Windows.Forms.ListBox();
      this.panelAttrNewDALI = new System.Windows.Forms.Panel();
      this.toolTipFast = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipStd = new System.Windows.Forms.ToolTip(this.components);
      this.groupBoxLists.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxLists
      // 
      this.groupBoxLists.Controls.Add(this.buttonEdit);
      this.groupBoxLists.Controls.Add(this.labelExp);
      this.groupBoxLists.Controls.Add(this.labelEquals);
      this.groupBoxLists.Controls.Add(this.listBoxUserExp);
      this.groupBoxLists.Controls.Add(this.labelName);
      this.groupBoxLists.Controls.Add(this.buttonUserDataDelete);
      this.groupBoxLists.Controls.Add(this.listBoxUser);
      this.groupBoxLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxLists.Location = new System.Drawing.Point(4, 103);
      this.groupBoxLists.Margin = new System.Windows.Forms.Padding(4);
      this.groupBoxLists.Name = "groupBoxLists";
      this.groupBoxLists.Padding = new System.Windows.Forms.Padding(4);
      this.groupBoxLists.Size = new System.Drawing.Size(760, 233);
      this.groupBoxLists.TabIndex = 81;
      this.groupBoxLists.TabStop = false;
      this.groupBoxLists.Text = "Select to modify exisiting user attributes";
      // 
      // buttonEdit
      // 
      this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonEdit.Image = global::WindowsFormsControlLibrary1.Properties.Resources.edit_2_16;
      this.buttonEdit.Location = new System.Drawing.Point(704, 80);
      this.buttonEdit.Margin = new System.Windows.Forms.Padding(4);
      this.buttonEdit.Name = "buttonEdit";
      this.buttonEdit.Size = new System.Drawing.Size(33, 31);
      this.buttonEdit.TabIndex = 72;
      this.buttonEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.toolTipFast.SetToolTip(this.buttonEdit, "Expression editor");
      this.buttonEdit.UseVisualStyleBackColor = true;
      this.buttonEdit.Click += new System.EventHandler(this.button1_Click);
      // 
      // labelExp
      // 
      this.labelExp.AutoSize = true;
      this.labelExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelExp.Location = new System.Drawing.Point(296, 48);
      this.labelExp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelExp.Name = "labelExp";
      this.labelExp.Size = new System.Drawing.Size(77, 17);
      this.labelExp.TabIndex = 71;
      this.labelExp.Text = "Expression";
      // 
      // labelEquals
      // 
      this.labelEquals.AutoSize = true;
      this.labelEquals.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelEquals.Location = new System.Drawing.Point(265, 118);
      this.labelEquals.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelEquals.Name = "labelEquals";
      this.labelEquals.Size = new System.Drawing.Size(25, 25);
      this.labelEquals.TabIndex = 68;
      this.labelEquals.Text = "=";
      // 
      // listBoxUserExp
      // 
      this.listBoxUserExp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
      this.listBoxUserExp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.listBoxUserExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listBoxUserExp.FormattingEnabled = true;
      this.listBoxUserExp.ItemHeight = 17;
      this.listBoxUserExp.Location = new System.Drawing.Point(299, 80);
      this.listBoxUserExp.Margin = new System.Windows.Forms.Padding(4);
      this.listBoxUserExp.Name = "listBoxUserExp";
      this.listBoxUserExp.Size = new System.Drawing.Size(397, 140);
      this.listBoxUserExp.TabIndex = 65;
      this.toolTipStd.SetToolTip(this.listBoxUserExp, "List of existing user attribute expressions.\r\nTo Edit select the expression then " +
        "the edit button\r\nTo Delete select the expression then the delete button.");
      this.listBoxUserExp.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxUserExp_DrawItem);
      this.listBoxUserExp.SelectedIndexChanged += new System.EventHandler(this.listBoxUserExp_SelectedIndexChanged);
      this.listBoxUserExp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxUserExp_KeyDown);
      this.listBoxUserExp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxUserExp_MouseDoubleClick);
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelName.Location = new System.Drawing.Point(6, 48);
      this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(124, 17);
      this.labelName.TabIndex = 60;
      this.labelName.Text = "Name :Description";
      // 
      // buttonUserDataDelete
      // 
      this.buttonUserDataDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonUserDataDelete.Image = global::WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
      this.buttonUserDataDelete.Location = new System.Drawing.Point(704, 129);
      this.buttonUserDataDelete.Margin = new System.Windows.Forms.Padding(4);
      this.buttonUserDataDelete.Name = "buttonUserDataDelete";
      this.buttonUserDataDelete.Size = new System.Drawing.Size(33, 31);
      this.buttonUserDataDelete.TabIndex = 21;
      this.buttonUserDataDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.toolTipFast.SetToolTip(this.buttonUserDataDelete, "Delete");
      this.buttonUserDataDelete.UseVisualStyleBackColor = true;
      this.buttonUserDataDelete.Click += new System.EventHandler(this.buttonUserDataDelete_Click);
      // 
      // listBoxUser
      // 
      this.listBoxUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
      this.listBoxUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.listBoxUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listBoxUser.FormattingEnabled = true;
      this.listBoxUser.ItemHeight = 17;
      this.listBoxUser.Location = new System.Drawing.Point(9, 80);
      this.listBoxUser.Margin = new System.Windows.Forms.Padding(4);
      this.listBoxUser.Name = "listBoxUser";
      this.listBoxUser.Size = new System.Drawing.Size(245, 140);
      this.listBoxUser.TabIndex = 30;
      this.toolTipStd.SetToolTip(this.listBoxUser, "List of existing user attribute names.\r\nTo Edit select the expression then the e" +
        "dit button\r\nTo Delete select the expression then the delete button\r\n");
      this.listBoxUser.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxUser_DrawItem_1);
      this.listBoxUser.SelectedIndexChanged += new System.EventHandler(this.listBoxUser_SelectedIndexChanged);
      this.listBoxUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxUser_KeyDown);
      this.listBoxUser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxUser_MouseDoubleClick);
      // 
      // panelAttrNewDALI
      // 
      this.panelAttrNewDALI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.panelAttrNewDALI.Location = new System.Drawing.Point(4, 4);
      this.panelAttrNewDALI.Margin = new System.Windows.Forms.Padding(4);
      this.panelAttrNewDALI.Name = "panelAttrNewDALI";
      this.panelAttrNewDALI.Size = new System.Drawing.Size(375, 91);
      this.panelAttrNewDALI.TabIndex = 83;
      // 
      // toolTipStd
      // 
      this.toolTipStd.AutoPopDelay = 15000;
      this.toolTipStd.InitialDelay = 2000;
      this.toolTipStd.ReshowDelay = 100;
      // 
      // ControlUserAttribute
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.groupBoxLists);
      this.Controls.Add(this.panelAttrNewDALI);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ControlUserAttribute";
      this.Size = new System.Drawing.Size(1089, 375);
      this.groupBoxLists.ResumeLayout(false);
      this.groupBoxLists.PerformLayout();
      this.ResumeLayout(false);

    }
  }  // end of ControlUserAttribute
}  // end of WindowsFormsControlLibrary1

// This is the end of the #if !DCUP
#endif
