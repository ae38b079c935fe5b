/*
 * Edits one row of tslPPSpedycja together with its price-list rows in tslPPSpedycja_Cennik. On
 * Load the plug-in combo is filled, then OpenData reads the single header row into dt through da,
 * or appends a new row when the ID is -1, and the form controls are bound to bs over that table.
 * Once a header exists, LoadDetailData fills a new dtDetail through daDetail and moves dgMain onto
 * bsDetail. AddEdit edits rows in a separate dialog, and DeleteIt removes a row and saves it at
 * once. The detail panel stays disabled until a header row is loaded or saved; SaveHdrData keeps
 * an MDI child open, while a modal dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using sellaVex;

namespace TorsaTec
{
    public partial class F_Spedytorzy_Add : Form
    {
        /// <summary>
        /// Header key. -1 means a new record. In MDI mode it is replaced by the database ID after
        /// the first save.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Current header row, set by OpenData. CurrID and SaveHdrData read it, so they need
        /// OpenData to have succeeded first.
        /// </summary>
        private DataRowView drv;

        //DANE MASTER
        private readonly DataTable dt       = new();
        /// <summary>
        /// Header binding source. The text boxes, combo and checkbox bind to it, and so does the
        /// grid until LoadDetailData rebinds the grid to bsDetail.
        /// </summary>
        private readonly BindingSource bs   = new();

        //DANE DETAIL
        private BindingSource bsDetail      = new();
        /// <summary>
        /// bsDetail and dtDetail are replaced with new instances on every LoadDetailData call, so a
        /// reference to the old ones goes stale after each reload.
        /// </summary>
        private DataTable dtDetail          = new();

        /// <summary>
        /// Built in OpenData with insert and update commands and no delete command.
        /// </summary>
        private SqlDataAdapter da;//Adapter dla dt
        /// <summary>
        /// Built in LoadDetailData with only a select and a delete command; here it pushes
        /// deletions back, while row edits happen in the F_Spedytorzy_AddSzcz dialog.
        /// </summary>
        private SqlDataAdapter daDetail;//Adapter dla dtDetail

        /// <summary>
        /// Source for cbPlugIns. Its first row has a NULL ID, which lets the header have no
        /// plug-in.
        /// </summary>
        private DataTable dtPlugins = new();

        /// <summary>
        /// Pass -1 to create a new header, or an existing ID to edit that row.
        /// </summary>
        public F_Spedytorzy_Add(int ID)
        {
            InitializeComponent();
            this._ID = ID;

            // Columns come from the designer and are matched by DataPropertyName, because
            // auto-generation is turned off.
            dgMain.DataSource = bs;
            
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Keeps the full designer height so the Shown handler can restore it when the form
            // runs as an MDI child.
            this.Tag = this.Height;
        }

        public int CurrID
        {
            // Read from the header row; throws if OpenData has not set drv.
            get { return Convert.ToInt32(drv["ID"]); }
        }

        //------------------------------------

        public void LoadDetailData(int IDPoz)
        {
            // Fresh objects on each call mean a reload never appends to the rows of an earlier
            // fill.
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            // Without a current header row nothing is queried, and the grid ends up bound to an
            // empty source.
            if (bs.Current != null)
            {
                DataRowView dr = bs.Current as DataRowView;

                try
                {
                    // The LEFT JOIN keeps price rows whose WK/Indeks pair has no card entry; their
                    // Nazwa is then null. Rows come back in Lp order.
                    var spCmd = $@"select SPC.ID, SPC.Lp, SPC.WK,SPC.Indeks, SPC.Cena, SPC.Szerokosc, SPC.Dlugosc,SPC.Wysokosc, SPC.Waga, SPC.Opis, KO.Nazwa from tslPPSpedycja_Cennik SPC
LEFT JOIN tblKartOp KO ON KO.WK=SPC.WK AND KO.Indeks=SPC.Indeks WHERE ID_Spedytora={(int)dr["ID"]} ORDER BY Lp";
                    SqlCommand selectCom = new SqlCommand(spCmd, CommonInfo.Conn);

                    //tworzenie adaptera.
                    daDetail = new SqlDataAdapter(selectCom);
                    // AddWithKey brings key and column information from the schema along with the
                    // data.
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    //tworzenie polecenia usuwajacego.
                    SqlCommand deleteCom = new SqlCommand("DELETE FROM tslPPSpedycja_Cennik WHERE ID=@ID", CommonInfo.Conn);
                    string parKey = "ID";
                    deleteCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Int, 4, parKey));
                    deleteCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                    deleteCom.Parameters["@" + parKey].SourceColumn = parKey;
                    daDetail.DeleteCommand = deleteCom;

                    // If this throws, dtDetail stays empty but the grid is still rebound below.
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Rebinding always happens, so after any call the grid shows detail rows rather than
            // the header table.
            dgMain.DataSource = bsDetail;
            if (IDPoz >= 0)
            {
                // Find returns -1 when the ID is absent, and the position then stays on the first
                // row. Example: after a row with ID 57 is saved in the dialog, AddEdit passes 57
                // and the grid lands on it.
                int r = bsDetail.Find("ID", IDPoz);
                if (r >= 0)
                {
                    bsDetail.Position = r;
                }
            }
        }

        private void SaveHdrData()
        {
            // ValidateChildren runs the Validating handlers, such as the acronym check.
            // AutoValidate lets focus leave an invalid box, so this call is the gate before
            // saving.
            if (ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                if (Validate() == true)
                {
                    try
                    {
                        // Stamped before EndEdit so the user and time go out in the same INSERT or
                        // UPDATE.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        bs.EndEdit();
                        // For a new row, the INSERT's trailing SELECT returns the stored row, so
                        // the identity ID is copied back into drv before it is read below.
                        da.Update(dt);

                        // As an MDI child the form stays open. It takes the new ID, loads and
                        // enables the detail grid, and refreshes an open F_Spedytorzy list.
                        if (MdiParent != null)
                        {
                            _ID = Convert.ToInt32(drv["ID"]);
                            LoadDetailData(_ID);
                            panSzcz.Enabled = true;

                            F_Spedytorzy fFMK = lanroVio.CommonInfo.FindFormOpen<F_Spedytorzy>();
                            fFMK?.LoadData(this._ID);
                        }
                        else
                        {
                            // As a modal dialog the form closes with OK after a successful save.
                            DialogResult = DialogResult.OK;
                            Close();
                        } 
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            // Stays false on any failure. Load detects this because bs is then left without dt as
            // its source.
            bool opened = false;
            try
            {

                // Returns at most one row. With ID -1 it returns none, but the table still
                // receives its schema.
                var spCmd = $"select * from tslPPSpedycja WHERE ID = {_ID}";
                SqlCommand selectCom = new SqlCommand(spCmd, CommonInfo.Conn);

                //tworzenie adaptera.
                da = new SqlDataAdapter(selectCom);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //tworzenie polecenia wstawiajacego.
                SqlCommand insertCom = new SqlCommand(@"INSERT INTO tslPPSpedycja
                                                        (Akronim, Telefon, Fax, eMail, ID_PlugIn, Wlasny, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Akronim, @Telefon, @Fax, @eMail, @ID_PlugIn, @Wlasny, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tslPPSpedycja WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                // Each parameter takes its value from the same-named column of the row being
                // saved, in its current version.
                string parKey = "Akronim";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Telefon";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Fax";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "eMail";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                // ID_PlugIn carries DBNull when the '- brak -' entry is selected.
                parKey = "ID_PlugIn";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Int, 4, parKey));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Wlasny";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Bit, 1, parKey));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Aktualizacja";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.DateTime, 0, parKey));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Uzytkownik";
                insertCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.NVarChar));
                insertCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                insertCom.Parameters["@" + parKey].SourceColumn = parKey;

                //tworzenie polecenia aktualizujacego.
                SqlCommand updateCom = new SqlCommand(@"UPDATE tslPPSpedycja SET
                                                        Akronim=@Akronim, Telefon=@Telefon, Fax=@Fax, eMail=@eMail, ID_PlugIn=@ID_PlugIn, Wlasny=@Wlasny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // ID is used only in the WHERE clause to pick the row to update.
                parKey = "ID";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Int, 4, parKey));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Akronim";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Telefon";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Fax";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "eMail";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.VarChar));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "ID_PlugIn";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Int, 4, parKey));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Wlasny";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.Bit, 1, parKey));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Aktualizacja";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.DateTime, 0, parKey));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                parKey = "Uzytkownik";
                updateCom.Parameters.Add(new SqlParameter("@" + parKey, SqlDbType.NVarChar));
                updateCom.Parameters["@" + parKey].SourceVersion = DataRowVersion.Current;
                updateCom.Parameters["@" + parKey].SourceColumn = parKey;

                da.InsertCommand = insertCom;
                da.UpdateCommand = updateCom;


                da.Fill(dt);
                opened = true;
            }
            catch (Exception ex)
            {
                // The error is shown, bs stays unbound, and Load then closes the form.
                MessageBox.Show(ex.Message);
            }

            if (opened)
            {
                this.bs.DataSource = dt;

                if (_ID == -1)
                {
                    // AddNew appends an empty row and makes it current. The defaults below fill
                    // the non-typed fields.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv["Wlasny"] = false;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    // Refreshes the bound controls so they show the defaults just set.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Expects the fill to have returned the row. BeginEdit puts it in edit mode
                    // until bs.EndEdit is called in SaveHdrData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();

                    panSzcz.Enabled = true;

                    // -1 means no detail row is preselected.
                    LoadDetailData(-1);
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            // The detail panel is disabled until the header exists, so the shortcut keys cannot
            // edit details of an unsaved header.
            if (!panSzcz.Enabled) return;

            Int32 IDPoz = -1;

            // This local drv is the current detail row and hides the header field of the same
            // name.
            DataRowView drv = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (drv == null) return;
                IDPoz = Convert.ToInt32(drv["ID"]);
            }

            // The dialog receives the header ID and the row ID, which is -1 when adding.
            using (F_Spedytorzy_AddSzcz fSFA = new F_Spedytorzy_AddSzcz(_ID, IDPoz))
            {
                if (fSFA.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the row the dialog reports, then refreshes the details
                    // of an open list form.
                    LoadDetailData(fSFA.CurrID);

                    F_Spedytorzy fMFK = lanroVio.CommonInfo.FindFormOpen<F_Spedytorzy>();
                    fMFK?.LoadDetailData();
                }
            }
        }

        private void DeleteIt()
        {
            if (!panSzcz.Enabled) return;
            if (bsDetail.Current == null) return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row as Deleted in dtDetail. SaveDetailData then sends
                // the DELETE through daDetail.
                bsDetail.RemoveCurrent();
                SaveDetailData();
            }
        }

        private void SaveDetailData()
        {
            if (Validate())
            {
                try
                {
                    bsDetail.EndEdit();
                    // Only rows changed since the last fill are sent.
                    daDetail.Update(dtDetail);
                }
                catch (SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // Runs even after a failed update, reloading from the database and dropping the
            // unsaved change.
            LoadDetailData(-1);
        }

        //-------------------------------------

        private void F_Spedytorzy_Add_Load(object sender, EventArgs e)
        {
            // UNION ALL adds a NULL-ID '- brak -' row. The ORDER BY sorts the whole result by
            // name, so that row is placed alphabetically among the plug-ins.
            dtPlugins = CommonInfo.OpenSQLDataTable(@"SELECT NULL AS ID, '- brak -' AS PlugInName, '' AS PlugInDescr UNION ALL
select ID, PlugInName, PlugInDescr from toolSysPlugIns where NazwaMod='RENRONEX-OBROT' AND PlugInReg='PlugIn_Shipment' 
ORDER BY PlugInName", false, null);

            cbPlugIns.DisplayMember = "PlugInName";
            cbPlugIns.ValueMember = "ID";
            // The drop-down shows both the name and the description columns.
            cbPlugIns.DisplayMemberColList = new[] { "PlugInName", "PlugInDescr" };
            cbPlugIns.DataSource = dtPlugins;

            // Must run before the bindings below, because they need dt's columns and current row.
            OpenData();
            if (bs.DataSource != dt)
            {
                Close();
                return;
            }

            // OnPropertyChanged writes every keystroke into the row, so validation and saving see
            // the latest text.
            tbAkronim.DataBindings.Add("Text", bs, "Akronim", true, DataSourceUpdateMode.OnPropertyChanged);
            // Length limits come from the column schema loaded with AddWithKey.
            tbAkronim.MaxLength = dt.Columns["Akronim"].MaxLength;

            tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTelefon.MaxLength = dt.Columns["Telefon"].MaxLength;

            tbFax.DataBindings.Add("Text", bs, "Fax", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFax.MaxLength = dt.Columns["Fax"].MaxLength;

            tbEMAIL.DataBindings.Add("Text", bs, "eMail", true, DataSourceUpdateMode.OnPropertyChanged);
            tbEMAIL.MaxLength = dt.Columns["eMail"].MaxLength;

            // Binds the selected plug-in ID. The placeholder row maps to NULL.
            cbPlugIns.DataBindings.Add("SelectedValue", bs, "ID_PlugIn", true, DataSourceUpdateMode.OnPropertyChanged);
            chbWlasny.DataBindings.Add("Checked", bs, "Wlasny", true, DataSourceUpdateMode.OnPropertyChanged);
            // These two read-only boxes only display the stamp that SaveHdrData sets.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        //--------------------------------------

        private void F_Spedytorzy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees keys before the focused control. Only keys found
            // in the accelerator table are handled; others pass through.
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveHdrData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Spedytorzy_Add_Shown(object sender, EventArgs e)
        {
            // titleHeight is the screen top of the client area minus the window top. Example: a
            // title bar of 31 and panTop of 209 give a height of 240, so a modal dialog shows only
            // the header part.
            Rectangle rcClient = this.RectangleToScreen(this.ClientRectangle);
            int titleHeight = rcClient.Top - this.Top;
            // An MDI child gets back the full height saved in Tag.
            this.Height = (this.MdiParent == null) ? panTop.Height + titleHeight : Convert.ToInt32(Tag);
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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports whatever dgMain is bound to at the time, normally the detail rows.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void tbAkronim_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // The check uses trimmed text, so an acronym of only spaces counts as empty. The
            // designer already forces the text to upper case.
            if (tbAkronim.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbAkronim, "Akronim musi mieć chociaż jeden znak!!");
                e.Cancel = true;
            }
            else
            {
                // Counts other rows with the same acronym, excluding this one by ID. Example: with
                // _ID = -1 no row is excluded, so any existing match blocks the save. Apostrophes
                // are doubled to keep the SQL literal intact.
                if ((int)CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tslPPSpedycja WHERE Akronim ='{this.tbAkronim.Text.Replace("'", "''")}' AND ID<>{_ID}") > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbAkronim, "Taki akronim spedytora już istnieje");
                }
            }
        }

        private void tbAkronim_Validated(object sender, EventArgs e)
        {
            // Clears the error once validation passes.
            errorProv.SetError(tbAkronim, "");
        }
    }
}
