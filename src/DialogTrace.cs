/*
 * Trace of one recorded column over time: each row's value against the row's time stamp (the
 * first column of dates other than the traced one) or, where there is none, against the row
 * number. The column shown first is the first one flagged in the saver's header (m_Selected), as
 * DialogDataView leaves them, else the first column; a column picked in the list is checked with
 * CheckDataCompatibleForTrace first. Durations are plotted in the unit IPM_GraphCalculator suggests
 * for their range. The boxes show the sample size, minimum and maximum of the column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsControlLibrary1
{
    public class DialogTrace : Form
    {
        public HostForDialog m_Host;
        private IPM_GraphCalculator m_Contextulator;
        /// <summary>The traced column.</summary>
        private int m_Index;
        /// <summary>The column of time stamps, -1 when the rows are numbered instead.</summary>
        private int m_TimeIndex;
        /// <summary>
        /// A guard that is set during ReDraw and while code resets the list, so the handler ignores
        /// changes it did not get from the user.
        /// </summary>
        private bool m_IsReDrawing;

        private Label labelAttr;
        private ComboBox comboBoxAttrList;
        private Label labelSampleSize;
        private TextBox textBoxSampleSize;
        private Label labelMinimum;
        private TextBox textBoxMinimum;
        private Label labelMaximum;
        private TextBox textBoxMaximum;
        private Chart chart1;

        public DialogTrace(HostForDialog Host)
        {
            m_Host = Host;
            m_Contextulator = new IPM_GraphCalculator(Host);
            InitializeComponent();

            m_IsReDrawing = true;
            IPM_DataSaveHeader header = m_Host.m_DataSaver.m_Header;
            foreach (string name in header.m_ColNames)
            {
                comboBoxAttrList.Items.Add(name);
            }
            // IndexOf(1) gives -1 when no column is flagged, and Max turns that into the first
            // column; m_Selected {0,0,1} gives 2.
            m_Index = Math.Max(0, header.m_Selected.IndexOf(1));
            // This is skipped when the index lies beyond the list, as with an empty header.
            // Otherwise the handler fires but returns because of the guard.
            if (m_Index < comboBoxAttrList.Items.Count)
            {
                comboBoxAttrList.SelectedIndex = m_Index;
            }
            m_IsReDrawing = false;

            ReDraw();
        }

        /// <summary>Plots the column and fills the boxes.</summary>
        public void ReDraw()
        {
            if (m_IsReDrawing) return;
            m_IsReDrawing = true;

            List<object> values = m_Contextulator.GetColumn(m_Index);
            // The statistics and the sample size use only the values present, while values keeps
            // the row positions so they line up with the time column.
            List<object> present = values.Where(v => v != null).ToList();
            int type = m_Contextulator.GetColumnType(values);
            // GetGraphStatsFor is called only when at least one value is present; otherwise a new
            // IPM_Statistics fills the boxes.
            IPM_Statistics stats = present.Count > 0 ? m_Contextulator.GetGraphStatsFor(type, present) : new IPM_Statistics();
            // This one unit converts both the times and the values below; it differs from seconds
            // only when the traced column holds durations.
            int unit = type == (int)InputDataPair.FirstIOType.Duration ? stats.m_DefaultTimeUnit : (int)GraphDialog.enTimeDisplayUnit.second;

            m_TimeIndex = -1;
            // This finds the first Time column that is not the traced one, and the loop condition
            // ends it at the first hit. The search is repeated on every redraw because it depends
            // on m_Index.
            for (int j = 0; j < m_Host.m_DataSaver.m_Header.m_ColNames.Count && m_TimeIndex < 0; j++)
            {
                if (j != m_Index && m_Contextulator.GetColumnType(m_Contextulator.GetColumn(j)) == (int)InputDataPair.FirstIOType.Time)
                {
                    m_TimeIndex = j;
                }
            }
            List<object> times = m_TimeIndex < 0 ? null : m_Contextulator.GetColumn(m_TimeIndex);

            // Points in time order, rows without a value or a time stamp left out.
            var xy = new List<double[]>();
            for (int i = 0; i < values.Count; i++)
            {
                if (values[i] == null || (times != null && times[i] == null)) continue;
                // Without time stamps, x is the 1-based row number, and skipped rows still count:
                // if the second row lacks a value, the points sit at 1 and 3.
                double x = times == null ? i + 1 : m_Contextulator.GetChartValue(times[i], unit);
                xy.Add(new[] { x, m_Contextulator.GetChartValue(values[i], unit) });
            }

            Series series = chart1.Series[0];
            series.Points.Clear();
            series.ChartType = SeriesChartType.Line;
            series.XValueType = times == null ? ChartValueType.Double : ChartValueType.DateTime;
            series.YValueType = type == (int)InputDataPair.FirstIOType.Time ? ChartValueType.DateTime : ChartValueType.Double;
            // Points are added sorted by x, so the line joins them in time order even when the
            // rows were not recorded that way.
            foreach (double[] p in xy.OrderBy(p => p[0]))
            {
                series.Points.AddXY(p[0], p[1]);
            }

            string name = (string)comboBoxAttrList.Items[m_Index];
            ChartArea ca = chart1.ChartAreas[0];
            // The X axis is titled "Record" when the rows are plotted by number.
            ca.AxisX.Title = times == null ? "Record" : m_Host.m_DataSaver.m_Header.m_ColNames[m_TimeIndex];
            ca.AxisY.Title = type == (int)InputDataPair.FirstIOType.Duration ? name + " (" + m_Contextulator.GetTimeUnitName(unit) + ")" : name;
            chart1.Titles.Clear();
            chart1.Titles.Add("Trace of " + name);
            ca.RecalculateAxesScale();

            // This counts every value present, including any left off the plot because its time
            // stamp was missing.
            textBoxSampleSize.Text = present.Count.ToString();
            textBoxMinimum.Text = FormatValue(stats.m_Min);
            textBoxMaximum.Text = FormatValue(stats.m_Max);

            m_IsReDrawing = false;
        }

        private static string FormatValue(object ob)
        {
            // Dates get a fixed format that does not depend on culture; any other value goes
            // through Convert.ToString with the current culture.
            if (ob is DateTime) return ((DateTime)ob).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(ob);
        }

        private void comboBoxAttrList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsReDrawing) return;
            // The check comes before m_Index changes, so a refused column leaves the trace as it
            // was.
            if (!m_Host.m_DataSaver.CheckDataCompatibleForTrace(comboBoxAttrList.SelectedIndex))
            {
                m_Host.UserMessageInfo("You cannot produce a trace with this data. ", (int)enumMessageType.Error);
                // The guard stops the list reset from running this handler again.
                m_IsReDrawing = true;
                comboBoxAttrList.SelectedIndex = m_Index;
                m_IsReDrawing = false;
                return;
            }
            m_Index = comboBoxAttrList.SelectedIndex;
            ReDraw();
        }

        private int Scaled(int value)
        {
            // This multiplies a layout size by m_DpiRatio and truncates the result: at 1.5, 170
            // becomes 255.
            return (int)(value * m_Host.m_DpiRatio);
        }

        /// <summary>
        /// The handler is attached before the constructor fills the list, which is why the
        /// constructor sets the guard first.
        /// </summary>
        private void InitializeComponent()
        {
            labelAttr = new Label { Name = "labelAttr", Text = "Plot attribute", AutoSize = true, Location = new Point(Scaled(12), Scaled(15)) };
            comboBoxAttrList = new ComboBox { Name = "comboBoxAttrList", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(Scaled(110), Scaled(12)), Width = Scaled(170) };
            comboBoxAttrList.SelectedIndexChanged += comboBoxAttrList_SelectedIndexChanged;
            labelSampleSize = new Label { Name = "labelSampleSize", Text = "Sample size", AutoSize = true, Location = new Point(Scaled(300), Scaled(15)) };
            textBoxSampleSize = new TextBox { Name = "textBoxSampleSize", ReadOnly = true, Location = new Point(Scaled(380), Scaled(12)), Width = Scaled(50) };
            labelMinimum = new Label { Name = "labelMinimum", Text = "Minimum", AutoSize = true, Location = new Point(Scaled(445), Scaled(15)) };
            textBoxMinimum = new TextBox { Name = "textBoxMinimum", ReadOnly = true, Location = new Point(Scaled(510), Scaled(12)), Width = Scaled(140) };
            labelMaximum = new Label { Name = "labelMaximum", Text = "Maximum", AutoSize = true, Location = new Point(Scaled(665), Scaled(15)) };
            textBoxMaximum = new TextBox { Name = "textBoxMaximum", ReadOnly = true, Location = new Point(Scaled(730), Scaled(12)), Width = Scaled(140) };

            chart1 = new Chart { Name = "chart1", Location = new Point(Scaled(12), Scaled(45)), Size = new Size(Scaled(880), Scaled(430)) };
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart1.ChartAreas.Add(new ChartArea { Name = "ChartArea1", BackColor = SystemColors.Control });
            chart1.Series.Add(new Series { Name = "Values", ChartArea = "ChartArea1" });
            chart1.Palette = ChartColorPalette.None;
            chart1.PaletteCustomColors = new Color[] { Color.FromArgb(0, 50, 150) };

            ClientSize = new Size(Scaled(904), Scaled(487));
            Controls.AddRange(new Control[] { labelAttr, comboBoxAttrList, labelSampleSize, textBoxSampleSize, labelMinimum, textBoxMinimum, labelMaximum, textBoxMaximum, chart1 });
            Text = "Trace";
        }
    }
}
