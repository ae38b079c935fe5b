/*
 * Shows the warehouse records from tslMagazyn, each with its unit name from fksJednKalk, in a
 * read-only grid fed through a BindingSource. For logins of type User an access flag comes from
 * the user's module permissions; for every other login type the flag is the constant 1. Toolbar
 * buttons, grid double-click and accelerator keys all lead into AddEdit, DeleteIt and FilterIt.
 * Add and edit open a separate dialog and then reload, selecting the number it returns. Each
 * LoadData call creates a new BindingSource, DataTable and adapter, and re-attaches the grid, the
 * navigator and the CurrentChanged handler to them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;


namespace ElteTec
{
    public partial class F_Magazyn : Form
    {
        /// <summary>
        /// Keyed by the form's Name. Layout is applied on Shown and saved on FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces this instance, so any handler must be hooked up again after each load.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Created by LoadData. SaveData depends on the delete command set there, so a load must
        /// happen before a save.
        /// </summary>
        SqlDataAdapter da;

        public F_Magazyn()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            // Only the designer columns show, matched to table columns by their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// In edit mode nrMag is the current row's number. In add mode it stays -1, and with
        /// cloning the current row's number goes in nrMagClone instead. For example, cloning while
        /// row 5 is current calls F_Magazyn_Add(-1, 5).
        /// </summary>
        private void AddEdit(bool addNew, bool withClone)
        {
            short nrMag = -1;
            short nrMagClone = -1;
            DataRowView drv = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drv == null) return;
                nrMag = (short)drv["Nr_Mag"];
            }
            else
            {
                if (withClone)
                {
                    drv = bs.Current as DataRowView;
                    if (drv != null) nrMagClone = Convert.ToInt16(drv["Nr_Mag"]);
                }
            }

            using (TorsaTec.F_Magazyn_Add frm = new TorsaTec.F_Magazyn_Add(nrMag, nrMagClone))
            {
                // The grid reloads and reselects the record the dialog reports, which can be a new
                // or cloned one.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrNrMag);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // The row is only marked deleted in dt; SaveData sends it through the adapter's
                // delete command.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            var fd = FilterDefinition.Builder()
                .AddNumber("Nr_Mag", "Nr mag.")
                .AddString("Nazwa", "Nazwa")
                .AddString("NazwaFirmy", "Nazwa firmy");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(fd);
            filterForm.DefaultField = "Nazwa";
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);

            filterForm.ShowDialog();
            // The filter is applied whatever the dialog's result.
            bs.Filter = filterForm.GetFiter();
        }

        /// <summary>
        /// A negative nrMag means no row is reselected after the load.
        /// </summary>
        public void LoadData(short nrMag)
        {
            bs = new BindingSource();
            bs.CurrentChanged += bs_CurrentChanged;
            dt = new DataTable();

            try
            {
                string sql = "select ";
                // The Dostepny column drives bs_CurrentChanged. A User with no matching access row
                // gets 0 through ISNULL.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                    sql += "ISNULL(A.Dostep, 0) AS Dostepny, ";
                else
                    sql += "1 As Dostepny, ";

                // When NrDomu or NrLokalu is NULL, the concatenation with a space is NULL, so
                // ISNULL adds nothing. For example, Polna, 5 and NULL give "Polna 5".
                sql += @"MA.Nr_Mag, MA.Nazwa, MA.NazwaFirmy, MA.Ulica + ISNULL(' ' + MA.NrDomu, '') + ISNULL(' ' + MA.NrLokalu,'') As Ulica, MA.Miasto, MA.Kod_Pocztowy, MA.NIP, MA.REGON, MA.DataBlokady, JK.Nazwa AS JK_Nazwa from tslMagazyn MA 
                           LEFT JOIN fksJednKalk JK ON JK.JK=MA.JK ";

                // Access rows are limited to this login and module and joined on SubModID matching
                // Nr_Mag.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                    sql += @"LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login=@Login AND NazwaMod = @NazwaMod) A ON A.SubModID = MA.Nr_Mag";

                SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    // A null login or module name is sent as an empty string, so the query still
                    // runs.
                    cmd.Parameters.AddWithValue("@Login", (object)CommonInfo.LoginName ?? "");
                    cmd.Parameters.AddWithValue("@NazwaMod", (object)CommonInfo.ModuleName ?? "");
                }
                da = new SqlDataAdapter(cmd);
                // Brings primary key information into dt's schema along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The adapter gets only a delete command, so SaveData can write deletions alone.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tslMagazyn WHERE Nr_Mag=@Nr_Mag", CommonInfo.Conn);
                string p;
                p = "Nr_Mag"; cmdDelete.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt)).SourceVersion = System.Data.DataRowVersion.Current; cmdDelete.Parameters["@" + p].SourceColumn = p;
                da.DeleteCommand = cmdDelete;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // The grid is still rebound below, to a source with no data.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Find returns -1 when the number is absent, and then the default first position
            // stays.
            if (nrMag >= 0 && bs.Count > 0)
            {
                int position = bs.Find("Nr_Mag", nrMag);
                if (position >= 0)
                    bs.Position = position;
            }
        }

        /// <summary>
        /// Edit and delete follow the access flag of the current row. When there is no current row,
        /// the buttons keep their last state.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                btnEdit.Enabled = Convert.ToBoolean(((DataRowView)bs.Current)["Dostepny"]);
                btnDelete.Enabled = btnEdit.Enabled;
            }
        }

        /// <summary>
        /// LoadData(-1) runs even when validation fails or the update throws. The view then
        /// reflects the database again, and the current position is lost.
        /// </summary>
        public void SaveData()
        {
            if (Validate())
            {
                bs.EndEdit();
                try
                {
                    da.Update(dt);
                }
                catch (Exception ex) when (ex is SqlException || ex is DBConcurrencyException)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            LoadData(-1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }
        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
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
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Magazyn_Load(object sender, EventArgs e)
        {
            // The context ID is converted to short and used as the initial selection.
            LoadData(Convert.ToInt16(CommonInfo.CurrentIDContext));
        }

        private void F_Magazyn_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Magazyn_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the focused control. A key in the
        /// accelerator table is always marked handled, even when its action is disabled.
        /// </summary>
        private void F_Magazyn_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true, false);
                        break;
                    case Accelerators.Edit:
                        // The same access check as the toolbar button, through its Enabled state.
                        if (btnEdit.Enabled)
                            AddEdit(false, false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        if (btnDelete.Enabled)
                            DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }
        private void lblWindowsInfo_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Only non-User logins may set a lock date. The chosen date goes out as yyyyMMdd, with one
        /// UPDATE for each selected row. The reload then reselects the row that was current.
        /// </summary>
        private void cmsSetLockDate_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            if (CommonInfo.LoginType == TypesOfLogin.User) return;

            short nrMag = Convert.ToInt16(((DataRowView)bs.Current)["Nr_Mag"]);
            using (TorsaTec.Dialogs.F_Dialog_PodajDate dlg = new TorsaTec.Dialogs.F_Dialog_PodajDate())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string dataBlokady = dlg.Data.ToString("yyyyMMdd");
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        short nrMagSelRow = Convert.ToInt16(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Nr_Mag"]);
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tslMagazyn SET DataBlokady='{dataBlokady}' WHERE Nr_Mag={nrMagSelRow}");
                    }
                    LoadData(nrMag);
                }
            }
        }

        private void cmsOpcje_Opening(object sender, CancelEventArgs e)
        {
            // The menu item is disabled for User logins. cmsSetLockDate_Click checks the login
            // type again on its own.
            cmsSetLockDate.Enabled = CommonInfo.LoginType != TypesOfLogin.User;
        }


        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the edit dialog only when the current row's access flag allows
            // it.
            if (bs.Current != null && btnEdit.Enabled)
                AddEdit(false, false);
        }

    }
}
