/*
 * Edits one row of stwDokumenty that records a partial disposal, an upgrade or a value correction
 * of a fixed-asset card; the kind is the type character given to the constructor. On Load, Par
 * reads the period bounds and value methods, Rodzaj fills the kind list, and OpenData loads or
 * creates the row, binds the controls to it and sets up one stored procedure call as both the
 * insert and the update command. AktualneWartosci shows the card's values for the operation month
 * next to the change boxes. The Validating handlers check the asset, the dates and the resulting
 * values. SaveData stamps user and time, sends the row through the adapter, flags open card
 * windows for refresh and, for a new document, opens its printout.
 */
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;

namespace TELDARO
{
    public partial class F_Dok_Roz1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The single row of dt being edited, set by OpenData. SprawdzSTW and the search button
        /// write UID_stwKartoteka into it, so they depend on OpenData having run first.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// _UIDd is the document key; OpenData replaces an empty key with a fresh Guid and treats
        /// the document as new. _UIDk is the asset card; it changes when the user picks or types
        /// another asset.
        /// </summary>
        private Guid _UIDd, _UIDk;
        /// <summary>
        /// When true, SaveData returns at once and the Shown handler disables the Save button.
        /// </summary>
        private readonly bool _Przegl;
        private readonly char _Typ;
        /// <summary>
        /// These flags decide whether the second (KOSZTOWO) and third (INACZEJ) value columns are
        /// shown and read. Par sets them from Metody only when a parameter row exists; otherwise
        /// they keep these defaults.
        /// </summary>
        private bool tak1 = true, tak2;
        /// <summary>
        /// The RokN/MiesiacN pair from stwParametry, which dtpDataRozchodu_Validating uses as the
        /// latest month the operation date may fall in.
        /// </summary>
        private short _rrN;
        private byte _mmN;
        /// <summary>
        /// The RokS/MiesiacS pair, which dtpDataRozchodu_Validating uses as the earliest month the
        /// operation date may fall in.
        /// </summary>
        private short _rrS;
        private byte _mmS;
        /// <summary>
        /// Compared with the stored counter in CofnijNumer; the counter is only stepped back when
        /// the two are equal.
        /// </summary>
        private int _NrDok;
        /// <summary>
        /// Name of the stwParametry counter column for this document type, set in Load and used by
        /// CofnijNumer.
        /// </summary>
        private string _pDok;
        /// <summary>
        /// True only while a new document is being created. It decides whether AktualneWartosci
        /// subtracts the document's own changes and whether SaveData opens a printout.
        /// </summary>
        private bool takIns = false;
        /// <summary>
        /// Copy of the constructor's tak flag; SaveData marks the card browser for refresh only
        /// when it is set.
        /// </summary>
        private readonly bool takZ;
        /// <summary>
        /// DataP is the card's receipt date, the lower bound for the operation date. DataO is the
        /// operation date stored in an edited document.
        /// </summary>
        private DateTime DataP, DataO;

        /// <summary>
        /// Filled by the adapter's select on the document key, so it holds that document's row or
        /// is empty before AddNew.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private DataTable dtRodzaj;
        private readonly BindingSource bs = new();
        /// <summary>
        /// Cleared after a successful save and in CofnijNumer before the counter update.
        /// </summary>
        private bool CofnijN = true;
        /// <summary>
        /// Created in OpenData; SaveData relies on it being non-null.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// The wInw and wUm fields hold the edited document's own stored changes and stay zero for
        /// a new one. AktualneWartosci subtracts them so the current-value boxes show the state
        /// without this document.
        /// </summary>
        private decimal wInw = 0;
        private decimal wInw1 = 0;
        private decimal wInw2 = 0;
        private decimal wUm = 0;
        private decimal wUm1 = 0;
        private decimal wUm2 = 0;
        /// <summary>
        /// Set per type in the constructor. For a type character other than C, M or K they stay
        /// null.
        /// </summary>
        private readonly string _symbolDok;
        private readonly string _poleN;
        private readonly string _poleS;
        /// <summary>
        /// Read from stwParametry in OpenData and passed to the number generator.
        /// </summary>
        private string maskaDok = "";
        private string symbolDok = "";

