/*
 * A dialog that runs the fk_zest_Nal stored procedure for one statement number, unit and fiscal
 * year, over a reporting period chosen in a combo. The constructor stores those three values. The
 * Shown handler restores saved form settings, fills the period list and builds the header labels
 * from names read from the database. Clicking Nalicz with a period chosen executes the procedure,
 * sets DialogResult to OK and closes the form. Rezygnuje or the Exit accelerator close it without
 * OK, and the form settings are saved whenever it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;


namespace SYRORIX
{
    public class F_ContrW_Nalicz : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lNr;
        private System.Windows.Forms.Label lJedn;
        private System.Windows.Forms.Button BNalicz;
        private System.Windows.Forms.Button BRezygnuje;
        private System.Windows.Forms.Label lCzekaj;
        private System.Windows.Forms.Label lRok;
        private CheckBox chZatw;

        // rok obrotowy 
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// _OkrSpr is never overwritten, so the context period is the one preselected in the combo
        /// by Slowniki.
        /// </summary>
        string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Replaced by the constructor argument; -1 would only remain if no number were passed in.
        /// </summary>
        int _Numer = -1;

        System.Data.DataTable dtRok;
        string _Typ = "A";


        public F_ContrW_Nalicz(int NrZest, string RokObr, short JK)
        {
            InitializeComponent();
            _Numer = NrZest;
            _RokObr = RokObr;
            _JK = JK;

            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// Loads the symbols of every period whose start date falls inside the date range of the
        /// fiscal year named by _RokObr, newest end date first. A null year becomes an empty
        /// string, and single quotes are doubled before the value is placed in the SQL text.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            string sqlStr1 = string.Format("SELECT o.Symbol FROM fksOkresySpraw o LEFT OUTER JOIN tblOkresySpraw r ON "
            + " o.DataOd BETWEEN r.DataOd AND r.DataDo\r\n            WHERE r.Symbol= '{0}' ORDER BY o.DataDo DESC", (_RokObr ?? "").Replace("'", "''"));
            dtRok = lanroVio.CommonInfo.OpenSQLDataTable(sqlStr1, false);

            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtRok;
            // Set after DataSource, because SelectedValue is matched against the rows already
            // bound.
            cbOkres.SelectedValue = _OkrSpr;
        }




        private void F_ContrW_Nalicz_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Settings are applied first, then the combo and labels are filled from the database each
        /// time the form is shown.
        /// </summary>
        private void F_ContrW_Nalicz_Shown(object sender, System.EventArgs e)
        {
            this.frmSettings.ApplySettings(this);

            Slowniki();

            lJedn.Text = "jednostka: " + _JK.ToString();
            lRok.Text = "rok obrotowy: " + _RokObr;
            lNr.Text = _Numer.ToString();

            // Both values are numeric and formatted straight into the query. If no row comes back,
            // the label keeps only the number.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT Nazwa FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie={1}) ", _JK, _Numer)
                , false);
            if (dt.Rows.Count > 0)
                lNr.Text += " - " + (String)dt.Rows[0]["Nazwa"];

            string sqlStr = string.Format(@"SELECT Nazwa FROM fksJednKalk WHERE (JK={0}) ", _JK);
            dt = new DataTable();
            dt = lanroVio.CommonInfo.OpenSQLDataTable(sqlStr, false);
            if (dt.Rows.Count > 0)
                lJedn.Text += " - " + (String)dt.Rows[0]["Nazwa"];

        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Only Exit does anything,
        /// but any mapped key is marked handled and is swallowed.
        /// </summary>
        private void F_ContrW_Nalicz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;


            lanroVio.AcceleratorKey accel = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(accel))
            {

                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;

                    case lanroVio.Accelerators.Insert:
                        break;
                    case lanroVio.Accelerators.Edit:
                        break;
                    case lanroVio.Accelerators.Save:
                        break;
                    case lanroVio.Accelerators.Cancel:
                        break;
                    case lanroVio.Accelerators.Delete:
                        break;

                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;

                    case lanroVio.Accelerators.Filter:
                        break;


                }
                e.Handled = true;
            }
        }
        private void BNalicz_Click(object sender, System.EventArgs e)
        {
            // Empty combo text means no period is chosen, so the click does nothing.
            if (cbOkres.Text.Length > 0)
            {
                // Both buttons are disabled before the call, so a second click cannot start it
                // again.
                BNalicz.Enabled = false;
                BRezygnuje.Enabled = false;
                lCzekaj.Text = "Prosze czekać - naliczam";
                string sqlStrZab = @"EXEC fk_zest_Nal {0},{1},'{2}','{3}',{4}";
                // For example, number 5, unit 2, year R1 and period P03 give EXEC fk_zest_Nal
                // 5,2,'R1','P03',0. The last argument is 1 only when chZatw is checked; the
                // designer makes chZatw invisible.
                CommonInfo.ExecuteNonQuerySQL(string.Format(sqlStrZab, _Numer, _JK, (_RokObr ?? "").Replace("'", "''"), Convert.ToString(cbOkres.SelectedValue).Replace("'", "''"), chZatw.Checked ? 1 : 0));
                // OK tells the caller that the calculation ran. Every other way of closing leaves
                // the default result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void BRezygnuje_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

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

        #region Kod generowany przez Projektanta formularzy Windows 

        /// <summary>
        /// Sets up the controls and also wires the Shown, FormClosed and KeyDown handlers that
        /// drive the form. cbOkres is a drop-down list limited to three characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrW_Nalicz));
            this.dgSuma = new System.Windows.Forms.Panel();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lRok = new System.Windows.Forms.Label();
            this.lNr = new System.Windows.Forms.Label();
            this.lJedn = new System.Windows.Forms.Label();
            this.BNalicz = new System.Windows.Forms.Button();
            this.BRezygnuje = new System.Windows.Forms.Button();
            this.lCzekaj = new System.Windows.Forms.Label();
            this.chZatw = new System.Windows.Forms.CheckBox();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.chZatw);
            this.dgSuma.Controls.Add(this.cbOkres);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 112);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(670, 138);
            this.dgSuma.TabIndex = 0;
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DisplayMemberColList = new string[0];
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(193, 39);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(391, 24);
            this.cbOkres.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(18, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Okres sprawozdawczy";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Moccasin;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lRok);
            this.panel1.Controls.Add(this.lNr);
            this.panel1.Controls.Add(this.lJedn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 112);
            this.panel1.TabIndex = 1;
            // 
            // lRok
            // 
            this.lRok.AutoSize = true;
            this.lRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRok.Location = new System.Drawing.Point(18, 47);
            this.lRok.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lRok.Name = "lRok";
            this.lRok.Size = new System.Drawing.Size(98, 17);
            this.lRok.TabIndex = 3;
            this.lRok.Text = "Rok obrotowy:";
            // 
            // lNr
            // 
            this.lNr.AutoSize = true;
            this.lNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNr.Location = new System.Drawing.Point(18, 19);
            this.lNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lNr.Name = "lNr";
            this.lNr.Size = new System.Drawing.Size(131, 17);
            this.lNr.TabIndex = 2;
            this.lNr.Text = "Numer zestawienia:";
            // 
            // lJedn
            // 
            this.lJedn.AutoSize = true;
            this.lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lJedn.Location = new System.Drawing.Point(18, 73);
            this.lJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lJedn.Name = "lJedn";
            this.lJedn.Size = new System.Drawing.Size(77, 17);
            this.lJedn.TabIndex = 4;
            this.lJedn.Text = "Jednostka:";
            // 
            // BNalicz
            // 
            this.BNalicz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BNalicz.Location = new System.Drawing.Point(110, 355);
            this.BNalicz.Name = "BNalicz";
            this.BNalicz.Size = new System.Drawing.Size(121, 29);
            this.BNalicz.TabIndex = 3;
            this.BNalicz.Text = "&Nalicz";
            this.BNalicz.UseVisualStyleBackColor = true;
            this.BNalicz.Click += new System.EventHandler(this.BNalicz_Click);
            // 
            // BRezygnuje
            // 
            this.BRezygnuje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BRezygnuje.Location = new System.Drawing.Point(399, 355);
            this.BRezygnuje.Name = "BRezygnuje";
            this.BRezygnuje.Size = new System.Drawing.Size(121, 29);
            this.BRezygnuje.TabIndex = 4;
            this.BRezygnuje.Text = "&Rezygnuje";
            this.BRezygnuje.UseVisualStyleBackColor = true;
            this.BRezygnuje.Click += new System.EventHandler(this.BRezygnuje_Click);
            // 
            // lCzekaj
            // 
            this.lCzekaj.Location = new System.Drawing.Point(19, 306);
            this.lCzekaj.Name = "lCzekaj";
            this.lCzekaj.Size = new System.Drawing.Size(618, 31);
            this.lCzekaj.TabIndex = 2;
            this.lCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chZatw
            // 
            this.chZatw.AutoSize = true;
            this.chZatw.Location = new System.Drawing.Point(193, 80);
            this.chZatw.Name = "chZatw";
            this.chZatw.Size = new System.Drawing.Size(269, 21);
            this.chZatw.TabIndex = 5;
            this.chZatw.Text = "tylko pozycje z zatwierdzonych paczek";
            this.chZatw.UseVisualStyleBackColor = true;
            this.chZatw.Visible = false;
            // 
            // F_ContrW_Nalicz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 407);
            this.Controls.Add(this.lCzekaj);
            this.Controls.Add(this.BRezygnuje);
            this.Controls.Add(this.BNalicz);
            this.Controls.Add(this.dgSuma);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_ContrW_Nalicz";
            this.Text = "Controlling - Naliczanie wykonania";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrW_Nalicz_FormClosed);
            this.Shown += new System.EventHandler(this.F_ContrW_Nalicz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrW_Nalicz_KeyDown);
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
