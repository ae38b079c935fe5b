/*
 * A modal dialog for entering a quantity. The constructor fills the entry box with a default
 * formatted to the given number of decimals, shows the current stock row only when the limit is
 * not negative, and reads scale settings when a scale is used. The plus and minus buttons step the
 * value by one within its limits, the weight button fills it from a scale, and Save or Exit (by
 * button or accelerator key) closes the dialog with OK or Cancel. After OK, callers read
 * PodajIlosc, which parses the box text.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace PelsaVik
{
    public partial class F_PodajIlosc : Form
    {
        /// <summary>
        /// A maxValue below zero means there is no upper limit. The "N" format with decimalPlaces
        /// appended, e.g. "N2", prints 5 with two decimals in the current culture's number format.
        /// </summary>
        public F_PodajIlosc(decimal defValue, decimal maxValue, short decimalPlaces, bool allowNegSign, bool useOnScreenKbd, bool useScale = false)
        {
            InitializeComponent();

            // With the scale on, the box starts empty so that a weight reading can fill it.
            if (useScale == false)
            {
                this.tbIlosc.Text = defValue.ToString("N" + decimalPlaces.ToString());
            }
            this._useOnScreenKbd = useOnScreenKbd;
            this._precyzja = decimalPlaces;
            this._decimalPlaces = decimalPlaces;
            this._allowNegSign = allowNegSign;

            // The stock text is still set when hidden; only the limit check uses _maxValue later.
            this.lblStan.Visible = maxValue > -1;
            this.tbStan.Visible = maxValue > -1;
            this.tbStan.Text = maxValue.ToString("N" + decimalPlaces.ToString());

            this._maxValue = maxValue;
            this._useScale = useScale;

            this.formSettings = new FormSettingStore(Name);
            this.btnWeight.Enabled = this._useScale;
            if (this._useScale)
            {
                // Only the value "T" turns on difference weighing; the default "N" or any other
                // value leaves it off.
                this._useDiffWeight = (this.formSettings.GetGlobalAppSettingValue("UseDiffWeight", "N") == "T");
                this._scalePort = this.formSettings.GetGlobalAppSettingValue("ScalePort", string.Empty);
            }
        }

        /// <summary>
        /// Parsed from the box text on each read, so it reflects whatever was typed or filled in.
        /// </summary>
        public decimal PodajIlosc
        {
            get { return this.tbIlosc.TextAsDecimal(); }
        }

        // **************** PRIVATE ****************
        #region PRIVATE

        //--> ZMIENNE
        #region ZMIENNE
        private readonly short _decimalPlaces;
        private readonly decimal _maxValue;
        private readonly bool _allowNegSign;
        private readonly bool _useOnScreenKbd;
        private readonly short _precyzja;
        private readonly bool _useScale;
        private readonly bool _useDiffWeight;
        /// <summary>
        /// Created on the first weight click and reused by later clicks.
        /// </summary>
        private DibalAP1 dibal;
        private readonly FormSettingStore formSettings;
        private string _scalePort = string.Empty;
        #endregion
        //<-- ZMIENNE

        //--> METODY
        #region METODY
        private void SaveIt()
        {
            // DialogResult is set before Close so ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void CloseIt()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        //<-- METODY

        //--> HANDLERS
        #region HANDLERS
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveIt();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.CloseIt();
        }
        /// <summary>
        /// Does nothing if the port did not open. A failed request or a reading without its state
        /// flag set plays a sound and leaves the text as it was.
        /// </summary>
        private void btnWeight_Click(object sender, EventArgs e)
        {
            string fmt;
            bool weightReaded = false;
            decimal weight = 0;
            DibalAP1.WeightInfo df = new();

            // Builds a composite format such as "{0:N3}" for a precision of 3.
            fmt = "{0:" + "N" + this._precyzja.ToString() + "}";
            if (this.dibal == null)
            {
                this.dibal = new DibalAP1(
                        this.formSettings.GetGlobalAppSettingValue("ScalePort", string.Empty));
            }
            if (this.dibal.ComPortOpened)
            {
                if (this.dibal.SendENQ())
                {
                    df = this.dibal.GetWeight();
                    if (df.state)
                    {
                        weight = df.weight;
                        this.tbIlosc.Text = string.Format(fmt, df.weight);
                        weightReaded = true;
                    }
                    else
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                    }
                }
                else
                {
                    System.Media.SystemSounds.Asterisk.Play();
                }
                // The second reading is taken only after a good first one. The box shows first
                // minus second, e.g. 1.250 − 0.200 = 1.050.
                if (weightReaded && this._useDiffWeight)
                {
                    MessageBox.Show("Połóż ponownie pojemnik po odmierzeniu towaru i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (this.dibal.SendENQ())
                    {
                        df = this.dibal.GetWeight();
                        if (df.state)
                        {
                            weight -= df.weight;
                            this.tbIlosc.Text = string.Format(fmt, weight);
                        }
                        else
                        {
                            System.Media.SystemSounds.Asterisk.Play();
                        }
                    }
                    else
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                    }
                }
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. Every key found in the
        /// table is marked handled, but only Exit and Save act.
        /// </summary>
        private void F_PodajIlosc_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                Accelerators accelType = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelType)
                {
                    case Accelerators.Exit:
                        {
                            this.CloseIt();
                            break;
                        }
                    case Accelerators.Save:
                        {
                            this.SaveIt();
                            break;
                        }
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Steps down by one and clamps at zero when negatives are not allowed, e.g. 0.40 becomes
        /// −0.60, then 0.
        /// </summary>
        private void btnIloscMinus_Click(object sender, EventArgs e)
        {
            decimal n = this.tbIlosc.TextAsDecimal();
            n -= 1;
            if (!this._allowNegSign && n < 0)
            {
                n = 0;
            }
            this.tbIlosc.Text = n.ToString("N" + this._decimalPlaces.ToString());
        }
        /// <summary>
        /// With a limit, the result is capped, e.g. limit 3.5 and value 3 gives 4, capped to 3.5;
        /// with no limit it only increments.
        /// </summary>
        private void btnIloscPlus_Click(object sender, EventArgs e)
        {
            decimal n = this.tbIlosc.TextAsDecimal();
            if (this._maxValue > -1)
            {
                n += 1;
                if (this._maxValue < n)
                {
                    n = this._maxValue;
                }
            }
            else
            {
                n += 1;
            }
            this.tbIlosc.Text = n.ToString("N" + this._decimalPlaces.ToString());
        }
        private void F_PodajIlosc_Shown(object sender, EventArgs e)
        {
            // Focusing after Shown ensures that typing goes straight into the quantity box.
            this.tbIlosc.Focus();
        }
        private void tbIlosc_DoubleClick(object sender, EventArgs e)
        {
            // The on-screen keyboard opens only when the constructor enabled it.
            if (this._useOnScreenKbd)
            {
                PELSAVIKHelperClass.PokazKlawiature(this.tbIlosc, true);
            }
        }
        #endregion
        //<-- HANDLERS

        #endregion
        // **************** PRIVATE ****************
    }
}
