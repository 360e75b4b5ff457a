/*
 * Builds a panel of labelled list boxes showing the names usable at the current point of an edit,
 * taken from the host's m_DAList, m_StdExpressions and pre- and post-token message lists. The
 * constructor fixes the mode and the screen limits. ReDraw fills each box together with a matching
 * backing list in one pass, hides empty boxes, sizes the rest to fit the screen and stacks them
 * top to bottom. The MouseUp handlers map the clicked index back through the backing list and
 * raise BroadcastTextSelected, or BroadcastMessageTextSelected for messages, with the item's name.
 * ReDraw must run before any click, since the backing lists start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IPModel30;

namespace WindowsFormsControlLibrary1
{
	public class ControlAttrNames : UserControl
	{
		/// <summary>
		/// The mode picks which boxes ReDraw fills. Mode 5 lets the parent, user, system and token
		/// boxes hold several selections at once. Any other mode sets only the parent box to single
		/// selection and leaves the others as InitializeComponent made them. InitializeComponent
		/// must run before the SelectionMode lines, which touch the boxes it creates.
		/// </summary>
		public ControlAttrNames(HostForDialog host, int mode)
		{
			m_Host = host;
			// The int is narrowed to a byte, so ReDraw's mode tests see the value modulo 256.
			m_Mode = (byte)mode;
			this.InitializeComponent();

			if (mode == 5)
			{
				this.listBoxAncAttr.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
				this.listBoxUserAttr.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
				this.listBoxSysVarNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
				this.listBoxTokenVarNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			}
			else
			{
				this.listBoxAncAttr.SelectionMode = System.Windows.Forms.SelectionMode.One;
			}

			// The screen's full bounds are read once here and become the largest size ReDraw will
			// give the panel; a later move to another screen does not change them.
			System.Drawing.Rectangle screenBounds = Screen.FromControl(this).Bounds;
			m_MaxWidth = screenBounds.Width;
			m_MaxHeight = screenBounds.Height;

			// allocate lists for storing attribute reference data
			AncList = new List<IPM_DAListItem>();
			ThisBlockUserList = new List<IPM_DAListItem>();
			SysAttributesList = new List<IPM_DAListItem>();
			TokAttributesList = new List<IPM_DAListItem>();
			PortAttributesList = new List<IPM_DAListItem>();
			AssList = new List<IPM_DAListItem>();
			MsgList = new List<IPM_Message>();
		} // ControlAttrNames

		/// <summary>
		/// Mode 0, 2, 3 and 5 show parent, token, system and user attributes, while mode 1 shows
		/// assignments, system and user attributes, and mode 4 (the reverter) only the user
		/// attributes. Messages appear in modes 0, 1 and 5, and data ports only in mode 2. Any other
		/// mode fills nothing, so every box is hidden and the panel shrinks to its margins.
		/// </summary>
		public void ReDraw()
		{
			int iscreenHeight = 0;
			// While m_IsReDrawing is set, a call returns at once without touching the boxes.
			if (m_IsReDrawing) return;

			m_IsReDrawing = true;

			int icur;
			Int32 ancCount = 0;
			Int32 blockAttrCount = 0;
			Int32 sysAttrCount = 0;
			Int32 tokAttrCount = 0;
			Int32 portAttrCount = 0;
			Int32 assCount = 0;
			Int32 msgCount = 0;
			// extraLabelSpace ends up as the character count of the longest name added to any box
			// except messages, and later sets the panel width.
			Int32 extraLabelSpace = 0;
			int isizeOfString;

			String text;
			IPM_DAListItem daiToString;


			// empty out the list boxes and the lists behind them

			this.listBoxAncAttr.Items.Clear();
			this.listBoxSysVarNames.Items.Clear();
			this.listBoxTokenVarNames.Items.Clear();
			this.listBoxDataPortNames.Items.Clear();
			this.listBoxUserAttr.Items.Clear();
			this.listBoxAssigments.Items.Clear();
			this.listBoxMessages.Items.Clear();
			AncList.Clear();
			ThisBlockUserList.Clear();
			SysAttributesList.Clear();
			TokAttributesList.Clear();
			PortAttributesList.Clear();
			AssList.Clear();
			MsgList.Clear();

			// hiearchical blocks have defined attributes that can be used to set the attributes of their subblocks
			switch (m_Mode)
			{
				case 0:
				case 2:
				case 3:
				case 5:

					// Parent attributes are items with m_ParentLevel above zero, m_Type 24 and
					// m_indexL1 zero or more. Each accepted item goes to the box and to AncList in
					// the same order, which the click handler relies on.
					for (Int32 ancIndex = 0; ancIndex < m_Host.m_DAList.m_List.Count(); ancIndex++)
					{
						daiToString = m_Host.m_DAList.m_List[ancIndex];
						// skip an empty slot (no type assigned) or a local variable
						if (daiToString.m_ParentLevel <= 0) continue;
						if (daiToString.m_Type != 24) continue;
						if (daiToString.m_indexL1 < 0) continue;
						// this next line generates and returns the current name of the attribute being edited
						text = daiToString.GetCompoundName();
						isizeOfString = text.Count();
						if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
						this.listBoxAncAttr.Items.Add(text);
						AncList.Add(daiToString);
						ancCount++;
					}
					break;

			}

			if (m_Mode == 1)
			{
				// Assignment targets need m_ParentLevel exactly zero, m_Type 26 and a non-negative
				// m_indexL1, and are shown by GetAssignmentCompoundName instead of
				// GetCompoundName.
				for (Int32 ancIndex = 0; ancIndex < m_Host.m_DAList.m_List.Count(); ancIndex++)
				{
					daiToString = m_Host.m_DAList.m_List[ancIndex];
					// skip an empty slot (no type assigned) or a local variable
					if (daiToString.m_ParentLevel != 0) continue;
					if (daiToString.m_Type != 26) continue;
					if (daiToString.m_indexL1 < 0) continue;
					// this next line generates and returns the current name of the attribute being edited
					text = daiToString.GetAssignmentCompoundName();
					isizeOfString = text.Count();
					if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
					this.listBoxAssigments.Items.Add(text);
					AssList.Add(daiToString);
					assCount++;
				}
			}

			switch (m_Mode)
			{
				case 0:
				case 1:
				case 5:
					// Pre-token messages are listed before post-token ones, so an index below the
					// pre list's count names a pre-token message. Message names are not measured
					// into extraLabelSpace, so a long one does not widen the panel.
					for (Int32 ancIndex = 0; ancIndex < m_Host.m_PreTokenMessageList.m_List.Count(); ancIndex++)
					{
						MsgList.Add(m_Host.m_PreTokenMessageList.m_List[ancIndex]);
						string msgName = m_Host.GetMessageName(m_Host.m_PreTokenMessageList.m_List[ancIndex].m_Message);
						this.listBoxMessages.Items.Add(msgName);
						msgCount++;
					}
					for (Int32 ancIndex = 0; ancIndex < m_Host.m_PostTokenMessageList.m_List.Count(); ancIndex++)
					{
						MsgList.Add(m_Host.m_PostTokenMessageList.m_List[ancIndex]);
						string msgName = m_Host.GetMessageName(m_Host.m_PostTokenMessageList.m_List[ancIndex].m_Message);
						this.listBoxMessages.Items.Add(msgName);
						msgCount++;
					}
					break;
			}

			// token list attributes designed to be used to set attributes
			switch (m_Mode)
			{
				case 0:
				case 2:
				case 3:
				case 5:

					// Token attributes are the items with m_indexL1 of -1, shown with a leading
					// dot; the click handler adds the same dot to m_Name so the text sent matches
					// what the user saw.
					for (Int32 stdIndex = 0; stdIndex < m_Host.m_DAList.m_List.Count(); stdIndex++)
					{
						daiToString = m_Host.m_DAList.m_List[stdIndex];
						if (daiToString.m_indexL1 != -1) continue;

						text = ".";
						text += daiToString.GetCompoundName();
						isizeOfString = text.Count();
						if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
						this.listBoxTokenVarNames.Items.Add(text);
						TokAttributesList.Add(daiToString);
						tokAttrCount++;
					}
					break;
			}

			// include the system attributes and the data ports....
			switch (m_Mode)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 5:
					for (Int32 stdIndex = 0; stdIndex < m_Host.m_DAList.m_List.Count(); stdIndex++)
					{
						daiToString = m_Host.m_DAList.m_List[stdIndex];
						// Items with m_indexL1 of -2 go to the system box in every listed mode,
						// items with 2 go to the data port box only in mode 2, and every other
						// value is skipped.
						switch (daiToString.m_indexL1)
						{
							case -2:
								text = daiToString.GetCompoundName();
								isizeOfString = text.Count();
								if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
								this.listBoxSysVarNames.Items.Add(text);
								SysAttributesList.Add(daiToString);
								sysAttrCount++;
								break;

							case 2:
								if (m_Mode != 2) break;
								text = daiToString.GetCompoundName();
								isizeOfString = text.Count();
								if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
								this.listBoxDataPortNames.Items.Add(text);
								PortAttributesList.Add(daiToString);
								portAttrCount++;
								break;

							default:
								continue;
						}
					}

					// CODE BELOW IS FIX FOR THE BLOCK EDITOR -- TEMPORARY FIX JUST FOR THE 
					// SYSTEM EDITOR THAT YOU CAN'T SEE OVERRIDDEN SYSTEM ATTRIBUTES.


					for (Int32 stdIndex = 0; stdIndex < m_Host.m_StdExpressions.m_List.Count(); stdIndex++)
					{
						// Each standard expression is kept only if AttributePertinenceCheck
						// accepts its m_indexL2 for the block's base and object type. The host's
						// own system item with that index is preferred when FindSystemDALI returns
						// one, so the entry already in m_DAList is what gets listed. Otherwise the
						// standard expression item itself is listed.
						var stdExp = m_Host.m_StdExpressions.m_List;
						IPM_DAListItem stdExpe = stdExp[stdIndex];
						Int32 ind = stdExpe.m_indexL2;
						if (!m_Host.AttributePertinenceCheck(ind, m_Host.m_BlockInfo.m_BaseType, m_Host.m_BlockInfo.m_ObjType)) continue;

						daiToString = m_Host.m_DAList.FindSystemDALI(ind);
						if (daiToString == null)
						{
							daiToString = stdExpe;
						}

						text = daiToString.GetCompoundName();
						isizeOfString = text.Count();
						if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
						this.listBoxSysVarNames.Items.Add(text);
						SysAttributesList.Add(daiToString);
						sysAttrCount++;

					}
					// END OF CODE THAT GIVES SYSTEM EDITOR (ONLY) A CHANCE TO DERREFERENCE OVERRIDDEN ATTRIBUTES
					break;
			}


			// block list attributes -- list the attributes specific to particular instances of blocks here....
			switch (m_Mode)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					for (Int32 ancIndex = 0; ancIndex < m_Host.m_DAList.m_List.Count(); ancIndex++)
					{
						daiToString = m_Host.m_DAList.m_List[ancIndex];

						// User attributes of this block must pass all three tests: m_ParentLevel
						// zero, m_indexL1 exactly 1 and m_Type 24.
						if (daiToString.m_ParentLevel != 0 ||
						    daiToString.m_indexL1 != 1 ||
						    daiToString.m_Type != 24)
						{
							continue;
						}

						text = daiToString.GetCompoundName();
						isizeOfString = text.Count();
						if (isizeOfString > extraLabelSpace) extraLabelSpace = isizeOfString;
						this.listBoxUserAttr.Items.Add(text);
						ThisBlockUserList.Add(daiToString);
						blockAttrCount++;
					}
					break;
			}


			// set list box heights to accomodate attribute counts



			iscreenHeight = 0;
			// The usable height is the screen height less 180 DPI-scaled pixels; a 1080-pixel
			// screen at ratio 1.0 gives 900.
			iscreenHeight = m_MaxHeight - (Int32)(m_Host.m_DpiRatio * 180.0f);
			// hide or show labels as needed

				if (ancCount == 0)
				{
					this.labelParent.Hide();
					this.listBoxAncAttr.Hide();
				}
				else
				{
					this.labelParent.Show();
					this.listBoxAncAttr.Show();
				}

				if (blockAttrCount == 0)
				{
					this.labelUserAttr.Hide();
					this.listBoxUserAttr.Hide();
				}
				else
				{
					this.labelUserAttr.Show();
					this.listBoxUserAttr.Show();
				}

				if (sysAttrCount == 0)
				{
					this.labelStdVarNames.Hide();
					this.listBoxSysVarNames.Hide();
				}
				else
				{
					this.labelStdVarNames.Show();
					this.listBoxSysVarNames.Show();
				}

				if (tokAttrCount == 0)
				{
					this.labelTokenVarNames.Hide();
					this.listBoxTokenVarNames.Hide();
				}
				else
				{
					this.labelTokenVarNames.Show();
					this.listBoxTokenVarNames.Show();
				}

				if (portAttrCount == 0)
				{
					this.labelDataPortNames.Hide();
					this.listBoxDataPortNames.Hide();
				}
				else
				{
					this.labelDataPortNames.Show();
					this.listBoxDataPortNames.Show();
				}

				if (assCount == 0)
				{
					this.labelAssignmentTargets.Hide();
					this.listBoxAssigments.Hide();
				}
				else
				{
					this.labelAssignmentTargets.Show();
					this.listBoxAssigments.Show();
				}
				if (msgCount == 0)
				{
					this.labelMessages.Hide();
					this.listBoxMessages.Hide();
				}
				else
				{
					this.labelMessages.Show();
					this.listBoxMessages.Show();
				}



			// fonthgt is the height of a list row in pixels (Mono draws the rows at the boxes'
			// ItemHeight, not at the font's line spacing). fontwid turns the point size into pixels
			// per em, so 8.25 points at 96 DPI gives 8.25 × 96 / 72 = 11.
			fonthgt = this.listBoxUserAttr.ItemHeight;
			fontwid = (this.listBoxUserAttr.Font.Size * (float)m_Host.m_DpiX) / 72.0f;

			Int32 intendedHeight = 0;
			// intendedHeight estimates the full-size layout: 30 pixels, plus 36 for each non-empty
			// box's label and gaps, plus one line per item, all scaled by m_DpiRatio. With 20
			// parent, 15 system, 30 token and 10 port items, fonthgt 13 and ratio 1.0, it is 30 +
			// 296 + 231 + 426 + 166 = 1149, over 900, so the small layout is used.
			intendedHeight = (Int32)(m_Host.m_DpiRatio * 30.0f);
			if (ancCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + ancCount * fonthgt));
			}
			if (blockAttrCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + blockAttrCount * fonthgt));
			}
			if (sysAttrCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + sysAttrCount * fonthgt));
			}
			if (tokAttrCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + tokAttrCount * fonthgt));
			}
			if (portAttrCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + portAttrCount * fonthgt));
			}
			if (assCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + assCount * fonthgt));
			}
			if (msgCount > 0)
			{
				intendedHeight += (Int32)(m_Host.m_DpiRatio * (36.0f + msgCount * fonthgt));
			}

			// When everything fits, each box is one line taller than its item count, so 4 items at
			// fonthgt 13 give 65 pixels.
			if (intendedHeight < iscreenHeight)
			{
				if (ancCount > 0)
				{
					listBoxAncAttr.Height = (Int32)((ancCount + 1) * fonthgt);
				}
				if (blockAttrCount > 0)
				{
					this.listBoxUserAttr.Height = (Int32)((blockAttrCount + 1) * fonthgt + 1.0f);
				}
				if (sysAttrCount > 0)
				{
					this.listBoxSysVarNames.Height = (Int32)((sysAttrCount + 1) * fonthgt + 1.0f);
				}
				if (tokAttrCount > 0)
				{
					this.listBoxTokenVarNames.Height = (Int32)((tokAttrCount + 1) * fonthgt + 1.0f);
				}
				if (portAttrCount > 0)
				{
					this.listBoxDataPortNames.Height = (Int32)((portAttrCount + 1) * fonthgt + 1.0f);
				}
				if (assCount > 0)
				{
					this.listBoxAssigments.Height = (Int32)((assCount + 1) * fonthgt);
				}
				if (msgCount > 0)
				{
					this.listBoxMessages.Height = (Int32)((msgCount + 1) * fonthgt);
				}
			} // big enough
			else
			{// need to go to small list boxes
				// count the number of listboxes up
				icur = 0;
				// icur counts the shown boxes other than the system box, which is sized separately
				// below and is not counted here.
				if (ancCount > 0) icur++;
				if (blockAttrCount > 0) icur++;
				if (tokAttrCount > 0) icur++;
				if (portAttrCount > 0) icur++;
				if (assCount > 0) icur++;
				if (msgCount > 0) icur++;


				// dilute the high one by 8 lines
				Int32 ycur = iscreenHeight;
				Int32 icurItems = portAttrCount + tokAttrCount + sysAttrCount + blockAttrCount + ancCount +assCount+msgCount;

				// The system box is fixed at eight lines. Its height plus a 36-pixel header
				// allowance is taken off the space before the other boxes share what is left.
				listBoxSysVarNames.Height = (Int32)((fonthgt) * 8.0f);
				ycur -= listBoxSysVarNames.Height;
				ycur -= (Int32)(m_Host.m_DpiRatio * 36);
				icurItems -= sysAttrCount;



				if (portAttrCount > 0)  /*min of 2 lines each*/
				{
					// Each box gets a share of the remaining space in proportion to its item count
					// plus one, divided by the items still unsized plus icur. The share is then
					// clamped between two lines and the box's full (count+1)-line height. In the
					// example, ycur = 900 − 104 − 36 = 760 and 60 items remain, so ports get 760 ×
					// 11 / 63 = 132, under the 143 cap; ycur then drops to 592 and 50 items
					// remain.
					this.listBoxDataPortNames.Height = (ycur * (portAttrCount + 1)) / (icurItems + icur);
					if (listBoxDataPortNames.Height < (2.0f * fonthgt))
					{
						listBoxDataPortNames.Height = (Int32)((2.0f) * fonthgt);
					}
					else if (listBoxDataPortNames.Height > ((portAttrCount + 1) * fonthgt))
					{
						listBoxDataPortNames.Height = (Int32)((portAttrCount + 1) * fonthgt);
					}
					ycur -= listBoxDataPortNames.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= portAttrCount;
				}
				if (ancCount > 0)
				{
					// The parent box follows the same rule: 592 × 21 / 53 = 234 in the example,
					// below its 273 cap.
					listBoxAncAttr.Height = (ycur * (ancCount + 1)) / (icurItems + icur);
					if (listBoxAncAttr.Height < (2.0f * fonthgt))
					{
						listBoxAncAttr.Height = (Int32)((2.0f) * fonthgt);
					}
					else if (listBoxAncAttr.Height > ((ancCount + 1) * fonthgt))
					{
						listBoxAncAttr.Height = (Int32)((ancCount + 1) * fonthgt);
					}
					ycur -= listBoxAncAttr.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= ancCount;
				}
				if (blockAttrCount > 0)
				{
					listBoxUserAttr.Height = (ycur * (blockAttrCount + 1)) / (icurItems + icur);
					if (listBoxUserAttr.Height < (2.0f * fonthgt))
					{
						listBoxUserAttr.Height = (Int32)((2.0f) * fonthgt);
					}
					else if (listBoxUserAttr.Height > ((blockAttrCount + 1) * fonthgt))
					{
						listBoxUserAttr.Height = (Int32)((blockAttrCount + 1) * fonthgt);
					}
					ycur -= listBoxUserAttr.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= blockAttrCount;
				}
				if (assCount > 0)
				{
					listBoxAssigments.Height = (ycur * (assCount + 1)) / (icurItems + icur);
					if (listBoxAssigments.Height < (2.0f * fonthgt))
					{
						listBoxAssigments.Height = (Int32)((2.0f) * fonthgt);
					}
					else if (listBoxAssigments.Height > ((assCount + 1) * fonthgt))
					{
						listBoxAssigments.Height = (Int32)((assCount + 1) * fonthgt);
					}
					ycur -= listBoxAssigments.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= assCount;
				}
				if (msgCount > 0)
				{
					listBoxMessages.Height = (ycur * (msgCount + 1)) / (icurItems + icur);
					if (listBoxMessages.Height < (2.0f * fonthgt))
					{
						listBoxMessages.Height = (Int32)((2.0f) * fonthgt);
					}
					else if (listBoxMessages.Height > ((msgCount + 1) * fonthgt))
					{
						listBoxMessages.Height = (Int32)((msgCount + 1) * fonthgt);
					}
					ycur -= listBoxMessages.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= msgCount;
				}

				if (tokAttrCount > 0)  /*min of 2 lines each*/
				{
					// The token box is sized last and its divisor counts icur twice, so it gets a
					// smaller share than the same formula above would give; its two clamps are
					// checked one after the other.
					listBoxTokenVarNames.Height = (ycur * (tokAttrCount + 1)) / (icurItems + icur*2);
					if (listBoxTokenVarNames.Height < (2.0f * fonthgt))
					{
						listBoxTokenVarNames.Height = (Int32)((2.0f) * fonthgt);
					}
					if (listBoxTokenVarNames.Height > ((tokAttrCount + 1) * fonthgt))
					{
						listBoxTokenVarNames.Height = (Int32)((tokAttrCount + 1) * fonthgt);
					}
					ycur -= listBoxTokenVarNames.Height;
					ycur -= (Int32)(m_Host.m_DpiRatio * 36);
					icurItems -= tokAttrCount;
				}
			}

			// Boxes are stacked in a fixed order that differs from the sizing order: user, ports,
			// parent, system, token, assignments, messages. Each label sits iGap below the
			// previous element and its box iGap below the label, with iGapNormal after each box.
			int iGapNormal = (int)(m_Host.m_DpiRatio * 18);
			int iGap = (int)(m_Host.m_DpiRatio * 3);

			int ycurPosition = iGap;
			if (blockAttrCount > 0)
			{
				labelUserAttr.Top = ycurPosition;
				ycurPosition = labelUserAttr.Bottom + iGap;
				listBoxUserAttr.Top = ycurPosition;
				ycurPosition = listBoxUserAttr.Bottom + iGapNormal;
			}
			if (portAttrCount > 0)
			{
				labelDataPortNames.Top = ycurPosition;
				ycurPosition = labelDataPortNames.Bottom + iGap;
				listBoxDataPortNames.Top = ycurPosition;
				ycurPosition = listBoxDataPortNames.Bottom + iGapNormal;
			}
			if (ancCount > 0)
			{
				labelParent.Top = ycurPosition;
				ycurPosition = labelParent.Bottom + iGap;
				listBoxAncAttr.Top = ycurPosition;
				ycurPosition = listBoxAncAttr.Bottom + iGapNormal;
			}
			if (sysAttrCount > 0)
			{
				labelStdVarNames.Top = ycurPosition;
				ycurPosition = labelStdVarNames.Bottom + iGap;
				listBoxSysVarNames.Top = ycurPosition;
				ycurPosition = listBoxSysVarNames.Bottom + iGapNormal;
			}
			if (tokAttrCount > 0)
			{
				labelTokenVarNames.Top = ycurPosition;
				ycurPosition = labelTokenVarNames.Bottom + iGap;
				listBoxTokenVarNames.Top = ycurPosition;
				ycurPosition = listBoxTokenVarNames.Bottom + iGapNormal;
			}
			if (assCount > 0)
			{
				labelAssignmentTargets.Top = ycurPosition;
				ycurPosition = labelAssignmentTargets.Bottom + iGap;
				listBoxAssigments.Top = ycurPosition;
				ycurPosition = listBoxAssigments.Bottom + iGapNormal;
			}
			if (msgCount > 0)
			{
				labelMessages.Top = ycurPosition;
				ycurPosition = labelMessages.Bottom + iGap;
				listBoxMessages.Top = ycurPosition;
				ycurPosition = listBoxMessages.Bottom + iGapNormal;
			}
			// The panel ends 5 scaled pixels below the last box.
			this.Height = ycurPosition + (Int32)(m_Host.m_DpiRatio * 5);

			// The width allows 0.6 em per character of the longest name, and 20 scaled pixels for
			// the boxes' margins in the panel and their borders: 30 characters at fontwid 11 and
			// ratio 1.0 give 30 × 11 × 0.6 + 20 = 218 pixels.
			this.Width = (Int32)(extraLabelSpace * fontwid * 0.6 + m_Host.m_DpiRatio * 20);
			// When either size exceeds the screen limits taken in the constructor, it is clamped
			// to them and AutoScroll is turned on so the cut-off part can still be reached.
			if (this.Width > m_MaxWidth)
			{
				this.AutoScroll = true;
				this.Width = m_MaxWidth;
			}

			if (this.Height > m_MaxHeight)
			{
				this.AutoScroll = true;
				this.Height = m_MaxHeight;
			}
			m_IsReDrawing = false;
		}

		/// <summary>
		/// The row a click picked. In mode 5 a box holds several selections and SelectedIndex is
		/// the lowest of them, so the clicked row is taken, and only when the click left it selected.
		/// </summary>
		private int ClickedIndex(ListBox box, MouseEventArgs e)
		{
			if (m_Mode != 5) return box.SelectedIndex;
			int index = box.IndexFromPoint(e.Location);
			return index >= 0 && box.GetSelected(index) ? index : -1;
		}

		/// <summary>
		/// Each box and its backing list are filled together in ReDraw, so SelectedIndex doubles as
		/// the list index. A value of -1 means nothing is selected and sends nothing, and no text
		/// is sent when no handler is attached.
		/// </summary>
		private void listBoxTokenVarNames_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = ClickedIndex(listBoxTokenVarNames, e);
			if (selindex >= 0)
			{
				IPM_DAListItem dai = TokAttributesList[selindex];
				if (BroadcastTextSelected != null)
				{
					BroadcastTextSelected(("." + dai.m_Name));
				}
			}
		}

		private void listBoxDataPortNames_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = listBoxDataPortNames.SelectedIndex;
			if (selindex >= 0)
			{
				IPM_DAListItem dai = PortAttributesList[selindex];
				if (BroadcastTextSelected != null)
				{
					BroadcastTextSelected(dai.m_Name);
				}
			}
		}

		/// <summary>
		/// An item whose m_indexL1 is -3 is appended to the host's m_DAList before its name is
		/// sent, so the host list holds it from then on.
		/// </summary>
		private void listBoxSysVarNames_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = ClickedIndex(listBoxSysVarNames, e);
			if (selindex >= 0)
			{
				IPM_DAListItem dai = SysAttributesList[selindex];

				if (dai.m_indexL1 == -3)
				{
					//this OP is not defined in the document, so we should store it there.
					m_Host.m_DAList.m_List.Add(dai);
				}

				if (BroadcastTextSelected != null)
				{
					BroadcastTextSelected(dai.m_Name);
				}
			}
		}

		private void listBoxUserAttr_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = ClickedIndex(listBoxUserAttr, e);
			if (selindex >= 0)
			{
				IPM_DAListItem dai = ThisBlockUserList[selindex];
				if (BroadcastTextSelected != null)
				{
					BroadcastTextSelected(dai.m_Name);
				}
			}
		}

		/// <summary>
		/// The host strips the compound name down to its plain name first, and that is what
		/// BroadcastTextSelected receives.
		/// </summary>
		private void BroadcastCompoundString(string s)
		{
			string text = m_Host.IsolateNameFromCompoundName(s);
			if (BroadcastTextSelected != null)
			{
				BroadcastTextSelected(text);
			}
		}

		/// <summary>
		/// BroadcastTextSelected carries attribute, port and assignment names, while
		/// BroadcastMessageTextSelected carries only message names.
		/// </summary>
		public event AttributeTextSelected BroadcastTextSelected;
		public event AttributeTextSelected BroadcastMessageTextSelected;

		private void listBoxAncAttr_MouseUp(object sender, MouseEventArgs e)
		{
			// In mode 5 each click resends every name still selected, in index order; in other
			// modes at most one name is sent.
			foreach (var selindex in listBoxAncAttr.SelectedIndices)
			{
				IPM_DAListItem dai = AncList[(int)selindex];


				if (BroadcastTextSelected != null)
				{
					// this is a multi selection box: every selected name is broadcast
					BroadcastTextSelected(dai.m_Name);
				}
			}
		}

		private void listBoxAssigments_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = listBoxAssigments.SelectedIndex;
			if (selindex >= 0)
			{
				IPM_DAListItem dai = AssList[selindex];
				if (BroadcastTextSelected != null)
				{
					BroadcastTextSelected(dai.m_Name);
				}
			}
		}

		private void listBoxMessages_MouseUp(object sender, MouseEventArgs e)
		{
			int selindex = listBoxMessages.SelectedIndex;
			if (selindex >= 0)
			{
				IPM_Message msg = MsgList[selindex];
				// The message is looked up in the pre-token list first and in the post-token list
				// only if the first does not find it; the name is sent only when one of them did.
				bool found = m_Host.m_PreTokenMessageList.SelectMessage(msg);
				if (!found)
				{
					found = m_Host.m_PostTokenMessageList.SelectMessage(msg);
				}
				if (BroadcastMessageTextSelected != null && found)
				{
					BroadcastMessageTextSelected(msg.m_Name);
				}
			}
		}

		/// <summary>
		/// Disposing the components container also disposes toolTip1, which was created inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the fixed set of labels and boxes and wires each box's MouseUp to its handler.
		/// The locations and sizes set here are only starting values: ReDraw replaces the Top of
		/// every shown label and box and the Height of every shown box.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelUserAttr = new System.Windows.Forms.Label();
			this.listBoxUserAttr = new System.Windows.Forms.ListBox();
			this.listBoxTokenVarNames = new System.Windows.Forms.ListBox();
			this.labelTokenVarNames = new System.Windows.Forms.Label();
			this.labelStdVarNames = new System.Windows.Forms.Label();
			this.listBoxDataPortNames = new System.Windows.Forms.ListBox();
			this.labelDataPortNames = new System.Windows.Forms.Label();
			this.labelParent = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.listBoxAssigments = new System.Windows.Forms.ListBox();
			this.listBoxMessages = new System.Windows.Forms.ListBox();
			this.labelAssignmentTargets = new System.Windows.Forms.Label();
			this.labelMessages = new System.Windows.Forms.Label();
			this.listBoxAncAttr = new System.Windows.Forms.ListBox();
			this.listBoxSysVarNames = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// labelUserAttr
			// 
			this.labelUserAttr.AutoSize = true;
			this.labelUserAttr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelUserAttr.Location = new System.Drawing.Point(4, 122);
			this.labelUserAttr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUserAttr.Name = "labelUserAttr";
			this.labelUserAttr.Size = new System.Drawing.Size(101, 17);
			this.labelUserAttr.TabIndex = 45;
			this.labelUserAttr.Text = "User attributes";
			// 
			// listBoxUserAttr
			// 
			this.listBoxUserAttr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxUserAttr.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxUserAttr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxUserAttr.FormattingEnabled = true;
			this.listBoxUserAttr.ItemHeight = 17;
			this.listBoxUserAttr.Location = new System.Drawing.Point(7, 145);
			this.listBoxUserAttr.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxUserAttr.Name = "listBoxUserAttr";
			this.listBoxUserAttr.Size = new System.Drawing.Size(240, 55);
			this.listBoxUserAttr.TabIndex = 44;
			this.toolTip1.SetToolTip(this.listBoxUserAttr, "This is a list of the user defined attributes \r\nin the selectected model element");
			this.listBoxUserAttr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxUserAttr_MouseUp);
			// 
			// listBoxTokenVarNames
			// 
			this.listBoxTokenVarNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxTokenVarNames.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxTokenVarNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxTokenVarNames.FormattingEnabled = true;
			this.listBoxTokenVarNames.ItemHeight = 17;
			this.listBoxTokenVarNames.Location = new System.Drawing.Point(7, 372);
			this.listBoxTokenVarNames.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxTokenVarNames.Name = "listBoxTokenVarNames";
			this.listBoxTokenVarNames.Size = new System.Drawing.Size(241, 89);
			this.listBoxTokenVarNames.TabIndex = 26;
			this.toolTip1.SetToolTip(this.listBoxTokenVarNames, "This is a list of attributes that can be found on items  in the system");
			this.listBoxTokenVarNames.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxTokenVarNames_MouseUp);
			// 
			// labelTokenVarNames
			// 
			this.labelTokenVarNames.AutoSize = true;
			this.labelTokenVarNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTokenVarNames.Location = new System.Drawing.Point(3, 339);
			this.labelTokenVarNames.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTokenVarNames.Name = "labelTokenVarNames";
			this.labelTokenVarNames.Size = new System.Drawing.Size(112, 17);
			this.labelTokenVarNames.TabIndex = 27;
			this.labelTokenVarNames.Text = "Token Attributes";
			// 
			// labelStdVarNames
			// 
			this.labelStdVarNames.AutoSize = true;
			this.labelStdVarNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStdVarNames.Location = new System.Drawing.Point(8, 222);
			this.labelStdVarNames.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelStdVarNames.Name = "labelStdVarNames";
			this.labelStdVarNames.Size = new System.Drawing.Size(117, 17);
			this.labelStdVarNames.TabIndex = 43;
			this.labelStdVarNames.Text = "System attributes";
			// 
			// listBoxDataPortNames
			// 
			this.listBoxDataPortNames.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxDataPortNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxDataPortNames.FormattingEnabled = true;
			this.listBoxDataPortNames.ItemHeight = 17;
			this.listBoxDataPortNames.Location = new System.Drawing.Point(7, 499);
			this.listBoxDataPortNames.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxDataPortNames.Name = "listBoxDataPortNames";
			this.listBoxDataPortNames.Size = new System.Drawing.Size(242, 106);
			this.listBoxDataPortNames.TabIndex = 28;
			this.toolTip1.SetToolTip(this.listBoxDataPortNames, "This is a list of data port names");
			this.listBoxDataPortNames.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxDataPortNames_MouseUp);
			// 
			// labelDataPortNames
			// 
			this.labelDataPortNames.AutoSize = true;
			this.labelDataPortNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDataPortNames.Location = new System.Drawing.Point(4, 467);
			this.labelDataPortNames.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.labelDataPortNames.Name = "labelDataPortNames";
			this.labelDataPortNames.Size = new System.Drawing.Size(74, 17);
			this.labelDataPortNames.TabIndex = 29;
			this.labelDataPortNames.Text = "Data ports";
			// 
			// labelParent
			// 
			this.labelParent.AutoSize = true;
			this.labelParent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelParent.Location = new System.Drawing.Point(4, 0);
			this.labelParent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelParent.Name = "labelParent";
			this.labelParent.Size = new System.Drawing.Size(131, 17);
			this.labelParent.TabIndex = 41;
			this.labelParent.Text = "All parent attributes";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 6000;
			this.toolTip1.InitialDelay = 2000;
			this.toolTip1.ReshowDelay = 1000;
			// 
			// listBoxAssigments
			// 
			this.listBoxAssigments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxAssigments.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxAssigments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxAssigments.FormattingEnabled = true;
			this.listBoxAssigments.ItemHeight = 17;
			this.listBoxAssigments.Location = new System.Drawing.Point(11, 643);
			this.listBoxAssigments.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxAssigments.Name = "listBoxAssigments";
			this.listBoxAssigments.Size = new System.Drawing.Size(236, 106);
			this.listBoxAssigments.TabIndex = 47;
			this.toolTip1.SetToolTip(this.listBoxAssigments, "This is a list of data port names");
			this.listBoxAssigments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxAssigments_MouseUp);
			// 
			// listBoxMessages
			// 
			this.listBoxMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxMessages.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxMessages.FormattingEnabled = true;
			this.listBoxMessages.ItemHeight = 17;
			this.listBoxMessages.Location = new System.Drawing.Point(11, 789);
			this.listBoxMessages.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxMessages.Name = "listBoxMessages";
			this.listBoxMessages.Size = new System.Drawing.Size(236, 106);
			this.listBoxMessages.TabIndex = 49;
			this.toolTip1.SetToolTip(this.listBoxMessages, "This is a list of data port names");
			this.listBoxMessages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxMessages_MouseUp);
			// 
			// labelAssignmentTargets
			// 
			this.labelAssignmentTargets.AutoSize = true;
			this.labelAssignmentTargets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAssignmentTargets.Location = new System.Drawing.Point(8, 620);
			this.labelAssignmentTargets.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.labelAssignmentTargets.Name = "labelAssignmentTargets";
			this.labelAssignmentTargets.Size = new System.Drawing.Size(88, 17);
			this.labelAssignmentTargets.TabIndex = 46;
			this.labelAssignmentTargets.Text = "Assignments";
			// 
			// labelMessages
			// 
			this.labelMessages.AutoSize = true;
			this.labelMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMessages.Location = new System.Drawing.Point(17, 766);
			this.labelMessages.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.labelMessages.Name = "labelMessages";
			this.labelMessages.Size = new System.Drawing.Size(72, 17);
			this.labelMessages.TabIndex = 48;
			this.labelMessages.Text = "Messages";
			// 
			// listBoxAncAttr
			// 
			this.listBoxAncAttr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxAncAttr.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxAncAttr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxAncAttr.FormattingEnabled = true;
			this.listBoxAncAttr.ItemHeight = 17;
			this.listBoxAncAttr.Location = new System.Drawing.Point(8, 21);
			this.listBoxAncAttr.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxAncAttr.Name = "listBoxAncAttr";
			this.listBoxAncAttr.Size = new System.Drawing.Size(240, 55);
			this.listBoxAncAttr.TabIndex = 40;
			this.toolTip1.SetToolTip(this.listBoxAncAttr, "This is a list of the attributes in the parent system or subsystem");
			this.listBoxAncAttr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxAncAttr_MouseUp);
			// 
			// listBoxSysVarNames
			// 
			this.listBoxSysVarNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxSysVarNames.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
			this.listBoxSysVarNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxSysVarNames.FormattingEnabled = true;
			this.listBoxSysVarNames.ItemHeight = 17;
			this.listBoxSysVarNames.Location = new System.Drawing.Point(8, 241);
			this.listBoxSysVarNames.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxSysVarNames.Name = "listBoxSysVarNames";
			this.listBoxSysVarNames.Size = new System.Drawing.Size(239, 72);
			this.listBoxSysVarNames.TabIndex = 42;
			this.toolTip1.SetToolTip(this.listBoxSysVarNames, "This is a list of the inherited system attributes in the selected model element");
			this.listBoxSysVarNames.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxSysVarNames_MouseUp);
			// 
			// ControlAttrNames
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.listBoxMessages);
			this.Controls.Add(this.labelMessages);
			this.Controls.Add(this.listBoxAssigments);
			this.Controls.Add(this.labelAssignmentTargets);
			this.Controls.Add(this.labelUserAttr);
			this.Controls.Add(this.listBoxAncAttr);
			this.Controls.Add(this.labelParent);
			this.Controls.Add(this.listBoxUserAttr);
			this.Controls.Add(this.labelDataPortNames);
			this.Controls.Add(this.listBoxTokenVarNames);
			this.Controls.Add(this.listBoxSysVarNames);
			this.Controls.Add(this.labelTokenVarNames);
			this.Controls.Add(this.listBoxDataPortNames);
			this.Controls.Add(this.labelStdVarNames);
			this.Name = "ControlAttrNames";
			this.Size = new System.Drawing.Size(253, 937);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;
		private Label labelUserAttr;
		private ListBox listBoxUserAttr;
		private ListBox listBoxTokenVarNames;
		private Label labelTokenVarNames;
		private Label labelStdVarNames;
		private ListBox listBoxDataPortNames;
		private Label labelDataPortNames;
		private Label labelParent;
		private ToolTip toolTip1;
		private Label labelAssignmentTargets;
		private ListBox listBoxAssigments;
		private Label labelMessages;
		private ListBox listBoxMessages;
		private ListBox listBoxAncAttr;
		private ListBox listBoxSysVarNames;

		/// <summary>
		/// m_Host supplies every list ReDraw reads, the DPI values it scales by and the lookups the
		/// click handlers use.
		/// </summary>
		HostForDialog m_Host = null;
		Boolean m_IsReDrawing = false;
		/// <summary>
		/// fonthgt and fontwid are set by ReDraw and stay zero until it runs.
		/// </summary>
		public float fonthgt = 0.0f;
		public float fontwid = 0.0f;
		public byte m_Mode = 0;
		public Int32 m_MaxWidth = 0;
		public Int32 m_MaxHeight = 0;
		/// <summary>
		/// There is one backing list per box, holding the items behind the displayed strings in the
		/// same order; MsgList holds pre-token messages first, then post-token ones.
		/// </summary>
		private List<IPM_DAListItem> AncList;
		private List<IPM_DAListItem> ThisBlockUserList;
		private List<IPM_DAListItem> SysAttributesList;
		private List<IPM_DAListItem> TokAttributesList;
		private List<IPM_DAListItem> PortAttributesList;
		private List<IPM_DAListItem> AssList;
		private List<IPM_Message> MsgList;

	}


}
