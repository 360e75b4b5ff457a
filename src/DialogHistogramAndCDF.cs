/*
 * Plots one column of the host's row data as either a binned frequency chart or a cumulative
 * percentile curve, and keeps the analysis and axis controls in step with it. The constructor and
 * the column combo box run GetDataType and then DrawGraph. DrawGraph resets the chart, builds the
 * ascending m_SortedList, asks IPM_GraphCalculator for statistics and percentile lookups, and adds
 * the points. ReDrawFrame then writes the results into the controls for the column's type and
 * places the window on screen. Axis, bar and unit handlers set m_UserSelected and rebuild from the
 * same sorted list, while m_IsReDrawing stops control writes from re-entering those handlers.
 */
#pragma warning disable IDE1006, CA1707, CA1305, CA1861, CA1869, CA1822

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsControlLibrary1
{
    public class DialogHistogramAndCDF : Form
    {
        #region members
        /// <summary>
        /// Host that supplies the row data through m_DataSaver, the DPI scale, the point the window
        /// is placed against (m_LastDP) and the user message box; every data read in this class
        /// goes through it.
        /// </summary>
        public HostForDialog m_Host;
        /// <summary>
        /// Chart mode, compared against enumViewMode.Frequency and enumViewMode.Cumulative. It is
        /// set only in the constructor, so one dialog instance never switches between the histogram
        /// and the cumulative view.
        /// </summary>
        public int m_Mode;
        /// <summary>
        /// True while code writes control values, in the constructor and in ReDrawFrame. Change
        /// handlers that check it return at once, so programmatic updates do not start another
        /// rebuild.
        /// </summary>
        private bool m_IsReDrawing;
        /// <summary>
        /// Offset of the anchor point within this window, which ReDrawFrame subtracts from
        /// m_TargetPos. X = 10 puts the left edge 10 pixels left of the anchor, and Y = -30 puts
        /// the top 30 pixels below it.
        /// </summary>
        public Point m_TargetPointOnThis;
        private Point m_TargetPos;
        /// <summary>
        /// Calculator built once per dialog from the host. It turns m_SortedList into statistics
        /// and converts between percentiles and values.
        /// </summary>
        private IPM_GraphCalculator m_Contextulator;
        private string m_AttrName;
        /// <summary>
        /// enumTypes code of the plotted column, which every switch in this class branches on.
        /// ResetChart sets it to Double, and GetDataType then sets it from the data.
        /// </summary>
        private int m_XDataType;
        /// <summary>
        /// enumTimeUnits value used for TimeSpan columns. It is written to and read from
        /// comboBoxXUnit.SelectedIndex directly, so the order of that combo's items must match the
        /// enum values.
        /// </summary>
        private int m_DefaultTimeUnit;
        /// <summary>
        /// Set once the user changes an axis limit or the bar count. While it is true, DataToBins
        /// takes its limits from the chart axis or from m_XAxisMin/m_XAxisMax, and ConstructChart
        /// and ConstructCDF skip SetupXAxis. ResetChart clears it on every DrawGraph.
        /// </summary>
        private bool m_UserSelected;
        /// <summary>
        /// Set once the user picks a time unit. After that, GetStatsFor stops replacing
        /// m_DefaultTimeUnit with the calculator's suggested unit when the column changes.
        /// </summary>
        private bool m_TimeUnitSelected;
        /// <summary>
        /// Statistics are boxed in the column's own type: int or double, DateTime, or TimeSpan. The
        /// standard deviation of a DateTime column is a TimeSpan, so every read casts these
        /// according to m_XDataType.
        /// </summary>
        private object m_DataMax;
        private object m_DataMin;
        private object m_DataMean;
        private object m_DataStd;
        private object m_DataRange;
        /// <summary>
        /// Percentile typed by the user, in the range 0 to 100; DrawGraph resets it to 5.
        /// </summary>
        private double m_InputPercentile;
        /// <summary>
        /// Value whose percentile is looked up. It is a double for numeric columns and a DateTime
        /// or TimeSpan otherwise, and it starts at the column mean.
        /// </summary>
        private object m_InputValue;
        /// <summary>
        /// Result of the percentile-to-value lookup, boxed like the column's values; ReDrawFrame
        /// casts it to TimeSpan or DateTime for those types.
        /// </summary>
        private object m_OutputValue;
        private double m_OutputPercentile;
        /// <summary>
        /// Number of histogram bars. MakeFirstHistogram chooses it from the sample size, the bars
        /// control overrides it, and DataToBins may add one to put a bar edge on zero.
        /// </summary>
        private int m_Bins;
        private int m_SampleSize;
        /// <summary>
        /// Current x-axis limits, in the column's type. They start null, so the first DrawGraph
        /// seeds them from the data minimum and maximum; DataToBins and the axis handlers replace
        /// them afterwards, and a column change clears them again.
        /// </summary>
        private object m_XAxisMin;
        private object m_XAxisMax;
        /// <summary>
        /// Requested number of x-axis label intervals, taken from numericUpDownXAxisIntervals.
        /// </summary>
        private double m_AxisIntervals;
        /// <summary>
        /// Ascending copy of the column's values, rebuilt by GetSortListFor. Binning, the
        /// cumulative curve and all percentile lookups read this list.
        /// </summary>
        private List<object> m_SortedList;
        /// <summary>
        /// Sample count in each bar, with index 0 at the left. DataToBins rebuilds it with exactly
        /// m_Bins entries.
        /// </summary>
        private List<int> m_bin;
        /// <summary>
        /// Column index into each row's m_Data and into the header's column names and selection
        /// flags.
        /// </summary>
        private int m_Index;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxSetup;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label labelBars;
        private TextBox textBoxXAxisMinimum;
        private TextBox textBoxXAxisMaximum;
        private GroupBox groupBoxAnalysis;
        private Chart chart1;
        private Label label6;
        private TextBox textBoxSTD;
        private TextBox textBoxPercentileValueResult;
        private Label label8;
        private Label label9;
        private TextBox textBoxPercentileValue;
        private TextBox textBoxMean;
        private Label label10;
        private ComboBox comboBoxAttrList;
        private Label label13;
        private Label label12;
        private Panel panelPercentileToValue;
        private Panel panelValueToPercentile;
        private DateTimePicker dateTimePickerValuePercentile;
        private Label label15;
        private Label label16;
        private Label label17;
        private TextBox textBoxValuePercentile;
        private TextBox textBoxValuePercentileResult;
        private NumericUpDown numericUpDownBars;
        private DateTimePicker dateTimePickerXAxisMaximum;
        private DateTimePicker dateTimePickerXAxisMinimum;
        private NumericUpDown numericUpDownXAxisIntervals;
        private TextBox textBoxSampleSize;
        private Label label5;
        private GroupBox groupBoxYAxis;
        private TextBox textBoxYAxisMinimum;
        private NumericUpDown numericUpDownYAxisIntervals;
        private TextBox textBoxYAxisMaximum;
        private Label label7;
        private Label label11;
        private Label label14;
        private GroupBox groupBoxXAxis;
        private Label labelUnit;
        private ComboBox comboBoxXUnit;
        private ToolTip toolTip1;
        #endregion

        #region open methods
        /* ------------------------- open methods ----------------------------*/

        public DialogHistogramAndCDF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the dialog for the given host and mode, picks the column to show and draws the
        /// first chart. The index argument is kept only when no header column is flagged as
        /// selected.
        /// </summary>
        public DialogHistogramAndCDF(HostForDialog Host, int mode, int index)
        {
            m_Mode = mode;
            InitializeComponent();
            m_Contextulator = new IPM_GraphCalculator(Host);
            // Stays true while the combo box is filled and its SelectedIndex is set. This keeps
            // comboBoxAttrList_SelectedIndexChanged from drawing before the fields below are
            // ready.
            m_IsReDrawing = true;
            m_UserSelected = false;
            m_Host = Host;
            // Default unit until GetStatsFor supplies the calculator's choice, which it does
            // because m_TimeUnitSelected is still false.
            m_DefaultTimeUnit = (int)enumTimeUnits.BySecond;
            m_TimeUnitSelected = false;
            //---position of parent window

            m_TargetPos = m_Host.m_LastDP;
            m_TargetPointOnThis.X = 10;// From top left corner
            m_TargetPointOnThis.Y = -30;

            //----

            m_Index = index;
            m_SortedList = new List<object>();
            m_bin = new List<int>();

            //----

            // Add attributes to the combo box
            for (int j = 0; j < m_Host.m_DataSaver.m_Header.m_ColNames.Count; j++)
            {
                string attrName = (string)m_Host.m_DataSaver.m_Header.m_ColNames[j];
                comboBoxAttrList.Items.Add(attrName);
            }

            //---
            // Find a selected (first) attribute in the list 
            bool found = false;
            // The first column whose m_Selected flag is 1 wins and replaces m_Index; for example,
            // flags {0, 1, 1} select column 1.
            for (int i = 0; i < m_Host.m_DataSaver.m_Header.m_Selected.Count; i++)
            {
                if (m_Host.m_DataSaver.m_Header.m_Selected[i] == 1)
                {
                    comboBoxAttrList.SelectedIndex = i;
                    m_Index = i;
                    found = true;
                    break;
                }
            }
            // With no flagged column, the combo box shows the first item but m_Index keeps the
            // index passed in.
            if (!found && m_Host.m_DataSaver.m_Header.m_Selected.Count > 0)
            {
                comboBoxAttrList.SelectedIndex = 0;
            }

            // From here on, a user change in the combo box triggers a full redraw.
            m_IsReDrawing = false;



            // GetDataType runs here and again inside DrawGraph, because DrawGraph's ResetChart
            // first sets the type back to Double.
            GetDataType(m_Index);
            if (DrawGraph() == (int)enumError.NoError)
            {
                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    // Lets the chart settle its automatic axis limits, so ReDrawFrame copies
                    // current numbers into the axis boxes.
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    Text = "Cumulative frequency distribution";
                }

                ReDrawFrame();
            }

        }


        /* ------------------------- flow methods ----------------------------*/

        //-----------------
        // 1.Top level call that sets up the chart
        public int DrawGraph()
        {

            // Rebuilds the whole chart for m_Index in this order: chart type by mode, data type,
            // sorted data, statistics, default percentile lookups, then histogram bars or
            // cumulative points. The three calls below must keep their order, because sorting
            // casts by type and the statistics are computed from the sorted list.
            ResetChart();
            if (m_Mode == (int)enumViewMode.Frequency)
            {
                chart1.Series[0].ChartType = SeriesChartType.Column;
            }
            else if (m_Mode == (int)enumViewMode.Cumulative)
            {
                chart1.Series[0].ChartType = SeriesChartType.Area;
                chart1.ChartAreas[0].AxisY.Name = "Percentile";

            }


            GetDataType(m_Index);     // identify data type
            GetSortListFor(m_Index);  // this returns a sorted list for that attr
            GetStatsFor(m_Index);     // And correspondingaly computes stats (min/max etc) for that attr
                                      //
            if (m_XAxisMin == null)
            {
                // The limits are seeded only while still null. Limits set earlier therefore
                // survive later DrawGraph calls of the same column unless DataToBins or an axis
                // handler overwrites them.
                m_XAxisMin = m_DataMin;
            }
            if (m_XAxisMax == null)
            {
                m_XAxisMax = m_DataMax;
            }

            // Resets both lookups, to the 5th percentile and to the column mean, before computing
            // their results.
            SetStandardPercentilesFor(m_Index); // initalize input/output percentiles

            // Update displayed values using that default input percentile
            GetOutputValueFromInputPercentile(m_Index); // Get stats
            GetOutputPercentileFromInputValue(m_Index); // get stats

            // Draw graph
            SetTitles();  // Add the appropriate titles

            if (m_Mode == (int)enumViewMode.Frequency)
            {
                MakeFirstHistogram();
            }
            else if (m_Mode == (int)enumViewMode.Cumulative)
            {
                MakeFirstCDF();
            }

            return (int)enumError.NoError;

        }


        /// <summary>
        /// Replaces any title with one naming m_AttrName. GetStatsFor sets that name, so this must
        /// run after the statistics.
        /// </summary>
        public void SetTitles()
        {
            if (m_Mode == (int)enumViewMode.Frequency)
            {
                chart1.Titles.Clear();
                chart1.Titles.Add("Frequency chart for " + m_AttrName);
            }
            else if (m_Mode == (int)enumViewMode.Cumulative)
            {
                chart1.Titles.Clear();
                chart1.Titles.Add("Cumulative distribution for " + m_AttrName);
            }
        }

        //---- Figure out what to show
        public void ReDrawFrame()
        {
            // Writes statistics, lookup results and axis limits into the controls for the current
            // type, shows the matching inputs, and then keeps the window on screen. The guard is
            // needed because numericUpDownBars.Value, comboBoxXUnit.SelectedIndex and the axis
            // date pickers are assigned below, and their change handlers check it.
            m_IsReDrawing = true;

            comboBoxXUnit.Hide();
            labelUnit.Hide();
            textBoxSampleSize.Text = m_SampleSize.ToString();

            if (m_Mode == (int)enumViewMode.Frequency)
            {
                labelBars.Show();
                numericUpDownBars.Show();
                groupBoxYAxis.Hide();
                // Histogram mode hides the Y axis group and shrinks the setup box to end 10 scaled
                // pixels below the X axis group, letting the chart fill the freed space.
                // m_DpiRatio scales each offset; for example, 1.5 gives 15, 4 and 9 pixels.
                groupBoxSetup.Height = groupBoxXAxis.Bottom + (int)(10 * m_Host.m_DpiRatio);
                chart1.Top = groupBoxSetup.Bottom + (int)(3 * m_Host.m_DpiRatio);
                chart1.Height = groupBoxAnalysis.Top - groupBoxSetup.Bottom - (int)(6 * m_Host.m_DpiRatio);
            }
            else if (m_Mode == (int)enumViewMode.Cumulative)
            {
                labelBars.Hide();
                numericUpDownBars.Hide();
            }
            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:

                    // Numeric columns show the mean and standard deviation through current-culture
                    // ToString. The value-to-percentile box starts at the mean, matching
                    // SetStandardPercentilesFor.
                    textBoxMean.Text = m_DataMean.ToString();
                    textBoxSTD.Text = m_DataStd.ToString();

                    textBoxValuePercentile.Text = (m_DataMean).ToString();
                    textBoxPercentileValue.Text = m_InputPercentile.ToString();
                    textBoxPercentileValueResult.Text = m_OutputValue.ToString();
                    // The "#0.00" format keeps two decimals, so 7.5 shows as 7.50 and 0.123 as
                    // 0.12.
                    textBoxValuePercentileResult.Text = m_OutputPercentile.ToString("#0.00");

                    // The axis boxes show the chart's own axis limits, which can be automatic
                    // values chosen by the chart rather than m_XAxisMin/m_XAxisMax.
                    textBoxXAxisMinimum.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                    textBoxXAxisMaximum.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();


                    panelPercentileToValue.Show();
                    textBoxPercentileValueResult.Show();
                    panelValueToPercentile.Show();
                    textBoxValuePercentile.Show();
                    dateTimePickerValuePercentile.Hide();
                    textBoxMean.Show();
                    textBoxSTD.Show();
                    textBoxXAxisMinimum.Show();
                    textBoxXAxisMaximum.Show();
                    dateTimePickerXAxisMinimum.Hide();
                    dateTimePickerXAxisMaximum.Hide();

                    break;
                case (int)enumTypes.TimeSpan:
                    // These casts need the statistics, m_OutputValue and m_XAxisMin/m_XAxisMax to
                    // be boxed TimeSpans, as DrawGraph and DataToBins leave them for this type.
                    TimeSpan avt = (TimeSpan)m_DataMean;
                    TimeSpan sdt = (TimeSpan)m_DataStd;

                    TimeSpan vpo = (TimeSpan)m_OutputValue;

                    TimeSpan xms = (TimeSpan)m_XAxisMin;
                    TimeSpan xmx = (TimeSpan)m_XAxisMax;


                    // Runs under the guard, so comboBoxYUnit_SelectedIndexChanged ignores this
                    // assignment.
                    comboBoxXUnit.SelectedIndex = m_DefaultTimeUnit;
                    comboBoxXUnit.Show();
                    labelUnit.Show();

                    // Each TimeSpan is shown in the chosen unit; 90 seconds reads 90 in seconds
                    // and 1.5 in minutes. For seconds and minutes, the axis boxes convert
                    // m_XAxisMin/m_XAxisMax. For ticks ("nano second", 100 ns each), milliseconds,
                    // hours and days, they copy the chart's axis limits.
                    switch (m_DefaultTimeUnit)
                    {
                        case (int)enumTimeUnits.ByTickUnit:
                            textBoxMean.Text = avt.Ticks.ToString();
                            textBoxSTD.Text = sdt.Ticks.ToString();

                            textBoxValuePercentile.Text = avt.Ticks.ToString();
                            textBoxPercentileValueResult.Text = vpo.Ticks.ToString();
                            textBoxXAxisMinimum.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                            textBoxXAxisMaximum.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();
                            break;

                        case (int)enumTimeUnits.ByMilliSecond:
                            textBoxMean.Text = (avt.TotalSeconds * 1000).ToString();
                            textBoxSTD.Text = (sdt.TotalSeconds * 1000).ToString();

                            textBoxValuePercentile.Text = (avt.TotalSeconds * 1000).ToString();
                            textBoxPercentileValueResult.Text = (vpo.TotalSeconds * 1000).ToString();
                            textBoxXAxisMinimum.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                            textBoxXAxisMaximum.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();

                            break;
                        case (int)enumTimeUnits.BySecond:
                            textBoxMean.Text = avt.TotalSeconds.ToString();
                            textBoxSTD.Text = sdt.TotalSeconds.ToString();

                            textBoxValuePercentile.Text = (avt.TotalSeconds).ToString();
                            textBoxPercentileValueResult.Text = (vpo.TotalSeconds).ToString();
                            textBoxXAxisMinimum.Text = (xms.TotalSeconds).ToString();
                            textBoxXAxisMaximum.Text = (xmx.TotalSeconds).ToString();
                            break;
                        case (int)enumTimeUnits.ByMinute:
                            textBoxMean.Text = avt.TotalMinutes.ToString();
                            textBoxSTD.Text = sdt.TotalMinutes.ToString();

                            textBoxValuePercentile.Text = (avt.TotalMinutes).ToString();
                            textBoxPercentileValueResult.Text = (vpo.TotalMinutes).ToString();
                            textBoxXAxisMinimum.Text = (xms.TotalMinutes).ToString();
                            textBoxXAxisMaximum.Text = (xmx.TotalMinutes).ToString();

                            break;
                        case (int)enumTimeUnits.ByHour:
                            textBoxMean.Text = avt.TotalHours.ToString();
                            textBoxSTD.Text = sdt.TotalHours.ToString();

                            textBoxValuePercentile.Text = (avt.TotalHours).ToString();
                            textBoxPercentileValueResult.Text = (vpo.TotalHours).ToString();
                            textBoxXAxisMinimum.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                            textBoxXAxisMaximum.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();
                            break;
                        case (int)enumTimeUnits.ByDay:
                            textBoxMean.Text = avt.TotalDays.ToString();
                            textBoxSTD.Text = sdt.TotalDays.ToString();

                            textBoxValuePercentile.Text = (avt.TotalDays).ToString();
                            textBoxPercentileValueResult.Text = (vpo.TotalDays).ToString();
                            textBoxXAxisMinimum.Text = chart1.ChartAreas[0].AxisX.Minimum.ToString();
                            textBoxXAxisMaximum.Text = chart1.ChartAreas[0].AxisX.Maximum.ToString();

                            break;

                    }
                    // Percentile input and output carry no unit, so they are written after the
                    // unit switch whatever the unit.
                    textBoxValuePercentileResult.Text = m_OutputPercentile.ToString("#0.00");
                    textBoxPercentileValue.Text = m_InputPercentile.ToString();
                    panelPercentileToValue.Show();
                    textBoxPercentileValueResult.Show();
                    panelValueToPercentile.Show();
                    textBoxValuePercentile.Show();
                    dateTimePickerValuePercentile.Hide();
                    textBoxMean.Show();
                    textBoxSTD.Show();
                    textBoxXAxisMinimum.Show();
                    textBoxXAxisMaximum.Show();
                    dateTimePickerXAxisMinimum.Hide();
                    dateTimePickerXAxisMaximum.Hide();
                    break;

                case (int)enumTypes.DateTime:

                    // Dates display as year:month:day::hour:minute:second, and the standard
                    // deviation as days::hours:minutes:seconds. One day, 2 hours, 3 minutes and 4
                    // seconds shows as 01::02:03:04.
                    DateTime avd = (DateTime)m_DataMean;
                    textBoxMean.Text = avd.ToString("yyyy:MM:dd::HH:mm:ss");
                    TimeSpan sdd = (TimeSpan)m_DataStd;
                    textBoxSTD.Text = sdd.ToString(@"dd\:\:hh\:mm\:ss");

                    // This picker's ValueChanged handler has no guard, so this assignment also
                    // recomputes m_OutputPercentile for the mean.
                    dateTimePickerValuePercentile.Value = (DateTime)m_DataMean;
                    textBoxPercentileValue.Text = m_InputPercentile.ToString();
                    DateTime vpod = (DateTime)m_OutputValue;
                    textBoxPercentileValueResult.Text = vpod.ToString("yyyy:MM:dd::HH:mm:ss");

                    panelPercentileToValue.Show();
                    textBoxPercentileValueResult.Show();
                    panelValueToPercentile.Show();
                    dateTimePickerValuePercentile.Show();
                    textBoxValuePercentile.Hide();
                    textBoxMean.Show();
                    textBoxSTD.Show();

                    // A DateTime axis holds OLE Automation dates, so FromOADate converts its
                    // limits for the pickers. The pickers' ValueChanged handlers return early
                    // under the guard.
                    dateTimePickerXAxisMinimum.Value = DateTime.FromOADate(chart1.ChartAreas[0].AxisX.Minimum);
                    dateTimePickerXAxisMaximum.Value = DateTime.FromOADate(chart1.ChartAreas[0].AxisX.Maximum);

                    textBoxXAxisMinimum.Hide();
                    textBoxXAxisMaximum.Hide();
                    dateTimePickerXAxisMinimum.Show();
                    dateTimePickerXAxisMaximum.Show();
                    break;
                // Text columns have no mean, no percentiles and no numeric axis limits, so every
                // analysis and limit input is hidden.
                case (int)enumTypes.String:
                    panelPercentileToValue.Hide();
                    textBoxPercentileValueResult.Hide();
                    panelValueToPercentile.Hide();
                    textBoxValuePercentile.Hide();
                    dateTimePickerValuePercentile.Hide();
                    textBoxMean.Hide();
                    textBoxSTD.Hide();

                    textBoxXAxisMinimum.Hide();
                    textBoxXAxisMaximum.Hide();
                    dateTimePickerXAxisMinimum.Hide();
                    dateTimePickerXAxisMaximum.Hide();

                    break;
            }//-----switch
            if (m_Mode == (int)enumViewMode.Frequency)
            {
                // numericUpDownBars accepts only 2 to 250, so m_Bins must be in that range here or
                // the assignment throws.
                numericUpDownBars.Value = m_Bins;
            }
            // All the dialogs will be displaced to the right if going of screen ...

            Rectangle rect = Screen.FromControl(this).Bounds;
            // Puts the anchor offset on m_TargetPos, so a target of (500, 300) gives Left 490 and
            // Top 330. The checks below then pull the window back inside the screen that holds it.
            this.Left = m_TargetPos.X - m_TargetPointOnThis.X;
            this.Top = m_TargetPos.Y - m_TargetPointOnThis.Y;

            if (this.Left < rect.Left)
            {
                this.Left = rect.Left;
            }

            if (this.Top < rect.Top)
            {
                this.Top = rect.Top;
            }

            int Right = this.Right;
            int ScreenRight = rect.Right;
            if (Right > ScreenRight)
            {
                this.Left -= (Right - ScreenRight);
            }
            int Bottom = this.Bottom;
            int ScreenBottom = rect.Bottom;
            // Keeps a margin at the bottom. With ratio 1 and a 1080-pixel screen, a window bottom
            // of 1060 is within 30 pixels, so Top moves up by 1060 - 1080 + 40 = 20.
            if (Bottom > ScreenBottom - (int)(m_Host.m_DpiRatio * 30.0))
            {
                this.Top -= (Bottom - ScreenBottom + (int)(m_Host.m_DpiRatio * 40.0));
            }
            //-----

            m_IsReDrawing = false;
        }

        //----- Utility Functions ----------------------------------------------

        // 1. Set the precalculated data attribute for the current attr
        private int GetStatsFor(int index)
        {
            // Even though this only gets stats, its easier to add the other header data into one loop
            // Get the attribute name
            m_AttrName = (string)m_Host.m_DataSaver.m_Header.m_ColNames[index];

            // Statistics are computed from m_SortedList, so GetSortListFor must run first for the
            // same index and type. m_AttrName above is set even when this fails; on failure a
            // message is shown and the earlier statistics stay in the fields.
            IPM_Statistics stats = m_Contextulator.GetStatsFor(index, m_XDataType, m_SortedList);
            // Loop trough data to gather stas
            if (stats.m_Error != (int)enumError.NoError)
            {
                m_Host.UserMessageInfo("Error occured compiling statistics for data.", (int)enumMessageType.Error);
                return (int)enumError.ErrorOccured;
            }
            m_DataMin = stats.m_Min;
            m_DataMax = stats.m_Max;
            m_DataRange = stats.m_Range;
            m_DataMean = stats.m_Mean;
            m_DataStd = stats.m_Std;
            m_SampleSize = stats.m_SampleSize;
            // Replaces the unit only while the user has not picked one, so a chosen unit carries
            // over to other columns.
            if (!m_TimeUnitSelected)
            {
                m_DefaultTimeUnit = stats.m_DefaultTimeUnit; // Time unit default is second
            }

            return (int)enumError.NoError;

        } // END SET STATS

        /// <summary>
        /// Copies the column's cell from every row that has one into a typed list, sorts it
        /// ascending and refills m_SortedList with the boxed values. Rows with fewer cells are
        /// skipped, and each cast assumes the cell matches m_XDataType. For a type with no case
        /// here, m_SortedList keeps its old contents.
        /// </summary>
        private void GetSortListFor(int index)
        {
            // Populate m_XSortIndex with indexes from rows using the same order as attributes - use the sorted list from saver down the track
            // First pull out attributes
            int Count = 0;
            switch (m_XDataType)
            {

                case (int)enumTypes.Integer:
                    List<int> intdata = new List<int>();
                    for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
                    {
                        if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                        {
                            // Unboxing needs the exact boxed type, so every cell of an Integer
                            // column must hold an int.
                            int intEntry = (int)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                            intdata.Add(intEntry);
                            Count++;
                        }
                    }
                    // Sorting this list sorts it back into the m_XSortKeys - sorting by keys.
                    intdata.Sort();
                    m_SortedList.Clear(); // clear out m_XSortedKeys
                    for (int i = 0; i < Count; i++)
                    {
                        m_SortedList.Add(intdata[i]);
                    }

                    break;
                case (int)enumTypes.Double:
                    List<double> dData = new List<double>();
                    for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
                    {
                        if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                        {
                            double Val =0;
                            // A boxed int cannot be unboxed straight to double, so int cells in a
                            // Double column are read as int and then widened.
                            if (m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data is int)
                            {
                                Val = (int)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                            }
                            else
                            {
                                Val = (double)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                            }

                            dData.Add(Val);
                            Count++;
                        }
                    }

                    dData.Sort();
                    m_SortedList.Clear();
                    for (int i = 0; i < Count; i++)
                    {
                        m_SortedList.Add(dData[i]);
                    }
                    break;
                case (int)enumTypes.String:
                    List<string> sData = new List<string>();
                    for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
                    {
                        if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                        {
                            {
                                string Val = (string)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                                sData.Add(Val);
                                Count++;
                            }
                        }
                    }

                    // List<string>.Sort uses the default culture-sensitive string comparer, so
                    // text order follows the current culture.
                    sData.Sort();
                    m_SortedList.Clear();
                    for (int i = 0; i < Count; i++)
                    {
                        m_SortedList.Add(sData[i]);
                    }
                    break;
                case (int)enumTypes.DateTime:
                    List<DateTime> dtData = new List<DateTime>();
                    for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
                    {
                        if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                        {
                            DateTime dt = new DateTime();
                            dt = (DateTime)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                            dtData.Add(dt);
                            Count++;
                        }
                    }

                    dtData.Sort();
                    m_SortedList.Clear();
                    for (int i = 0; i < Count; i++)
                    {
                        m_SortedList.Add(dtData[i]);
                    }
                    break;
                case (int)enumTypes.TimeSpan:
                    List<TimeSpan> tsData = new List<TimeSpan>();
                    for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
                    {
                        if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                        {
                            TimeSpan ts = (TimeSpan)m_Host.m_DataSaver.m_pRows[i].m_Data[index].m_data;
                            tsData.Add(ts);
                            Count++;
                        }
                    }

                    tsData.Sort();
                    m_SortedList.Clear();
                    for (int i = 0; i < Count; i++)
                    {
                        m_SortedList.Add(tsData[i]);
                    }
                    break;
            }

        }

        /// <summary>
        /// Resets the percentile-to-value input to 5 and the value-to-percentile input to the
        /// column mean. Because unboxing needs the exact type, the mean of an Integer column must
        /// be boxed as a double. For text columns, m_InputValue is left as it was.
        /// </summary>
        private void SetStandardPercentilesFor(int index)
        {
            // Initialize (input) % as 5
            m_InputPercentile = 5;
            // Initialize (input) Value as Mean


            switch (m_XDataType)
            {
                case (int)enumTypes.Integer: // Numeric values
                case (int)enumTypes.Double:
                    m_InputValue = new double();
                    m_InputValue = (double)m_DataMean;
                    break;

                case (int)enumTypes.DateTime: // Date values
                    m_InputValue = new DateTime();
                    m_InputValue = (DateTime)m_DataMean;
                    break;

                case (int)enumTypes.TimeSpan: // Time value

                    m_InputValue = new TimeSpan();
                    m_InputValue = (TimeSpan)m_DataMean; // Using time method

                    break;
            }

        } // END SET STANDARD INPUT/OUTPUT PERCENTILES

        /// <summary>
        /// Finds the value at m_InputPercentile in the sorted list. The result is boxed like the
        /// column, which ReDrawFrame relies on when it casts it for TimeSpan and DateTime columns.
        /// </summary>
        private void GetOutputValueFromInputPercentile(int index)
        {
            m_OutputValue = m_Contextulator.GetOutputValueFromInputPercentile(index, m_XDataType, m_SortedList, m_InputPercentile);

        } // END GET NEW OUTPUT VALUE FROM INPUT PERCENTILE

        /// <summary>
        /// Finds the percentile of m_InputValue within the sorted list; callers show it with two
        /// decimals.
        /// </summary>
        private void GetOutputPercentileFromInputValue(int index)
        {
            m_OutputPercentile = m_Contextulator.GetOutputPercentileFromInputValue(index, m_XDataType, m_SortedList, m_InputValue);
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region userAction methods
        /* ------------------------- userAction methods ----------------------------*/

        private void groupBoxSetup_Enter(object sender, EventArgs e)
        {

        }

        private void textBox8_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When Enter is pressed, converts the percentile text with the current culture. Unparsable
        /// text stays as typed and shows an error, while a number outside 0 to 100 (both ends
        /// allowed) restores the previous percentile. A valid entry is echoed back in normal form,
        /// so "050" becomes 50, and the value at that percentile is shown.
        /// </summary>
        private void textBoxPercentileValue_KeyDown(object sender, KeyEventArgs e)
        {
            //-------------------------------
            if (e.KeyCode == Keys.Return)
            {


                // 1. Attempt to convert text to double
                double percBox;
                string inVal = textBoxPercentileValue.Text;
                try
                {
                    percBox = Convert.ToDouble(inVal);
                }
                catch
                {
                    m_Host.UserMessageInfo("Cant get value from your text", (int)enumMessageType.Error);
                    return;
                }

                // 3. Test for 0-100 (highlight errors)
                if (percBox < 0 || percBox > 100)
                {
                    // Negative or above-100 input is refused, and the box shows the last accepted
                    // percentile again.
                    m_Host.UserMessageInfo("Please Enter a value between 0 and 100", (int)enumMessageType.Error);
                    textBoxPercentileValue.Text = m_InputPercentile.ToString();
                    return;
                }
                else
                {
                    m_InputPercentile = percBox;
                    textBoxPercentileValue.Text = m_InputPercentile.ToString();
                    GetOutputValueFromInputPercentile(m_Index);
                    // TimeSpan results are shown in the current unit, so a 150-second result reads
                    // 150 in seconds or 2.5 in minutes. With ByTickUnit, the result box is left
                    // unchanged.
                    if (m_XDataType == (int)enumTypes.TimeSpan)
                    {
                        TimeSpan outTM = (TimeSpan)m_OutputValue;
                        switch (m_DefaultTimeUnit)
                        {
                            case (int)enumTimeUnits.ByTickUnit:
                                break;

                            case (int)enumTimeUnits.ByMilliSecond:
                                textBoxPercentileValueResult.Text = (outTM.TotalSeconds * 1000).ToString();
                                break;
                            case (int)enumTimeUnits.BySecond:
                                textBoxPercentileValueResult.Text = (outTM.TotalSeconds).ToString();
                                break;
                            case (int)enumTimeUnits.ByMinute:
                                textBoxPercentileValueResult.Text = (outTM.TotalMinutes).ToString();
                                break;
                            case (int)enumTimeUnits.ByHour:
                                textBoxPercentileValueResult.Text = (outTM.TotalHours).ToString();
                                break;
                            case (int)enumTimeUnits.ByDay:
                                textBoxPercentileValueResult.Text = (outTM.TotalDays).ToString();
                                break;

                        }
                    }
                    else
                    {
                        textBoxPercentileValueResult.Text = m_OutputValue.ToString();
                    }//----------
                }

            }

            return;
        }

        /// <summary>
        /// Works out the bar limits and bar width for the current type, then counts m_SortedList
        /// into m_bin in one pass. Without user limits it uses the data range; with them it reads
        /// the chart axis for numbers and m_XAxisMin/m_XAxisMax for dates and TimeSpans. It may
        /// change m_Bins, and for numeric columns it always rewrites m_XAxisMin/m_XAxisMax.
        /// </summary>
        private void DataToBins()
        {
            // Take the sorted list and turn data into bins
            ChartArea ca = chart1.ChartAreas[0];
            double doublebinsize = 0; //
            long tickbinsize = 0; //
            double maxDouble = 0;
            long minTick = 0, maxTick = 0;
            int powten = 0;
            double rangeDouble = 0;
            double minDouble = 0, maxxDouble = 0;
            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:
                    if (m_XDataType == (int)enumTypes.Integer)
                    {
                        // User limits come from the chart axis and are stored back as boxed
                        // doubles, which ConstructChart and the counting loop below cast from.
                        if (m_UserSelected)
                        {
                            minDouble = (double)ca.AxisX.Minimum;
                            m_XAxisMin = minDouble;
                            maxxDouble = (double)ca.AxisX.Maximum;
                            m_XAxisMax = maxxDouble;
                            rangeDouble = maxxDouble - minDouble;
                        }
                        else
                        {
                            // Integer statistics are unboxed as int here, and their limits are
                            // used as they are, without rounding.
                            rangeDouble = (int)m_DataRange;
                            maxxDouble = (int)m_DataMax;
                            minDouble = (int)m_DataMin;

                        }

                    }
                    else
                    {
                        if (m_UserSelected)
                        {
                            minDouble = (double)ca.AxisX.Minimum;
                            m_XAxisMin = minDouble;
                            maxxDouble = (double)ca.AxisX.Maximum;
                            m_XAxisMax = maxxDouble;
                            rangeDouble = maxxDouble - minDouble;

                        }
                        else
                        {
                            // The block below widens the limits to multiples of a tenth of the
                            // range's power of ten. For min 13, max 263 and range 250, log10 is
                            // 2.39, which truncates to 2, so powten is 1 and pw10 is 10. The max
                            // becomes (26 + 1) * 10 = 270, the min 1 * 10 = 10, and the range 260.
                            // The int casts truncate toward zero, so a minimum of -13 becomes -10.
                            rangeDouble = (double)m_DataRange;
                            maxxDouble = (double)m_DataMax;
                            minDouble = (double)m_DataMin;

                            //---------
                            powten = (int)(Math.Log10(rangeDouble));
                            powten--;
                            double pw10 = Math.Pow(10, (double)powten);
                            int maxtm = (int)(maxxDouble / pw10) + 1;
                            minDouble = ((int)(minDouble / pw10)) * pw10;
                            maxxDouble = (maxtm * pw10);

                            rangeDouble = maxxDouble - minDouble;
                        }

                    }
                    // All bars have equal width across the range; 260 over 10 bars gives 26.
                    doublebinsize = (rangeDouble / m_Bins);

                    if (!m_UserSelected)
                    {

                        m_XAxisMin = minDouble;
                        m_XAxisMax = maxxDouble;
                        // Moves the lower limit so that a bar edge falls on zero when a bar would
                        // straddle it. With min -15 and width 10, the bar from -5 to 5 straddles
                        // zero, so min becomes -15 - 5 = -20, the range grows by one width, one bar
                        // is added and the axis limits are stored anew. The loop bound is the
                        // previous pass's m_bin, so on the first call, with m_bin empty, no shift
                        // is made.
                        for (int i = 0; i < m_bin.Count; i++)
                        {
                            double testmin = minDouble + ((doublebinsize) * (i));
                            if (testmin > 0)
                            {
                                break;
                            }
                            double testmax = (minDouble + ((doublebinsize) * (i + 1)));
                            if (testmin < 0 && testmax > 0)
                            {
                                minDouble = minDouble - (testmax);
                                rangeDouble = rangeDouble + doublebinsize;
                                m_Bins++;
                                m_XAxisMin = minDouble;
                                m_XAxisMax = minDouble + rangeDouble;
                                break;
                            }
                        }
                    }

                    break;
                case (int)enumTypes.DateTime:
                    if (m_UserSelected)
                    {
                        // maxTick holds the span in ticks measured from the lower limit, not an
                        // absolute time.
                        minTick = ((DateTime)m_XAxisMin).Ticks;
                        maxTick = (((DateTime)m_XAxisMax).Ticks) - minTick;

                    }
                    else
                    {
                        minTick = ((DateTime)m_DataMin).Ticks;
                        maxTick = (((DateTime)m_DataMax).Ticks) - minTick;
                        m_XAxisMin = new DateTime(((DateTime)m_DataMin).Ticks);
                        m_XAxisMax = new DateTime(((DateTime)m_DataMax).Ticks);
                    }
                    // Rounded up, so the last bar edge lies just past the upper limit and the
                    // largest value is counted: 1,000,003 ticks over 10 bars give 100,001-tick bars.
                    tickbinsize = (maxTick / m_Bins) + 1;

                    break;
                case (int)enumTypes.TimeSpan:
                    if (m_UserSelected)
                    {
                        minTick = ((TimeSpan)m_XAxisMin).Ticks;
                        maxTick = (((TimeSpan)m_XAxisMax).Ticks) - minTick;
                    }
                    else
                    {
                        minTick = ((TimeSpan)m_DataMin).Ticks;
                        maxTick = (((TimeSpan)m_DataMax).Ticks) - minTick;
                        m_XAxisMin = new TimeSpan(((TimeSpan)m_DataMin).Ticks);
                        m_XAxisMax = new TimeSpan(((TimeSpan)m_DataMax).Ticks);
                    }
                    tickbinsize = (maxTick / m_Bins) + 1;

                    // Uses the same zero-straddle test as the numeric branch, stepping by the bar
                    // width tickbinsize. On a match, the minimum moves down by testmax, the span
                    // grows by one bar width, one bar is added and the axis limits are rebuilt
                    // from the new ticks. tickbinsize keeps the value computed above.
                    if (!m_UserSelected)
                    {
                        for (int i = 0; i < m_bin.Count + 1; i++)
                        {
                            long testmin = minTick + (tickbinsize * i);
                            if (testmin > 0)
                            {
                                break;
                            }
                            long testmax = (minTick + (tickbinsize * (i + 1)));
                            if (testmin < 0 && testmax > 0)
                            {
                                minTick = minTick - (testmax);
                                maxTick = maxTick + tickbinsize;
                                m_Bins++;
                                m_XAxisMin = new TimeSpan(minTick);
                                m_XAxisMax = new TimeSpan(minTick + maxTick);
                                break;
                            }
                        }
                    }
                    break;
            }//-switch


            ca.RecalculateAxesScale(); // Let the chart work out the bounds
            m_bin.Clear();

            // m_bin gets exactly m_Bins zero counts, one for each bar.
            for (int i = 0; i < m_Bins; i++)
            {
                int binentry = 0;
                m_bin.Add(binentry);
                m_bin[i] = 0;
            }

            // Because the list is ascending, the bar index b only moves forward, so each value is
            // placed in one pass without searching. Values below a user's lower limit are left
            // out, as values past the last bar are by the Count check.
            int b = 0;
            for (int i = 0; i < m_SampleSize; i++)
            {
                switch (m_XDataType)
                {
                    case (int)enumTypes.Integer:
                    case (int)enumTypes.Double:

                        double DC;
                        if (m_XDataType == (int)enumTypes.Integer)
                        {
                            DC = (int)m_SortedList[i];
                        }
                        else
                        {
                            DC = (double)m_SortedList[i];
                        }

                        // Numeric bars include their upper edge. With min 10 and width 26, the
                        // value 36 stays in bar 0 and 37 goes to bar 1. The loop runs m_SampleSize
                        // times, so that count must not exceed m_SortedList.Count.
                        double Xmin = (double)m_XAxisMin;
                        double test = Xmin + (doublebinsize) * (b + 1);
                        while (DC > test)
                        {
                            b++;
                            test = Xmin + (doublebinsize) * (b + 1);
                        }
                        if (m_bin.Count > b && (!m_UserSelected || DC >= Xmin))
                        {
                            m_bin[b] = m_bin[b] + 1;
                        }
                        break;
                    case (int)enumTypes.DateTime:

                        long DT = ((DateTime)m_SortedList[i]).Ticks;
                        long test2 = minTick + (tickbinsize) * (b + 1);
                        // Date and TimeSpan bars exclude their upper edge, so a value exactly on
                        // an edge moves to the next bar.
                        while (DT >= test2)
                        {
                            b++;
                            test2 = minTick + (tickbinsize) * (b + 1);
                        }
                        if (m_bin.Count > b && DT >= minTick)
                        {
                            m_bin[b] = m_bin[b] + 1;
                        }
                        break;
                    case (int)enumTypes.TimeSpan:
                        long TS = ((TimeSpan)m_SortedList[i]).Ticks;
                        long test3 = minTick + (tickbinsize) * (b + 1);
                        while (TS >= test3)
                        {
                            b++;
                            test3 = minTick + (tickbinsize) * (b + 1);
                        }
                        if (m_bin.Count > b && TS >= minTick)
                        {
                            m_bin[b] = m_bin[b] + 1;
                        }
                        break;
                }

            }
        }



        /// <summary>
        /// When Enter is pressed, parses the number with the current culture and looks up its
        /// percentile; unparsable text only shows an error. No range check is made, since any value
        /// has a percentile.
        /// </summary>
        private void textBoxValuePercentile_KeyDown(object sender, KeyEventArgs e)
        {
            // If in time domain, convert input here

            if (e.KeyCode == Keys.Return)
            {

                // 1. Attempt to convert text to double
                double valBox;
                string inVal = textBoxValuePercentile.Text;
                try
                {
                    valBox = Convert.ToDouble(inVal);
                }
                catch
                {
                    m_Host.UserMessageInfo("Cant get value from your text", (int)enumMessageType.Error);
                    return;
                }
                //-----
                m_InputValue = valBox;
                textBoxValuePercentile.Text = m_InputValue.ToString();

                // For TimeSpan columns, the number is read in the current unit and converted to
                // ticks, at 10,000 per millisecond and 10,000,000 per second. For example, 1.5
                // minutes gives 1.5 * 60 * 10^7 = 900,000,000 ticks, and any other unit gives a
                // zero TimeSpan. Date columns use the date picker instead of this box.
                if (m_XDataType == (int)enumTypes.TimeSpan)
                {
                    TimeSpan inputValueTM;
                    switch (m_DefaultTimeUnit)
                    {
                        case (int)enumTimeUnits.ByMilliSecond:
                            inputValueTM = new TimeSpan((long)(valBox * 10000)); // * 1000 tms
                            break;
                        case (int)enumTimeUnits.BySecond:
                            inputValueTM = new TimeSpan((long)(valBox * (Math.Pow(10, 7)))); // * 1000 tms				                                                   
                            break;
                        case (int)enumTimeUnits.ByMinute:
                            inputValueTM = new TimeSpan((long)(valBox * 60 * (Math.Pow(10, 7)))); // * 1000 tms
                            break;
                        case (int)enumTimeUnits.ByHour:
                            inputValueTM = new TimeSpan((long)(valBox * 60 * 60 * (Math.Pow(10, 7)))); // * 1000 tms
                            break;
                        case (int)enumTimeUnits.ByDay:
                            inputValueTM = new TimeSpan((long)(valBox * 24 * 60 * 60 * (Math.Pow(10, 7)))); // * 1000 tms
                            break;
                        default:
                            inputValueTM = new TimeSpan();
                            break;

                    }
                    m_InputValue = inputValueTM;
                }
                GetOutputPercentileFromInputValue(m_Index);
                textBoxValuePercentileResult.Text = m_OutputPercentile.ToString("#0.00");
            }

        }

        /// <summary>
        /// Date columns take their lookup value from the picker and show its percentile at once.
        /// There is no m_IsReDrawing check, so this also runs when ReDrawFrame sets the picker to
        /// the mean.
        /// </summary>
        private void dateTimePickerValuePercentile_ValueChanged(object sender, EventArgs e)
        {
            DateTime inputValueDT = new DateTime();
            inputValueDT = dateTimePickerValuePercentile.Value;
            m_InputValue = inputValueDT;
            GetOutputPercentileFromInputValue(m_Index);
            textBoxValuePercentileResult.Text = m_OutputPercentile.ToString("#0.00");
        }

        /// <summary>
        /// Clears the titles and every series, then adds one fresh "Values" series so Series[0]
        /// exists for the builders; the designer's Series1 goes here. NaN axis limits and interval
        /// hand scaling back to the chart. Resetting the type and m_UserSelected means GetDataType
        /// must run next, and earlier user limits stop steering the binning; m_XAxisMin/m_XAxisMax
        /// are left as they are.
        /// </summary>
        private void ResetChart()
        {
            chart1.Titles.Clear();
            foreach (var series in chart1.Series)
            {
                series.Points.Clear();
            }

            chart1.Series.Clear();
            chart1.Series.Add("Values");

            chart1.ChartAreas[0].AxisX.Minimum = Double.NaN;
            chart1.ChartAreas[0].AxisX.Maximum = Double.NaN;
            chart1.ChartAreas[0].AxisX.Interval = Double.NaN;
            chart1.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.NotSet;

            //Set default type to double
            m_XDataType = (int)enumTypes.Double;

            //-----
            m_UserSelected = false;

        }
        /// <summary>
        /// The cumulative view has no bars to size, so it goes straight to ConstructCDF.
        /// </summary>
        private void MakeFirstCDF()
        {
            ConstructCDF();
        }

        /// <summary>
        /// Chooses a starting bar count from the sample size: fewer than 5 samples get one bar
        /// each, under 25 get 5, under 500 get 10, under 1000 get 20, and larger samples get 40.
        /// For example, 300 samples give 10 bars. It then bins, doubles the count once if too many
        /// bars are empty, and adds the points.
        /// </summary>
        private void MakeFirstHistogram()
        {
            // Set datatype, for now makes testing easier
            GetDataType(m_Index);

            chart1.Series[0].ChartType = SeriesChartType.Column;

            // "ChartArea1" is the name InitializeComponent gives to the only chart area.
            chart1.Series[0].ChartArea = "ChartArea1";

            //--- Initial setup of 
            if (m_SampleSize < 5)
            {

                m_Bins = m_SampleSize;
            }
            //-- if number of  bars is too big there is not enough values to fill the bins 
            else if (m_SampleSize < 25)
            {
                m_Bins = 5;
            }
            else if (m_SampleSize < 500)
            {
                m_Bins = 10;
            }
            else if (m_SampleSize < 1000)
            {
                m_Bins = 20;
            }
            else
            {
                m_Bins = 40;
            }

            DataToBins();
            int i;
            int rcount = 0;
            for (i = 0; i < m_bin.Count; i++)
            {
                if (m_bin[i] == 0)
                    rcount++;
            }
            // The limit uses integer division. With 10 bars, 2 empty ones are allowed, and 3 empty
            // bars trigger a second pass with 20 bars.
            if (rcount > m_Bins / 4) // if number of  empty  bars is too big, change Bins and chart recalculate
            {
                m_Bins = m_Bins * 2;
                DataToBins();
            }

            ConstructChart();
        } // END MAKE HISTOGRAM

        /// <summary>
        /// Turns m_bin into one point per bar, placed at the bar's centre in x units that suit the
        /// type, and applies SetupXAxis label formats unless the user set limits. It reads
        /// m_XAxisMin/m_XAxisMax as DataToBins left them, so DataToBins must run first.
        /// </summary>
        private void ConstructChart()
        {
            chart1.Series[0].Points.Clear();

            // Build the chart


            ChartArea ca = chart1.ChartAreas[0];

            // Big decision tree over values
            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:
                    chart1.Series[0].XValueType = ChartValueType.Double;
                    ca.RecalculateAxesScale();
                    // Bar width is recomputed from the stored limits. Limits 10 and 270 with 10
                    // bars give width 26 and centres at 23, 49, 75 and so on.
                    double minVal = (double)m_XAxisMin;
                    double range = ((double)m_XAxisMax - minVal);
                    double binSize = range / m_bin.Count;
                    for (int i = 0; i < m_bin.Count; i++)
                    {
                        double binStart = minVal + ((i + .5) * (binSize));
                        double binHeight = (m_bin[i]);
                        DataPoint binCentre = new DataPoint(binStart, binHeight);
                        chart1.Series[0].Points.Add(binCentre);
                    }
                    if (m_UserSelected)
                    {
                        break;

                    }
                    // Use as default the integer / numbers style
                    SetupXAxis((object)minVal, (object)range);

                    break;


                // Chop up dates into ticks as numbers
                case (int)enumTypes.DateTime:
                    //Use Xaxis as date
                    chart1.Series[0].XValueType = ChartValueType.DateTime;
                    ca.RecalculateAxesScale();
                    // Date centres are computed in ticks as min + i * width + width / 2 and turned
                    // back into DateTime values for the DateTime axis.
                    long minTicks = ((DateTime)m_XAxisMin).Ticks;
                    TimeSpan ts;
                    long range1 = (((DateTime)m_XAxisMax).Ticks) - minTicks;
                    long binSize1 = range1 / m_bin.Count;
                    for (int i = 0; i < m_bin.Count; i++)
                    {
                        long binStart = minTicks + (i * binSize1) + (binSize1 / 2);
                        DateTime bintagDT = new DateTime(binStart);
                        double binHeight = (m_bin[i]);
                        chart1.Series[0].Points.AddXY(bintagDT, binHeight);
                    }
                    // ts is the axis span that SetupXAxis uses to pick the date label format; the
                    // minimum passed with it is only type-checked there.
                    ts = new TimeSpan(range1);
                    if (m_UserSelected)
                    {
                        break;
                    }
                    //---
                    SetupXAxis((object)(DateTime)m_DataMin, (object)ts);

                    break;
                case (int)enumTypes.TimeSpan:

                    // What is user wants a different unit ? set axis interval... default seconds
                    chart1.Series[0].XValueType = ChartValueType.Double;
                    ca.RecalculateAxesScale();
                    long minTicks2 = ((TimeSpan)m_XAxisMin).Ticks;
                    long range2 = (((TimeSpan)m_XAxisMax).Ticks) - minTicks2;
                    long binSize2 = range2 / m_bin.Count;

                    // Define time unit scalars (ticks) and tag anchor x datapoints (bintagDP) appropriately

                    // var units
                    long NTS = 10000000;

                    long MTS = 60 * NTS;
                    long HTS = 60 * MTS;
                    long DTS = 24 * HTS;

                    // Each centre's ticks are divided by the tick count of the chosen unit, so
                    // durations plot as plain doubles; a centre of 900,000,000 ticks plots at 90
                    // in seconds or 1.5 in minutes. ByTickUnit plots the ticks (100 ns) themselves,
                    // and any unit without its own branch uses the day divisor. m_Bins
                    // equals m_bin.Count after DataToBins.
                    for (int i = 0; i < m_Bins; i++)
                    {
                        long binStart = minTicks2 + (i * binSize2) + (binSize2 / 2);
                        double binHeight = (m_bin[i]);
                        double DPX = 0;

                        // Now sort out what time units we are using

                        if (m_DefaultTimeUnit == (int)enumTimeUnits.ByMilliSecond)
                        {
                            DPX = ((double)binStart / 10000);

                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByTickUnit)
                        {
                            DPX = (double)binStart;
                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.BySecond)
                        {
                            DPX = ((double)(binStart)) / (double)(NTS);

                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByMinute)
                        {
                            DPX = ((double)(binStart)) / (double)(MTS);
                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByHour)
                        {
                            DPX = ((double)(binStart)) / (double)(HTS);
                        }
                        else
                        {
                            DPX = ((double)(binStart)) / (double)(DTS);
                        }

                        chart1.Series[0].Points.AddXY(DPX, binHeight);
                    }



                    if (m_UserSelected)
                    {
                        break;
                    }
                    //- This is only done when USER DID NOT SELECT
                    SetupXAxis((object)(TimeSpan)m_DataMin, (object)(TimeSpan)m_DataRange); // Range is in same units

                    break;
            }
        }


        /// <summary>
        /// Plots each sorted value against the share of values before it, then, unless the user set
        /// limits, closes the curve with a 100 percent point. For position i of N the y value is
        /// 100 * i / N, so N = 4 gives 0, 25, 50 and 75, and only the closing point reaches 100.
        /// </summary>
        private void ConstructCDF()
        {
            chart1.Series[0].Points.Clear();
            ChartArea ca = chart1.ChartAreas[0];
            ca.AxisY.Title = "Percentile";
            chart1.Series[0].XValueType = ChartValueType.Double;
            // Data already sorted ascending


            int i;

            // For TimeSpan columns these hold the tick counts per second, minute, hour and day.
            // They are used below to plot durations as doubles in the chosen unit, as
            // ConstructChart does.
            long nanoUnit = 0;
            long ticksPerUnit = 0;
            long minUnit = 0;
            long dayUnit = 0;
            if (m_XDataType == (int)enumTypes.TimeSpan)
            {
                chart1.Series[0].XValueType = ChartValueType.Double;
                ca.RecalculateAxesScale();
                long minVal = ((TimeSpan)m_DataMin).Ticks;
                long maxVal = ((TimeSpan)m_DataMax).Ticks;

                nanoUnit = 10000000;
                ticksPerUnit = 60 * nanoUnit;
                minUnit = 60 * ticksPerUnit;
                dayUnit = 24 * minUnit;
            }
            for (i = 0; i < m_SortedList.Count; i++)
            {
                double percentile = (100D * i / m_SortedList.Count);
                object tag = null;
                switch (m_XDataType)
                {

                    case (int)enumTypes.Integer:
                    case (int)enumTypes.Double:
                    case (int)enumTypes.DateTime:
                        // Numbers and dates are added as they are, and the chart stores DateTime x
                        // values as OLE Automation dates.
                        tag = (object)m_SortedList[i];
                        break;
                    case (int)enumTypes.TimeSpan:
                        long ticks = ((TimeSpan)m_SortedList[i]).Ticks;
                        double TS = 0;
                        if (m_DefaultTimeUnit == (int)enumTimeUnits.ByMilliSecond)
                        {
                            TS = ((double)ticks / 10000);

                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByTickUnit)
                        {
                            TS = (double)ticks;
                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.BySecond)
                        {
                            TS = ((double)(ticks)) / (double)(nanoUnit);
                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByMinute)
                        {
                            TS = ((double)(ticks)) / (double)(ticksPerUnit);
                        }
                        else if (m_DefaultTimeUnit == (int)enumTimeUnits.ByHour)
                        {
                            TS = ((double)(ticks)) / (double)(minUnit);
                        }
                        else
                        {
                            TS = ((double)(ticks)) / (double)(dayUnit);
                        }

                        tag = (object)(TS);
                        break;

                }
                chart1.Series[0].Points.AddXY(tag, percentile);
            }
            // SetupXAxis sets the label format, and RecalculateAxesScale gives the automatic
            // maximum DMAX. A point at DMAX with 100 percent makes the area reach the top right
            // corner, and both axis maxima are then pinned. With user limits, no closing point is
            // added.
            if (!m_UserSelected)

            {
                SetupXAxis(m_DataMin, m_DataRange);

                ca.RecalculateAxesScale();
                double DMAX = ca.AxisX.Maximum;
                object DMaxO = null;

                switch (m_XDataType)
                {
                    case (int)enumTypes.Integer:

                    case (int)enumTypes.Double:
                        DMaxO = DMAX;
                        break;
                    case (int)enumTypes.TimeSpan:
                        DMaxO = DMAX;
                        break;
                    // DMAX is an OLE Automation date on a DateTime axis, so it is converted back
                    // to DateTime to match the other x values.
                    case (int)enumTypes.DateTime:
                        DMaxO = new DateTime();
                        DMaxO = DateTime.FromOADate(DMAX);
                        break;

                }
                // Set up the graph, CDF always runs to 0 -100, no parameter here
                double percent = 100;
                chart1.Series[0].Points.AddXY(DMaxO, percent);
                chart1.ChartAreas[0].AxisX.Maximum = DMAX;
                chart1.ChartAreas[0].AxisY.Maximum = percent;



            }

        }
        // END MAKE CDF

        private void comboBoxAttrList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Control will still appear to do logic here
            if (!m_IsReDrawing)
            {
                // The host checks a user-chosen column first. An accepted column is redrawn in
                // full, as in the constructor. A rejected one restores m_Index and shows an error,
                // while the combo box keeps showing the rejected name.
                int oldindex = m_Index;
                m_Index = comboBoxAttrList.SelectedIndex;

                // This "cleans up" the axis to the default
                // Check this column, may show dialog
                if (m_Host.m_DataSaver.CheckDataCompatibleForHistogram(m_Index))
                {

                    m_XAxisMin = null; // the new column's DrawGraph seeds them from its own data
                    m_XAxisMax = null;
                    GetDataType(m_Index);
                    if (DrawGraph() == (int)enumError.NoError)
                    {
                        if (m_Mode == (int)enumViewMode.Frequency)
                        {
                            chart1.ChartAreas[0].RecalculateAxesScale();
                        }

                        ReDrawFrame();

                    }
                }
                else
                {
                    m_Index = oldindex;
                    m_Host.UserMessageInfo("You cannot produce a frequency chart with this data. ", (int)enumMessageType.Error);
                    return;
                }


            }
        }

        /// <summary>
        /// Scans the column's cells in rows that have one and keeps the largest enumTypes code
        /// seen, starting from NoData. The scan stops at the first code at or above Double, so
        /// larger codes in later rows are not seen. A column with no cells stays NoData.
        /// </summary>
        private void GetDataType(int index)
        {
            m_XDataType = (int)enumTypes.NoData; // Most general to start

            for (int i = 0; i < m_Host.m_DataSaver.m_RowCount; i++)
            {
                if (index < m_Host.m_DataSaver.m_pRows[i].m_Data.Count)
                {
                    IPM_TypePair currentVal = m_Host.m_DataSaver.m_pRows[i].m_Data[index];
                    if (currentVal.m_type > m_XDataType)
                    {
                        m_XDataType = currentVal.m_type;
                        if (m_XDataType >= (int)enumTypes.Double)
                        {
                            break; // Stop here
                        }
                    }
                }
            }

        } // end GetDataType

        /// <summary>
        /// Sets the x-axis title, label format and automatic interval mode from the type and the
        /// range passed in; the minimum is only cast and does not affect the layout. When m_Index
        /// is below 0, the title holds only the unit suffix, or nothing.
        /// </summary>
        private void SetupXAxis(object minOb, object rangeOb)
        {
            // setup the chart > number types up here
            double range;
            string attName1 = "";
            if (m_Index >= 0)
            {
                attName1 = (string)m_Host.m_DataSaver.m_Header.m_ColNames[m_Index];
            }

            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:
                    double minVal = Convert.ToDouble(minOb); // the CDF passes an Integer column's own ints
                    range = Convert.ToDouble(rangeOb);


                    chart1.Series[0].XValueType = ChartValueType.Double;

                    chart1.ChartAreas[0].AxisX.Title = attName1;

                    // Narrow ranges get more decimals: a range of 0.5 labels with F3, 50 with F2,
                    // and 500 with F1.
                    if (range < 1)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "F3";
                    }
                    else if (range < 100)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "F2";

                    }
                    else
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "F1";
                    }

                    // Not forcing zero lets the axis start near the data, and RoundAxisValues
                    // rounds the automatic limits to round numbers.
                    chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;

                    chart1.ChartAreas[0].AxisX.RoundAxisValues();
                    break;

                // Chop up dates into ticks as numbers
                case (int)enumTypes.TimeSpan:
                    //Use Xaxis as date
                    // Set XaxisType
                    chart1.Series[0].XValueType = ChartValueType.Double;
                    // TimeSpan x values are plain doubles in the chosen unit. Their labels are
                    // therefore numbers with two decimals, turned by 90 degrees, and the unit goes
                    // into the title.
                    chart1.ChartAreas[0].AxisX.LabelStyle.Angle = 90;

                    //// DONT update range here, up there or with the user
                    chart1.Series[0].XValueType = ChartValueType.Double;
                    // update range
                    TimeSpan tsp = (TimeSpan)rangeOb;

                    TimeSpan xmin = (TimeSpan)minOb;
                    // Figure out difference between max and min - units for timespan is the time unit shown in the graph
                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "F2";

                    // ---

                    switch (m_DefaultTimeUnit)
                    {
                        case (int)enumTimeUnits.ByTickUnit:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Nano -Seconds";
                            break;
                        case (int)enumTimeUnits.ByMilliSecond:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Milli -Seconds";
                            break;
                        case (int)enumTimeUnits.BySecond:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Seconds";
                            break;
                        case (int)enumTimeUnits.ByMinute:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Minutes";
                            break;
                        case (int)enumTimeUnits.ByHour:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Hours";
                            break;
                        case (int)enumTimeUnits.ByDay:
                            chart1.ChartAreas[0].AxisX.Title = attName1 + "  / Days";
                            break;
                    }

                    // ---

                    chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.ChartAreas[0].AxisX.RoundAxisValues();

                    break;
                case (int)enumTypes.DateTime: // Decide the type of x axis based on range
                    tsp = (TimeSpan)rangeOb;
                    _ = (DateTime)minOb;

                    chart1.Series[0].XValueType = ChartValueType.DateTime;
                    chart1.ChartAreas[0].AxisX.LabelStyle.Angle = 90;

                    // The date label format follows the span. A 10-day span uses "MMM d - H" with
                    // a month, day and hour title, and a 2-year span uses "y-MMM".
                    if (tsp.TotalSeconds < 1)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "%fff";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Milli-Seconds";
                    }
                    else if (tsp.TotalMinutes < 1)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "%s";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Seconds";
                    }
                    else if (tsp.TotalHours < 1)
                    {
                        // H,M,S to read minutes and seconds correctly
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "%H,%m,%s";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Hours,Minutes,Seconds";
                    }
                    else if (tsp.TotalDays < 1)
                    {
                        // dd:HH:mm  to read days, hours and minutes correctly
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "d - H,m";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Day - Hours,Minutes";
                    }
                    else if (tsp.TotalDays < 31)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MMM d - H";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Month Day - Hours";
                    }
                    else if (tsp.TotalDays < 365)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "y-MMM-d";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Year-Month-Day";
                    }
                    else
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "y-MMM";
                        chart1.ChartAreas[0].AxisX.Title = attName1 + "  /Year-Month";

                    }

                    chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.ChartAreas[0].AxisX.RoundAxisValues();

                    break;
                default:


                    // Other types, such as text, get only a numeric x value type and no label
                    // setup.
                    chart1.Series[0].XValueType = ChartValueType.Double;


                    break;

            }
        }
        // Percentile -> Value
        private void textBoxValuePercentile_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the x-axis minimum the user typed or picked. m_UserSelected is set before
        /// parsing, so even a rejected entry switches binning to the user-limit path. Numeric
        /// entries go straight to the chart axis, which DataToBins reads back, and a value not
        /// below the current axis maximum is rejected with a message.
        /// </summary>
        private void GetXAxisMinimum()
        {
            double limit;
            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:


                    string newMin = textBoxXAxisMinimum.Text;
                    m_UserSelected = true;
                    try
                    {
                        limit = Convert.ToDouble(newMin);
                    }
                    catch
                    {
                        m_Host.UserMessageInfo("Can't get min axis value from your text!", (int)enumMessageType.Error);
                        chart1.Show();  // Because coming out on error, when reach here the chart is already hide
                        return;
                    }
                    if (limit >= chart1.ChartAreas[0].AxisX.Maximum)
                    {
                        m_Host.UserMessageInfo("Minimum must be less than maximum!", (int)enumMessageType.Error);
                        return;
                    }

                    chart1.ChartAreas[0].AxisX.Minimum = limit;

                    break;
                case (int)enumTypes.TimeSpan:

                    string newMinB = textBoxXAxisMinimum.Text;
                    m_UserSelected = true;
                    try
                    {
                        limit = Convert.ToDouble(newMinB);
                    }
                    catch
                    {
                        m_Host.UserMessageInfo("Can't get min axis value from your text!", (int)enumMessageType.Error);
                        chart1.Show();   // Because coming out on error, when reach here the chart is already hide
                        return;
                    }
                    // TimeSpan entries are turned into m_XAxisMin in ticks. The (long) cast comes
                    // after scaling, so 1.5 in minutes becomes 900,000,000 ticks. The chart axis
                    // is not set here, and ByTickUnit changes nothing.
                    switch (m_DefaultTimeUnit)
                    {
                        case (int)enumTimeUnits.ByTickUnit:
                            break;
                        case (int)enumTimeUnits.ByMilliSecond:
                            m_XAxisMin = new TimeSpan((long)(limit * 10000));
                            break;
                        case (int)enumTimeUnits.BySecond:
                            m_XAxisMin = new TimeSpan((long)(limit * 10000000));
                            break;
                        case (int)enumTimeUnits.ByMinute:
                            m_XAxisMin = new TimeSpan((long)(limit * 60 * 10000000));
                            break;
                        case (int)enumTimeUnits.ByHour:
                            m_XAxisMin = new TimeSpan((long)(limit * 60 * 60 * 10000000));
                            break;
                        case (int)enumTimeUnits.ByDay:
                            m_XAxisMin = new TimeSpan((long)(limit * 24 * 60 * 60 * 10000000));
                            break;

                    }
                    break;

                // Date limits come from the picker. Both the chart axis (as an OLE Automation
                // date) and m_XAxisMin are set, and the chart is rebuilt and redrawn here at once
                // while hidden.
                case (int)enumTypes.DateTime:
                    double limit1 = dateTimePickerXAxisMinimum.Value.ToOADate();
                    chart1.ChartAreas[0].AxisX.Minimum = limit1;

                    m_XAxisMin = dateTimePickerXAxisMinimum.Value;
                    m_UserSelected = true;
                    chart1.Hide();
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();

                    ReDrawFrame();

                    chart1.Show();
                    break;


            }

        } //-----

        /// <summary>
        /// Mirrors GetXAxisMinimum for the upper limit, with the check reversed: a numeric value
        /// not above the current axis minimum is rejected.
        /// </summary>
        private void GetXAxisMaximum()
        {
            double limit;
            switch (m_XDataType)
            {
                case (int)enumTypes.Integer:
                case (int)enumTypes.Double:

                    string newMin = textBoxXAxisMaximum.Text;

                    m_UserSelected = true;
                    try
                    {
                        limit = Convert.ToDouble(newMin);
                    }
                    catch
                    {
                        m_Host.UserMessageInfo("Can't get Max axis value from your text!", (int)enumMessageType.Error);
                        chart1.Show();   // why? of early out, put to show so the user can see the chart is hidden, they know something bad happened
                        return;
                    }

                    if (limit <= chart1.ChartAreas[0].AxisX.Minimum)
                    {
                        m_Host.UserMessageInfo("Maximum must be greater than minimum!", (int)enumMessageType.Error);
                        return;
                    }

                    chart1.ChartAreas[0].AxisX.Maximum = limit;

                    break;
                case (int)enumTypes.TimeSpan:

                    string newMinB = textBoxXAxisMaximum.Text;

                    m_UserSelected = true;
                    try
                    {
                        limit = Convert.ToDouble(newMinB);
                    }
                    catch
                    {
                        m_Host.UserMessageInfo("Can't get Max axis value from your text!", (int)enumMessageType.Error);
                        chart1.Show();  // why? of early out, put to show so the user can see the chart is hidden, they know something bad happened
                        return;
                    }
                    // Uses the same unit-to-tick conversion as for the minimum. For example, 2 in
                    // hours gives 2 * 60 * 60 * 10,000,000 = 72,000,000,000 ticks.
                    switch (m_DefaultTimeUnit)
                    {
                        case (int)enumTimeUnits.ByTickUnit:
                            break;
                        case (int)enumTimeUnits.ByMilliSecond:
                            m_XAxisMax = new TimeSpan((long)(limit * 10000));
                            break;
                        case (int)enumTimeUnits.BySecond:
                            m_XAxisMax = new TimeSpan((long)(limit * 10000000));
                            break;
                        case (int)enumTimeUnits.ByMinute:
                            m_XAxisMax = new TimeSpan((long)(limit * 60 * 10000000));
                            break;
                        case (int)enumTimeUnits.ByHour:
                            m_XAxisMax = new TimeSpan((long)(limit * 60 * 60 * 10000000));
                            break;
                        case (int)enumTimeUnits.ByDay:
                            m_XAxisMax = new TimeSpan((long)(limit * 24 * 60 * 60 * 10000000));
                            break;

                    }
                    break;
                case (int)enumTypes.DateTime:
                    double limit1 = dateTimePickerXAxisMaximum.Value.ToOADate();
                    chart1.ChartAreas[0].AxisX.Maximum = limit1;

                    m_XAxisMax = dateTimePickerXAxisMaximum.Value;
                    m_UserSelected = true;
                    chart1.Hide();
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();

                    ReDrawFrame();

                    chart1.Show();
                    break;


            }

        } //-----

        /// <summary>
        /// Sets the lower y limit from its text box after checking it against the current y
        /// maximum. Only the chart axis changes here; the callers recount the bars.
        /// </summary>
        private void GetYAxisMinimum()
        {
            double limit;

            string newMin = textBoxYAxisMinimum.Text;

            m_UserSelected = true;
            try
            {
                limit = Convert.ToDouble(newMin);
            }
            catch
            {
                m_Host.UserMessageInfo("Can't get min axis value from your text!", (int)enumMessageType.Error);
                chart1.Show();  // why? of early out, put to show so the user can see the chart is hidden, they know something bad happened
                return;
            }
            if (limit >= chart1.ChartAreas[0].AxisY.Maximum)
            {
                m_Host.UserMessageInfo("Minimum must be less than maximum!", (int)enumMessageType.Error);
                return;
            }

            chart1.ChartAreas[0].AxisY.Minimum = limit;




        } //-----


        /// <summary>
        /// Sets the upper y limit after checking it against the current y minimum; a value not
        /// above it is rejected with a message.
        /// </summary>
        private void GetYAxisMaximum()
        {
            double limit;

            string newMin = textBoxYAxisMaximum.Text;


            m_UserSelected = true;
            try
            {
                limit = Convert.ToDouble(newMin);
            }
            catch
            {
                m_Host.UserMessageInfo("Can't get Max axis value from your text!", (int)enumMessageType.Error);
                chart1.Show();  // why? of early out, put to show so the user can see the chart is hidden, they know something bad happened
                return;
            }

            if (limit <= chart1.ChartAreas[0].AxisY.Minimum)
            {
                m_Host.UserMessageInfo("Maximum must be greater than minimum!", (int)enumMessageType.Error);
                return;
            }

            chart1.ChartAreas[0].AxisY.Maximum = limit;


        } //-----

        /// <summary>
        /// A new bar count marks the limits as user-chosen and recounts the bars through
        /// DataToBins' user-limit path. The typed x limits are then re-applied from the text boxes
        /// before the points are rebuilt and the controls refreshed. The chart is hidden during the
        /// rebuild, and the axis methods show it again if their text fails to parse.
        /// </summary>
        private void numericUpDownBars_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                m_UserSelected = true;
                m_Bins = (int)numericUpDownBars.Value;
                chart1.Hide();
                DataToBins();


                // Overrides default...
                GetXAxisMinimum();
                GetXAxisMaximum();
                //-----

                ConstructChart();
                ReDrawFrame();

                chart1.Show();
            }
        }

        /// <summary>
        /// A date picked as the minimum is rejected unless it comes before the axis maximum.
        /// Otherwise it becomes the axis minimum and m_XAxisMin; the histogram is recounted, and
        /// the cumulative view is only rescaled.
        /// </summary>
        private void dateTimePickerXAxisMinimum_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                double limit = dateTimePickerXAxisMinimum.Value.ToOADate();
                if (limit >= chart1.ChartAreas[0].AxisX.Maximum)
                {
                    m_Host.UserMessageInfo("Minimum must be less than maximum!", (int)enumMessageType.Error);
                    return;
                }
                chart1.ChartAreas[0].AxisX.Minimum = limit;

                m_XAxisMin = dateTimePickerXAxisMinimum.Value;
                m_UserSelected = true;
                chart1.Hide();
                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }

                ReDrawFrame();
                chart1.Show();
            }

        }

        /// <summary>
        /// A date picked as the maximum is rejected unless it comes after the axis minimum.
        /// Otherwise it becomes the axis maximum and m_XAxisMax, followed by the same rebuild as
        /// for the minimum.
        /// </summary>
        private void dateTimePickerAxisMaximum_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                double limit = dateTimePickerXAxisMaximum.Value.ToOADate();
                if (limit <= chart1.ChartAreas[0].AxisX.Minimum)
                {
                    m_Host.UserMessageInfo("Maximum must be greater than minimum!", (int)enumMessageType.Error);
                    return;
                }
                chart1.ChartAreas[0].AxisX.Maximum = limit;

                m_XAxisMax = dateTimePickerXAxisMaximum.Value;
                m_UserSelected = true;
                chart1.Hide();
                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                ReDrawFrame();

                chart1.Show();
            }
        }

        /// <summary>
        /// When Enter is pressed, applies the typed minimum and rebuilds: histogram bars are
        /// recounted and redrawn, and the cumulative curve is only rescaled. ReDrawFrame then
        /// rewrites the axis boxes from the chart, and chart1.Show undoes any hide.
        /// </summary>
        private void textBoxXAxisMinimum_KeyDown(object sender, KeyEventArgs e)
        {
            // redraw happens when user changes axes bounds
            if (e.KeyCode == Keys.Return)
            {//-1 Dirty Hide.    The Hide/repaint method seems to be more reliable to forceing a redraw than Draw/Repaint

                GetXAxisMinimum(); // Only axis really matters

                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }


                ReDrawFrame();
                chart1.Show();

            } // end on return


        }

        /// <summary>
        /// When Enter is pressed, applies the typed maximum and runs the same rebuild as for the
        /// minimum.
        /// </summary>
        private void textBoxAxisMaximum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetXAxisMaximum(); // Only axis really matters
                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }

                ReDrawFrame();
                ReDrawFrame();//-On the 2nd drawing, the control and its children seem to be up to date  !!!
                chart1.Show();
            } // end on return
        }

        private void textBoxAxisMinimum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets a fixed label interval from the visible axis span; an axis from 0 to 100 with 10
        /// intervals gives an interval of 10. For dates the span is multiplied by 24 first, so a
        /// span of 2 with 8 intervals gives 2 * 24 / 8 = 6.
        /// </summary>
        private void numericUpDownAxisIntervals_ValueChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                m_AxisIntervals = (double)numericUpDownXAxisIntervals.Value;
                chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount; // Just to be sure auto update the interval
                switch (m_XDataType)
                {
                    case (int)enumTypes.Integer:
                    case (int)enumTypes.Double:
                    case (int)enumTypes.TimeSpan:


                        chart1.ChartAreas[0].AxisX.Interval = (chart1.ChartAreas[0].AxisX.Maximum - chart1.ChartAreas[0].AxisX.Minimum) / (double)m_AxisIntervals;
                        break;

                    case (int)enumTypes.DateTime: // Decide the type of x axis based on range
                        chart1.ChartAreas[0].AxisX.Interval = (chart1.ChartAreas[0].AxisX.Maximum - chart1.ChartAreas[0].AxisX.Minimum) * 24 / (double)m_AxisIntervals;
                        break;

                }// end switch XDataType
                chart1.ChartAreas[0].RecalculateAxesScale(); // Get Call to y and x scale via this interval change

            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When Enter is pressed, applies the typed y minimum, then rebuilds the bars or rescales
        /// the curve and refreshes the controls.
        /// </summary>
        private void textBoxYAxisMinimum_KeyDown(object sender, KeyEventArgs e)
        {
            // redraw happens when user changes axes bounds
            if (e.KeyCode == Keys.Return)
            {//-1 Dirty Hide.    The Hide/repaint method seems to be more reliable to forceing a redraw than Draw/Repaint

                GetYAxisMinimum(); // Only axis really matters

                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }

                ReDrawFrame();
                chart1.Show();

            } // end on return
        }

        /// <summary>
        /// When Enter is pressed, applies the typed y maximum with the same rebuild as for the y
        /// minimum.
        /// </summary>
        private void textBoxYAxisMaximum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetYAxisMaximum(); // Only axis really matters
                if (m_Mode == (int)enumViewMode.Frequency)
                {
                    DataToBins();
                    ConstructChart();
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }
                else if (m_Mode == (int)enumViewMode.Cumulative)
                {
                    chart1.ChartAreas[0].RecalculateAxesScale();
                }

                ReDrawFrame();
                chart1.Show();
            } // end on return
        }

        /// <summary>
        /// Wired to comboBoxXUnit. A new time unit is stored, and m_TimeUnitSelected keeps it for
        /// later columns. DrawGraph rebuilds everything in the new unit, with its ResetChart adding
        /// the series back, and ReDrawFrame rewrites the boxes in that unit from the recalculated
        /// axes.
        /// </summary>
        private void comboBoxYUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_IsReDrawing)
            {
                foreach (var series in chart1.Series)
                {
                    series.Points.Clear();
                }
                chart1.Series.Clear();
                m_DefaultTimeUnit = comboBoxXUnit.SelectedIndex;
                m_TimeUnitSelected = true;

                DrawGraph();
                chart1.ChartAreas[0].RecalculateAxesScale();
                ReDrawFrame();
            }
        }
        #endregion

        #region designer
        /// <summary>
        /// Releases the components container, which owns toolTip1, and then the form's own
        /// resources.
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
        /// Creates, places and wires every control. The bars and interval controls accept 2 to 250,
        /// the only chart area is named ChartArea1, and Series1 and the placeholder title are
        /// replaced by ResetChart and SetTitles on the first draw.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogHistogramAndCDF));
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Title title1 = new Title();
            this.groupBoxSetup = new GroupBox();
            this.groupBoxYAxis = new GroupBox();
            this.textBoxYAxisMinimum = new TextBox();
            this.numericUpDownYAxisIntervals = new NumericUpDown();
            this.textBoxYAxisMaximum = new TextBox();
            this.label7 = new Label();
            this.label11 = new Label();
            this.label14 = new Label();
            this.groupBoxXAxis = new GroupBox();
            this.labelUnit = new Label();
            this.comboBoxXUnit = new ComboBox();
            this.textBoxXAxisMinimum = new TextBox();
            this.numericUpDownXAxisIntervals = new NumericUpDown();
            this.dateTimePickerXAxisMinimum = new DateTimePicker();
            this.numericUpDownBars = new NumericUpDown();
            this.labelBars = new Label();
            this.textBoxXAxisMaximum = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dateTimePickerXAxisMaximum = new DateTimePicker();
            this.label10 = new Label();
            this.comboBoxAttrList = new ComboBox();
            this.groupBoxAnalysis = new GroupBox();
            this.textBoxSampleSize = new TextBox();
            this.label5 = new Label();
            this.panelValueToPercentile = new Panel();
            this.dateTimePickerValuePercentile = new DateTimePicker();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.textBoxValuePercentile = new TextBox();
            this.textBoxValuePercentileResult = new TextBox();
            this.panelPercentileToValue = new Panel();
            this.label9 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.textBoxPercentileValue = new TextBox();
            this.textBoxPercentileValueResult = new TextBox();
            this.label6 = new Label();
            this.label8 = new Label();
            this.textBoxSTD = new TextBox();
            this.textBoxMean = new TextBox();
            this.chart1 = new Chart();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBoxSetup.SuspendLayout();
            this.groupBoxYAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYAxisIntervals)).BeginInit();
            this.groupBoxXAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXAxisIntervals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBars)).BeginInit();
            this.groupBoxAnalysis.SuspendLayout();
            this.panelValueToPercentile.SuspendLayout();
            this.panelPercentileToValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSetup
            // 
            this.groupBoxSetup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxSetup.Controls.Add(this.groupBoxYAxis);
            this.groupBoxSetup.Controls.Add(this.groupBoxXAxis);
            this.groupBoxSetup.Controls.Add(this.label10);
            this.groupBoxSetup.Controls.Add(this.comboBoxAttrList);
            this.groupBoxSetup.Location = new Point(11, 10);
            this.groupBoxSetup.Name = "groupBoxSetup";
            this.groupBoxSetup.Size = new Size(1167, 159);
            this.groupBoxSetup.TabIndex = 0;
            this.groupBoxSetup.TabStop = false;
            this.groupBoxSetup.Enter += new EventHandler(this.groupBoxSetup_Enter);
            // 
            // groupBoxYAxis
            // 
            this.groupBoxYAxis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxYAxis.Controls.Add(this.textBoxYAxisMinimum);
            this.groupBoxYAxis.Controls.Add(this.numericUpDownYAxisIntervals);
            this.groupBoxYAxis.Controls.Add(this.textBoxYAxisMaximum);
            this.groupBoxYAxis.Controls.Add(this.label7);
            this.groupBoxYAxis.Controls.Add(this.label11);
            this.groupBoxYAxis.Controls.Add(this.label14);
            this.groupBoxYAxis.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxYAxis.Location = new Point(217, 91);
            this.groupBoxYAxis.Name = "groupBoxYAxis";
            this.groupBoxYAxis.Size = new Size(950, 62);
            this.groupBoxYAxis.TabIndex = 103;
            this.groupBoxYAxis.TabStop = false;
            this.groupBoxYAxis.Text = "Y Axis";
            // 
            // textBoxYAxisMinimum
            // 
            this.textBoxYAxisMinimum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxYAxisMinimum.Location = new Point(84, 27);
            this.textBoxYAxisMinimum.Name = "textBoxYAxisMinimum";
            this.textBoxYAxisMinimum.Size = new Size(84, 22);
            this.textBoxYAxisMinimum.TabIndex = 1;
            this.textBoxYAxisMinimum.Text = "0";
            this.toolTip1.SetToolTip(this.textBoxYAxisMinimum, "Defines the minimum displayed value for Y.");
            this.textBoxYAxisMinimum.KeyDown += new KeyEventHandler(this.textBoxYAxisMinimum_KeyDown);
            // 
            // numericUpDownYAxisIntervals
            // 
            this.numericUpDownYAxisIntervals.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownYAxisIntervals.Location = new Point(343, 28);
            this.numericUpDownYAxisIntervals.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.numericUpDownYAxisIntervals.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownYAxisIntervals.Name = "numericUpDownYAxisIntervals";
            this.numericUpDownYAxisIntervals.Size = new Size(58, 22);
            this.numericUpDownYAxisIntervals.TabIndex = 101;
            this.toolTip1.SetToolTip(this.numericUpDownYAxisIntervals, "Defines the number of intervals on the Y axis");
            this.numericUpDownYAxisIntervals.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownYAxisIntervals.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // textBoxYAxisMaximum
            // 
            this.textBoxYAxisMaximum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxYAxisMaximum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxYAxisMaximum.Location = new Point(773, 27);
            this.textBoxYAxisMaximum.Name = "textBoxYAxisMaximum";
            this.textBoxYAxisMaximum.Size = new Size(100, 22);
            this.textBoxYAxisMaximum.TabIndex = 0;
            this.textBoxYAxisMaximum.Text = "100";
            this.toolTip1.SetToolTip(this.textBoxYAxisMaximum, "Defines the maximum displayed value for Y");
            this.textBoxYAxisMaximum.KeyDown += new KeyEventHandler(this.textBoxYAxisMaximum_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(268, 25);
            this.label7.Name = "label7";
            this.label7.Size = new Size(61, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Intervals";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(14, 30);
            this.label11.Name = "label11";
            this.label11.Size = new Size(63, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "Minimum";
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(701, 28);
            this.label14.Name = "label14";
            this.label14.Size = new Size(66, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "Maximum";
            // 
            // groupBoxXAxis
            // 
            this.groupBoxXAxis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxXAxis.Controls.Add(this.labelUnit);
            this.groupBoxXAxis.Controls.Add(this.comboBoxXUnit);
            this.groupBoxXAxis.Controls.Add(this.textBoxXAxisMinimum);
            this.groupBoxXAxis.Controls.Add(this.numericUpDownXAxisIntervals);
            this.groupBoxXAxis.Controls.Add(this.dateTimePickerXAxisMinimum);
            this.groupBoxXAxis.Controls.Add(this.numericUpDownBars);
            this.groupBoxXAxis.Controls.Add(this.labelBars);
            this.groupBoxXAxis.Controls.Add(this.textBoxXAxisMaximum);
            this.groupBoxXAxis.Controls.Add(this.label4);
            this.groupBoxXAxis.Controls.Add(this.label2);
            this.groupBoxXAxis.Controls.Add(this.label3);
            this.groupBoxXAxis.Controls.Add(this.dateTimePickerXAxisMaximum);
            this.groupBoxXAxis.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxXAxis.Location = new Point(217, 18);
            this.groupBoxXAxis.Name = "groupBoxXAxis";
            this.groupBoxXAxis.Size = new Size(950, 65);
            this.groupBoxXAxis.TabIndex = 102;
            this.groupBoxXAxis.TabStop = false;
            this.groupBoxXAxis.Text = "X Axis";
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelUnit.Location = new Point(519, 32);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new Size(33, 17);
            this.labelUnit.TabIndex = 118;
            this.labelUnit.Text = "Unit";
            // 
            // comboBoxXUnit
            // 
            this.comboBoxXUnit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxXUnit.FormattingEnabled = true;
            this.comboBoxXUnit.Items.AddRange(new object[] {
            "second",
            "minute",
            "hour",
            "day",
            "nano second",
            "milli second"});
            this.comboBoxXUnit.Location = new Point(558, 29);
            this.comboBoxXUnit.Name = "comboBoxXUnit";
            this.comboBoxXUnit.Size = new Size(121, 24);
            this.comboBoxXUnit.TabIndex = 117;
            this.toolTip1.SetToolTip(this.comboBoxXUnit, "Define the time unit here");
            this.comboBoxXUnit.SelectedIndexChanged += new EventHandler(this.comboBoxYUnit_SelectedIndexChanged);
            // 
            // textBoxXAxisMinimum
            // 
            this.textBoxXAxisMinimum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxXAxisMinimum.Location = new Point(84, 27);
            this.textBoxXAxisMinimum.Name = "textBoxXAxisMinimum";
            this.textBoxXAxisMinimum.Size = new Size(84, 22);
            this.textBoxXAxisMinimum.TabIndex = 1;
            this.textBoxXAxisMinimum.Text = " ";
            this.toolTip1.SetToolTip(this.textBoxXAxisMinimum, "Minimum displayed X value.");
            this.textBoxXAxisMinimum.TextChanged += new EventHandler(this.textBoxAxisMinimum_TextChanged);
            this.textBoxXAxisMinimum.KeyDown += new KeyEventHandler(this.textBoxXAxisMinimum_KeyDown);
            // 
            // numericUpDownXAxisIntervals
            // 
            this.numericUpDownXAxisIntervals.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownXAxisIntervals.Location = new Point(330, 30);
            this.numericUpDownXAxisIntervals.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.numericUpDownXAxisIntervals.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownXAxisIntervals.Name = "numericUpDownXAxisIntervals";
            this.numericUpDownXAxisIntervals.Size = new Size(58, 22);
            this.numericUpDownXAxisIntervals.TabIndex = 101;
            this.toolTip1.SetToolTip(this.numericUpDownXAxisIntervals, "Number of intervals on the X axis label.");
            this.numericUpDownXAxisIntervals.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownXAxisIntervals.ValueChanged += new EventHandler(this.numericUpDownAxisIntervals_ValueChanged);
            // 
            // dateTimePickerXAxisMinimum
            // 
            this.dateTimePickerXAxisMinimum.CustomFormat = "yyyy\'-\'MM\'-\'dd\'::\'HH\':\'mm\':\'ss";
            this.dateTimePickerXAxisMinimum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerXAxisMinimum.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerXAxisMinimum.Location = new Point(84, 27);
            this.dateTimePickerXAxisMinimum.Name = "dateTimePickerXAxisMinimum";
            this.dateTimePickerXAxisMinimum.Size = new Size(167, 22);
            this.dateTimePickerXAxisMinimum.TabIndex = 99;
            this.toolTip1.SetToolTip(this.dateTimePickerXAxisMinimum, "Minimum Displayed X date.");
            this.dateTimePickerXAxisMinimum.ValueChanged += new EventHandler(this.dateTimePickerXAxisMinimum_ValueChanged);
            // 
            // numericUpDownBars
            // 
            this.numericUpDownBars.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownBars.Location = new Point(444, 30);
            this.numericUpDownBars.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.numericUpDownBars.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownBars.Name = "numericUpDownBars";
            this.numericUpDownBars.Size = new Size(54, 22);
            this.numericUpDownBars.TabIndex = 12;
            this.toolTip1.SetToolTip(this.numericUpDownBars, "Number of bars computed for the frequency chart");
            this.numericUpDownBars.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownBars.ValueChanged += new EventHandler(this.numericUpDownBars_ValueChanged);
            // 
            // labelBars
            // 
            this.labelBars.AutoSize = true;
            this.labelBars.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBars.Location = new Point(401, 32);
            this.labelBars.Name = "labelBars";
            this.labelBars.Size = new Size(37, 17);
            this.labelBars.TabIndex = 3;
            this.labelBars.Text = "Bars";
            // 
            // textBoxXAxisMaximum
            // 
            this.textBoxXAxisMaximum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxXAxisMaximum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxXAxisMaximum.Location = new Point(757, 29);
            this.textBoxXAxisMaximum.Name = "textBoxXAxisMaximum";
            this.textBoxXAxisMaximum.Size = new Size(100, 22);
            this.textBoxXAxisMaximum.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxXAxisMaximum, "Maximum Displayed X value.");
            this.textBoxXAxisMaximum.KeyDown += new KeyEventHandler(this.textBoxAxisMaximum_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(268, 32);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Intervals";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(14, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Minimum";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(685, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Maximum";
            // 
            // dateTimePickerXAxisMaximum
            // 
            this.dateTimePickerXAxisMaximum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dateTimePickerXAxisMaximum.CustomFormat = "yyyy\'-\'MM\'-\'dd\'::\'HH\':\'mm\':\'ss";
            this.dateTimePickerXAxisMaximum.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerXAxisMaximum.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerXAxisMaximum.Location = new Point(757, 30);
            this.dateTimePickerXAxisMaximum.Name = "dateTimePickerXAxisMaximum";
            this.dateTimePickerXAxisMaximum.Size = new Size(167, 22);
            this.dateTimePickerXAxisMaximum.TabIndex = 100;
            this.toolTip1.SetToolTip(this.dateTimePickerXAxisMaximum, "Maximum Displayed X date.");
            this.dateTimePickerXAxisMaximum.ValueChanged += new EventHandler(this.dateTimePickerAxisMaximum_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(4, 30);
            this.label10.Name = "label10";
            this.label10.Size = new Size(118, 20);
            this.label10.TabIndex = 11;
            this.label10.Text = "Plot attribute";
            // 
            // comboBoxAttrList
            // 
            this.comboBoxAttrList.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAttrList.FormattingEnabled = true;
            this.comboBoxAttrList.Location = new Point(8, 55);
            this.comboBoxAttrList.Name = "comboBoxAttrList";
            this.comboBoxAttrList.Size = new Size(193, 28);
            this.comboBoxAttrList.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBoxAttrList, "Define the attribute to be plotted");
            this.comboBoxAttrList.SelectedIndexChanged += new EventHandler(this.comboBoxAttrList_SelectedIndexChanged);
            // 
            // groupBoxAnalysis
            // 
            this.groupBoxAnalysis.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxAnalysis.Controls.Add(this.textBoxSampleSize);
            this.groupBoxAnalysis.Controls.Add(this.label5);
            this.groupBoxAnalysis.Controls.Add(this.panelValueToPercentile);
            this.groupBoxAnalysis.Controls.Add(this.panelPercentileToValue);
            this.groupBoxAnalysis.Controls.Add(this.label6);
            this.groupBoxAnalysis.Controls.Add(this.label8);
            this.groupBoxAnalysis.Controls.Add(this.textBoxSTD);
            this.groupBoxAnalysis.Controls.Add(this.textBoxMean);
            this.groupBoxAnalysis.Location = new Point(7, 550);
            this.groupBoxAnalysis.Name = "groupBoxAnalysis";
            this.groupBoxAnalysis.Size = new Size(1171, 102);
            this.groupBoxAnalysis.TabIndex = 1;
            this.groupBoxAnalysis.TabStop = false;
            this.groupBoxAnalysis.Text = "Analysis";
            // 
            // textBoxSampleSize
            // 
            this.textBoxSampleSize.BackColor = SystemColors.ButtonHighlight;
            this.textBoxSampleSize.Location = new Point(878, 58);
            this.textBoxSampleSize.Name = "textBoxSampleSize";
            this.textBoxSampleSize.ReadOnly = true;
            this.textBoxSampleSize.Size = new Size(69, 22);
            this.textBoxSampleSize.TabIndex = 101;
            this.toolTip1.SetToolTip(this.textBoxSampleSize, "Output of sample size");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(877, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 34);
            this.label5.TabIndex = 100;
            this.label5.Text = "Sample \r\nsize";
            // 
            // panelValueToPercentile
            // 
            this.panelValueToPercentile.BackColor = SystemColors.ControlLight;
            this.panelValueToPercentile.Controls.Add(this.dateTimePickerValuePercentile);
            this.panelValueToPercentile.Controls.Add(this.label15);
            this.panelValueToPercentile.Controls.Add(this.label16);
            this.panelValueToPercentile.Controls.Add(this.label17);
            this.panelValueToPercentile.Controls.Add(this.textBoxValuePercentile);
            this.panelValueToPercentile.Controls.Add(this.textBoxValuePercentileResult);
            this.panelValueToPercentile.Location = new Point(551, 21);
            this.panelValueToPercentile.Name = "panelValueToPercentile";
            this.panelValueToPercentile.Size = new Size(306, 74);
            this.panelValueToPercentile.TabIndex = 98;
            // 
            // dateTimePickerValuePercentile
            // 
            this.dateTimePickerValuePercentile.CustomFormat = "yyyy\'-\'MM\'-\'dd\'::\'HH\':\'mm\':\'ss";
            this.dateTimePickerValuePercentile.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerValuePercentile.Location = new Point(13, 34);
            this.dateTimePickerValuePercentile.Name = "dateTimePickerValuePercentile";
            this.dateTimePickerValuePercentile.Size = new Size(167, 22);
            this.dateTimePickerValuePercentile.TabIndex = 98;
            this.toolTip1.SetToolTip(this.dateTimePickerValuePercentile, "Enter the value here to calculate the percentile it corresponds to.");
            this.dateTimePickerValuePercentile.ValueChanged += new EventHandler(this.dateTimePickerValuePercentile_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(10, 15);
            this.label15.Name = "label15";
            this.label15.Size = new Size(44, 17);
            this.label15.TabIndex = 12;
            this.label15.Text = "Value";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(201, 14);
            this.label16.Name = "label16";
            this.label16.Size = new Size(71, 17);
            this.label16.TabIndex = 99;
            this.label16.Text = "Percentile";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new Point(178, 38);
            this.label17.Name = "label17";
            this.label17.Size = new Size(20, 17);
            this.label17.TabIndex = 100;
            this.label17.Text = "   ";
            // 
            // textBoxValuePercentile
            // 
            this.textBoxValuePercentile.Location = new Point(13, 35);
            this.textBoxValuePercentile.Name = "textBoxValuePercentile";
            this.textBoxValuePercentile.Size = new Size(164, 22);
            this.textBoxValuePercentile.TabIndex = 11;
            this.textBoxValuePercentile.TextChanged += new EventHandler(this.textBoxValuePercentile_TextChanged);
            this.textBoxValuePercentile.KeyDown += new KeyEventHandler(this.textBoxValuePercentile_KeyDown);
            // 
            // textBoxValuePercentileResult
            // 
            this.textBoxValuePercentileResult.BackColor = SystemColors.ButtonHighlight;
            this.textBoxValuePercentileResult.Location = new Point(204, 35);
            this.textBoxValuePercentileResult.Name = "textBoxValuePercentileResult";
            this.textBoxValuePercentileResult.ReadOnly = true;
            this.textBoxValuePercentileResult.Size = new Size(90, 22);
            this.textBoxValuePercentileResult.TabIndex = 14;
            // 
            // panelPercentileToValue
            // 
            this.panelPercentileToValue.BackColor = SystemColors.ControlLight;
            this.panelPercentileToValue.Controls.Add(this.label9);
            this.panelPercentileToValue.Controls.Add(this.label12);
            this.panelPercentileToValue.Controls.Add(this.label13);
            this.panelPercentileToValue.Controls.Add(this.textBoxPercentileValue);
            this.panelPercentileToValue.Controls.Add(this.textBoxPercentileValueResult);
            this.panelPercentileToValue.Location = new Point(234, 21);
            this.panelPercentileToValue.Name = "panelPercentileToValue";
            this.panelPercentileToValue.Size = new Size(292, 74);
            this.panelPercentileToValue.TabIndex = 97;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(13, 15);
            this.label9.Name = "label9";
            this.label9.Size = new Size(71, 17);
            this.label9.TabIndex = 12;
            this.label9.Text = "Percentile";
            this.label9.Click += new EventHandler(this.label9_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(107, 16);
            this.label12.Name = "label12";
            this.label12.Size = new Size(44, 17);
            this.label12.TabIndex = 99;
            this.label12.Text = "Value";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Image = ((Image)(resources.GetObject("label13.Image")));
            this.label13.Location = new Point(81, 36);
            this.label13.Name = "label13";
            this.label13.Size = new Size(20, 17);
            this.label13.TabIndex = 100;
            this.label13.Text = "   ";
            // 
            // textBoxPercentileValue
            // 
            this.textBoxPercentileValue.Location = new Point(16, 35);
            this.textBoxPercentileValue.Name = "textBoxPercentileValue";
            this.textBoxPercentileValue.Size = new Size(68, 22);
            this.textBoxPercentileValue.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBoxPercentileValue, "Enter the percentile here to calculate the value or date it corresponds to.");
            this.textBoxPercentileValue.TextChanged += new EventHandler(this.textBox8_TextChanged);
            this.textBoxPercentileValue.KeyDown += new KeyEventHandler(this.textBoxPercentileValue_KeyDown);
            // 
            // textBoxPercentileValueResult
            // 
            this.textBoxPercentileValueResult.BackColor = SystemColors.ButtonHighlight;
            this.textBoxPercentileValueResult.Location = new Point(103, 36);
            this.textBoxPercentileValueResult.Name = "textBoxPercentileValueResult";
            this.textBoxPercentileValueResult.ReadOnly = true;
            this.textBoxPercentileValueResult.Size = new Size(170, 22);
            this.textBoxPercentileValueResult.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(9, 61);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 34);
            this.label6.TabIndex = 17;
            this.label6.Text = "Std\r\ndeviation";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(9, 36);
            this.label8.Name = "label8";
            this.label8.Size = new Size(43, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "Mean";
            // 
            // textBoxSTD
            // 
            this.textBoxSTD.Location = new Point(80, 66);
            this.textBoxSTD.Name = "textBoxSTD";
            this.textBoxSTD.Size = new Size(125, 22);
            this.textBoxSTD.TabIndex = 16;
            this.toolTip1.SetToolTip(this.textBoxSTD, "Outputs the standard deviation of the attribute");
            // 
            // textBoxMean
            // 
            this.textBoxMean.Location = new Point(80, 35);
            this.textBoxMean.Name = "textBoxMean";
            this.textBoxMean.Size = new Size(125, 22);
            this.textBoxMean.TabIndex = 10;
            this.toolTip1.SetToolTip(this.textBoxMean, "Outputs the Mean value of the attribute.");
            // 
            // chart1
            // 
            this.chart1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Frequency";
            chartArea1.BackColor = SystemColors.Control;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            legend1.Title = "Test";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(11, 175);
            this.chart1.Name = "chart1";
            this.chart1.Palette = ChartColorPalette.None;
            this.chart1.PaletteCustomColors = new Color[] { Color.FromArgb(0, 50, 150) };
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.LegendText = "aaa";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(1167, 379);
            this.chart1.TabIndex = 96;
            this.chart1.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "Title";
            this.chart1.Titles.Add(title1);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // DialogHistogramAndCDF
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1182, 664);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.groupBoxAnalysis);
            this.Controls.Add(this.groupBoxSetup);
            this.Name = "DialogHistogramAndCDF";
            this.Text = "Frequency Chart";
            this.TopMost = true;
            this.groupBoxSetup.ResumeLayout(false);
            this.groupBoxSetup.PerformLayout();
            this.groupBoxYAxis.ResumeLayout(false);
            this.groupBoxYAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYAxisIntervals)).EndInit();
            this.groupBoxXAxis.ResumeLayout(false);
            this.groupBoxXAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXAxisIntervals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBars)).EndInit();
            this.groupBoxAnalysis.ResumeLayout(false);
            this.groupBoxAnalysis.PerformLayout();
            this.panelValueToPercentile.ResumeLayout(false);
            this.panelValueToPercentile.PerformLayout();
            this.panelPercentileToValue.ResumeLayout(false);
            this.panelPercentileToValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
