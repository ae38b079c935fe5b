/*
 * Edits the data settings of a Chart through this dialog. Setting the Chart property calls
 * UpdateFromChart, which copies the chart's values into the controls while loadingData keeps the
 * control handlers from writing them back. With the real-time box checked, each handler writes its
 * one value to the chart as soon as it changes. With it unchecked, nothing is written until
 * UpdateChart copies every value in one BeginUpdate/EndUpdate block.
 */
using System;
using System.Windows.Forms;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Forms;

namespace FastReport.Olap.Chart
{
    /// <summary>
    /// Represents the editor form for OLAP chart properties.
    /// </summary>
    public partial class ChartEditorForm : BaseDialogForm
    {
        /// <summary>
        /// The order matters: the combo index is cast to and from ChartDataType, and
        /// ChartDataTypeChanged treats index 1 and index 2 specially.
        /// </summary>
        private static string[] typeChartDataStr = new string[] { "Strings,sChartByAxisAxis", "Strings,sChartByAxisMeasures", "Strings,sChartByMeasuresAxis" };
        private static string[] typeAxisStr = new string[] { "Strings,sAxisX", "Strings,sAxisY" };
        /// <summary>
        /// The position of each entry is cast to AxisDataType, so the order must match that enum.
        /// </summary>
        private static string[] dataTypeAxisStr = new string[] { "Strings,sString", "Strings,sNumeric", "Strings,sDateTime" };
        private Chart chart;
        /// <summary>
        /// Stays true while UpdateFromChart fills the controls, so the events those assignments
        /// raise do not write the values back to the chart.
        /// </summary>
        private bool loadingData;

        /// <summary>
        /// Localize editor.
        /// </summary>
        public override void Localize()
        {
            base.Localize();
            Text = Res.Get("Strings,sChartDataProperty");
            cbRealTimeChange.Text = Res.Get("Strings,sChartRealTimeChange");
            gbDataSource.Text = Res.Get("Strings,sChartDataSource");

            // The lists are cleared first so that calling Localize again does not add every entry
            // twice.
            cbChartDataType.Items.Clear();
            for (int i = 0; i < typeChartDataStr.Length; i++)
                cbChartDataType.Items.Add(Res.Get(typeChartDataStr[i]));
            gbSeriesAxis.Text = Res.Get("Strings,sChartSeriesAxis");
            gbValuesAxis.Text = Res.Get("Strings,sChartValuesAxis");
            for (int i = 0; i < typeAxisStr.Length; i++)
            {
                // Controls[0] and Controls[1] in each group stand for the bool false and true held
                // in SeriesAxis and CategoriesAxis.
                gbSeriesAxis.Controls[i].Text = Res.Get(typeAxisStr[i]);
                gbValuesAxis.Controls[i].Text = Res.Get(typeAxisStr[i]);
            }

            lbSeriesFieldCount.Text = Res.Get("Strings,sChartSeriesFieldCount");
            lbValuesFieldCount.Text = Res.Get("Strings,sChartValuesFieldCount");
            lbMeasureFieldIndex.Text = Res.Get("Strings,sChartMeasureFieldIndex");
            cbSkipNullPoints.Text = Res.Get("Strings,sSkipNullPoints");

            lbBaseAxisDataType.Text = Res.Get("Strings,sBaseAxisDataType");

            cbBaseAxisDataType.Items.Clear();
            for (int i = 0; i < dataTypeAxisStr.Length; i++)
                cbBaseAxisDataType.Items.Add(Res.Get(dataTypeAxisStr[i]));
        }
        /// <summary>
        /// Index 1 hides the series group and its count, index 2 hides the values group and its
        /// count, and any other index shows both. The measure index editor is shown only when both
        /// are visible.
        /// </summary>
        private void ChartDataTypeChanged()
        {
            // It is skipped during loading because UpdateFromChart calls it once after the flag is
            // cleared.
            if (loadingData)
                return;

            bool seriesAxis = true;
            bool valuesAxis = true;

            switch (cbChartDataType.SelectedIndex)
            {
                case 1: seriesAxis = false; break;
                case 2: valuesAxis = false; break;
            }

            gbSeriesAxis.Visible = seriesAxis;
            gbValuesAxis.Visible = valuesAxis;
            lbSeriesFieldCount.Visible = seriesAxis;
            edSeriesFieldCount.Visible = seriesAxis;
            lbValuesFieldCount.Visible = valuesAxis;
            edValuesFieldCount.Visible = valuesAxis;
            lbMeasureFieldIndex.Visible = valuesAxis && seriesAxis;
            edMeasureFieldIndex.Visible = valuesAxis && seriesAxis;
        }
        private void UpdateFromChart()
        {
            loadingData = true;

            // Convert.ToInt32 turns the enum into its numeric value and the bool into 0 or 1,
            // which picks the radio button. Checking one button unchecks the other in its group.
            cbChartDataType.SelectedIndex = Convert.ToInt32(Chart.DataType);
            ((RadioButton)gbSeriesAxis.Controls[Convert.ToInt32(Chart.SeriesAxis)]).Checked = true;
            ((RadioButton)gbValuesAxis.Controls[Convert.ToInt32(Chart.CategoriesAxis)]).Checked = true;

            // NumericUpDown throws if Value lies outside its Minimum..Maximum, so the chart's
            // counts must fall in that range.
            edSeriesFieldCount.Value = Chart.SeriesFieldCount;
            edValuesFieldCount.Value = Chart.CategoriesFieldCount;
            edMeasureFieldIndex.Value = Chart.MeasureFieldIndex;
            cbSkipNullPoints.Checked = Chart.SkipNullPoints;
            cbBaseAxisDataType.SelectedIndex = Convert.ToInt32(Chart.BaseAxisDataType);

            // The flag must be cleared before the call below, or ChartDataTypeChanged would return
            // without doing anything.
            loadingData = false;

            ChartDataTypeChanged();
        }

