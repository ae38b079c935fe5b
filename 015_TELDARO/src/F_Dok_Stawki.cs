/*
 * Edits one stwStawki row, which holds a fixed asset's amortization settings from a given date,
 * and saves it through the st_DokStawki procedure. Load first runs Par, which reads stwParametry
 * and sets tak1/tak2 to choose which extra rate sets are used. It then fills the combo lookup
 * tables, and OpenData loads the row into dt, binds every control through bs and either creates a
 * new row with defaults or opens the stored one for edit. The asset comes from kind, sequential
 * and inventory number via NazwaStw, or from the search dialog; both set _UIDk, DataP and the
 * row's UID_stwKartoteka, and for new rows copy the asset's latest settings via OstatnieDane.
 * Validating handlers check the required fields and the effective date, and SaveData writes only
 * when both keys are set, then flags open list forms to refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TELDARO
{
    public partial class F_Dok_Stawki : Form
    {
        /// <summary>
        /// Row view of the single edited stwStawki row; it stays null until OpenData succeeds, and
        /// NazwaStw, OstatnieDane, SaveData and the search button all write through it.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Key of the stwStawki row; Guid.Empty on entry means a new row, and OpenData then
        /// replaces it with a fresh Guid.
        /// </summary>
        private Guid _UIDd;
        /// <summary>
        /// Key of the stwKartoteka asset the row belongs to; it is reset to Guid.Empty whenever the
        /// asset is not found or already disposed, which makes SaveData close without writing.
        /// </summary>
        private Guid _UIDk;
        /// <summary>
        /// Start year and month that Par reads from stwParametry; dtpDataA_Validating rejects dates
        /// before them. Both stay 0 when no parameter row exists, so that check then never fails.
        /// </summary>
        private Int16 _rrS;
        private byte _mmS;
        /// <summary>
        /// tak1 and tak2 tell whether the second and third rate sets (the columns ending in 1 and
        /// 2) are built, bound and copied; Par sets them from Metody, and tak1 keeps its true
        /// default when stwParametry has no row.
        /// </summary>
        private bool tak1 = true;
        private bool tak2;
        /// <summary>
        /// Passed in the constructor; when true, SaveData also tells an open F_KartotekaP to
        /// refresh and which asset to show.
        /// </summary>
        private readonly bool takZ = false;
        /// <summary>
        /// Acquisition date of the selected asset; it stays DateTime.MinValue until an asset is
        /// found, so the date check against acquisition passes in that case.
        /// </summary>
        private System.DateTime DataP;

        /// <summary>
        /// Distinct asset kinds shown in cbRodzaj, filled by Rodzaj.
        /// </summary>
        private DataTable dtRodzaj;
        /// <summary>
        /// Each combo gets its own lookup table, so combos bound to equal lists do not share one
        /// currency position in the form's BindingContext and selecting in one does not move the
        /// others.
        /// </summary>
        private DataTable dtKodA, dtSposobA;
        private DataTable dtKodA1, dtSposobA1;
        private DataTable dtKodA2, dtSposobA2;

        /// <summary>
        /// dt holds the result of the stwStawki query (one row when editing, an empty schema before
        /// AddNew for a new row); bs wraps it for every binding and da writes it back.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Created in OpenData with the st_DokStawki call as both InsertCommand and UpdateCommand,
        /// so one procedure handles new and edited rows.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// UIDd selects the stwStawki row (empty for a new one), UIDk the asset (may be empty) and
        /// tak sets takZ; all loading waits for the Load event.
        /// </summary>
        public F_Dok_Stawki(System.Guid UIDd, Guid UIDk,bool tak)
        {
            InitializeComponent();
            this._UIDd = UIDd;
            this._UIDk = UIDk;
            this.takZ = tak;
        }

        private void SaveData() //ustawienie danych w bazie
        {
            // ValidationConstraints.Enabled runs the Validating handlers of enabled controls only;
            // in edit mode the asset fields are disabled and the date picker may be, so their
            // checks are skipped.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate() then validates the control that has focus; when it fails nothing is
                // shown here, because that control's handler has already set its error icon.
                if (Validate())
                {
                    // wymuszamy aktualizacje pola z uzytkownikiem
                    try
                    {
                        // Both keys must be set; if the asset was not resolved, the form just
                        // closes below without writing and without DialogResult.OK.
                        if (_UIDk != Guid.Empty && _UIDd != Guid.Empty)
                        {
                            // Stamps who saved and when, replacing whatever the read-only fields
                            // show.
                            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                            drv["Aktualizacja"] = System.DateTime.Now;

                            // ResetBindings pushes the values set in code back to the bound
                            // controls before the edit is committed.
                            bs.ResetBindings(false);
                            // EndEdit commits the row left open by AddNew or BeginEdit in
                            // OpenData; until then its changes are only proposed values and
                            // da.Update would not send them.
                            bs.EndEdit();
                            // Sends the row through st_DokStawki, filling each parameter from the
                            // Current version of its mapped column.
                            da.Update(dt);
                            
                            // DialogResult OK tells the caller the row was stored. FindFormOpen
                            // may return null, so each refresh flag below is set only when that
                            // form is open.
                            DialogResult = DialogResult.OK;
                            F_Kartoteka frmK = lanroVio.CommonInfo.FindFormOpen<F_Kartoteka>();
                            if (frmK != null) frmK.odsw = 1;
                            if (takZ)
                            {
                                F_KartotekaP frmKP = lanroVio.CommonInfo.FindFormOpen<F_KartotekaP>();
                                if (frmKP != null) frmKP.OdswS = 1;
                                if (frmKP != null) frmKP.UIDkp = _UIDk;
                            }
                        }
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught; the form stays open with its edits so the
                        // user can retry, while other exceptions propagate.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                // Reached when any enabled control fails its Validating check.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Loads the stwStawki row, prepares the adapter's write command, binds the controls and
        /// sets up either a new row or an edit session. It must run after Par and the lookup
        /// builders, since it binds only the rate sets tak1/tak2 allow and the SelectedValue
        /// bindings need the combos' DataSources already set.
        /// </summary>
        private void OpenData()
        {
            bool ok = false;

            try
            {
                // For a new row _UIDd is still Guid.Empty here, so the query returns no rows but
                // still gives dt its columns for AddNew.
                var SQLc = string.Format("select * from stwStawki WHERE UID='{0}'", _UIDd);
                var cmd = new SqlCommand(SQLc, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's primary key into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Arguments are passed positionally, so the order of placeholders in this text
                // decides which procedure argument each value reaches; the names only link
                // placeholders to the SqlParameters added below.
                SqlCommand cmdInsUpd = new SqlCommand("exec st_DokStawki 0,@UIDd,@UIDk,@DataOperacji,@M1,@M2,@M3,@M4,@M5,@M6,@M7,@M8,@M9,@M10,@M11,@M12,\r\n\t            @KodA,@SposobA,@StawkaA,@WskZwStawki,@KodA1,@SposobA1,@StawkaA1,@WskZwStawki1,@KodA2,@SposobA2,@StawkaA2,@WskZwStawki2,\r\n                @ISA,@ISA1,@ISA2,@Aktualizacja,@Uzytkownik", da.SelectCommand.Connection);

                // Each block maps one placeholder to a dt column read in its Current version; only
                // UIDd, UIDk and DataOperacji take their values from a column with a different
                // name.
                string s = "UIDd";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = "UID";


                s = "UIDk";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = "UID_stwKartoteka";


                s = "DataOperacji";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = "DataA";

                // Twelve bit flags M1 to M12, one per month, matching the checkboxes chM1 to
                // chM12.
                s = "M1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M3";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M4";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M5";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M6";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M7";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M8";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M9";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M10";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M11";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "M12";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;


                // KodA, SposobA, StawkaA and WskZwStawki form the first rate set; the groups
                // ending in 1 and 2 repeat it and are sent even when tak1 or tak2 is false, with
                // whatever the row holds.
                s = "KodA";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "SposobA";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "StawkaA";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "WskZwStawki";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "KodA1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "SposobA1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "StawkaA1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "WskZwStawki1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "KodA2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "SposobA2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "StawkaA2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "WskZwStawki2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Decimal));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "ISA";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "ISA1";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "ISA2";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Bit));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;


                s = "Aktualizacja";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                cmdInsUpd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                cmdInsUpd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                cmdInsUpd.Parameters["@" + s].SourceColumn = s;

                // The same command object serves inserts and updates; no DeleteCommand is set, so
                // a row deleted from dt could not be written by Update.
                da.InsertCommand = cmdInsUpd;
                da.UpdateCommand = cmdInsUpd;

                // Any failure, including opening the connection, lands in the catch below and
                // leaves ok false: then no bindings are added and drv stays null.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each control change into the row at once, so defaults
                // set in code, OstatnieDane and SaveData all work on the same row values.
                dtpDataA.DataBindings.Add("Value", bs, "DataA",true,DataSourceUpdateMode.OnPropertyChanged);
                // Rates and multipliers display with two decimals ("N2"), and DBNull shows as an
                // empty box.
                tbStawka.DataBindings.Add("Text", bs, "StawkaA",true,DataSourceUpdateMode.OnPropertyChanged,string.Empty,"N2");
                chISA.DataBindings.Add("Checked", bs, "ISA",true, DataSourceUpdateMode.OnPropertyChanged);
                tbWsk.DataBindings.Add("Text", bs, "WskZwStawki",true,DataSourceUpdateMode.OnPropertyChanged,string.Empty,"N2");
                cbKod.DataBindings.Add("SelectedValue", bs, "KodA",true,DataSourceUpdateMode.OnPropertyChanged);
                cbSposob.DataBindings.Add("SelectedValue", bs, "SposobA",true,DataSourceUpdateMode.OnPropertyChanged);

                // The second and third sets are bound only when Par enabled them; otherwise their
                // hidden controls stay unbound, and OstatnieDane skips those columns too.
                if (tak1)
                {
                    tbStawka1.DataBindings.Add("Text", bs, "StawkaA1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    chISA1.DataBindings.Add("Checked", bs, "ISA1", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbWsk1.DataBindings.Add("Text", bs, "WskZwStawki1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    cbKod1.DataBindings.Add("SelectedValue", bs, "KodA1", true, DataSourceUpdateMode.OnPropertyChanged);
                    cbSposob1.DataBindings.Add("SelectedValue", bs, "SposobA1", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                if (tak2)
                {
                    tbStawka2.DataBindings.Add("Text", bs, "StawkaA2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    chISA2.DataBindings.Add("Checked", bs, "ISA2", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbWsk2.DataBindings.Add("Text", bs, "WskZwStawki2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                    cbKod2.DataBindings.Add("SelectedValue", bs, "KodA2", true, DataSourceUpdateMode.OnPropertyChanged);
                    cbSposob2.DataBindings.Add("SelectedValue", bs, "SposobA2", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                chM1.DataBindings.Add("Checked", bs, "M1", true, DataSourceUpdateMode.OnPropertyChanged);
                chM2.DataBindings.Add("Checked", bs, "M2", true, DataSourceUpdateMode.OnPropertyChanged);
                chM3.DataBindings.Add("Checked", bs, "M3", true, DataSourceUpdateMode.OnPropertyChanged);
                chM4.DataBindings.Add("Checked", bs, "M4", true, DataSourceUpdateMode.OnPropertyChanged);
                chM5.DataBindings.Add("Checked", bs, "M5", true, DataSourceUpdateMode.OnPropertyChanged);
                chM6.DataBindings.Add("Checked", bs, "M6", true, DataSourceUpdateMode.OnPropertyChanged);
                chM7.DataBindings.Add("Checked", bs, "M7", true, DataSourceUpdateMode.OnPropertyChanged);
                chM8.DataBindings.Add("Checked", bs, "M8", true, DataSourceUpdateMode.OnPropertyChanged);
                chM9.DataBindings.Add("Checked", bs, "M9", true, DataSourceUpdateMode.OnPropertyChanged);
                chM10.DataBindings.Add("Checked", bs, "M10", true, DataSourceUpdateMode.OnPropertyChanged);
                chM11.DataBindings.Add("Checked", bs, "M11", true, DataSourceUpdateMode.OnPropertyChanged);
                chM12.DataBindings.Add("Checked", bs, "M12", true, DataSourceUpdateMode.OnPropertyChanged);


                // Plain bindings without formatting; both boxes are read-only and only show the
                // stored values.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


                // Guid.Empty marks a new row: a fresh key is made first so the row and the
                // date-duplicate query can use it.
                if (_UIDd == System.Guid.Empty)
                { // nowy record
                    _UIDd = System.Guid.NewGuid(); 
                    // AddNew leaves the row open and drv.IsNew stays true until SaveData's
                    // EndEdit, which NazwaStw relies on.
                    bs.AddNew();
                    drv = (System.Data.DataRowView)bs.Current;
                    drv["UID"] = this._UIDd;
                    drv["DataA"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // Month flags default to those in stwParametry for the current context;
                    // OstatnieDane may overwrite them below with the asset's latest settings.
                    var SQlSTW = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select * from stwParametry WHERE JK={0}", lanroVio.CommonInfo.CurrentIDContext), false);
                    if (SQlSTW.Rows.Count > 0)
                    {
                        drv["M1"] = SQlSTW.Rows[0]["M1"];
                        drv["M2"] = SQlSTW.Rows[0]["M2"];
                        drv["M3"] = SQlSTW.Rows[0]["M3"];
                        drv["M4"] = SQlSTW.Rows[0]["M4"];
                        drv["M5"] = SQlSTW.Rows[0]["M5"];
                        drv["M6"] = SQlSTW.Rows[0]["M6"];
                        drv["M7"] = SQlSTW.Rows[0]["M7"];
                        drv["M8"] = SQlSTW.Rows[0]["M8"];
                        drv["M9"] = SQlSTW.Rows[0]["M9"];
                        drv["M10"] = SQlSTW.Rows[0]["M10"];
                        drv["M11"] = SQlSTW.Rows[0]["M11"];
                        drv["M12"] = SQlSTW.Rows[0]["M12"];
                    }

                    if (_UIDk != System.Guid.Empty)
                    {
                        // This local dt shadows the bound field dt and only holds the asset
                        // lookup.
                        var dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk), false);
                        if (dt.Rows.Count > 0)
                        {
                            // Only an asset with no DataRozchodu is accepted; a disposed one
                            // clears the key, so the row cannot be saved until another asset is
                            // chosen.
                            if (dt.Rows[0]["DataRozchodu"] == DBNull.Value)
                            {
                                lblNazwaSTW.Text = (string)dt.Rows[0]["Nazwa"];
                                cbRodzaj.Text = (string)dt.Rows[0]["Rodzaj"];
                                tbNrKolejny.Text = Convert.ToString(dt.Rows[0]["NrKolejny"]);
                                tbNumer.Text = (string)dt.Rows[0]["Numer"];
                                drv["UID_stwKartoteka"] = _UIDk;
                                DataP = (System.DateTime)dt.Rows[0]["DataPrzychodu"];
                                // Copies the asset's most recent settings into the new row.
                                OstatnieDane();
                            }
                            else
                            {
                                _UIDk = Guid.Empty;
                                drv["UID_stwKartoteka"] = Guid.Empty;
                            }
                        }
                        else
                        {
                            // Asset key not found: _UIDk is cleared, and the row's foreign key
                            // stays as AddNew left it.
                            lblNazwaSTW.Text = "???";
                            _UIDk = Guid.Empty;
                        }
                    }

                    // Refreshes the controls after values were written straight into drv.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // BeginEdit keeps changes as proposed values until SaveData's EndEdit commits
                    // them.
                    drv.BeginEdit();
                    // Local dt again shadows the field; in edit mode the asset comes from the
                    // constructor's UIDk, not from the row.
                    var dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Rodzaj,NrKolejny,Numer,Nazwa,DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk), false);
                    if (dt.Rows.Count > 0)
                    {

                        lblNazwaSTW.Text = (string)dt.Rows[0]["Nazwa"];
                        cbRodzaj.Text = (string)dt.Rows[0]["Rodzaj"];
                        tbNrKolejny.Text = Convert.ToString(dt.Rows[0]["NrKolejny"]);
                        tbNumer.Text = (string)dt.Rows[0]["Numer"];
                        DataP = (System.DateTime)dt.Rows[0]["DataPrzychodu"];
                        // A disposed asset is still shown by its numbers, but the key is cleared,
                        // so saving is not possible.
                        if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                        {
                            lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                            _UIDk = Guid.Empty;
                            drv["UID_stwKartoteka"] = Guid.Empty;
                        }
                    }

                    // The entry dated on the asset's acquisition day keeps its date fixed; the
                    // disabled picker is also skipped by ValidateChildren. The cast expects DataA
                    // to be set.
                    if (DataP == (System.DateTime)drv["DataA"])
                    {
                        dtpDataA.Enabled = false;
                    }

                    // The asset of an existing row cannot be changed; disabled controls also skip
                    // their Validating handlers on save.
                    btnZnajdzSTW.Enabled = false;
                    cbRodzaj.Enabled = false;
                    tbNrKolejny.Enabled = false;
                    tbNumer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Order matters: Par decides tak1/tak2, the builders give the combos their DataSources,
        /// and only then OpenData binds the row.
        /// </summary>
        private void F_Dok_Stawki_Load(object sender, EventArgs e)
        {
            Par();
            Rodzaj();
            KodA();
            SposobA();
            if (tak1)
            {
                KodA1();
                SposobA1();
            }
            if (tak2)
            {
                KodA2();
                SposobA2();
            }
            OpenData();
        }

        /// <summary>
        /// Reads the current context's stwParametry row; with no row nothing changes, so _rrS and
        /// _mmS stay 0 and both extra panels stay hidden while tak1 keeps its default true.
        /// </summary>
        private void Par()
        {
            var dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select * from stwParametry WHERE JK={0}",lanroVio.CommonInfo.CurrentIDContext), false);
            if (dt.Rows.Count > 0)
            {
                // Direct casts: RokS must be a non-null Int16 and MiesiacS a non-null byte,
                // otherwise the cast throws.
                this._rrS = (System.Int16)dt.Rows[0]["RokS"];
                this._mmS = (byte)dt.Rows[0]["MiesiacS"];

                // Metody selects the extra sets: null gives tak1 only, 0 gives tak1 and tak2, 1
                // gives tak1 only, 2 or more gives neither; the primary set is used in every case.
                if (dt.Rows[0]["Metody"] == DBNull.Value)
                {
                    tak1 = true;
                    tak2 = false;
                }
                else
                {
                    tak2 = false;
                    tak1 = false;
                    if ((byte)dt.Rows[0]["Metody"] < 2) tak1 = true;
                    if ((byte)dt.Rows[0]["Metody"] == 0) tak2 = true;
                }

                // Panels and their headers start hidden in the designer and are shown only here.
                if (tak1)
                {
                    lblKosztowo.Visible = true;
                    panKosztowo.Visible = true;
                }

                if (tak2)
                {
                    lblInaczej.Visible = true;
                    panInaczej.Visible = true;
                }

            }
        }

        /// <summary>
        /// Lists the kinds actually used in stwKartoteka; the left join keeps kinds missing from
        /// stw_slRodzaj with a null Nazwa, and GROUP BY makes each pair appear once. The kind code
        /// is both shown and stored.
        /// </summary>
        private void Rodzaj()
        {
            this.dtRodzaj = new DataTable();
            this.dtRodzaj = lanroVio.CommonInfo.OpenSQLDataTable("select k.Rodzaj,s.Nazwa from stwKartoteka k LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj GROUP BY k.Rodzaj,s.Nazwa ORDER BY k.Rodzaj", false);
            this.cbRodzaj.DisplayMember = "Rodzaj";
            this.cbRodzaj.ValueMember = "Rodzaj";
            this.cbRodzaj.DataSource = dtRodzaj;
        }

        /// <summary>
        /// Builds the two-row method table (symbols L and D) for cbSposob; the string Symbol is
        /// what lands in the SposobA column.
        /// </summary>
        private void SposobA()
        {
            this.dtSposobA = new DataTable();
            DataColumn SmS = new DataColumn("Symbol", typeof(System.String));
            this.dtSposobA.Columns.Add(SmS);
            DataColumn NazwaS = new DataColumn("Nazwa", typeof(System.String));
            this.dtSposobA.Columns.Add(NazwaS);

            DataRow rx = dtSposobA.NewRow();
            rx[SmS] = "L";
            rx[NazwaS] = "Liniowo";
            dtSposobA.Rows.Add(rx);
            rx = dtSposobA.NewRow();
            rx[SmS] = "D";
            rx[NazwaS] = "Degresywanie";
            dtSposobA.Rows.Add(rx);
            this.cbSposob.DisplayMember = "Nazwa";
            this.cbSposob.ValueMember = "Symbol";
            this.cbSposob.DataSource = dtSposobA;
        }

        /// <summary>
        /// Same content as SposobA, in a separate table so cbSposob1 keeps its own selection.
        /// </summary>
        private void SposobA1()
        {
            this.dtSposobA1 = new DataTable();
            DataColumn SmS = new DataColumn("Symbol", typeof(System.String));
            this.dtSposobA1.Columns.Add(SmS);
            DataColumn NazwaS = new DataColumn("Nazwa", typeof(System.String));
            this.dtSposobA1.Columns.Add(NazwaS);

            DataRow rx = dtSposobA1.NewRow();
            rx[SmS] = "L";
            rx[NazwaS] = "Liniowo";
            dtSposobA1.Rows.Add(rx);
            rx = dtSposobA1.NewRow();
            rx[SmS] = "D";
            rx[NazwaS] = "Degresywanie";
            dtSposobA1.Rows.Add(rx);
            this.cbSposob1.DisplayMember = "Nazwa";
            this.cbSposob1.ValueMember = "Symbol";
            this.cbSposob1.DataSource = dtSposobA1;
        }

        /// <summary>
        /// Same content as SposobA, in a separate table for cbSposob2.
        /// </summary>
        private void SposobA2()
        {
            this.dtSposobA2 = new DataTable();
            DataColumn SmS = new DataColumn("Symbol", typeof(System.String));
            this.dtSposobA2.Columns.Add(SmS);
            DataColumn NazwaS = new DataColumn("Nazwa", typeof(System.String));
            this.dtSposobA2.Columns.Add(NazwaS);

            DataRow rx = dtSposobA2.NewRow();
            rx[SmS] = "L";
            rx[NazwaS] = "Liniowo";
            dtSposobA2.Rows.Add(rx);
            rx = dtSposobA2.NewRow();
            rx[SmS] = "D";
            rx[NazwaS] = "Degresywanie";
            dtSposobA2.Rows.Add(rx);
            this.cbSposob2.DisplayMember = "Nazwa";
            this.cbSposob2.ValueMember = "Symbol";
            this.cbSposob2.DataSource = dtSposobA2;
        }

        /// <summary>
        /// Builds the code list for cbKod: integer Symbol values 0 to 7 are stored in KodA, with
        /// the display text in Nazwa.
        /// </summary>
        private void KodA()
        {
            this.dtKodA = new DataTable();
            DataColumn S = new DataColumn("Symbol", typeof(int));
            this.dtKodA.Columns.Add(S);
            DataColumn Nazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtKodA.Columns.Add(Nazwa);

            DataRow r = dtKodA.NewRow();
            r[S] = 0;
            r[Nazwa] = "Nie liczone (ani umorzenie, ani amortyzacja)";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 1;
            r[Nazwa] = "Liczone umorzenie i amortyzacja";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 2;
            r[Nazwa] = "Liczone tylko umorzenie";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 3;
            r[Nazwa] = "Liczona tylko amortyzacja (w nieskończoność)";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 4;
            r[Nazwa] = "Umorzenie i amortyzacja -> tylko miesiąc przychodu";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 5;
            r[Nazwa] = "Umorzenie -> tylko miesiąc przychodu";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 6;
            r[Nazwa] = "Umorzenie i amortyzacja -> tylko następny miesiąc";
            dtKodA.Rows.Add(r);
            r = dtKodA.NewRow();
            r[S] = 7;
            r[Nazwa] = "Umorzenie -> tylko następny miesiąc";
            dtKodA.Rows.Add(r);

            this.cbKod.DisplayMember = "Nazwa";
            this.cbKod.ValueMember = "Symbol";
            this.cbKod.DataSource = dtKodA;
        }

        /// <summary>
        /// Same values 0 to 7 as KodA, in a separate table for cbKod1; only the display texts for
        /// codes 4 to 7 are worded differently.
        /// </summary>
        private void KodA1()
        {
            this.dtKodA1 = new DataTable();
            DataColumn S = new DataColumn("Symbol", typeof(int));
            this.dtKodA1.Columns.Add(S);
            DataColumn Nazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtKodA1.Columns.Add(Nazwa);

            DataRow r = dtKodA1.NewRow();
            r[S] = 0;
            r[Nazwa] = "Nie liczone (ani umorzenie, ani amortyzacja)";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 1;
            r[Nazwa] = "Liczone umorzenie i amortyzacja";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 2;
            r[Nazwa] = "Liczone tylko umorzenie";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 3;
            r[Nazwa] = "Liczona tylko amortyzacja (w nieskończoność)";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 4;
            r[Nazwa] = "Umorzenie i amortyzacja -> miesiąc przychodu";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 5;
            r[Nazwa] = "Umorzenie -> miesiąc przychodu";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 6;
            r[Nazwa] = "Umorzenie i amortyzacja -> następny miesiąc";
            dtKodA1.Rows.Add(r);
            r = dtKodA1.NewRow();
            r[S] = 7;
            r[Nazwa] = "Umorzenie -> następny miesiąc";
            dtKodA1.Rows.Add(r);

            this.cbKod1.DisplayMember = "Nazwa";
            this.cbKod1.ValueMember = "Symbol";
            this.cbKod1.DataSource = dtKodA1;
        }

        /// <summary>
        /// Same as KodA1, for cbKod2.
        /// </summary>
        private void KodA2()
        {
            this.dtKodA2 = new DataTable();
            DataColumn S = new DataColumn("Symbol", typeof(int));
            this.dtKodA2.Columns.Add(S);
            DataColumn Nazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtKodA2.Columns.Add(Nazwa);

            DataRow r = dtKodA2.NewRow();
            r[S] = 0;
            r[Nazwa] = "Nie liczone (ani umorzenie, ani amortyzacja)";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 1;
            r[Nazwa] = "Liczone umorzenie i amortyzacja";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 2;
            r[Nazwa] = "Liczone tylko umorzenie";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 3;
            r[Nazwa] = "Liczona tylko amortyzacja (w nieskończoność)";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 4;
            r[Nazwa] = "Umorzenie i amortyzacja -> miesiąc przychodu";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 5;
            r[Nazwa] = "Umorzenie -> miesiąc przychodu";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 6;
            r[Nazwa] = "Umorzenie i amortyzacja -> następny miesiąc";
            dtKodA2.Rows.Add(r);
            r = dtKodA2.NewRow();
            r[S] = 7;
            r[Nazwa] = "Umorzenie -> następny miesiąc";
            dtKodA2.Rows.Add(r);

            this.cbKod2.DisplayMember = "Nazwa";
            this.cbKod2.ValueMember = "Symbol";
            this.cbKod2.DataSource = dtKodA2;
        }

        /// <summary>
        /// Looks up the asset from the three header fields and updates the label, _UIDk, DataP and
        /// the row's foreign key. It runs on leaving the number fields, on a user pick in cbRodzaj
        /// and once from Shown.
        /// </summary>
        private void NazwaStw()
        {
            string R = cbRodzaj.Text;
            string N = tbNumer.Text;


            int NrK;
            // NrK of -1 marks a missing or non-numeric sequential number; the catch also covers
            // values beyond the int range, such as "99999999999", and clears the box.
            if (tbNrKolejny.Text.Length == 0)
            {
                NrK = -1;
            }
            else
            {
                try
                {
                    NrK = Convert.ToInt32(tbNrKolejny.Text);
                }
                catch
                {
                    NrK = -1;
                    tbNrKolejny.Text = "";
                }
            }

            // The lookup runs only when all three values are present; for example kind set, number
            // "12" and an empty inventory number go to the else branch and show "???".
            if (R.Length > 0 && N.Length > 0 && NrK != -1)
            {
                // Parameterized and limited to the current context JK; if several rows match, only
                // the first is used.
                string SQLc = "select UID,Nazwa,DataRozchodu,DataPrzychodu from stwKartoteka WHERE (JK=@JK) AND (Rodzaj=@Rodzaj) AND (NrKolejny=@NrKolejny) AND (Numer=@Numer)";
                System.Data.DataTable dtS = new System.Data.DataTable();
                using (var cmdS = new SqlCommand(SQLc, lanroVio.CommonInfo.Conn))
                {
                    cmdS.Parameters.AddWithValue("@JK", lanroVio.CommonInfo.CurrentIDContext);
                    cmdS.Parameters.AddWithValue("@Rodzaj", R);
                    cmdS.Parameters.AddWithValue("@NrKolejny", NrK);
                    cmdS.Parameters.AddWithValue("@Numer", N);
                    using (var daS = new SqlDataAdapter(cmdS))
                    {
                        daS.Fill(dtS);
                    }
                }
                if (dtS.Rows.Count > 0)
                {
                    // DataP is taken even when the asset turns out to be disposed.
                    DataP = (System.DateTime)dtS.Rows[0]["DataPrzychodu"];

                    if (dtS.Rows[0]["DataRozchodu"] == DBNull.Value)
                    {
                        lblNazwaSTW.Text = (System.String)dtS.Rows[0]["Nazwa"];
                        this._UIDk = (System.Guid)dtS.Rows[0]["UID"];
                        drv["UID_stwKartoteka"] = _UIDk;
                        // Settings are copied only into a new row (drv.IsNew until EndEdit), so
                        // rerunning the lookup in edit mode, for example from Shown, leaves the
                        // saved settings alone.
                        if (drv.IsNew) OstatnieDane();
                    }
                    else
                    {
                        // A disposed asset clears both keys, so SaveData will close without
                        // writing.
                        lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany - nie można zmieniać !!!";
                        _UIDk = Guid.Empty;
                        drv["UID_stwKartoteka"] = Guid.Empty;
                    }
 
                }
                else
                {
                    // No match: same reset as for a disposed asset.
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                }
            }
            else
            {
                // Incomplete input; drv may still be null if OpenData failed, hence the null
                // check, and any exception here is swallowed.
                try
                {
                    if (drv is not null)drv["UID_stwKartoteka"] = Guid.Empty;
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                }
                catch { }
            }
        }

        /// <summary>
        /// Copies the asset's newest stwStawki row (highest DataA) into drv: the month flags, the
        /// primary set and, as tak1/tak2 allow, the extra sets. ISA flags, DataA and keys are not
        /// copied, and with no earlier row nothing changes.
        /// </summary>
        private void OstatnieDane()
        {
            // The row being added is not in the database yet, so for a new row this reads only
            // entries already stored.
            var dtOSTM = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select TOP 1 * from stwStawki WHERE UID_stwKartoteka='{0}' ORDER BY DataA DESC", _UIDk), false);
            if (dtOSTM.Rows.Count > 0)
            {
                drv["M1"] = dtOSTM.Rows[0]["M1"];
                drv["M2"] = dtOSTM.Rows[0]["M2"];
                drv["M3"] = dtOSTM.Rows[0]["M3"];
                drv["M4"] = dtOSTM.Rows[0]["M4"];
                drv["M5"] = dtOSTM.Rows[0]["M5"];
                drv["M6"] = dtOSTM.Rows[0]["M6"];
                drv["M7"] = dtOSTM.Rows[0]["M7"];
                drv["M8"] = dtOSTM.Rows[0]["M8"];
                drv["M9"] = dtOSTM.Rows[0]["M9"];
                drv["M10"] = dtOSTM.Rows[0]["M10"];
                drv["M11"] = dtOSTM.Rows[0]["M11"];
                drv["M12"] = dtOSTM.Rows[0]["M12"];
                drv["StawkaA"] = dtOSTM.Rows[0]["StawkaA"];
                drv["WskZwStawki"] = dtOSTM.Rows[0]["WskZwStawki"];
                drv["KodA"] = dtOSTM.Rows[0]["KodA"];
                drv["SposobA"] = dtOSTM.Rows[0]["SposobA"];

                if (tak1)
                {
                    drv["StawkaA1"] = dtOSTM.Rows[0]["StawkaA1"];
                    drv["WskZwStawki1"] = dtOSTM.Rows[0]["WskZwStawki1"];
                    drv["KodA1"] = dtOSTM.Rows[0]["KodA1"];
                    drv["SposobA1"] = dtOSTM.Rows[0]["SposobA1"];
                }


                if (tak2)
                {
                    drv["StawkaA2"] = dtOSTM.Rows[0]["StawkaA2"];
                    drv["WskZwStawki2"] = dtOSTM.Rows[0]["WskZwStawki2"];
                    drv["KodA2"] = dtOSTM.Rows[0]["KodA2"];
                    drv["SposobA2"] = dtOSTM.Rows[0]["SposobA2"];
                }

                // Refreshes the controls because the values went straight into drv.
                bs.ResetBindings(false);
            }
        }
 
        /// <summary>
        /// KeyPreview is on, so this runs before the focused control; keys found in accelHash are
        /// marked handled even when they map to neither Exit nor Save.
        /// </summary>
        private void F_Dok_Stawki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                // Exit goes through Close like the button; Save runs the same path as btnSave,
                // validation included.
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
                this.SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation false and is the form's CancelButton, so Esc or a click
        /// closes the form even with invalid fields, without writing anything.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        /// <summary>
        /// SelectedItem is null when the typed text matches no listed kind; with AutoValidate
        /// EnableAllowFocusChange focus can still move, but the error icon stays until Validated
        /// clears it.
        /// </summary>
        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbRodzaj.SelectedItem == null;
            if (e.Cancel == true)
            {
                errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
            }
        }

        /// <summary>
        /// Validated fires only after Validating passes, so this removes the message set above.
        /// </summary>
        private void cbRodzaj_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRodzaj, System.String.Empty);
        }

        private void tbNrKolejny_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrKolejny, System.String.Empty);
        }

        /// <summary>
        /// Only emptiness is checked here; whether the number exists is decided by NazwaStw.
        /// </summary>
        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNumer.Text.Length == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbNumer, "Podaj numer inwentarzowy środka trwałego");
            }
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNumer, String.Empty);
        }

        /// <summary>
        /// Only emptiness is checked here; NazwaStw treats non-numeric text as missing.
        /// </summary>
        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrKolejny.Text.Length == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbNrKolejny, "Pole wymagane");
            }
        }

        /// <summary>
        /// Runs three checks in order and stops at the first failure: not before acquisition, not
        /// before the system start month, and no other entry of the same asset with the same date.
        /// </summary>
        private void dtpDataA_Validating(object sender, CancelEventArgs e)
        {
            // Example for the start check with _rrS 2020 and _mmS 5: 2019-12-01 fails on the year,
            // 2020-03-15 fails on the month unless DataP is that same day, and 2020-05-01 passes.
            short Rr = (short)((System.DateTime)dtpDataA.Value).Year;
            byte Mm = (byte)((System.DateTime)dtpDataA.Value).Month;
            // yyyyMMdd is an unseparated date literal that SQL Server reads the same under any
            // language setting.
            string D = ((System.DateTime)dtpDataA.Value).ToString("yyyyMMdd");

            // data obowiązywania nie może być przed datą przychodu
            e.Cancel = DataP > (System.DateTime)dtpDataA.Value;
            if (e.Cancel == true)
            {
                errorProv.SetError(dtpDataA, "Data obowiązywania przed przychodem środka trwałego???");
                return;
            }

            // data obowiązywania nie wcześniejsza niż data startu systemu
            e.Cancel = Rr < _rrS || (Rr == _rrS && Mm < _mmS && DataP != (System.DateTime)dtpDataA.Value);
            if (e.Cancel == true)
            {
                errorProv.SetError(dtpDataA, "Data obowiązywania przed startem systemu ???");
                return;
            }

            // brak takiej samej daty obowiązywania
            var dtOSTMM = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select DataA from stwStawki WHERE (UID_stwKartoteka='{0}') AND (UID<>'{1}') AND (DataA='{2}') ",_UIDk,_UIDd,D), false);
            // Excluding _UIDd lets an edited row keep its own date, while _UIDk limits the
            // comparison to the same asset.
            if (dtOSTMM.Rows.Count > 0)
            {
                e.Cancel = true;
                 errorProv.SetError(dtpDataA, "Tak data obowiązywania już jest ???");
            }
        }

        /// <summary>
        /// Opens the lanroVio search dialog over assets of the current context with no disposal
        /// date, then fills the header and the row from the chosen line.
        /// </summary>
        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            lanroVio.F_SearchForm Szukaj = new lanroVio.F_SearchForm();
            Szukaj.SearchQuery = String.Format("SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{0}' AND DataRozchodu Is Null AND <SearchFields>", lanroVio.CommonInfo.CurrentIDContext);
            Szukaj.KeyField = "UID";
            Szukaj.KeyFieldVisble = false;
            // Fields4Filter, Fields4FilterType and FieldsNames are parallel arrays of four (label,
            // filter type "S" or "N", column) in the same order; AddOnFields pairs with
            // AddOnFieldsNames the same way.
            Szukaj.Fields4Filter = new string[] { "Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa" };
            Szukaj.Fields4FilterType = new string[] { "S", "N", "S", "S" };
            Szukaj.FieldsNames = new string[] { "Rodzaj", "NrKolejny", "Numer", "Nazwa" };
            Szukaj.AddOnFields = new string[] { "Data przychodu" };
            Szukaj.AddOnFieldsNames = new string[] { "DataPrzychodu" };
            Szukaj.DefaultField = "Rodzaj";
            Szukaj.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (Szukaj.ShowDialog() == DialogResult.OK)
            {
                if (Szukaj.KeyValue != null)
                {
                    Guid idKS = (System.Guid)Szukaj.KeyValue;
                    if (idKS != Guid.Empty)
                    {
                        // Setting the text boxes in code does not raise Leave, so NazwaStw does
                        // not rerun; the values come from the chosen row.
                        DataRowView gg = Szukaj.CurrentRow();
                        _UIDk = idKS;
                        drv["UID_stwKartoteka"] = _UIDk;

                        DataP = (System.DateTime)gg["DataPrzychodu"];
                        tbNrKolejny.Text = Convert.ToString(gg["NrKolejny"]);
                        tbNumer.Text = (string)gg["Numer"];
                        lblNazwaSTW.Text = (string)gg["Nazwa"];
                        cbRodzaj.Text = (string)gg["Rodzaj"];

                        // OstatnieDane runs here without the IsNew check NazwaStw uses; OpenData
                        // disables this button for existing rows, so only new rows reach it.
                        OstatnieDane();
                        bs.ResetBindings(false);
                        btnSave.Focus();
                    }
                }
            }
        }

        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        /// <summary>
        /// Focused is checked so that selections made in code, such as filling the list or setting
        /// cbRodzaj.Text in OpenData, do not start a lookup.
        /// </summary>
        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzaj.Focused)
            {
                this.NazwaStw();
            }
        }

        private void tbNumer_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        /// <summary>
        /// Shown runs after Load and OpenData; Save is disabled when LoginHasAppsRights returns
        /// true for these arguments, then NazwaStw resolves the asset from the header fields once.
        /// </summary>
        private void F_Dok_Stawki_Shown(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSave.Enabled = false;
            }
            NazwaStw();
        }
    }
}
