/*
 * Shows and maintains the rows of table fktVat7 for one unit (JK), declaration type V7 and one
 * version in a read-only grid fed through a BindingSource. The Shown handler fills the unit and
 * version combos, picks the version from the main window's period, loads the rows and, when the
 * version is empty, tries to seed it from the previous one. Adding and editing go through a dialog
 * followed by a reload, while deleting marks the row in the DataTable and pushes it through the
 * adapter's delete command. Rows can also be exported to or imported from an XML file, downloaded
 * as XML, or copied from version 22 into 23. The fields _JK, _Wersja, bs, dt and da hold the
 * shared state, and every LoadData call replaces bs, dt and da.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using static gnCommonControls.gnComboBoxCtrl;

namespace SYRORIX
{
    public partial class F_JPK_V7_Alg : Form
    {
        /// <summary>
        /// Created in the constructor under the form's Name; Shown applies the stored settings and
        /// FormClosed saves them.
        /// </summary>
        readonly FormSettingStore frmSettings;

        private enum PanParamSize { min = 32, max = 72 }
        /// <summary>
        /// LoadData replaces this with a new instance each time and rebinds the grid and navigator
        /// to it, so a reference taken before a reload points at the old list.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Built in LoadData with a select command and a delete command only; SaveData uses it to
        /// write deletions back.
        /// </summary>
        SqlDataAdapter da;
        DataTable dt = new DataTable();
        /// <summary>
        /// Starts from the current context, is replaced by the constructor argument, and is set
        /// again from the unit combo in Shown and on unit changes.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        readonly string _TypD = "V7";
        /// <summary>
        /// Defaults to 21; the constructor keeps it when passed 0, and Shown recomputes it when the
        /// main window is open.
        /// </summary>
        private byte _Wersja = 21;

        /// <summary>
        /// Used as the file-name prefix in the first filter of the XML open dialog.
        /// </summary>
        readonly string Plik = "Alg_JPK_V7";

        /// <summary>
        /// Fixed list of selectable versions for the version combo: NrWersji is the value, Nazwa
        /// the displayed text.
        /// </summary>
        readonly DataTable dtWersja = new DataTable();

        public F_JPK_V7_Alg(short JK, byte Wersja)
        {
            InitializeComponent();
            this._JK = JK;
            if (Wersja != 0)
                this._Wersja = Wersja;

            // Columns come from the designer and bind by DataPropertyName; with auto generation
            // off, extra fields of the SELECT * (such as ID) get no columns.
            this.dgMain.DataSource = bs;
            this.dgMain.AutoGenerateColumns = false;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcV.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWersja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // A single 9-point header font is created once and shared by every column header.
            dgcLp.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 9f, FontStyle.Regular);
            dgcK.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcV.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcTyp1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcGrupyRej.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcTypyRej.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcRejestry.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcStawkiVAT.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcGrupyVAT.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcTypD.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcWersja.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            //Ustawiamy store settings
            frmSettings = new FormSettingStore(this.Name);
            DataColumn c = new DataColumn("NrWersji", typeof(byte));
            dtWersja.Columns.Add(c);
            c = new DataColumn("Nazwa", typeof(string));
            dtWersja.Columns.Add(c);
            c = new DataColumn("OdDnia", typeof(DateTime));
            dtWersja.Columns.Add(c);
            // Rows are added newest first, so Rows[0] holds 23, the fallback Shown uses when the
            // chosen version is not in the list.
            DataRow row = dtWersja.NewRow();
            row[0] = 23;
            row[1] = "23 (17)";
            row[2] = new DateTime(2022, 1, 1);
            dtWersja.Rows.Add(row);
            row = dtWersja.NewRow();
            row[0] = 22;
            row[1] = "22 (16)";
            row[2] = new DateTime(2022, 1, 1);
            dtWersja.Rows.Add(row);
            row = dtWersja.NewRow();
            row[0] = 21;
            row[1] = "21 (15)";
            row[2] = new DateTime(2020, 10, 1);
            dtWersja.Rows.Add(row);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal, e.g. a'b
        /// becomes a''b; null stays null and interpolates as an empty string.
        /// </summary>
        static string SqlText(string value) => value?.Replace("'", "''");

        /// <summary>
        /// The rights call returning true means the login may not modify, the same condition under
        /// which Shown disables the add, edit and delete buttons.
        /// </summary>
        void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
                return;
            // -1 tells the dialog to create a new row; editing needs a current row and passes its
            // ID. After OK the reload puts the cursor back on that ID, and for a new row (-1) it
            // stays at the start.
            int ID = -1;
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew) {
                if (drv == null) return;
                ID = (int)drv["ID"];
            }
            using (F_JPK_V7_Alg_Add frmEdit = new F_JPK_V7_Alg_Add(ID, _JK, _TypD, _Wersja)) {
                if (frmEdit.ShowDialog() == DialogResult.OK) {
                    LoadData(ID);
                }
            }
            dgMain.Focus();
        }

        /// <summary>
        /// Before removing, remembers the ID of the row just above the current one so the reload
        /// lands there. Example: deleting at position 3 keeps the ID at position 2, while deleting
        /// at position 0 or the only row leaves -1 and the cursor starts at the top.
        /// </summary>
        void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
                return;
            if (bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć Lp:  " + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + " ?", "Uwaga!!!")) {
                int ID = -1;
                if (bs.Count > 1 && bs.Position > 0)
                    ID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                // Removing through the BindingSource marks the DataRow in dt as deleted; SaveData
                // then has the adapter run the DELETE for it and reloads.
                bs.RemoveCurrent();
                SaveData(ID);
            }
        }

        /// <summary>
        /// Reloads and keeps the cursor on the current row's ID when there is one. Activated also
        /// calls this, so every time the form gets focus the rows are read again from the database.
        /// </summary>
        void RefreshIt()
        {
            int ID = -1;
            if (bs.Current != null)
                ID = (int)((DataRowView)bs.Current)["ID"];
            LoadData(ID);
        }

        /// <summary>
        /// Remembers the grid's sort, hides the grid behind a progress window, and builds a new
        /// DataTable and BindingSource, so the caller's row choice survives only through IDp.
        /// </summary>
        public void LoadData(int IDp)
        {
            DataGridViewColumn cc = dgMain.SortedColumn; System.Windows.Forms.SortOrder so = dgMain.SortOrder;
            dgMain.Visible = false;
            F_ProgressForm wnd = new F_ProgressForm { InfoMsg = "Ładuję dane..", HideProgressBar = true };
            wnd.Show();
            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            try {
                // Adds display-only columns. Wersja1 shows e.g. 22 as '22/16'. KK is trimmed Suma
                // followed by K when K>0, Suma alone when K=-1, otherwise empty; for example Suma
                // 'P_' with K 10 gives 'P_10'. VV does the same with V and -2. Typ1 maps 1 to the
                // output-tax label and everything else to the input-tax label. Rows come sorted by
                // Lp.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT *,Wersja1=CASE WHEN Wersja=21 THEN '21/15'
                WHEN Wersja=22 THEN '22/16' WHEN Wersja=23 THEN '23/17' 
                ELSE convert(varchar(10),Wersja) END,
                KK=CASE WHEN IsNull(K,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),K) WHEN IsNull(K,0)=-1 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                VV=CASE WHEN IsNull(V,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),V) WHEN IsNull(V,0)=-2 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                Typ1=CASE WHEN Typ=1 THEN 'Podatek należny' ELSE 'Podatek naliczony' END
                FROM fktVat7 WHERE (JK={0}) and (TypD='V7') and (Wersja={1}) ORDER BY Lp", _JK,_Wersja),CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // Loads the table's key information along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only the delete command is set, so da.Update here writes deletions; each row's
                // ID column feeds @ID.
                SqlCommand cmd2 = new SqlCommand("DELETE FROM fktVat7 WHERE ID=@ID", CommonInfo.Conn);
                string DBParameterName = "ID";
                cmd2.Parameters.Add(new SqlParameter("@" + DBParameterName, SqlDbType.Int));
                cmd2.Parameters["@" + DBParameterName].SourceVersion = DataRowVersion.Current;
                cmd2.Parameters["@" + DBParameterName].SourceColumn = DBParameterName;
                da.DeleteCommand = cmd2;

                // On a SqlException the message is shown and the grid is bound to a BindingSource
                // with no rows.
                da.Fill(dt);
                bs.DataSource = dt;
            } catch (SqlException e) {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            wnd.Close();

            // The grid and navigator are rebound to the new source here, after the progress window
            // closes.
            Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            // The new BindingSource carries no sort, so the earlier grid column and direction are
            // applied again.
            if (cc != null) dgMain.Sort(cc, (so == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // When the ID is not found, such as after it was deleted, the position stays at the
            // first row.
            if (IDp != -1) {
                int i = bs.Find("ID", IDp);
                if (i >= 0)
                    bs.Position = i;
            }
            dgMain.Focus();
        }

        /// <summary>
        /// Validate runs the form's validation, where the unit combo cancels when nothing is
        /// selected; only then are pending edits ended and deletions written. Any exception from
        /// the write is caught, and the reload below runs in every case, so the grid always shows
        /// what the database holds.
        /// </summary>
        public void SaveData(int IDp)
        {
            if (this.Validate()) {
                try {
                    bs.EndEdit();
                    da.Update(dt);
                } catch {
                }
            }
            LoadData(IDp);
        }

        private void btnAdd_Click(object sender, EventArgs e) => AddEdit(true);

        private void btnEdit_Click(object sender, EventArgs e) => AddEdit(false);

        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();

        /// <summary>
        /// Exports the grid as displayed through the shared CSV helper.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(dgMain);

        private void btnExit_Click(object sender, EventArgs e) => Close();

        private void btnRefresh_Click(object sender, EventArgs e) => this.RefreshIt();

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }

        private void F_JPK_V7_Alg_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the window settings under the form name for the next ApplySettings in Shown.
        /// </summary>
        private void F_JPK_V7_Alg_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: settings, then the unit list and _JK, column visibility, the version
        /// list and _Wersja, and only then the data load that uses both keys.
        /// </summary>
        private void F_JPK_V7_Alg_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            // For User logins, only units whose access row for this login and module has Dostep=1
            // are listed, and TypJK is selected as well; other login types get every unit without
            // TypJK.
            string cmd = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
                cmd += $" MA.JK,MA.Nazwa, Ma.TypJK FROM fksJednKalk MA" + Environment.NewLine
                    + $"                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA" + Environment.NewLine
                    + $"                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod" + Environment.NewLine
                    + $"                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog" + Environment.NewLine
                    + $"                    WHERE UZ.Login= '{SqlText(CommonInfo.LoginName)}' AND NazwaMod = '{SqlText(CommonInfo.ModuleName)}') A " + Environment.NewLine
                    + $"                    ON A.SubModID = MA.JK" + Environment.NewLine
                    + $"                    WHERE ISNULL(A.Dostep, 0)=1" + Environment.NewLine
                    + $"                    ORDER BY MA.Nazwa,Ma.JK";
            else
                cmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            DataTable dt1 = CommonInfo.OpenSQLDataTable(cmd, false);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dt1;
            // If the requested unit is not in the list, SelectedItem stays null and the first unit
            // is chosen instead.
            if (_JK != -1)
                cbJedn.SelectedValue = _JK;
            if (cbJedn.SelectedItem == null && dt1.Rows.Count > 0)
                cbJedn.SelectedIndex = 0;

            if (CommonInfo.LoginHasAppsRights("F", true, false)) {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // With no units the form closes at once; the return skips the data load.
            if (dt1.Rows.Count == 0) {
                MessageBox.Show("Brak zdefiniowanych jednostkek księgowych", "Uwaga");
                Close();
                return;
            }
            // The combo selection is what counts from here on, not the unit passed to the
            // constructor.
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            UstawKolumny();
            cbWersja.DisplayMember = "Nazwa";
            cbWersja.ValueMember = "NrWersji";
            cbWersja.DataSource = dtWersja;
            // With the main window open, the version follows its period: a start date on or after
            // a fixed cutoff gives 23, otherwise a period ending in a later year than a fixed one
            // gives 22, otherwise 21. Without that window, _Wersja keeps its earlier value.
            var wnd = CommonInfo.FindFormOpen<F_Main>();
            if (wnd != null) {
                if (wnd.DataOkrOd() >= new DateTime(2026, 2, 1))
                    _Wersja = 23;
                else if (wnd.DataOkrDo().Year >= 2022)
                    _Wersja = 22;
                else
                    _Wersja = 21;
            }
            // A version missing from dtWersja leaves the combo empty, so the first row (23) is
            // used instead.
            cbWersja.SelectedValue = _Wersja;
            if (cbWersja.SelectedItem == null) {
                _Wersja = (byte)dtWersja.Rows[0]["NrWersji"];
                cbWersja.SelectedValue = _Wersja;
            }
            // An empty result triggers seeding from the previous version and a second load.
            LoadData(-1);
            if (dt.Rows.Count == 0) {
                PodstawAlg();
                LoadData(-1);
            }
        }

        /// <summary>
        /// Hides the register-group, register-type and VAT-group columns when the selected unit's
        /// TypJK is true. If TypJK is missing (non-User logins) or DBNull, the cast throws, the
        /// exception is caught, and the columns stay visible.
        /// </summary>
        void UstawKolumny()
        {
            bool TypW = true;
            if (cbJedn.SelectedItem != null) {
                var r = (DataRowView)cbJedn.SelectedItem;
                try {
                    TypW = (bool)r["TypJK"] ? false : true;
                } catch {
                }
            }
            dgcGrupyRej.Visible = TypW;
            dgcTypyRej.Visible = TypW;
            dgcGrupyVAT.Visible = TypW;
        }

        /// <summary>
        /// Acts only for version 22: copies the version 21 V7 rows of the same unit into version
        /// 22, stamping the current time and module name. For 21 or 23 nothing is inserted, so an
        /// empty version stays empty.
        /// </summary>
        void PodstawAlg()
        {
            if (_Wersja == 22) {
                CommonInfo.ExecuteNonQuerySQL(@$"INSERT INTO fktVat7 (JK, Wersja, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, Aktualizacja, Uzytkownik)
select {_JK}, {_Wersja}, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, GETDATE(), '{CommonInfo.ModuleName}' from fktVat7 where JK={_JK} AND TypD='V7' AND Wersja={_Wersja - 1}");
            }
        }
        /// <summary>
        /// KeyPreview is on, so this sees keys before the grid. Keys found in the accelerator table
        /// run the matching action and are marked handled, with Filter and Search doing nothing.
        /// Enter is swallowed and Escape closes the form.
        /// </summary>
        private void F_JPK_V7_Alg_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            } else if (e.KeyCode == Keys.Enter) {
                e.Handled = true;
            } else if (e.KeyCode == Keys.Escape) {
                this.Close();
                e.Handled = true;
            }
        }
        /// <summary>
        /// A right click moves the grid's current cell to the clicked cell; header clicks (index
        /// -1) are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right) {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgMain.CurrentCell = clickedCell;
                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// Reloads only when the combo's version differs from _Wersja; an empty result is seeded
        /// and loaded again, as in Shown.
        /// </summary>
        void Nalicz()
        {
            byte w = Convert.ToByte(cbWersja.SelectedValue);
            if (_Wersja != w) {
                _Wersja = w;
                LoadData(-1);
                if (dt.Rows.Count == 0) {
                    PodstawAlg();
                    LoadData(-1);
                }
            }
        }
        /// <summary>
        /// Asks for confirmation only when the grid already has rows.
        /// </summary>
        void Kopiuj22Na23()
        {
            if (dt.Rows.Count > 0) {
                if (!MsgBox.YesNo("Procedura kopiowania usunie bieżące ustawienia, kontynuować?", "Uwaga"))
                    return;
            }
            // One batch: delete the unit's version 23 rows, copy every version 22 row of the unit
            // into 23 with a new timestamp, shift Lp above 19 up by one, then add a new row at Lp
            // 20 cloned from row 19 with V=360 and the register and VAT filters cleared. Example:
            // Lp 1..30 in 22 become 1..19, the new 20, and 21..31. If row 19 is missing, no row 20
            // is added.
            var cmd = $"DECLARE @JK SMALLINT={_JK}\r\n" +
                      $"DECLARE @Wersja SMALLINT = 23\r\n" +
                      $"if (SELECT COUNT(*) FROM fktVat7 WHERE JK=@JK AND Wersja=@Wersja)>0\r\n" +
                      $"	DELETE FROM fktVat7 WHERE JK=@JK AND Wersja=@Wersja\r\n" +
                      $"INSERT INTO fktVat7 (JK, Wersja, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, SUma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, Aktualizacja, Uzytkownik)\r\n" +
                      $"select JK, @Wersja AS Wersja, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, SUma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, GETDATE(), Uzytkownik from fktVat7 \r\n" +
                      $"WHERE JK=@JK AND Wersja=@Wersja-1\r\n" +
                      $"UPDATE fktVat7 SET Lp=Lp+1 WHERE JK=@JK AND Wersja=@Wersja AND Lp>19\r\n" +
                      $"INSERT INTO fktVat7 (JK, Wersja, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, SUma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, Aktualizacja, Uzytkownik)\r\n" +
                      $"select JK, Wersja, 20, 'Wysokość podatku od niezwróconej kaucji pobranej za produkty w opakowaniach na napoje objęte systemem kaucyjnym, podlegająca wpłacie przez podmiot reprezentujący, o którym mowa w art. 17b ustawy', Typ, NULL, NULL, NULL, NULL, NULL, Suma, Dodatnia, DoP, ZP, K, 360, Kod, DoP1, ZP1,ZZ, TypD, GETDATE(), Uzytkownik from fktVat7 \r\n" +
                      $"WHERE JK=@JK AND Wersja=@Wersja AND LP=19";
            CommonInfo.ExecuteNonQuerySQL(cmd);
            LoadData(-1);
        }
        /// <summary>
        /// Reloads on every activation, keeping the cursor on the current ID.
        /// </summary>
        private void F_JPK_V7_Alg_Activated(object sender, EventArgs e) => RefreshIt();

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void xWersja_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens in the executable's folder; the first filter lists XML files starting with the
        /// Plik prefix, the second any XML file.
        /// </summary>
        void btnWczytXML_Click(object sender, System.EventArgs e)
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            string fileName = this.Plik;
            OpenFileDialog Openfile = new OpenFileDialog();
            Openfile.Filter = fileName + "*.XML|" + fileName + "*.XML|Pliki XML|*.XML";
            Openfile.InitialDirectory = path;
            if (Openfile.ShowDialog() == DialogResult.OK) {
                this.ReadFromXML((string)Openfile.FileName);
            }
        }
        private void btnXML_Click(object sender, EventArgs e) => SaveToXML();

        /// <summary>
        /// Replaces all V7 rows of the current unit and version with the file's rows. Any exception
        /// is reported in a message box with its inner message.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try {
                // Opposite to UstawKolumny: true when the unit's TypJK is true, and then the
                // register-group, register-type and VAT-group values are written as NULL, matching
                // the hidden columns.
                bool TypW = false;
                if (cbJedn.SelectedItem != null) {
                    var r = (DataRowView)cbJedn.SelectedItem;
                    try {
                        TypW = (bool)r["TypJK"] ? true : false;
                    } catch {
                    }
                }
                P88XML_AlgJPK_V7 cons = new P88XML_AlgJPK_V7();
                XmlSerializer cs = new XmlSerializer(typeof(P88XML_AlgJPK_V7));
                XmlReader reader;
                reader = XmlReader.Create(new FileStream(xmlFileName, FileMode.Open, FileAccess.Read), new XmlReaderSettings { CloseInput = true });
                try {
                    cons = (P88XML_AlgJPK_V7)cs.Deserialize(reader);
                } finally {
                    reader.Close();
                }
                // Rejects any file whose form code differs from the one this form writes in
                // SaveToXML.
                if (cons.kodFormularza.KodSystemowy != "P88XML_AlgJPK_V7") {
                    MessageBox.Show("Błedny typ formularza konstrukcji sprawozdania");
                    return;
                }
                // On Yes, the rows are stored under the version currently selected, not the file's
                // number.
                if (_Wersja != cons.Numer) {
                    var rv = MessageBox.Show(
                        "W pliku XML jest wersja " + cons.Numer.ToString() + " !!!\n Czy wpisać w wersje " + _Wersja.ToString() + "  ?", "Uwaga", MessageBoxButtons.YesNo);
                    if (rv == System.Windows.Forms.DialogResult.No)
                        return;
                }
                // A file with no rows returns before the delete, so the existing rows stay.
                if (cons.Wiersze.Count == 0)
                    return;

                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.HideProgressBar = true;
                frmProgress.StepMsg = "Wczytanie pliku ";
                frmProgress.InfoMsg = "Konstrukcja sprawozdania JPK_V7";
                frmProgress.Show();
                Application.DoEvents();

                // usuwanie definicji
                string m_strSQLCommand = string.Format(@"DELETE FROM fktVat7
                 WHERE (JK = {0}) AND (Wersja = '{1}') AND (TypD='V7')", _JK, _Wersja);
                CommonInfo.ExecuteNonQuerySQL(m_strSQLCommand);

                // Local table reset for each row, so a row without PoprzLp takes its filter values
                // from the XML, not from the previous row's lookup.
                DataTable dt = new DataTable();
                for (int i = 0; i < cons.Wiersze.Count; i++) {
                    dt = new DataTable();
                    // pobieranie definicji z wcześniejszej wersji przy wpisie wcześniejszej wersji
                    if (cons.Wiersze[i].PoprzLp > 0) {
                        // For version 21 the lookup falls back to older declaration types: TypD
                        // '7' version 20 or '7K' version 14, and ordering by TypD puts '7' first.
                        // Other versions read the same Lp from version _Wersja-1.
                        if (_Wersja == 21)
                            m_strSQLCommand = string.Format(@"SELECT Top 1 GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT
                                FROM fktVat7 WHERE (((TypD='7') AND (Wersja=20)) OR ((TypD='7K') AND (Wersja=14)))
                                 AND (JK={0})  AND (Lp={1}) ORDER BY TypD", _JK, cons.Wiersze[i].PoprzLp);
                        else
                            m_strSQLCommand = string.Format(@"SELECT Top 1 GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT
                                FROM fktVat7 WHERE (TypD='V7') AND (JK={0}) AND (Wersja={1}) AND (Lp={2})", _JK, _Wersja - 1, cons.Wiersze[i].PoprzLp);
                        dt = CommonInfo.OpenSQLDataTable(m_strSQLCommand);
                    }
                    // No earlier row found: values come from the XML, with LpP or LpV of 0 stored
                    // as null, Pole stored as Suma, and empty strings as NULL. Otherwise the
                    // filter columns are copied from the earlier row.
                    if (dt.Rows.Count == 0)
                        m_strSQLCommand = $@"INSERT INTO fktVat7 (JK,TypD,Wersja,Lp,Nazwa,K,V,Typ,Suma,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,Uzytkownik)
                        Values({_JK},'{"V7"}',{_Wersja},{cons.Wiersze[i].Lp},'{SqlText(cons.Wiersze[i].Nazwa)}',{(cons.Wiersze[i].LpP == 0 ? "null" : cons.Wiersze[i].LpP.ToString())},
                               {(cons.Wiersze[i].LpV == 0 ? "null" : cons.Wiersze[i].LpV.ToString())},'{SqlText(cons.Wiersze[i].Typ)}','{SqlText(cons.Wiersze[i].Pole)}',{((string.IsNullOrEmpty(cons.Wiersze[i].GrupyRej) | TypW) ? "NULL" : "'" + SqlText(cons.Wiersze[i].GrupyRej) + "'")},
                                {((string.IsNullOrEmpty(cons.Wiersze[i].TypyRej) | TypW) ? "NULL" : "'" + SqlText(cons.Wiersze[i].TypyRej) + "'")},{(string.IsNullOrEmpty(cons.Wiersze[i].Rejestry) ? "NULL" : "'" + SqlText(cons.Wiersze[i].Rejestry) + "'")},
                                {(string.IsNullOrEmpty(cons.Wiersze[i].StawkiVAT) ? "NULL" : "'" + SqlText(cons.Wiersze[i].StawkiVAT) + "'")},{((string.IsNullOrEmpty(cons.Wiersze[i].GrupyVAT) | TypW) ? "NULL" : "'" + SqlText(cons.Wiersze[i].GrupyVAT) + "'")},'{SqlText(CommonInfo.LoginName)}')";
                    else
                        m_strSQLCommand = $@"INSERT INTO fktVat7 (JK,TypD,Wersja,Lp,Nazwa,K,V,Typ,Suma,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,Uzytkownik)
                        Values({_JK},'{"V7"}',{_Wersja},{cons.Wiersze[i].Lp},'{SqlText(cons.Wiersze[i].Nazwa)}',{(cons.Wiersze[i].LpP == 0 ? "null" : cons.Wiersze[i].LpP.ToString())},
                               {(cons.Wiersze[i].LpV == 0 ? "null" : cons.Wiersze[i].LpV.ToString())},'{SqlText(cons.Wiersze[i].Typ)}','{SqlText(cons.Wiersze[i].Pole)}',{(((dt.Rows[0]["GrupyRej"] == DBNull.Value) | TypW) ? "Null" : "'" + SqlText((string)dt.Rows[0]["GrupyRej"]) + "'")},
                                {(((dt.Rows[0]["TypyRej"] == DBNull.Value) | TypW) ? "Null" : "'" + SqlText((string)dt.Rows[0]["TypyRej"]) + "'")},{((dt.Rows[0]["Rejestry"] == DBNull.Value) ? "Null" : "'" + SqlText((string)dt.Rows[0]["Rejestry"]) + "'")},
                                {((dt.Rows[0]["StawkiVAT"] == DBNull.Value) ? "Null" : "'" + SqlText((string)dt.Rows[0]["StawkiVAT"]) + "'")},{(((dt.Rows[0]["GrupyVAT"] == DBNull.Value) | TypW) ? "Null" : "'" + SqlText((string)dt.Rows[0]["GrupyVAT"]) + "'")},'{SqlText(CommonInfo.LoginName)}')";
                    CommonInfo.ExecuteNonQuerySQL(m_strSQLCommand);
                }
                // Reloads the grid's field data; the local dt above does not touch it.
                this.RefreshIt();
                frmProgress.Close();
            } catch (Exception err) {
                MessageBox.Show("Błąd importu XML: " + err.Message + (err.InnerException != null ? "\nOpis: " + err.InnerException.Message : string.Empty), "Błąd");
            }
        }

        /// <summary>
        /// Writes the loaded rows in table order (by Lp, whatever the grid sort) to an XML file the
        /// user picks; does nothing when the list is empty.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Count == 0)
                return;
            using (SaveFileDialog sf = new SaveFileDialog()) {
                P88XML_AlgJPK_V7 kon = new P88XML_AlgJPK_V7();
                kon.Numer = _Wersja;
                kon.Nazwa = "JPK_V7";
                kon.DataOd = DateTime.Now.Date;
                List<Wiersz> wiersze = new List<Wiersz>();
                for (int i = 0; i < dt.Rows.Count; i++) {
                    Wiersz wiersz = new Wiersz();
                    wiersz.Lp = Convert.ToInt16(dt.Rows[i]["Lp"]);
                    wiersz.Nazwa = Convert.ToString(dt.Rows[i]["Nazwa"]);
                    wiersz.Typ = Convert.ToString(dt.Rows[i]["Typ"]);
                    // Null K or V leaves LpP or LpV at 0, which ReadFromXML turns back into null.
                    if (dt.Rows[i]["K"] != DBNull.Value)
                        wiersz.LpP = Convert.ToInt16(dt.Rows[i]["K"]);
                    if (dt.Rows[i]["V"] != DBNull.Value)
                        wiersz.LpV = Convert.ToInt16(dt.Rows[i]["V"]);
                    // Null text columns are written as empty strings; import maps empty back to
                    // NULL. PoprzLp is never set, so it stays 0 and a re-import uses the file's
                    // own filter values.
                    wiersz.Pole = dt.Rows[i]["Suma"] as string ?? string.Empty;
                    wiersz.GrupyRej = dt.Rows[i]["GrupyRej"] as string ?? string.Empty;
                    wiersz.TypyRej = dt.Rows[i]["TypyRej"] as string ?? string.Empty;
                    wiersz.Rejestry = dt.Rows[i]["Rejestry"] as string ?? string.Empty;
                    wiersz.StawkiVAT = dt.Rows[i]["StawkiVAT"] as string ?? string.Empty;
                    wiersz.GrupyVAT = dt.Rows[i]["GrupyVAT"] as string ?? string.Empty;
                    wiersze.Add(wiersz);
                }
                kon.Wiersze = wiersze;
                sf.FileName = CommonInfo.GetSafeFileName("Alg_JPK_V7.xml");
                sf.Title = "Zapisz grupy VAT jako..";
                sf.DefaultExt = ".xml";
                sf.Filter = "Pliki XML|*.xml";
                if (sf.ShowDialog() != DialogResult.OK)
                    return;
                try {
                    using (StreamWriter writer = new StreamWriter(sf.FileName)) {
                        // Mapping the empty prefix to the empty namespace keeps the serializer
                        // from adding its default xsi and xsd declarations to the root.
                        System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                        ns.Add("", "");
                        XmlSerializer xs = new XmlSerializer(typeof(P88XML_AlgJPK_V7));
                        xs.Serialize(writer, kon, ns);
                        writer.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                } catch (Exception e) {
                    MessageBox.Show("Błąd zapisu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Root XML type shared by export and import; the constructor presets KodFormularza so
        /// every saved file carries the form code ReadFromXML checks.
        /// </summary>
        public class P88XML_AlgJPK_V7 {
            public P88XML_AlgJPK_V7()
            {
                this._kodFormularza = new KodFormularza();
            }

            private KodFormularza _kodFormularza;

            [System.Xml.Serialization.XmlElementAttribute(ElementName = "KodFormularza")]
            public KodFormularza kodFormularza
            {
                get {
                    return this._kodFormularza;
                }
                set {
                    this._kodFormularza = value;
                }
            }

            public class KodFormularza {
                private string wersja;
                private string kodSystemowy;
                public KodFormularza()
                {
                    // Defaults for newly built objects; deserialization replaces them with the
                    // file's attribute values.
                    this.wersja = "2-0";
                    this.kodSystemowy = "P88XML_AlgJPK_V7";
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Wersja
                {
                    get { return this.wersja; }
                    set { this.wersja = value; }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string KodSystemowy
                {
                    get { return this.kodSystemowy; }
                    set { this.kodSystemowy = value; }
                }
            }

            private int numerField;

            private string nazwaField;

            private DateTime dataOdField;

            private List<Wiersz> wierszField;

            /// <summary>
            /// Version number: export sets it from _Wersja, and import compares it with _Wersja.
            /// </summary>
            public int Numer {
                get { return this.numerField; }
                set { this.numerField = value; }
            }

            public string Nazwa {
                get { return this.nazwaField; }
                set { this.nazwaField = value; }
            }

            /// <summary>
            /// Serialized as a date with no time part; export sets it to today.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
            public DateTime DataOd {
                get { return this.dataOdField; }
                set { this.dataOdField = value; }
            }

            public List<Wiersz> Wiersze {
                get { return this.wierszField; }
                set { this.wierszField = value; }
            }

        }

        /// <summary>
        /// One algorithm row: LpP and LpV map to columns K and V, and 0 means none; Pole maps to
        /// Suma; PoprzLp, when above 0, names the previous version's Lp whose filters replace the
        /// ones in the file.
        /// </summary>
        public class Wiersz {
            public Int16 Lp { get; set; }
            public string Typ { get; set; }
            public string Nazwa { get; set; }
            public Int16 LpP { get; set; }
            public Int16 LpV { get; set; }
            public Int16 PoprzLp { get; set; }
            public string Pole { get; set; }
            public string GrupyRej { get; set; }
            public string TypyRej { get; set; }
            public string Rejestry { get; set; }
            public string StawkiVAT { get; set; }
            public string GrupyVAT { get; set; }
            public Wiersz()
            {
            }

        }

        /// <summary>
        /// Gets the list of downloadable JPK V7 definitions and stops with a message when the
        /// request failed or the list is empty. After the user picks one, it is fetched to a local
        /// file, imported, then deleted, and a failed delete is ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string file = string.Empty;
            P88XMLSlowniki slw = new("SYRORIX");
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> flst = slw.GetFileList("JPK", "V7", string.Empty);
            if (slw.GetFileListFailed) {
                MessageBox.Show("Błąd: " + slw.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (flst.Count==0) {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (F_ListaPlikow lst = new(flst)) {
                if (lst.ShowDialog()==DialogResult.OK) {
                    file = slw.GetXMLFile(lst.GetFileName);
                    this.ReadFromXML(file);
                    try {
                        File.Delete(file);
                    } catch {

                    }
                }
            }
        }

        private void bindingNavi_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the load menu on hover, without a click.
        /// </summary>
        private void btnWczytaj_MouseEnter(object sender, EventArgs e)
        {
            btnWczytaj.ShowDropDown();
        }

        /// <summary>
        /// Runs only when the user changes the combo; the selection changes made in Shown happen
        /// while it is not focused, so they cause no extra reloads.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused) {
                this._JK = Convert.ToInt16(cbJedn.SelectedValue);
                UstawKolumny();
                LoadData(-1);
            }
        }

        /// <summary>
        /// Blocks leaving the combo while nothing is selected and disables the navigator until
        /// Validated clears the error and enables it again.
        /// </summary>
        private void cbJedn_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbJedn.SelectedItem == null;
            if (e.Cancel) {
                errorProv.SetError(cbJedn, "Jednostka musi być wybrana");
                bindingNavi.Enabled = false;
            }
        }

        private void cbJedn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbJedn, string.Empty);
            bindingNavi.Enabled = true;
            this._JK = Convert.ToInt16(cbJedn.SelectedValue);
        }

        /// <summary>
        /// Same focus guard as the unit combo: setting DataSource and SelectedValue in Shown does
        /// not call Nalicz.
        /// </summary>
        private void cbWersja_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbWersja.Focused) {
                Nalicz();
            }
        }

        /// <summary>
        /// Only version 23 has a copy routine; for any other selection the message names the pair,
        /// e.g. 22 shows copying from 21 to 22 as unsupported.
        /// </summary>
        private void btnCopyFromPrevVersion_Click(object sender, EventArgs e)
        {
            if (cbWersja.SelectedItem == null)
                return;
            if ((byte)cbWersja.SelectedValue == 23) {
                Kopiuj22Na23();
                return;
            }
            MsgBox.Show($"Kopiowanie z wersji {Convert.ToInt32(cbWersja.SelectedValue) - 1} do wersji {Convert.ToInt32(cbWersja.SelectedValue)} nie jest obsługiwane","Uwaga");
        }
    }
}
