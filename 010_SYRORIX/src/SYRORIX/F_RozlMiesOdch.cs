/*
 * Maintains the deviation-settlement rules stored in table fktRozlOdchylen for one unit (_JK) and
 * one rule type (_Typ), shown in a read-only grid through a BindingSource. LoadData rebuilds the
 * DataTable, the adapter and the BindingSource on every call and can reselect a row by its UID;
 * add, edit, copy, refresh and delete all finish by calling it. Edits happen in the modal forms
 * F_RozlMiesOdch_Add and F_RozlMiesKopia, while deletes go through the adapter in SaveData. Shown
 * adapts titles and columns to _Typ and then performs the first load, so LoadData must have run
 * before SaveData uses da and dt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using sellaVex;

namespace SYRORIX
{
    public partial class F_RozlMiesOdch : Form
    {
        /// <summary>
        /// Restores the window layout in Shown and stores it again in FormClosed, keyed by the
        /// form's Name.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Both context values are read once, when the form is built, so a later change of the
        /// current context does not affect an open form.
        /// </summary>
        readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        readonly Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// The initializer is overwritten by the constructor argument; any value other than 1, 2,
        /// 3, 5 or 7 keeps the designer layout unchanged.
        /// </summary>
        readonly byte _Typ = 1; //1-rozliczenia miesięczne O, 2 -O Ceny ewidencyjne materiałow, 3-O Ceny ewidencyjne produktów, 5 - rozliczenie odchyleń w zakupie, 7 odchylenia od ceny ewidencyjnej produktów PIIN

        public F_RozlMiesOdch(byte Typ)
        {
            InitializeComponent();
            _Typ = Typ;
            dgMain.DataSource = bs;
            // With auto-generation off, only the designer's columns appear, each bound by its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            frmSettings = new FormSettingStore(this.Name);
        }
        #region AddEdit
        private void AddEdit(bool addNew)
        {
            // A read-only login may neither add nor edit a rule.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            Guid vid = Guid.Empty;
            // The edit path needs a current row to read its UID; the add path passes Guid.Empty so
            // the dialog creates a new record.
            DataRowView row = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (row == null) return;
                vid = (Guid)row["UID"];
            }
            using (F_RozlMiesOdch_Add f = new F_RozlMiesOdch_Add(_JK, this._RokObr, this._Typ, vid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // For a new record the dialog's CurrUID is used, so the reload selects the row
                    // that was just added.
                    if (vid == Guid.Empty) vid = f.CurrUID;
                    LoadData(vid);
                }
            }
        }
        #endregion AddEdit
        #region DeleteIt
        private void DeleteIt()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (bs.Current == null) return;
            Guid vuidp = Guid.Empty;
            // The UID of the row above is saved so the reload lands next to the removed row.
            // Example: with three rows and position 2, the row at position 1 is reselected; at
            // position 0 nothing is reselected.
            if (bs.Count > 1 && bs.Position > 0)
            {
                DataRowView o = (DataRowView)bs[bs.Position - 1];   //poprzedni wiersz
                vuidp = (Guid)o["UID"];
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row deleted in dt; the database row goes away in
                // SaveData through the adapter's DeleteCommand.
                bs.RemoveCurrent();
                SaveData(vuidp);
            }
        }
        #endregion DeleteIt
        #region RefreshIt
        private void RefreshIt()
        {
            Guid uid = Guid.Empty;
            if (bs.Current != null) uid = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(uid);
        }
        #endregion RefreshIt
        #region LoadData
        //2.1.150 Ladowanie danch
        public void LoadData(Guid UIDp)
        {
            // The grid stays hidden while loading, and DoEvents lets the progress window paint
            // before the blocking query.
            dgMain.Visible = false;
            F_ProgressForm f = new F_ProgressForm
            {
                InfoMsg = "Ładuję dane..",
                HideProgressBar = true
            };
            f.Show();
            Application.DoEvents();
            // New BindingSource and DataTable objects are created on each call; that is why the
            // grid and the navigator are rebound to bs after the try block.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // StrO and Strp turn the side flags into the labels shown in the Strona columns:
                // StronaO = 1 gives "Wn", any other value gives "Ma".
                String vsql = string.Format(@"SELECT *, 
                StrO=CASE WHEN StronaO=1 THEN 'Wn' ELSE 'Ma' END,
                Strp=CASE WHEN Stronap=1 THEN 'Wn' ELSE 'Ma' END 
                FROM fktRozlOdchylen
                WHERE (JK= {0}) AND (Typ= {1}) ORDER BY Lp", _JK, _Typ);
                Microsoft.Data.SqlClient.SqlCommand cmdx = new Microsoft.Data.SqlClient.SqlCommand(vsql, lanroVio.CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmdx);
                // AddWithKey loads the table's key information together with the rows, in addition
                // to the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is set, so Update in SaveData pushes deletions only;
                // inserts and edits are saved by F_RozlMiesOdch_Add.
                Microsoft.Data.SqlClient.SqlCommand cmdDel = new Microsoft.Data.SqlClient.SqlCommand("DELETE FROM fktRozlOdchylen WHERE (UID=@UID)", lanroVio.CommonInfo.Conn);
                string parName = "UID";
                cmdDel.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, SqlDbType.UniqueIdentifier));
                cmdDel.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + parName].SourceColumn = parName;
                da.DeleteCommand = cmdDel;
                da.Fill(dt);
                bs.DataSource = dt;
             }
            catch (Microsoft.Data.SqlClient.SqlException err)
            {
                // After an SQL error the code below still runs, so the progress window closes and
                // the grid shows an empty table.
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            f.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (UIDp != Guid.Empty)
            {
                // Find returns -1 when the UID no longer exists, in which case the position stays
                // on the first row.
                int newIX = bs.Find("UID", UIDp);
                if (newIX >= 0) bs.Position = newIX;
                // Scrolls the grid so the reselected row is the first one visible.
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }
        #endregion
        #region SaveData
        public void SaveData(Guid UIDp)
        {
            // If validation fails nothing is written, and the following reload replaces dt, which
            // discards the pending removal.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(UIDp);
        }
        #endregion SaveData
        #region BtnClick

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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as currently shown, so columns hidden for the current type are
            // handled by the export routine.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }


        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }


        #endregion
        private void F_RozlMiesOdch_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_RozlMiesOdch_Shown(object sender, EventArgs e)
        {
            // Uses the same rights check that makes AddEdit and DeleteIt return early, so key
            // shortcuts are blocked as well.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) //2.1.69 Zablokowanie edycji dla uprawnień tylko do odczytu
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            lblJedn.Text = "jednostka: " + _JK.ToString();
            // The unit name is appended only when fksJednKalk has a row for _JK; otherwise the
            // label shows the number alone.
            DataTable CustTable = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK), false, null);
            if (CustTable.Rows.Count > 0)
            {
                lblJedn.Text += " - " + (string)CustTable.Rows[0]["Nazwa"];
            }
            // Indices follow the designer column order: 0 Lp, 1 KontoO, 2 StronaO, 3 KontoP, 4
            // StronaP, 5 Konto1, 6 Konto2, 7 KontoR, 8 Jak, 9 KontoZ, 10 TrescO, 11 TrescP, 12 OE.
            // Reordering columns in the designer changes what every branch here renames or hides.
            switch (_Typ)
            {
                case 1:
                    dgMain.Columns[12].Visible = false;
                    break;
                case 2:
                    this.Text = "Algorytmy OCEM - Odchylenia od cen ewidencyjnych materiałow";
                    lblDekret.Text = "";
                    dgMain.Columns[5].HeaderText = "Konto1 (Licznik wskaźnika)";
                    dgMain.Columns[6].HeaderText = "Konto2 (Mianownik wskaźnika)";
                    dgMain.Columns[7].HeaderText = "Konto3 (X wskaźnik)";
                    dgMain.Columns[9].HeaderText = "Konto4 (Konto zapasu magazynowego)";
                    dgMain.Columns[12].Visible = false;
                    break;
                case 3:
                    this.Text = "Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów";
                    lblDekret.Text = "Dekret: Ork*O/(RK+S)";
                    dgMain.Columns[5].HeaderText = "O (Wn - Ma narastająco)";
                    dgMain.Columns[6].HeaderText = "S (Wn okresu)";
                    dgMain.Columns[7].HeaderText = "Ork (okresu)";
                    dgMain.Columns[9].HeaderText = "RK (Wn-Ma narastająco na pocz.okresu)";
                    dgMain.Columns[12].Visible = false;
                    break;
                // Type 5 leaves only columns 0, 1, 3 and 4 visible: Lp, the deviation account, the
                // opposite account and its side.
                case 5:
                    this.Text = "Algorytmy OCEM - Rozliczenie odchyleń w zakupie";
                    lblDekret.Text = "";
                    dgMain.Columns[2].Visible = false;
                    dgMain.Columns[5].Visible = false;
                    dgMain.Columns[6].Visible = false;
                    dgMain.Columns[7].Visible = false;
                    dgMain.Columns[8].Visible = false;
                    dgMain.Columns[9].Visible = false;
                    dgMain.Columns[10].Visible = false;
                    dgMain.Columns[11].Visible = false;
                    dgMain.Columns[12].Visible = false;
                    break;
                // Type 7 is the only listed type that keeps column 12 (OE) visible.
                case 7:
                    this.Text = "Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów";
                    lblDekret.Text = "";
                    dgMain.Columns[3].HeaderText = "Koszt własny";
                    dgMain.Columns[5].HeaderText = "Zapas magazynowy";
                    dgMain.Columns[11].HeaderText = "Tresc dekretu konta kosztu własnego";
                    dgMain.Columns[2].Visible = false;
                    dgMain.Columns[4].Visible = false;
                    dgMain.Columns[6].Visible = false;
                    dgMain.Columns[7].Visible = false;
                    dgMain.Columns[8].Visible = false;
                    dgMain.Columns[9].Visible = false;
                    break;
                default:
                    break;
            }
            // The first load happens here, after the columns are configured, so the grid never
            // shows the unadjusted layout.
            LoadData(Guid.Empty);
        }
        #region AccelKeyDown
        private void F_RozlMiesOdch_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these shortcuts fire before the grid processes the
            // key; any key found in accelHash is marked handled, even Filter and Search, which do
            // nothing here.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Filter: break;
                    case Accelerators.Search: break;
                    default: break;
                }
                e.Handled = true;
            }
        }
        #endregion AccelKeyDown

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 means a header cell, so right-clicks on headers open no menu.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Moving the current cell also moves bs.Current to the clicked row, the row
                // AddEdit and DeleteIt act on.
                dgMain.CurrentCell = clickedCell;  // Select the clicked cell, for instance.

                // Get mouse position relative to the grid
                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);
                cmsOpcje.Show(dgMain, relativeMousePosition);
            }
        }

        private void cmsOpcje_1_Click(object sender, EventArgs e)
        {
            // The menu item copies rules from another unit into this one; the current unit goes
            // third, with -1 in the second argument and a false flag.
            using (F_RozlMiesKopia frm = new F_RozlMiesKopia(_Typ, -1, _JK, false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(Guid.Empty);
                }
            }
        }

        private void cmsOpcje_2_Click(object sender, EventArgs e)
        {
            // The mirror of the copy above, to all units: the current unit goes second, -1 third
            // and the flag is true; the grid reloads only when the dialog returns OK.
            using (F_RozlMiesKopia frm = new F_RozlMiesKopia(_Typ, _JK, -1, true))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(Guid.Empty);
                }
            }
        }
    }
}