        /// <summary>
        /// Konstruktor formularza dokumentu częściowego rozchodu, modernizacji lub korekty środka trwałego
        /// </summary>
        /// <param name="UIDd">UID dokumentu</param>
        /// <param name="UIDk">UID karty</param>
        /// <param name="Typ">Typ dokumentu - 'C' - rozchód częściowy; 'M' - modernizacja; 'K' - korekta</param>
        /// <param name="tak">odświeżenie okna przeglądu kartoteki po zapisie</param>
        /// <param name="Przegl">Przeglądanie dokumentów wstecz - bez możliwości zapisu</param>
        public F_Dok_Roz1(Guid UIDd, Guid UIDk, char Typ, bool tak, bool Przegl)
        {
            // The controls must exist before any field set below is used by the Load handler.
            InitializeComponent();

            _UIDd = UIDd;
            _UIDk = UIDk;
            _Typ = Typ;
            takZ = tak;
            _Przegl = Przegl;

            // Maps the type to a default document symbol and to the stwParametry columns that hold
            // the number mask and symbol. For example, 'M' gives "MO", N_Modernizacja and
            // S_Modernizacja, which OpenData later selects by name.
            switch (_Typ)
            {
                case 'C':
                    this._symbolDok = "LC";
                    this._poleN = "N_CRoz";
                    this._poleS = "S_CRoz";
                    break;
                case 'M':
                    this._symbolDok = "MO";
                    this._poleN = "N_Modernizacja";
                    this._poleS = "S_Modernizacja";
                    break;
                case 'K':
                    this._symbolDok = "KW";
                    this._poleN = "N_Korekta";
                    this._poleS = "S_Korekta";
                    break;
            }
        }

        private void SaveData()
        {
            // In browse mode nothing is validated or written.
            if (_Przegl) return;

            // Runs Validating on every enabled control. The asset fields and the operation date
            // are disabled when editing, so their checks are skipped then. Any cancelled check
            // shows the warning below.
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                // Also validates the control that has just lost focus. If it fails, the method
                // ends without a message and the row stays in edit.
                if (this.Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so these values are part of the committed row and
                        // reach the @Aktualizacja and @Uzytkownik parameters.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit closes the pending AddNew or BeginEdit, so the row becomes Added
                        // or Modified. Update then runs the matching command, and both are the
                        // same st_DokRoz call.
                        bs.EndEdit();
                        da!.Update(dt);
                        CofnijN = false;
                        this.DialogResult = DialogResult.OK;

                        //znajdź okno stw i uprawnij do jego odświeżenia
                        F_Kartoteka? f = CommonInfo.FindFormOpen<F_Kartoteka>();
                        if (f != null) f.odsw = 1;

                        //znajdź okno przeglądu kartoteki i uprawnij do jego odświeżenia
                        if (takZ)
                        {
                            // The card browser gets a refresh flag and the card key to return to.
                            F_KartotekaP? fp = CommonInfo.FindFormOpen<F_KartotekaP>();
                            if (fp != null) fp.OdswD = 1;
                            if (fp != null) fp.UIDkp = _UIDk;
                        }

                        //wywołaj raport
                        if (takIns)
                        {
                            // For a new document only, any printout window already open is closed.
                            // A fresh one for this type is created and pointed at the new
                            // document's key.
                            FRPrintingForm.F_PrintFR? Form_F =
                                CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                            if (Form_F != null)
                            {
                                Form_F.Close();
                            }
                            switch (_Typ)
                            {
                                case 'C':
                                    Form_F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokCRoz);
                                    Form_F.Text += "   Częściowy rozchód środka trwałego";
                                    Form_F.ReportFriendlyName = "stwDokCRoz";
                                    break;
                                case 'K':
                                    Form_F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokKor);
                                    Form_F.Text += "   Korekta środka trwałego";
                                    Form_F.ReportFriendlyName = "stwDokKor";
                                    break;
                                case 'M':
                                    Form_F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokMod);
                                    Form_F.Text += "   Modernizacja środka trwałego";
                                    Form_F.ReportFriendlyName = "stwDokMod";
                                    break;
                            }

