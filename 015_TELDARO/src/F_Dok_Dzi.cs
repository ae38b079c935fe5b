/*
 * Edits a single lease document for a fixed asset, kept as one row of stwDzierzawy. Load reads the
 * start-of-system month, binds the list of asset kinds, then fills a one-row table, binds it to
 * the controls and either starts a new row or puts the fetched one into edit. The asset card is
 * resolved from kind, sequence number and inventory number (or picked in a search dialog) and held
 * in _UIDk, which the date validators use to look for other leases of the same card. Saving sends
 * the row through st_DokDzi, then flags open card forms to refresh and, for a new document, opens
 * its printout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.ComponentModel;

namespace TELDARO
{
    public partial class F_Dok_Dzi : Form
    {

        /// <summary>
        /// Holds at most one lease row: the one fetched by _UIDd, or the one added for a new
        /// document.
        /// </summary>
        private readonly DataTable dt = new();
        private readonly BindingSource bs = new();

        /// <summary>
        /// When true, a successful save also marks an open F_KartotekaP to refresh and hands it the
        /// asset card id.
        /// </summary>
        private readonly bool takZ;
        /// <summary>
        /// The document row being edited; set in OpenData and written to directly by the asset
        /// lookup and by SaveData.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Document id; empty on entry means a new document, for which OpenData creates the id.
        /// </summary>
        private Guid _UIDd;
        /// <summary>
        /// Asset card id; reset to empty whenever the lookup fails or finds an asset already
        /// disposed of, and SaveData writes nothing while it is empty.
        /// </summary>
        private Guid _UIDk;
        /// <summary>
        /// Earliest year and month a lease date may fall in, read by Par from stwParametry.
        /// </summary>
        private short _rrS;
        private byte _mmS;
        /// <summary>
        /// Compared with the stored N_Dzierz counter in CofnijNumer.
        /// </summary>
        private int _NrDok;
        /// <summary>
        /// True while the row is a new document; it decides whether the lookup regenerates the
        /// document number and whether saving opens the printout.
        /// </summary>
        private bool takIns;
        bool CofnijN = true;
        /// <summary>
        /// Intake date of the linked asset, the lower bound for both lease dates; it stays at
        /// DateTime.MinValue until an asset is found, so that check passes with no asset.
        /// </summary>
        private DateTime DataP;

        private DataTable dtRodzaj;

        private SqlDataAdapter da;

        /// <summary>
        /// Numbering mask and symbol from stwParametry, kept for regenerating the number once the
        /// asset type is known.
        /// </summary>
        private string maskaDok = "";
        private string symbolDok = "";

        /// <summary>
        /// Pass an empty UIDd to create a document and an empty UIDk when no asset is chosen yet.
        /// </summary>
        public F_Dok_Dzi(Guid UIDd, Guid UIDk, bool tak)
        {
            InitializeComponent();
            _UIDd = UIDd;
            _UIDk = UIDk;
            takZ = tak;

        }

        void SaveData()
        {

            // Runs Validating on every enabled child, so each required-field and date-overlap
            // check must pass before anything is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // With no linked asset the row is not written, and the form closes without
                        // saving it.
                        if (_UIDk != Guid.Empty && _UIDd != Guid.Empty)
                        {

                            // Stamped just before EndEdit so the stamp goes into the same write.
                            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                            drv["Aktualizacja"] = DateTime.Now;
                            bs.EndEdit();
                            // Both the insert and update commands are the same st_DokDzi call, so
                            // a new and an edited row take the same path to the database.
                            da.Update(dt);
                            CofnijN = false;

                            // Marks any open F_Kartoteka for refresh through its odsw field.
                            DialogResult = DialogResult.OK;
                            F_Kartoteka frmP = lanroVio.CommonInfo.FindFormOpen<F_Kartoteka>();
                            frmP?.odsw = 1;
                            if (takZ)
                            {
                                F_KartotekaP frmPa = lanroVio.CommonInfo.FindFormOpen<F_KartotekaP>();
                                if (frmPa != null)
                                {
                                    frmPa.OdswDzi = 1;
                                }
                                if (frmPa != null)
                                {
                                    frmPa.UIDkp = _UIDk;
                                }
                            }

                            // A new document gets a printout: any open print form is closed first
                            // so only one shows, and the new one is an MDI child of this form's
                            // parent.
                            if (takIns)
                            {
                                FRPrintingForm.F_PrintFR frmDr2 = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                                frmDr2?.Close();
                                FRPrintingForm.F_PrintFR frmDr1 = new(FRPrintingForm.F_PrintFR.zest.stw_DokDzi)
                                {
                                    Text = Text + "   Dzierżawa środka trwałego",
                                    ReportFriendlyName = "stwDokDzi",
                                    CurrGUID = _UIDd,
                                    MdiParent = MdiParent
                                };
                                frmDr1.Show();
                            }

                        }
                        // Inside the try, so a SqlException leaves the form open with the user's
                        // edits still in place.
                        Close();

                    }
                    catch (SqlException ex)
                    {

                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);

                    }
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Turns validation off so that Close is not held up by a field that fails its Validating
        /// check.
        /// </summary>
        void Exit()
        {
            AutoValidate = AutoValidate.Disable;
        }

        void OpenData()
        {
            // Set only after Fill succeeds; without it no controls are bound and drv stays null.
            bool fl = false;


            try
            {
                // For a new document the id is empty, so this returns no rows but still brings the
                // column schema.
                SqlCommand sc = new SqlCommand($"select * from stwDzierzawy WHERE UID='{_UIDd}'", lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(sc);
                // AddWithKey loads the key and column lengths, which the MaxLength settings below
                // read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //insert
                SqlCommand insc = new SqlCommand
                    ("exec st_DokDzi 0,@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@Komu,@DzierzOd,@DzierzDo,@LiczycUm,@liczycAm,@Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);
                // Each parameter takes its value from the Current version of the matching column;
                // @UIDd and @UIDk read UID and UID_stwKartoteka, the rest share the parameter's
                // name.
                string fieldName;
                fieldName = "UIDd";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.UniqueIdentifier));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = "UID";
                fieldName = "UIDk";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.UniqueIdentifier));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = "UID_stwKartoteka";
                fieldName = "DataDokumentu";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.DateTime));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "NumerDokumentu";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "Komu";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "DzierzOd";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.DateTime));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "DzierzDo";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.DateTime));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "LiczycUm";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Bit));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "LiczycAm";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.Bit));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "Aktualizacja";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.DateTime));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                fieldName = "Uzytkownik";
                insc.Parameters.Add(new SqlParameter("@" + fieldName, SqlDbType.NVarChar));
                insc.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                insc.Parameters["@" + fieldName].SourceColumn = fieldName;
                da.InsertCommand = insc;

                //update
                da.UpdateCommand = insc;

                da.Fill(dt);
                fl = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (fl)
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes each edit into the row at once, so the validators and
                // SaveData see the current values without waiting for focus to move.
                dtpDataWystawienia.DataBindings.Add("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataOd.DataBindings.Add("Value", bs, "DzierzOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DzierzDo", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.DataBindings.Add("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.MaxLength = dt.Columns["NumerDokumentu"].MaxLength;

                tbKomu.DataBindings.Add("Text", bs, "Komu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKomu.MaxLength = dt.Columns["Komu"].MaxLength;

                chU.DataBindings.Add("Checked", bs, "LiczycUm", true, DataSourceUpdateMode.OnPropertyChanged);
                chA.DataBindings.Add("Checked", bs, "LiczycAm", true, DataSourceUpdateMode.OnPropertyChanged);


                // The audit fields use the default update mode; they are read-only on the form and
                // filled in code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_UIDd == Guid.Empty)
                {
                    // New document: the id is made here, so SaveData can later pass its check for
                    // a non-empty document id.
                    _UIDd = Guid.NewGuid();
                    takIns = true;

                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDd;

                    // Defaults are today's date for all three dates and both counting flags on;
                    // the parameters row below can override the flags.
                    drv["DataDokumentu"] = DateTime.Now.Date;
                    drv["DzierzOd"] = DateTime.Now.Date;
                    drv["DzierzDo"] = DateTime.Now.Date;
                    drv["LiczycUm"] = 1;
                    drv["LiczycAm"] = 1;

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    DataTable dt0 = lanroVio.CommonInfo.OpenSQLDataTable(
                        $"select N_Dzierz, S_Dzierz,LiczDzierzU,LiczDzierzA from stwParametry WHERE JK={lanroVio.CommonInfo.CurrentIDContext}");
                    if (dt0.Rows.Count > 0)
                    {
                        if (dt0.Rows[0]["LiczDzierzU"] != DBNull.Value)
                        {
                            drv["LiczycUm"] = (bool)dt0.Rows[0]["LiczDzierzU"];
                        }

                        if (dt0.Rows[0]["LiczDzierzA"] != DBNull.Value)
                        {
                            drv["LiczycAm"] = (bool)dt0.Rows[0]["LiczDzierzA"];
                        }

                        // A null mask becomes empty and a null symbol becomes "DZ"; the first
                        // number uses "S" until the asset type is known.
                        maskaDok = dt0.Rows[0]["N_Dzierz"] as string ?? string.Empty;
                        symbolDok = dt0.Rows[0]["S_Dzierz"] as string ?? "DZ";
                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "D", symbolDok, "S", DateTime.Now.Date);
                    }

                    if (_UIDk != Guid.Empty)
                    {
                        DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(
                        $"select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataPrzychodu,DataRozchodu, Typ from stwKartoteka WHERE UID='{_UIDk}'");
                        if (dt1.Rows.Count > 0)
                        {
                            // An asset already disposed of (DataRozchodu set) is not linked and
                            // its fields stay blank.
                            if (dt1.Rows[0]["DataRozchodu"] == DBNull.Value)
                            {
                                lblNazwaSTW.Text = (string)dt1.Rows[0]["Nazwa"];
                                cbRodzaj.Text = (string)dt1.Rows[0]["Rodzaj"];
                                tbNrKolejny.Text = Convert.ToString(dt1.Rows[0]["NrKolejny"]);
                                tbNumer.Text = (string)dt1.Rows[0]["Numer"];
                                drv["UID_stwKartoteka"] = _UIDk;
                                DataP = (DateTime)dt1.Rows[0]["DataPrzychodu"];

                                // Typ false gives "S" and true gives "W"; the number is generated
                                // again with that letter.
                                string S = (bool)dt1.Rows[0]["Typ"] == false ? "S" : "W";
                                drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "D", symbolDok, S, DateTime.Now.Date);
                                // drv was changed directly, so the text box must re-read its
                                // binding to show the new number.
                                tbNrDok.DataBindings[0].ReadValue();

                            }
                            else
                            {

                                _UIDk = Guid.Empty;
                                drv["UID_stwKartoteka"] = Guid.Empty;
                            }


                        }
                        else
                        {

                            lblNazwaSTW.Text = "???";
                            _UIDk = Guid.Empty;

                        }

                    }

                    // Refreshes every bound control after the direct writes to drv.
                    bs.ResetBindings(false);
                }
                else
                {
                    takIns = false;

                    drv = bs.Current as DataRowView;
                    // Puts the fetched row into edit so EndEdit in SaveData commits the changes.
                    drv.BeginEdit();
                    DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(
                    $"select Rodzaj,NrKolejny,Numer,Nazwa,DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{_UIDk}'");
                    if (dt1.Rows.Count > 0)
                    {
                        lblNazwaSTW.Text = (string)dt1.Rows[0]["Nazwa"];
                        cbRodzaj.Text = (string)dt1.Rows[0]["Rodzaj"];
                        tbNrKolejny.Text = Convert.ToString(dt1.Rows[0]["NrKolejny"]);
                        tbNumer.Text = (string)dt1.Rows[0]["Numer"];
                        DataP = (DateTime)dt1.Rows[0]["DataPrzychodu"];
                        // A disposed asset still has its fields shown, but it is unlinked, so
                        // saving writes nothing.
                        if (dt1.Rows[0]["DataRozchodu"] != DBNull.Value)
                        {
                            lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                            _UIDk = Guid.Empty;
                            drv["UID_stwKartoteka"] = Guid.Empty;

                        }

                    }
                    // In edit mode the asset cannot be changed: both the search button and the key
                    // fields are disabled.
                    btnZnajdzSTW.Enabled = false;
                    cbRodzaj.Enabled = false;
                    tbNrKolejny.Enabled = false;
                    tbNumer.Enabled = false;
                }
            }
        }
        /// <summary>
        /// With no parameters row both values stay 0, and then no date fails the start-of-system
        /// check.
        /// </summary>
        void Par()
        {
            DataTable dt0 = lanroVio.CommonInfo.OpenSQLDataTable($"select RokN,MiesiacN,RokS,MiesiacS from stwParametry WHERE JK={lanroVio.CommonInfo.CurrentIDContext}");
            if (dt0.Rows.Count > 0)
            {
                _rrS = (short)dt0.Rows[0]["RokS"];
                _mmS = (byte)dt0.Rows[0]["MiesiacS"];
            }
        }

        void Rodzaj()
        {
            dtRodzaj = new DataTable();
            // Lists each kind that occurs in stwKartoteka together with its name from
            // stw_slRodzaj; LEFT OUTER JOIN keeps kinds that have no name there.
            dtRodzaj = lanroVio.CommonInfo.OpenSQLDataTable($"select k.Rodzaj,s.Nazwa from stwKartoteka k LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj GROUP BY k.Rodzaj,s.Nazwa, s.Typ ORDER BY k.Rodzaj");

            cbRodzaj.DisplayMember = "Rodzaj";
            cbRodzaj.ValueMember = "Rodzaj";
            cbRodzaj.DataSource = dtRodzaj;
        }

        /// <summary>
        /// Resolves the asset card from the kind, sequence number and inventory number shown on the
        /// form, links it in drv and _UIDk, and refreshes the name label.
        /// </summary>
        void NazwaStw()
        {
            string rodzajS = cbRodzaj.Text;
            string numerS = tbNumer.Text;
            int nrKolejnyS;
            if (tbNrKolejny.Text.Length == 0)
            {
                // -1 marks a missing or non-numeric sequence number; for example "12a" fails
                // Convert and also clears the box.
                nrKolejnyS = -1;
            }
            else
            {
                try
                {
                    nrKolejnyS = Convert.ToInt32(tbNrKolejny.Text);
                }
                catch
                {
                    nrKolejnyS = -1;
                    tbNrKolejny.Text = "";
                }
            }

            // Any key left blank unlinks the asset; errors here are swallowed, and the
            // null-conditional write covers drv not yet existing.
            if (rodzajS.Length == 0 || numerS.Length == 0 || nrKolejnyS == -1)
            {
                try
                {
                    drv?["UID_stwKartoteka"] = Guid.Empty;
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                }
                catch
                {
                }
                return;
            }

            DataTable dt0 = new DataTable();
            // Looks only inside the current context (JK); when several rows match, the first one
            // is used.
            using (SqlCommand selCommand = new SqlCommand("select UID,Nazwa,DataRozchodu,DataPrzychodu, Typ from stwKartoteka WHERE (JK=@JK) AND (Rodzaj=@Rodzaj) AND (NrKolejny=@NrKolejny) AND (Numer=@Numer)", lanroVio.CommonInfo.Conn))
            {
                selCommand.Parameters.AddWithValue("@JK", lanroVio.CommonInfo.CurrentIDContext);
                selCommand.Parameters.AddWithValue("@Rodzaj", rodzajS);
                selCommand.Parameters.AddWithValue("@NrKolejny", nrKolejnyS);
                selCommand.Parameters.AddWithValue("@Numer", numerS);
                using (SqlDataAdapter selAdapter = new SqlDataAdapter(selCommand))
                {
                    selAdapter.Fill(dt0);
                }
            }
            if (dt0.Rows.Count > 0)
            {
                // The intake date is taken even for a disposed asset, so the date validators still
                // use it.
                DataP = (DateTime)dt0.Rows[0]["DataPrzychodu"];
                if (dt0.Rows[0]["DataRozchodu"] == DBNull.Value)
                {
                    lblNazwaSTW.Text = (string)dt0.Rows[0]["Nazwa"];
                    _UIDk = (Guid)dt0.Rows[0]["UID"];
                    drv["UID_stwKartoteka"] = _UIDk;
                }
                else
                {
                    lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany - nie można zmieniać !!!";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                }

                // Only a new document gets a fresh number; an edited document keeps the number it
                // has.
                if (takIns)
                {
                    string S = (bool)dt0.Rows[0]["Typ"] == true ? "W" : "S";
                    // This generates a number with "D", as OpenData does.
                    drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "D", symbolDok, S, DateTime.Now.Date);
                    tbNrDok.DataBindings[0].ReadValue();
                }
            }
            else
            {
                lblNazwaSTW.Text = "???";
                _UIDk = Guid.Empty;
                drv["UID_stwKartoteka"] = Guid.Empty;
            }

        }

        /// <summary>
        /// Order matters: Par supplies the start-of-system month for the validators, and Rodzaj
        /// binds the kind list before OpenData sets the kind text from the card.
        /// </summary>
        private void F_Dok_ZmM_Load(object sender, EventArgs e)
        {
            takIns = false;

            Par();
            Rodzaj();

            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; only keys found in
        /// the accelerator table are marked handled.
        /// </summary>
        private void F_Dok_Dzie_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var acceleratorKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {

                    case lanroVio.Accelerators.Exit:
                        Exit();
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves the stored N_Dzierz counter back by one when it still equals _NrDok, for example
        /// 15 becomes 14; the write is skipped below zero.
        /// </summary>
        void CofnijNumer()
        {

            DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(
                    $"select N_Dzierz from stwParametry WHERE JK={lanroVio.CommonInfo.CurrentIDContext}");
            // A missing parameters row or a null counter leaves everything unchanged.
            if (dt1.Rows.Count > 0 && dt1.Rows[0]["N_Dzierz"] != DBNull.Value)
            {
                int nrTmp = (int)dt1.Rows[0]["N_Dzierz"];
                if (_NrDok == nrTmp)
                {
                    nrTmp -= 1;
                    if (nrTmp >= 0)
                    {
                        string query;

                        query = "UPDATE stwParametry SET N_Dzierz=@N_Dzierz WHERE JK=@JK";

                        try
                        {
                            using (SqlCommand updateCommand = new SqlCommand())
                            {
                                updateCommand.Connection = lanroVio.CommonInfo.Conn;
                                updateCommand.CommandType = CommandType.Text;
                                updateCommand.CommandText = query;

                                updateCommand.Parameters.AddWithValue("N_Dzierz", nrTmp);
                                updateCommand.Parameters.AddWithValue("JK", lanroVio.CommonInfo.CurrentIDContext);

                                updateCommand.ExecuteNonQuery();
                            }

                        }

                        catch (SqlException ex)
                        {

                            lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);

                        }
                    }
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Exit();
            Close();
        }

        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            // Passes only for a kind picked from the list; typed text that matches no item fails.
            e.Cancel = cbRodzaj.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
            }
        }

        private void cbRodzaj_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRodzaj, string.Empty);
        }

        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            // Only emptiness is checked here; a non-numeric value is caught by NazwaStw, which
            // clears the box.
            e.Cancel = tbNrKolejny.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrKolejny, "Podaj numer kolejny środka trwałego");
            }
        }

        private void tbNrKolejny_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrKolejny, string.Empty);
        }

        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNumer.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNumer, "Podaj numer inwentarzowy środka trwałego");
            }
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNumer, string.Empty);
        }

        private void tbNrDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrDok, string.Empty);
        }

        private void tbNrDok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrDok.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDok, "Numer dokumentu jest polem wymaganym");
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }

        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // An empty end date means the lease has no end, and then none of the checks below run.
            if (dtpDataDo.Text.Length > 0)
            {
                var rrD = (short)((DateTime)dtpDataDo.Value).Year;
                var mmD = (byte)((DateTime)dtpDataDo.Value).Month;

                string dD = ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd");
                string dgOK = ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd");
                // The end date may not be before the asset's intake date.
                e.Cancel = DataP > (DateTime)dtpDataDo.Value;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataDo, "Dzierżawa przed przychodem środka trwałego???");
                    return;
                }

                // The month must not fall before the start-of-system month; with start 2020/3,
                // 2020-02-15 fails and 2020-03-01 passes.
                e.Cancel = ((rrD < _rrS) || ((rrD == _rrS) && (mmD < _mmS)));
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataDo, "Dzierżawa przed startem systemu ???");
                    return;
                }

                // yyyyMMdd is a date literal SQL Server reads the same way under any language
                // setting. Another lease of the same card, other than this document, clashes when
                // it has no end, when this start or end lies within it, or when its own start or
                // end lies within this period.
                DataTable dt0 =
                        lanroVio.CommonInfo.OpenSQLDataTable(
                            string.Format(
                                @"select DzierzOd from stwDzierzawy WHERE (UID_stwKartoteka='{0}') AND (UID<>'{1}') 
                        AND ((DzierzDo Is Null)  OR ('{2}' between DzierzOd AND DzierzDo)  OR ('{3}' between DzierzOd AND DzierzDo) OR  (DzierzOd between '{2}' AND '{3}')
                        OR  (DzierzDo between '{2}' AND '{3}'))",
                                _UIDk, _UIDd, dgOK, dD));
                if (dt0.Rows.Count > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(dtpDataDo, "Okres  wspólny z innym okresem dzierżawy  ???");

                }


            }

        }

        private void dtpDataOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataOd, string.Empty);
        }

        private void dtpDataOd_Validating(object sender, CancelEventArgs e)
        {
            // Start date: the same intake and start-of-system checks as for the end date.
            var rr = (short)((DateTime)dtpDataOd.Value).Year;
            var mm = (byte)((DateTime)dtpDataOd.Value).Month;

            string d = ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd");
            e.Cancel = DataP > (DateTime)dtpDataOd.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Dzierżawa przed przychodem środka trwałego???");
                return;
            }

            e.Cancel = ((rr < _rrS) || ((rr == _rrS) && (mm < _mmS)));
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Dzierżawa przed startem systemu ???");
                return;
            }

            // Clashes only when this start falls inside another lease of the card; for example
            // another lease from 2024-01-01 to 2024-06-30 blocks a start of 2024-03-10, and one
            // with no end blocks any start on or after its own.
            DataTable dt0 =
                lanroVio.CommonInfo.OpenSQLDataTable(
                    string.Format(
                        "select DzierzOd from stwDzierzawy WHERE (UID_stwKartoteka='{0}') AND (UID<>'{1}') AND (DzierzOd<='{2}') AND ((DzierzDo Is Null) OR (DzierzDo>='{2}')) ",
                        _UIDk, _UIDd, d));
            if (dt0.Rows.Count > 0)
            {
                e.Cancel = true;
                errorProv.SetError(dtpDataOd, "Okres  wspólny z innym okresem dzierżawy  ???");
            }

        }

        /// <summary>
        /// The button does not cause validation, so it can be clicked while a key field is still
        /// empty or invalid.
        /// </summary>
        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            // The search shows only assets of the current context that have not been disposed of.
            var sf = new lanroVio.F_SearchForm
            {
                SearchQuery = $"SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{lanroVio.CommonInfo.CurrentIDContext}' AND DataRozchodu Is Null AND <SearchFields>",
                KeyField = "UID",
                KeyFieldVisble = false,
                Fields4Filter = ["Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa"],
                Fields4FilterType = ["S", "N", "S", "S"],
                FieldsNames = ["Rodzaj", "NrKolejny", "Numer", "Nazwa"],
                AddOnFields = ["Data przychodu"],
                AddOnFieldsNames = ["DataPrzychodu"],
                DefaultField = "Rodzaj",
                ConnectionString = lanroVio.CommonInfo.ConnectionString
            };
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    Guid tbKeyValue = (Guid)sf.KeyValue;
                    if (tbKeyValue != Guid.Empty)
                    {
                        // This local drv is the chosen search row; this.drv is still the lease row
                        // being edited.
                        DataRowView drv = sf.CurrentRow();
                        _UIDk = tbKeyValue;
                        this.drv["UID_stwKartoteka"] = _UIDk;
                        DataP = (DateTime)drv["DataPrzychodu"];

                        tbNrKolejny.Text = Convert.ToString(drv["NrKolejny"]);
                        tbNumer.Text = (string)drv["Numer"];
                        lblNazwaSTW.Text = (string)drv["Nazwa"];
                        // cbRodzaj is not focused here, so SelectedIndexChanged does not repeat
                        // the lookup.
                        cbRodzaj.Text = (string)drv["Rodzaj"];
                        bs.ResetBindings(false);

                        // Moving focus straight to Save skips the Leave handlers of the key
                        // fields, whose values already match the chosen card.
                        btnSave.Focus();
                    }
                }
            }

        }

        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user's change looks the asset up again, as in the other document forms: the kind list bound
            // in Load and the kind set from the card in OpenData would otherwise drop the card handed over.
            if (cbRodzaj.Focused)
            {
                NazwaStw();
            }
        }

        private void tbNumer_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        private void F_Dok_Dzi_Shown(object sender, EventArgs e)
        {
            // When this rights check returns true, the document can be viewed but not saved.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSave.Enabled = false;
            }
            // Resolves the asset again from the fields OpenData filled in, which sets the name
            // label and the link before the user starts editing.
            NazwaStw();
        }

        private void F_Dok_Dzi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close after a save, so a field that fails
            // validation cannot keep the form open.
            Exit();
        }
    }
}
