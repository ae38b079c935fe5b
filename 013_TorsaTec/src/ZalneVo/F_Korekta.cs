/*
 * Loads the lines of the document whose id is passed to the constructor so the user can enter
 * corrected quantity, price, discount and VAT next to the original values. The Load handler builds
 * the "Po korekcie" label, reads the current VAT rates and then calls LoadData. LoadData fills a
 * table from a stored procedure and adds four editable columns seeded from the originals. The grid
 * checks each edit, and the header combos are checked through ErrorProvider. On save, rows whose
 * new values differ are copied into a separate table that the caller reads through
 * ListaPozycjiDoKorekty once the form has closed with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace ZalneVo
{
    public partial class F_Korekta : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced by LoadData, which then rebinds both the grid and the navigator to the new
        /// instance so they share one current position.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The constructor binds the grid to this empty table, and LoadData swaps in a new filled
        /// one, so any reference taken before Load goes stale.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Stays empty until SaveIt, which replaces it with a schema clone of dt holding only the
        /// changed rows.
        /// </summary>
        DataTable dtSelectedItems = new DataTable();
        SqlDataAdapter da;
        /// <summary>
        /// Filled in the Load handler and used only by CellValidating to accept or reject a NowyVAT
        /// entry.
        /// </summary>
        DataTable tslVAT = new DataTable();

        readonly FormSettingStore frmSettings;
        private readonly Label lblKorekta = new Label();      //etykieta na panel "Po korekcie"
        readonly int _IDFakturyKoryg;

        public F_Korekta(int IDFakturyKor)
        {
            InitializeComponent();

            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNowaIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNowaCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNowyUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            _IDFakturyKoryg = IDFakturyKor;
            frmSettings = new FormSettingStore(Name);      //uruchamiam zapamiętywanie rozmiaru i lokalizacji formularza
            // DisplayMember and ValueMember are both Nazwa, so the SposobZaplaty setter selects an
            // entry by its name.
            DataTable DT = CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY Nazwa", false, null);
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = DT;
            cbPrzyczynaKorekty.DataSource = FormSettingStore.GetSysVarsTextList("RENRONEX-OBROT", "DokSprz_PK", CommonInfo.ConnectionString);
        }

        public DataTable ListaPozycjiDoKorekty
        {
            get { return dtSelectedItems; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SposobZaplaty
        {
            get { return cbSposobZaplaty.Text; }
            set { cbSposobZaplaty.SelectedValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime TerminZaplaty
        {
            // The cast assumes a non-null Value, which the designer's AllowNull = false setting
            // supports.
            get { return (DateTime)(dtpTeminZaplaty.Value); }
            set { dtpTeminZaplaty.Value = (object)value; }
        }

        public String PrzyczynaKorekty
        {
            get { return cbPrzyczynaKorekty.Text; }
        }

        /// <summary>
        /// Each call builds a fresh source and table, so calling it again discards any unsaved
        /// edits.
        /// </summary>
        public void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(string.Format("exec [dbo].[sp_DokSprz_PozDoKorekty] {0}, {1}", -1, _IDFakturyKoryg), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also brings the key schema from the result, so ImportRow in SaveIt
                // copies rows into a clone that has the same keys.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                dt.Columns.Add(new DataColumn("NowaIlosc", typeof(decimal)));
                dt.Columns.Add(new DataColumn("NowaCena", typeof(decimal)));
                dt.Columns.Add(new DataColumn("NowyUpust", typeof(decimal)));
                dt.Columns.Add(new DataColumn("NowyVAT", typeof(string)));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // New quantity starts at 0 while price, discount and VAT copy the originals. A
                    // row with Ilosc 5 therefore already differs (5 != 0) and is picked up by
                    // SaveIt unless the user types 5.
                    dt.Rows[i]["NowaIlosc"] = 0;
                    dt.Rows[i]["NowaCena"] = dt.Rows[i]["Cena"];
                    dt.Rows[i]["NowyUpust"] = dt.Rows[i]["Upust"];
                    dt.Rows[i]["NowyVAT"] = dt.Rows[i]["VAT"];
                }
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // Only SqlException is caught. The grid is then bound to a source with no data
                // rather than the form failing.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        #region Metody

        void WyliczDniZaplaty()
        {
            // Subtracting today's date from the due date gives whole days. A due date 14 days
            // ahead gives "14", and a past date gives a negative number.
            if (dtpTeminZaplaty.Value != null)
                tbDniZapl.Text = ((DateTime)dtpTeminZaplaty.Value - DateTime.Now.Date).TotalDays.ToString();
            else
                tbDniZapl.Text = "0";
        }

        private void SaveIt()
        {
            // ValidateChildren runs the combo Validating handlers below, so an empty payment
            // method or a short reason stops the save here.
            if (!this.ValidateChildren())
            {
                MessageBox.Show("Popraw błędy na formularzu", "Uwaga");
                return;
            }

            //przenoszę zmienione pozycje do tabeli zaznaczonych
            dtSelectedItems = dt.Clone();

            // A row counts as changed if any of the four pairs differs. VAT is compared as text,
            // so "23" and "23 " count as different.
            for (int i = 0; i < dt.Rows.Count; i++)
                if (
                    (decimal)dt.Rows[i]["Ilosc"] != (decimal)dt.Rows[i]["NowaIlosc"]
                || (decimal)dt.Rows[i]["Cena"] != (decimal)dt.Rows[i]["NowaCena"]
                || (decimal)dt.Rows[i]["Upust"] != (decimal)dt.Rows[i]["NowyUpust"]
                || (string)dt.Rows[i]["VAT"] != (string)dt.Rows[i]["NowyVAT"]
                )
                    dtSelectedItems.ImportRow(dt.Rows[i]);

            // OK tells the caller to read ListaPozycjiDoKorekty. Abort, after the message, signals
            // that no rows differed.
            if (dtSelectedItems.Rows.Count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Tworzenie korekty pominięto ze względu na brak różnic", "Uwaga");
                DialogResult = DialogResult.Abort;
                Close();
            }

        }

        #endregion

        private void panTop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Runs on every cell paint, so the label follows column resizing and horizontal
            // scrolling. Row -1 selects the header cell of NowaIlosc, whose left edge becomes the
            // label's X position.
            int sumaSzersokosci = dgMain.Columns[dgcNowaIlosc.Index].Width + dgMain.Columns[dgcNowaCena.Index].Width + dgMain.Columns[dgcNowyUpust.Index].Width + dgMain.Columns[dgcNowyVAT.Index].Width;
            lblKorekta.Width = sumaSzersokosci;
            //ustawienie pozycji etykiety nad kolumnami Ilość, Cena, Upust, VAT
            lblKorekta.Location = new Point(dgMain.GetCellDisplayRectangle(dgcNowaIlosc.Index, -1, true).Location.X, 0);
        }

        private void F_Korekta_Load(object sender, EventArgs e)
        {
            //Etykieta na panelu "Po korekcie" (zgenerowanie samej etykiety i ustawienie jej wysokości)
            panPoKorekcie.Height = 21;
            this.lblKorekta.Text = "P O   K O R E K C I E";
            this.lblKorekta.Height = 21;
            this.lblKorekta.AutoSize = false;
            this.lblKorekta.BorderStyle = BorderStyle.FixedSingle;
            this.lblKorekta.TextAlign = ContentAlignment.MiddleCenter;
            this.lblKorekta.BackColor = System.Drawing.Color.Transparent;
            panPoKorekcie.Controls.Add(this.lblKorekta);

            //ustawienie wysokości panelu dla pozostałości
            panSuma.Height = 21;

            // Left-padding to four characters sorts rates by length first: "5" becomes "   5" and
            // sorts before "  23".
            tslVAT = CommonInfo.OpenSQLDataTable("select VAT from tslVAT WHERE Aktualny=1 ORDER BY RIGHT('    '+VAT,4)", false, null);

            // tslVAT must be loaded before the grid can be edited, because VAT cell validation
            // looks values up in it.
            LoadData();
            WyliczDniZaplaty();

        }

        private void tbDniZapl_TextChanged(object sender, EventArgs e)
        {
            //Przeliczenie terminu zapłaty na dni
            if (tbDniZapl.Focused)
                dtpTeminZaplaty.Value = DateTime.Now.Date.AddDays(tbDniZapl.TextAsInt());
        }

        private void dtpTeminZaplaty_ValueChanged(object sender, EventArgs e)
        {
            WyliczDniZaplaty();
        }

        private void dgMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Columns are found by their Name strings, so renaming a column in the designer breaks
            // this check.
            if (e.ColumnIndex == dgMain.Columns["dgcNowaCena"].Index || e.ColumnIndex == dgMain.Columns["dgcNowaIlosc"].Index || e.ColumnIndex == dgMain.Columns["dgcNowyUpust"].Index)
            {
                dgMain[e.ColumnIndex, e.RowIndex].ErrorText = "";
                if (dgMain.Rows[e.RowIndex].IsNewRow)
                    return;
                Decimal i;
                // Parsing uses the current culture. Zero passes and "-1" is rejected, and e.Cancel
                // keeps the user in the cell.
                if (!Decimal.TryParse(e.FormattedValue.ToString(), out i) || i < 0)
                {
                    e.Cancel = true;
                    MessageBox.Show("Błąd - Wartość musi być dodatnia", "Uwaga");
                }
            }

            else if (e.ColumnIndex == dgMain.Columns["dgcNowyVAT"].Index)
            {
                dgMain[e.ColumnIndex, e.RowIndex].ErrorText = "";
                // Apostrophes are doubled so the typed value cannot break the DataTable.Select
                // filter expression. A rate not found among the current tslVAT rows is rejected.
                if (tslVAT.Select(string.Format("VAT= '{0}'", Convert.ToString(e.FormattedValue).Replace("'", "''"))).Length == 0)
                {
                    e.Cancel = true;
                    MessageBox.Show("Błąd - błędna stawka VAT", "Uwaga");
                }
            }
        }

        private void dgMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Błąd " + e.Context.ToString());
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void cbSposobZaplaty_Validating(object sender, CancelEventArgs e)
        {
            // SelectedItem is null when the typed text matches no list entry, and cancelling keeps
            // focus on the combo.
            e.Cancel = cbSposobZaplaty.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbSposobZaplaty, "Wybierz prawidłowy sposób zapłaty");
        }

        private void cbSposobZaplaty_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating passed, so it clears any earlier error icon.
            errorProv.SetError(cbSposobZaplaty, string.Empty);
        }

        private void cbPrzyczynaKorekty_Validating(object sender, CancelEventArgs e)
        {
            // Free text is allowed, but it must be at least 3 characters long. For example, "ab"
            // is rejected.
            e.Cancel = cbPrzyczynaKorekty.Text.Length < 3;
            if (e.Cancel)
                errorProv.SetError(cbPrzyczynaKorekty, "Podaj przyczynę korekty");
        }

        private void cbPrzyczynaKorekty_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbPrzyczynaKorekty, string.Empty);
        }
    }
}
