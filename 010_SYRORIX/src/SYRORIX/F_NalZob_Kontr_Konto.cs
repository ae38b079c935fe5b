/*
 * Shows a read-only grid of the rows returned by the fkn_NalZob_Kontr procedure for one contractor
 * and one account, under a header that gives the contractor's name, address and NIP and the
 * account's number and name. The constructor or Ustaw stores the selection in the underscore
 * fields. The Shown handler, or Ustaw itself, sets the radio buttons and checkbox from those
 * fields, fills the header labels and calls LoadData. Radio and checkbox changes go through
 * Nalicz, which reloads only when the selection has changed. Each LoadData builds a new
 * BindingSource and DataTable, and DgMain_RowPrePaint colours rows by reading that table.
 */
namespace SYRORIX
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using lanroVio;
    using Microsoft.Data.SqlClient;
    /// <summary>
    /// Form that owns the query parameters, the loaded table and the grid that shows it; it writes
    /// no data back to the database.
    /// </summary>
    public class F_NalZob_Kontr_Konto : Form
    {
        #region Zmienne i obiekty
        /// <summary>
        /// Created after InitializeComponent, which sets Name, so the stored size and position are
        /// keyed on the form's name; applied in the Shown handler and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new instance on every LoadData, so a reference to an earlier BindingSource
        /// no longer tracks the grid.
        /// </summary>
        private BindingSource bs = new();
        private SqlDataAdapter da = null;
        /// <summary>
        /// Also replaced on every LoadData; DgMain_RowPrePaint indexes this table by grid row
        /// number.
        /// </summary>
        private DataTable dt = new();
        /// <summary>
        /// These defaults from CommonInfo hold only until the constructor or Ustaw overwrites them.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Stays -1 until the constructor runs; NazwaKontr closes the form when no client matches
        /// the ID.
        /// </summary>
        private int _IDKontr = -1;
        private byte _Pozycje = 0;  // 0-wszystkie, 1- kartoteka robocza (wyniki archiwizcji), 2 -kartotea archiwalana (starszy rok niż bierzacy),3 - niepokryte
        private bool _Zatw = false;  //0 wszystkie 1 - zatwierdzone
        private bool zmKontr = false;
        private Guid _UIDk = Guid.Empty;
        string columns2hide = string.Empty;
        #endregion


        #region Inicjalizacja

        /// <summary>Konstruktor - wywołany z listy wyboru kontrahenta</summary>
        /// <param name="JK">Jednostka księgowa.</param>
        /// <param name="RokObr">Rok obrotowy</param>
        /// <param name="IDKontr">ID kontrahenta.</param>
        public F_NalZob_Kontr_Konto(short JK, string RokObr, int IDKontr, byte Pozycje, bool TylkoZatw, Guid UIDk)
        {
            // The constructor only stores the parameters and styles the grid; no query runs until
            // the form is shown.
            InitializeComponent();
            _RokObr = RokObr;
            _JK = JK;
            _IDKontr = IDKontr;
            _Pozycje = Pozycje;
            _Zatw = TylkoZatw;
            _UIDk = UIDk;


            // ----- Base Config -----
            dgMain.DataSource = bs;
            // Only the designer columns appear, each bound by DataPropertyName, so result columns
            // without a matching column stay hidden.
            dgMain.AutoGenerateColumns = false;
            // Turns on double buffering for the grid through the shared helper.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);


            // ----- go_Columns Headerstyle-----
            dgcWSK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWskN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawieniaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;




            // One 9-point regular font in the grid's font family, shared by every header below, so
            // headers stay smaller than the 12-point grid font.
            dgcWSK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
            dgcZZ.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWskN.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcFakturaK.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataWystawieniaK.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataZaplaty.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcVat.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcVatSP.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWaluta.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcKurs.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrTabeli.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcTyp.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcZatw.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNazwaK.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNazwaROR.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrPaczki.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;

            // ----- Konfiguracja załadowanie wielkości i położenia okna -----
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>Ustawienie parametrów i uruchomienie wyszukiwania.</summary>
        /// <param name="JK">Jednostka księgowa.</param>
        /// <param name="RokObr">Rok obrotowy</param>
        /// <param name="IDKontr">ID opisywanego kontrahenta.</param>
        /// <param name="Pozycje">Jakie pozycje do wylistowania.</param>
        /// <param name="TylkoZatw">Czy tylko zatwierdzone.</param>
        public void Ustaw(short JK, string RokObr, int IDKontr, byte Pozycje, bool TylkoZatw, Guid UIDk)
        {
            // Maps the mode to a radio button; any value other than 1, 2 or 3 selects xW.
            if (Pozycje == 1)
            {
                xR.Checked = true;
            }
            else if (Pozycje == 2)
            {
                xA.Checked = true;
            }
            else if (Pozycje == 3)
            {
                xN.Checked = true;
            }
            else
            {
                xW.Checked = true;
            }

            xZatw.Checked = TylkoZatw;
            // Values above 3 become 0 so the field matches the xW button checked above; for
            // example Pozycje 7 checks xW and stores 0.
            _Pozycje = Pozycje > 3 ? (byte)0 : Pozycje;
            _Zatw = TylkoZatw;
            _JK = JK;
            _RokObr = RokObr;
            _IDKontr = IDKontr;
            _UIDk = UIDk;
            NazwaKontr();
            NazwaKonta();
            // Ustaw sets the radio buttons and checkbox together with _Pozycje and _Zatw, so
            // LoadData uses the values given to this call.
            this.LoadData(0, Guid.Empty);
        }
        #endregion

        #region Obsługa klawisza "Odśwież"
        /// <summary>
        /// Reloads the grid and tries to return to the row that was current before the reload.
        /// </summary>
        private void RefreshIt()
        {
            // Both keys stay Guid.Empty when the grid is empty or the current row holds DBNull in
            // that column.
            Guid gPoz = Guid.Empty;
            Guid gRor = Guid.Empty;
            if (bs.Count > 0)
            {
                DataRowView drv = bs.Current as DataRowView;
                if (drv["UID_fktDowodyKsSzcz"] != System.DBNull.Value)
                {
                    gPoz = (Guid)drv["UID_fktDowodyKsSzcz"];
                }

                if (drv["UID_R"] != System.DBNull.Value)
                {
                    gRor = (Guid)drv["UID_R"];
                }
            }

            // LoadData first positions on the row with the same UID_R value.
            LoadData(0, gRor);

            if (dgMain.Rows.Count > 0)
            {
                if (gPoz != Guid.Empty)
                {
                    // A match on the entry UID then overrides the UID_R position; if none is
                    // found, the position from LoadData stays.
                    int nrPoz = bs.Find("UID_FktDowodyKsSzcz", gPoz);
                    if (nrPoz >= 0)
                    {
                        bs.Position = nrPoz;
                    }
                }

                _ = dgMain.Focus();
            }
        }
        #endregion

        #region Wydruk tabeli
        private void PrintIt()
        {
            _ = bs.Current;
        }
        #endregion

        #region Ładowanie danych do DataGrid
        /// <summary>Ładowanie danych do DataGrid.</summary>
        public void LoadData(byte Co, Guid UIDr)
        {
            // The grid is hidden while loading and a progress window without a bar is shown.
            dgMain.Visible = false;
            F_ProgressForm frm = new()
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            frm.Show();
            // Lets the progress window paint before the blocking Fill call.
            Application.DoEvents();


            // New objects on each call, so rows from the previous load never mix with the new
            // result.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Only the contractor, unit, year, approval flag, mode and account are parameters;
                // the two empty strings and three zeros are fixed arguments.
                string a = "EXEC fkn_NalZob_Kontr @IDKontr,@JK,@RokObr,@Zatw,@Pozycje,'','',0,0,0,@UIDk";
                SqlCommand cmd = new(a, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@IDKontr", _IDKontr);
                cmd.Parameters.AddWithValue("@JK", _JK);
                // A null year is sent as DBNull; the approval flag is sent as 1 or 0.
                cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Zatw", _Zatw ? 1 : 0);
                cmd.Parameters.AddWithValue("@Pozycje", _Pozycje);
                cmd.Parameters.AddWithValue("@UIDk", _UIDk.ToString());
                // AddWithKey also loads the primary key information into dt.
                da = new SqlDataAdapter(cmd)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                // The result is loaded into the fresh table before it becomes the data source.
                _ = da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException eS)
            {
                // On an SqlException the error is shown and bs has no data source, so the grid
                // shows no rows; the steps below still run.
                _ = MessageBox.Show(eS.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // These steps run whether or not the fill succeeded: close the progress window, enable
            // the form and bind the grid and navigator to the new bs.
            frm.Close();
            Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (dgMain.Rows.Count > 0)
            {
                // Guid.Empty means no row to select, and the first row stays current.
                if (UIDr != Guid.Empty)
                {
                    int nrWiersza = bs.Find("UID_R", UIDr);
                    if (nrWiersza >= 0)
                    {
                        bs.Position = nrWiersza;
                    }
                }

                _ = dgMain.Focus();
            }
        }
        #endregion


        #region Naliczanie wierszy z sumami


        /// <summary>
        /// Reads the radio buttons and checkbox back into _Pozycje and _Zatw and reloads only when
        /// either differs from the stored value.
        /// </summary>
        private void Nalicz()
        {
            // Stays 0 when xW is checked, which is the same code as mode 0.
            byte tpoz = 0;
            if (xR.Checked)
            {
                tpoz = 1;
            }
            else if (xA.Checked)
            {
                tpoz = 2;
            }
            else if (xN.Checked)
            {
                tpoz = 3;
            }

            bool ttzatw = xZatw.Checked;
            // The radio buttons also call this on Leave, so moving focus without changing the
            // selection finds no difference and does not reload.
            if (_Pozycje != tpoz || _Zatw != ttzatw)
            {
                _Pozycje = tpoz;
                _Zatw = ttzatw;
                LoadData(0, Guid.Empty);

            }
        }
        #endregion

        #region Obsługa klawiatury
        private void BtnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void F_NalZob_Kontr_Konto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the window size and position under the form name for the next opening.
            frmSettings.SaveSettings(this);
        }

        private void F_NalZob_Kontr_Konto_Shown(object sender, EventArgs e)
        {
            // Restores the stored size and position before the controls and data are set.
            frmSettings.ApplySettings(this);
            // Sets the controls to match the constructor arguments; mode 0 leaves xW, which the
            // designer checks by default.
            if (_Zatw)
            {
                xZatw.Checked = true;
            }

            if (_Pozycje == 1)
            {
                xR.Checked = true;
            }
            else if (_Pozycje == 2)
            {
                xA.Checked = true;
            }
            else if (_Pozycje == 3)
            {
                xN.Checked = true;
            }

            // NazwaKontr and NazwaKonta call Close when their lookup finds no row; the IsDisposed
            // checks stop the load after such a close.
            NazwaKontr();
            if (IsDisposed)
            {
                return;
            }

            NazwaKonta();
            if (IsDisposed)
            {
                return;
            }

            // Changes a value in the shared CommonInfo settings, so it also applies outside this
            // form.
            CommonInfo.SQLCommandTimeout = 3000;

            LoadData(0, Guid.Empty);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void F_NalZob_Kontr_Konto_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new(e.KeyData);
            // Keys listed in Parametry.accelHash are handled here; Escape closes the form only
            // when it is not mapped there.
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        Wyszukaj();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    default:

                        break;
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void DgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell makes it the current cell; header clicks have index -1
            // and are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCell;
                dgMain.CurrentCell = cell;
                _ = dgMain.PointToClient(Cursor.Position);
            }
        }
        #endregion

        #region Nazwa kontahenta
        private void NazwaKontr()
        {
            // IsNull turns missing postal code, city, street, NIP and country into empty strings,
            // so the string casts below can run on those columns.
            DataTable dt = CommonInfo.OpenSQLDataTable($@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={_IDKontr})", false, null);
            if (dt.Rows.Count > 0)
            {
                // Gives, for example, "Name, 00-950 City, Street" from the trimmed parts; the NIP
                // label starts with a space.
                lblKontr.Text = ((string)dt.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dt.Rows[0]["KodP"]).Trim() + " " + ((string)dt.Rows[0]["Miasto"]).Trim() + ", " + ((string)dt.Rows[0]["Ulica"]).Trim();
                lblNip.Text = " NIP: " + ((string)dt.Rows[0]["Nip"]).Trim();
            }
            else
            {
                // With no matching client the window closes, and the Shown handler stops before
                // loading data.
                Close();
            }
        }
        private void NazwaKonta()
        {
            // Finds the account by its UID in the chart of accounts.
            DataTable dt = CommonInfo.OpenSQLDataTable($@"SELECT Konto,Nazwa FROM fktPlanKont WHERE (UID='{_UIDk}')", false, null);
            if (dt.Rows.Count > 0)
            {
                lblKonto.Text = ((string)dt.Rows[0]["KOnto"]).Trim() + " - " + ((string)dt.Rows[0]["Nazwa"]).Trim();
            }
            else
            {
                // Like NazwaKontr, closes the window when the account is not found.
                Close();
            }
        }
        #endregion

        #region Funkcje wyszukujące kontrahenta
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Wyszukaj();
        }

        private static void Wyszukaj()
        {
            _ = new F_SearchForm();
        }
        #endregion

        /// <summary>
        /// Handles Click and Leave on all four mode radio buttons.
        /// </summary>
        private void XW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// The checkbox shares the same path, so changing either control reloads only on a real
        /// change.
        /// </summary>
        private void XZatw_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Colours each row by its Lp value; the row index is used directly in dt, and every column
        /// is NotSortable, so grid order matches table order.
        /// </summary>
        private void DgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                int doa = e.RowIndex;
                // Lp 1 becomes light yellow only when Zatw is not "V"; an approved Lp 1 row keeps
                // the default colour. Lp and Zatw must hold a short and a string.
                if ((short)dt.Rows[doa]["Lp"] == 1 && (string)dt.Rows[doa]["Zatw"] != "V")
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else if ((short)dt.Rows[doa]["Lp"] == 2 || (short)dt.Rows[doa]["Lp"] == 5)
                {
                    // Lp 2 or 5 gives light blue, 3 or 6 light green, 4 or 7 light pink; for
                    // example Lp 5 gets #CEF0FF, and other values keep the default colour.
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CEF0FF");
                }
                else if ((short)dt.Rows[doa]["Lp"] == 3 || (short)dt.Rows[doa]["Lp"] == 6)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
                }
                else if ((short)dt.Rows[doa]["Lp"] == 4 || (short)dt.Rows[doa]["Lp"] == 7)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }

        #region Dekarator zmiennych
        /// <summary>
        /// Holds the navigator and the image list, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components =
