/*
 * Shows totals for accounts in groups 4 and 5 for one unit (_JK) and reporting period, either one
 * row per package (when _UIDp is Guid.Empty) or one row per document inside a single package. The
 * Shown handler and Ustaw both run Opis before LoadData, because Opis fills K490 and sets column
 * visibility and headers, and LoadData builds its SQL from K490. Each LoadData call replaces the
 * DataTable and BindingSource, then restores the grid's sort column and reselects a row by UID.
 * Double-clicking a package row opens another instance of this form in document mode for that
 * package.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;


namespace SYRORIX
{
    public partial class F_Dowody45 : Form
    {
        /// <summary>
        /// Created in the constructor from the form Name; settings are applied in Shown and saved
        /// in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced with a new instance on every LoadData, so any reference held to an older
        /// instance no longer drives the grid or navigator.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Context defaults, used when the constructor or Ustaw gets the sentinel values (empty
        /// string, negative JK).
        /// </summary>
        private String _OkrSpr = CommonInfo.CurrentStringContext;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty selects package mode; any other value is the package whose documents are
        /// listed.
        /// </summary>
        private Guid _UIDp = Guid.Empty;
        /// <summary>
        /// A value of 1 makes LoadData filter out rows whose differences are both zero or NULL.
        /// </summary>
        private Byte _Typ;
        /// <summary>
        /// Account prefix read by Opis from fksJednKalk.konto490; when empty, columns 3 and 6 are
        /// hidden and their SQL is replaced by constant zeros.
        /// </summary>
        private string K490 = string.Empty;

        private enum PanParamSize : int
        {
            min = 32,
            max = 72,
        }

        #region -- F_Dowody45 --
        public F_Dowody45(Int16 JK, String OkrSpr, Guid UIDp, Byte Typ)
        {
            // JK values of 0 and above override the context; -1 or lower keeps it.
            InitializeComponent();
            if (OkrSpr != string.Empty)
            { _OkrSpr = OkrSpr; }
            if (JK > -1)
            { _JK = JK; }
            _Typ = Typ;
            if (UIDp != Guid.Empty)
            { _UIDp = UIDp; }
            dgMain.DataSource = bs;
            // Only the designer columns are shown, bound by their DataPropertyName to the query's
            // aliases.
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            
            dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa490.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWn5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcR5_4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcR5_490.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point font in the grid's face is shared by every header cell.
            dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcWn4.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcMa490.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcWn5.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcR5_4.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcR5_490.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;

            frmSettings= new FormSettingStore(Name);
        }

        #endregion

        public void Ustaw(Int16 JK, String OkrSpr, Guid UIDp, Byte Typ)
        {
            // Resets to context defaults first, so values from an earlier call do not carry over
            // when sentinels are passed.
            _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
            _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
            _UIDp = Guid.Empty;
            if (OkrSpr != string.Empty)
            { _OkrSpr = OkrSpr; }
            if (JK > -1)
            { _JK = JK; }
            _Typ = Typ;
            if (UIDp != Guid.Empty)
            { _UIDp = UIDp; }
            this.Opis();
            LoadData(Guid.Empty);
        }


        /// <summary>
        /// Remembers the UID of the current row (package UID or document UID, depending on mode) so
        /// LoadData can select it again after reloading.
        /// </summary>
        private void RefreshIt()
        {
            Guid temp_UIDk = Guid.Empty;
            if (bs.Current != null)
            { temp_UIDk = (Guid)((System.Data.DataRowView)bs.Current)["UID"]; }
            LoadData(temp_UIDk);
        }


        /// <summary>
        /// Column indexes follow the designer order: 1 NrDow, 3 Ma490, 6 R5_490, 7 DataDow, 8
        /// DataKs.
        /// </summary>
        public void Opis()
        {
            lOkr.Text = _OkrSpr;
            DataTable dt = new DataTable();
            if (_UIDp == Guid.Empty)
            {
                this.Text=  "Paczki zawierające konta zespołu 4 i 5";
                // In package mode the document number and document dates are hidden, since the
                // query returns only placeholders for them.
                dgMain.Columns[1].Visible = false;
                dgMain.Columns[7].Visible = false;
                dgMain.Columns[8].Visible = false;
            }
            else
            {
                this.Text= "Dowody księgowe zawierające konta zespołu 4 i 5";
                dgMain.Columns[1].Visible = true;
                dgMain.Columns[7].Visible = true;
                dgMain.Columns[8].Visible = true;
                dt = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT * FROM  fktPaczki WHERE (UID='{_UIDp}')" , false);
                // Appends the package number to the period label when the package row is found.
                if (dt.Rows.Count != 0) { lOkr.Text += "          paczka: " +Convert.ToString((int)dt.Rows[0]["NrPaczki"]); }
            }

            // Cleared before the lookup so a unit without konto490, or with no row at all, leaves
            // K490 empty.
            K490 = string.Empty;
            dt = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT * FROM  fksJednKalk  WHERE (JK={_JK})", false);
            if (dt.Rows.Count == 0)
            {
                lJedn.Text = "";
            }
            else
            {
                lJedn.Text = Convert.ToString((Int16)dt.Rows[0]["JK"]) + " - " + (string)dt.Rows[0]["Nazwa"];
                if (dt.Rows[0]["konto490"] != DBNull.Value)
                {
                    K490 = (string)dt.Rows[0]["konto490"];
                }
            }

            if (K490 == string.Empty)
            {
                dgMain.Columns[3].Visible = false;
                dgMain.Columns[6].Visible = false;
            }
            else
            {
                dgMain.Columns[3].Visible = true;
                dgMain.Columns[6].Visible = true;

                // Headers show the real prefix, e.g. K490 "490" gives "Ma(490)" and "Wn(5) -
                // Ma(490)".
                dgMain.Columns[3].HeaderText = "Ma(" + K490 + ")";
                dgMain.Columns[6].HeaderText = "Wn(5) - Ma(" + K490 + ")";
            }  
        }


        public void LoadData(Guid UIDd)
        {
            // Sort column and direction are captured before rebinding, since a new data source
            // drops the grid's sort.
            DataGridViewColumn dgc = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder so = dgMain.SortOrder;
            dgMain.Visible = false;

            lanroVio.F_ProgressForm progress = new lanroVio.F_ProgressForm();
            progress.InfoMsg = "Ładuję dane..";
            progress.HideProgressBar = true;
            progress.Show();
            // Lets the progress window paint before the query blocks the UI thread.
            System.Windows.Forms.Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string deklaracja = string.Empty;
                string OstRek = string.Empty;
                if (K490 == string.Empty)
                {
                    // Keeps the Ma490 and R5_490 columns present with zeros so binding, the filter
                    // and CellFormatting still find them.
                    OstRek = "Ma490 = 0.00,R5_490 = 0.00";
                }
                else
                {
                    // Ma490 sums Strona 0 amounts on accounts starting with the K490 prefix,
                    // compared over its length; e.g. "490" gives substring(k.Konto,1,3). R5_490
                    // adds Strona 1 group-5 amounts and subtracts those Strona 0 prefix amounts:
                    // 100 on group 5 and 100 on 490 give 0.
                    OstRek = string.Format($@"Ma490= SUM(CASE WHEN ((ds.Strona =0) AND (substring(k.Konto,1,{Convert.ToString(K490.Length)})=@K490))  THEN ds.Kwota ELSE NUll END),
	                    R5_490= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5'))  THEN ds.Kwota ELSE (CASE WHEN ((ds.Strona =0) AND (substring(k.Konto,1,{Convert.ToString(K490.Length)})=@K490))  THEN -ds.Kwota ELSE NUll END)  END)");
                }

                
                if (_UIDp == Guid.Empty)
                {
                    // Package mode groups by package; NrDow, DataDow and DataKs are placeholders
                    // so both modes return the same column set, and UID is the package UID used by
                    // the double-click.
                    deklaracja = String.Format($@"SELECT  p.NrPaczki, p.DataZatw, NrDow='', DataDow=Null, DataKs=Null, p.UID,
	                    Wn4= SUM(CASE WHEN ((substring(k.Konto,1,1)='4') AND (ds.Strona =1))    THEN ds.Kwota ELSE NUll END),
	                    Wn5= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5')) THEN ds.Kwota ELSE NUll END),
	                    R5_4= SUM(CASE WHEN (ds.Strona =1)  THEN (CASE WHEN  (substring(k.Konto,1,1)='5')  THEN ds.Kwota ELSE -ds.Kwota END) ELSE NUll END),{OstRek}  
                        FROM fktPaczki p
                        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                        INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                        WHERE (p.JK={_JK}) AND (p.OkrSpr=@OkrSpr)
                        AND ((substring(k.Konto,1,1)='4') OR (substring(k.Konto,1,1)='5'))
                        GROUP  BY  p.NrPaczki,  p.DataZatw, p.UID 
                        ORDER BY p.NrPaczki ");
                }
                else
                {
                    // R5_4 adds Strona 1 group-5 amounts and subtracts the other Strona 1 amounts,
                    // which the WHERE limits to group 4: Wn5 120 and Wn4 100 give 20. A SUM over
                    // only NULLs yields NULL, so these columns can hold DBNull.
                    deklaracja = String.Format($@"SELECT  p.NrPaczki, p.DataZatw, d.NrDow, d.DataDow, d.DataKs, d.UID,
	                    Wn4= SUM(CASE WHEN ((substring(k.Konto,1,1)='4') AND (ds.Strona =1))    THEN ds.Kwota ELSE NUll END),
	                    Wn5= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5')) THEN ds.Kwota ELSE NUll END),
	                    R5_4= SUM(CASE WHEN (ds.Strona =1)  THEN (CASE WHEN  (substring(k.Konto,1,1)='5')  THEN ds.Kwota ELSE -ds.Kwota END) ELSE NUll END),{OstRek}  
                        FROM fktPaczki p
                        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                        INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                        WHERE  (p.JK = {_JK})   AND (p.UID = '{_UIDp}')
                        AND ((substring(k.Konto,1,1)='4') OR (substring(k.Konto,1,1)='5'))
                        GROUP  BY  p.NrPaczki,  p.DataZatw, d.NrDow, d.NrEwid, d.DataDow, d.DataKs, p.UID, d.UID   
                        ORDER BY p.NrPaczki,d.NrEwid ");
                }

                
                SqlCommand cmd = new SqlCommand(deklaracja, lanroVio.CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@K490", K490 ?? string.Empty);
                cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // On a SqlException the grid is still bound below, to the new empty table.
                da.Fill(dt);


                bs.DataSource = dt;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            progress.Close();
            Enabled = true;
            if (_Typ == 1)
            {
                // IsNull treats NULL differences as 0, so only rows with a non-zero R5_4 or R5_490
                // remain.
                bs.Filter = "(IsNull(R5_4,0)<>0) OR (IsNull(R5_490,0)<>0)";
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
           
            if (dgc != null)
                dgMain.Sort(dgc, so == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            if (UIDd != Guid.Empty)
            {
                // When the remembered row is missing or filtered out, Find returns -1 and the
                // position stays at the first row.
                int indexRow = bs.Find("UID", UIDd);
                if (indexRow >= 0)
                {
                    bs.Position = indexRow;
                }
            }
            dgMain.Focus();
        }


        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }


        #region Obsługa klawiatury
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        { RefreshIt(); }

        private void F_Dowody45_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Dowody45_Shown(object sender, EventArgs e)
        {
            // Saved window settings are applied before the first load; Opis must then run before
            // LoadData so K490 is set for the query.
            frmSettings.ApplySettings(this);
            this.Opis();
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Keys found in Parametry.accelHash are consumed even when they map to Filter or to no
        /// action; Escape closes the form only when it is not one of those keys.
        /// </summary>
        private void F_Dowody45_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey temp_acceleratorKey = new AcceleratorKey(e.KeyData);
            // Sprawdzamy, czy kod klawisza znajduje się na liście ustawionych w szablonie skrótów.
            if (Parametry.accelHash.ContainsKey(temp_acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                return;
            }

            // po wciśnięciu klawisza ESC zamykamy okno
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        #endregion

        #region Obsługa dgmain
        /// <summary>
        /// Runs for every cell, so a matching row is tinted across all its columns.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // R5_490 is checked only when R5_4 is DBNull; a row with R5_4 equal to 0 and a
                // non-zero R5_490 keeps its default colour.
                if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["R5_4"] != DBNull.Value)
                {
                    if (Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["R5_4"]) != 0)
                    {
                        e.CellStyle.BackColor = Color.MistyRose;
                    }
                }
                else if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["R5_490"] != DBNull.Value)
                {
                    if (Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["R5_490"]) != 0)
                    {
                        e.CellStyle.BackColor = Color.MistyRose;
                    }
                }
            }
        }


        /// <summary>
        /// Works only in package mode, on the binding source's current row rather than e.RowIndex,
        /// and opens the package's documents modally with Typ 0, so that list is unfiltered; the
        /// using block disposes the child form after it closes.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((_UIDp == Guid.Empty) && (bs.Count != 0))
            {
                DataRowView rv = bs.Current as DataRowView;
                if (rv["UID"] != DBNull.Value)
                {
                    Guid temp_uid = (Guid)rv["UID"];
                    using (F_Dowody45 frm = new F_Dowody45(_JK, _OkrSpr, temp_uid, 0))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        #endregion


    }
}
