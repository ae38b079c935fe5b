/*
 * Converts an entered count of collective packages, pallet layers or whole pallets into a unit
 * quantity for one item. The constructor loads the item's packaging figures from tblKartOp into
 * three read-only boxes, and CalculateQuantity then multiplies the entered count by the factors
 * that belong to the chosen mode. Each radio button change and each edit of the entered quantity
 * runs the calculation again. The result is exposed through CalcResult, and the dialog closes with
 * OK through Save or with Cancel through Exit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using gnCommonControls;

using System.Linq;

namespace TorsaTec
{
    /// <summary>
    /// Kalkulator służący do wyliczania ilości jednostkowej.
    /// </summary>
    public class F_Indeks_WyliczIlosc : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbIloscWOpZbiorczym;
        private gnCommonControls.gnTextBoxCtrl tbIloscNaWarstwie;
        private gnCommonControls.gnTextBoxCtrl tbIloscWarstwNaPalecie;
        private System.Windows.Forms.GroupBox gbWyliczWg;
        private System.Windows.Forms.RadioButton rbWarstwy;
        private System.Windows.Forms.RadioButton rbOpakowanie;
        private System.Windows.Forms.RadioButton rbPalet;
        private System.Windows.Forms.Label lblIloscWprowadzona;
        private gnCommonControls.gnTextBoxCtrl tbIloscWprowadzona;
        private gnCommonControls.gnTextBoxCtrl tbWyliczono;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTypOp;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;

        /// <summary>
        /// Kontruktor.
        /// </summary>
        /// <param name="wk">Kartoteka indeksu.</param>
        /// <param name="indeks">Symbol indeksu.</param>
        public F_Indeks_WyliczIlosc(short wk, string indeks)
        {
            InitializeComponent();

            // Single quotes in the index are doubled so the value stays inside the SQL string
            // literal, and a null index is queried as an empty string.
            System.Data.DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select IloscWOpakZb, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal from tblKartOp WHERE WK={0} AND Indeks='{1}'", wk, (indeks ?? string.Empty).Replace("'", "''")), false);

            // These defaults remain when no row matches. With the per-layer and layer counts at
            // zero, only package mode gives a nonzero result.
            tbIloscNaWarstwie.Text = "0";
            tbIloscWarstwNaPalecie.Text = "0";
            tbIloscWOpZbiorczym.Text = decimal.One.ToString("N3");

            if (dt.Rows.Count > 0)
            {
                // A database null here becomes 0 rather than the default of 1, so every mode then
                // yields 0.
                tbIloscWOpZbiorczym.Text = (dt.Rows[0]["IloscWOpakZb"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["IloscWOpakZb"])).ToString("N3");
                tbIloscNaWarstwie.Text = Convert.ToInt32(dt.Rows[0]["OpZb_IloscNaWarstwie"]).ToString();
                tbIloscWarstwNaPalecie.Text = Convert.ToInt32(dt.Rows[0]["OpZb_IloscWarstwNaPal"]).ToString();
            }

            // Runs once at the end of construction because rbPalet is already checked before its
            // handler is attached, so no event fires for the initial state.
            CalculateQuantity();
        }


        /// <summary>
        /// Wyliczona ilość
        /// </summary>
        public decimal CalcResult { get { return tbWyliczono.TextAsDecimal(); } }


        /// <summary>
        /// Wylicza ilość jednostkową
        /// </summary>
        private void CalculateQuantity()
        {
            // Each mode adds one factor to the previous one. For an entered 2, a package of 12, 5
            // per layer and 4 layers, the results are 24 for packages, 120 for layers and 480 for
            // pallets.
            if (rbOpakowanie.Checked)
            {
                tbWyliczono.Text = (tbIloscWprowadzona.TextAsDecimal() * tbIloscWOpZbiorczym.TextAsDecimal()).ToString("N3");
                lblTypOp.Text = "opakowań";
            }
            else if (rbWarstwy.Checked)
            {
                tbWyliczono.Text = (tbIloscWprowadzona.TextAsDecimal() * tbIloscWOpZbiorczym.TextAsDecimal() * tbIloscNaWarstwie.TextAsDecimal()).ToString("N3");
                lblTypOp.Text = "warstw palety";
            }
            else
            {
                tbWyliczono.Text = (tbIloscWprowadzona.TextAsDecimal() * tbIloscWOpZbiorczym.TextAsDecimal() * tbIloscNaWarstwie.TextAsDecimal() * tbIloscWarstwNaPalecie.TextAsDecimal()).ToString("N3");
                lblTypOp.Text = "palet";
            }
        }


        /// <summary>
        /// Switching modes raises CheckedChanged on both the old and the new button, so the
        /// calculation runs twice, and the second run reflects the final state.
        /// </summary>
        private void rbOpakowanie_CheckedChanged(object sender, EventArgs e)
        {
            CalculateQuantity();
        }


        private void rbWarstwy_CheckedChanged(object sender, EventArgs e)
        {
            CalculateQuantity();
        }

        private void rbPalet_CheckedChanged(object sender, EventArgs e)
        {
            CalculateQuantity();
        }

        private void tbIloscWprowadzona_TextChanged(object sender, EventArgs e)
        {
            CalculateQuantity();
        }


        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control does.
        /// </summary>
        private void F_Indeks_WyliczIlosc_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                lanroVio.Accelerators action = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case lanroVio.Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                }
                // The key is marked handled for any mapped accelerator, including ones that are
                // neither Exit nor Save.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Exit needs no handler because it is the form's CancelButton and has DialogResult.Cancel.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only tbIloscWprowadzona is editable, and the source boxes and tbWyliczono are disabled
        /// and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Indeks_WyliczIlosc));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbWyliczWg = new System.Windows.Forms.GroupBox();
            this.rbPalet = new System.Windows.Forms.RadioButton();
            this.rbWarstwy = new System.Windows.Forms.RadioButton();
            this.rbOpakowanie = new System.Windows.Forms.RadioButton();
            this.lblIloscWprowadzona = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTypOp = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbWyliczono = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscWprowadzona = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscWarstwNaPalecie = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscNaWarstwie = new gnCommonControls.gnTextBoxCtrl();
            this.tbIloscWOpZbiorczym = new gnCommonControls.gnTextBoxCtrl();
            this.gbWyliczWg.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ilość w op. zbiorczym";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ilość na warstwie palety";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(348, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ilość warstw na palecie";
            // 
            // gbWyliczWg
            // 
            this.gbWyliczWg.Controls.Add(this.rbPalet);
            this.gbWyliczWg.Controls.Add(this.rbWarstwy);
            this.gbWyliczWg.Controls.Add(this.rbOpakowanie);
            this.gbWyliczWg.Location = new System.Drawing.Point(152, 95);
            this.gbWyliczWg.Name = "gbWyliczWg";
            this.gbWyliczWg.Size = new System.Drawing.Size(199, 110);
            this.gbWyliczWg.TabIndex = 6;
            this.gbWyliczWg.TabStop = false;
            this.gbWyliczWg.Text = "Wylicz według";
            // 
            // rbPalet
            // 
            this.rbPalet.AutoSize = true;
            this.rbPalet.Checked = true;
            this.rbPalet.Location = new System.Drawing.Point(24, 70);
            this.rbPalet.Name = "rbPalet";
            this.rbPalet.Size = new System.Drawing.Size(83, 19);
            this.rbPalet.TabIndex = 2;
            this.rbPalet.TabStop = true;
            this.rbPalet.Text = "ilości palet";
            this.rbPalet.UseVisualStyleBackColor = true;
            this.rbPalet.CheckedChanged += new System.EventHandler(this.rbPalet_CheckedChanged);
            // 
            // rbWarstwy
            // 
            this.rbWarstwy.AutoSize = true;
            this.rbWarstwy.Location = new System.Drawing.Point(24, 45);
            this.rbWarstwy.Name = "rbWarstwy";
            this.rbWarstwy.Size = new System.Drawing.Size(98, 19);
            this.rbWarstwy.TabIndex = 1;
            this.rbWarstwy.Text = "warstw palety";
            this.rbWarstwy.UseVisualStyleBackColor = true;
            this.rbWarstwy.CheckedChanged += new System.EventHandler(this.rbWarstwy_CheckedChanged);
            // 
            // rbOpakowanie
            // 
            this.rbOpakowanie.AutoSize = true;
            this.rbOpakowanie.Location = new System.Drawing.Point(24, 20);
            this.rbOpakowanie.Name = "rbOpakowanie";
            this.rbOpakowanie.Size = new System.Drawing.Size(142, 19);
            this.rbOpakowanie.TabIndex = 0;
            this.rbOpakowanie.Text = "opakowań zbiorczych";
            this.rbOpakowanie.UseVisualStyleBackColor = true;
            this.rbOpakowanie.CheckedChanged += new System.EventHandler(this.rbOpakowanie_CheckedChanged);
            // 
            // lblIloscWprowadzona
            // 
            this.lblIloscWprowadzona.AutoSize = true;
            this.lblIloscWprowadzona.Location = new System.Drawing.Point(21, 244);
            this.lblIloscWprowadzona.Name = "lblIloscWprowadzona";
            this.lblIloscWprowadzona.Size = new System.Drawing.Size(67, 15);
            this.lblIloscWprowadzona.TabIndex = 7;
            this.lblIloscWprowadzona.Text = "Podaj ilość";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 282);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Wyliczono";
            // 
            // lblTypOp
            // 
            this.lblTypOp.AutoSize = true;
            this.lblTypOp.Location = new System.Drawing.Point(209, 244);
            this.lblTypOp.Name = "lblTypOp";
            this.lblTypOp.Size = new System.Drawing.Size(10, 15);
            this.lblTypOp.TabIndex = 9;
            this.lblTypOp.Text = ".";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(387, 275);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(387, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbWyliczono
            // 
            this.tbWyliczono.AutoSelectText = false;
            this.tbWyliczono.Enabled = false;
            this.tbWyliczono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWyliczono.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWyliczono.Location = new System.Drawing.Point(94, 279);
            this.tbWyliczono.Name = "tbWyliczono";
            this.tbWyliczono.ReadOnly = true;
            this.tbWyliczono.Size = new System.Drawing.Size(100, 21);
            this.tbWyliczono.TabIndex = 11;
            this.tbWyliczono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIloscWprowadzona
            // 
            this.tbIloscWprowadzona.AutoSelectText = false;
            this.tbIloscWprowadzona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWprowadzona.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWprowadzona.Location = new System.Drawing.Point(94, 241);
            this.tbIloscWprowadzona.Name = "tbIloscWprowadzona";
            this.tbIloscWprowadzona.Size = new System.Drawing.Size(100, 21);
            this.tbIloscWprowadzona.TabIndex = 8;
            this.tbIloscWprowadzona.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIloscWprowadzona.TextChanged += new System.EventHandler(this.tbIloscWprowadzona_TextChanged);
            // 
            // tbIloscWarstwNaPalecie
            // 
            this.tbIloscWarstwNaPalecie.AutoSelectText = false;
            this.tbIloscWarstwNaPalecie.Enabled = false;
            this.tbIloscWarstwNaPalecie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWarstwNaPalecie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWarstwNaPalecie.Location = new System.Drawing.Point(359, 48);
            this.tbIloscWarstwNaPalecie.Name = "tbIloscWarstwNaPalecie";
            this.tbIloscWarstwNaPalecie.ReadOnly = true;
            this.tbIloscWarstwNaPalecie.Size = new System.Drawing.Size(122, 21);
            this.tbIloscWarstwNaPalecie.TabIndex = 5;
            this.tbIloscWarstwNaPalecie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIloscNaWarstwie
            // 
            this.tbIloscNaWarstwie.AutoSelectText = false;
            this.tbIloscNaWarstwie.Enabled = false;
            this.tbIloscNaWarstwie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscNaWarstwie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscNaWarstwie.Location = new System.Drawing.Point(186, 48);
            this.tbIloscNaWarstwie.Name = "tbIloscNaWarstwie";
            this.tbIloscNaWarstwie.ReadOnly = true;
            this.tbIloscNaWarstwie.Size = new System.Drawing.Size(122, 21);
            this.tbIloscNaWarstwie.TabIndex = 4;
            this.tbIloscNaWarstwie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIloscWOpZbiorczym
            // 
            this.tbIloscWOpZbiorczym.AutoSelectText = false;
            this.tbIloscWOpZbiorczym.Enabled = false;
            this.tbIloscWOpZbiorczym.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWOpZbiorczym.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWOpZbiorczym.Location = new System.Drawing.Point(12, 48);
            this.tbIloscWOpZbiorczym.Name = "tbIloscWOpZbiorczym";
            this.tbIloscWOpZbiorczym.ReadOnly = true;
            this.tbIloscWOpZbiorczym.Size = new System.Drawing.Size(122, 21);
            this.tbIloscWOpZbiorczym.TabIndex = 3;
            this.tbIloscWOpZbiorczym.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // F_Indeks_WyliczIlosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(522, 328);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTypOp);
            this.Controls.Add(this.tbWyliczono);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbIloscWprowadzona);
            this.Controls.Add(this.lblIloscWprowadzona);
            this.Controls.Add(this.gbWyliczWg);
            this.Controls.Add(this.tbIloscWarstwNaPalecie);
            this.Controls.Add(this.tbIloscNaWarstwie);
            this.Controls.Add(this.tbIloscWOpZbiorczym);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Indeks_WyliczIlosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kalkulator ilości jednostkowej";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Indeks_WyliczIlosc_KeyDown);
            this.gbWyliczWg.ResumeLayout(false);
            this.gbWyliczWg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