null;
private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCount;
		private ToolStripButton bindingNaviMoveFirst;
		private ToolStripSeparator sep1;
		private ToolStripButton bindingNaviMovePrevious;
		private ToolStripTextBox bindingNaviPosition;
		private ToolStripSeparator sep2;
		private ToolStripButton bindingNaviMoveNext;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator sep3;
		private ToolStripButton btnExportToCSV;
		private DataGridView dgMain;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private ImageList imgList;
		private ToolStripLabel lFiltr;
		private GroupBox xPozycje;
		private RadioButton xN;
		private RadioButton xA;
		private RadioButton xR;
		private RadioButton xW;
		private CheckBox xZatw;
		private Label lblNip;
		private Label lblKontr;
		private ToolStripButton btnSearch;
		private ToolStripButton btnExit;
		private Label lblKonto;
/// <summary>
/// Every grid column is read-only and not sortable and is bound to a result column of the same name
/// through DataPropertyName.
/// </summary>
private DataGridViewTextBoxColumn dgcWSK;
        private DataGridViewTextBoxColumn dgcZZ;
        private DataGridViewTextBoxColumn dgcWskN;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcTerminZaplaty;
        private DataGridViewTextBoxColumn dgcDataZaplaty;
        private DataGridViewTextBoxColumn dgcWn;
        private DataGridViewTextBoxColumn dgcMa;
        private DataGridViewTextBoxColumn dgcVat;
        private DataGridViewTextBoxColumn dgcVatSP;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcNrDow;
        private DataGridViewTextBoxColumn dgcFakturaK;
        private DataGridViewTextBoxColumn dgcWaluta;
        private DataGridViewTextBoxColumn dgcNrTabeli;
        private DataGridViewTextBoxColumn dgcKurs;
        private DataGridViewTextBoxColumn dgcWnW;
        private DataGridViewTextBoxColumn dgcMaW;
        private DataGridViewTextBoxColumn dgcDataWystawieniaK;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcNrPaczki;
        private DataGridViewTextBoxColumn dgcDataDow;
        private DataGridViewTextBoxColumn dgcDataKs;
        private DataGridViewTextBoxColumn dgcZatw;
        private DataGridViewTextBoxColumn dgcNazwaK;
        private DataGridViewTextBoxColumn dgcNazwaROR;

        /// <summary>
        /// Disposes the container components, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, grid columns and event wiring; the constructor calls it first,
        /// before any field that uses a control is set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NalZob_Kontr_Konto));
            this.components = new System.ComponentModel.Container();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnSearch = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.lFiltr = new ToolStripLabel();
            this.btnRefresh = new ToolStripButton();
            this.btnExit = new ToolStripButton();
            this.dgMain = new DataGridView();
            this.panTopInfo = new Panel();
            this.lblKonto = new Label();
            this.lblNip = new Label();
            this.lblKontr = new Label();
            this.xPozycje = new GroupBox();
            this.xN = new RadioButton();
            this.xA = new RadioButton();
            this.xR = new RadioButton();
            this.xW = new RadioButton();
            this.xZatw = new CheckBox();
            this.imgList = new ImageList(this.components);
            this.dgcWSK = new DataGridViewTextBoxColumn();
            this.dgcZZ = new DataGridViewTextBoxColumn();
            this.dgcWskN = new DataGridViewTextBoxColumn();
            this.dgcFaktura = new DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new DataGridViewTextBoxColumn();
            this.dgcDataZaplaty = new DataGridViewTextBoxColumn();
            this.dgcWn = new DataGridViewTextBoxColumn();
            this.dgcMa = new DataGridViewTextBoxColumn();
            this.dgcVat = new DataGridViewTextBoxColumn();
            this.dgcVatSP = new DataGridViewTextBoxColumn();
            this.dgcKonto = new DataGridViewTextBoxColumn();
            this.dgcNrDow = new DataGridViewTextBoxColumn();
            this.dgcFakturaK = new DataGridViewTextBoxColumn();
            this.dgcWaluta = new DataGridViewTextBoxColumn();
            this.dgcNrTabeli = new DataGridViewTextBoxColumn();
            this.dgcKurs = new DataGridViewTextBoxColumn();
            this.dgcWnW = new DataGridViewTextBoxColumn();
            this.dgcMaW = new DataGridViewTextBoxColumn();
            this.dgcDataWystawieniaK = new DataGridViewTextBoxColumn();
            this.dgcTyp = new DataGridViewTextBoxColumn();
            this.dgcNrPaczki = new DataGridViewTextBoxColumn();
            this.dgcDataDow = new DataGridViewTextBoxColumn();
            this.dgcDataKs = new DataGridViewTextBoxColumn();
            this.dgcZatw = new DataGridViewTextBoxColumn();
            this.dgcNazwaK = new DataGridViewTextBoxColumn();
            this.dgcNazwaROR = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnSearch,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.lFiltr,
            this.btnRefresh,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 163);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1055, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearch
            // 
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "Szukaj kontrahenta";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.BtnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 22);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcWSK,
            this.dgcZZ,
            this.dgcWskN,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcDataZaplaty,
            this.dgcWn,
            this.dgcMa,
            this.dgcVat,
            this.dgcVatSP,
            this.dgcKonto,
            this.dgcNrDow,
            this.dgcFakturaK,
            this.dgcWaluta,
            this.dgcNrTabeli,
            this.dgcKurs,
            this.dgcWnW,
            this.dgcMaW,
            this.dgcDataWystawieniaK,
            this.dgcTyp,
            this.dgcNrPaczki,
            this.dgcDataDow,
            this.dgcDataKs,
            this.dgcZatw,
            this.dgcNazwaK,
            this.dgcNazwaROR});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 188);
            this.dgMain.Margin = new Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1055, 666);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.DgMain_RowPrePaint);
            this.dgMain.CellDoubleClick += new DataGridViewCellEventHandler(this.DgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new DataGridViewCellMouseEventHandler(this.DgMain_CellMouseDown);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblKonto);
            this.panTopInfo.Controls.Add(this.lblNip);
            this.panTopInfo.Controls.Add(this.lblKontr);
            this.panTopInfo.Controls.Add(this.xPozycje);
            this.panTopInfo.Controls.Add(this.xZatw);
            this.panTopInfo.Dock = DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1055, 163);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblKonto
            // 
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.ForeColor = SystemColors.Highlight;
            this.lblKonto.Location = new System.Drawing.Point(10, 62);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(934, 20);
            this.lblKonto.TabIndex = 25;
            this.lblKonto.Text = "Konto";
            // 
            // lblNip
            // 
            this.lblNip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNip.ForeColor = SystemColors.Highlight;
            this.lblNip.Location = new System.Drawing.Point(3, 32);
            this.lblNip.Name = "lblNip";
            this.lblNip.Size = new System.Drawing.Size(934, 20);
            this.lblNip.TabIndex = 3;
            this.lblNip.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.lblKontr.AutoEllipsis = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(3, 7);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(850, 25);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xN);
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xR);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(1, 108);
            this.xPozycje.Margin = new Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(642, 48);
            this.xPozycje.TabIndex = 18;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xN
            // 
            this.xN.AutoSize = true;
            this.xN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xN.Location = new System.Drawing.Point(496, 18);
            this.xN.Margin = new Padding(3, 4, 3, 4);
            this.xN.Name = "xN";
            this.xN.Size = new System.Drawing.Size(112, 19);
            this.xN.TabIndex = 3;
            this.xN.Text = "Tylko niepokryte";
            this.xN.UseVisualStyleBackColor = true;
            this.xN.Click += new System.EventHandler(this.XW_Click);
            this.xN.Leave += new System.EventHandler(this.XW_Click);
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xA.Location = new System.Drawing.Point(339, 18);
            this.xA.Margin = new Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(151, 19);
            this.xA.TabIndex = 2;
            this.xA.Text = "Archiwum (rok bieżący)";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.XW_Click);
            this.xA.Leave += new System.EventHandler(this.XW_Click);
            // 
            // xR
            // 
            this.xR.AutoSize = true;
            this.xR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xR.Location = new System.Drawing.Point(112, 18);
            this.xR.Margin = new Padding(3, 4, 3, 4);
            this.xR.Name = "xR";
            this.xR.Size = new System.Drawing.Size(212, 19);
            this.xR.TabIndex = 1;
            this.xR.Text = "Kartoteka robocza (bez archiwum)";
            this.xR.UseVisualStyleBackColor = true;
            this.xR.Click += new System.EventHandler(this.XW_Click);
            this.xR.Leave += new System.EventHandler(this.XW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Checked = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(28, 18);
            this.xW.Margin = new Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(78, 19);
            this.xW.TabIndex = 0;
            this.xW.TabStop = true;
            this.xW.Text = "Wszystkie";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.XW_Click);
            this.xW.Leave += new System.EventHandler(this.XW_Click);
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(660, 127);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(193, 19);
            this.xZatw.TabIndex = 24;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.XZatw_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // dgcWSK
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcWSK.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcWSK.DataPropertyName = "WSK";
            this.dgcWSK.HeaderText = "..";
            this.dgcWSK.Name = "dgcWSK";
            this.dgcWSK.ReadOnly = true;
            this.dgcWSK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcWSK.Width = 30;
            // 
            // dgcZZ
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcZZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcZZ.DataPropertyName = "ZZ";
            this.dgcZZ.HeaderText = "Z";
            this.dgcZZ.Name = "dgcZZ";
            this.dgcZZ.ReadOnly = true;
            this.dgcZZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcZZ.Width = 30;
            // 
            // dgcWskN
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcWskN.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcWskN.DataPropertyName = "WskN";
            this.dgcWskN.HeaderText = "N";
            this.dgcWskN.Name = "dgcWskN";
            this.dgcWskN.ReadOnly = true;
            this.dgcWskN.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcWskN.Width = 30;
            // 
            // dgcFaktura
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcFaktura.DataPropertyName = "Faktura";
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcFaktura.Width = 200;
            // 
            // dgcDataWystawienia
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcTerminZaplaty
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataZaplaty
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            this.dgcDataZaplaty.HeaderText = "Data zapł.";
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            this.dgcDataZaplaty.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWn
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWn.DataPropertyName = "Wn";
            this.dgcWn.HeaderText = "Wn (zł)";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcWn.Width = 120;
            // 
            // dgcMa
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcMa.DataPropertyName = "Ma";
            this.dgcMa.HeaderText = "Ma (zł)";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcMa.Width = 120;
            // 
            // dgcVat
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcVat.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcVat.DataPropertyName = "Vat";
            this.dgcVat.HeaderText = "Vat (zł)";
            this.dgcVat.Name = "dgcVat";
            this.dgcVat.ReadOnly = true;
            this.dgcVat.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcVatSP
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcVatSP.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcVatSP.DataPropertyName = "VatSP";
            this.dgcVatSP.HeaderText = "Vat SP (zł)";
            this.dgcVatSP.Name = "dgcVatSP";
            this.dgcVatSP.ReadOnly = true;
            this.dgcVatSP.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcKonto.Width = 120;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.HeaderText = "Nr dowodu";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcFakturaK
            // 
            this.dgcFakturaK.DataPropertyName = "FakturaK";
            this.dgcFakturaK.HeaderText = "Fakt.korygowana";
            this.dgcFakturaK.Name = "dgcFakturaK";
            this.dgcFakturaK.ReadOnly = true;
            this.dgcFakturaK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcFakturaK.Width = 180;
            // 
            // dgcWaluta
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcWaluta.DataPropertyName = "Waluta";
            this.dgcWaluta.HeaderText = "...";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcWaluta.Width = 60;
            // 
            // dgcNrTabeli
            // 
            this.dgcNrTabeli.DataPropertyName = "NrTabeli";
            this.dgcNrTabeli.HeaderText = "Nr tabeli";
            this.dgcNrTabeli.Name = "dgcNrTabeli";
            this.dgcNrTabeli.ReadOnly = true;
            this.dgcNrTabeli.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcKurs
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N4";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKurs.DataPropertyName = "Kurs";
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWnW
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcWnW.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcWnW.DataPropertyName = "WnW";
            this.dgcWnW.HeaderText = "Wn (waluta)";
            this.dgcWnW.Name = "dgcWnW";
            this.dgcWnW.ReadOnly = true;
            this.dgcWnW.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMaW
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcMaW.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcMaW.DataPropertyName = "MaW";
            this.dgcMaW.HeaderText = "Ma (waluta)";
            this.dgcMaW.Name = "dgcMaW";
            this.dgcMaW.ReadOnly = true;
            this.dgcMaW.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataWystawieniaK
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "d";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcDataWystawieniaK.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcDataWystawieniaK.DataPropertyName = "DataWystawieniaK";
            this.dgcDataWystawieniaK.HeaderText = "Data wyst.f.kor.";
            this.dgcDataWystawieniaK.Name = "dgcDataWystawieniaK";
            this.dgcDataWystawieniaK.ReadOnly = true;
            this.dgcDataWystawieniaK.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcTyp
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "..";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcTyp.Width = 30;
            // 
            // dgcNrPaczki
            // 
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcNrPaczki.Width = 80;
            // 
            // dgcDataDow
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcDataDow.DataPropertyName = "DataDow";
            this.dgcDataDow.HeaderText = "Data dow.";
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            this.dgcDataDow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataKs
            // 
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcDataKs.DataPropertyName = "DataKs";
            this.dgcDataKs.HeaderText = "Data ks.";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            this.dgcDataKs.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcZatw
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.NullValue = null;
            this.dgcZatw.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcZatw.DataPropertyName = "Zatw";
            this.dgcZatw.HeaderText = "Zatw";
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcZatw.Width = 30;
            // 
            // dgcNazwaK
            // 
            this.dgcNazwaK.DataPropertyName = "NazwaK";
            this.dgcNazwaK.HeaderText = "Nazwa konta";
            this.dgcNazwaK.Name = "dgcNazwaK";
            this.dgcNazwaK.ReadOnly = true;
            this.dgcNazwaK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaK.Width = 300;
            // 
            // dgcNazwaROR
            // 
            this.dgcNazwaROR.DataPropertyName = "NazwaROR";
            this.dgcNazwaROR.HeaderText = "Nazwa rozrachunku";
            this.dgcNazwaROR.Name = "dgcNazwaROR";
            this.dgcNazwaROR.ReadOnly = true;
            this.dgcNazwaROR.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaROR.Width = 300;
            // 
            // F_NalZob_Kontr_Konto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 854);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "F_NalZob_Kontr_Konto";
            this.Text = "Należności i zobowiązania - kontrahent szczegłowo";
            this.FormClosed += new FormClosedEventHandler(this.F_NalZob_Kontr_Konto_FormClosed);
            this.Shown += new System.EventHandler(this.F_NalZob_Kontr_Konto_Shown);
            this.KeyDown += new KeyEventHandler(this.F_NalZob_Kontr_Konto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