        /// <summary>
        /// Updates the chart object.
        /// </summary>
        public void UpdateChart()
        {
            // Runs only when real-time change is off, because otherwise the handlers have already
            // written each value. EndUpdate is in finally so it still runs if a setter throws.
            if (!cbRealTimeChange.Checked && chart != null)
            {
                chart.BeginUpdate();
                try
                {
                    Chart.DataType = (ChartDataType)cbChartDataType.SelectedIndex;
                    // The first button in the group means false and the second means true, the
                    // same mapping UpdateFromChart reads.
                    Chart.SeriesAxis = !((RadioButton)gbSeriesAxis.Controls[0]).Checked;
                    Chart.CategoriesAxis = !((RadioButton)gbValuesAxis.Controls[0]).Checked;
                    Chart.SeriesFieldCount = (int)edSeriesFieldCount.Value;
                    Chart.CategoriesFieldCount = (int)edValuesFieldCount.Value;
                    Chart.MeasureFieldIndex = (int)edMeasureFieldIndex.Value;
                    Chart.SkipNullPoints = cbSkipNullPoints.Checked;
                    Chart.BaseAxisDataType = (AxisDataType)cbBaseAxisDataType.SelectedIndex;
                }
                finally
                {
                    chart.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the chart object.
        /// </summary>
        public Chart Chart
        {
            get { return chart; }
            set
            {
                // Assigning the same instance again does not reload the controls.
                if (chart != value)
                {
                    chart = value;
                    UpdateFromChart();
                }
            }
        }
        private bool CanChangeChart
        {
            // Writes go straight to the chart only in real-time mode, with a chart assigned and no
            // load in progress.
            get { return !loadingData && cbRealTimeChange.Checked && chart != null; }
        }
        private void cbChartDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.DataType = (ChartDataType)cbChartDataType.SelectedIndex;
            // This runs even when nothing is written, so the controls shown keep matching the
            // combo.
            ChartDataTypeChanged();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons raise this handler, and each time the value is read from Controls[0],
            // so both events write the same result.
            if (CanChangeChart) Chart.SeriesAxis = !((RadioButton)gbSeriesAxis.Controls[0]).Checked;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.CategoriesAxis = !((RadioButton)gbValuesAxis.Controls[0]).Checked;
        }

        private void edSeriesFieldCount_ValueChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.SeriesFieldCount = (int)edSeriesFieldCount.Value;
        }

        private void edMeasureFieldIndex_ValueChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.MeasureFieldIndex = (int)edMeasureFieldIndex.Value;
        }

        private void edValuesFieldCount_ValueChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.CategoriesFieldCount = (int)edValuesFieldCount.Value;
        }

        private void cbSkipNullPoints_CheckedChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.SkipNullPoints = cbSkipNullPoints.Checked;
        }

        private void cbBaseAxisDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CanChangeChart) Chart.BaseAxisDataType = (AxisDataType)cbBaseAxisDataType.SelectedIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <b>ChartEditorForm</b> class.
        /// </summary>
        public ChartEditorForm()
        {
            SuspendLayout();
            // Localize must come after InitializeComponent because it fills controls that are
            // created there. No combo gets a selection until Chart is assigned.
            InitializeComponent();
            Localize();
            ResumeLayout(true);
        }

    }
}
