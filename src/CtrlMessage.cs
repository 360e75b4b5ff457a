/*
 * Lets the user choose a control message type from a list narrowed by a category filter, give it
 * an optional send condition and at most one parameter, and then either append a new IPM_Message
 * to m_MessList or rewrite m_SelectedMessage in place, depending on m_Mode2. ReDraw rebuilds the
 * whole panel from m_Filter, m_Mode2, m_SelectedMessage and m_MessageType. The event handlers
 * change one of these fields and then call either ReDraw or just ShowParams and ShowNewCreate.
 * m_IsReDrawing is shared by every handler so that the control changes ReDraw makes itself do not
 * loop back into it. Every message built here keeps its condition as attribute 0 and its optional
 * parameter as attribute 1, and ReDraw reads them back in that layout. After each create or edit
 * click, BroadcastReturn is raised so the host can take the updated list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsControlLibrary1
{
    public partial class CtrlMessage : UserControl
    {
        //----------------------------
        // Class variable declarations
        //----------------------------

        public HostForDialog m_Host;

        /// <summary>
        /// Points at the expression dialog only while a modal edit is open; both editor click
        /// handlers set it just before ShowDialog and reset it to null once the dialog closes.
        /// </summary>
        public DialogExpressionEditor m_ExpressionEditor;

        /// <summary>
        /// True for the whole of ReDraw. Every handler checks it, so the Checked, SelectedIndex and
        /// Text changes that ReDraw makes itself are not treated as user actions.
        /// </summary>
        private bool m_IsReDrawing;

        /// <summary>
        /// The list that NewCreate appends new messages to; the host is told to take it through
        /// BroadcastReturn.
        /// </summary>
        public IPM_MessageList m_MessList;

        /// <summary>
        /// Numeric code of the message type currently chosen, with 0 meaning none. It is set by a
        /// list click or, in edit mode, copied from m_SelectedMessage by ReDraw, and it drives
        /// ShowParams, ShowNewCreate and the type given to created or edited messages.
        /// </summary>
        private int m_MessageType;

        /// <summary>
        /// In edit mode, the message that ReDraw shows and EditSelected rewrites. ReDraw reads
        /// m_Attributes[0], so it must hold at least the condition entry, which create and edit
        /// always add first.
        /// </summary>
        public IPM_Message m_SelectedMessage;

        /// <summary>
        /// True until the first ReDraw finishes. In create mode only that first pass resets the
        /// condition controls, so later redraws keep what the user has typed.
        /// </summary>
        public bool m_FirstShow;

        /// <summary>
        /// Number of parameters (0 or 1) the chosen type takes, as set by ShowParams. Create and
        /// edit add a second attribute from textBoxParam1 only when it is above 0.
        /// </summary>
        private int m_NewMsgParams;

        /// <summary>
        /// 0 marks new messages as set on token input and 1 as set on token output; any other value
        /// leaves both flags as a new IPM_Message has them.
        /// </summary>
        public int m_Mode;

        /// <summary>
        /// 0 means the button creates a new message and 1 means it edits m_SelectedMessage; ReDraw,
        /// ShowParams and the condition check box also branch on it.
        /// </summary>
        public int m_Mode2;

        /// <summary>
        /// Starts at 0, which is ALL, and changes only through the filter radio buttons.
        /// </summary>
        private int m_Filter;

        // Enums
        enum FilterTypes
        {
            /// <summary>
            /// m_Filter is compared only with these values; 2 and 5 have no radio button, so the UI
            /// never produces them.
            /// </summary>
            ALL     = 0,
            GENERIC = 1,
            SOLVER  = 3,
            GATE    = 4,
            DELAY   = 6,
            SOURCE  = 7
        };

        /// <summary>
        /// The same code may appear under several filters: 1004 and 1005 are in Generic, Source and
        /// Delay, and 1022, 1023 and 1026 are in Source and Gate. Switches on the int value
        /// therefore treat them as one message, whichever enum names the case.
        /// </summary>
        enum Generic_Message_Types
        {
            DA_TYPE_MESSAGE_STOP    =   1004,
            DA_TYPE_MESSAGE_RESTART =   1005,
        };

        /// <summary>
        /// The release codes here equal the Gate ones, so ShowParams and ShowNewCreate handle them
        /// in their Gate cases.
        /// </summary>
        enum Source_Message_Types
        {
            DA_TYPE_MESSAGE_STOP                =   1004,
            DA_TYPE_MESSAGE_RESTART             =   1005,
            DA_TYPE_MESSAGE_SOURCE_ISSUE        =   1040,
            DA_TYPE_MESSAGE_RELEASE_SINGLE      =   1022,
            DA_TYPE_MESSAGE_RELEASE_QUANTITY    =   1023,
            DA_TYPE_MESSAGE_RELEASE_NTH         =   1026,
        };

        /// <summary>
        /// The only solver code; ShowParams gives it one parameter, labelled as the number of
        /// solves.
        /// </summary>
        enum Solver_Message_Types
        {
            DA_TYPE_MESSAGE_START_SIMULATION    =   1010
        };

        enum Gate_Message_Types 
        {
            DA_TYPE_MESSAGE_GATE_OPEN               = 1020,
            DA_TYPE_MESSAGE_GATE_CLOSE              = 1021,
            DA_TYPE_MESSAGE_RELEASE_SINGLE          = 1022,
            DA_TYPE_MESSAGE_RELEASE_QUANTITY        = 1023,
            DA_TYPE_MESSAGE_GATE_RELEASE_QUANT_OR_EMPTY = 1024,
            DA_TYPE_MESSAGE_GATE_FLUSH_AND_CLOSE    = 1025,
            DA_TYPE_MESSAGE_RELEASE_NTH             = 1026,
        };

        /// <summary>
        /// Only DELAY_ABORT is specific to delays; stop and restart reuse the generic codes.
        /// </summary>
        enum Delay_Message_Types
        {
            DA_TYPE_MESSAGE_DELAY_ABORT  =	1030,
            DA_TYPE_MESSAGE_STOP			=	1004,
            DA_TYPE_MESSAGE_RESTART		=	1005,
        };

        // Call-back functions
        public event VoidEvent BroadcastReturn;

        //--------------
        // Constructors
        //--------------

        public CtrlMessage
        (
        HostForDialog Host,
        int Mode,
        int Mode2,
        IPM_MessageList MessList
        )
        {
            //
            InitializeComponent();

            //-----------------------
            // Local initializations
            //-----------------------

            m_Host = Host;

            m_Mode = Mode;

            m_Mode2 = Mode2;

            m_MessList = MessList;

            // Makes the next ReDraw run the one-time create-mode reset of the condition group.
            m_FirstShow = true;

            //--------------
            // Button
            //--------------

            buttonNewCreate.FlatAppearance.BorderSize = 0;
        }

        //--------------
        // Member functions
        //--------------

        public void ReDraw()
        {
            //-----------------
            // Reentrance guard
            //-----------------

            if (m_IsReDrawing)
            {
                // A nested call returns at once and leaves the outer pass to finish. For example,
                // a CheckedChanged raised while the filter buttons are being set would otherwise
                // call ReDraw again.
                return;
            }
            m_IsReDrawing = true;

            //------------------------

            if (m_Mode2 == 1)
            {
                // In edit mode the shown type comes from the message being edited, so the
                // parameter and button logic below follow it rather than the last list click.
                if (m_SelectedMessage != null)
                {
                    m_MessageType = m_SelectedMessage.m_Message;
                }
            }

            //-------------
            // user control
            //-------------

            Left = (int)(10 * m_Host.m_DpiRatio);
            // Offsets scale with the host DPI ratio and the cast truncates: a ratio of 1.5 gives
            // 15 pixels, and 1.25 gives 12.5, which becomes 12.
            Top = (int)(10 * m_Host.m_DpiRatio);

            //-----------------------
            // List of new messages :
            //-----------------------

            radioButtonAll.Checked = false;
            // All six buttons are cleared, then exactly one is checked from m_Filter. Because
            // m_IsReDrawing is set, their CheckedChanged handlers ignore these changes.
            radioButtonDelay.Checked = false;
            radioButtonGate.Checked = false;
            radioButtonGeneric.Checked = false;
            radioButtonSolver.Checked = false;
            radioButtonSource.Checked = false;

            // Stays hidden unless ShowNewCreate at the end finds the chosen type complete.
            buttonNewCreate.Hide();

            // Fill the filter
            if (m_Filter == (int)FilterTypes.ALL) radioButtonAll.Checked = true;
            if (m_Filter == (int)FilterTypes.DELAY) radioButtonDelay.Checked = true;
            if (m_Filter == (int)FilterTypes.SOURCE) radioButtonSource.Checked = true;
            if (m_Filter == (int)FilterTypes.GATE) radioButtonGate.Checked = true;
            if (m_Filter == (int)FilterTypes.GENERIC) radioButtonGeneric.Checked = true;
            if (m_Filter == (int)FilterTypes.SOLVER) radioButtonSolver.Checked = true;

            //----------------------

            listBoxMessages.Items.Clear();

            // Fill the list
            switch (m_Filter)
            {
                // Each row shows the host's name for a code. A later list click maps that name
                // back with GetMessageType, so the code that is found depends on the names being
                // distinct. In edit mode, the row whose code equals the edited message's code is
                // selected; the resulting SelectedIndexChanged is ignored because of the guard.
                case (int)FilterTypes.ALL:
                    foreach (Message_Types elt in System.Enum.GetValues(typeof(Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }

                    }

                    break;

                // The other filters repeat the ALL pattern over their own enum. If the edited
                // message's code is not in the chosen list, no row is selected.
                case (int)FilterTypes.DELAY:
                    foreach (Delay_Message_Types elt in System.Enum.GetValues(typeof(Delay_Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }
                    }
                    break;

                case (int)FilterTypes.GATE:
                    foreach (Gate_Message_Types elt in System.Enum.GetValues(typeof(Gate_Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }
                    }
                    break;

                case (int)FilterTypes.GENERIC:
                    foreach (Generic_Message_Types elt in System.Enum.GetValues(typeof(Generic_Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }
                    }
                    break;

                case (int)FilterTypes.SOLVER:
                    foreach (Solver_Message_Types elt in System.Enum.GetValues(typeof(Solver_Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }
                    }
                    break;

                case (int)FilterTypes.SOURCE:
                    foreach (Source_Message_Types elt in System.Enum.GetValues(typeof(Source_Message_Types)))
                    {
                        string someText = m_Host.GetMessageName((int)elt);
                        int i = listBoxMessages.Items.Add(someText);
                        if ((m_Mode2 == 1) && (m_SelectedMessage != null) && ((int)elt == m_SelectedMessage.m_Message))
                        {
                            listBoxMessages.SelectedIndex = i;
                        }
                    }
                    break;
            };

            //---------------------------------
            // Contents of the condition group :
            //---------------------------------
            if (m_Mode2 == 0)
            {
                // Only the first create-mode pass resets the condition: the group is hidden, the
                // box is unchecked and the text is set to "1", which means send always. ShowParams
                // shows the group again once a type is chosen.
                if (m_FirstShow)
                {
                    groupBoxCondition.Hide();
                    textBoxCondition.Text = "1";
                    checkBoxCondition.Checked = false;
                }
            }
            else
            {
                // Edit mode loads the stored condition. An expression of exactly "1" is shown as
                // an unchecked box with the text field hidden; anything else is shown as a checked
                // box with the expression.
                if (m_SelectedMessage != null)
                {
                    // Show Cond.
                    if (m_SelectedMessage.m_Attributes[0].m_Expression == "1")
                    {
                        checkBoxCondition.Checked = false;
                        textBoxCondition.Text = "1";
                        groupBoxCondition.Show();
                        textBoxCondition.Hide();
                        buttonConditionExpression.Hide();
                    }
                    else
                    {
                        checkBoxCondition.Checked = true;
                        textBoxCondition.Text = m_SelectedMessage.m_Attributes[0].m_Expression;
                        groupBoxCondition.Show();
                        textBoxCondition.Show();
                        buttonConditionExpression.Show();
                    }

                    // Show Attrs
                    int n = m_SelectedMessage.m_Attributes.Count;
                    // Attribute 1, when present, is the parameter. With only the condition nothing
                    // is copied, so textBoxParam1 keeps its previous text; attributes beyond two
                    // are not shown.
                    switch (n)
                    {
                        case 1:
                            break;

                        case 2:
                            textBoxParam1.Text = m_SelectedMessage.m_Attributes[1].m_Expression;
                            break;
                    }
                }
            }


            //----------------------------
            // Contents of the param group :
            //----------------------------

            ShowParams(); // Hides all, sets NewMsgParams, then shows relevant params.

            //----------------------
            // Show relevant buttons :
            //----------------------

            ShowNewCreate();

            //--------------------
            // Reentrance releases
            //--------------------

            m_IsReDrawing = false;
            // Cleared only after the whole pass, so the create-mode reset above happens exactly
            // once.
            m_FirstShow = false;
        }

        /// <summary>
        /// Edits the condition in a modal expression editor. The current text is wrapped in a
        /// temporary IPM_DAListItem with a fresh uid and handed to the dialog, and the expression
        /// is read back from the dialog after it closes. The cursor position is stored on the host
        /// first, and both the host and this control point at the dialog while it is open.
        /// </summary>
        private void buttonConditionExpression_Click(object sender, System.EventArgs e)
        {
            Point p = Cursor.Position;
            m_Host.m_LastDP = p;

            IPM_DAListItem entry = new IPM_DAListItem(m_Host.NewUid());

            entry.m_Name = "Condition";

            entry.m_Expression = textBoxCondition.Text;


            DialogExpressionEditor dialog = new DialogExpressionEditor(m_Host);

            m_Host.m_DialogExpressionEditor = dialog;

            dialog.m_DALI = entry;

            // ReDraw and then SetForMessageAttr prepare the dialog before ShowDialog, which blocks
            // until the editor is closed.
            dialog.ReDraw();

            dialog.SetForMessageAttr();
            m_ExpressionEditor = dialog;
            dialog.ShowDialog();

            // Reading m_DALI after closing picks up whatever item the dialog holds at that point,
            // whether it edited entry or set another one.
            entry = dialog.m_DALI;

            // Writing the text fires textBoxCondition_TextChanged_1, which re-evaluates the create
            // button.
            textBoxCondition.Text = entry.m_Expression;
            m_ExpressionEditor = null;
        }

        private void textBoxCondition_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                //---------------------------------------------------
                // Remove any doubt about what you see, and what will be delivered :
                //---------------------------------------------------

                for (int i = 0; i < m_MessList.m_List.Count; i++)
                {
                    m_MessList.m_List[i].m_Attributes[0].m_Expression = textBoxCondition.Text;
                }
            }
        }

        /// <summary>
        /// Each filter button acts only when it becomes checked outside ReDraw; the button that
        /// becomes unchecked also raises CheckedChanged, and that event is ignored. The new filter
        /// rebuilds the list but keeps m_MessageType, so the parameter fields still reflect the
        /// previous choice.
        /// </summary>
        private void radioButtonAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonAll.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.ALL;
                ReDraw();
            }
        }

        private void radioButtonGeneric_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonGeneric.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.GENERIC;
                ReDraw();
            }
        }

        private void radioButtonSolver_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSolver.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.SOLVER;
                ReDraw();
            }
        }

        private void radioButtonGate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonGate.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.GATE;
                ReDraw();
            }
        }

        private void radioButtonDelay_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDelay.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.DELAY;
                ReDraw();
            }
        }

        private void radioButtonSource_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSource.Checked && !m_IsReDrawing)
            {
                m_Filter = (int)FilterTypes.SOURCE;
                ReDraw();
            }
        }

        /// <summary>
        /// The single parameter row is always hidden or shown as a whole: label, text box and
        /// editor button together.
        /// </summary>
        private void Hide1()
        {
            labelParam1.Hide();
            textBoxParam1.Hide();
            buttonParam1ExpressionEditor.Hide();
        }

        private void Show1()
        {
            labelParam1.Show();
            textBoxParam1.Show();
            buttonParam1ExpressionEditor.Show();
        }

        //--------------------
        // New create controls
        //--------------------

        private void ShowNewCreate2() // Not text dependent
        {
            buttonNewCreate.Show();
        }

        /// <summary>
        /// Shows the create/edit button only when the chosen type is complete. Types without a
        /// parameter need nothing more, while START_SIMULATION, RELEASE_QUANTITY,
        /// GATE_RELEASE_QUANT_OR_EMPTY and RELEASE_NTH need a non-empty textBoxParam1. Code 0 and
        /// any code not listed leave the button hidden. The test is on length only, so a single
        /// space counts as filled.
        /// </summary>
        private void ShowNewCreate()
        {
            buttonNewCreate.Hide();

            switch (m_MessageType)
            {
                // Generic, Source

                case (int)Source_Message_Types.DA_TYPE_MESSAGE_STOP:
                // These cases also catch the Generic and Delay stop and restart messages, because
                // their codes have the same values.
                case (int)Source_Message_Types.DA_TYPE_MESSAGE_RESTART:
                case (int)Source_Message_Types.DA_TYPE_MESSAGE_SOURCE_ISSUE:
                    ShowNewCreate2();
                    break;

                // Solver
                case (int)Solver_Message_Types.DA_TYPE_MESSAGE_START_SIMULATION:
                    if (textBoxParam1.Text.Length > 0)
                    {
                        ShowNewCreate2();
                    }
                    break;

                // Gate
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_CLOSE:
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_FLUSH_AND_CLOSE:
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_OPEN:
                // Also catches Source's RELEASE_SINGLE, which has the same code.
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_SINGLE:
                    ShowNewCreate2();
                    break;

                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_RELEASE_QUANT_OR_EMPTY:
                // Together with 487, also catches Source's release-quantity and release-nth codes.
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_QUANTITY:
                case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_NTH:
                    if (textBoxParam1.Text.Length > 0)
                    {
                        ShowNewCreate2();
                    }
                    break;

                // Delay

                case (int)Delay_Message_Types.DA_TYPE_MESSAGE_DELAY_ABORT:
                    ShowNewCreate2();
                    break;
            };
        }

        /// <summary>
        /// Sets up the parameter row for m_MessageType and sets m_NewMsgParams to 0 or 1. The row
        /// is hidden first, and only the parameter cases bring it back with Show1. Types not in the
        /// switch leave m_NewMsgParams and the label as the previous type left them.
        /// </summary>
        private void ShowParams()
        {
            // Hide all
            Hide1();

            // If a message is selected.
            if (m_MessageType != 0)
            {
                groupBoxCondition.Show();

                // Only create mode shows or hides the condition field here; in edit mode ReDraw
                // and checkBoxCondition_CheckedChanged handle it.
                if (m_Mode2 == 0)
                {
                    if (checkBoxCondition.Checked)
                    {
                        textBoxCondition.Show();
                        buttonConditionExpression.Show();
                    }
                    else
                    {
                        textBoxCondition.Hide();
                        buttonConditionExpression.Hide();
                    }
                }
            }

            switch (m_MessageType)
            {
            case (int)Generic_Message_Types.DA_TYPE_MESSAGE_STOP:
            case (int)Generic_Message_Types.DA_TYPE_MESSAGE_RESTART:

                Hide1();

                m_NewMsgParams = 0;
                break;

            case (int)Source_Message_Types.DA_TYPE_MESSAGE_SOURCE_ISSUE:

                Hide1();
                m_NewMsgParams = 0;
                break;

            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_OPEN:
            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_CLOSE:
            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_SINGLE:
            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_FLUSH_AND_CLOSE:

                Hide1();
                m_NewMsgParams = 0;
                break;

            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_GATE_RELEASE_QUANT_OR_EMPTY:
            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_QUANTITY:

                // The label text doubles as the attribute name: create and edit drop its last two
                // characters, so "Quantity :" becomes "Quantity". Any new label must keep the
                // trailing " :" for the name to come out right.
                labelParam1.Text = "Quantity :";

                Show1();
                m_NewMsgParams = 1;
                break;

            case (int)Gate_Message_Types.DA_TYPE_MESSAGE_RELEASE_NTH:

                labelParam1.Text = "Order in Q :";

                Show1();
                m_NewMsgParams = 1;
                break;

            case (int)Delay_Message_Types.DA_TYPE_MESSAGE_DELAY_ABORT:

                Hide1();
                m_NewMsgParams = 0;
                break;

            case (int)Solver_Message_Types.DA_TYPE_MESSAGE_START_SIMULATION:

                labelParam1.Text = "No of solves :";

                Show1();
                m_NewMsgParams = 1;
                break;
            };
        }

        //---------------------------
        // List of messages controls
        //---------------------------

        private void listBoxMessages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ignored during ReDraw, which sets SelectedIndex itself and has already fixed
            // m_MessageType.
            if (!m_IsReDrawing)
            {
                // SelectedItem is null when the selection is cleared, and m_MessageType then keeps
                // its previous value.
                if (listBoxMessages.SelectedItem == null)
                {
                    return;
                }
                string s = listBoxMessages.SelectedItem.ToString();
                // The host maps the shown name back to its code, the reverse of the GetMessageName
                // call used to fill the list.
                m_MessageType = m_Host.GetMessageType(s);

                ShowParams();

                ShowNewCreate();
            }
        }

        //-----------------------
        // Edit Selected Message
        //-----------------------

        private void EditSelected()
        {
            // Rewrites m_SelectedMessage in place from the controls. Its name and code change only
            // when a different type was chosen. Its attributes are always rebuilt, with the
            // condition at index 0 and, for types with a parameter, the parameter at index 1,
            // which is the layout ReDraw reads back.
            string cur;

            IPM_DAListItem entry;

            if (m_SelectedMessage.m_Message != m_MessageType) // Selection change
            {
                // ----- Set m_Name ---------------------------

                string prefix = m_Host.GetMessageName(m_MessageType);
                // Need to ensure uniqueness on message name
                string s = prefix;
                int j = 1;

                bool unique = true;

                // Loops while the candidate name exists in either the pre-token or the post-token
                // list, so "unique" stays true while a clash remains. The bare prefix is tried
                // first, then j is raised to 2 before it is appended. With prefix P and the names
                // P and P2 already taken, the result is P3; P1 is never produced.
                while (unique)
                {
                    IPM_Message it = m_Host.m_PreTokenMessageList.GetMessage(s);

                    if (it == null)
                    {
                        it = m_Host.m_PostTokenMessageList.GetMessage(s);
                    }

                    if (it == null)
                    {
                        unique = false;
                    }
                    else
                    {
                        j++;
                        s = prefix + j.ToString();
                    }
                }

                //----------------------------------------------------------------

                m_SelectedMessage.m_Name = s;
                m_SelectedMessage.m_Message = m_MessageType;
            }

            // Clearing first means any attributes beyond the two written below are dropped.
            m_SelectedMessage.m_Attributes.Clear();

            entry = new IPM_DAListItem(m_Host.NewUid());
            entry.m_Name = "Condition";

            // An unchecked box stores "1". A checked box with empty text stores "0"; otherwise the
            // typed expression is stored as it is.
            if (!checkBoxCondition.Checked)
            {
                entry.m_Expression = "1";
            }
            else
            {
                if (textBoxCondition.Text.Length == 0)
                {
                    entry.m_Expression = "0";
                }
                else
                {
                    entry.m_Expression = textBoxCondition.Text;
                }
            }

            m_SelectedMessage.m_Attributes.Add(entry);

            if (m_NewMsgParams > 0)
            {
                cur = textBoxParam1.Text;

                entry = new IPM_DAListItem(m_Host.NewUid());
                // Drops the trailing " :" from the label, so "No of solves :" becomes the
                // attribute name "No of solves".
                entry.m_Name = labelParam1.Text.Substring(0, labelParam1.Text.Length - 2);
                entry.m_Expression = cur;

                m_SelectedMessage.m_Attributes.Add(entry);
            }

            // Reloads the panel from the rewritten message, including its condition and parameter
            // text.
            ReDraw();
        }

        //-----------------------
        // Create a new message
        //-----------------------

        private IPM_Message NewCreate()
        {
            // Builds a message of m_MessageType with a unique name and with condition and optional
            // parameter attributes laid out as in EditSelected. It marks the message as selected,
            // appends it to m_MessList and returns it, and the click handler stores it as
            // m_SelectedMessage.
            string cur;

            IPM_DAListItem entry;

            IPM_Message Mess = new IPM_Message();

            Mess.m_Message = m_MessageType;

            string prefix = m_Host.GetMessageName(m_MessageType);

            // Need to ensure uniqueness on message name;
            string s = prefix;
            int j = 1;

            bool unique = true;

            // The same name search as in EditSelected, across the host's pre-token and post-token
            // lists.
            while (unique)
            {
                IPM_Message it = m_Host.m_PreTokenMessageList.GetMessage(s);
 
                if (it == null)
                {
                    it = m_Host.m_PostTokenMessageList.GetMessage(s);
                }

                if (it == null)
                {
                   unique = false;
                }
                else
                {
                    j++;
                    s = prefix + j.ToString();
                }
            }

            //----------------------------------------------------------------

            Mess.m_Name = s;
            Mess.m_IsSelected = 1;

            // m_Mode decides which token side the message is set on.
            if (m_Mode == 0)
            {
                Mess.m_SetOnTokInput = 1;
                Mess.m_SetOnTokOutput = 0;
            }
            else if (m_Mode == 1)
            {
                Mess.m_SetOnTokInput = 0;
                Mess.m_SetOnTokOutput = 1;
            }

            entry = new IPM_DAListItem(m_Host.NewUid());
            entry.m_Name = "Condition";

            if (!checkBoxCondition.Checked)
            {
                entry.m_Expression = "1";
            }
            else
            {
                if (textBoxCondition.Text.Length == 0)
                {
                    entry.m_Expression = "0";
                }
                else
                {
                    entry.m_Expression = textBoxCondition.Text;
                }
            }

            Mess.m_Attributes.Add(entry);

            if (m_NewMsgParams > 0)
            {
                cur = textBoxParam1.Text;

                entry = new IPM_DAListItem(m_Host.NewUid());
                entry.m_Name = labelParam1.Text.Substring(0, labelParam1.Text.Length - 2);
                entry.m_Expression = cur;

                Mess.m_Attributes.Add(entry);
            }

            //--------------------------
            // Add it to the selections
            //--------------------------

            m_MessList.m_List.Add(Mess);

            // Runs after the message is already in the list.
            ReDraw();

            return Mess;
        }

        //--------------------
        // Side Ctrls Buttons
        //--------------------

        private void buttonNewCreate_Click(object sender, System.EventArgs e)
        {
            // In create mode every click appends another message, even right after one was
            // created. In edit mode a null m_SelectedMessage skips the edit.
            if (m_Mode2 == 0) // New create --------------------------------------------------
            {
                m_SelectedMessage = NewCreate();
            }
            else // Edit button behaviour -------------------------------
            {
                if (m_SelectedMessage != null)
                {
                    EditSelected();
                }
            }

            // Pass back the final list !
            if (BroadcastReturn != null) // Test if the event has event handler.   
            {
                // Raised after either branch, including when no edit took place, so the host
                // re-reads the list after every click.
                BroadcastReturn();
            }
        }
        //------------------------------------------------

        private void buttonParam1ExpressionEditor_Click(object sender, System.EventArgs e)
        {
            // Same modal editing sequence as for the condition, applied to the parameter; writing
            // the result into textBoxParam1 fires its TextChanged and re-evaluates the create
            // button.
            Point p = Cursor.Position;
            m_Host.m_LastDP = p;

            IPM_DAListItem entry = new IPM_DAListItem(m_Host.NewUid());

            entry.m_Name = "Attr";

            entry.m_Expression = textBoxParam1.Text;

            DialogExpressionEditor dialog = new DialogExpressionEditor(m_Host);

            m_Host.m_DialogExpressionEditor = dialog;

            dialog.m_DALI = entry;

            dialog.ReDraw();

            dialog.SetForMessageAttr();
            m_ExpressionEditor = dialog;
            dialog.ShowDialog();

            entry = dialog.m_DALI;

            textBoxParam1.Text = entry.m_Expression;
            m_ExpressionEditor = null;
        }

        //--------------------

        public void SaveWhatYouSee()
        {
        }

        private void textBoxParam1_TextChanged(object sender, System.EventArgs e)
        {
            ShowNewCreate();
        }

        /// <summary>
        /// Unchecking resets the condition to "1" and hides its field and editor. Checking shows
        /// them and, in edit mode, reloads the stored expression, replacing whatever was in the
        /// box. Each text change here fires textBoxCondition_TextChanged_1.
        /// </summary>
        private void checkBoxCondition_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                if (!checkBoxCondition.Checked)
                {

                    textBoxCondition.Text = "1";
                    textBoxCondition.Hide();
                    buttonConditionExpression.Hide();
                }

                if (checkBoxCondition.Checked)
                {
                    textBoxCondition.Show();
                    buttonConditionExpression.Show();
                    if (m_Mode2 == 1)
                    {
                        if (m_SelectedMessage != null)
                        {
                            textBoxCondition.Text = m_SelectedMessage.m_Attributes[0].m_Expression;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typing a parameter can complete a quantity, nth or solver message, so the button state
        /// is re-evaluated. It is skipped during ReDraw, which calls ShowNewCreate itself at the
        /// end.
        /// </summary>
        private void textBoxParam1_TextChanged_1(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                ShowNewCreate();
            }
        }

        private void textBoxParam2_TextChanged_1(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                ShowNewCreate();
            }
        }

        private void textBoxParam3_TextChanged_1(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                ShowNewCreate();
            }
        }

        /// <summary>
        /// ShowNewCreate does not look at the condition text, so this only repeats the current
        /// decision for the chosen type.
        /// </summary>
        private void textBoxCondition_TextChanged_1(object sender, System.EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                ShowNewCreate();
            }
        }
    }
}
