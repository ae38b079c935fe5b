/*
 * Shows a dialog that works out one percentage discount for the lines of a sales document. The
 * constructor copies each row of the passed table into the private table dt and sums the
 * undiscounted line values into _sumaTotal. It also seeds the three edit boxes (percent, discount
 * amount, total after discount) from the values the rows already carry. TextChanged handlers keep
 * the boxes in step, and RefreshIt pushes the percent down into every row of dt. The caller reads
 * CurrDiscount after the dialog closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace ZalneVo
{
    public class F_WyliczUpust : Form
    {
        /// <summary>
        /// Undiscounted total, net of the Bylo values. It is set only in the constructor and is the
        /// divisor of every percent calculation; when it is zero the percent box is left empty.
        /// </summary>
        private readonly decimal _sumaTotal;
        /// <summary>
        /// Working copy of the document, one row per source row. RefreshIt rewrites Upust, CenaReal
        /// and WartoscZVAT, while the Bylo columns keep their constructor values.
        /// </summary>
        private readonly System.Data.DataTable dt;
        private System.ComponentModel.IContainer components;
        private GroupBox gbKwotaParagonu;
        private Label lblSumaWartosc;
        private GroupBox gbUpust;
        private gnCommonControls.gnTextBoxCtrl tbWysokoscUpustu;
        private GroupBox groupBox1;
        private gnCommonControls.gnTextBoxCtrl tbKwotaUpustu;
        private GroupBox gbSumaparagonuPoUpuscie;
        private gnCommonControls.gnTextBoxCtrl tbRazemParagonPoUp;
        private Button btnExit;
        private Button btnSetDiscount;
        private Button btnRefresh;
        private ToolTip toolTip;

        public F_WyliczUpust(ref DataTable dtDokSprzSzcz)
        {
            InitializeComponent();
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Cena", typeof(decimal));
            dt.Columns.Add("CenaBylo", typeof(decimal));
            dt.Columns.Add("CenaReal", typeof(decimal));
            dt.Columns.Add("CenaRealBylo", typeof(decimal));
            dt.Columns.Add("Ilosc", typeof(decimal));
            dt.Columns.Add("IloscBylo", typeof(decimal));
            dt.Columns.Add("Upust", typeof(decimal));
            dt.Columns.Add("UpustBylo", typeof(decimal));
            dt.Columns.Add("WartoscZVAT", typeof(decimal));
            dt.Columns.Add("WartoscZVATBylo", typeof(decimal));

            decimal oldWartoscDokumentu;
            oldWartoscDokumentu = 0;
            _sumaTotal = 0;

            for (int iPoz = 0; iPoz < dtDokSprzSzcz.Rows.Count; iPoz++)
            {
                // This is the value the rows carry now, treated as already discounted. DBNull in
                // WartoscZVATBylo counts as 0, but ID, Ilosc, Cena and WartoscZVAT are cast
                // without a check, so each source row must have them.
                oldWartoscDokumentu += (decimal)dtDokSprzSzcz.Rows[iPoz]["WartoscZVAT"] - (dtDokSprzSzcz.Rows[iPoz]["WartoscZVATBylo"] == DBNull.Value ? 0 : (decimal)dtDokSprzSzcz.Rows[iPoz]["WartoscZVATBylo"]);
                DataRow dr = dt.NewRow();
                dr["ID"] = (int)dtDokSprzSzcz.Rows[iPoz]["ID"];
                dr["Upust"] = 0m;
                dr["UpustBylo"] = 0m;
                dr["Ilosc"] = (decimal)dtDokSprzSzcz.Rows[iPoz]["Ilosc"];
                dr["IloscBylo"] = dtDokSprzSzcz.Rows[iPoz]["IloscBylo"] == DBNull.Value ? 0 : (decimal)dtDokSprzSzcz.Rows[iPoz]["IloscBylo"];
                dr["Cena"] = (decimal)dtDokSprzSzcz.Rows[iPoz]["Cena"];
                dr["CenaBylo"] = dtDokSprzSzcz.Rows[iPoz]["CenaBylo"] == DBNull.Value ? 0 : (decimal)dtDokSprzSzcz.Rows[iPoz]["CenaBylo"];
                dr["CenaReal"] = dr["Cena"];
                dr["CenaRealBylo"] = dr["CenaBylo"];
                // Recomputed from the undiscounted price and rounded per line, e.g. 3 × 1.333 =
                // 3.999 becomes 4.00.
                dr["WartoscZVAT"] = Math.Round((decimal)dr["Cena"] * (decimal)dtDokSprzSzcz.Rows[iPoz]["Ilosc"], 2);
                dr["WartoscZVATBylo"] = Math.Round((decimal)dr["CenaBylo"] * (dtDokSprzSzcz.Rows[iPoz]["IloscBylo"] == DBNull.Value ? 0 : (decimal)dtDokSprzSzcz.Rows[iPoz]["IloscBylo"]), 2);
                // Subtracting the Bylo value means each row adds only its change.
                _sumaTotal += (decimal)dr["WartoscZVAT"] - (decimal)dr["WartoscZVATBylo"];
                dt.Rows.Add(dr);
            }
            this.tbRazemParagonPoUp.Text = oldWartoscDokumentu.ToString("N2");
            this.lblSumaWartosc.Text = _sumaTotal.ToString("N2");
            this.tbKwotaUpustu.Text = (_sumaTotal - oldWartoscDokumentu).ToString("N2");
            // Percent is 100 × (1 − current / undiscounted). For example, totals of 200 and 180
            // give 100 × 0.1 = 10.00.
            if (_sumaTotal != 0)
                this.tbWysokoscUpustu.Text = Math.Round(100 * ((decimal)1 - oldWartoscDokumentu / _sumaTotal), 2).ToString("N2");
            else
                this.tbWysokoscUpustu.Text = string.Empty;
        }
        public decimal CurrDiscount
        {
            get
            {
                return this.tbWysokoscUpustu.TextAsDecimal();
            }

        }
        /// <summary>
        /// Applies the typed percent to every row's price and rounds each line to 2 places before
        /// summing. The percent box is then rewritten with the effective percent derived from that
        /// rounded sum, so all three boxes agree with the row values.
        /// </summary>
        private void RefreshIt()
        {
            decimal currDiscount;
            decimal sumReal;

            currDiscount = tbWysokoscUpustu.TextAsDecimal();

            sumReal = 0;
            for (int iPoz = 0; iPoz < dt.Rows.Count; iPoz++)
            {
                // Upust stores the typed percent, not the effective one written back below.
                dt.Rows[iPoz]["Upust"] = currDiscount;
                dt.Rows[iPoz]["CenaReal"] = CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[iPoz]["Cena"], currDiscount, false);
                dt.Rows[iPoz]["WartoscZVAT"] = Math.Round((decimal)dt.Rows[iPoz]["CenaReal"] * (decimal)dt.Rows[iPoz]["Ilosc"], 2);
                // WartoscZVATBylo is not touched by the discount and is only subtracted.
                sumReal += (decimal)dt.Rows[iPoz]["WartoscZVAT"] - (decimal)dt.Rows[iPoz]["WartoscZVATBylo"];
            }
            this.tbRazemParagonPoUp.Text = sumReal.ToString("N2");
            this.tbKwotaUpustu.Text = (_sumaTotal - sumReal).ToString("N2");
            if (_sumaTotal != 0)
                this.tbWysokoscUpustu.Text = Math.Round(100 * ((decimal)1 - sumReal / _sumaTotal), 2).ToString("N2");
            else
                this.tbWysokoscUpustu.Text = string.Empty;
        }
        /// <summary>
        /// The Focused check lets only the box the user is editing drive the others. The
        /// assignments below raise TextChanged on boxes that are not focused, and those handlers
        /// return at once, which stops an update loop.
        /// </summary>
        private void tbWysokoscUpustu_TextChanged(object sender, EventArgs e)
        {
            if (this.tbWysokoscUpustu.Focused)
            {
                tbRazemParagonPoUp.Text = CommonInfo.CalculateValueAfterDiscount(_sumaTotal, this.tbWysokoscUpustu.TextAsDecimal(), false).ToString("N2");
                // The amount is derived from the rounded text just written, not from the unrounded
                // result.
                tbKwotaUpustu.Text = (_sumaTotal - tbRazemParagonPoUp.TextAsDecimal()).ToString("N2");
            }
        }

        private void tbKwotaUpustu_TextChanged(object sender, EventArgs e)
        {
            if (tbKwotaUpustu.Focused)
            {
                // Amount to percent: 20 of 200 gives 10.00. The total after discount is then
                // derived from that rounded percent.
                if (_sumaTotal != 0)
                    tbWysokoscUpustu.Text = Math.Round(100 * tbKwotaUpustu.TextAsDecimal() / _sumaTotal, 2).ToString("N2");
                else
                    tbWysokoscUpustu.Text = string.Empty;
                tbRazemParagonPoUp.Text = CommonInfo.CalculateValueAfterDiscount(_sumaTotal, this.tbWysokoscUpustu.TextAsDecimal(), false).ToString("N2");
            }
        }

        private void tbRazemParagonPoUp_TextChanged(object sender, EventArgs e)
        {
            if (tbRazemParagonPoUp.Focused)
            {
                // Works back from the typed total: the amount comes first, then the percent is
                // computed from the amount.
                tbKwotaUpustu.Text = (_sumaTotal - tbRazemParagonPoUp.TextAsDecimal()).ToString("N2");
                if (_sumaTotal != 0)
                    tbWysokoscUpustu.Text = Math.Round(100 * tbKwotaUpustu.TextAsDecimal() / _sumaTotal, 2).ToString("N2");
                else
                    tbWysokoscUpustu.Text = string.Empty;
            }
        }



        #region obsługa klawiatury
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The designer also sets btnExit.DialogResult to Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnSetDiscount_Click(object sender, EventArgs e)
        {
            // With OK the caller can read CurrDiscount, which parses the percent box as it stands
            // at close.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control does. Any key found
        /// in Parametry.accelHash is marked handled, even when the switch takes no action for it.
        /// </summary>
        private void F_WyliczUpust_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey akey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(akey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        // Refresh acts only while the total-after-discount box has focus; in other
                        // boxes the key is swallowed without effect.
                        if (tbRazemParagonPoUp.Focused)
                            RefreshIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion
        #region Kod wygenerowany przez projektanta składników

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyliczUpust));
            this.gbKwotaParagonu = new System.Windows.Forms.GroupBox();
            this.lblSumaWartosc = new System.Windows.Forms.Label();
            this.gbUpust = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbSumaparagonuPoUpuscie = new System.Windows.Forms.GroupBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSetDiscount = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbRazemParagonPoUp = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaUpustu = new gnCommonControls.gnTextBoxCtrl();
            this.tbWysokoscUpustu = new gnCommonControls.gnTextBoxCtrl();
            this.gbKwotaParagonu.SuspendLayout();
            this.gbUpust.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbSumaparagonuPoUpuscie.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbKwotaParagonu
            // 
            this.gbKwotaParagonu.BackColor = System.Drawing.Color.AliceBlue;
            this.gbKwotaParagonu.Controls.Add(this.lblSumaWartosc);
            this.gbKwotaParagonu.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbKwotaParagonu.Location = new System.Drawing.Point(0, 0);
            this.gbKwotaParagonu.Name = "gbKwotaParagonu";
            this.gbKwotaParagonu.Size = new System.Drawing.Size(259, 49);
            this.gbKwotaParagonu.TabIndex = 0;
            this.gbKwotaParagonu.TabStop = false;
            this.gbKwotaParagonu.Text = "Kwota paragonu";
            // 
            // lblSumaWartosc
            // 
            this.lblSumaWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWartosc.Location = new System.Drawing.Point(12, 18);
            this.lblSumaWartosc.Name = "lblSumaWartosc";
            this.lblSumaWartosc.Size = new System.Drawing.Size(203, 20);
            this.lblSumaWartosc.TabIndex = 2;
            this.lblSumaWartosc.Text = "0,00";
            this.lblSumaWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbUpust
            // 
            this.gbUpust.BackColor = System.Drawing.Color.Ivory;
            this.gbUpust.Controls.Add(this.tbWysokoscUpustu);
            this.gbUpust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbUpust.Location = new System.Drawing.Point(0, 49);
            this.gbUpust.Name = "gbUpust";
            this.gbUpust.Size = new System.Drawing.Size(259, 49);
            this.gbUpust.TabIndex = 1;
            this.gbUpust.TabStop = false;
            this.gbUpust.Text = "Wysokość upustu (%)";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Ivory;
            this.groupBox1.Controls.Add(this.tbKwotaUpustu);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 49);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kwota upustu";
            // 
            // gbSumaparagonuPoUpuscie
            // 
            this.gbSumaparagonuPoUpuscie.BackColor = System.Drawing.Color.AliceBlue;
            this.gbSumaparagonuPoUpuscie.Controls.Add(this.btnRefresh);
            this.gbSumaparagonuPoUpuscie.Controls.Add(this.tbRazemParagonPoUp);
            this.gbSumaparagonuPoUpuscie.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSumaparagonuPoUpuscie.Location = new System.Drawing.Point(0, 147);
            this.gbSumaparagonuPoUpuscie.Name = "gbSumaparagonuPoUpuscie";
            this.gbSumaparagonuPoUpuscie.Size = new System.Drawing.Size(259, 49);
            this.gbSumaparagonuPoUpuscie.TabIndex = 3;
            this.gbSumaparagonuPoUpuscie.TabStop = false;
            this.gbSumaparagonuPoUpuscie.Text = "Razem paragon po upuście";
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(156, 202);
            this.btnExit.Name = "btnExit";
            this.btnExit.Padding = new System.Windows.Forms.Padding(2);
            this.btnExit.Size = new System.Drawing.Size(91, 33);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSetDiscount
            // 
            this.btnSetDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnSetDiscount.Image")));
            this.btnSetDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetDiscount.Location = new System.Drawing.Point(12, 202);
            this.btnSetDiscount.Name = "btnSetDiscount";
            this.btnSetDiscount.Padding = new System.Windows.Forms.Padding(2);
            this.btnSetDiscount.Size = new System.Drawing.Size(91, 33);
            this.btnSetDiscount.TabIndex = 6;
            this.btnSetDiscount.Text = "Ustaw";
            this.btnSetDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnSetDiscount, "Aktualizuje upust przy każdej pozycji");
            this.btnSetDiscount.UseVisualStyleBackColor = true;
            this.btnSetDiscount.Click += new System.EventHandler(this.btnSetDiscount_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(221, 19);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(2);
            this.btnRefresh.Size = new System.Drawing.Size(32, 26);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnRefresh, "Przelicz rozbijając na upust do każdej ceny");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tbRazemParagonPoUp
            // 
            this.tbRazemParagonPoUp.AutoSelectText = false;
            this.tbRazemParagonPoUp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRazemParagonPoUp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRazemParagonPoUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRazemParagonPoUp.Location = new System.Drawing.Point(12, 19);
            this.tbRazemParagonPoUp.Name = "tbRazemParagonPoUp";
            this.tbRazemParagonPoUp.Size = new System.Drawing.Size(203, 26);
            this.tbRazemParagonPoUp.TabIndex = 1;
            this.tbRazemParagonPoUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.tbRazemParagonPoUp, "Przewidywana wartość paragonu po upuście");
            this.tbRazemParagonPoUp.TextChanged += new System.EventHandler(this.tbRazemParagonPoUp_TextChanged);
            // 
            // tbKwotaUpustu
            // 
            this.tbKwotaUpustu.AutoSelectText = false;
            this.tbKwotaUpustu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaUpustu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaUpustu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaUpustu.Location = new System.Drawing.Point(119, 19);
            this.tbKwotaUpustu.Name = "tbKwotaUpustu";
            this.tbKwotaUpustu.Size = new System.Drawing.Size(96, 26);
            this.tbKwotaUpustu.TabIndex = 0;
            this.tbKwotaUpustu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.tbKwotaUpustu, "Przewidywana kwota udzielonego upustu");
            this.tbKwotaUpustu.TextChanged += new System.EventHandler(this.tbKwotaUpustu_TextChanged);
            // 
            // tbWysokoscUpustu
            // 
            this.tbWysokoscUpustu.AutoSelectText = false;
            this.tbWysokoscUpustu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWysokoscUpustu.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWysokoscUpustu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWysokoscUpustu.Location = new System.Drawing.Point(119, 19);
            this.tbWysokoscUpustu.Name = "tbWysokoscUpustu";
            this.tbWysokoscUpustu.Size = new System.Drawing.Size(96, 26);
            this.tbWysokoscUpustu.TabIndex = 0;
            this.tbWysokoscUpustu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.tbWysokoscUpustu, "Wartość upustu udzielona od każdej pozycji");
            this.tbWysokoscUpustu.TextChanged += new System.EventHandler(this.tbWysokoscUpustu_TextChanged);
            // 
            // F_WyliczUpust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 247);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSetDiscount);
            this.Controls.Add(this.gbSumaparagonuPoUpuscie);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbUpust);
            this.Controls.Add(this.gbKwotaParagonu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WyliczUpust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wylicz ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WyliczUpust_KeyDown);
            this.gbKwotaParagonu.ResumeLayout(false);
            this.gbUpust.ResumeLayout(false);
            this.gbUpust.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSumaparagonuPoUpuscie.ResumeLayout(false);
            this.gbSumaparagonuPoUpuscie.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
