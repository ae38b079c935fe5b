/*
 * Maps each order line's client item code to an internal item for one recipient, using a DataTable
 * handed in by the caller. When the form is shown, each row with a client code is looked up in
 * tslObceIndeksy joined with tblKartOp. A match fills in the item, name, unit and ratios and
 * rescales price and quantity, and only after that is the table bound to the grid and navigator.
 * The user can then remap a row, clear a mapping, filter or export to CSV. The caller's table is
 * edited in place, and the dialog result stays Cancel unless Save sets OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ElteTec
{
    public partial class F_Translacja : Form
    {
        /// <summary>
        /// Settings store keyed by the form name; FilterIt writes the chosen default filter field
        /// here under "DefFilterFld".
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings = new lanroVio.FormSettingStore("F_Translacja");

        readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// After the constructor this holds the caller's table itself, not a copy, so every row
        /// edit made here is visible to the caller.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Recipient ID, concatenated into both SQL lookups; -1 until the constructor sets it.
        /// </summary>
        int _IDOdbiorcy = -1;

        /// <summary>
        /// Grid and navigator are not given data here; Shown binds them after the lookups.
        /// DialogResult starts as Cancel so closing by Exit or the window button reports Cancel.
        /// </summary>
        public F_Translacja(int IDOdbiorcy, ref DataTable dtTrans)
        {
            InitializeComponent();

            dgMain.DataSource = bs;
            // Only the designer columns appear, filled through their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLicznik.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMianownik.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dt = dtTrans;
            _IDOdbiorcy = IDOdbiorcy;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saves the default field only when the user changed it (case-insensitive), then applies
        /// the builder's filter string to bs, which narrows both grid and navigator.
        /// </summary>
        void FilterIt()
        {
            var defFld = "Symbol klienta";
            var f = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddString("IndeksKlienta", defFld)
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa"));
            f.DefaultField = defFld;
            f.Location = new Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();
            if (!string.Equals(defFld, f.DefaultField, StringComparison.CurrentCultureIgnoreCase))
            {
                frmSettings.SetSettingValue("DefFilterFld", f.DefaultField);
            }
            bs.Filter = f.GetFiter();
        }

        /// <summary>
        /// Looks up the current mapping ID for the row's client code, opens the mapping dialog, and
        /// on OK copies the first returned row into the current row. Example: numerator 10,
        /// denominator 1, price 50, quantity 3 gives price 5.00 and quantity 30.00, so the line
        /// value of 150 is kept.
        /// </summary>
        void AddEdit()
        {
            if (bs.Current == null) return;
            var drv = bs.Current as DataRowView;
            int id = -1;
            string strIndeksKlienta = drv["IndeksKlienta"] as string ?? string.Empty;
            if (drv["IndeksKlienta"] != DBNull.Value)
            {
                // Single quotes are doubled so the client code can sit inside the SQL string
                // literal.
                id = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("select ID from tslObceIndeksy where ObcyIndeks='" + ((string)drv["IndeksKlienta"]).Replace("'", "''") + "' and Aktualny=1 and IDOdbiorcy=" + _IDOdbiorcy));
            }
            // A result of 0 is handled like no mapping, so the dialog gets -1 as it does for an
            // empty client code.
            if (id == 0) id = -1;
            using (var f = new TorsaTec.F_ObceIndeksy_Add(id, true))
            {
                f.SetIDOdbiorcy(_IDOdbiorcy);
                f.SetDefKlientValues(strIndeksKlienta, (string)drv["Nazwa"]);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = f.GetDataTable();
                    if (dt.Rows.Count > 0)
                    {
                        drv.BeginEdit();
                        drv["IndeksKlienta"] = dt.Rows[0]["ObcyIndeks"];
                        drv["WK"] = dt.Rows[0]["WK"];
                        drv["Indeks"] = dt.Rows[0]["NaszIndeks"];
                        drv["Nazwa"] = dt.Rows[0]["ObcyIndeksNazwa"];
                        drv["Licznik"] = dt.Rows[0]["ObcyPrzelicznikJM"];
                        drv["Mianownik"] = dt.Rows[0]["ObcyMianownikJM"];
                        // Price is multiplied by the denominator over the numerator and quantity
                        // by the inverse. Both are rounded to 2 decimals, so the product can drift
                        // slightly.
                        drv["CenaDok"] = Math.Round((decimal)drv["CenaDok"] * RatioOrOne(dt.Rows[0]["ObcyMianownikJM"]) / RatioOrOne(dt.Rows[0]["ObcyPrzelicznikJM"]), 2);
                        drv["Ilosc"] = Math.Round((decimal)drv["Ilosc"] * RatioOrOne(dt.Rows[0]["ObcyPrzelicznikJM"]) / RatioOrOne(dt.Rows[0]["ObcyMianownikJM"]), 2);
                        drv.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Null, DBNull and zero all become 1, so a missing or zero ratio leaves the value unscaled
        /// instead of dividing by zero.
        /// </summary>
        private static decimal RatioOrOne(object value)
        {
            if (value == null || value == DBNull.Value) return 1;
            var d = Convert.ToDecimal(value);
            return d == 0 ? 1 : d;
        }

        /// <summary>
        /// Clears only the internal item and restores quantity, price and name from the client
        /// columns. WK, JM and both ratios keep their last values, and nothing happens when no row
        /// is current.
        /// </summary>
        void DeleteIt()
        {
            if (dgMain.CurrentRow != null)
            {
                var drv = bs.Current as DataRowView;
                drv.BeginEdit();
                drv["Indeks"] = DBNull.Value;
                drv["Ilosc"] = drv["IloscKlienta"];
                drv["CenaDok"] = drv["CenaDokKlienta"];
                drv["Nazwa"] = drv["NazwaKlienta"];
                drv.EndEdit();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents using a semicolon as separator.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs one query per row that has a non-empty client code. Rows without a current mapping
        /// keep their incoming values, and the grid stays empty until the binding at the end.
        /// </summary>
        private void F_Translacja_Shown(object sender, EventArgs e)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Jeżeli IndeksKlienta nie jest pusty
                if ((dt.Rows[i]["IndeksKlienta"] as string ?? string.Empty) != string.Empty)
                {
                    DataTable dt2 = new DataTable();
                    dt2 = lanroVio.CommonInfo.OpenSQLDataTable
                        ("select OIN.WK, NaszIndeks, ObcyPrzelicznikJM, ObcyMianownikJM, KO.Nazwa, KO.JM from tslObceIndeksy OIN \r\nINNER JOIN tblKartOp KO ON KO.WK = OIN.WK AND KO.Indeks = OIN.NaszINdeks\r\nWHERE IDODbiorcy = " + _IDOdbiorcy + " AND ObcyIndeks='" + ((string)dt.Rows[i]["IndeksKlienta"]).Replace("'", "''") + "' AND OIN.Aktualny=1", false, null);
                    // When several current mappings match, only the first returned row is used.
                    if (dt2.Rows.Count > 0)
                    {
                        dt.Rows[i].BeginEdit();
                        dt.Rows[i]["WK"] = dt2.Rows[0]["WK"];
                        dt.Rows[i]["Indeks"] = dt2.Rows[0]["NaszIndeks"];
                        dt.Rows[i]["Nazwa"] = dt2.Rows[0]["Nazwa"];
                        dt.Rows[i]["JM"] = dt2.Rows[0]["JM"];
                        dt.Rows[i]["Licznik"] = dt2.Rows[0]["ObcyPrzelicznikJM"];
                        dt.Rows[i]["Mianownik"] = dt2.Rows[0]["ObcyMianownikJM"];
                        // The price and the quantity move to our unit as in AddEdit, so the line
                        // value stays the same.
                        dt.Rows[i]["CenaDok"] = Math.Round((decimal)dt.Rows[i]["CenaDok"] * (decimal)dt2.Rows[0]["ObcyMianownikJM"] / (dt2.Rows[0]["ObcyPrzelicznikJM"] == null ? 1 : Convert.ToDecimal(dt2.Rows[0]["ObcyPrzelicznikJM"])), 2);
                        dt.Rows[i]["Ilosc"] = Math.Round((decimal)dt.Rows[i]["Ilosc"] * RatioOrOne(dt2.Rows[0]["ObcyPrzelicznikJM"]) / RatioOrOne(dt2.Rows[0]["ObcyMianownikJM"]), 2);
                        dt.Rows[i].EndEdit();
                    }
                }
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddEdit();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid. Any key found in accelHash is marked
        /// handled, even when it maps to no action here, and other keys pass through.
        /// </summary>
        private void F_Translacja_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ak = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, so the caller receives OK together with
        /// the edited table.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
