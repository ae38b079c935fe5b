/*
 * Creates or edits one stwUzytkownicy row, which links an asset in stwKartoteka to a user code
 * (Uz) and a date of use (DataUz). On Load the form reads the start year and month, fills the two
 * lookup combo boxes and then calls OpenData. OpenData fills a one-row DataTable through a
 * SqlDataAdapter, binds the controls to it and either adds a new row with a generated document
 * number or opens the existing row for editing. SprawdzSTW, NazwaStw and btnZnajdzSTW_Click each
 * resolve the asset into _UIDk, the row and DataP, which the date validation needs. SaveData
 * validates, writes through the adapter, tells open list forms to refresh and prints new
 * documents.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using FRPrintingForm;

namespace TELDARO
{
    public partial class F_Dok_ZmM : Form
    {
        /// <summary>
        /// The row being added or edited, set only on OpenData's success path; methods that write
        /// into it assume OpenData has already run.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Holds zero or one stwUzytkownicy row, filled by da; it is bs's data source and is what
        /// SaveData writes back.
        /// </summary>
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Guid.Empty on entry means a new document; OpenData replaces it with a fresh Guid, which
        /// becomes the row's UID and the print form's key.
        /// </summary>
        private Guid _UIDd;
        /// <summary>
        /// UID of the chosen asset; set back to Guid.Empty whenever a lookup fails or finds an
        /// asset with DataRozchodu set, and SaveData writes only while it is non-empty.
        /// </summary>
        private Guid _UIDk;
        /// <summary>
        /// Start year and month read by Par; dates in an earlier month are rejected in
        /// dtpDataRozchodu_Validating, and while no parameter row exists both stay 0 and nothing is
        /// rejected by this check.
        /// </summary>
        private short _rrS;
        private byte _mmS;
        /// <summary>
        /// Set to false after a successful save and by CofnijNumer when it writes the counter back.
        /// </summary>
        private bool CofnijN = true;
        /// <summary>
        /// CofnijNumer compares this value with the N_ZmMiejsca counter in stwParametry.
        /// </summary>
        private int _NrDok;//pierwotnie pobrany numer dokumentu
        /// <summary>
        /// True only when OpenData created a new row; it controls number regeneration in NazwaStw
        /// and printing in SaveData.
        /// </summary>
        bool takIns;
        /// <summary>
        /// Constructor flag; when true, SaveData also signals an open F_KartotekaP to refresh and
        /// passes it the asset UID.
        /// </summary>
        private readonly bool takZ;
        /// <summary>
        /// DataPrzychodu of the current asset, the lower bound for DataUz; it stays
        /// DateTime.MinValue until an asset is read, so the bound then passes any date.
        /// </summary>
        private DateTime DataP;
        private DataTable dtRodzaj;
        private DataTable dtUZ;
        /// <summary>
        /// Built in OpenData with its own insert and update commands; SaveData's Update depends on
        /// them.
        /// </summary>
        private SqlDataAdapter da;
        //maski i symbole tworzonych dokumentów
        string maskaDok = "";
        /// <summary>
        /// Both are filled only for a new document in OpenData, and NazwaStw reuses them when it
        /// regenerates the number; a missing symbol falls back to "ZM".
        /// </summary>
        string symbolDok = "";

        /// <summary>
        /// Only stores the keys; all database work waits for the Load event, so the controls exist
        /// before they are bound.
        /// </summary>
        public F_Dok_ZmM(Guid UIDd, Guid UIDk, bool tak)
        {
            InitializeComponent();
            _UIDd = UIDd;
            _UIDk = UIDk;
            takZ = tak;
        }

        #region Public Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaKartotek { get; set; }
        #endregion

        /// <summary>
        /// Runs the Validating handlers of every enabled control first, so a failed field leaves
        /// its errorProv mark and nothing is written.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate checks the control that last lost focus; only this failure shows the
                // warning box.
                if (Validate())
                {
                    try
                    {
                        // Without both keys nothing is written, but the form still reaches Close
                        // below.
                        if (_UIDk != Guid.Empty && _UIDd != Guid.Empty)
                        {
                            // The audit fields are stamped just before EndEdit so they become part
                            // of the same committed row.
                            drv["Uzytkownik"] = CommonInfo.LoginName;
                            drv["Aktualizacja"] = DateTime.Now;
                            // Commits the pending AddNew or BeginEdit, so the row is Added or
                            // Modified and da.Update picks the InsertCommand or the UpdateCommand.
                            bs.EndEdit();
                            da.Update(dt);
                            CofnijN = false;
                            this.DialogResult = DialogResult.OK;
                            // Setting odsw to 1 on an open F_Kartoteka is how that form learns it
                            // must reload; if it is not open nothing happens.
                            F_Kartoteka zf = CommonInfo.FindFormOpen<F_Kartoteka>();
                            if (zf != null) { zf.odsw = 1; }
                            if (takZ)
                            {
                                F_KartotekaP kp = CommonInfo.FindFormOpen<F_KartotekaP>();
                                if (kp != null) { kp.OdswU = 1; }
                                if (kp != null) { kp.UIDkp = _UIDk; }
                            }

                            //drukowanie
                            if (takIns)
                            {
                                // Any print form that is already open is closed first, so only one
                                // F_PrintFR shows, opened for this document's UID as a child of
                                // the same MDI parent.
                                F_PrintFR fto = CommonInfo.FindFormOpen<F_PrintFR>();
                                if (fto != null) { fto.Close(); }
                                var f = new F_PrintFR(F_PrintFR.zest.stw_DokZmM);
                                f.Text += "   Zmiana miejsca użytkowania środka trwałego";
                                f.ReportFriendlyName = "stwDokZmM";
                                f.CurrGUID = _UIDd;
                                f.MdiParent = MdiParent;
                                f.Show();
                            }
                        }
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the message is shown and the form stays open,
                        // because Close and the DialogResult come only after a successful Update.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
                else
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Turning off automatic validation stops focus changes from running the Validating
        /// handlers, so Exit, Escape or closing the window is not held up by an incomplete field.
        /// </summary>
        private void Exit()
        {
            AutoValidate = AutoValidate.Disable;
        }

        /// <summary>
        /// Looks the asset up by context, Rodzaj and NrKolejny; it returns true only for an
        /// existing asset with no DataRozchodu, and only then does _UIDk point at it.
        /// </summary>
        private bool SprawdzSTW()
        {
            lblNazwaSTW.Text = string.Empty;
            // Rodzaj is inserted as a literal with single quotes doubled, while NrKolejny goes in
            // as an int from TextAsInt, so it needs no quoting.
            DataTable dtNumer = CommonInfo.OpenSQLDataTable(string.Format(
                "select UID,Nazwa,DataRozchodu,DataPrzychodu,Numer from stwKartoteka WHERE (JK={0}) AND (Rodzaj='{1}') AND (NrKolejny={2})",
                CommonInfo.CurrentIDContext, cbRodzaj.Text.Replace("'", "''"), tbNrKolejny.TextAsInt()));
            // If nothing is found the method returns without touching _UIDk or the row, so an
            // earlier asset link stays in place.
            if (dtNumer.Rows.Count == 0 || dtNumer.Rows[0]["UID"] == DBNull.Value)
            {
                return false;
            }
            else
            {
                // DataP and the inventory number are filled even for an asset that has
                // DataRozchodu set, before that case is checked.
                DataP = (DateTime)dtNumer.Rows[0]["DataPrzychodu"];
                tbNumer.Text = (string)dtNumer.Rows[0]["Numer"];
                if (dtNumer.Rows[0]["DataRozchodu"] == DBNull.Value)
                {
                    lblNazwaSTW.Text = (string)dtNumer.Rows[0]["Nazwa"];
                    _UIDk = (Guid)dtNumer.Rows[0]["UID"];
                    drv["UID_stwKartoteka"] = _UIDk;
                    return true;
                }
                else
                {
                    // An asset with DataRozchodu set is refused: the link in both _UIDk and the
                    // row is cleared, and false makes the calling validator cancel.
                    lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets up the adapter and bindings, then branches on _UIDd: a new row with defaults, or
        /// the existing row opened for editing with the asset controls locked.
        /// </summary>
        private void OpenData()
        {
            bool otwarto = false;
            try
            {
                // użytkownicy środka trwałego
                SqlCommand selectCommand = new SqlCommand(String.Format(@"select * from stwUzytkownicy WHERE UID='{0}'", _UIDd),
                    CommonInfo.Conn);
                // The select uses the document UID; for a new document that is Guid.Empty, which
                // matches no row, so Fill only brings the table's columns.
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads the key and column limits, which supply the MaxLength used for
                // tbNrDok below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Insert
                SqlCommand add = new SqlCommand(@"INSERT INTO stwUzytkownicy (UID,UID_stwKartoteka,DataDokumentu,NumerDokumentu,DataUz,Uz,Aktualizacja,Uzytkownik)
                Values (@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@DataUz,@Uz,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);

                #region add.Parameters
                // Each parameter takes its value from the current version of the mapped column;
                // the two UID parameters map to UID and UID_stwKartoteka, the rest to columns with
                // the same name.
                string par = "UIDd";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = "UID";
                par = "UIDk";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = "UID_stwKartoteka";
                par = "DataDokumentu";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                par = "NumerDokumentu";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                par = "DataUz";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                par = "Uz";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                add.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                add.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                add.Parameters["@" + par].SourceColumn = par;
                #endregion
                // Update
                SqlCommand edit = new SqlCommand(@"UPDATE stwUzytkownicy SET DataDokumentu=@DataDokumentu,NumerDokumentu=@NumerDokumentu,DataUz=@DataUz,Uz=@Uz,
                Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE UID=@UIDd", da.SelectCommand.Connection);
                #region edit.Parameters
                par = "UIDd";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = "UID";
                par = "DataDokumentu";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                par = "NumerDokumentu";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                par = "DataUz";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                par = "Uz";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                edit.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                edit.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                edit.Parameters["@" + par].SourceColumn = par;
                #endregion

                da.InsertCommand = add;
                da.UpdateCommand = edit;

                da.Fill(dt);
                otwarto = true;
            }
            catch (Exception e)
            {
                // Any failure while opening only shows the message; otwarto stays false, so no
                // bindings are made and drv stays null.
                MessageBox.Show(e.Message);
            }
            if (otwarto)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each change into the row at once, so code that reads
                // drv sees the values on screen.
                dtpDataWystawienia.DataBindings.Add("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataUz.DataBindings.Add("Value", bs, "DataUz", true, DataSourceUpdateMode.OnPropertyChanged);
                // cbUZ already has its data source from UZ(), which Load calls before OpenData, so
                // SelectedValue can match the stored Uz code.
                cbUZ.DataBindings.Add("SelectedValue", bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.DataBindings.Add("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.MaxLength = dt.Columns["NumerDokumentu"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                if (_UIDd == Guid.Empty)//nowy
                {
                    _UIDd = Guid.NewGuid();
                    takIns = true;
                    // AddNew appends the row and makes it current, so bs.Current is the new row
                    // from here on.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDd;
                    drv["DataDokumentu"] = DateTime.Now.Date;
                    drv["DataUz"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // pobranie maski i symbolu z parametrów
                    DataTable dtPa = CommonInfo.OpenSQLDataTable(string.Format(@"select N_ZmMiejsca, S_ZmMiejsca from stwParametry WHERE JK={0}",
                        CommonInfo.CurrentIDContext));
                    // With no parameter row the number stays empty and tbNrDok_Validating makes
                    // the user type one in.
                    if (dtPa.Rows.Count > 0)
                    {
                        maskaDok = dtPa.Rows[0]["N_ZmMiejsca"] as string ?? string.Empty;
                        symbolDok = dtPa.Rows[0]["S_ZmMiejsca"] as string ?? "ZM";
                        // This first number uses "S"; if a preselected asset is found it is
                        // generated again below with the letter chosen from the asset's Typ.
                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "Z",
                            symbolDok, "S", DateTime.Now.Date);
                    }
                    if (_UIDk != Guid.Empty)
                    {
                        DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Nazwa,Rodzaj,NrKolejny,Numer,SR,DataPrzychodu,DataRozchodu, Typ from stwKartoteka WHERE UID='{0}'", _UIDk));
                        if (dtSTW.Rows.Count > 0)
                        {
                            if (dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
                            {
                                lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                                cbRodzaj.Text = (string)dtSTW.Rows[0]["Rodzaj"];
                                tbNrKolejny.Text = Convert.ToString(dtSTW.Rows[0]["NrKolejny"]);
                                tbNumer.Text = (string)dtSTW.Rows[0]["Numer"];
                                drv["UID_stwKartoteka"] = _UIDk;
                                DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                                // Typ false gives "S" and true gives "W"; NazwaStw makes the same
                                // choice.
                                drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "Z",
                                    symbolDok, ((bool)dtSTW.Rows[0]["Typ"]) == false ? "S" : "W", DateTime.Now.Date);
                            }
                            else
                            {
                                // An asset with DataRozchodu set is not taken into a new document:
                                // the link is cleared and the asset controls stay empty.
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
                    // Values set in code on drv do not reach the bound controls by themselves;
                    // ResetBindings pushes them to the screen.
                    bs.ResetBindings(false);
                }
                else
                {
                    takIns = false;
                    drv = bs.Current as DataRowView;
                    // BeginEdit opens the existing row so that the EndEdit in SaveData commits
                    // every change as a single Modified row.
                    drv.BeginEdit();
                    // In edit mode the asset UID comes from the constructor, not from the row.
                    DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format("select Rodzaj,NrKolejny,Numer,Nazwa,DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk));
                    if (dtSTW.Rows.Count > 0)
                    {
                        lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                        cbRodzaj.Text = (string)dtSTW.Rows[0]["Rodzaj"];
                        tbNrKolejny.Text = Convert.ToString(dtSTW.Rows[0]["NrKolejny"]);
                        tbNumer.Text = (string)dtSTW.Rows[0]["Numer"];
                        DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                        if (dtSTW.Rows[0]["DataRozchodu"] != DBNull.Value)
                        {
                            lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany  !!!";
                            _UIDk = Guid.Empty;
                            drv["UID_stwKartoteka"] = Guid.Empty;
                        }
                    }
                    // When the date of use equals the asset's DataPrzychodu, the date picker is
                    // locked and that date cannot be edited.
                    if (DataP == (DateTime)drv["DataUz"])
                    { dtpDataUz.Enabled = false; };
                    btnZnajdzSTW.Enabled = false;
                    cbRodzaj.Enabled = false;
                    tbNrKolejny.Enabled = false;
                    tbNumer.Enabled = false;
                }

                // Fills the previous-user boxes for the asset and date that have just been loaded.
                AktualneWartosci();
            }
        }
        /// <summary>
        /// Shows the most recent other stwUzytkownicy entry for the same asset dated strictly
        /// before the chosen DataUz; with no asset, or no such entry, both boxes stay empty.
        /// </summary>
        private void AktualneWartosci()
        {
            // aktualne wartości
            tbUzP.Text = "";
            tbDataUzP.Text = "";
            if (_UIDk != Guid.Empty)
            {
                // The yyyyMMdd form is passed as a SQL date literal; this local dt hides the class
                // field of the same name.
                string dt = ((DateTime)dtpDataUz.Value).ToString("yyyyMMdd");
                // Example: entries dated 2021-01-10 and 2021-03-05 with the picker at 2021-03-05
                // give the 2021-01-10 entry, because the comparison is strict and the document's
                // own row is excluded by UID.
                DataTable dtUz = CommonInfo.OpenSQLDataTable(
                    string.Format(@"select top 1 u.Uz,u.DataUz,s.Nazwa from stwUzytkownicy u left outer join 
                    (SELECT * FROM stw_slUzytkownicy WHERE JK={0}) s ON u.Uz=s.Uz 
                     where (u.UID_stwKartoteka = '{1}') and (u.UID <> '{2}') and (u.DataUz<'{3}') ORDER BY DataUz DESC",
                    CommonInfo.CurrentIDContext, _UIDk, _UIDd, dt));
                if (dtUz.Rows.Count > 0)
                {
                    if (dtUz.Rows[0]["Uz"] != System.DBNull.Value)
                    {
                        tbUzP.Text = (string)dtUz.Rows[0]["Uz"];
                    }
                    // The dictionary name is appended after " - "; if Uz was null it still
                    // appears, with the leading separator.
                    if (dtUz.Rows[0]["Nazwa"] != System.DBNull.Value)
                    {
                        tbUzP.Text += " - " + (string)dtUz.Rows[0]["Nazwa"];
                    }
                    if (dtUz.Rows[0]["dataUz"] != System.DBNull.Value)
                    {
                        tbDataUzP.Text = ((DateTime)dtUz.Rows[0]["DataUz"]).ToString("dd-MM-yyyy");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the start year and month; the unboxing casts need RokS to be a smallint and
        /// MiesiacS a tinyint, or they throw InvalidCastException.
        /// </summary>
        private void Par()
        {
            //  parametry nr dowodu
            DataTable dtPa = CommonInfo.OpenSQLDataTable(string.Format(@"select RokN,MiesiacN,RokS,MiesiacS from stwParametry WHERE JK={0}",
                CommonInfo.CurrentIDContext));
            if (dtPa.Rows.Count > 0)
            {
                _rrS = (short)dtPa.Rows[0]["RokS"];
                _mmS = (byte)dtPa.Rows[0]["MiesiacS"];
            }
        }

        private void Rodzaj()
        {
            dtRodzaj = new DataTable();
            // GROUP BY makes each Rodzaj and name pair appear once; the list is built from every
            // stwKartoteka row, with no JK filter.
            dtRodzaj = CommonInfo.OpenSQLDataTable(@"select k.Rodzaj,s.Nazwa from stwKartoteka k LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj GROUP BY k.Rodzaj,s.Nazwa ORDER BY k.Rodzaj");
            cbRodzaj.DisplayMember = "Rodzaj";
            cbRodzaj.ValueMember = "Rodzaj";
            cbRodzaj.DataSource = dtRodzaj;
        }

        private void UZ()
        {
            dtUZ = new DataTable();
            dtUZ = CommonInfo.OpenSQLDataTable(string.Format(@"select UZ,Nazwa from stw_slUzytkownicy  WHERE JK={0}  ORDER BY UZ", CommonInfo.CurrentIDContext));
            cbUZ.DisplayMember = "Nazwa";
            cbUZ.ValueMember = "UZ";
            // These columns replace the {"Nazwa","SR"} set in the designer, so the list shows the
            // name followed by the code.
            cbUZ.DisplayMemberColList = new string[] { "Nazwa", "UZ" };
            cbUZ.DataSource = dtUZ;
        }

        /// <summary>
        /// Resolves the asset from Rodzaj, NrKolejny and the inventory number on screen, updates
        /// the link, the name label and DataP, and then refreshes the previous-user boxes.
        /// </summary>
        private void NazwaStw()
        {
            string Rodzaj = cbRodzaj.Text;
            string Numer = tbNumer.Text;
            int NrKolejny;
            // An empty or non-numeric NrKolejny becomes -1, which means missing; non-numeric text
            // is also cleared from the box.
            if (tbNrKolejny.Text.Length == 0) { NrKolejny = -1; }
            else
            {
                try { NrKolejny = Convert.ToInt32(tbNrKolejny.Text); }
                catch { NrKolejny = -1; tbNrKolejny.Text = ""; }
            }
            if (Rodzaj.Length == 0 || Numer.Length == 0 || NrKolejny == -1)
            {
                try
                {
                    // The null-conditional write and the empty catch let this path run even when
                    // drv was never set.
                    drv?["UID_stwKartoteka"] = Guid.Empty;
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                }
                catch {}
            }
            else
            {
                string zapytanie =
                    "select UID,Nazwa,DataRozchodu,DataPrzychodu, Typ from stwKartoteka WHERE (JK={0}) AND (Rodzaj='{1}') AND (NrKolejny={2}) AND (Numer='{3}')";
                DataTable dtSTW = CommonInfo.OpenSQLDataTable(string.Format(zapytanie, CommonInfo.CurrentIDContext,
                    Rodzaj.Replace("'", "''"), NrKolejny, Numer.Replace("'", "''")));
                // The inventory number comes from tbNumer, which is read-only and filled only by
                // an earlier lookup, so all three values must already match one asset.
                if (dtSTW.Rows.Count > 0)
                {
                    DataP = (DateTime)dtSTW.Rows[0]["DataPrzychodu"];
                    if (dtSTW.Rows[0]["DataRozchodu"] == DBNull.Value)
                    {
                        lblNazwaSTW.Text = (string)dtSTW.Rows[0]["Nazwa"];
                        _UIDk = (Guid)dtSTW.Rows[0]["UID"];
                        drv["UID_stwKartoteka"] = _UIDk;
                    }
                    else
                    {
                        lblNazwaSTW.Text = "Ten środek trwały jest już rozchodowany - nie można zmieniać !!!";
                        _UIDk = Guid.Empty;
                        drv["UID_stwKartoteka"] = Guid.Empty;
                    }
                    // For a new document the number is regenerated whenever a matching asset is
                    // found, so it follows the asset's Typ. In edit mode the stored number is
                    // kept.
                    if (takIns)
                    {
                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, "Z",
                        symbolDok, ((bool)dtSTW.Rows[0]["Typ"]) == true ? "W" : "S", DateTime.Now.Date);
                    }
                    // NumerDokumentu may have been changed in code, so the text box reads the
                    // value back from the row.
                    tbNrDok.DataBindings[0].ReadValue();
                }
                else
                {
                    lblNazwaSTW.Text = "???";
                    _UIDk = Guid.Empty;
                    drv["UID_stwKartoteka"] = Guid.Empty;
                }
            }
            AktualneWartosci();
        }

        #region Control's Events
        /// <summary>
        /// Order matters: the start parameters and both lookup lists must exist before OpenData
        /// binds the combo boxes and AktualneWartosci reads the date.
        /// </summary>
        private void F_Dok_ZmM_Load(object sender, System.EventArgs e)
        {
            takIns = false;
            Par();
            Rodzaj();
            UZ();
            OpenData();
        }

        private void F_Dok_ZmM_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey shortK = new AcceleratorKey(e.KeyData);
            // KeyPreview is on, so shortcuts reach the form before the focused control; any key in
            // accelHash is marked handled, even one that neither case uses.
            if (Parametry.accelHash.ContainsKey(shortK))
            {
                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Exit();
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData(); break;
                }
                e.Handled = true;
            }
        }

        // sprawdzenie Numeru dowodu przychodu/rozchodu
        private void CofnijNumer()
        {
            DataTable dtCofnij = CommonInfo.OpenSQLDataTable(
                string.Format(@"select N_ZmMiejsca from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext));
            if (dtCofnij.Rows.Count > 0 && dtCofnij.Rows[0]["N_ZmMiejsca"] != System.DBNull.Value)
            {
                int nrR = (int)dtCofnij.Rows[0]["N_ZmMiejsca"];
                if (_NrDok == nrR)
                {
                    nrR = nrR - 1;
                    if (nrR >= 0)
                    {
                        CofnijN = false;
                        string zapytanie = @"UPDATE stwParametry SET N_ZmMiejsca=@N_ZmMiejsca WHERE JK=@JK";
                        try
                        {
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = CommonInfo.Conn;
                                command.CommandType = CommandType.Text;
                                command.CommandText = zapytanie;
                                command.Parameters.AddWithValue("N_ZmMiejsca", nrR);
                                // JK is passed as a short, matching the cast used for the context
                                // elsewhere.
                                command.Parameters.AddWithValue("JK", (short)CommonInfo.CurrentIDContext);
                                command.ExecuteNonQuery();
                            }
                        }
                        catch (SqlException ex)
                        {
                            CommonInfo.SQLErrorHandlerMsg(ex);
                        }
                    }
                }
            }
        }

        #endregion

        #region Event Handlers
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Exit first disables validation, so Close is not held up by the field that has focus.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Exit();
            Close();
        }

        /// <summary>
        /// A Rodzaj is required; when NrKolejny is also filled the pair is checked at once through
        /// SprawdzSTW, which also updates the link.
        /// </summary>
        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbRodzaj.SelectedItem == null;

            if (e.Cancel)
            {
                errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
            }
            else
            {
                if (tbNrKolejny.TextLength > 0)
                {
                    e.Cancel = !SprawdzSTW();
                    if (e.Cancel)
                    {
                        // The asset error is shown on tbNrKolejny, so cbRodzaj_Validated clearing
                        // the cbRodzaj mark leaves it until tbNrKolejny validates.
                        errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                    }
                }
            }
        }

        private void cbRodzaj_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbRodzaj, string.Empty);
        }

        private void cbSR_Validating(object sender, CancelEventArgs e)
        {
            // The only check is that cbUZ has text; whether the text matches a dictionary entry is
            // not checked here.
            e.Cancel = cbUZ.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(cbUZ, "Podaj sposób rozchodu");
            }
        }

        private void cbSR_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbUZ, string.Empty);
        }

        /// <summary>
        /// NrKolejny is required; when Rodzaj has text the pair must resolve to an asset without
        /// DataRozchodu.
        /// </summary>
        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrKolejny.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNrKolejny, "Podaj numer kolejny środka trwałego");
            }
            else
            {
                if (cbRodzaj.Text != string.Empty)
                {
                    e.Cancel = !SprawdzSTW();

                    if (e.Cancel)
                    {
                        errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                    }
                }
            }
        }

        private void tbNrKolejny_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNrKolejny, string.Empty);
        }

        private void tbNrDok_Validated(object sender, System.EventArgs e)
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

        private void dtpDataRozchodu_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(dtpDataUz, string.Empty);
        }

        /// <summary>
        /// Three checks in order: the date must not be before DataP, must not be before the start
        /// month, and must not repeat another entry's date for the same asset.
        /// </summary>
        private void dtpDataRozchodu_Validating(object sender, CancelEventArgs e)
        {
            short Rok = (short)((DateTime)dtpDataUz.Value).Year;
            byte Miesiac = (byte)((DateTime)dtpDataUz.Value).Month;
            string dt = ((DateTime)dtpDataUz.Value).ToString("yyyyMMdd");
            //sprawdzenie okresu
            e.Cancel = DataP > (DateTime)dtpDataUz.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataUz, "Dokument przed przychodem środka trwałego???");
            }
            else
            {
                // Example with _rrS 2020 and _mmS 9: 2020-08-31 fails because the month is 8 and
                // below 9, 2019-12-01 fails on the year, and 2020-09-01 passes.
                e.Cancel = Rok < _rrS || (Rok == _rrS && Miesiac < _mmS);
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataUz, "Dokument przed startem systemu ???");
                }
                else
                {
                    // This matches only entries whose DataUz equals the chosen day at midnight;
                    // the document's own row is excluded by UID.
                    DataTable dtDok = CommonInfo.OpenSQLDataTable(string.Format(@"select DataUz from stwUzytkownicy WHERE (UID_stwKartoteka='{0}') AND (UID<>'{1}') AND (DataUz='{2}') ",
                        _UIDk, _UIDd, dt));
                    if (dtDok.Rows.Count > 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(dtpDataUz, "Tak data zmiany miejsca użytkowania już jest ???");
                    }
                }
            }
        }
        #endregion

        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            F_SearchForm sf = new F_SearchForm();
            // <DisplayFields> and <SearchFields> are left in the query for F_SearchForm to fill;
            // only assets without DataRozchodu in the current context are offered.
            sf.SearchQuery = String.Format("SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{0}' AND DataRozchodu Is Null AND <SearchFields>", CommonInfo.CurrentIDContext);
            sf.KeyField = "UID";
            sf.KeyFieldVisble = false;
            sf.Fields4Filter = new string[] { "Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa" };
            sf.Fields4FilterType = new string[] { "S", "N", "S", "S" };
            sf.FieldsNames = new string[] { "Rodzaj", "NrKolejny", "Numer", "Nazwa" };
            sf.AddOnFields = new string[] { "Data przychodu" };
            sf.AddOnFieldsNames = new string[] { "DataPrzychodu" };
            sf.DefaultField = "Rodzaj";
            sf.ConnectionString = CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    // Only a non-empty key is used; the selected grid row then gives the asset
                    // fields without another query.
                    Guid? ktoUID = (Guid)sf.KeyValue;
                    if (ktoUID != Guid.Empty)
                    {
                        DataRowView dr = sf.CurrentRow();
                        _UIDk = ktoUID.Value;
                        drv["UID_stwKartoteka"] = _UIDk;
                        DataP = (DateTime)dr["DataPrzychodu"];
                        tbNrKolejny.Text = Convert.ToString(dr["NrKolejny"]);
                        tbNumer.Text = (string)dr["Numer"];
                        lblNazwaSTW.Text = (string)dr["Nazwa"];
                        // Setting the Rodzaj text from code while the combo box is not focused
                        // does not start NazwaStw, because its handler is guarded by Focused.
                        cbRodzaj.Text = (string)dr["Rodzaj"];
                        // Needed because the link and values were written into drv directly, after
                        // which the previous-user boxes are refreshed for the new asset.
                        bs.ResetBindings(false);
                        AktualneWartosci();
                        btnSave.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The lookup runs only while the box still reports focus, so changes made from code do not
        /// start a query.
        /// </summary>
        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            if (tbNrKolejny.Focused)
            {
                NazwaStw();
            }
        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzaj.Focused)
            {
                NazwaStw();
            }
        }

        private void dtpDataWystawienia_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The previous-user entry depends on the chosen date, so it is looked up again whenever
        /// the date picker is left.
        /// </summary>
        private void dtpDataUz_Leave(object sender, EventArgs e)
        {
            if (dtpDataUz.Focused)
            {
                AktualneWartosci();
            }
        }

        private void F_Dok_ZmM_Shown(object sender, EventArgs e)
        {
            // When the rights check returns true, Save is disabled, though the form can still be
            // viewed.
            if (CommonInfo.LoginHasAppsRights("T",true,false)) { btnSave.Enabled = false; }
            // Resolves the asset again from the values OpenData put on screen; for a new document
            // with no asset this shows "???" and leaves the link empty.
            NazwaStw();
        }

        private void F_Dok_ZmM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disables automatic validation for every way of closing, including the title bar
            // button.
            Exit();
        }
    }
}
