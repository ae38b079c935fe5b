/*
 * Shows a three-level editor for the tables fksJNTyp, fksJNWykaz and fksJNCecha, one grid per tab.
 * Each level loads with an SqlDataAdapter into a fresh DataTable behind a BindingSource. The
 * current row of one level sets the key that filters the next: choosing a type reloads objects,
 * and choosing an object reloads features. Adding and editing go through modal dialogs, and the
 * level is then reloaded on the key the dialog returns. Deleting removes the row from the
 * BindingSource, pushes the delete through the adapter, and reloads on the neighbouring row.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_JN : Form
    {
        /// <summary>
        /// Keyed by the form's Name; settings are applied in F_JN_Shown and saved in
        /// F_JN_FormClosed.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Nullable because each adapter is built only inside its LoadDataN method; the SaveDataN
        /// methods use ?. and do nothing if no load has run.
        /// </summary>
        private SqlDataAdapter? da1, da2, da3;
        /// <summary>
        /// The binding sources are readonly and live as long as the form, while each DataTable is
        /// replaced on every load, so grids and navigators stay bound to the same BindingSource.
        /// </summary>
        readonly BindingSource bs1 = new BindingSource();
        private DataTable dt1 = new DataTable();
        readonly BindingSource bs2 = new BindingSource();
        private DataTable dt2 = new DataTable();
        readonly BindingSource bs3 = new BindingSource();
        private DataTable dt3 = new DataTable();

        /// <summary>
        /// Key of the current type, set by bs1_CurrentChanged and used as the filter in LoadData2;
        /// empty when list 1 has no current row.
        /// </summary>
        private string _TypJN = String.Empty;
        /// <summary>
        /// Key of the current object, set by bs2_CurrentChanged and used as the filter in
        /// LoadData3.
        /// </summary>
        private string _Symbol = String.Empty;

        public F_JN()
        {
            InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);

            // AutoGenerateColumns is turned off so only the designer columns show, mapped through
            // their DataPropertyName values.
            dgMain1.DataSource = bs1;
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            // One 10-point header Font is created per grid and shared by all header cells of that
            // grid.
            dgcTypJN1.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcTypJN1.HeaderCell.Style.Font;

            dgMain2.DataSource = bs2;
            dgMain2.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain2, true);
            dgcNieAktualne2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSymbol2.HeaderCell.Style.Font = new System.Drawing.Font(dgMain2.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNazwa2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;
            dgcGrupa2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;
            dgcNieAktualne2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;

            dgMain3.DataSource = bs3;
            dgMain3.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgcCecha3.HeaderCell.Style.Font = new System.Drawing.Font(dgMain3.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcJM3.HeaderCell.Style.Font = dgcCecha3.HeaderCell.Style.Font;


        }

        /// <summary>
        /// Reloads the type list and, when Typ is not empty and is found in TypJN, makes that row
        /// current; otherwise the first row stays current. Loading always reloads list 2, and
        /// through it list 3.
        /// </summary>
        public void LoadData1(string Typ)
        {
            dt1 = new DataTable();
            try
            {
                SqlCommand cs1 = new SqlCommand("SELECT * FROM fksJNTyp ORDER BY TypJN", CommonInfo.Conn);
                da1 = new SqlDataAdapter(cs1);
                // AddWithKey brings primary-key information into dt1 together with the schema.
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is attached, with @TypJN filled from each row's TypJN
                // column when the adapter runs Update; new and changed rows are written by the
                // dialog forms, not here.
                SqlCommand cd1 = new SqlCommand("DELETE FROM fksJNTyp WHERE TypJN=@TypJN", CommonInfo.Conn);
                string pNm1 = "TypJN";
                cd1.Parameters.Add(new SqlParameter("@" + pNm1, SqlDbType.NVarChar));
                cd1.Parameters["@" + pNm1].SourceVersion = DataRowVersion.Current;
                cd1.Parameters["@" + pNm1].SourceColumn = pNm1;
                da1.DeleteCommand = cd1;

                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;

            // Removing the handler before adding it keeps exactly one subscription across repeated
            // loads, and the direct call refreshes the dependent lists even when CurrentChanged
            // did not fire.
            bs1.CurrentChanged -= new System.EventHandler(bs1_CurrentChanged);
            bs1.CurrentChanged += new System.EventHandler(bs1_CurrentChanged);
            bs1_CurrentChanged(null, EventArgs.Empty);

            if (Typ != String.Empty)
            {
                // Changing Position raises CurrentChanged again, so list 2 is reloaded for the
                // found type; if the found index is 0 the position does not change and no second
                // reload happens.
                int i = bs1.Find("TypJN", Typ);
                if (i >= 0)
                {
                    bs1.Position = i;
                }
            }
        }

        /// <summary>
        /// Copies the current type's key into _TypJN, shows "TypJN - Nazwa" on the headers of tabs
        /// 2 and 3, and reloads the objects for that type; TypJN and Nazwa must not be NULL, or the
        /// string casts throw.
        /// </summary>
        private void bs1_CurrentChanged(object sender, EventArgs e)
        {
            _TypJN = String.Empty;
            lblTyp2.Text = String.Empty;
            if (bs1.Current != null)
            {
                _TypJN = (string)((DataRowView)bs1.Current)["TypJN"];
                lblTyp2.Text = ((string)((DataRowView)bs1.Current)["TypJN"] + " - " + (string)((DataRowView)bs1.Current)["Nazwa"]);
            }
            lblTyp3.Text = lblTyp2.Text;
            LoadData2(String.Empty);
        }

        /// <summary>
        /// Pushes pending removals from dt1 to the database, then reloads positioned on Typ.
        /// </summary>
        public void SaveData1(string Typ)
        {

            // If validation fails, nothing is sent, and the reload that follows rebuilds dt1 from
            // the database, so a row removed by DeleteIt1 comes back.
            if (this.Validate())
            {
                try
                {
                    bs1.EndEdit();
                    // Any exception is shown as a message instead of propagating; the reload still
                    // runs.
                    da1?.Update(dt1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            LoadData1(Typ);
        }

        /// <summary>
        /// Works like LoadData1, but selects only the objects whose TypJN equals _TypJN. The left
        /// join adds the group name as column Grupa, and a NULL GrJN leaves Grupa empty. An empty
        /// _TypJN gives an empty list.
        /// </summary>
        public void LoadData2(string Symbol)
        {
            dt2 = new DataTable();
            try
            {
                SqlCommand cs2 = new SqlCommand(
                @"SELECT w.*, Grupa=g.Nazwa FROM fksJNWykaz w LEFT OUTER JOIN fksJNGrupy g ON w.GrJN=g.GrJN
                WHERE w.TypJN=@TypJN ORDER BY Symbol", CommonInfo.Conn);
                cs2.Parameters.AddWithValue("@TypJN", _TypJN);
                da2 = new SqlDataAdapter(cs2);
                da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Objects are deleted by Symbol alone, without TypJN.
                SqlCommand cd2 = new SqlCommand("DELETE FROM fksJNWykaz WHERE Symbol=@Symbol", CommonInfo.Conn);
                string pNm2 = "Symbol";
                cd2.Parameters.Add(new SqlParameter("@" + pNm2, SqlDbType.NVarChar));
                cd2.Parameters["@" + pNm2].SourceVersion = DataRowVersion.Current;
                cd2.Parameters["@" + pNm2].SourceColumn = pNm2;
                da2.DeleteCommand = cd2;

                da2.Fill(dt2);
                bs2.DataSource = dt2;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain2.DataSource = bs2;
            bindingNavi2.BindingSource = bs2;

            bs2.CurrentChanged -= new System.EventHandler(bs2_CurrentChanged);
            bs2.CurrentChanged += new System.EventHandler(bs2_CurrentChanged);
            // Cascades to LoadData3 so the features tab matches the object now current.
            bs2_CurrentChanged(null, EventArgs.Empty);

            if (Symbol != String.Empty)
            {
                int i = bs2.Find("Symbol", Symbol);
                if (i >= 0)
                {
                    bs2.Position = i;
                }
            }
        }

        /// <summary>
        /// Sets _Symbol and the "Symbol - Nazwa" label on tab 3, then reloads features with no
        /// preferred row; Symbol and Nazwa must not be NULL.
        /// </summary>
        private void bs2_CurrentChanged(object sender, EventArgs e)
        {
            _Symbol = String.Empty;
            lblOpis3.Text = String.Empty;
            if (bs2.Current != null)
            {
                _Symbol = (string)((DataRowView)bs2.Current)["Symbol"];
                lblOpis3.Text = (string)((DataRowView)bs2.Current)["Symbol"] + " - " + (string)((DataRowView)bs2.Current)["Nazwa"];
            }
            LoadData3(Guid.Empty);
        }

        /// <summary>
        /// Same save-then-reload sequence as SaveData1, for list 2.
        /// </summary>
        public void SaveData2(string Symbol)
        {
            if (this.Validate())
            {
                try
                {
                    bs2.EndEdit();
                    da2?.Update(dt2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            LoadData2(Symbol);
        }

        /// <summary>
        /// Loads the features of the object in _Symbol, deleting by the UID column. No
        /// CurrentChanged handler is attached, because no list depends on this one; when UID is not
        /// Guid.Empty and is found, that row becomes current.
        /// </summary>
        public void LoadData3(Guid UID)
        {
            dt3 = new DataTable();
            try
            {
                SqlCommand cs3 = new SqlCommand(@"SELECT * FROM fksJNCecha WHERE Symbol=@Symbol ORDER BY Cecha", CommonInfo.Conn);
                cs3.Parameters.AddWithValue("@Symbol", _Symbol);
                da3 = new SqlDataAdapter(cs3);
                da3.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cd3 = new SqlCommand("DELETE FROM fksJNCecha WHERE UID=@UID", CommonInfo.Conn);
                string pNm3 = "UID";
                cd3.Parameters.Add(new SqlParameter("@" + pNm3, SqlDbType.UniqueIdentifier));
                cd3.Parameters["@" + pNm3].SourceVersion = DataRowVersion.Current;
                cd3.Parameters["@" + pNm3].SourceColumn = pNm3;
                da3.DeleteCommand = cd3;

                da3.Fill(dt3);
                bs3.DataSource = dt3;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain3.DataSource = bs3;
            bindingNavi3.BindingSource = bs3;

            if (UID != Guid.Empty)
            {
                int i = bs3.Find("UID", UID);
                if (i >= 0)
                {
                    bs3.Position = i;
                }
            }
        }

        /// <summary>
        /// Same save-then-reload sequence as SaveData1, for the features list.
        /// </summary>
        public void SaveData3(Guid UID)
        {

            if (this.Validate())
            {
                try
                {
                    bs3.EndEdit();
                    da3?.Update(dt3);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            LoadData3(UID);
        }

        /// <summary>
        /// Restores the saved form settings, then loads the type list without a preferred row,
        /// which starts the cascade through all three tabs.
        /// </summary>
        private void F_JN_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData1(string.Empty);
        }

        private void F_JN_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);

            // Closes a still-open form named F_JN_Add1 together with this one.
            Form? childFormAdd1 = CommonInfo.FindFormOpen("F_JN_Add1");
            if (childFormAdd1 != null)
            {
                childFormAdd1.Close();
            }

        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control does.
        /// Keys found in Parametry.accelHash are mapped to an action and routed to the selected
        /// tab; every key found there is marked handled, even Filter, which does nothing. Escape
        /// closes the form only when it is not in that table.
        /// </summary>
        private void F_JN_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey akey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(akey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if (Tc1.SelectedTab == Ts1)
                        {
                            AddEdit1(true);
                        }
                        else if (Tc1.SelectedTab == Ts2)
                        {
                            AddEdit2(true);
                        }
                        else if (Tc1.SelectedTab == Ts3)
                        {
                            AddEdit3(true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (Tc1.SelectedTab == Ts1)
                        {
                            AddEdit1(false);
                        }
                        else if (Tc1.SelectedTab == Ts2)
                        {
                            AddEdit2(false);
                        }
                        else if (Tc1.SelectedTab == Ts3)
                        {
                            AddEdit3(false);
                        }
                        break;
                    case Accelerators.Delete:
                        if (Tc1.SelectedTab == Ts1)
                        {
                            DeleteIt1();
                        }
                        else if (Tc1.SelectedTab == Ts2)
                        {
                            DeleteIt2();
                        }
                        else if (Tc1.SelectedTab == Ts3)
                        {
                            DeleteIt3();
                        }
                        break;
                    case Accelerators.Refresh:
                        if (Tc1.SelectedTab == Ts1)
                        {
                            RefreshIt1();
                        }
                        else if (Tc1.SelectedTab == Ts2)
                        {
                            RefreshIt2();
                        }
                        else if (Tc1.SelectedTab == Ts3)
                        {
                            RefreshIt3();
                        }
                        break;
                    case Accelerators.Filter:

                        break;
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            // Writes the visible grid to CSV with ";" as the separator; the boolean flags are
            // passed through unchanged to CommonInfo.ExtractDatagridToCSV.
            CommonInfo.ExtractDatagridToCSV(dgMain1, ";", false, true, false, false);
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        /// <summary>
        /// Opens F_JN_Add1 for a new type (empty key) or for the current type. On OK it reloads and
        /// selects the key the dialog reports in CurrTypJN. When the rights check returns true,
        /// nothing happens.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;

            string typ = string.Empty;


            DataRowView? c = (DataRowView?)bs1.Current;
            if (!addNew)
            {
                // Editing needs a current row; with an empty list the call does nothing.
                if (c == null) return;
                typ = (string)c["TypJN"];
            }

            using (F_JN_Add1 vAdd = new F_JN_Add1(typ))
            {
                if (vAdd.ShowDialog() == DialogResult.OK)
                {
                    LoadData1(vAdd.CurrTypJN);
                }
            }
        }

        /// <summary>
        /// After confirmation, remembers the TypJN of the row above the current one so the reload
        /// lands there. Example: rows A, B, C with C current gives typ "B"; with A current, typ
        /// stays empty and the first row becomes current after the reload.
        /// </summary>
        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;

            if (bs1.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!"))
            {
                string typ = string.Empty;
                if ((bs1.Count > 1) && (bs1.Position > 0))
                {
                    typ = (string)((DataRowView)bs1[bs1.Position - 1])["TypJN"];
                }

                // RemoveCurrent only marks the row deleted in dt1; SaveData1 sends the DELETE to
                // the database.
                bs1.RemoveCurrent();
                SaveData1(typ);
            }
        }

        /// <summary>
        /// Reloads the types while keeping the current TypJN selected; because it reloads list 1,
        /// lists 2 and 3 are also reloaded, each positioned on its first row.
        /// </summary>
        private void RefreshIt1()
        {
            string typ = string.Empty;
            if (bs1.Current != null)
            {
                typ = (string)((DataRowView)bs1.Current)["TypJN"];
            }
            LoadData1(typ);
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            AddEdit2(true);
        }

        private void btnEdit2_Click(object sender, EventArgs e)
        {
            AddEdit2(false);
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            DeleteIt2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain2, ";", false, true, false, false);
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }

        /// <summary>
        /// Needs a current type, because the dialog receives _TypJN as the owner of a new or edited
        /// object. On OK it reloads objects and selects CurrSymbol.
        /// </summary>
        private void AddEdit2(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (_TypJN == string.Empty) return;

            string symbol = string.Empty;

            DataRowView? c = (DataRowView?)bs2.Current;
            if (!addNew)
            {
                if (c == null) return;
                symbol = (string)c["Symbol"];
            }

            using (F_JN_Add2 childForm = new F_JN_Add2(_TypJN, symbol))
            {
                if (childForm.ShowDialog() == DialogResult.OK)
                {
                    LoadData2(childForm.CurrSymbol);
                }
            }
        }

        /// <summary>
        /// Same delete flow as DeleteIt1, keyed by Symbol; the row above the removed one becomes
        /// current after the reload.
        /// </summary>
        private void DeleteIt2()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;

            if (bs2.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!"))
            {
                string symbol = string.Empty;
                if ((bs2.Count > 1) && (bs2.Position > 0))
                {
                    symbol = (string)((DataRowView)bs2[bs2.Position - 1])["Symbol"];
                }

                bs2.RemoveCurrent();
                SaveData2(symbol);
            }
        }

        /// <summary>
        /// Reloads objects for the current type and keeps the current Symbol selected; the features
        /// list follows on its first row.
        /// </summary>
        private void RefreshIt2()
        {
            string symbol = string.Empty;
            if (bs2.Current != null)
            {
                symbol = (string)((DataRowView)bs2.Current)["Symbol"];
            }
            LoadData2(symbol);
        }

        private void btnAdd3_Click(object sender, EventArgs e)
        {
            AddEdit3(true);
        }

        private void btnEdit3_Click(object sender, EventArgs e)
        {
            AddEdit3(false);
        }

        private void btnDelete3_Click(object sender, EventArgs e)
        {
            DeleteIt3();
        }

        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain3, ";", false, true, false, false);
        }

        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }

        /// <summary>
        /// Needs both a current type and a current object, which are passed to F_JN_Add3 together
        /// with the feature's UID (Guid.Empty for a new feature). On OK it reloads and selects
        /// CurrUID.
        /// </summary>
        private void AddEdit3(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            if (_TypJN == string.Empty) return;
            if (_Symbol == string.Empty) return;

            Guid uid = Guid.Empty;


            DataRowView? c = (DataRowView?)bs3.Current;
            if (!addNew)
            {
                if (c == null) return;
                // UID must hold a Guid; a NULL value makes the unboxing cast throw.
                uid = (Guid)c["UID"];
            }

            using (F_JN_Add3 childForm = new F_JN_Add3(_TypJN, _Symbol, uid))
            {
                if (childForm.ShowDialog() == DialogResult.OK)
                {
                    LoadData3(childForm.CurrUID);
                }
            }
        }

        /// <summary>
        /// Same delete flow as DeleteIt1, keyed by UID; Guid.Empty as the target leaves the first
        /// row current after the reload.
        /// </summary>
        private void DeleteIt3()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;

            if (bs3.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!"))
            {
                Guid uid = Guid.Empty;
                if ((bs3.Count > 1) && (bs3.Position > 0))
                {
                    uid = (Guid)((DataRowView)bs3[bs3.Position - 1])["UID"];
                }

                bs3.RemoveCurrent();
                SaveData3(uid);
            }
        }

        /// <summary>
        /// Reloads the features of the current object and keeps the current UID selected.
        /// </summary>
        private void RefreshIt3()
        {
            Guid uid = Guid.Empty;
            if (bs3.Current != null)
            {
                uid = (Guid)((DataRowView)bs3.Current)["UID"];
            }
            LoadData3(uid);
        }

        private void Ts1_Click(object sender, EventArgs e)
        {

        }
    }
}
