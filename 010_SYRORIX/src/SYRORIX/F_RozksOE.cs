/*
 * Shows and edits the split rows stored in fktRozks_JN_OE for one posting line of a document,
 * identified by the UID passed to the constructor. When the form is shown, it reads that line's
 * amount, account, JK, year and parent document from fktDowodyKsSzcz, then calls LoadData.
 * LoadData rebuilds the binding source, the table and the adapter on every call, and then runs
 * Uwaga, which compares the line amount with the sum of the split rows. Each modifying action
 * first checks the user's rights and the _Blokada flag, makes its change through a dialog, SQL or
 * the adapter, and ends by calling LoadData so the grid shows the stored state.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace SYRORIX
{
    public partial class F_RozksOE : Form
    {
        /// <summary>
        /// Replaced by each LoadData call; only its DeleteCommand is set, so SaveData can push back
        /// row deletions but not inserts or edits.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// When true, every modifying action returns without doing anything or showing a message.
        /// </summary>
        private readonly bool _Blokada = false;
        /// <summary>
        /// Amount of the posting line, read in the Shown handler; it stays 0 if that line is not
        /// found, so Uwaga then reports any positive sum as too much.
        /// </summary>
        private decimal KwotaD = 0;
        /// <summary>
        /// Not used by this form itself; it is only passed on to the add/edit dialog.
        /// </summary>
        private readonly bool _TakOE = false;

        /// <summary>
        /// UID is the key of the fktDowodyKsSzcz row whose split rows are listed; the readonly
        /// fields can only be assigned here.
        /// </summary>
        public F_RozksOE(Guid UID, bool Blokada, bool TakOE, string TypJN = "")
        {
            InitializeComponent();

            _UIDp = UID;
            _Blokada = Blokada;
            _TakOE = TakOE;

            // An empty TypJN leaves _TypJN at its empty default.
            if (TypJN != string.Empty)
            {
                _TypJN = TypJN;
            }

            // dane

            dgMain.DataSource = bs;
            // Only the designer columns are shown, bound by DataPropertyName, so the other columns
            // returned by r.* stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // konfig gridow
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A single 10-point font object is created once and shared by every header cell.
            dgcOE.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwaOE.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcIlosc.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcSymbol.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcCecha.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcJm.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;

            // ustawienia formularza
            frmSettings = new FormSettingStore(Name);
        }

        #region"akcje"

        /// <summary>
        /// A true result from the rights check blocks the action; the Shown handler uses the same
        /// check to disable the add, edit and delete buttons.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                // Adding passes -1 to the dialog; editing passes the ID of the current row.
                int ID = -1;
                if (!addNew)
                {
                    // Editing with no current row, for example on an empty list, does nothing.
                    if (bs.Current is not DataRowView rowv) return;
                    ID = (int)rowv["ID"];
                }

                using (F_RozksOE_Add F = new F_RozksOE_Add(ID, _UIDp, _TakOE, _TypJN))
                {
                    // The dialog receives the account, amount and text labels from the header
                    // panel so it can show the context.
                    F.Napis1 = lblKonto.Text + "   " + lblKwota.Text;
                    F.Napis2 = lblTresc.Text;

                    DialogResult dr = F.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // After an edit the same row is selected again; after an add the ID is -1,
                        // so LoadData selects the last row in the current order.
                        LoadData(ID);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the current row from the table and writes the deletion through SaveData, which
        /// uses the adapter's DELETE command.
        /// </summary>
        private void DeleteIt()
        {
            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                if ((bs.Current != null) && (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje  ?", "Uwaga!!!")))
                {
                    // The ID of the row above the current one is kept so that row is selected
                    // after the reload. For example, deleting at position 3 selects the row that
                    // was at position 2. At position 0, or with a single row, the value stays -1
                    // and the last row is selected instead.
                    int? nextID = -1;
                    if ((bs.Count > 1) && (bs.Position > 0))
                    {
                        nextID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                    }

                    bs.RemoveCurrent();
                    SaveData(nextID ?? -1);
                }
            }
        }

        /// <summary>
        /// Reloads from the database and keeps the current row selected by its ID, or selects the
        /// last row when nothing is current.
        /// </summary>
        private void RefreshIt()
        {
            int iID = -1;
            if (bs.Current != null)
            {
                iID = (int)((DataRowView)bs.Current)["ID"];
            }
            LoadData(iID);
        }

        private void PrintIt()
        {
            if (bs.Current is not DataRowView rowv) return;
        }

        #endregion

        /// <summary>
        /// The sort column and direction are saved first because the grid is rebound to a new
        /// binding source, which loses the sort; they are reapplied after binding.
        /// </summary>
        public void LoadData(int IDp)
        {
            DataGridViewColumn column = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder order = dgMain.SortOrder;

            // The grid is hidden and the progress form is shown; DoEvents lets them paint before
            // the blocking query runs.
            dgMain.Visible = false;
            F_ProgressForm PF = new F_ProgressForm();
            PF.InfoMsg = "Ładuję dane..";
            PF.HideProgressBar = true;
            PF.Show();
            Application.DoEvents();

            // New objects are created on every call, so the earlier binding source and table are
            // dropped and the navigator and grid are rebound below.
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(String.Format(@"SELECT r.*, NazwaOE=s.Nazwa, c.Symbol,c.Cecha,c.JM
                    FROM fktRozks_JN_OE r
                    LEFT OUTER JOIN fksObiektyEwidencyjne s ON r.OE=s.OE
                    LEFT OUTER JOIN fksJNCecha c ON r.UID_fksJNCecha=c.UID
                WHERE (r.UID_fktDowodyKsSzcz = '{0}') 
                ORDER BY  r.ID", _UIDp), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's primary key into the schema of dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The @ID parameter takes its value from the ID column of each deleted row when
                // da.Update runs.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM fktRozks_JN_OE WHERE ID=@ID", CommonInfo.Conn);
                string prmName = "ID";
                cmdDel.Parameters.Add(new SqlParameter("@" + prmName, SqlDbType.Int));
                cmdDel.Parameters["@" + prmName].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + prmName].SourceColumn = prmName;
                da.DeleteCommand = cmdDel;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // After a SqlException the message is shown and binding goes on with the new,
                // unfilled binding source, so the grid shows no rows.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PF.Close();
            Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (column != null)
            {
                dgMain.Sort(column, (order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            }
            // A requested ID that is not found leaves the binding source at its default position;
            // with no ID, the last row is selected.
            if (IDp > -1)
            {
                int iRow = bs.Find("ID", IDp);
                if (iRow >= 0)
                {
                    bs.Position = iRow;
                }
            }
            else if (bs.Count > 0)
            {
                bs.Position = bs.Count - 1;
            }
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
            // The difference label is recalculated after every load, so it reflects each change.
            Uwaga();
        }

        /// <summary>
        /// Validate commits a pending edit in the focused control before EndEdit and Update. The
        /// reload runs in every case, so the grid always shows what the database holds afterwards.
        /// </summary>
        public void SaveData(int IDp)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch { }
            }
            LoadData(IDp);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed, so only the designer columns are included.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Saves the window settings, then sets the dialog result to OK for every way of closing,
        /// including Escape and the exit button.
        /// </summary>
        private void F_RozksOE_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
        }

        private void F_RozksOE_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            if ((CommonInfo.LoginHasAppsRights("D", true, false)))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // This local dt is separate from the field dt that is bound to the grid.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ds.Tresc,ds.Kwota,ds.UID_fktDowodyKs,k.Konto,k.Nazwa,k.JK,k.RokObr FROM fktDowodyKsSzcz ds 
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID 
                WHERE ds.UID='{0}'", _UIDp), false, null);
            // If the posting line is not found, the labels keep their designer text and _JK,
            // _RokObr and _UIDd keep their defaults, which Kopiuj and OEnaKonta then use.
            if (dt.Rows.Count > 0)
            {
                KwotaD = (decimal)dt.Rows[0]["Kwota"];
                lblKwota.Text = "kwota: " + ((decimal)dt.Rows[0]["Kwota"]).ToString("N2");
                lblKonto.Text = "konto: " + (string)dt.Rows[0]["Konto"];
                lblTresc.Text = "treść dekretu: " + dt.Rows[0]["Tresc"].ToString();
                _JK = (short)dt.Rows[0]["JK"];
                _RokObr = ((string)dt.Rows[0]["RokObr"]).Trim();
                _UIDd = (Guid)dt.Rows[0]["UID_fktDowodyKs"];
            }

            LoadData(-1);
        }

        /// <summary>
        /// Sums Kwota over the split rows that have a non-empty OE (0 when there are none) and
        /// subtracts that sum from KwotaD. For example, with KwotaD 1000.00: a sum of 1200.00 gives
        /// "za dużo 200.00", a sum of 750.00 gives "za mało 250.00", and an equal sum clears the
        /// label.
        /// </summary>
        private void Uwaga()
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT Kwota=IsNull(Sum(Kwota),0)
                FROM fktRozks_JN_OE  WHERE (UID_fktDowodyKsSzcz = '{0}') AND (len(IsNull(OE,''))>0)", _UIDp), false, null);
            if (dt.Rows.Count > 0)
            {
                var diff = KwotaD - (decimal)dt.Rows[0]["Kwota"];
                if (diff < 0)
                {
                    diff = -diff;
                    lblUwaga.Text = "za dużo " + diff.ToString("N2");
                }
                else if (diff > 0)
                {
                    lblUwaga.Text = "za mało " + diff.ToString("N2");
                }
                else
                {
                    lblUwaga.Text = "";
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form receives keys before the grid does. The
        /// accelerator table is checked first, so Enter, Escape and Ctrl+L reach their branches
        /// only when they are not mapped there.
        /// </summary>
        private void F_RozksOE_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators ack = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (ack)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    // Filter is matched and marked handled, but it does nothing on this form.
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.L && e.Modifiers == Keys.Control)
            {
                OEnaKonta();
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header was double-clicked, which is ignored.
            if (e.RowIndex < 0) return;
            AddEdit(false);
        }

        private void cmsOpcje_Kop_Click(object sender, EventArgs e)
        {
            Kopiuj();
        }

        /// <summary>
        /// Opens the copy dialog with this line's UID, JK and year; on OK the list is reloaded with
        /// the last row selected.
        /// </summary>
        private void Kopiuj()
        {
            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                using (F_RozksOE_dekr F = new F_RozksOE_dekr(_UIDp, _JK, _RokObr))
                {
                    DialogResult dr = F.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        LoadData(-1);
                    }
                }
            }
        }

        private void cmsOpcje_Maska_Click(object sender, EventArgs e)
        {
            Maska();
        }

        /// <summary>
        /// Opens the mask dialog for this posting line; on OK the list is reloaded with the last
        /// row selected.
        /// </summary>
        private void Maska()
        {
            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                using (F_RozksOE_maska F = new F_RozksOE_maska(_UIDp))
                {
                    DialogResult dr = F.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        LoadData(-1);
                    }
                }
            }
        }

        private void cmsOpcje_Konta_Click(object sender, EventArgs e)
        {
            OEnaKonta();
        }

        /// <summary>
        /// Turns split rows into new posting lines on the accounts whose number equals the OE
        /// symbol, for the whole document in _UIDd rather than only this line.
        /// </summary>
        private void OEnaKonta()
        {
            // Does nothing when this line has no split rows, even though the insert would cover
            // the whole document.
            if (bs.Count == 0) return;

            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                // Apostrophes are doubled so the year can be placed inside a SQL string literal.
                string rokObrSql = (_RokObr ?? string.Empty).Replace("'", "''");
                // Lists the OE symbols used anywhere in the document that have no account with
                // Fifo=0 for this JK and year.
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT o.OE
	            FROM fktDowodyKs d
	            INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
	            INNER JOIN fktRozks_JN_OE o ON ds.UID=o.UID_fktDowodyKsSzcz
	            LEFT OUTER JOIN 
	            (SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Fifo=0)) k ON o.OE=k.Konto
	            WHERE (d.UID ='{2}') AND (k.UID Is Null)
	            GROUP BY o.OE
	            ORDER BY o.OE", _JK, rokObrSql, _UIDd), false, null);
                // When some symbols are missing, the accounts dialog is shown and the insert runs
                // only after it returns OK; when none are missing, the insert runs directly.
                bool kont = true;
                if (dt.Rows.Count > 0)
                {
                    kont = false;
                    using (F_RozksOE_konta F = new F_RozksOE_konta(_JK, _RokObr, _UIDd))
                    {
                        DialogResult dr = F.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            kont = true;
                        }
                    }
                }
                if (kont)
                {
                    // Creates one new line for each source line and OE symbol that has an account,
                    // with the source line's text and side and the sum of its split amounts. For
                    // example, split rows of 100 and 50 on OE X give one line of 150 on account X;
                    // rows that sum to 0 create nothing, and symbols without an account are
                    // dropped by the inner join.
                    CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,WskTriger)
	                        SELECT d.UID,k.UID,ds.Tresc,ds.Strona,SUM(o.Kwota),1
	                        FROM fktDowodyKs d
	                        INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
	                        INNER JOIN fktRozks_JN_OE o ON ds.UID=o.UID_fktDowodyKsSzcz
	                        INNER JOIN 
	                        (SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Fifo=0)) k ON o.OE=k.Konto
	                        WHERE d.UID = '{2}'
	                        GROUP BY  d.UID,k.UID,k.Konto,ds.Tresc,ds.Strona,o.OE
	                        HAVING IsNull(SUM(o.Kwota),0)<>0
	                        ORDER BY k.Konto,Min(o.ID)", _JK, rokObrSql, _UIDd));
                    // The message is shown after the insert even when no rows were added.
                    MessageBox.Show("Utworzono nowe dekrey z OE", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadData(-1);
                }
            }
        }

        private void cmsOpcje_Kasowanie_Click(object sender, EventArgs e)
        {
            Kasuj();
        }

        /// <summary>
        /// Deletes only the rows of this posting line whose Ilosc is null or 0; rows with a
        /// quantity stay.
        /// </summary>
        private void Kasuj()
        {
            if (bs.Count == 0) return;

            if ((CommonInfo.LoginHasAppsRights("D", true, false))) return;

            if (!_Blokada)
            {
                CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fktRozks_JN_OE WHERE UID_fktDowodyKsSzcz='{0}' AND (IsNull(Ilosc,0)=0)", _UIDp));
                LoadData(-1);
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a cell first makes that cell current, so the menu actions apply to
            // its row; a right-click on a header shows the menu without moving the selection.
            if (e.Button == MouseButtons.Right)
            {
                if ((e.RowIndex != -1) & (e.ColumnIndex != -1))
                {
                    DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgMain.CurrentCell = c;
                }
                // The menu opens at the mouse position, converted to grid coordinates.
                Point pt = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsOpcje.Show(dgMain, pt);
            }
        }

        /// <summary>
        /// The four items of the Wykonaj toolbar menu run the same methods as the four context menu
        /// items.
        /// </summary>
        private void btnWykonaj1_Click(object sender, EventArgs e)
        {
            Kopiuj();
        }

        private void btnWykonaj2_Click(object sender, EventArgs e)
        {
            Maska();
        }

        private void btnWykonaj3_Click(object sender, EventArgs e)
        {
            OEnaKonta();
        }

        private void btnWykonaj4_Click(object sender, EventArgs e)
        {
            Kasuj();
        }
    }
}
