/*
 * Handles the editor's button, hover and key events for the formula text box. Insert buttons pass
 * an operator or a function-call template to InsertExpressionText. Most function templates are
 * then followed by PositionFirstEditPoint, which runs on text that already holds the new # slots.
 * Every insert or hover handler sets the shared field m_HelpTag and points webBrowserMiniDoc at a
 * fragment of m_HelpPath, so the help pane follows the last button used. Group buttons set an
 * m_Display flag, save the typed text into m_DALI.m_Expression and call ReDraw. Committing copies
 * the text into m_DALI, asks m_Host to synchronise attributes unless m_NoCalcs is set, and closes
 * the form.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class DialogExpressionEditor : Form
    {
        /// <summary>
        /// Operator buttons share one pattern: insert the symbol, then show its help topic; the
        /// plain comparison and logic operators carry no # slots, so no PositionFirstEditPoint call
        /// follows them.
        /// </summary>
        private void buttonLessThan_Click(object sender, EventArgs e)
        {
            // The symbol goes through InsertExpressionText rather than being appended to
            // textBoxExpression.Text, so every button shares the same insertion path.
            this.InsertExpressionText("<");
            m_HelpTag = "less_than";
            // The help address is m_HelpPath, a '#' fragment separator, the tag and the suffix
            // "_mh"; for this button it becomes m_HelpPath + "#less_than_mh". The tag is passed
            // through unchanged, so its spelling and case must match the anchor name in the help
            // page.
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonGreaterEquals_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText(">=");
            m_HelpTag = "greater_equal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonLessEquals_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("<=");
            m_HelpTag = "less_equal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonEqualTo_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("=");
            m_HelpTag = "equal_to";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonNotEqualTo_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("!=");
            m_HelpTag = "not_equal_to";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonAnd_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("&");
            m_HelpTag = "and";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonNot_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("!");
            m_HelpTag = "not";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Hover handlers only change the help pane; they never touch the expression text. They
        /// reuse the same tags as the matching click handlers, so hovering and clicking a button
        /// land on the same anchor.
        /// </summary>
        private void OnIfElseHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "if_else";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnIfHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "if";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnGreaterThanHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "greater_than";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnLessThanHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "less_than";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnGreaterEqualHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "greater_equal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnLessEqualHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "less_equal";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnEqualToHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "equal_to";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnNotEqualToHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "not_equal_to";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnAndHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "and";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnOrHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "or";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void OnNotHover(object sender, System.EventArgs e)
        {
            m_HelpTag = "not";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Shared commit path for the Return key and button1; unlike buttonOK_Click it sets no
        /// DialogResult and does not move the cursor, but it notifies BroadcastReturn subscribers.
        /// </summary>
        private void Done()
        {
            // The text is stored on m_DALI before the host is notified, so anything
            // OnSynchroniseAttributes reads from m_DALI already holds the edited formula.
            m_DALI.m_Expression = this.textBoxExpression.Text;
            // When m_NoCalcs is true the formula is still saved but no synchronisation request is
            // sent to m_Host.
            if (!m_NoCalcs)
            {
                this.m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
            }
            // Close runs before BroadcastReturn, so subscribers are called after the dialog has
            // been asked to close.
            this.Close();
            // The null test covers the case where no handler is attached; invoking a null delegate
            // would throw NullReferenceException.
            if (BroadcastReturn != null) BroadcastReturn();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Done();
        }

        private void buttonColon_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText(":");
            m_HelpTag = "array_terms";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts the two-character "+&amp;" array-term operator and, like the function templates,
        /// follows it with PositionFirstEditPoint; it shares the "array_terms" help topic with the
        /// colon button.
        /// </summary>
        private void buttonPlusAnd_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("+&");
            this.PositionFirstEditPoint();
            m_HelpTag = "array_terms";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Time functions take no arguments, so their templates hold empty parentheses and no #
        /// slot.
        /// </summary>
        private void buttonTimeFuncThisTime_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("time_this_solve()");
            this.PositionFirstEditPoint();
            m_HelpTag = "time_this_solve";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonTimeFuncThisStart_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("this_start_time()");
            this.PositionFirstEditPoint();
            m_HelpTag = "this_start_time";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonTimeFuncThisStart_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "this_start_time";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonTimeFuncThisTime_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "time_this_solve";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Multi-argument templates use one # per argument, so "array_index(#,#)" gives two slots
        /// for a later edit_next call to step through.
        /// </summary>
        private void buttonArrayIndex_Click_1(object sender, EventArgs e)
        {
            // The # characters here are placeholders inside the expression, not the '#' used as
            // the fragment separator in the help address.
            this.InsertExpressionText("array_index(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "array_index";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");

        }

        private void buttonTriangle_Click(object sender, EventArgs e)
        {
            // The help tag is "Random_Triangle" with capitals, while the inserted function name is
            // lower case; the tag only selects the help anchor.
            this.InsertExpressionText("random_triangle(#,#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "Random_Triangle";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonTriangle_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "Random_Triangle";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts an "if" template whose first # is the condition and whose second # is the
        /// result.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The template ends with a space, so text typed straight after it stays apart from the
            // second slot.
            this.InsertExpressionText("if (#) # ");
            this.PositionFirstEditPoint();
            m_HelpTag = "if";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Group buttons expand a function group. Each sets its own m_Display flag plus
        /// m_DisplayMiniDoc; no handler here sets these flags back to false, so a group stays open
        /// once opened.
        /// </summary>
        private void buttonMore_Click(object sender, EventArgs e)
        {
            this.m_DisplayMathsFunctions = true;
            this.m_DisplayMiniDoc = true;
            // The text typed so far is saved before ReDraw runs, so m_DALI holds the current
            // formula rather than the one the dialog opened with.
            this.m_DALI.m_Expression = textBoxExpression.Text;
            // Called last, after both the flags and the saved expression are in place.
            ReDraw();
        }

        private void buttonUncertaintyClick(object sender, EventArgs e)
        {
            this.m_DisplayPracRandFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        private void buttonArray_Click(object sender, EventArgs e)
        {
            this.m_DisplayArrayFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        private void buttonDateTime_Click(object sender, EventArgs e)
        {
            this.m_DisplayTimeFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        /// <summary>
        /// A plain Return commits the formula through Done.
        /// </summary>
        private void textBoxExpression_KeyDown(object sender, KeyEventArgs e)
        {
            // With Ctrl held, Return is left to the text box and does not commit, so Ctrl+Return
            // is the keyboard way past the commit shortcut.
            if (e.KeyCode == Keys.Return && !e.Control)
            {
                Done();
            }
        }

        /// <summary>
        /// Inserts a line break through the same path as the other buttons, giving a way to add one
        /// even though a plain Return commits.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            // Environment.NewLine is "\r\n" on Windows, so two characters are inserted.
            this.InsertExpressionText(System.Environment.NewLine);
        }

        private void buttonConditional_Click(object sender, EventArgs e)
        {
            this.m_DisplayCondFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        /// <summary>
        /// Shows the list of attribute names. Unlike the function groups it leaves m_DisplayMiniDoc
        /// unchanged, but it still saves the typed text before ReDraw.
        /// </summary>
        private void buttonAttributeNames_Click(object sender, EventArgs e)
        {
            this.m_DisplayVariableNames = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        private void listBoxUerAttr_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tab is taken over to call edit_next, which lets the user move between # slots in an
        /// inserted template without the mouse.
        /// </summary>
        private void textBoxExpression_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                this.edit_next();
                // Setting Handled stops the tab character itself from being typed into the
                // expression.
                e.Handled = true;
            }
        }

        /// <summary>
        /// OK commits like Done, but it sets DialogResult to OK and, after closing, moves the mouse
        /// pointer; it does not call BroadcastReturn.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.m_DALI.m_Expression = this.textBoxExpression.Text;
            if (!m_NoCalcs)
            {
                m_Host.OnSynchroniseAttributes(new EventArgsOnSynchroniseAttributes());
            }
            // The result is set before Close, so a caller waiting on ShowDialog sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
            // Screen coordinates are copied from m_Host.m_LastDP into a new Point; only X and Y
            // are read, so they are assumed to already be screen coordinates.
            System.Windows.Forms.Cursor.Position = new System.Drawing.Point(this.m_Host.m_LastDP.X, this.m_Host.m_LastDP.Y);
        }

        /// <summary>
        /// Single-argument function buttons insert "name(#)" and position the first edit point, so
        /// the one slot is the argument.
        /// </summary>
        private void buttonInt_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("int(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "int";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonAbs_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("abs(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "abs";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonLearnt_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "Learn";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonInt_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "int";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonAbs_MouseHover(object sender, EventArgs e)
        {
            m_HelpTag = "abs";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// The import and export templates, such as read_csv_to_array(#), take their file argument
        /// through a # slot like any other function argument.
        /// </summary>
        private void buttonReadCSV_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("read_csv_to_array(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "read_csv_to_array";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonWriteCSV_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("write_csv(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "write_csv";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Opens the import and export group in the same way as the other group buttons.
        /// </summary>
        private void InPortExPort1_Click(object sender, EventArgs e)
        {
            this.m_DisplayImportExportFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        /// <summary>
        /// Matrix buttons follow the single or multi-slot template pattern. For example,
        /// "matrix_rc(#,#,#)" holds three slots, filled in order by the first edit point and then
        /// each Tab.
        /// </summary>
        private void buttonMatrix_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");

        }

        private void buttonMatrixRC_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_rc(#,#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_rc";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonInsertRow_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_insert_row_at(#,#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_insert_row_at";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonInsertCol_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_insert_col_at(#,#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_insert_col_at";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonExtractR_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_extract_row(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_extract_row";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");

        }

        private void buttonExractC_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_extract_column(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_extract_column";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts matrix_principal_eigenvector with one slot for the matrix and shows the help
        /// topic of the same name.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_principal_eigenvector(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_principal_eigenvector";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonInverse_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_inverse(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_inverse";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttontTranspose_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_transpose(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_transpose";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonDeterminant_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_determinant(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_determinant";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_delete_row_at(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_delete_row_at";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonRows_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_rows(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_rows";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonCols_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_columns(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_columns";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonEigens_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_eigenvalues(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_eigenvalues";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonEigenVec_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_eigenvectors(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_eigenvectors";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Opens the matrix function group; the typed text is saved first so the redraw does not
        /// lose it.
        /// </summary>
        private void buttonMatrices_Click(object sender, EventArgs e)
        {
            this.m_DisplayMatrixFunctions = true;
            this.m_DisplayMiniDoc = true;
            this.m_DALI.m_Expression = textBoxExpression.Text;
            ReDraw();
        }

        private void buttonReadCSVMatrix_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("read_csv_to_matrix(#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "read_csv_to_matrix";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void buttonDeleteC_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("matrix_delete_col_at(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "matrix_delete_col_at";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void array_contains_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("array_contains(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "array_contains";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        private void button_array_match_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("array_match(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "array_match";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Inserts the append form of the CSV writer with two slots and its own help topic.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.InsertExpressionText("write_append_csv(#,#)");
            this.PositionFirstEditPoint();
            m_HelpTag = "write_append_csv";
            webBrowserMiniDoc.Navigate(m_HelpPath + "#" + m_HelpTag + "_mh");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose, when disposing
            // is true; components stays null if the designer made none, so it is tested first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whether or not components existed, so the base Form can release its
            // window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
