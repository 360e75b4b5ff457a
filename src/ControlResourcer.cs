/*
 * A Windows Forms panel that edits a step's resource matrix of pool names and quantities, plus
 * four expression displays for power, return method and the two actions. The constructor fetches
 * the step's value holders from the host and wires each display's Return and Resize events back
 * here. ReDraw reads the name and quantity matrix expressions, rebuilds a grid of ControlPool
 * cells into BoxList, sets what is visible for m_mode, then calls OnReSize to lay everything out.
 * The add and delete buttons edit BoxList and MatrixSize, then CalcExpression writes the cells
 * back into the two expressions and ReDraw rebuilds the grid from them. SaveWhatYouSee commits the
 * displays and rewrites the expressions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
	public class ControlResourcer : UserControl
	{
		public HostForDialog m_Host;

		public ControlBlock m_BlockControl;

		/// <summary>
		/// Set while ReDraw rebuilds the grid, so that OnReSize calls made during the rebuild do
		/// nothing; ReDraw clears it and then lays out once.
		/// </summary>
		private bool m_IsReDrawing;

		/// <summary>
		/// Cells in row-major order, so cell (row, column) sits at row * MatrixSize.X + column;
		/// CalcExpression and both delete handlers depend on this order matching MatrixSize.
		/// </summary>
		private List<ControlPool> BoxList;

		/// <summary>
		/// The cell the delete buttons act on, set by each cell's Leave event and by ReDraw to the
		/// last cell it creates.
		/// </summary>
		private ControlPool m_LastUsedPoolCtrl;

		public IPM_DAListItem m_NameMatrixDALI;

		public IPM_DAListItem m_QuantMatrixDALI;

		public IPM_DAListItem m_PowerDALI;

		public IPM_DAListItem m_ReturnMethodDALI;

		public IPM_DAListItem m_Action1DALI;

		public IPM_DAListItem m_Action2DALI;

		public IPM_DAListItem m_SelectDALI;

		public IPM_DAListItem m_PreferAnd;

		/// <summary>
		/// Values 0 and 1 are recomputed from the return method value on every ReDraw and OnReSize,
		/// while 2 is kept as set and never overwritten here.
		/// </summary>
		public int m_mode;

		public ControlDALIDisplay m_PowerDisplay;

		public ControlDALIDisplay m_ReturnMethodDisplay;

		public ControlDALIDisplay m_Action1Display;

		public ControlDALIDisplay m_Action2Display;

		/// <summary>
		/// X counts alternatives (columns) and Y requirements (rows) as drawn; when m_PreferAnd is
		/// "0", ReDraw has already swapped them from the stored matrix.
		/// </summary>
		private Loc MatrixSize;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBoxMatrix;

		private Label label2;

		private Label label1;

		private Panel panelMatrix;

		public Button buttonDeleteMatrixRow;

		public Button buttonDeleteMatrixColumn;

		public Button buttonAddMatrixColumn;

		public Button buttonAddMatrixRow;

		private ToolTip toolTip1;

		private ToolTip toolTip2;

		public ControlResourcer(HostForDialog Host)
		{
			InitializeComponent();
			buttonAddMatrixColumn.FlatAppearance.BorderSize = 0;
			buttonDeleteMatrixColumn.FlatAppearance.BorderSize = 0;
			buttonAddMatrixRow.FlatAppearance.BorderSize = 0;
			buttonDeleteMatrixRow.FlatAppearance.BorderSize = 0;
			m_Host = Host;
			// Each holder is fetched once by its fixed number and shared with the matching
			// display, so edits in a display land in the same object this control reads.
			m_PowerDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourcePower);
			m_ReturnMethodDALI = m_Host.FindSystemDALI(111);
			m_Action1DALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceWhat);
			m_Action2DALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResourceWhat2);
			m_NameMatrixDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.ResPoolName);
			m_QuantMatrixDALI = m_Host.FindSystemDALI((int)IPM_List.eSnIndex.PoolQuant);
			m_PreferAnd = m_Host.FindSystemDALI(110);
			BoxList = new List<ControlPool>();
			// The four displays are set up the same way; the maximum size is scaled by the DPI
			// ratio, so a ratio of 1.5 gives 900 by 120.
			m_PowerDisplay = new ControlDALIDisplay();
			m_PowerDisplay.SetToolTip("Enter an expression to define the  power of the block\r\n (relative to other blockes needing the resource)", 8000);
			m_PowerDisplay.BroadcastReturn += OnReturn;
			m_PowerDisplay.BroadcastResize += OnReSize;
			Controls.Add(m_PowerDisplay);
			m_PowerDisplay.m_Host = m_Host;
			m_PowerDisplay.m_ShowLabels = true;
			m_PowerDisplay.BorderStyle = BorderStyle.Fixed3D;
			m_PowerDisplay.m_MaxWidth = (int)(600f * m_Host.m_DpiRatio);
			m_PowerDisplay.m_MaxHeight = (int)(80f * m_Host.m_DpiRatio);
			m_PowerDisplay.m_DALI = m_PowerDALI;
			m_ReturnMethodDisplay = new ControlDALIDisplay();
			m_ReturnMethodDisplay.SetToolTip("Determines whether the return is selective", 8000);
			m_ReturnMethodDisplay.BroadcastReturn += OnReturn;
			m_ReturnMethodDisplay.BroadcastResize += OnReSize;
			Controls.Add(m_ReturnMethodDisplay);
			m_ReturnMethodDisplay.m_Host = m_Host;
			m_ReturnMethodDisplay.m_ShowLabels = true;
			m_ReturnMethodDisplay.BorderStyle = BorderStyle.Fixed3D;
			m_ReturnMethodDisplay.m_MaxWidth = (int)(600f * m_Host.m_DpiRatio);
			m_ReturnMethodDisplay.m_MaxHeight = (int)(80f * m_Host.m_DpiRatio);
			m_ReturnMethodDisplay.m_DALI = m_ReturnMethodDALI;
			m_Action1Display = new ControlDALIDisplay();
			m_Action1Display.SetToolTip("What to do with the resource", 8000);
			m_Action1Display.BroadcastReturn += OnReturn;
			m_Action1Display.BroadcastResize += OnReSize;
			Controls.Add(m_Action1Display);
			m_Action1Display.m_Host = m_Host;
			m_Action1Display.m_ShowLabels = true;
			m_Action1Display.BorderStyle = BorderStyle.Fixed3D;
			m_Action1Display.m_MaxWidth = (int)(600f * m_Host.m_DpiRatio);
			m_Action1Display.m_MaxHeight = (int)(80f * m_Host.m_DpiRatio);
			m_Action1Display.m_DALI = m_Action1DALI;
			m_Action2Display = new ControlDALIDisplay();
			m_Action2Display.SetToolTip("What to do if no resource present", 8000);
			m_Action2Display.BroadcastReturn += OnReturn;
			m_Action2Display.BroadcastResize += OnReSize;
			Controls.Add(m_Action2Display);
			m_Action2Display.m_Host = m_Host;
			m_Action2Display.m_ShowLabels = true;
			m_Action2Display.BorderStyle = BorderStyle.Fixed3D;
			m_Action2Display.m_MaxWidth = (int)(600f * m_Host.m_DpiRatio);
			m_Action2Display.m_MaxHeight = (int)(80f * m_Host.m_DpiRatio);
			m_Action2Display.m_DALI = m_Action2DALI;
		}

		/// <summary>
		/// Saves the whole block editor, not just this panel, through m_BlockControl, which must be
		/// set before any display raises Return, then tells the host editing is finished.
		/// </summary>
		public void OnReturn()
		{
			m_BlockControl.m_DlgBlockEditor.SaveWhatYouSee();
			m_Host.AllDone();
		}

		public void OnReSize()
		{
			if (!m_IsReDrawing)
			{
				// Controls are placed left to right, separated by a gap of ten pixels scaled by
				// the DPI ratio.
				int gap = (int)(m_Host.m_DpiRatio * 10f);
				int bottom = gap;
				int right = 0;
				// In modes 0 and 1 the mode follows the return method value: "0" shows only the
				// return display, any other value also shows the matrix as resources to return.
				if (m_mode == 0 || m_mode == 1)
				{
					if (m_ReturnMethodDALI.m_CurrentValue == "0")
					{
						m_mode = 0;
					}
					else
					{
						m_mode = 1;
					}
				}
				switch (m_mode)
				{
				case 0:
					m_ReturnMethodDisplay.Show();
					m_ReturnMethodDisplay.Left = right + gap;
					m_ReturnMethodDisplay.Top = gap;
					// Mode 0 still takes right from the hidden group box, so the width keeps
					// covering its area.
					right = groupBoxMatrix.Right;
					groupBoxMatrix.Hide();
					break;
				case 1:
					m_ReturnMethodDisplay.Show();
					m_ReturnMethodDisplay.Left = right + gap;
					m_ReturnMethodDisplay.Top = gap;
					if (m_ReturnMethodDisplay.Right > right)
					{
						right = m_ReturnMethodDisplay.Right;
					}
					groupBoxMatrix.Show();
					groupBoxMatrix.Left = right + gap;
					groupBoxMatrix.Top = gap;
					groupBoxMatrix.Text = "Resources to be returned";
					right = groupBoxMatrix.Right;
					break;
				case 2:
					m_ReturnMethodDisplay.Hide();
					groupBoxMatrix.Left = right + gap;
					groupBoxMatrix.Top = gap;
					groupBoxMatrix.Text = "Resources required";
					right = groupBoxMatrix.Right;
					// Mode 2 stacks the two action displays and the power display in a column to
					// the right of the matrix, starting at the top edge.
					bottom = 0;
					m_Action1Display.Left = groupBoxMatrix.Right + gap;
					m_Action1Display.Top = bottom;
					if (m_Action1Display.Right > right)
					{
						right = m_Action1Display.Right;
					}
					bottom = m_Action1Display.Bottom + gap;
					m_Action2Display.Left = groupBoxMatrix.Right + gap;
					m_Action2Display.Top = bottom;
					if (m_Action2Display.Right > right)
					{
						right = m_Action2Display.Right;
					}
					bottom = m_Action2Display.Bottom + gap;
					m_PowerDisplay.Left = groupBoxMatrix.Right + gap;
					m_PowerDisplay.Top = bottom;
					if (m_PowerDisplay.Right > right)
					{
						right = m_PowerDisplay.Right;
					}
					bottom = m_PowerDisplay.Bottom + gap;
					break;
				}
				// The height follows whichever is taller, the display stack or the group box.
				if (bottom > groupBoxMatrix.Height)
				{
					Height = bottom + gap;
				}
				else
				{
					Height = groupBoxMatrix.Height + gap;
				}
				// The extents are already in pixels, plus the gap; for right 500 and ratio 1.25, the
				// gap is 12 and the width is 500 + 12 = 512.
				Width = right + gap;
			}
		}

		/// <summary>
		/// Builds the cell for position (i, j) of the stored matrices; a quantity that does not
		/// parse as an integer becomes 1.
		/// </summary>
		public ControlPool NewPoolControl(int i, int j)
		{
			ControlPool controlPool = new ControlPool();
			controlPool.m_SelectedPoolName = m_Host.GetBasicMatrixValue(m_NameMatrixDALI.m_Expression, i, j);
			string basicMatrixValue = m_Host.GetBasicMatrixValue(m_QuantMatrixDALI.m_Expression, i, j);
			try
			{
				controlPool.m_Quantity = int.Parse(basicMatrixValue);
			}
			catch (FormatException)
			{
				controlPool.m_Quantity = 1;
			}
			controlPool.ShowQuantity = true;
			controlPool.Leave += PoolCtrlAny_Leave;
			controlPool.m_Host = m_Host;
			controlPool.m_ControlResourcer = this;
			controlPool.ReDraw();
			panelMatrix.Controls.Add(controlPool);
			return controlPool;
		}

		public void ReDraw()
		{
			if (!m_IsReDrawing)
			{
				m_IsReDrawing = true;
				if (m_mode == 0 || m_mode == 1)
				{
					if (m_ReturnMethodDALI.m_CurrentValue == "0")
					{
						m_mode = 0;
					}
					else
					{
						m_mode = 1;
					}
				}
				switch (m_mode)
				{
				case 0:
					m_PowerDisplay.Hide();
					groupBoxMatrix.Hide();
					m_Action1Display.Hide();
					m_Action2Display.Hide();
					m_ReturnMethodDisplay.Show();
					break;
				case 1:
					m_PowerDisplay.Hide();
					groupBoxMatrix.Show();
					m_Action1Display.Hide();
					m_Action2Display.Hide();
					m_ReturnMethodDisplay.Show();
					break;
				case 2:
					m_PowerDisplay.Show();
					groupBoxMatrix.Show();
					m_Action1Display.Show();
					m_Action2Display.Show();
					m_ReturnMethodDisplay.Hide();
					break;
				}
				m_PowerDisplay.ReDraw();
				m_Action1Display.ReDraw();
				m_Action2Display.ReDraw();
				m_ReturnMethodDisplay.ReDraw();
				// The matrix size comes from the name matrix only, so the quantity matrix is read
				// at the same positions.
				MatrixSize = m_Host.CheckBasicMatrix(m_NameMatrixDALI.m_Expression);
				// With m_PreferAnd at "0", a one-column stored matrix is shown as one row of
				// alternatives, so 1 by 3 becomes X = 3, Y = 1 and cells are read transposed
				// below; any wider matrix forces the flag back to "1".
				if (m_PreferAnd.m_CurrentValue == "0")
				{
					if (MatrixSize.X == 1)
					{
						int x = MatrixSize.X;
						MatrixSize.X = MatrixSize.Y;
						MatrixSize.Y = x;
					}
					else
					{
						m_PreferAnd.m_CurrentValue = "1";
						m_PreferAnd.m_Expression = "1";
					}
				}
				panelMatrix.Controls.Clear();
				BoxList.Clear();
				// A throwaway cell, drawn only to measure the cell width and height used for the
				// grid spacing.
				ControlPool controlPool = new ControlPool();
				controlPool.m_Host = m_Host;
				controlPool.ShowQuantity = true;
				controlPool.ReDraw();
				int width = controlPool.Width;
				int height = controlPool.Height;
				for (int i = 0; i < MatrixSize.Y; i++)
				{
					for (int j = 0; j < MatrixSize.X; j++)
					{
						controlPool = ((!(m_PreferAnd.m_CurrentValue == "0")) ? NewPoolControl(i, j) : NewPoolControl(j, i));
						// For a width of 180 and a left margin of 4, the cell in column 2 is
						// placed at 364.
						controlPool.Left = j * width + panelMatrix.Margin.Left;
						controlPool.Top = i * height + panelMatrix.Margin.Top;
						panelMatrix.Controls.Add(controlPool);
						BoxList.Add(controlPool);
						m_LastUsedPoolCtrl = controlPool;
					}
				}
				// Once there is more than one cell, the grid may grow only along its current
				// direction, so the other add and delete pair is hidden; with one cell both show.
				if (MatrixSize.Y * MatrixSize.X > 1)
				{
					if (m_PreferAnd.m_CurrentValue == "0")
					{
						buttonDeleteMatrixRow.Hide();
						buttonAddMatrixRow.Hide();
					}
					else
					{
						buttonDeleteMatrixColumn.Hide();
						buttonAddMatrixColumn.Hide();
					}
				}
				else
				{
					buttonDeleteMatrixRow.Show();
					buttonAddMatrixRow.Show();
					buttonDeleteMatrixColumn.Show();
					buttonAddMatrixColumn.Show();
				}
				// The last cell created is the bottom-right one, so the panel is sized to reach
				// its edges; an empty matrix on the first draw leaves the panel as it is.
				if (m_LastUsedPoolCtrl != null)
				{
					panelMatrix.Width = m_LastUsedPoolCtrl.Right + panelMatrix.Margin.Right;
					panelMatrix.Height = m_LastUsedPoolCtrl.Bottom + panelMatrix.Margin.Bottom;
				}
				groupBoxMatrix.Width = panelMatrix.Right + Margin.Right;
				if (buttonAddMatrixRow.Bottom > panelMatrix.Bottom)
				{
					groupBoxMatrix.Height = buttonAddMatrixRow.Bottom + Margin.Bottom;
				}
				else
				{
					groupBoxMatrix.Height = panelMatrix.Bottom + Margin.Bottom;
				}
				panelMatrix.Invalidate(invalidateChildren: true);
				// Cleared before OnReSize so that the final layout actually runs.
				m_IsReDrawing = false;
				OnReSize();
			}
		}

		private void PoolCtrlAny_Leave(object sender, EventArgs e)
		{
			// Clicking a delete button moves focus off the cell, which raises this first, so the
			// handler sees the cell the user was in.
			m_LastUsedPoolCtrl = (ControlPool)sender;
		}

		/// <summary>
		/// The displays commit their text first, then the matrix expressions are rebuilt from the
		/// current cells.
		/// </summary>
		public void SaveWhatYouSee()
		{
			m_PowerDisplay.SaveWhatYouSee();
			m_Action1Display.SaveWhatYouSee();
			m_Action2Display.SaveWhatYouSee();
			m_ReturnMethodDisplay.SaveWhatYouSee();
			CalcExpression();
		}

		/// <summary>
		/// Adds a requirement row of empty cells with quantity 1 and locks the grid to row growth;
		/// the cells built here are replaced when ReDraw rebuilds the grid from the new
		/// expressions.
		/// </summary>
		private void buttonAddMatrixRow_Click(object sender, EventArgs e)
		{
			m_PreferAnd.m_Expression = "1";
			m_PreferAnd.m_CurrentValue = "1";
			buttonAddMatrixColumn.Hide();
			buttonDeleteMatrixColumn.Hide();
			for (int i = 0; i < MatrixSize.X; i++)
			{
				ControlPool controlPool = new ControlPool();
				controlPool.m_SelectedPoolName = "";
				controlPool.m_Quantity = 1;
				controlPool.Height = 28;
				controlPool.Width = 180;
				controlPool.Left = i * 190 + 2;
				controlPool.Top = MatrixSize.Y * 30 + 2;
				controlPool.m_Host = m_Host;
				controlPool.m_ControlResourcer = this;
				controlPool.ReDraw();
				panelMatrix.Controls.Add(controlPool);
				BoxList.Add(controlPool);
			}
			MatrixSize.Y++;
			CalcExpression();
			ReDraw();
		}

		/// <summary>
		/// Rebuilds both matrix expressions from BoxList in row-major order, separating cells with
		/// ":" and wrapping each row in parentheses when both dimensions exceed 1. For one row of
		/// pools A, B, C with quantities 1, 2, 1 it gives "A:B:C" and "1:2:1". BoxList must hold at
		/// least X * Y cells.
		/// </summary>
		public void CalcExpression()
		{
			int index = 0;
			m_NameMatrixDALI.m_Expression = "";
			m_QuantMatrixDALI.m_Expression = "";
			for (int row = 0; row < MatrixSize.Y; row++)
			{
				if (MatrixSize.Y > 1 && MatrixSize.X > 1)
				{
					m_NameMatrixDALI.m_Expression += "(";
					m_QuantMatrixDALI.m_Expression += "(";
				}
				for (int column = 0; column < MatrixSize.X; column++)
				{
					m_NameMatrixDALI.m_Expression += BoxList[index].m_SelectedPoolName;
					m_QuantMatrixDALI.m_Expression += BoxList[index].m_Quantity.ToString();
					index++;
					if (column == MatrixSize.X - 1)
					{
						if (MatrixSize.Y > 1 && MatrixSize.X > 1)
						{
							m_NameMatrixDALI.m_Expression += ")";
							m_QuantMatrixDALI.m_Expression += ")";
						}
					}
					else
					{
						m_NameMatrixDALI.m_Expression += ":";
						m_QuantMatrixDALI.m_Expression += ":";
					}
				}
				if (row != MatrixSize.Y - 1)
				{
					m_NameMatrixDALI.m_Expression += ":";
					m_QuantMatrixDALI.m_Expression += ":";
				}
			}
		}

		/// <summary>
		/// Adds an alternative at the end of every row and switches the flag to the alternatives
		/// layout.
		/// </summary>
		private void buttonAddMatrixColumn_Click(object sender, EventArgs e)
		{
			int index = 0;
			m_PreferAnd.m_Expression = "0";
			m_PreferAnd.m_CurrentValue = "0";
			buttonAddMatrixRow.Hide();
			buttonDeleteMatrixRow.Hide();
			// On an empty grid, one cell is created and the size becomes 1 by 1; this branch does
			// not call ReDraw.
			if (MatrixSize.Y == 0)
			{
				index = 0;
				for (int j = 0; j < MatrixSize.X + 1; j++)
				{
					ControlPool controlPool = new ControlPool();
					controlPool.m_Quantity = 1;
					controlPool.Height = 28;
					controlPool.Width = 180;
					controlPool.Left = MatrixSize.X * 190 + 2;
					controlPool.Top = 2;
					controlPool.m_Host = m_Host;
					controlPool.m_ControlResourcer = this;
					controlPool.ReDraw();
					panelMatrix.Controls.Add(controlPool);
					if (index == BoxList.Count)
					{
						BoxList.Add(controlPool);
					}
					else
					{
						BoxList.Insert(index, controlPool);
					}
					index++;
				}
				MatrixSize.X++;
				MatrixSize.Y++;
				CalcExpression();
			}
			else
			{
				// For each row the index skips that row's X cells, inserts the new cell after
				// them, then steps past it; with X = 2 and Y = 2 the inserts land at 2 and 5,
				// giving rows of three.
				for (int i = 0; i < MatrixSize.Y; i++)
				{
					for (int j = 0; j < MatrixSize.X; j++)
					{
						index++;
					}
					ControlPool controlPool = new ControlPool();
					controlPool.m_Quantity = 1;
					controlPool.Height = 28;
					controlPool.Width = 180;
					controlPool.Left = MatrixSize.X * 190 + 2;
					controlPool.Top = i * 30 + 2;
					controlPool.m_Host = m_Host;
					controlPool.m_ControlResourcer = this;
					controlPool.ReDraw();
					panelMatrix.Controls.Add(controlPool);
					if (index == BoxList.Count)
					{
						BoxList.Add(controlPool);
					}
					else
					{
						BoxList.Insert(index, controlPool);
					}
					index++;
				}
				MatrixSize.X++;
				CalcExpression();
				ReDraw();
			}
		}

		/// <summary>
		/// Removes the whole row containing the last used cell; nothing happens if that cell is not
		/// in BoxList.
		/// </summary>
		private void buttonDeleteMatrixRow_Click(object sender, EventArgs e)
		{
			int i;
			for (i = 0; i < BoxList.Count && BoxList[i] != m_LastUsedPoolCtrl; i++)
			{
			}
			if (i != BoxList.Count)
			{
				// Rounds the index down to the start of its row; with X = 3, index 4 gives 3, so
				// cells 3 to 5 are removed.
				int index = i / MatrixSize.X * MatrixSize.X;
				BoxList.RemoveRange(index, MatrixSize.X);
				MatrixSize.Y--;
				CalcExpression();
				ReDraw();
			}
		}

		private void buttonDeleteMatrixColumn_Click(object sender, EventArgs e)
		{
			int i;
			for (i = 0; i < BoxList.Count && BoxList[i] != m_LastUsedPoolCtrl; i++)
			{
			}
			if (i != BoxList.Count)
			{
				// Finds the first row whose span contains the index, so the column is the index
				// minus that row's start; with X = 3, index 4 gives column 1.
				int column = -1;
				for (int j = 0; j < MatrixSize.Y; j++)
				{
					int rowStart = j * MatrixSize.X;
					if (i - rowStart < MatrixSize.X)
					{
						column = i - rowStart;
						break;
					}
				}
				// Removal runs from the last row back to the first so earlier indexes do not
				// shift; with X = 3 and Y = 2, column 1 removes index 4, then 1.
				for (int row = MatrixSize.Y - 1; row >= 0; row--)
				{
					int start = row * MatrixSize.X;
					BoxList.RemoveAt(start + column);
				}
				MatrixSize.X--;
				CalcExpression();
				ReDraw();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout with fixed positions and sizes; ReDraw and OnReSize later move and
		/// resize the group box and the panel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			groupBoxMatrix = new System.Windows.Forms.GroupBox();
			buttonAddMatrixRow = new System.Windows.Forms.Button();
			buttonAddMatrixColumn = new System.Windows.Forms.Button();
			buttonDeleteMatrixRow = new System.Windows.Forms.Button();
			panelMatrix = new System.Windows.Forms.Panel();
			buttonDeleteMatrixColumn = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			toolTip2 = new System.Windows.Forms.ToolTip(components);
			groupBoxMatrix.SuspendLayout();
			SuspendLayout();
			groupBoxMatrix.Controls.Add(buttonAddMatrixRow);
			groupBoxMatrix.Controls.Add(buttonAddMatrixColumn);
			groupBoxMatrix.Controls.Add(buttonDeleteMatrixRow);
			groupBoxMatrix.Controls.Add(panelMatrix);
			groupBoxMatrix.Controls.Add(buttonDeleteMatrixColumn);
			groupBoxMatrix.Controls.Add(label2);
			groupBoxMatrix.Controls.Add(label1);
			groupBoxMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBoxMatrix.Location = new System.Drawing.Point(273, 7);
			groupBoxMatrix.Margin = new System.Windows.Forms.Padding(4);
			groupBoxMatrix.Name = "groupBoxMatrix";
			groupBoxMatrix.Padding = new System.Windows.Forms.Padding(4);
			groupBoxMatrix.Size = new System.Drawing.Size(858, 302);
			groupBoxMatrix.TabIndex = 0;
			groupBoxMatrix.TabStop = false;
			groupBoxMatrix.Text = "Resources";
			buttonAddMatrixRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonAddMatrixRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			buttonAddMatrixRow.Image = WindowsFormsControlLibrary1.Properties.Resources.sym_plus_small;
			buttonAddMatrixRow.Location = new System.Drawing.Point(7, 108);
			buttonAddMatrixRow.Margin = new System.Windows.Forms.Padding(0);
			buttonAddMatrixRow.Name = "buttonAddMatrixRow";
			buttonAddMatrixRow.Size = new System.Drawing.Size(24, 24);
			buttonAddMatrixRow.TabIndex = 40;
			toolTip2.SetToolTip(buttonAddMatrixRow, "Add an additional resource requirement.");
			buttonAddMatrixRow.UseVisualStyleBackColor = true;
			buttonAddMatrixRow.Click += new System.EventHandler(buttonAddMatrixRow_Click);
			buttonAddMatrixColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonAddMatrixColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			buttonAddMatrixColumn.Image = WindowsFormsControlLibrary1.Properties.Resources.sym_plus_small;
			buttonAddMatrixColumn.Location = new System.Drawing.Point(131, 52);
			buttonAddMatrixColumn.Margin = new System.Windows.Forms.Padding(0);
			buttonAddMatrixColumn.Name = "buttonAddMatrixColumn";
			buttonAddMatrixColumn.Size = new System.Drawing.Size(24, 24);
			buttonAddMatrixColumn.TabIndex = 41;
			toolTip2.SetToolTip(buttonAddMatrixColumn, "An an alternative to this resouce.");
			buttonAddMatrixColumn.UseVisualStyleBackColor = true;
			buttonAddMatrixColumn.Click += new System.EventHandler(buttonAddMatrixColumn_Click);
			buttonDeleteMatrixRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonDeleteMatrixRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			buttonDeleteMatrixRow.Image = WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
			buttonDeleteMatrixRow.Location = new System.Drawing.Point(31, 108);
			buttonDeleteMatrixRow.Margin = new System.Windows.Forms.Padding(0);
			buttonDeleteMatrixRow.Name = "buttonDeleteMatrixRow";
			buttonDeleteMatrixRow.Size = new System.Drawing.Size(24, 24);
			buttonDeleteMatrixRow.TabIndex = 44;
			toolTip2.SetToolTip(buttonDeleteMatrixRow, "Delete the selected resource requirement.");
			buttonDeleteMatrixRow.UseVisualStyleBackColor = true;
			buttonDeleteMatrixRow.Click += new System.EventHandler(buttonDeleteMatrixRow_Click);
			panelMatrix.AutoScroll = true;
			panelMatrix.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			panelMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			panelMatrix.Location = new System.Drawing.Point(131, 80);
			panelMatrix.Margin = new System.Windows.Forms.Padding(4);
			panelMatrix.Name = "panelMatrix";
			panelMatrix.Size = new System.Drawing.Size(719, 214);
			panelMatrix.TabIndex = 2;
			buttonDeleteMatrixColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonDeleteMatrixColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			buttonDeleteMatrixColumn.Image = WindowsFormsControlLibrary1.Properties.Resources.sym_delete;
			buttonDeleteMatrixColumn.Location = new System.Drawing.Point(155, 52);
			buttonDeleteMatrixColumn.Margin = new System.Windows.Forms.Padding(0);
			buttonDeleteMatrixColumn.Name = "buttonDeleteMatrixColumn";
			buttonDeleteMatrixColumn.Size = new System.Drawing.Size(24, 24);
			buttonDeleteMatrixColumn.TabIndex = 43;
			toolTip2.SetToolTip(buttonDeleteMatrixColumn, "Remove the selected alternative");
			buttonDeleteMatrixColumn.UseVisualStyleBackColor = true;
			buttonDeleteMatrixColumn.Click += new System.EventHandler(buttonDeleteMatrixColumn_Click);
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			label2.Location = new System.Drawing.Point(4, 91);
			label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(124, 17);
			label2.TabIndex = 1;
			label2.Text = "Requirements       ";
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			label1.Location = new System.Drawing.Point(128, 32);
			label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(114, 17);
			label1.TabIndex = 0;
			label1.Text = "Alternatives        ";
			toolTip1.AutoPopDelay = 15000;
			toolTip1.InitialDelay = 2000;
			toolTip1.ReshowDelay = 100;
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(groupBoxMatrix);
			Margin = new System.Windows.Forms.Padding(4);
			Name = "ControlResourcer";
			Size = new System.Drawing.Size(1135, 378);
			groupBoxMatrix.ResumeLayout(performLayout: false);
			groupBoxMatrix.PerformLayout();
			ResumeLayout(performLayout: false);
		}
	}
}
