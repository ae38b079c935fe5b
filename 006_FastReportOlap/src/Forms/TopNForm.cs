/*
 * Collects the settings for a Top-N request. Execute fills the dimension and measure combo boxes
 * from the given container, preselects the passed field, the first measure and the first top type,
 * and then shows the form modally. Once Execute returns true, the caller reads the result
 * properties. Dimension and Measure map combo indices back to fields through the container that
 * Execute saved, so they must be read only after Execute has run.
 */
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System.Windows.Forms;

namespace FastReport.Olap.Forms
{
    public partial class TopNForm : BaseDialogForm
    {
        /// <summary>
        /// Set by Execute and used by Dimension and Measure to turn a selected index back into a
        /// field.
        /// </summary>
        AxisContainer container;

        public TopNForm(): base()
        {
            SuspendLayout();
            InitializeComponent();
            Localize();
            ResumeLayout(true);
        }

        public override void Localize()
        {
            base.Localize();
            Text = Res.Get("Strings,sShowTopN");
            lblDimension.Text = Res.Get("Strings,sDimension") + ":";
            lblMeasure.Text = Res.Get("Strings,sMeasure") + ":";
            lblShow.Text = Res.Get("Strings,sShow") + ":";
            cbCreateOthers.Text = Res.Get("Strings,sCreateOthers");
            // TopType casts the selected index directly, so the order of items added here decides
            // which value it returns.
            for (int i = 0; i < Constants.topTypeStr.Length; i++)
            {
                cbTopType.Items.Add(Res.Get(Constants.topTypeStr[i]));
            }
        }

        public bool Execute(AxisContainer container, AxisField field)
        {
            this.container = container;
            for (int i = 0; i < container.AxisFields.Count; i++)
            {
                cbDimension.Items.Add(container.AxisFields.GetAxisFieldByIndex(i).Caption);
            }
            for (int i = 0; i < container.slice.MeasuresContainer.MeasureFields.Count; i++)
            {
                cbMeasure.Items.Add(container.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(i).Caption);
            }
            if (cbDimension.Items.Count > 0)
                cbDimension.SelectedIndex = container.AxisFields.IndexOf(field);
            if (cbMeasure.Items.Count > 0)
                cbMeasure.SelectedIndex = 0;
            cbTopType.SelectedIndex = 0;
            return ShowDialog() == DialogResult.OK;
        }

        public AxisField Dimension
        {
            get
            {
                // A SelectedIndex of -1 means nothing is selected, for example when the container
                // has no axis fields, and then the property returns null.
                if (cbDimension.SelectedIndex < 0)
                    return null;
                else
                    return container.AxisFields.GetAxisFieldByIndex(cbDimension.SelectedIndex);
            }
        }

        public MeasureField Measure
        {
            get
            {
                if (cbMeasure.SelectedIndex < 0)
                    return null;
                else
                    return container.slice.MeasuresContainer.MeasureFields.GetMeasureFieldByIndex(cbMeasure.SelectedIndex);
            }
        }

        public TopType TopType
        {
            get { return (TopType)cbTopType.SelectedIndex; }
        }

        public int TopCount
        {
            // Truncates the decimal spin value to an int. The designer's starting value is 5.
            get { return (int)udTopCount.Value; }
        }

        public bool CreateOthers
        {
            get { return cbCreateOthers.Checked; }
        }
    }
}
