/*
 * Edits one VAT register entry (fktRejestr) together with its lines (fktRejestrSzcz). Load calls
 * LoadData, which reads the entry by _UIDr or, if no row is found, builds a new row in memory with
 * a fresh UID and sets _nowy. SaveData then inserts or updates that row, and for a new entry links
 * it to the document. Lines are added or edited in F_RejestrVAT_Add, and EditSzcz saves a new
 * entry first so the lines have a saved owner. The handlers share dtRej (always one row once
 * loaded), dtSzcz (bound to both grids), _nowy and _UIDr, which callers read through CurrUID after
 * the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_RejestrVAT : Form
    {
        // KSeF number: seller's NIP, issue date, technical part, check part.
        private string _KSEFmask = "0000000000-00000000-AAAAAAAAAAAA-AA";

        /// <summary>
        /// After a save this holds the UID of the saved row. After a delete it is Guid.Empty, which
        /// is what CurrUID then reports.
        /// </summary>
        private Guid _UIDr;
        private readonly Guid _UIDd;
        private readonly int _nRej;
        private readonly int _nRejP;
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly string _OkrSpr;
        /// <summary>
        /// True while the entry exists only in dtRej. It selects INSERT over UPDATE in SaveData and
        /// blocks delete and copy.
        /// </summary>
        private bool _nowy;
        /// <summary>
        /// -1 means no customer, and it is saved as NULL.
        /// </summary>
        private int _IDKontrahenta = -1;
        private DataTable dtRej;
        /// <summary>
        /// Rebuilt by every LoadSzcz call and bound to both dgDetail and dgDetailWVAT.
        /// </summary>
        private DataTable dtSzcz;

        // The KSeF invoice and the secretariat entry this register entry is made from.
        private string _ksefFileName = string.Empty;
        /// <summary>
        /// Saved as ID_Deklaracji only when it is greater than 0.
        /// </summary>
        private int _ksefDeclarationId = -1;
        private string _ksefHash = string.Empty;
        private int _sekretariatId = -1;

        /// <summary>
        /// The VAT register entry UIDr (Guid.Empty: a new one) of the document UIDd, in register nRej
        /// (nRejP: the linked register, -1 none), of unit JK, year RokObr and VAT period OkrSpr.
        /// </summary>
        public F_RejestrVAT(Guid UIDr, Guid UIDd, int nRej, int nRejP, short JK, string RokObr, string OkrSpr)
        {
            // Only stores the arguments. The database is read in the Load handler.
            InitializeComponent();
            _UIDr = UIDr;
            _UIDd = UIDd;
            _nRej = nRej;
            _nRejP = nRejP;
            _JK = JK;
            _RokObr = RokObr;
            _OkrSpr = OkrSpr;
        }

        /// <summary>The UID of the register entry shown (of the new one once saved).</summary>
        public Guid CurrUID
        {
            get { return _UIDr; }
        }

        /// <summary>Fills the entry from an invoice fetched from KSeF.</summary>
        public void PodstawFaktureKSeF(string ksefFileName, int ksefDeclarationId, string nrKSeF, string ksefHash)
        {
            // The file name is what the copy-to-clipboard and print handlers use.
            _ksefFileName = ksefFileName ?? string.Empty;
            _ksefDeclarationId = ksefDeclarationId;
            _ksefHash = ksefHash ?? string.Empty;
            // A null or empty number leaves whatever is already in the masked box.
            if (!string.IsNullOrEmpty(nrKSeF))
                mtbNrKSeF.Text = nrKSeF;
        }

        /// <summary>Links the entry to the secretariat entry it is registered from (-1: none).</summary>
        public void PodstawZSekretariatu(int sekretariatId)
        {
            _sekretariatId = sekretariatId;
            // A negative ID is stored but leaves tbPozDz as it is.
            if (sekretariatId >= 0)
                tbPozDz.Text = sekretariatId.ToString();
        }

        #region dane

        /// <summary>
        /// Opens the shared connection when it is not open and leaves it open afterwards. The
        /// caller disposes the returned command.
        /// </summary>
        private static SqlCommand Cmd(string sql, params SqlParameter[] pars)
        {
            if (CommonInfo.Conn.State != ConnectionState.Open)
                CommonInfo.Conn.Open();
            SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
            cmd.Parameters.AddRange(pars);
            return cmd;
        }

        /// <summary>
        /// Runs the query and returns all rows in a new table.
        /// </summary>
        private static DataTable Open(string sql, params SqlParameter[] pars)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = Cmd(sql, pars))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        private void LoadData()
        {
            // Both combos get the register list, the second one as a copy. Two controls bound to
            // the same DataTable on one form share a CurrencyManager, so choosing in one would
            // also move the other.
            DataTable dtW = CommonInfo.OpenSQLDataTable(@"SELECT NapisR=Convert(varchar(10),NRej)+' - '+Isnull(Nazwa,''), NRej
                FROM fksWykazRej ORDER BY NRej", false);
            cbRej.DisplayMember = "NapisR";
            cbRej.ValueMember = "NRej";
            cbRej.DataSource = dtW;
            cbRejP.DisplayMember = "NapisR";
            cbRejP.ValueMember = "NRej";
            cbRejP.DataSource = dtW.Copy();

            // A Guid.Empty _UIDr, or one with no matching row, returns no rows, and the entry is
            // treated as new.
            dtRej = Open("SELECT * FROM fktRejestr WHERE UID=@UID", new SqlParameter("@UID", _UIDr));
            _nowy = dtRej.Rows.Count == 0;
            if (_nowy)
            {
                DataRow r = dtRej.NewRow();
                // The new row gets its own UID rather than _UIDr. SaveData later copies it into
                // _UIDr.
                r["UID"] = Guid.NewGuid();
                r["JK"] = _JK;
                // A negative _nRej leaves NRej NULL, so cbRej starts with nothing selected and
                // SaveData will not save until a register is chosen.
                if (_nRej >= 0) r["NRej"] = _nRej;
                r["VatOkrSpr"] = _OkrSpr;
                dtRej.Rows.Add(r);
            }
            DataRow dr = dtRej.Rows[0];
            if (dr["NRej"] != DBNull.Value) cbRej.SelectedValue = Convert.ToInt16(dr["NRej"]);
            // The linked-register panel is shown only when the caller passed nRejP of 0 or more.
            panel4.Visible = _nRejP >= 0;
            if (_nRejP >= 0) cbRejP.SelectedValue = (short)_nRejP;
            // Faktura is preferred, with NrDok as a fallback. SaveData writes the same number into
            // both columns.
            tbFaktura.Text = Str(dr, "Faktura") != string.Empty ? Str(dr, "Faktura") : Str(dr, "NrDok");
            // Falls back from DataWystawienia to DataDok, and to null (an empty picker) when both
            // are missing.
            dtpDataWyst.Value = Val(dr, "DataWystawienia") ?? Val(dr, "DataDok");
            dtpDataSprz.Value = Val(dr, "DataDostawy");
            if (dr["IDKontrahenta"] != DBNull.Value)
            {
                _IDKontrahenta = Convert.ToInt32(dr["IDKontrahenta"]);
                tbKontr.Text = _IDKontrahenta.ToString();
            }
            if (dtRej.Columns.Contains("KorP")) chKorP.Checked = dr["KorP"] != DBNull.Value && Convert.ToBoolean(dr["KorP"]);
            // A missing TypJPK column or a NULL value counts as 0. Values 1, 2 and 3 check their
            // own control, and any other value checks the fourth.
            int typJPK = dtRej.Columns.Contains("TypJPK") && dr["TypJPK"] != DBNull.Value ? Convert.ToInt32(dr["TypJPK"]) : 0;
            (typJPK == 1 ? T1 : typJPK == 2 ? T2 : typJPK == 3 ? T3 : T0).Checked = true;
            LoadSzcz();
        }

        /// <summary>
        /// Returns an empty string for a column the table lacks and for DBNull.
        /// </summary>
        private static string Str(DataRow dr, string col)
        {
            return dr.Table.Columns.Contains(col) && dr[col] != DBNull.Value ? dr[col].ToString() : string.Empty;
        }

        /// <summary>
        /// Returns null instead of DBNull, so the result can go straight into the nullable pickers.
        /// </summary>
        private static object Val(DataRow dr, string col)
        {
            return dr.Table.Columns.Contains(col) && dr[col] != DBNull.Value ? dr[col] : null;
        }

        private void LoadSzcz()
        {
            // The lines are read by the row's own UID. For a new entry that UID is the freshly
            // generated one, so no lines are returned.
            dtSzcz = Open("SELECT * FROM fktRejestrSzcz WHERE UID_fktRejestr=@UID", new SqlParameter("@UID", (Guid)dtRej.Rows[0]["UID"]));
            // The four amount columns must exist before the two expression columns that refer to
            // them are added.
            foreach (string c in new[] { "Kwota", "KwotaVAT", "KwotaW", "KwotaWVAT" })
                if (!dtSzcz.Columns.Contains(c)) dtSzcz.Columns.Add(c, typeof(decimal));
            // NULL counts as 0, so Kwota 100 with KwotaVAT NULL gives a Brutto of 100. The table
            // is new on each call, so the columns are never added twice.
            dtSzcz.Columns.Add("Brutto", typeof(decimal), "ISNULL(Kwota,0)+ISNULL(KwotaVAT,0)");
            dtSzcz.Columns.Add("BruttoW", typeof(decimal), "ISNULL(KwotaW,0)+ISNULL(KwotaWVAT,0)");
            dgDetail.AutoGenerateColumns = false;
            dgDetail.DataSource = dtSzcz;
            dgDetailWVAT.AutoGenerateColumns = false;
            dgDetailWVAT.DataSource = dtSzcz;
            // For example, lines of 100 + 23 and 50 + 11.50 show net 150.00, VAT 34.50 and gross
            // 184.50.
            decimal netto = 0, vat = 0;
            foreach (DataRow r in dtSzcz.Rows)
            {
                if (r["Kwota"] != DBNull.Value) netto += Convert.ToDecimal(r["Kwota"]);
                if (r["KwotaVAT"] != DBNull.Value) vat += Convert.ToDecimal(r["KwotaVAT"]);
            }
            lNetto.Text = netto.ToString("N2");
            lVat.Text = vat.ToString("N2");
            lBrutto.Text = (netto + vat).ToString("N2");
        }

        /// <summary>
        /// Returns false when no register is chosen or SQL fails, and true once the entry and any
        /// document link are written.
        /// </summary>
        private bool SaveData()
        {
            if (cbRej.SelectedValue == null)
            {
                errorProv.SetError(cbRej, "Wybierz rejestr");
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DataRow dr = dtRej.Rows[0];
            Guid uid = (Guid)dr["UID"];
            // An empty picker is stored as NULL.
            object dataWyst = dtpDataWyst.Value ?? (object)DBNull.Value;
            object dataSprz = dtpDataSprz.Value ?? (object)DBNull.Value;
            int typJPK = T1.Checked ? 1 : T2.Checked ? 2 : T3.Checked ? 3 : 0;
            // INSERT writes the number into both NrDok and Faktura, and the issue date into both
            // DataDok and DataWystawienia. UPDATE wraps NrKSeF and ID_Deklaracji in ISNULL, so an
            // incomplete number or a missing declaration keeps the stored values.
            string sql = _nowy
                ? @"INSERT INTO fktRejestr (UID, JK, NRej, VatOkrSpr, IDKontrahenta, NrDok, DataDok, Faktura, DataWystawienia, DataDostawy, KorP, TypJPK, NrKSeF, ID_Deklaracji)
                    VALUES (@UID, @JK, @NRej, @VatOkrSpr, @IDK, @Faktura, @DataWyst, @Faktura, @DataWyst, @DataSprz, @KorP, @TypJPK, @NrKSeF, @IDDekl)"
                : @"UPDATE fktRejestr SET NRej=@NRej, IDKontrahenta=@IDK, NrDok=@Faktura, DataDok=@DataWyst, Faktura=@Faktura,
                    DataWystawienia=@DataWyst, DataDostawy=@DataSprz, KorP=@KorP, TypJPK=@TypJPK, NrKSeF=ISNULL(@NrKSeF, NrKSeF), ID_Deklaracji=ISNULL(@IDDekl, ID_Deklaracji) WHERE UID=@UID";
            try
            {
                // JK comes from the row, or from the constructor when it is NULL. VatOkrSpr always
                // comes from the row. Both typed parameters carry an explicit SqlDbType because
                // they may hold DBNull.
                using (SqlCommand cmd = Cmd(sql,
                    new SqlParameter("@UID", uid),
                    new SqlParameter("@JK", dr["JK"] == DBNull.Value ? _JK : Convert.ToInt16(dr["JK"])),
                    new SqlParameter("@NRej", Convert.ToInt16(cbRej.SelectedValue)),
                    new SqlParameter("@VatOkrSpr", (object)Str(dr, "VatOkrSpr")),
                    new SqlParameter("@IDK", _IDKontrahenta >= 0 ? (object)_IDKontrahenta : DBNull.Value),
                    new SqlParameter("@Faktura", (object)tbFaktura.Text),
                    new SqlParameter("@DataWyst", dataWyst),
                    new SqlParameter("@DataSprz", dataSprz),
                    new SqlParameter("@KorP", chKorP.Checked),
                    new SqlParameter("@TypJPK", (byte)typJPK),
                    // the KSeF invoice the entry is made from (PodstawFaktureKSeF): its number and stored file
                    new SqlParameter("@NrKSeF", mtbNrKSeF.MaskCompleted ? mtbNrKSeF.Text : (object)DBNull.Value) { SqlDbType = SqlDbType.NVarChar },
                    new SqlParameter("@IDDekl", _ksefDeclarationId > 0 ? _ksefDeclarationId : (object)DBNull.Value) { SqlDbType = SqlDbType.Int }))
                    cmd.ExecuteNonQuery();
                // A new entry made for a document is linked to it.
                if (_nowy && _UIDd != Guid.Empty)
                    using (SqlCommand cmd = Cmd("UPDATE fktDowodyKs SET UID_fktRejestr=@UIDr WHERE UID=@UIDd",
                        new SqlParameter("@UIDr", uid), new SqlParameter("@UIDd", _UIDd)))
                        cmd.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                // _nowy and _UIDr stay as they were, so the next save again runs INSERT.
                CommonInfo.SQLErrorHandlerMsg(er);
                return false;
            }
            // From now on saves run UPDATE, and CurrUID returns the row's UID.
            _nowy = false;
            _UIDr = uid;
            return true;
        }

        /// <summary>
        /// Returns the group type of the chosen register, or 0 when no register is chosen or none
        /// is found. EditSzcz passes it to the line editor.
        /// </summary>
        private short TypRej()
        {
            if (cbRej.SelectedValue == null) return 0;
            object t = CommonInfo.OpenSQLDataTable("SELECT G.Typ FROM fksWykazRej W JOIN fksGrupyRej G ON G.GRej=W.GRej WHERE W.NRej="
                + Convert.ToInt16(cbRej.SelectedValue), false) is DataTable dt && dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
            // A NULL Typ also gives 0.
            return t == null || t == DBNull.Value ? (short)0 : Convert.ToInt16(t);
        }

        /// <summary>
        /// Guid.Empty asks for a new line. The lines are reloaded only when the editor returns OK.
        /// </summary>
        private void EditSzcz(Guid uid)
        {
            // A line belongs to a saved entry, so a new entry is saved first.
            if (_nowy && !SaveData()) return;
            using (F_RejestrVAT_Add f = new F_RejestrVAT_Add(uid, (Guid)dtRej.Rows[0]["UID"], TypRej(), false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    LoadSzcz();
            }
        }

        /// <summary>
        /// Returns null when there is no current row or the row is not bound to a DataRowView.
        /// </summary>
        private DataRow CurrSzcz(DataGridView dg)
        {
            return dg.CurrentRow?.DataBoundItem is DataRowView drv ? drv.Row : null;
        }

        #endregion

        #region zdarzenia formy

        /// <summary>
        /// The data is loaded before the form is first shown, so the controls are already filled.
        /// </summary>
        private void F_RejestrVat_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void F_RejestrVat_Shown(object sender, EventArgs e)
        {
            tbFaktura.Focus();
        }

        /// <summary>
        /// F2 saves through the same path as the Save button. Escape closes, and FormClosing turns
        /// that into Cancel.
        /// </summary>
        private void F_RejestrVat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnSave_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape and the window's cross both reach this point with None, so the caller sees
        /// Cancel. Save and delete have already set OK.
        /// </summary>
        private void F_RejestrVAT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without saving (the window's cross) is a cancel.
            if (DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
        }

        private void F_RejestrVat_FormClosed(object sender, FormClosedEventArgs e)
        {
            errorProv.Clear();
        }

        private void TC_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void panWGStawek_SizeChanged(object sender, EventArgs e)
        {
            // For example, a client height of 300 with the grid at top 40 gives a height of 260. A
            // top lower than the client height allows gives 0 instead of a negative height.
            dgDetailWVAT.Height = Math.Max(0, panWGStawek.ClientSize.Height - dgDetailWVAT.Top);
        }

        #endregion

        #region przyciski

        /// <summary>
        /// The form closes only after a successful save. On failure it stays open with the error
        /// shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// An unsaved entry has nothing to delete. The batch first clears document links, then the
        /// lines, then the entry itself.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (_nowy || MessageBox.Show("Usunąć zapis rejestru VAT?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Guid uid = (Guid)dtRej.Rows[0]["UID"];
            try
            {
                using (SqlCommand cmd = Cmd("UPDATE fktDowodyKs SET UID_fktRejestr=NULL WHERE UID_fktRejestr=@UID; DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr=@UID; DELETE FROM fktRejestr WHERE UID=@UID",
                    new SqlParameter("@UID", uid)))
                    cmd.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                CommonInfo.SQLErrorHandlerMsg(er);
                return;
            }
            // OK with an empty CurrUID tells the caller the entry is gone.
            _UIDr = Guid.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnSave_Click(sender, e);
        }

        private void btnExit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnExit_Click(sender, e);
        }

        private void btnDel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnDel_Click(sender, e);
        }

        private void btnCopy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmsCopy_Click(sender, e);
        }

        private void btnCopy_MouseHover(object sender, EventArgs e)
        {
            btnCopy.Focus();
        }

        private void btnUstawienia_MouseEnter(object sender, EventArgs e)
        {
            btnUstawienia.Focus();
        }

        private void tbtnRoksieguj_MouseEnter(object sender, EventArgs e)
        {
            tbtnRoksieguj.ShowDropDown();
        }

        private void cmsUstawienia_ZapIDKontr_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Copies the lines of this entry to another register.</summary>
        private void cmsCopy_Click(object sender, EventArgs e)
        {
            // An unsaved entry has no stored lines to copy.
            if (_nowy) return;
            using (F_RejestrVAT_kopia f = new F_RejestrVAT_kopia((Guid)dtRej.Rows[0]["UID"]))
                f.ShowDialog();
        }

        private void cmsCopy_PlikKSEF_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so an empty file name does nothing.
            if (_ksefFileName.Length > 0)
                Clipboard.SetText(_ksefFileName);
        }

        private void cmsCopy_PlikKSEFJPK_Click(object sender, EventArgs e)
        {
            // Only a complete number is copied.
            if (mtbNrKSeF.MaskCompleted)
                Clipboard.SetText(mtbNrKSeF.Text);
        }

        private void cmsCopy_PobierzZKSeF_Click(object sender, EventArgs e)
        {
            mtbNrKSeF.Focus();
        }

        private void btnPrintKSEF_Click(object sender, EventArgs e)
        {
            // The file is opened only if it still exists on disk.
            if (_ksefFileName.Length > 0 && System.IO.File.Exists(_ksefFileName))
                System.Diagnostics.Process.Start(_ksefFileName);
        }

        #endregion

        #region pozycje

        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditSzcz(Guid.Empty);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A row without a UID column cannot be found in the database, so it is ignored.
            DataRow r = CurrSzcz(dgDetail);
            if (r != null && r.Table.Columns.Contains("UID"))
                EditSzcz((Guid)r["UID"]);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow r = CurrSzcz(dgDetail);
            if (r == null || !r.Table.Columns.Contains("UID")
                || MessageBox.Show("Usunąć pozycję?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // After a failed delete the lines are still reloaded, so the grid shows what is
                // actually stored.
                using (SqlCommand cmd = Cmd("DELETE FROM fktRejestrSzcz WHERE UID=@UID", new SqlParameter("@UID", (Guid)r["UID"])))
                    cmd.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                CommonInfo.SQLErrorHandlerMsg(er);
            }
            LoadSzcz();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadSzcz();
        }

        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click with any mouse button makes the clicked cell current, so the actions that
            // use CurrSzcz act on the row that was clicked.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgDetail.CurrentCell = dgDetail.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void dgDetailWVAT_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgDetailWVAT.CurrentCell = dgDetailWVAT.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        /// <summary>Books the given share of the VAT of the current line as deductible, the rest to net.</summary>
        private void Rozksieguj(decimal udzial)
        {
            // For example, with Kwota 100, KwotaVAT 23 and udzial 0.5, the deductible VAT is 11.50
            // and the net becomes 100 + 23 - 11.50 = 111.50, so the gross of 123 is unchanged. A
            // NULL VAT leaves the line as it is.
            DataRow r = CurrSzcz(dgDetail);
            if (r == null || !r.Table.Columns.Contains("UID") || r["KwotaVAT"] == DBNull.Value) return;
            decimal vat = Convert.ToDecimal(r["KwotaVAT"]);
            // Math.Round rounds halves to even by default, so 23.01 × 0.5 = 11.505 becomes 11.50.
            decimal odl = Math.Round(vat * udzial, 2);
            decimal netto = (r["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Kwota"])) + vat - odl;
            try
            {
                using (SqlCommand cmd = Cmd("UPDATE fktRejestrSzcz SET Kwota=@Kwota, KwotaVAT=@KwotaVAT WHERE UID=@UID",
                    new SqlParameter("@Kwota", netto), new SqlParameter("@KwotaVAT", odl), new SqlParameter("@UID", (Guid)r["UID"])))
                    cmd.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                CommonInfo.SQLErrorHandlerMsg(er);
            }
            LoadSzcz();
        }

        private void cmsOpcje_50_Click(object sender, EventArgs e)
        {
            Rozksieguj(0.5m);
        }

        private void cmsOpcje_Wsk_Click(object sender, EventArgs e)
        {
            // A small ad-hoc dialog takes a whole percent from 0 to 100, starting at 100. Entering
            // 75 books 0.75 of the VAT as deductible. Closing the dialog without OK changes
            // nothing.
            using (Form f = new Form { Text = "Wskaźnik odliczenia (%)", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new System.Drawing.Size(240, 70), StartPosition = FormStartPosition.CenterParent })
            {
                NumericUpDown nud = new NumericUpDown { Maximum = 100, Value = 100, Location = new System.Drawing.Point(10, 10) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(150, 8) };
                f.Controls.AddRange(new Control[] { nud, ok });
                f.AcceptButton = ok;
                if (f.ShowDialog(this) == DialogResult.OK)
                    Rozksieguj(nud.Value / 100m);
            }
        }

        #endregion

        #region pola

        private void dtpDataWyst_Leave(object sender, EventArgs e)
        {
            // Leaving the issue date copies it into an empty delivery date. A delivery date that
            // is already set is not overwritten.
            if (dtpDataSprz.Value == null && dtpDataWyst.Value != null)
                dtpDataSprz.Value = dtpDataWyst.Value;
        }

        private void dtpDataWyst_Validating(object sender, CancelEventArgs e)
        {
            // The error marker is only shown. Focus is not held, because e.Cancel is never set.
            errorProv.SetError(dtpDataWyst, dtpDataWyst.Value == null ? "Podaj datę wystawienia" : string.Empty);
        }

        private void dtpDataWyst_Validated(object sender, EventArgs e)
        {
        }

        private void dtpDataSprz_Leave(object sender, EventArgs e)
        {
        }

        private void dtpDataSprz_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(dtpDataSprz, string.Empty);
        }

        private void dtpDataSprz_Validated(object sender, EventArgs e)
        {
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
        }

        private void tbKontr_Validating(object sender, CancelEventArgs e)
        {
            // Empty text means no customer. Text that is not a number leaves _IDKontrahenta as it
            // was, and the error shows only when that value is -1.
            string s = tbKontr.Text.Trim();
            if (s.Length == 0)
                _IDKontrahenta = -1;
            else if (int.TryParse(s, out int id))
                _IDKontrahenta = id;
            errorProv.SetError(tbKontr, s.Length > 0 && _IDKontrahenta < 0 ? "Nieznany kontrahent" : string.Empty);
        }

        private void tbKontr_Validated(object sender, EventArgs e)
        {
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            tbKontr.Focus();
        }

        private void btnAddKlient_Click(object sender, EventArgs e)
        {
            // Clearing the box and the ID together means a save writes NULL for the customer.
            tbKontr.Clear();
            _IDKontrahenta = -1;
            tbKontr.Focus();
        }

        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbTyp_Leave(object sender, EventArgs e)
        {
        }

        private void cbOznKSeF_SelectedValueChanged(object sender, EventArgs e)
        {
            // The KSeF number is entered only for an invoice marked as issued in KSeF.
            mtbNrKSeF.Enabled = cbOznKSeF.SelectedIndex <= 0;
        }

        private void mtbNrKSeF_Validating(object sender, CancelEventArgs e)
        {
            // The masked Text keeps the hyphen literals, so an untouched box reads as hyphens only
            // and counts as empty. Only a partly filled number is marked.
            bool pusty = mtbNrKSeF.Text.Replace("-", string.Empty).Trim().Length == 0;
            errorProv.SetError(mtbNrKSeF, pusty || mtbNrKSeF.MaskCompleted ? string.Empty : "Niepełny numer KSeF");
        }

        private void tbFaktura_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(tbFaktura, tbFaktura.Text.Trim().Length == 0 ? "Podaj numer faktury" : string.Empty);
        }

        private void tbFaktura_Validated(object sender, EventArgs e)
        {
        }

        private void chMP_Click(object sender, EventArgs e)
        {
        }

        private void chMP_Leave(object sender, EventArgs e)
        {
        }

        private void cbRej_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbRej_Leave(object sender, EventArgs e)
        {
        }

        private void cbRej_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cbRej, cbRej.SelectedValue == null ? "Wybierz rejestr" : string.Empty);
        }

        private void cbRej_Validated(object sender, EventArgs e)
        {
        }

        private void cbPP_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chMPP_Leave(object sender, EventArgs e)
        {
        }

        private void chMR_UZ_CheckedChanged(object sender, EventArgs e)
        {
            // A margin-scheme sale (used goods) is a margin sale.
            if (chMR_UZ.Checked) chMR_T.Checked = false;
        }

        private void btnCheckVIES_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Brak połączenia z VIES", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnChecKAS_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Brak połączenia z wykazem podatników VAT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnBank_Click(object sender, EventArgs e)
        {
            tbKontoK.Focus();
        }

        private void tbKontoK_Leave(object sender, EventArgs e)
        {
            // Spaces are removed from the account number when the field is left.
            tbKontoK.Text = tbKontoK.Text.Replace(" ", string.Empty);
        }

        #endregion

        #region sekretariat

        private void btnSekr_Click(object sender, EventArgs e)
        {
            tbPozDz.Focus();
        }

        private void cmsSekr_Niepobrane_Click(object sender, EventArgs e)
        {
            tbPozDz.Focus();
        }

        private void tbPozDz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnPodstaw_Click(sender, e);
        }

        /// <summary>
        /// Text that is not a number is ignored.
        /// </summary>
        private void btnPodstaw_Click(object sender, EventArgs e)
        {
            if (int.TryParse(tbPozDz.Text.Trim(), out int id))
                PodstawZSekretariatu(id);
        }

        private void btnSzczDz_Click(object sender, EventArgs e)
        {
            btnSzczDz.Focus();
        }

        private void cmsPokazPozSekr_Obrazy_Click(object sender, EventArgs e)
        {
        }

        private void cmsPokazPozSekr_Szcz_Click(object sender, EventArgs e)
        {
        }

        private void cbLogF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Lays out the entry panel pan1: the panels below the dates (payment, period, currency,
        /// amounts, correction, exemption, import) and the date panel's own controls.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Drawing.Font f9 = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            int tab = 0;
            void Put(Control parent, Control c, string name, int x, int y, int w, int h, string text = null)
            {
                c.Name = name;
                c.Location = new System.Drawing.Point(x, y);
                c.Size = new System.Drawing.Size(w, h);
                c.TabIndex = tab++;
                if (text != null) c.Text = text;
                parent.Controls.Add(c);
            }
            void Panel(Control c, string name, int h, string text = null)
            {
                c.Name = name;
                c.Dock = DockStyle.Top;
                c.Font = f9;
                c.Size = new System.Drawing.Size(796, h);
                c.TabIndex = tab++;
                if (text != null) c.Text = text;
                pan1.Controls.Add(c);
            }
            // 
            // pan1
            // 
            this.pan1.Dock = DockStyle.Left;
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(800, 844);
            this.pan1.AutoScroll = true;
            Put(pan1, tbUzytkownik, "tbUzytkownik", 110, 780, 300, 22);
            Put(pan1, tbAktualizacja, "tbAktualizacja", 465, 780, 200, 22);
            tbUzytkownik.ReadOnly = true;
            tbAktualizacja.ReadOnly = true;
            // panel4: the linked register
            Put(panel4, lblRejPow, "lblRejPow", 8, 8, 140, 17, "Rejestr powiązany:");
            Put(panel4, cbRejP, "cbRejP", 160, 4, 400, 24);
            cbRejP.DropDownStyle = ComboBoxStyle.DropDownList;
            this.panel4.Name = "panel4";
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Size = new System.Drawing.Size(796, 32);
            // panImport: import costs
            Put(panImport, lbl1, "lbl1", 8, 8, 110, 17, "Koszty m.:");
            Put(panImport, tbKosztyM, "tbKosztyM", 120, 4, 80, 22);
            Put(panImport, lbl2, "lbl2", 210, 8, 50, 17, "Cło:");
            Put(panImport, tbClo, "tbClo", 260, 4, 80, 22);
            Put(panImport, lbl3, "lbl3", 350, 8, 90, 17, "Podatek imp.:");
            Put(panImport, tbPodatekI, "tbPodatekI", 440, 4, 80, 22);
            Put(panImport, lbl4, "lbl4", 530, 8, 60, 17, "Akcyza:");
            Put(panImport, tbAkcyza, "tbAkcyza", 590, 4, 80, 22);
            this.panImport.Name = "panImport";
            this.panImport.Dock = DockStyle.Top;
            this.panImport.Size = new System.Drawing.Size(796, 32);
            // groupBox1: exemption
            Panel(groupBox1, "groupBox1", 50, "Zwolnienie");
            Put(groupBox1, chW2, "chW2", 8, 20, 60, 21, "W2");
            Put(groupBox1, label17, "label17", 80, 22, 40, 17, "Opis:");
            Put(groupBox1, tbOpisZw, "tbOpisZw", 120, 18, 660, 22);
            // groupBox2: exemption basis
            Panel(groupBox2, "groupBox2", 50, "Podstawa zwolnienia");
            Put(groupBox2, chBez, "chBez", 8, 20, 60, 21, "Brak");
            Put(groupBox2, chA, "chA", 80, 20, 50, 21, "A");
            Put(groupBox2, chB, "chB", 140, 20, 50, 21, "B");
            Put(groupBox2, chC, "chC", 200, 20, 50, 21, "C");
            // grKor: the corrected invoice
            Panel(grKor, "grKor", 120, "Korekta");
            Put(panel5, label16, "label16", 8, 6, 40, 17, "Od:");
            Put(panel5, dtpDataOd, "dtpDataOd", 50, 2, 130, 22);
            Put(panel5, label11, "label11", 200, 6, 40, 17, "Do:");
            Put(panel5, dtpDataDo, "dtpDataDo", 240, 2, 130, 22);
            Put(panOE, label10, "label10", 8, 6, 110, 17, "Data wyst. kor.:");
            Put(panOE, dtpDataWystK, "dtpDataWystK", 120, 2, 130, 22);
            Put(panOE, label9, "label9", 270, 6, 110, 17, "Data sprz. kor.:");
            Put(panOE, dtpDataSprzK, "dtpDataSprzK", 380, 2, 130, 22);
            Put(panZlecenie, cbFaktKor, "cbFaktKor", 8, 2, 200, 24);
            Put(panZlecenie, tbFakturaK, "tbFakturaK", 215, 2, 400, 22);
            Put(panZlecenie, btnFaktuta, "btnFaktuta", 620, 1, 30, 24, "...");
            foreach (Panel p in new[] { panel5, panOE, panZlecenie })
            {
                p.Dock = DockStyle.Top;
                p.Height = 30;
                grKor.Controls.Add(p);
            }
            this.panel5.Name = "panel5";
            this.panOE.Name = "panOE";
            this.panZlecenie.Name = "panZlecenie";
            // panKwotaW: the amounts
            Panel(panKwotaW, "panKwotaW", 32);
            Put(panKwotaW, lblKwota, "lblKwota", 8, 8, 110, 17, "Kwota:");
            Put(panKwotaW, tbKwota, "tbKwota", 160, 4, 150, 22);
            Put(panKwotaW, lblKwotaW, "lblKwotaW", 330, 8, 110, 17, "Kwota w walucie:");
            Put(panKwotaW, tbKwotaW, "tbKwotaW", 450, 4, 150, 22);
            // panWaluta: the currency and its rate
            Panel(panWaluta, "panWaluta", 32);
            Put(panWaluta, label4, "label4", 8, 8, 110, 17, "Waluta:");
            Put(panWaluta, tbWaluta, "tbWaluta", 160, 4, 80, 24);
            Put(panWaluta, lblKurs, "lblKurs", 250, 8, 50, 17, "Kurs:");
            Put(panWaluta, tbKurs, "tbKurs", 300, 4, 120, 24);
            Put(panWaluta, btnAddKurs, "btnAddKurs", 425, 3, 30, 24, "+");
            Put(panWaluta, dtpDataTabeli, "dtpDataTabeli", 465, 4, 130, 22);
            // panel3: the VAT period
            Panel(panel3, "panel3", 32);
            Put(panel3, label7, "label7", 8, 8, 140, 17, "Okres sprawozdawczy:");
            Put(panel3, cbOkr, "cbOkr", 160, 4, 150, 24);
            // panTermin: the payment
            Panel(panTermin, "panTermin", 32);
            Put(panTermin, label13, "label13", 8, 8, 110, 17, "Termin zapłaty:");
            Put(panTermin, dtpTerminZapl, "dtpTerminZapl", 160, 4, 130, 22);
            Put(panTermin, label15, "label15", 300, 8, 35, 17, "Dni:");
            Put(panTermin, tbDni, "tbDni", 335, 4, 50, 22);
            Put(panTermin, label14, "label14", 400, 8, 110, 17, "Sposób zapłaty:");
            Put(panTermin, cbSposobZaplaty, "cbSposobZaplaty", 510, 4, 200, 24);
            // panDatyW: the dates (lblWyst comes with the rest of the panel)
            Panel(panDatyW, "panDatyW", 32);
            this.panDatyW.Controls.Add(this.label21);
            this.panDatyW.Controls.Add(this.cbPP);
            Put(panDatyW, dtpDataSprz, "dtpDataSprz", 450, 4, 130, 22);
            Put(panDatyW, lblDost, "lblDost", 320, 8, 120, 17, "Data dostawy:");
            Put(panDatyW, dtpDataWyst, "dtpDataWyst", 160, 4, 130, 22);
            dtpDataSprz.AllowNull = true;
            dtpDataWyst.AllowNull = true;
            // the panels above the dates
            foreach (Control c in new Control[] { panKontrahent, panel2, panFaktura, panRej, panTresc })
                pan1.Controls.Add(c);
            // 
            // errorProv, imgList
            // 
            this.errorProv.ContainerControl = this;
            this.imgList.ColorDepth = ColorDepth.Depth32Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
        }
    }
}
