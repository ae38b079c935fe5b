/*
 * Lists correction notes for the chosen JK and financial-year period, shows the before and after
 * text of the current note, and lets the user add, edit, delete, filter, print, export and flip an
 * archive flag. On Load the column-hide menu is built from saved settings and both combo boxes are
 * filled; on Shown the saved layout is applied and LoadData runs. LoadData needs the combos filled
 * first, because it reads their selections to build the query. Each LoadData puts a fresh
 * DataTable behind a fresh BindingSource, whose CurrentChanged event drives LoadDetailData.
 * Deletions are made in that table and sent to the database by SaveData through the adapter kept
 * in da, after which the list is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using sellaVex;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Noty : Form
    {
        // Form Declarations
        FormSettingStore frmSettings;
        /// <summary>
        /// Adapter from the last successful LoadData; only a DeleteCommand is set on it, so
        /// SaveData can write back removed rows.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Replaced on every LoadData, so handlers and the navigator are re-attached to each new
        /// instance there.
        /// </summary>
        private BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtDetail = new DataTable();
        DataTable tslSlownik = new DataTable();
        DataTable tblOkresySpraw = new DataTable();
        /// <summary>
        /// -1 means no preset; otherwise it is the JK that OpenDictionaries selects in cbID.
        /// </summary>
        private short ID = -1;
        /// <summary>
        /// Semicolon-separated names of hidden grid columns, persisted under "dgMainColumns2Hide".
        /// </summary>
        private string columns2hide = String.Empty;

        public F_Noty()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            // Turned off so the grid shows only the designer's columns, not every column of the
            // query.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblID.Text = @"&JK";
            // If reading or converting the context value throws, ID keeps -1 and no unit is
            // preselected.
            try
            {
                ID = (short)CommonInfo.CurrentIDContext;
            }
            catch { }
            dgcNrMag.DataPropertyName = @"JK";
            dgcNrMag.HeaderText = @"JK";
        }
        #region Properties 
        /// <summary>
        /// Write-only; it must be set before the form loads, because OpenDictionaries reads ID
        /// during Load.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetNrID
        {
            set { ID = value; }
        }
        #endregion

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.LoadDetailData();
        }

        /// <summary>
        /// Fills cbID with JK units and cbRokObrotowy with periods, newest Symbol first.
        /// </summary>
        private void OpenDictionaries()
        {
            string strSql = "select JK, Nazwa from fksJednKalk";
            // For a User login the units are limited to those granted to this login and module;
            // single quotes are doubled so a name such as ab'c becomes ab''c inside the SQL
            // literal.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                strSql += string.Format(" WHERE JK IN (select SubModID from toolSysAppsAccess SAA\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            else
                strSql += " ORDER BY Nazwa";
            if (CommonInfo.OpenSQLDataTable(strSql, out tslSlownik))
            {
                this.cbID.DisplayMember = "Nazwa";
                this.cbID.ValueMember = "JK";
                cbID.DisplayMemberColList = new string[] { "Nazwa", "JK" };
                this.cbID.DataSource = tslSlownik;
                cbID.SelectedValue = this.ID;
            }

            strSql = "SELECT * from tblOkresySpraw ORDER BY Symbol DESC";
            if (CommonInfo.OpenSQLDataTable(strSql, out tblOkresySpraw))
            {
                this.cbRokObrotowy.DataSource = tblOkresySpraw;
                cbRokObrotowy.DisplayMember = "Symbol";
                cbRokObrotowy.ValueMember = "Symbol";
                // FindString returns -1 when nothing matches, leaving no period selected, in which
                // case LoadData runs no query.
                cbRokObrotowy.SelectedIndex = this.cbRokObrotowy.FindString(CommonInfo.CurrentStringContext2);
            }
        }

        /// <summary>
        /// The parameter hides the ID field, so the row positioning below uses the value passed in;
        /// LoadData(-1) leaves the first sorted row current.
        /// </summary>
        public void LoadData(int ID)
        {
            // Sort column, order and filter are captured before the binding source is replaced, so
            // a refresh keeps the user's view.
            DataGridViewColumn sc = dgMain.SortedColumn;
            SortOrder so = dgMain.SortOrder;
            string _filter = bs != null ? bs.Filter : String.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            string _where = string.Empty;
            if (cbID.SelectedItem != null)
                _where = "AND PA.JK=" + Convert.ToInt16(cbID.SelectedValue).ToString();

            if (cbRokObrotowy.SelectedItem != null)
            {
                try
                {
                    // do datagrid
                    DateTime _POdDate = (DateTime)((DataRowView)cbRokObrotowy.SelectedItem)["DataOd"];
                    // Both bounds come from the selected period row and are sent as yyyyMMdd
                    // literals; a note is listed when its package's period starts inside this
                    // range.
                    DateTime _PDoDate = (DateTime)((DataRowView)cbRokObrotowy.SelectedItem)["DataDo"];

                    // OUTER APPLY takes one detail row with a non-empty Faktura per document, so a
                    // note without such a row still appears, with empty invoice fields.
                    SqlCommand cmd = new SqlCommand(
                        string.Format(@"select NT.ID, PA.JK, NT.NrKolejny, NT.DataWystawienia, NT.IDODbiorcy, DS.UID AS UID_fktDowodyKS, DSS.Faktura, DSS.DataWystawienia AS DataWystDokSprz, KL.Akronim, KL.Nazwa_Firmy, KL.Miasto from tblNoty NT
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = NT.IDODbiorcy
INNER JOIN fktDowodyKs DS ON DS.UID = NT.UID_fktDowodyKs
OUTER APPLY (  
    Select TOP 1 DSS.Faktura, DSS.DataWystawienia 
    From fktDowodyKsSzcz DSS  
    WHERE DSS.UID_fktDowodyKs = DS.UID AND DSS.IDKontrahenta = NT.IDODbiorcy AND LEN(DSS.Faktura)>0
    ) DSS
INNER JOIN fktPaczki PA ON PA.UID = DS.UID_fktPaczki
INNER JOIN fksOkresySpraw OKR ON OKR.Symbol = PA.OkrSpr WHERE OKR.DataOd BETWEEN '{0}' AND '{1}' {2} ORDER BY NT.DataWystawienia DESC, NT.NrKolejny  DESC ", _POdDate.ToString("yyyyMMdd"), _PDoDate.ToString("yyyyMMdd"), _where),
                        CommonInfo.Conn);
                    da = new SqlDataAdapter(cmd);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    da = new SqlDataAdapter(cmd);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    // Rows removed from dt are deleted by ID, the parameter being bound to the
                    // row's ID column.
                    SqlCommand deleteCommand = new SqlCommand(
                            "DELETE FROM tblNoty WHERE ID=@ID", CommonInfo.Conn);
                    string parameterName = "ID";
                    deleteCommand.Parameters.Add(
                        new SqlParameter("@" + parameterName, SqlDbType.Int));
                    deleteCommand.Parameters["@" + parameterName].SourceVersion
                        = DataRowVersion.Current;
                    deleteCommand.Parameters["@" + parameterName].SourceColumn
                        = parameterName;
                    da.DeleteCommand = deleteCommand;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException err)
                {
                    MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The saved filter is reapplied only when a period is selected, because otherwise
                // no table is loaded.
                if (_filter != string.Empty)
                    bs.Filter = _filter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (sc != null)
                dgMain.Sort(sc, so == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            else
                dgMain.Sort(dgcDataWystDokSprz, ListSortDirection.Descending);
            // Attached after binding and sorting, so the initial position change is not caught;
            // hence the explicit LoadDetailData call at the end.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            if (ID != -1)
            {
                int wierszId = bs.Find("ID", ID);
                if (wierszId >= 0)
                    bs.Position = wierszId;
            }

            this.LoadDetailData();
        }

        /// <summary>
        /// Both text boxes are cleared first, so they stay empty when no row is current or the note
        /// is not found.
        /// </summary>
        public void LoadDetailData()
        {
            int tblDokKsId = -1;

            tbPrzedZmiana.Text = string.Empty;
            tbPoZmianie.Text = string.Empty;

            if (bs.Current != null)
                tblDokKsId = (int)((DataRowView)bs.Current)["ID"];
            else
                return;
            dtDetail = new DataTable();
            dtDetail = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TrescPrzed, TrescPo FROM tblNoty where ID={0}", tblDokKsId));

            if (dtDetail.Rows.Count > 0)
            {
                // A DBNull value fails the as-cast and shows as empty text.
                tbPrzedZmiana.Text = dtDetail.Rows[0]["TrescPrzed"] as string ?? string.Empty;
                tbPoZmianie.Text = dtDetail.Rows[0]["TrescPo"] as string ?? string.Empty;
            }
        }

        /// <summary>
        /// Opens F_Noty_Add for a new note (ID -1) or for the current one, passing the period
        /// Symbol and JK; on OK the list is reloaded and positioned on the dialog's CurrID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // A period is required in both modes because it is passed to the dialog.
            if (cbRokObrotowy.SelectedItem == null)
            {
                MessageBox.Show(@"Wybierz rok obrotowy dla not", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int ID = -1;
            DataRowView current = bs.Current as DataRowView;
            if (!addNew)
            {
                if (current == null)
                    return;
                ID = (int)current[@"ID"];
            }
            else
            {
                // Adding requires a unit, since a new note has no row to take its JK from.
                if (cbID.SelectedItem == null)
                {
                    MessageBox.Show(@"Wybierz magazyn faktur/not aby dodać", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The combo's JK is preferred; only when it has no value is the JK read from the
            // current row. The direct cast requires the combo's JK values to be short.
            short jk = cbID.SelectedValue != null ? (short)cbID.SelectedValue : Convert.ToInt16(current[@"JK"]);
            using (F_Noty_Add f_Add_Edit = new F_Noty_Add(ID, (string)cbRokObrotowy.SelectedValue, jk))
            {
                if (f_Add_Edit.ShowDialog() == DialogResult.OK)
                    this.LoadData(f_Add_Edit.CurrID);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the current row from the table and lets SaveData
        /// send the delete.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            if (bs.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Validate ends any pending edit in the focused control before the table is written back;
        /// the reload with -1 runs whether or not validation passes.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(-1);
        }

        /// <summary>
        /// Offers filter fields named after the query's columns; whatever GetFiter returns replaces
        /// bs.Filter, however the dialog was closed, and LoadData keeps it on refresh.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f_Filter = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddNumber("NrKolejny", "Nr Noty")
                    .AddString("Faktura", "Faktura")
                    .AddString("Miasto", "Miasto")
                    .AddDate("DataWystawienia", "Data wyst.")
                    .AddNumber("IDOdbiorcy", "ID Odbiorcy")
                    .AddString("Akronim", "Akronim odb.")
                    .AddString("Nazwa_Firmy", "Nazwa odb.")
                );
            f_Filter.DefaultField = "Nr Noty";
            f_Filter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f_Filter.ShowDialog();
            bs.Filter = f_Filter.GetFiter();
        }

        private void PrintIt()
        {
            // Any open print form is closed first, so only one report window exists at a time.
            var f_Prnt = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            f_Prnt?.Close();
            if (bs.Current is not DataRowView _current)
                return;
            int ID = (int)_current["ID"];
            var f_PrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.NotaKor1);
            // The report opens as a child of this form's MDI parent, for the current note's ID.
            f_PrintFR.MdiParent = MdiParent;

            f_PrintFR.CurrID = ID;
            f_PrintFR.Show();
        }

        #region Event handlers
        private void F_Noty_Load(object sender, System.EventArgs e)
        {
            // The settings store must exist before DataGridColumnSelector, which reads saved
            // hidden columns from it.
            frmSettings = new FormSettingStore(Name);
            DataGridColumnSelector();
            OpenDictionaries();
        }

        private void cbMagazyn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }

        private void cbCoPokazac_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }

        private void F_Noty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Noty_Shown(object sender, EventArgs e)
        {
            // Layout is restored before loading; focus then goes to the grid if it has rows,
            // otherwise to the unit combo.
            frmSettings.ApplySettings(this);
            LoadData(-1);
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
            else
            {
                cbID.Focus();
            }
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

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void dgDetail_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        private void F_Noty_Resize(object sender, System.EventArgs e)
        {
            splitContainer.Refresh();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; any key found in the
        /// accelerator table is suppressed, even one whose action has no case here.
        /// </summary>
        private void F_Noty_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey _accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(_accelKey))
            {
                Accelerators _Accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (_Accel)
                {
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Refresh:
                        this.LoadData(-1);
                        break;
                    default:
                        break;
                }
                e.SuppressKeyPress = true;
            }
        }

        #region DataGrid Customization
        /// <summary>
        /// Only the Akronim and Miasto columns get a toggle item; each is hidden when its name
        /// occurs in the saved string, e.g. "dgcMiasto;" hides Miasto.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] data = new string[] { "dgcAkronim", "dgcMiasto" };
            for (int i = 0; i < data.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + data[i];
                tsmItm.Tag = data[i];
                tsmItm.Text = dgMain.Columns[data[i]].HeaderText;
                tsmItm.CheckOnClick = true;
                if (columns2hide.Contains(data[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[data[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[data[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// Applies the clicked item's state, then rebuilds the list from every unchecked item, e.g.
        /// both unchecked gives "dgcAkronim;dgcMiasto;", and stores it at once.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            System.Text.StringBuilder _columns = new System.Text.StringBuilder();
            foreach (ToolStripMenuItem itm in btnGridSetting.DropDownItems)
            {
                if (!itm.Checked)
                    _columns.Append((string)itm.Tag + ";");
            }
            columns2hide = _columns.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }
        #endregion

        /// <summary>
        /// For each selected row flips Arch with a bitwise NOT, showing progress step by step.
        /// </summary>
        private void cmsdgMain_ZmienStatusArchiwum_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count == 0)
                return;

            if (MessageBox.Show("Czy zmienić status archiwum dla zaznaczonych zleceń?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                F_ProgressForm formProgress = new F_ProgressForm();
                formProgress.MinProgressValue = 0;
                // Progress runs from 0 to the number of selected rows, one step per row.
                formProgress.MaxProgressValue = dgMain.SelectedRows.Count;
                formProgress.InfoMsg = @"Zmiana statusu Noty";
                formProgress.Show();
                try
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRowView _row = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        formProgress.StepMsg = _row["NrNoty"] as string ?? string.Empty;
                        formProgress.StepProgress();
                        CommonInfo.ExecuteNonQuerySQL(string.Format(@"update tslNryZlecen set Arch=~Arch WHERE UID='{0}'", (Guid)_row["UID"]));
                    }
                }
                finally
                {
                    formProgress.Close();
                    LoadData(-1);
                }
            }
        }
    }
}
