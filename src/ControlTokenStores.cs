/*
 * Hosts three child controls for token stores: an adder, a list of existing stores and an editor
 * that renames or deletes the selected one. ReDraw creates each child on its first call, each
 * inside its own panel. On every call it then rewires them so the list feeds the editor and the
 * adder and editor can call back here, and it redraws the adder and the list. When the list
 * reports that it is empty, its heading, the list and the editor are hidden.
 */
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WindowsFormsControlLibrary1
{
  public class ControlTokenStores : UserControl
  {
    #region Constructors
    
    public ControlTokenStores()
    {
      InitializeComponent();
    }    
    #endregion
    
    #region Data

    /// <summary>
    /// Copied into each child only when that child is created, so it must be set before the first
    /// ReDraw.
    /// </summary>
    public HostForDialog                     m_Host;
    public DialogBlockEditor                 m_DlgBlockEditor;
    public ControlBlock                      m_SubsystemControl;
    public ControlNewPoli                    m_NewTokenStoreControl;
    public ControlPOLILister                 m_TokenStoreListControl;
    public ControlPOLIEdit                   m_TokenStoreEditControl;
    
    private bool                             m_IsReDrawing; // Lock out recursion from the commands
    private IContainer components;
    private Panel panelAdd;
    private Panel panelList;
    private Label labelExistingTP;
    private Label label2;
    private Panel panelEdit;
    #endregion

    #region Support methods

    public void SaveWhatYouSee()
    {  // This is called when the we are about to exit because someone hit the OK button on the dialog.
      // Stays null until ReDraw has run once, and then there is nothing to save.
      if (m_TokenStoreEditControl!=null)
      {
        m_TokenStoreEditControl.SaveWhatYouSee();
      }
    } // end SaveWhatYouSee


    public void ReDraw()
    {
      // The flag is cleared only at the end, so a child callback that asks for a redraw while this
      // one runs is ignored.
      if (m_IsReDrawing)  return;
      m_IsReDrawing = true;
      
      // Create the controls if we need it
      if (m_NewTokenStoreControl==null)
      {
        m_NewTokenStoreControl = new ControlNewPoli();
        m_NewTokenStoreControl.SetToolTip("Select the  token store used to get tokens",5000);
        m_NewTokenStoreControl.m_Host = m_Host;
        m_NewTokenStoreControl.m_Banner = "New";
        m_NewTokenStoreControl.m_InputOutput = 2; // Input only
        m_NewTokenStoreControl.m_ObjType = 100; // New Token Store
        panelAdd.Controls.Add(m_NewTokenStoreControl);
        m_NewTokenStoreControl.BringToFront();
      }
      
      if (m_TokenStoreListControl==null)
      {
        m_TokenStoreListControl = new ControlPOLILister();
        m_TokenStoreListControl.SetToolTip("Select the resource pool you want to tune use");
        m_TokenStoreListControl.m_Host = m_Host;
        m_TokenStoreListControl.m_ListType = 10; // Token Stores
        panelList.Controls.Add(m_TokenStoreListControl);
        m_TokenStoreListControl.BringToFront();
      }
      if (m_TokenStoreEditControl==null)
      {
        m_TokenStoreEditControl = new ControlPOLIEdit();
        m_TokenStoreEditControl.m_Host = m_Host;
        panelEdit.Controls.Add(m_TokenStoreEditControl);
        m_TokenStoreEditControl.m_Banner = "Rename/Delete Selected";
        m_TokenStoreEditControl.BringToFront();
      }
      
      // Done on every call, not only on creation, so the links hold even for children built by an
      // earlier call.
      m_NewTokenStoreControl.m_ControlTokenStores = this;
      m_TokenStoreListControl.m_ControlPOLIEdit = m_TokenStoreEditControl;
      m_TokenStoreEditControl.m_ControlTokenStores = this;
      m_NewTokenStoreControl.ReDraw();
      m_TokenStoreListControl.ReDraw();
      // Read after the list's own ReDraw so it reflects the freshly drawn contents.
      if (m_TokenStoreListControl.m_IsEmpty)
      {
        labelExistingTP.Hide();
        m_TokenStoreListControl.Hide();
        m_TokenStoreEditControl.Hide();
      }
      else
      {
        labelExistingTP.Show();
        m_TokenStoreListControl.Show();
        m_TokenStoreEditControl.Show();
      }
      m_IsReDrawing = false;
    }  // end of ReDraw

    #endregion
    


    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }



    /// <summary>
    /// The three panels are empty hosts for the children made in ReDraw, and BringToFront there
    /// lifts the adder above label2.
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
      this.labelExistingTP.Text = "Existing token pools";
      // 
      // panelEdit
      // 
      this.panelEdit.Location = new System.Drawing.Point(209, 120);
      this.panelEdit.Name = "panelEdit";
      this.panelEdit.Size = new System.Drawing.Size(220, 127);
      this.panelEdit.TabIndex = 3;
      // 
      // ControlTokenStores
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelEdit);
      this.Controls.Add(this.labelExistingTP);
      this.Controls.Add(this.panelList);
      this.Controls.Add(this.panelAdd);
      this.Name = "ControlTokenStores";
      this.Size = new System.Drawing.Size(439, 263);
      this.panelAdd.ResumeLayout(false);
      this.panelAdd.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }  // end of ControlTokenStores
}  // end of WindowsFormsControlLibrary1