                            // An exception while showing the printout is ignored, so the form
                            // still closes after the data has been saved.
                            try
                            {
                                Form_F.CurrGUID = _UIDd;
                                Form_F.MdiParent = this.MdiParent;
                                Form_F.Show();
                            }
                            catch { }
                        }

                        // Closing goes through FormClosing, which calls Exit.
                        this.Close();
                    }
                    catch (SqlException err)
                    {
                        // The form stays open with its edits, so the user can correct the data and
                        // save again. Exceptions of other types are not caught here.
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Exit()
        {
            // Turning AutoValidate off lets the form close without running the focused control's
            // Validating handler.
            this.AutoValidate = AutoValidate.Disable;
        }

        private bool SprawdzSTW()
        {
            // If the row already names a card, the query below is narrowed to that card's UID.
            var uidK = Guid.Empty;

            if (drv != null && drv["UID_stwKartoteka"] != DBNull.Value)
                uidK = (Guid)drv["UID_stwKartoteka"];

            lblNazwaSTW.Text = string.Empty;

            // Apostrophes are doubled because the kind is placed inside a quoted SQL literal.
            var rodzaj = cbRodzaj.Text.Replace("'", "''");

            // Looks for cards in the current context with this kind and sequence number. In SQL
            // Server, NULLs sort first in ascending order, so a card with no disposal date comes
            // before disposed ones.
            var dto = CommonInfo.OpenSQLDataTable($@"select UID,Nazwa,DataRozchodu,DataPrzychodu,Numer from stwKartoteka 
                WHERE (JK={(short)CommonInfo.CurrentIDContext}) AND (Rodzaj='{rodzaj}') AND (NrKolejny={tbNrKolejny.TextAsInt()}) 
                {(uidK == Guid.Empty ? string.Empty : $"AND UID='{uidK}'")} ORDER BY DataRozchodu ASC");

            // No match leaves the name label empty and reports failure.
            if (dto.Rows.Count == 0 || dto.Rows[0]["UID"] == DBNull.Value) return false;

            // The receipt date and inventory number are taken even when the card turns out to be
            // disposed.
            DataP = (DateTime)dto.Rows[0]["DataPrzychodu"];
            tbNumer.Text = (string)dto.Rows[0]["Numer"];

            // Only a card without a disposal date is accepted. It becomes the document's card both
            // in _UIDk and in the row.
            if (dto.Rows[0]["DataRozchodu"] == DBNull.Value)
            {
                lblNazwaSTW.Text = (string)dto.Rows[0]["Nazwa"];
                _UIDk = (Guid)dto.Rows[0]["UID"];
                drv["UID_stwKartoteka"] = _UIDk;
                return true;
            }
            else
            {
                // A disposed card is refused. The key is cleared in both places and false is
                // returned, which the Validating handlers turn into an error.
                lblNazwaSTW.Text = "Ten środek trwały jest rozchodowany  !!!";
                _UIDk = Guid.Empty;
                drv["UID_stwKartoteka"] = Guid.Empty;

                return false;
            }

        }

        private void OpenData()
        {
            bool jest = false;
            try
            {
                // The adapter's select loads the document row by its key.
                var cmd = new SqlCommand($"select * from stwDokumenty WHERE UID='{_UIDd}'", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings in the key and the column lengths, which are later copied to
                // MaxLength on tbNrDok and tbOpis.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // One st_DokRoz call serves both inserting and updating. The first argument is 0
                // and the type character is written straight into the text. The other parameters
                // are filled from the row's current values. @UIDd comes from column UID and @UIDk
                // from UID_stwKartoteka; the rest use columns of the same name.
                SqlCommand smd = new SqlCommand($"exec st_DokRoz 0,@UIDd,@UIDk,@DataDokumentu,@NumerDokumentu,@Opis,@DataOperacji,'{_Typ}',Null,\r\n                @Zinw,@Zum,@Zinw1,@Zum1,@Zinw2,@Zum2,@Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);

                string fieldName = "UIDd";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.UniqueIdentifier));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = "UID";

                fieldName = "UIDk";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.UniqueIdentifier));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = "UID_stwKartoteka";

                fieldName = "DataDokumentu";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.DateTime));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "NumerDokumentu";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.NVarChar));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Opis";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.NVarChar));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "DataOperacji";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.DateTime));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zinw";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zinw1";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zinw2";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zum";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zum1";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Zum2";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.Decimal));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Aktualizacja";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.DateTime));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                fieldName = "Uzytkownik";
                smd.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.NVarChar));
                smd.Parameters["@" + fieldName].SourceVersion = DataRowVersion.Current;
                smd.Parameters["@" + fieldName].SourceColumn = fieldName;

                // Because both commands are the same object, the row state picks nothing but the
                // adapter path, and the procedure gets identical arguments either way.
                da.InsertCommand = smd;
                da.UpdateCommand = smd;

                // If anything above throws, the message is shown, jest stays false and no binding
                // is made, so drv stays null.
                da.Fill(dt);
                jest = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (jest)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each edit into the row at once, so AktualneWartosci
                // reads the newly chosen DataOperacji. The amount boxes use "N2", two decimals.
                dtpDataWystawienia.DataBindings.Add("Value", bs, "DataDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataRozchodu.DataBindings.Add("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.DataBindings.Add("Text", bs, "NumerDokumentu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDok.MaxLength = dt.Columns["NumerDokumentu"]!.MaxLength;
                tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOpis.MaxLength = dt.Columns["Opis"]!.MaxLength;
                tbWartInw.DataBindings.Add("Text", bs, "Zinw", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbUmorzenie.DataBindings.Add("Text", bs, "Zum", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbWartInw1.DataBindings.Add("Text", bs, "Zinw1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbUmorzenie1.DataBindings.Add("Text", bs, "Zum1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbWartInw2.DataBindings.Add("Text", bs, "Zinw2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbUmorzenie2.DataBindings.Add("Text", bs, "Zum2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // The amounts are reset before the branch so a new document subtracts nothing in
                // AktualneWartosci.
                wInw = 0;
                wInw1 = 0;
                wInw2 = 0;
                wUm = 0;
                wUm1 = 0;
                wUm2 = 0;


                // New document path: a new key, today's dates, the type and the user are written
                // into a freshly added row.
                if (_UIDd == Guid.Empty)
                {
                    _UIDd = System.Guid.NewGuid();
                    takIns = true;
                    // AddNew leaves the row in edit until SaveData calls EndEdit.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UIDd;
                    drv["DataDokumentu"] = System.DateTime.Now.Date;
                    drv["DataOperacji"] = System.DateTime.Now.Date;
                    drv["TypOperacji"] = _Typ;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Reads this type's mask and symbol columns. If the symbol is null, the
                    // constructor's default is used. The first number is generated with "S"
                    // because no card is known yet.
                    var dto = CommonInfo.OpenSQLDataTable($"select {_poleN}, {_poleS} from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}");
                    if (dto.Rows.Count > 0)
                    {
                        maskaDok = dto.Rows[0][_poleN] as string ?? string.Empty;
                        symbolDok = dto.Rows[0][_poleS] as string ?? _symbolDok;

                        drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, _Typ.ToString(), symbolDok, "S", DateTime.Now.Date);
                    }

                    // A card was given by the caller. Its data fills the form, and the number is
                    // regenerated with "S" when the card's Typ bit is false and "W" otherwise.
                    if (_UIDk != Guid.Empty)
                    {
                        var dto2 = CommonInfo.OpenSQLDataTable($@"select Nazwa,Rodzaj,NrKolejny,Numer,DataPrzychodu, Typ from stwKartoteka WHERE (UID='{_UIDk}')");
                        if (dto2.Rows.Count > 0)
                        {
                            lblNazwaSTW.Text = (string)dto2.Rows[0]["Nazwa"];
                            cbRodzaj.Text = (string)dto2.Rows[0]["Rodzaj"];
                            tbNrKolejny.Text = Convert.ToString(dto2.Rows[0]["NrKolejny"]);
                            tbNumer.Text = (string)dto2.Rows[0]["Numer"];
                            drv["UID_stwKartoteka"] = _UIDk;
                            DataP = (DateTime)dto2.Rows[0]["DataPrzychodu"];
                            drv["NumerDokumentu"] = TELDAROHepersClass.GenerateNewDokNumber(maskaDok, _Typ.ToString(), symbolDok, (bool)dto2.Rows[0]["Typ"] == false ? "S" : "W", DateTime.Now.Date);
                            AktualneWartosci();
                        }
                        else
                        {
                            // The given card was not found, so the key is dropped and the user
                            // must choose an asset.
                            lblNazwaSTW.Text = "???";
                            _UIDk = Guid.Empty;
                        }
                    }
                    // The values written straight into the row go out to the bound controls
                    // (Mono's ResetCurrentItem doesn't refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // Existing document path: the row is put into edit and its stored changes are
                    // kept for AktualneWartosci.
                    takIns = false;

                    drv = bs.Current as DataRowView;
                    drv!.BeginEdit();

                    if (drv["Zinw"] != DBNull.Value) this.wInw = (decimal)drv["Zinw"];
                    if (drv["Zinw1"] != DBNull.Value) this.wInw1 = (decimal)drv["Zinw1"];
                    if (drv["Zinw2"] != DBNull.Value) this.wInw2 = (decimal)drv["Zinw2"];

                    if (drv["Zum"] != DBNull.Value) this.wUm = (decimal)drv["Zum"];
                    if (drv["Zum1"] != DBNull.Value) this.wUm1 = (decimal)drv["Zum1"];
                    if (drv["Zum2"] != DBNull.Value) this.wUm2 = (decimal)drv["Zum2"];

                    // Kept so AktualneWartosci can decide whether this document falls inside the
                    // period it sums.
                    DataO = (DateTime)drv["DataOperacji"];

                    // The card is found by the key passed to the constructor.
                    var dto2 = CommonInfo.OpenSQLDataTable($@"select Rodzaj,NrKolejny,Numer,Nazwa,DataPrzychodu from stwKartoteka WHERE UID='{_UIDk}'");
                    if (dto2.Rows.Count > 0)
                    {
                        lblNazwaSTW.Text = (string)dto2.Rows[0]["Nazwa"];
                        cbRodzaj.Text = (string)dto2.Rows[0]["Rodzaj"];
                        tbNrKolejny.Text = Convert.ToString(dto2.Rows[0]["NrKolejny"]);
                        tbNumer.Text = (string)dto2.Rows[0]["Numer"];
                        DataP = (DateTime)dto2.Rows[0]["DataPrzychodu"];
                        AktualneWartosci();
                    }

                    // When editing, the operation date and the asset are locked. Disabled controls
                    // are also skipped by ValidateChildren(Enabled) in SaveData.
                    dtpDataRozchodu.Enabled = false;
                    btnZnajdzSTW.Enabled = false;

                    cbRodzaj.Enabled = false;
                    tbNrKolejny.Enabled = false;
                    tbNumer.Enabled = false;
                }
            }
        }

        private void AktualneWartosci()
        {
            if (drv == null) return;

            // The second and third columns stay zero unless tak1 or tak2 allows reading them.
            decimal wInwA = 0, wInwA1 = 0, wInwA2 = 0, wUmA = 0, wUmA1 = 0, wUmA2 = 0;

            // The boxes are cleared first, so a missing card or a zero total leaves them empty.
            // The amount Validating handlers read an empty box as 0.
            tbWartInwA.Text = "";
            tbUmorzenieA.Text = "";
            tbWartInwA1.Text = "";
            tbUmorzenieA1.Text = "";
            tbWartInwA2.Text = "";
            tbUmorzenieA2.Text = "";

            if (this._UIDk != Guid.Empty)
            {
                // The period ends at the operation month, taken from the bound row. For an
                // operation in March of year Y, rows from earlier years and from January to March
                // of Y are summed; April of Y is not.
                var miesAkt = (short)((DateTime)drv["DataOperacji"]).Month;
                var rokAkt = (short)((DateTime)drv["DataOperacji"]).Year;

                // The value is the card's own plus its changes (as the card window shows it). Each
                // depreciation column adds the regular charge and the change, with IsNull turning a
                // missing part into 0. A period with only one of the two still counts.
                var dto =
                    CommonInfo.OpenSQLDataTable($@"select InwAkt=ISNULL(SUM(ZmInw),0)+ISNULL(k.WartInwUm,0),InwAkt1=ISNULL(SUM(ZmInw1),0)+ISNULL(k.WartInwUm1,0),InwAkt2=ISNULL(SUM(ZmInw2),0)+ISNULL(k.WartInwUm2,0),
                    Umorzenie=SUM(IsNull(Umorzenie,0)+IsNull(ZmUm,0)),Umorzenie1=SUM(IsNull(Umorzenie1,0)+IsNull(ZmUm1,0)),
                    Umorzenie2=SUM(IsNull(Umorzenie2,0)+IsNull(ZmUm2,0))
                    from stwKartoteka k LEFT OUTER JOIN stwNaliczenia n ON n.UID_stwKartoteka=k.UID and ((Rok<{rokAkt}) or ((Rok={rokAkt}) and (Miesiac<={miesAkt})))
                    where (k.UID = '{_UIDk}') GROUP BY k.WartInwUm,k.WartInwUm1,k.WartInwUm2");

                // Grouping by the card's own value columns yields at most one row for the single
                // card.
                if (dto.Rows.Count > 0)
                {
                    if (dto.Rows[0]["InwAkt"] != DBNull.Value) wInwA = (decimal)dto.Rows[0]["InwAkt"];
                    if (dto.Rows[0]["Umorzenie"] != DBNull.Value) wUmA = (decimal)dto.Rows[0]["Umorzenie"];

                    if (tak1)
                    {
                        if (dto.Rows[0]["InwAkt1"] != DBNull.Value) wInwA1 = (decimal)dto.Rows[0]["InwAkt1"];
                        if (dto.Rows[0]["Umorzenie1"] != DBNull.Value) wUmA1 = (decimal)dto.Rows[0]["Umorzenie1"];
                    }

                    if (tak2)
                    {
                        if (dto.Rows[0]["InwAkt2"] != DBNull.Value) wInwA2 = (decimal)dto.Rows[0]["InwAkt2"];
                        if (dto.Rows[0]["Umorzenie2"] != DBNull.Value) wUmA2 = (decimal)dto.Rows[0]["Umorzenie2"];
                    }
                }

                //przy edycji dokumentu odejmij jego własne wartości
                if (!takIns)
                {
                    // Year and month of the stored operation date, used to decide whether this
                    // document lies inside the summed period.
                    var miesDok = (short)DataO.Month;
                    var rokDok = (short)DataO.Year;

                    if (rokDok < rokAkt || ((rokDok == rokAkt) && miesDok <= rokAkt))
                    {
                        // This document's own changes are taken out of the totals, so the boxes
                        // show the state without it.
                        wInwA -= wInw;
                        wInwA1 -= wInw1;
                        wInwA2 -= wInw2;
                        wUmA -= wUm;
                        wUmA1 -= wUm1;
                        wUmA2 -= wUm2;
                    }
                }

                // A zero total stays blank; other totals are shown with the spaced format.
                if (wInwA != 0)
                    tbWartInwA.Text = wInwA.ToString("### ### ##0.00");
                if (wUmA != 0)
                    tbUmorzenieA.Text = wUmA.ToString("### ### ##0.00");

                if (tak1)
                {
                    if (wInwA1 != 0)
                        tbWartInwA1.Text = wInwA1.ToString("### ### ##0.00");
                    if (wUmA1 != 0)
                        tbUmorzenieA1.Text = wUmA1.ToString("### ### ##0.00");
                }

                if (tak2)
                {
                    if (wInwA2 != 0)
                        tbWartInwA2.Text = wInwA2.ToString("### ### ##0.00");
                    if (wUmA2 != 0)
                        tbUmorzenieA2.Text = wUmA2.ToString("### ### ##0.00");
                }
            }
        }

        /// <summary>
        /// Reads the period bounds and the value method for the current context. When Metody is
        /// null only the second column is used. 0 enables both extra columns, 1 only the second,
        /// and 2 or more neither. Without a parameter row, every field keeps its default.
        /// </summary>
        private void Par()
        {
            var dto =
                CommonInfo.OpenSQLDataTable(
                    $"select RokN,MiesiacN,RokS,MiesiacS,Metody from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}");
            if (dto.Rows.Count > 0)
            {
                this._rrN = (short)dto.Rows[0]["RokN"];
                this._mmN = (byte)dto.Rows[0]["MiesiacN"];

                this._rrS = (short)dto.Rows[0]["RokS"];
                this._mmS = (byte)dto.Rows[0]["MiesiacS"];

                if (dto.Rows[0]["Metody"] == DBNull.Value)
                {
                    tak1 = true;
                    tak2 = false;
                }
                else
                {
                    tak1 = false;
                    tak2 = false;

                    if ((byte)dto.Rows[0]["Metody"] < 2) tak1 = true;
                    if ((byte)dto.Rows[0]["Metody"] == 0) tak2 = true;
                }
            }
        }

        private void Rodzaj()
        {
            // The new table is replaced at once by the query result, which lists each kind used on
            // any card together with its dictionary name and type.
            dtRodzaj = new DataTable("datR");
            dtRodzaj = CommonInfo.OpenSQLDataTable("select k.Rodzaj,s.Nazwa, s.Typ from stwKartoteka k LEFT OUTER JOIN stw_slRodzaj s ON k.Rodzaj=s.Rodzaj GROUP BY k.Rodzaj,s.Nazwa, s.Typ  ORDER BY k.Rodzaj");

            // Display and value are both the kind code, so setting cbRodzaj.Text elsewhere selects
            // the matching item.
            cbRodzaj.DisplayMember = "Rodzaj";
            cbRodzaj.ValueMember = "Rodzaj";
            cbRodzaj.DataSource = dtRodzaj;
        }

        private void F_Dok_Roz_Load(object sender, EventArgs e)
        {
            // Title and counter column follow the type. Any type other than C or M is treated as a
            // correction.
            var Form_F = this;
            if (_Typ == 'C')
            {
                Form_F!.Text = "Częściowy rozchód środka trwałego    dodawanie/edycja";
                _pDok = "N_CRoz";
            }
            else if (_Typ == 'M')
            {
                Form_F!.Text = "Modernizacja środka trwałego    dodawanie/edycja";
                _pDok = "N_Modernizacja";
            }
            else
            {
                Form_F!.Text = "Korekta wartości środka trwałego    dodawanie/edycja";
                _pDok = "N_Korekta";
            }

            // Reset before OpenData, which sets it to true only for a new document.
            this.takIns = false;

            // The order matters. Par must run before OpenData because AktualneWartosci inside it
            // reads tak1 and tak2. Rodzaj must run before OpenData so that setting cbRodzaj.Text
            // finds its item.
            Par();
            Rodzaj();
            OpenData();

            // Column visibility is applied after Par has decided which value methods are in use.
            if (tak1)
            {
                lblKosztowoA.Visible = true;
                tbWartInwA1.Visible = true;
                tbUmorzenieA1.Visible = true;

                lblKosztowo.Visible = true;
                tbWartInw1.Visible = true;
                tbUmorzenie1.Visible = true;
            }

            if (tak2)
            {
                lblInaczejA.Visible = true;
                tbWartInwA2.Visible = true;
                tbUmorzenieA2.Visible = true;

                lblInaczej.Visible = true;
                tbWartInw2.Visible = true;
                tbUmorzenie2.Visible = true;
            }
        }

        private void F_Dok_Roz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //obsługa klawiszy skrótów
            e.Handled = false;

            // The form has KeyPreview on, so mapped shortcuts reach it from any control. Exit
            // disables validation before closing, and Save runs the same path as the button.
            // Unmapped keys are left unhandled.
            var k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]!)
                {
                    case Accelerators.Exit:
                        Exit();
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }

        }

        /// <summary>
        /// Steps this type's document counter back by one, but only if it still equals _NrDok and
        /// does not go below 0. For example, with a counter of 15 and _NrDok 15 it becomes 14; with
        /// a counter of 16 it is left alone. The form closes in every case.
        /// </summary>
        private void CofnijNumer()
        {

            var dto = CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}");

            if (dto.Rows.Count > 0 && dto.Rows[0][_pDok] != DBNull.Value)
            {
                var nrDok = (int)dto.Rows[0][_pDok];
                if (_NrDok == nrDok)
                {
                    nrDok--;
                    if (nrDok >= 0)
                    {
                        // Cleared before the update is attempted.
                        this.CofnijN = false;
                        try
                        {
                            using (var command = new SqlCommand())
                            {
                                command.Connection = CommonInfo.Conn;
                                command.CommandType = CommandType.Text;
                                // The column name comes from _pDok. The value and the context are
                                // passed as parameters.
                                command.CommandText = $"UPDATE stwParametry SET {_pDok}=@{_pDok} WHERE JK=@JK";
                                command.Parameters.AddWithValue(_pDok, nrDok);
                                command.Parameters.AddWithValue("JK", (short)CommonInfo.CurrentIDContext);
                                command.ExecuteNonQuery();
                            }
                        }
                        catch (SqlException err)
                        {
                            CommonInfo.SQLErrorHandlerMsg(err);
                        }

                    }


                }
            }

            Close();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Exit();
            this.Close();
        }

        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            // A search dialog over undisposed cards of the current context. Filters are typed S
            // for text and N for number, the UID key is hidden, and the receipt date is shown as
            // an extra column.
            F_SearchForm sc = new F_SearchForm();
            sc.SearchQuery = $@"SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{(short)CommonInfo.CurrentIDContext}' AND DataRozchodu Is Null AND <SearchFields>";
            sc.KeyField = "UID";
            sc.KeyFieldVisble = false;
            sc.Fields4Filter = new[] { "Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa" };
            sc.Fields4FilterType = new[] { "S", "N", "S", "S" };
            sc.FieldsNames = new[] { "Rodzaj", "NrKolejny", "Numer", "Nazwa" };
            sc.AddOnFields = new[] { "Data przychodu" };
            sc.AddOnFieldsNames = new[] { "DataPrzychodu" };
            sc.DefaultField = "Rodzaj";
            sc.ConnectionString = CommonInfo.ConnectionString;

            if (sc.ShowDialog() == DialogResult.OK)
            {
                if (sc.KeyValue != null)
                {
                    // KeyValue is cast to Guid, so the dialog must return the UID column's value.
                    var uidK = (Guid)sc.KeyValue;

                    if (uidK != Guid.Empty)
                    {
                        // The chosen row's receipt date, numbers, name and kind are copied into
                        // the form and the document row.
                        var cDR = sc.CurrentRow();
                        _UIDk = uidK;
                        drv["UID_stwKartoteka"] = _UIDk;
                        DataP = (DateTime)cDR!["DataPrzychodu"];
                        tbNrKolejny.Text = Convert.ToString(cDR["NrKolejny"]);
                        tbNumer.Text = (string)cDR["Numer"];
                        lblNazwaSTW.Text = (string)cDR["Nazwa"];
                        cbRodzaj.Text = (string)cDR["Rodzaj"];

                        // Pushes the values written into the row out to the bound controls.
                        bs.ResetBindings(false);
                        // Focus moves to the sequence number, so leaving it runs SprawdzSTW and
                        // its validation again.
                        tbNrKolejny.Focus();
                        // Recomputes the current values for the newly chosen card.
                        AktualneWartosci();
                    }
                }
            }
        }

        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {

            // Each time the field loses focus, the name and card are refreshed. The result is
            // ignored here; the Validating handler reports failures.
            SprawdzSTW();

        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice made by the user triggers the lookup. Setting Text from code in
            // OpenData or the search handler does not.
            if (cbRodzaj.Focused)
            {
                SprawdzSTW();
            }
        }

        private void dtpDataRozchodu_Leave(object sender, EventArgs e)
        {
            // Recomputes the current values for the month of the new operation date once the row
            // exists.
            if (dtpDataRozchodu.Focused)
                if (drv != null)
                    AktualneWartosci();
        }

        private void cbRodzaj_Validating(object sender, CancelEventArgs e)
        {
            // The kind must be an item of the list. If a sequence number is also entered, the pair
            // must resolve to an undisposed card. That error is shown on the sequence number box.
            e.Cancel = cbRodzaj.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
            }
            else

                if (tbNrKolejny.TextLength > 0)
            {
                e.Cancel = !SprawdzSTW();
                if (e.Cancel)
                {
                    errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                }

            }

        }

        private void cbRodzaj_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRodzaj, string.Empty);
        }

        private void tbNrKolejny_Validating(object sender, CancelEventArgs e)
        {
            // A sequence number is required. Once a kind is entered, the pair must resolve to an
            // undisposed card.
            e.Cancel = tbNrKolejny.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrKolejny, "Podaj numer kolejny środka trwałego");
            }
            else
                if (cbRodzaj.Text != string.Empty)
            {
                e.Cancel = !SprawdzSTW();
                if (e.Cancel)
                {
                    errorProv.SetError(tbNrKolejny, "Taki środek trwały nie istnieje");
                }

            }
        }

        private void tbNrKolejny_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrKolejny, string.Empty);
        }



        private void tbNrDok_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbNrDok, "");
        }

        private void tbNrDok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The document number may not be empty.
            e.Cancel = this.tbNrDok.Text.Length == 0;
            if (e.Cancel)
            {

                errorProv.SetError(this.tbNrDok, "Numer dokumentu jest polem wymaganym");
            }
        }

        private void dtpDataRozchodu_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.dtpDataRozchodu, "");
        }

        private void dtpDataRozchodu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The checks run in order and stop at the first failure. First, the date may not be
            // before the card's receipt date. Second, it may not fall before the RokS/MiesiacS
            // month. Third, no other document for the card may have a later operation date,
            // compared as a yyyyMMdd string. Fourth, it may not fall after the RokN/MiesiacN
            // month.
            short Rr = (short)((System.DateTime)this.dtpDataRozchodu.Value).Year;
            byte Mm = (byte)((System.DateTime)this.dtpDataRozchodu.Value).Month;
            string data = ((System.DateTime)this.dtpDataRozchodu.Value).ToString("yyyyMMdd");
            e.Cancel = DataP > (DateTime)dtpDataRozchodu.Value;
            if (e.Cancel)
            {

                errorProv.SetError(this.dtpDataRozchodu, "Dokument przed przychodem środka trwałego???");
                return;
            }

            // With a start at year Y month 4, a date in month 3 of Y or any month of an earlier
            // year is refused.
            e.Cancel = ((Rr < _rrS) || (Rr == _rrS) && (Mm < _mmS));
            if (e.Cancel)
            {

                errorProv.SetError(this.dtpDataRozchodu, "Dokument przed startem systemu ???");
                return;

            }

            // The current document is excluded by its UID, so editing it does not conflict with
            // itself.
            var dto2 =
                CommonInfo.OpenSQLDataTable(
                    $@"select DataOperacji from stwDokumenty WHERE (UID_stwKartoteka='{_UIDk}') AND (UID<>'{_UIDd}') AND (DataOperacji>'{data}')");

            
            if (dto2.Rows.Count > 0)
            {
                e.Cancel = true;

                errorProv.SetError(this.dtpDataRozchodu, "Są dokumenty ze zdarzeniami po dacie operacji ???");
                return;
            }

            // A date after the RokN/MiesiacN month is refused. This message is attached to
            // tbNrDok.
            e.Cancel = ((Rr > _rrN) || (Rr == _rrN) && (Mm > _mmN));

            if (e.Cancel)
            {

                errorProv.SetError(this.tbNrDok, "Nalicz do miesiąca daty operacji");
            }
        }

        private void tbWartInw_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbWartInw, "");
        }

        private void tbWartInw_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The current value plus the change may not go negative. An empty box counts as 0.
            // With a current value of 1000, a change of -1200 gives -200 and is refused, while
            // -1000 gives 0 and is accepted.
            decimal WWw = 0, WWz = 0;
            e.Cancel = false;

            if (tbWartInwA.Text.Length != 0)
                WWw = Convert.ToDecimal(tbWartInwA.Text);
            if (tbWartInw.Text.Length != 0)
                WWz = Convert.ToDecimal(tbWartInw.Text);
            if (WWw + WWz < 0)
            {
                e.Cancel = true;

                errorProv.SetError(this.tbWartInw, "Środek trwały nie może mieć ujemnej wartości inwentarzowej");
            }
        }

        private void tbWartInw1_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbWartInw1, "");
        }

        private void tbWartInw1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as tbWartInw_Validating, applied to the second value column.
            decimal WWw = 0, WWz = 0;
            e.Cancel = false;

            if (tbWartInwA1.Text.Length != 0)
                WWw = Convert.ToDecimal(tbWartInwA1.Text);
            if (tbWartInw1.Text.Length != 0)
                WWz = Convert.ToDecimal(tbWartInw1.Text);
            if (WWw + WWz < 0)
            {
                e.Cancel = true;

                errorProv.SetError(this.tbWartInw1, "Środek trwały nie może mieć ujemnej wartości inwentarzowej");
            }
        }

        private void tbWartInw2_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbWartInw2, "");
        }

        private void tbWartInw2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as tbWartInw_Validating, applied to the third value column.
            decimal WWw = 0, WWz = 0;
            e.Cancel = false;

            if (tbWartInwA2.Text.Length != 0)
                WWw = Convert.ToDecimal(tbWartInwA2.Text);
            if (tbWartInw2.Text.Length != 0)
                WWz = Convert.ToDecimal(tbWartInw2.Text);
            if (WWw + WWz < 0)
            {
                e.Cancel = true;

                errorProv.SetError(this.tbWartInw2, "Środek trwały nie może mieć ujemnej wartości inwentarzowej");
            }
        }

        private void F_Dok_Roz1_Shown(object sender, EventArgs e)
        {
            // Save is disabled when LoginHasAppsRights returns true or in browse mode. SprawdzSTW
            // then refreshes the asset name and card for the row as loaded.
            if (CommonInfo.LoginHasAppsRights("T", true, false) || _Przegl)
                btnSave.Enabled = false;

            SprawdzSTW();
        }

        private void F_Dok_Roz1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path turns validation off, so a failing Validating handler cannot block
            // closing.
            Exit();
        }
    }
}
