/*
 * Edits one posting-schema header row from stw_slSK and lists its detail rows from stw_slSKk. The
 * form's Load event calls LoadData, which fills the header table through adapter da and then
 * either starts a new row (id == -1) or loads the details through LoadDetailData. SaveHdrData
 * writes the header with da.Update, reads back SK, refreshes an open F_Schematy list and reloads.
 * Detail rows are added, edited or cloned in the F_SchematySzcz_Add dialog and then reloaded;
 * deletions go through SaveData and daDetail. The fields id, drv, bs/dt and bsDetail/dtDetail are
 * shared by these methods, and LoadDetailData replaces bsDetail on every call.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using static FRPrintingForm.F_PrintFR;
using System.Windows.Forms;

namespace TELDARO
{
    public partial class F_SchematySzcz : Form
    {
        /// <summary>
        /// Header key SK; -1 means the header is not saved yet. SaveHdrData and btnExitForm_Click
        /// set it from the saved row.
        /// </summary>
        private int id = -1;
        private readonly FormSettingStore frmSettings;
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Copied into the JK column of new header rows and baked into the INSERT text.
        /// </summary>
        private readonly short _JK;
        /// <summary>
        /// Header adapter built in LoadData. SaveHdrData needs it, so LoadData must have run
        /// without error first.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Detail adapter built in LoadDetailData, with only a DeleteCommand set. It is null until
        /// details have been loaded once.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row view, set by LoadData and read by SaveHdrData and btnExitForm_Click
        /// to get SK.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Starts as an empty BindingSource, so Current is null until LoadDetailData runs. Delete
        /// and edit calls made before that do nothing.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        //---------------------------------------------------------------------------
        public F_SchematySzcz(int ID)
        //---------------------------------------------------------------------------
        {
            InitializeComponent();

            // Settings are keyed by the form name, applied in Shown and saved in FormClosed.
            frmSettings = new FormSettingStore(this.Name);

            id = ID;

            _JK = (short)CommonInfo.CurrentIDContext;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            dgcTylkoG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBezG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        //---------------------------------------------------------------------------
        public void LoadData(int idPozycji)
        //---------------------------------------------------------------------------
        {
            // Set only after Fill succeeds. On any exception the binding steps below are skipped
            // and bs keeps its previous data source.
            bool blDane = false;
            dt = new DataTable();

            try
            {
                #region Opis

                string sSQL = string.Format("SELECT * FROM stw_slSK WHERE SK={0}", id);
                SqlCommand mySelectCommand = new SqlCommand(sSQL, CommonInfo.Conn);
                da = new SqlDataAdapter(mySelectCommand);
                // AddWithKey brings in the primary key and column MaxLength. F_SchematySzcz_Load
                // reads the MaxLength for the name box.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT returns the inserted row. With the command's default
                // UpdatedRowSource, da.Update copies the generated SK back into the DataRow, which
                // SaveHdrData then reads from drv.
                sSQL = string.Format("insert into stw_slSK  (JK,Nazwa,Aktualizacja, Uzytkownik)" +
                                  @"VALUES  ({0}, @Nazwa, @Aktualizacja, @Uzytkownik);" +
                                  @"SELECT * FROM stw_slSK WHERE SK = SCOPE_IDENTITY();", _JK);
                SqlCommand insertCmd = new SqlCommand(sSQL, da.SelectCommand.Connection);

                sSQL = @"update stw_slSK SET Nazwa=@Nazwa,Aktualizacja=@Aktualizacja WHERE SK=@SK";
                SqlCommand updateCmd = new SqlCommand(sSQL, da.SelectCommand.Connection);

                //--------------------
                // insertcmd
                string sParam = "SK";
                // Each parameter takes the Current version of the column named in SourceColumn
                // from the row being written.
                insertCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Nazwa";
                insertCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                // updatecmd
                sParam = "SK";
                updateCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Nazwa";
                updateCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                sParam = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;

                // Fills dt with zero rows when id is -1 or the key does not exist, but still loads
                // the schema, so AddNew below gets typed columns.
                da.Fill(dt);
                blDane = true;

                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (blDane)
            {
                // bs itself is never replaced, only its DataSource. The text box bindings added
                // once in Load therefore keep working after each reload.
                bs.DataSource = dt;
                if (id == -1)
                {
                    // New header: the details panel stays disabled, because detail rows need a
                    // saved SK. JK, user and timestamp are prefilled.
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false);
                }
                else
                {
                    // Existing header: assumes the SELECT returned a row. The BeginEdit below
                    // keeps name edits pending until bs.EndEdit in SaveHdrData.
                    drv = (DataRowView)bs.Current;
                    panSzcz.Enabled = true;
                    // idPozycji is passed on so that a chosen detail row can be reselected after
                    // reload.
                    LoadDetailData(id, idPozycji);

                    drv.BeginEdit();
                    bs.ResetBindings(false);
                }
            }
        }
        //---------------------------------------------------------------------------
        private void LoadDetailData(int IDDok, int IDPoz)
        //---------------------------------------------------------------------------
        {
            bool blDane = false;
            dtDetail = new DataTable();
            // A fresh BindingSource drops any filter set by FilterIt, so every reload shows all
            // detail rows again.
            bsDetail = new BindingSource();

            try
            {
                // Computed columns feed the grid's DataPropertyNames. tOE 1 becomes "V"; Metoda
                // codes 0/1/2 and the Alg codes become labels; OdM/OdR and DoM/DoR become
                // "month/year", for example OdM 3 gives "3/" followed by OdR. Unknown or null
                // values show a single space.
                string sSQL = string.Format(@"select tOE1=CASE WHEN tOE=1 THEN 'V' ELSE ' ' END,Metoda1=CASE WHEN Metoda=0 THEN 'BILANSOWO' WHEN Metoda=1 THEN 'KOSZTOWO' WHEN Metoda=2 THEN 'INACZEJ' ELSE ' ' END,
                    OD=CASE WHEN OdM Is Null THEN ' ' ELSE convert(varchar(2),OdM)+'/'+convert(varchar(4),OdR) END,
                    Do=CASE WHEN DoM Is Null THEN ' ' ELSE convert(varchar(2),DoM)+'/'+convert(varchar(4),DoR) END,
                    Alg1=CASE WHEN Alg='A' THEN 'Amortyzacja miesięczna'
                    WHEN Alg='U' THEN 'Umorzenie miesięczna'
                    WHEN Alg='ZI' THEN 'Zmiana wartości inwentarzowej'
                    WHEN Alg='ZU' THEN 'Zmiana umorzenia'
                    WHEN Alg='PI' THEN 'Przychód - wartość inwentarzowa'
                    WHEN Alg='PU' THEN 'Przychód - umorzenia'
                    WHEN Alg='RI' THEN 'Rozchód - wartość inwentarzowa'
                    WHEN Alg='RU' THEN 'Rozchód - umorzenia'
                    WHEN Alg='RN' THEN 'Rozchód - wartość nieumorzona'
                    WHEN Alg='CI' THEN 'Częściowy rozchód - wartość inwentarzowa'
                    WHEN Alg='CU' THEN 'Częściowy rozchód - umorzenia'
                    WHEN Alg='MI' THEN 'Modernizacja - wartość inwentarzowa'
                    WHEN Alg='MU' THEN 'Modernizacja - umorzenia'
                    WHEN Alg='KI' THEN 'Korekta wartości - wartość inwentarzowa'
                    WHEN Alg='KU' THEN 'Korekta wartości - umorzenia' ELSE ' ' END,
                    *
                    from stw_slSKk WHERE SK={0} ORDER BY Lp", IDDok);

                SqlCommand myCommand = new SqlCommand(sSQL, CommonInfo.Conn);
                daDetail = new SqlDataAdapter(myCommand);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // Only deletes are ever sent through this adapter, keyed on the row's ID.
                sSQL = "DELETE FROM stw_slSKk WHERE(ID=@ID)";
                SqlCommand daDeleteDetail = new SqlCommand(sSQL, CommonInfo.Conn);

                daDetail.DeleteCommand = daDeleteDetail;

                string sParam = "ID";
                daDeleteDetail.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = sParam });

                daDetail.Fill(dtDetail);

                blDane = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (blDane)
            {
                bsDetail.DataSource = dtDetail;

                if (IDPoz != -1) // pozycja zaznaczona przed filtrem lub usunieciem z siatki
                {
                    // Find returns -1 when the row is gone or filtered out. The position then
                    // stays at the first row.
                    int position = bsDetail.Find("ID", IDPoz); // wyszukanie pozycji zaznaczonej w siatce przed filtrem
                    if (position >= 0) // jesli pozycja dostepna w siatce po zastosowaniu filtru
                        bsDetail.Position = position;
                }
            }

            // Rebinding here is required because bsDetail was replaced. Without it the grid and
            // navigator would keep showing the old source. On a failed load they bind to an empty
            // source.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }


        //---------------------------------------------------------------------------
        private void AddEdit(bool addNew, bool clPoz)
        //---------------------------------------------------------------------------
        {
            // panSzcz is disabled while the header is unsaved, so no detail dialog can open before
            // an SK exists.
            if (!panSzcz.Enabled) return;

            int ID = -1;
            int IDclPoz = -1;
            // Local drv shadows the header field; here it is the selected detail row.
            DataRowView drv = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (drv == null)
                    return;
                ID = (int)drv["ID"];
            }

            // Mode table: add passes ID -1 and clone id -1; edit passes the selected ID; clone
            // (addNew plus clPoz) passes ID -1 and the selected row as the clone source. Edit and
            // clone return early with no selection.
            if ((clPoz) && (drv == null))
                return;
            else if (clPoz)
                IDclPoz = (int)drv["ID"];


            using (F_SchematySzcz_Add frmDodEdit = new F_SchematySzcz_Add(this, id, ID, IDclPoz))
            {
                var result = frmDodEdit.ShowDialog();

                // On OK the grid is reloaded and positioned on the row the dialog reports in
                // CurrID.
                if (result == DialogResult.OK)
                    LoadDetailData(id, frmDodEdit.CurrID);
            }
        }
        //---------------------------------------------------------------------------
        private void DeleteIt()
        //---------------------------------------------------------------------------
        {
            if (bsDetail.Current != null)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję zamówienia?", "Uwaga"))
                {
                    // RemoveCurrent marks the row Deleted in dtDetail. The deletion reaches the
                    // database only through SaveData below.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
            }
        }
        //---------------------------------------------------------------------------
        private void FilterIt()
        //---------------------------------------------------------------------------
        {
            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString(FieldName: "Konto", ColumnName: "Konto")
                    .AddString(FieldName: "Tresc", ColumnName: "Treść dekretu"));
            filterForm.DefaultField = "Konto";
            filterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();

            // Whatever filter string the dialog returns is applied to the current bsDetail. It
            // lasts only until the next LoadDetailData.
            bsDetail.Filter = filterForm.GetFiter();
            filterForm.Dispose();

        }
        //---------------------------------------------------------------------------
        private string SaveData()
        //---------------------------------------------------------------------------
        {
            string sRes = string.Empty;

            try
            {
                this.Validate();
                bsDetail.EndEdit();
                // Sends the pending deletions, then reloads with -1, so no particular row is
                // reselected.
                daDetail.Update(dtDetail);
                LoadDetailData(id, -1);

                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                else
                    tbNrDokum.Focus();
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
                // Reloading after a failure throws away the Deleted row state, so the grid again
                // matches the database.
                LoadDetailData(id, -1);
                sRes = e.Message;
            }
            return sRes;
        }
        //---------------------------------------------------------------------------
        private void PrintIt()
        //---------------------------------------------------------------------------
        {
            if (bs.Current == null)
                return;

            // Any open print form is closed first, so only one report window exists at a time.
            FRPrintingForm.F_PrintFR frmPrint = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frmPrint != null)
                frmPrint.Close();

            FRPrintingForm.F_PrintFR frmDrukFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_SchematyKs);
            frmDrukFR.ReportFriendlyName = "stw_SchematyKs";
            frmDrukFR.MdiParent = this.MdiParent;
            frmDrukFR.Show();
        }


        #region Zdarzenia obsługi przycisków

        //---------------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            AddEdit(true, false);
        }

        //---------------------------------------------------------------------------
        private void btnEdit_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            AddEdit(false, false);
        }

        //---------------------------------------------------------------------------
        private void btnDelete_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            DeleteIt();
        }

        //---------------------------------------------------------------------------
        private void btnClone_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            AddEdit(true, true);
        }

        //---------------------------------------------------------------------------
        private void btnFilter_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            FilterIt();
        }
        //---------------------------------------------------------------------------
        private void btnExportToCSV_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        //---------------------------------------------------------------------------
        private void F_SchematySzcz_KeyDown(object sender, KeyEventArgs e)
        //---------------------------------------------------------------------------
        {
            e.Handled = false;
            // The form sees keys before its controls because KeyPreview is set in the designer.
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true, false);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false, false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                // Any key found in the accelerator table is consumed, even the Refresh, Filter and
                // Search cases that do nothing here.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        #endregion

        //---------------------------------------------------------------------------
        private void F_SchematySzcz_Shown(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            // When this rights check returns true, save and the detail add, edit and delete
            // buttons are disabled. Clone, filter and export stay enabled.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            frmSettings.ApplySettings(this);

            if (id == -1)
                tbNrDokum.Focus();
            else
            {
                // The grid cannot take focus while panSzcz is disabled, so focus falls back to the
                // name box.
                if (dgMain.CanFocus)
                    dgMain.Focus();
                else
                    tbNrDokum.Focus();
            }
        }

        //---------------------------------------------------------------------------
        private void F_SchematySzcz_FormClosed(object sender, FormClosedEventArgs e)
        //---------------------------------------------------------------------------
        {
            frmSettings.SaveSettings(this);
        }

        //---------------------------------------------------------------------------
        private void btnSaveHdrData_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            SaveHdrData();
        }

        //---------------------------------------------------------------------------
        private void btnExitForm_Click(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            // Reads SK from the current header row so that an open schema list can be refreshed on
            // exit. The exit button has CausesValidation off, so an empty name does not block it.
            id = Convert.ToInt32(drv["SK"]);

            F_Schematy lp = CommonInfo.FindFormOpen<F_Schematy>();
            lp?.LoadData(id, false);

            this.Close();
        }

        //---------------------------------------------------------------------------
        private void SaveHdrData()
        //---------------------------------------------------------------------------
        {
            // ValidateChildren fires tbNrDokum_Validating. An empty name fails here and shows the
            // message in the else branch.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // Disabled during the save so repeated clicks cannot send the update twice. It
                    // is re-enabled after success or a SqlException.
                    btnSaveHdrData.Enabled = false;

                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        // For a new header this SK comes from the INSERT's trailing SELECT. The
                        // reload below then goes down the existing-header branch and enables the
                        // details panel.
                        id = Convert.ToInt32(drv["SK"]);

                        F_Schematy lp = CommonInfo.FindFormOpen<F_Schematy>();
                        lp?.LoadData(id, false);

                        F_Kartoteka lk = CommonInfo.FindFormOpen<F_Kartoteka>();
                        if (lk != null) lk.odsw = 1;

                        // -1 means no detail row to reselect; the header key comes from the id
                        // field set above.
                        LoadData(-1);
                    }
                    catch (SqlException e)
                    {
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }
        //---------------------------------------------------------------------------
        private void F_SchematySzcz_Load(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            LoadData(-1);

            // OnPropertyChanged writes each keystroke into the bound row, so Validating sees the
            // current text and EndEdit has nothing pending from the box.
            tbNrDokum.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            // Works because LoadData has already filled dt with the schema (AddWithKey). If that
            // load failed, dt has no Nazwa column and this line throws.
            tbNrDokum.MaxLength = dt.Columns["Nazwa"].MaxLength;

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }


        //---------------------------------------------------------------------------
        private void dgMain_DoubleClick(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            AddEdit(false, false);
        }

        //---------------------------------------------------------------------------
        private void tbNrDokum_Validating(object sender, CancelEventArgs e)
        //---------------------------------------------------------------------------
        {
            // Only the empty string is rejected; a name of spaces passes. With AutoValidate
            // EnableAllowFocusChange the user can still leave the box while the error icon shows.
            e.Cancel = tbNrDokum.Text.Length <= 0;
            if (e.Cancel)
                errorProv.SetError(tbNrDokum, "Nazwa schematu księgowania jest wymagana");
        }
        //---------------------------------------------------------------------------
        private void tbNrDokum_Validated(object sender, EventArgs e)
        //---------------------------------------------------------------------------
        {
            // Clears the error icon once the name passes validation.
            errorProv.SetError(tbNrDokum, string.Empty);
        }
    }
}
