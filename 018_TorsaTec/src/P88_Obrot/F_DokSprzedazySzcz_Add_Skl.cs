/*
 * Edits the component rows of one sales document line in a grid bound directly to the DataTable
 * the caller passes in, so every edit lands in the caller's table. When the line is new and has a
 * price, the constructor spreads that price over the rows by their ProcentUdzialu share. After
 * that, price edits, the double-click on a Wartość cell and the index search all recompute the row
 * value and then the total through CalculateTotalValue. In korekta mode all price work uses
 * CenaBylo/WartoscBylo instead of Cena/Wartosc. Saving closes with OK, which the caller can follow
 * by reading WartoscSkladowych.
 */
using TorsaTec;
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz_Add_Skl : Form
    {
        /// <summary>
        /// -1 marks a line not yet saved; only then does the constructor spread _cena over the
        /// rows.
        /// </summary>
        private readonly int _IDPoz = -1;
        private short _wk = -1;
        private string _indeks = string.Empty;
        private readonly decimal _cena; //całkowita będąca cena z pozycji
        private readonly int _IDDokSprz = -1;
        /// <summary>
        /// Sum of the active value column, rebuilt by CalculateTotalValue and compared with _cena
        /// in SaveData.
        /// </summary>
        private decimal total;
        private readonly bool _korekta;
        private readonly bool _docIsLocked;
        /// <summary>
        /// Filled on first use by WyszukajIndeks; while it stays empty, the next search queries the
        /// document header again.
        /// </summary>
        private DataTable dokInfo = new DataTable();

        readonly FormSettingStore frmSettings;

        /// <summary>
        /// The table is bound as given and must have WK, Indeks, Nazwa, JM, Ilosc, ProcentUdzialu
        /// and the Cena/Wartosc or CenaBylo/WartoscBylo columns; Zmienny is read on double-click.
        /// </summary>
        public F_DokSprzedazySzcz_Add_Skl(int IDPoz, int IDDokSprz, bool korekta, short wk, string indeks, decimal cena, string nazwaIndeksu, bool docIsLocked, ref DataTable dt)
        {
            InitializeComponent();

            lblNazwaIndeksu.Text = nazwaIndeksu;
            _IDPoz = IDPoz;
            _wk = wk;
            _indeks = indeks;
            _cena = cena;
            _korekta = korekta;
            _docIsLocked = docIsLocked;
            _IDDokSprz = IDDokSprz;

            dgMain.AutoGenerateColumns = false;

            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Rebinding happens before DataSource is set, so the grid shows and edits the "was"
            // columns from the start.
            if (korekta)
            {
                dgcCena.DataPropertyName = "CenaBylo";
                dgcWartosc.DataPropertyName = "WartoscBylo";
                lblListaSkladowych.Text += " dla pozycji BYŁO";
            }

            // Example: cena 100, ProcentUdzialu 30, Ilosc 4 gives a price of 100*0.30/4 = 7.5000
            // and a value of 30.00. Ilosc is a divisor here and must be nonzero. Because the price
            // is rounded to 4 places and the value to 2, the rows can sum to a few cents off cena;
            // that gap shows in tbRoznica.
            if (_IDPoz == -1 && cena != 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!korekta)
                    {
                        dt.Rows[i]["Cena"] = Math.Round((cena * ((decimal)dt.Rows[i]["ProcentUdzialu"] / 100M)) / ((decimal)dt.Rows[i]["Ilosc"]), 4, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["Wartosc"] = Math.Round((((decimal)dt.Rows[i]["Cena"]) * ((decimal)dt.Rows[i]["Ilosc"])), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        dt.Rows[i]["CenaBylo"] = Math.Round((cena * ((decimal)dt.Rows[i]["ProcentUdzialu"] / 100M)) / ((decimal)dt.Rows[i]["Ilosc"]), 4, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["WartoscBylo"] = Math.Round((((decimal)dt.Rows[i]["CenaBylo"]) * ((decimal)dt.Rows[i]["Ilosc"])), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            tbWprowadzonaCena.Text = cena.ToString("N2");

            // CalculateTotalValue reads rows through dgMain.DataSource, so binding must come
            // first.
            dgMain.DataSource = dt;
            CalculateTotalValue();
            dgMain.CellValueChanged += new DataGridViewCellEventHandler(DgMain_CellValueChanged);

            frmSettings = new FormSettingStore(this.Name);
        }

       /// <summary>
       /// Holds the total as last computed; it is meaningful to the caller after the dialog returns
       /// OK.
       /// </summary>
       public decimal WartoscSkladowych
        {
            get
            {
                return this.total;
            }
        }

        /// <summary>
        /// Closes with OK when total equals _cena or the document is locked. Otherwise it asks
        /// first, and answering No leaves the form open with nothing changed.
        /// </summary>
        private void SaveData()
        {
            if (_cena != total && !_docIsLocked)
            {
                if (MessageBox.Show("Cena z dokumentu nie zgadza się z sumą składowych, czy zaktualizować cenę na dokumencie sprzedaży?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Sums the value column that matches the mode. The difference is written with default
        /// formatting, not N2, and dgMain_CellDoubleClick reads it back as a decimal; e.g. _cena
        /// 100 and total 99.97 give 0.03.
        /// </summary>
        private void CalculateTotalValue()
        {
            total = 0;
            if (_korekta)
            {
                for (int i = 0; i < ((DataTable)dgMain.DataSource).Rows.Count; i++)
                {
                    total += (decimal)((DataTable)dgMain.DataSource).Rows[i]["WartoscBylo"];
                }
            }
            else
            {
                for (int i = 0; i < ((DataTable)dgMain.DataSource).Rows.Count; i++)
                {
                    total += (decimal)((DataTable)dgMain.DataSource).Rows[i]["Wartosc"];
                }
            }
            tbRazem.Text = total.ToString("N2");
            tbRoznica.Text = (_cena - total).ToString();
        }

        /// <summary>
        /// Needs the document's warehouse, payer, date and currency; if no document row is found it
        /// returns without opening the search. The search is limited to the row's WK and shows
        /// stock for the document's Nr_Mag. Picking an item replaces Indeks, Nazwa and JM and
        /// prices the row at the current selling price.
        /// </summary>
        private void WyszukajIndeks(int rowIndeks)
        {
            if (dokInfo.Rows.Count == 0)
                dokInfo = CommonInfo.OpenSQLDataTable(string.Format("select DataWystawienia, Nr_Mag, IDPlatnika, IDWaluty from tblDokSprz WHERE ID={0}", _IDDokSprz), false);

            if (dokInfo.Rows.Count == 0)
                return;

            DataRow r = ((DataTable)dgMain.DataSource).Rows[rowIndeks];
            short Wk = Convert.ToInt16(r["WK"]);

            using F_SearchForm frm = new F_SearchForm();
            string DefaultSearchField = frmSettings.GetSettingValue("WyszukajIndeks", "Nazwa");
            F_SearchForm.Operands? DefaultSearchFieldOperand = default;
            if (frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
            {
                try
                {
                    DefaultSearchFieldOperand = Enum.Parse<F_SearchForm.Operands>(frmSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
                }
                catch
                {

                }
            }
            frm.KeyField = "Indeks";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy" };
            frm.Fields4FilterType = new string[] { "B", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog" };
            frm.DefaultValues = new string[] { "Nie", "", "", "", "", "" };
            frm.DefaultField = "Nazwa";
            frm.DefaultFieldOperand = DefaultSearchFieldOperand ?? frm.DefaultFieldOperand;
            frm.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM \r\n\t\t\t\t\t\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t\t\t\t\t\t                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan\r\n                                             FROM tblKartOp KO WHERE WK = {1} AND <SearchFields>", Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Wk);
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The user's last search field and operand are stored only when they changed, so
                // they become the next search's defaults.
                if (DefaultSearchField != frm.DefaultField)
                {
                    frmSettings.SetSettingValue("WyszukajIndeks", frm.DefaultField);
                }
                if (DefaultSearchFieldOperand != frm.DefaultFieldOperand)
                {
                    frmSettings.SetSettingValue("WyszukajIndeks_Operand", frm.DefaultFieldOperand.ToString());
                }
                r["Indeks"] = frm.KeyValue;
                r["Nazwa"] = frm.CurrentRow()["Nazwa"] as string;
                r["JM"] = frm.CurrentRow()["JM"] as string;

                // This price is rounded to 2 places, unlike the 4-place prices from the
                // constructor's spread.
                decimal cenaBiezaca = Math.Round(P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]), Wk, (string)r["Indeks"], Convert.ToInt32(dokInfo.Rows[0]["IDPlatnika"]), (DateTime)dokInfo.Rows[0]["DataWystawienia"], Convert.ToString(dokInfo.Rows[0]["IDWaluty"]), string.Empty), 2);
                if (_korekta)
                {
                    r["CenaBylo"] = cenaBiezaca;
                    r["WartoscBylo"] = Math.Round(((decimal)r["CenaBylo"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    r["Cena"] = cenaBiezaca;
                    r["Wartosc"] = Math.Round(((decimal)r["Cena"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                CalculateTotalValue();
            }
        }

        #region Zdarzenia

        /// <summary>
        /// Negative row indexes (header clicks) are ignored; any cell change recomputes that row's
        /// value from price times Ilosc, then the total.
        /// </summary>
        private void DgMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataRow r = ((DataTable)dgMain.DataSource).Rows[e.RowIndex];
                if (_korekta)
                {
                    r["WartoscBylo"] = Math.Round(((decimal)r["CenaBylo"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    r["Wartosc"] = Math.Round(((decimal)r["Cena"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                CalculateTotalValue();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_DokSprzedazySzcz_Add_Skl_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid; a key counts as handled
            // only when it is found in Parametry.accelHash.
            e.Handled = false;

            AcceleratorKey acc = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Puts the cursor on the price cell of the first row; the check avoids indexing row 0 of
        /// an empty grid.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Skl_Shown(object sender, EventArgs e)
        {
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
                dgMain.CurrentCell = dgMain[dgcCena.Index, 0];
            }
        }

        /// <summary>
        /// Double-clicking Wartość pushes the whole remaining difference into this row's price.
        /// Example: difference 0.03 and Ilosc 4 add 0.0075, so the value grows by 0.03 and the
        /// difference drops to 0. Double-clicking the ZM column opens the index search only when
        /// that row's Zmienny is true.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataRow r = ((DataTable)dgMain.DataSource).Rows[e.RowIndex];
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcWartosc.Index)
            {
                decimal doDodania = Math.Round(tbRoznica.TextAsDecimal() / ((decimal)r["Ilosc"]), 4, MidpointRounding.AwayFromZero);
                if (_korekta)
                {
                    r["CenaBylo"] = ((decimal)r["CenaBylo"]) + doDodania;
                    r["WartoscBylo"] = Math.Round(((decimal)r["CenaBylo"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    r["Cena"] = ((decimal)r["Cena"]) + doDodania;
                    r["Wartosc"] = Math.Round(((decimal)r["Cena"]) * ((decimal)r["Ilosc"]), 2, MidpointRounding.AwayFromZero);
                }
                CalculateTotalValue();
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == dgcZmienny.Index && (bool)r["Zmienny"])
            {
                WyszukajIndeks(e.RowIndex);

            }
        }
        #endregion
    }
}
