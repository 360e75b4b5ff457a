/*
 * Scatter of one recorded column (Y) against another (X), row by row, with the points coloured
 * by a third column if one is picked: its smallest value purple, its largest red, through
 * IPM_GraphCalculator.GetColourFromFraction. X and Y start as the first two columns flagged in the
 * saver's header (m_Selected), as DialogDataView leaves them; with one flagged (or none: the
 * first column) Y is the next column that holds no text. A column picked in a list is checked with
 * CheckDataCompatibleForScatter first. Durations are plotted in the unit IPM_GraphCalculator
 * suggests for their range, dates on a date axis; rows missing a value are left out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Every column position here is an index into the header's m_ColNames, the same as the item
    /// position in comboBoxXAttr and comboBoxYAttr; the colour list is shifted by one.
    /// </summary>
    public class DialogScatter : Form
    {
        public HostForDialog m_Host;
        private IPM_GraphCalculator m_Contextulator;
        private int m_XIndex;
        private int m_YIndex;
        /// <summary>The column the points are coloured by, -1 for none.</summary>
        private int m_ColourIndex;
        /// <summary>
        /// A guard that is set while ReDraw runs or while code sets a list, so the
        /// SelectedIndexChanged handlers ignore the changes they cause and ReDraw does not run
        /// again inside itself.
        /// </summary>
        private bool m_IsReDrawing;

        private Label labelX;
        private ComboBox comboBoxXAttr;
        private Label labelY;
        private ComboBox comboBoxYAttr;
        private Label labelColour;
        private ComboBox comboBoxColour;
        private Label labelSampleSize;
        private TextBox textBoxSampleSize;
        private Chart chart1;

        public DialogScatter(HostForDialog Host)
        {
            m_Host = Host;
            m_Contextulator = new IPM_GraphCalculator(Host);
            InitializeComponent();

            m_IsReDrawing = true;
            IPM_DataSaveHeader header = m_Host.m_DataSaver.m_Header;
            comboBoxColour.Items.Add("(none)");
            foreach (string name in header.m_ColNames)
            {
                comboBoxXAttr.Items.Add(name);
                comboBoxYAttr.Items.Add(name);
                comboBoxColour.Items.Add(name);
            }
            // These are the positions flagged with 1, in column order: m_Selected {0,1,0,1} gives
            // {1,3}, so X is column 1 and Y is column 3.
            List<int> flagged = Enumerable.Range(0, header.m_Selected.Count).Where(j => header.m_Selected[j] == 1).ToList();
            m_XIndex = flagged.Count > 0 ? flagged[0] : 0;
            // Y starts on X's column and stays there if no other column qualifies below.
            m_YIndex = m_XIndex;
            if (flagged.Count > 1)
            {
                m_YIndex = flagged[1];
            }
            else
            {
                // This tries the other columns in turn, wrapping round from the one after X. With
                // 4 columns and X at 2, it tries 3, 0 and 1. It takes the first column whose type
                // is above 0 and is not String.
                for (int k = 1; k < header.m_ColNames.Count; k++)
                {
                    int j = (m_XIndex + k) % header.m_ColNames.Count;
                    if (m_Contextulator.GetColumnType(m_Contextulator.GetColumn(j)) > 0 &&
                        m_Contextulator.GetColumnType(m_Contextulator.GetColumn(j)) != (int)InputDataPair.FirstIOType.String)
                    {
                        m_YIndex = j;
                        break;
                    }
                }
            }
            m_ColourIndex = -1;
            // Selection is skipped when Y lies beyond the list, as it does with an empty header.
            if (m_YIndex < comboBoxYAttr.Items.Count)
            {
                // Setting SelectedIndex fires the handlers, but they return at once because of the
                // guard, so these columns are never put through PickColumn's check.
                comboBoxXAttr.SelectedIndex = m_XIndex;
                comboBoxYAttr.SelectedIndex = m_YIndex;
            }
            // Item 0 is "(none)", which matches m_ColourIndex -1.
            comboBoxColour.SelectedIndex = 0;
            m_IsReDrawing = false;

            // This runs only after the guard is cleared, because ReDraw returns while the guard is
            // set.
            ReDraw();
        }

        /// <summary>Plots the points and fills the sample size.</summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;

            List<object> xs = m_Contextulator.GetColumn(m_XIndex);
            List<object> ys = m_Contextulator.GetColumn(m_YIndex);
            List<object> cs = m_ColourIndex < 0 ? null : m_Contextulator.GetColumn(m_ColourIndex);
            // Each duration column gets its own unit, and any other column gets seconds;
            // GetChartValue converts each value with the unit of its column.
            int xUnit = UnitFor(xs), yUnit = UnitFor(ys), cUnit = cs == null ? 0 : UnitFor(cs);

            var xyc = new List<double[]>();
            for (int i = 0; i < xs.Count; i++)
            {
                // A row is plotted only when X, Y and, when colouring, the colour value are all
                // present. The columns are read by the same row number i, so Y and colour need at
                // least as many rows as X.
                if (xs[i] == null || ys[i] == null || (cs != null && cs[i] == null)) continue;
                xyc.Add(new[] { m_Contextulator.GetChartValue(xs[i], xUnit), m_Contextulator.GetChartValue(ys[i], yUnit), cs == null ? 0 : m_Contextulator.GetChartValue(cs[i], cUnit) });
            }
            // The colour range spans only the kept rows. With no rows, both values are 0.
            double cMin = xyc.Count > 0 ? xyc.Min(p => p[2]) : 0;
            double cRange = xyc.Count > 0 ? xyc.Max(p => p[2]) - cMin : 0;

            Series series = chart1.Series[0];
            series.Points.Clear();
            series.ChartType = SeriesChartType.Point;
            // A Time column puts a DateTime axis on its side; any other column is plotted as plain
            // numbers.
            series.XValueType = IsDate(xs) ? ChartValueType.DateTime : ChartValueType.Double;
            series.YValueType = IsDate(ys) ? ChartValueType.DateTime : ChartValueType.Double;
            foreach (double[] p in xyc)
            {
                DataPoint point = new DataPoint(p[0], p[1]);
                if (cs != null)
                {
                    // The fraction places a value within the range: with values from 10 to 30, a
                    // 25 gives (25-10)/20 = 0.75. When every value is equal the range is 0, and
                    // every point gets 0.5.
                    point.Color = m_Contextulator.GetColourFromFraction(cRange > 0 ? (p[2] - cMin) / cRange : 0.5);
                }
                series.Points.Add(point);
            }

            ChartArea ca = chart1.ChartAreas[0];
            ca.AxisX.Title = AxisTitle(m_XIndex, xs, xUnit);
            ca.AxisY.Title = AxisTitle(m_YIndex, ys, yUnit);
            chart1.Titles.Clear();
            List<string> names = m_Host.m_DataSaver.m_Header.m_ColNames;
            // The names come straight from the header, but the colour part goes through AxisTitle,
            // so a duration colour column also shows its unit.
            chart1.Titles.Add(names[m_YIndex] + " against " + names[m_XIndex] + (cs == null ? "" : ", coloured by " + AxisTitle(m_ColourIndex, cs, cUnit) + " (purple lowest, red highest)"));
            ca.RecalculateAxesScale();

            // The sample size counts the plotted points, that is, the rows left after those
            // missing a value were dropped.
            textBoxSampleSize.Text = xyc.Count.ToString();

            m_IsReDrawing = false;
        }

        /// <summary>The unit a column of durations is plotted in; seconds for any other column.</summary>
        private int UnitFor(List<object> column)
        {
            if (m_Contextulator.GetColumnType(column) != (int)InputDataPair.FirstIOType.Duration)
            {
                return (int)GraphDialog.enTimeDisplayUnit.second;
            }
            // The unit is taken from the statistics of the values present only.
            return m_Contextulator.GetGraphStatsFor((int)InputDataPair.FirstIOType.Duration, column.Where(v => v != null).ToList()).m_DefaultTimeUnit;
        }

        private bool IsDate(List<object> column)
        {
            return m_Contextulator.GetColumnType(column) == (int)InputDataPair.FirstIOType.Time;
        }

        private string AxisTitle(int index, List<object> column, int unit)
        {
            string name = m_Host.m_DataSaver.m_Header.m_ColNames[index];
            if (m_Contextulator.GetColumnType(column) != (int)InputDataPair.FirstIOType.Duration) return name;
            return name + " (" + m_Contextulator.GetTimeUnitName(unit) + ")";
        }

        /// <summary>
        /// Takes the column picked in a list, unless CheckDataCompatibleForScatter refuses it; the
        /// list then shows the column it had. Returns the column to use.
        /// </summary>
        private int PickColumn(ComboBox list, int index, int oldIndex, int offset)
        {
            // A negative index passes without the check: -1 is the colour list's "(none)" and
            // means no colouring.
            if (index < 0 || m_Host.m_DataSaver.CheckDataCompatibleForScatter(index))
            {
                return index;
            }
            m_Host.UserMessageInfo("You cannot produce a scatter with this data. ", (int)enumMessageType.Error);
            // Resetting the list fires its handler again, and the guard makes that call return
            // before it picks a column or redraws.
            m_IsReDrawing = true;
            // The offset turns a column index back into a list position: 1 for the colour list
            // because of "(none)", 0 for the others. If the colour was on column 2 when a new pick
            // is refused, the list goes back to item 3.
            list.SelectedIndex = oldIndex + offset;
            m_IsReDrawing = false;
            // The old index is kept, so the plot looks the same even though the caller still
            // redraws.
            return oldIndex;
        }

        private void comboBoxXAttr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing) return;
            m_XIndex = PickColumn(comboBoxXAttr, comboBoxXAttr.SelectedIndex, m_XIndex, 0);
            ReDraw();
        }

        private void comboBoxYAttr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing) return;
            m_YIndex = PickColumn(comboBoxYAttr, comboBoxYAttr.SelectedIndex, m_YIndex, 0);
            ReDraw();
        }

        private void comboBoxColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing) return;
            // Subtracting 1 turns the list position into a column index, so "(none)" becomes -1.
            m_ColourIndex = PickColumn(comboBoxColour, comboBoxColour.SelectedIndex - 1, m_ColourIndex, 1);
            ReDraw();
        }

        private int Scaled(int value)
        {
            // This multiplies a layout size by the host's m_DpiRatio and truncates the result: at
            // 1.25, 150 becomes 187.
            return (int)(value * m_Host.m_DpiRatio);
        }

        /// <summary>
        /// The handlers are attached here, before the constructor fills the lists, which is why the
        /// constructor sets the guard first. Points without their own colour take the single
        /// palette colour.
        /// </summary>
        private void InitializeComponent()
        {
            labelX = new Label { Name = "labelX", Text = "X attribute", AutoSize = true, Location = new Point(Scaled(12), Scaled(15)) };
            comboBoxXAttr = new ComboBox { Name = "comboBoxXAttr", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(Scaled(90), Scaled(12)), Width = Scaled(150) };
            comboBoxXAttr.SelectedIndexChanged += comboBoxXAttr_SelectedIndexChanged;
            labelY = new Label { Name = "labelY", Text = "Y attribute", AutoSize = true, Location = new Point(Scaled(255), Scaled(15)) };
            comboBoxYAttr = new ComboBox { Name = "comboBoxYAttr", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(Scaled(333), Scaled(12)), Width = Scaled(150) };
            comboBoxYAttr.SelectedIndexChanged += comboBoxYAttr_SelectedIndexChanged;
            labelColour = new Label { Name = "labelColour", Text = "Colour by", AutoSize = true, Location = new Point(Scaled(498), Scaled(15)) };
            comboBoxColour = new ComboBox { Name = "comboBoxColour", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(Scaled(570), Scaled(12)), Width = Scaled(150) };
            comboBoxColour.SelectedIndexChanged += comboBoxColour_SelectedIndexChanged;
            labelSampleSize = new Label { Name = "labelSampleSize", Text = "Sample size", AutoSize = true, Location = new Point(Scaled(740), Scaled(15)) };
            textBoxSampleSize = new TextBox { Name = "textBoxSampleSize", ReadOnly = true, Location = new Point(Scaled(820), Scaled(12)), Width = Scaled(50) };

            chart1 = new Chart { Name = "chart1", Location = new Point(Scaled(12), Scaled(45)), Size = new Size(Scaled(880), Scaled(430)) };
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart1.ChartAreas.Add(new ChartArea { Name = "ChartArea1", BackColor = SystemColors.Control });
            chart1.Series.Add(new Series { Name = "Values", ChartArea = "ChartArea1" });
            chart1.Palette = ChartColorPalette.None;
            chart1.PaletteCustomColors = new Color[] { Color.FromArgb(0, 50, 150) };

            ClientSize = new Size(Scaled(904), Scaled(487));
            Controls.AddRange(new Control[] { labelX, comboBoxXAttr, labelY, comboBoxYAttr, labelColour, comboBoxColour, labelSampleSize, textBoxSampleSize, chart1 });
            Text = "Scatter";
        }
    }
}
