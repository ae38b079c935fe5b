/*
 * Creates or edits one sale-price row of tblCennik for one item, and works out the net and gross
 * sale price from a delivery price and a markup or margin. The constructor loads the lookup lists
 * and two option flags, and the caller then sets the optional Set* and price properties. Load
 * restores which delivery-price source and which markup mode to use. Shown checks rights, then
 * calls OpenData, which reads or creates the row, binds the controls through bs, pre-fills the row
 * and calls SetIndeksInfo for item data and delivery prices; SetupFields then enables the fields
 * the price-list kind needs. Later edits go through handlers that act only for the focused control
 * and share drv and the bound text boxes; SaveData validates the row and writes it through da.
 */
using GUSLib;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_CennikSzcz_Add : Form
    {
        /// <summary>
        /// Key of the tblCennik row to edit; Guid.Empty makes OpenData add a new row instead of
        /// editing one.
        /// </summary>
        private readonly Guid _UID;
        /// <summary>
        /// Current row of bs, set in OpenData. Almost every handler reads or writes the record
        /// through it, so OpenData must run before any of them.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Price-list code that is compared with VAR_Name, not the display text. OpenData maps it
        /// to the VAR_ValueT text stored in Typ, and uses the codes KL, SR and OD to pre-fill the
        /// matching field of a new row.
        /// </summary>
        private string typCennika = String.Empty;
        /// <summary>
        /// -1 means no payer was passed; it is used only for a new row whose code is KL.
        /// </summary>
        private int IDPlatnika = -1;
        /// <summary>
        /// Empty means no segment was passed; it is used only for a new row whose code is SR.
        /// </summary>
        private string symbolRynku = String.Empty;
        /// <summary>
        /// -1 means no warehouse was passed; it is used only for a new row whose code is OD.
        /// </summary>
        private short nrMag = -1;
        /// <summary>
        /// WK passed to the constructor; -1 makes a new row take the last WK remembered in the form
        /// settings.
        /// </summary>
        private readonly short _wk;
        private readonly string _indeks;
        /// <summary>
        /// Delivery price from the caller. A value above zero overrides the radio choice in
        /// SetIndeksInfo and makes OpenData recompute the sale price from it.
        /// </summary>
        private decimal _cenaDostawy;
        /// <summary>
        /// Sale prices from the caller, used only while OpenData fills the row; the net price wins
        /// when both are non-zero.
        /// </summary>
        private decimal _cenaZbytuNetto;
        private decimal _cenaZbytuBrutto;
        /// <summary>
        /// Retail and wholesale markups of the item's assortment group, reset and reloaded by every
        /// SetIndeksInfo call; they are zero when the group has none.
        /// </summary>
        private decimal _marzaDetal;
        private decimal _marzaHurt;

        /// <summary>
        /// Holds the one tblCennik row read by UID, or the new row; da fills and saves it, and bs
        /// shows it.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Price-list kinds: VAR_Name is the code, VAR_ValueT is the text stored in Typ, and
        /// VAR_ValueI is the kind number (0 to 3) used by SetupFields and the validators.
        /// </summary>
        private DataTable dtTypCennika = new DataTable();
        private DataTable tblKartOp = new DataTable();
        private DataTable tslKartMag = new DataTable();
        private DataTable tslWaluta = new DataTable();
        private DataTable tslMagazyn = new DataTable();
        private DataTable tslSegmenty = new DataTable();
        /// <summary>
        /// Created in OpenData with its own insert and update commands; SaveData calls Update on
        /// it.
        /// </summary>
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Store keyed by the form's Name. It keeps the last delivery-price source (TypCeny) and
        /// the last WK between openings.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings = null;
        /// <summary>
        /// Default currency code, read once. The overlap check in dtpOdDnia_Validating treats an
        /// empty currency as this one.
        /// </summary>
        private readonly string domyslnaWaluta;

        /// <summary>
        /// Runs before the caller sets the optional properties, so it loads only what does not
        /// depend on them: settings, option flags, grid setup and lookup lists. The record itself
        /// is read later, in the Shown handler.
        /// </summary>
        public F_CennikSzcz_Add(Guid UID, short WK, String Indeks)
        {
            InitializeComponent();
            _UID = UID;
            _wk = WK;
            _indeks = Indeks;
            frmSettings = new FormSettingStore(this.Name);
            // The default currency is read from the system variables here so that every validation
            // of the start date uses the same value.
            domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", lanroVio.CommonInfo.ConnectionString, String.Empty, -1);
            // The flags are stored as integers, with 1 meaning on. Setting Checked here raises
            // CheckedChanged, which writes the same value back through SetSysVarsInt.
            cmsSettings_ZmieniajDate.Checked = lanroVio.FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Cennik", "ZmieniajDate", CommonInfo.ConnectionString, 0) == 1;
            cmsSettings_PrzeliczajMarze.Checked = lanroVio.FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Cennik", "PrzeliczajMarze", CommonInfo.ConnectionString, 0) == 1;
            // The grid uses only the columns defined in the designer, which are mapped by
            // DataPropertyName to the delivery query in SetIndeksInfo.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The lists must be bound before OpenData binds SelectedValue to the row, or the
            // combos would have no items to select.
            OpenDictionaries();
        }

        /// <summary>
        /// Write-only. Set it before the form is shown, because SetIndeksInfo and OpenData read
        /// _cenaDostawy when Shown runs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal CenaDostawy
        {
            set
            {
                _cenaDostawy = value;
                tbCenaDostawy.Text = _cenaDostawy.ToString("N2");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal CenaZbytuNetto
        {
            // The getter reads the edited text box, while the setter only stores a starting value.
            // If the caller sets 10 and the user types 12, the getter returns 12 after the dialog
            // closes.
            get => tbCenaNetto.TextAsDecimal();
            set => _cenaZbytuNetto = value;
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal CenaZbytuBrutto
        {
            // Like CenaZbytuNetto: the getter returns the gross value shown, and the setter only
            // pre-fills a new or edited row in OpenData.
            get => tbCenaBrutto.TextAsDecimal();
            set => _cenaZbytuBrutto = value;
        }


        /// <summary>
        /// Valid only after OpenData has set drv. For a new row this is the Guid generated there,
        /// so after a successful save the caller can read the key of the inserted row.
        /// </summary>
        public Guid CurrUID => (Guid)drv["UID"];

        /// <summary>
        /// Expects a VAR_Name code such as KL, SR or OD; an unknown code leaves Typ at Centralny
        /// for a new row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String SetTypCennika
        {
            set => typCennika = value;
        }

        /// <summary>
        /// Takes effect only for a new row with code KL.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SetIDPlatnika
        {
            set => IDPlatnika = value;
        }

        /// <summary>
        /// Takes effect only for a new row with code SR.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SetSymbolRynku
        {
            set => symbolRynku = value;
        }

        /// <summary>
        /// Takes effect only for a new row with code OD.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetNrMag
        {
            set => nrMag = value;
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? String.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Each combo gets its DataSource only when its query succeeds, so a failed query leaves
        /// that list empty and its bound column unset.
        /// </summary>
        private void OpenDictionaries()
        {
            // The kinds are ordered by VAR_ValueI in descending order.
            if (CommonInfo.OpenSQLDataTable(
                    "select VAR_Name, VAR_ValueT, VAR_ValueI from toolSysVars WHERE VAR_GROUP='TC'  ORDER BY VAR_VALUEI DESC",
                    out dtTypCennika))
            {
                // Display and value are both the text, so the Typ column stores the display text.
                // That is why OpenData compares Typ with Centralny, and why the overlap check uses
                // cbTypCennika.Text.
                cbTypCennika.DisplayMember = "VAR_ValueT";
                cbTypCennika.ValueMember = "VAR_ValueT";
                cbTypCennika.DataSource = dtTypCennika;
            }

            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DisplayMember = "Nazwa";
                // WK is the value; SetIndeksInfo and the validators convert SelectedValue to
                // Int16.
                cbWK.ValueMember = "WK";
                cbWK.DataSource = tslKartMag;
            }

            if (CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out tslWaluta))
            {
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = tslWaluta;
            }

            // Nr_Mag is the value bound to the row's Nr_Mag and checked by cbMagazyn_Validating.
            if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa from tslMagazyn ORDER BY Nazwa", out tslMagazyn))
            {
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DataSource = tslMagazyn;
            }

            // SymbolRynku is the value bound to the row's SymbolRynku and used in the overlap
            // check for the segment kind.
            if (CommonInfo.OpenSQLDataTable("select SymbolRynku, Nazwa from tslSegmenty ORDER BY Nazwa",
                                            out tslSegmenty))
            {
                cbSegment.DisplayMember = "Nazwa";
                cbSegment.ValueMember = "SymbolRynku";
                cbSegment.DataSource = tslSegmenty;
            }
        }

        /// <summary>
        /// Writes the record only after every enabled control has validated, then closes the dialog
        /// with OK.
        /// </summary>
        private void SaveData()
        {
            // When this rights call returns true, nothing is saved; the Shown handler disables
            // Save on the same call.
            if (lanroVio.CommonInfo.LoginHasAppsRights("H", true)) return;
            // Only enabled controls are validated. The kind-specific fields that SetupFields
            // disabled, such as the warehouse for a client price list, therefore do not block
            // saving.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Runs a second validation through the form, this time for the active control.
                if (Validate())
                {
                    try
                    {
                        // EndEdit commits the edit opened by AddNew or BeginEdit. Without it the
                        // row would not be Added or Modified, and Update would choose neither
                        // command.
                        bs.EndEdit();
                        da.Update(dt);
                        // DialogResult OK tells the caller it may read CurrUID and the price
                        // properties.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException sqlExc)
                    {
                        // Only SqlException is caught; the dialog stays open so the entry can be
                        // corrected and saved again.
                        CommonInfo.SQLErrorHandlerMsg(sqlExc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the item's name, VAT, unit and group markups, then the stock deliveries and the
        /// delivery-price candidates for the chosen WK and index. It returns true only when the
        /// item card exists, which tbIndeks_Validating uses to accept the index. The labels, grid
        /// and markups are cleared first, so a failed lookup leaves nothing stale on screen.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool toReturn = false;
            dgMain.DataSource = null;
            lblNazwa.Text = "..";
            lblVAT.Text = String.Empty;
            _marzaDetal = Decimal.Zero;
            _marzaHurt = Decimal.Zero;
            lblJM.Text = String.Empty;
            // With no WK or no index typed, the method returns false and only the cleared state
            // remains.
            if (cbWK.SelectedItem != null)
            {
                if (tbIndeks.TextLength > 0)
                {
                    // The join to tslAsortyment supplies the two markups; an empty result means
                    // the index is unknown in this WK.
                    if (CommonInfo.OpenSQLDataTable(String.Format(
                            "select KO.Nazwa, KO.VAT, KO.JM, ASORT.MarzaDetal, ASORT.MarzaHurt from tblKartOp KO INNER JOIN tslAsortyment ASORT ON ASORT.Asortyment = KO.Asortyment WHERE KO.WK={0} AND KO.Indeks='{1}'",
                            Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text)), out tblKartOp) && tblKartOp.Rows.Count > 0)
                    {
                        toReturn = true;
                        lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                        lblVAT.Text = Convert.ToString(tblKartOp.Rows[0]["VAT"]);
                        lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);
                        // A NULL markup becomes zero, which OpenData later reads as "no group
                        // markup".
                        _marzaDetal = tblKartOp.Rows[0]["MarzaDetal"] == DBNull.Value
                                          ? decimal.Zero
                                          : Convert.ToDecimal(tblKartOp.Rows[0]["MarzaDetal"]);
                        _marzaHurt = tblKartOp.Rows[0]["MarzaHurt"] == DBNull.Value
                                         ? decimal.Zero
                                         : Convert.ToDecimal(tblKartOp.Rows[0]["MarzaHurt"]);
                        // Type codes CE and SR (the kind's VAR_Name; the list's value is its name)
                        // take the retail and wholesale markup of the assortment group
                        // respectively; other types keep the markup field as it is.
                        if ((cbTypCennika.SelectedItem as DataRowView)?["VAR_Name"] as String == "CE")
                            tbMarza.Text = _marzaDetal.ToString("N2");
                        else if ((cbTypCennika.SelectedItem as DataRowView)?["VAR_Name"] as String == "SR")
                            tbMarza.Text = _marzaHurt.ToString("N2");
                        toReturn = true;
                    }

                    // Deliveries in the current context warehouse (CurrentIDContext) that have no
                    // ID_Dostawy and non-zero stock, newest first. The same table feeds the grid.
                    DataTable tblCennik = CommonInfo.OpenSQLDataTable(
                        String.Format(
                            @"SELECT DS.ID, DM.DataWystawienia AS DataDostawy, DM.KodDok, DM.NrDokum, DS.Stan, DS.CenaEwid, DM.IDOdbiorcy, KL.Nazwa_Firmy FROM tblDokMagSzcz DS
                                                            INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
                                                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                                                            WHERE DM.Nr_Mag={0} AND DS.ID_DOstawy IS NULL AND DS.WK={1} AND DS.Indeks='{2}' AND DS.Stan <> 0 ORDER BY DM.DataWystawienia DESC",
                            Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text)));
                    dgMain.DataSource = tblCennik;
                    if (tblCennik.Rows.Count > 0)
                    {
                        // Computes the minimum, maximum and stock-weighted average price. For
                        // example, stock 10 at 5.00 and stock 30 at 7.00 give a value of 260 and
                        // stock of 40, so the average is 6.50, the minimum 5.00 and the maximum
                        // 7.00.
                        decimal tmpStan = 0;
                        decimal tmpWartosc = 0;
                        // The minimum starts from the first row's price so it can only fall; the
                        // maximum starts at zero.
                        decimal tmpCenaMin = Convert.ToDecimal(tblCennik.Rows[0]["CenaEwid"]);
                        decimal tmpCenaMax = 0;
                        decimal tmpCenaAvg = 0;
                        for (int i = 0; i < tblCennik.Rows.Count; i++)
                        {
                            decimal tmpCena = Convert.ToDecimal(tblCennik.Rows[i]["CenaEwid"]);
                            decimal tmpIlosc = Convert.ToDecimal(tblCennik.Rows[i]["Stan"]);
                            tmpStan += tmpIlosc;
                            tmpWartosc += (tmpIlosc * tmpCena);
                            if (tmpCenaMin > tmpCena) tmpCenaMin = tmpCena;
                            if (tmpCenaMax < tmpCena) tmpCenaMax = tmpCena;
                        }

                        // Rows may carry negative stock, so when the summed stock is zero or less
                        // the average stays 0 and no division is made.
                        if (tmpStan > Decimal.Zero) tmpCenaAvg = Math.Round(tmpWartosc / tmpStan, 2);
                        tbCenaMin.Text = tmpCenaMin.ToString("N2");
                        tbCenaMax.Text = tmpCenaMax.ToString("N2");
                        tbCenaAvg.Text = tmpCenaAvg.ToString("N2");
                    }
                    else
                    {
                        // With no stock rows, the latest price for the item in this warehouse,
                        // whatever its stock, is used for all the boxes. It is 0 when there is
                        // none.
                        tbCenaMax.Text = ((decimal?)CommonInfo.ReturnSingleValueFromSQL(String.Format(
                                                                                  @"select TOP 1 CenaEwid FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                                        WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND WK={1} AND Indeks='{2}'
                                        ORDER BY DM.DataWystawienia DESC",
                                                                                  Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text))) ??
                                          decimal.Zero)
                                         .ToString("N2");
                        tbCenaMin.Text = tbCenaMax.Text;
                        tbCenaAvg.Text = tbCenaMax.Text;
                        tbCenaBiez.Text = tbCenaAvg.Text;
                    }

                    // The caller's delivery price wins. It also becomes the current price and
                    // selects that radio; otherwise the checked radio chooses the source.
                    if (_cenaDostawy > decimal.Zero) //przekazano parametr
                    {
                        tbCenaDostawy.Text = _cenaDostawy.ToString("N2");
                        tbCenaBiez.Text = tbCenaDostawy.Text;
                        // Set from code while the radio is not focused, so
                        // rbCenaBiez_CheckedChanged does nothing here.
                        rbCenaBiez.Checked = true;
                    }
                    else if (rbCenaMin.Checked)
                    {
                        tbCenaDostawy.Text = tbCenaMin.Text;
                    }
                    else if (rbCenaAvg.Checked)
                    {
                        tbCenaDostawy.Text = tbCenaAvg.Text;
                    }
                    else if (rbCenaMax.Checked)
                    {
                        tbCenaDostawy.Text = tbCenaMax.Text;
                    }
                    else if (rbCenaBiez.Checked)
                    {
                        // The current price is filled only in the branch without stock rows;
                        // otherwise it is looked up here.
                        if (tbCenaBiez.Text.Length == 0)
                        {
                            object tmpCenaEwid = CommonInfo.ReturnSingleValueFromSQL(String.Format(
                                                                                           @"select TOP 1 CenaEwid FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                                        WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND WK={1} AND Indeks='{2}'
                                        ORDER BY DM.DataWystawienia DESC",
                                                                                           Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text)));
                            // The second query, limited to positive stock, runs only when the
                            // first one returned nothing.
                            if (tmpCenaEwid == null)
                                tmpCenaEwid = CommonInfo.ReturnSingleValueFromSQL(String.Format(
                                                                                      @"select TOP 1 CenaEwid FROM tblDokMagSzcz DS INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                                        WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND WK={1} AND Indeks='{2}' AND DS.Stan>0
                                        ORDER BY DM.DataWystawienia DESC",
                                                                                      Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text)));
                            if (tmpCenaEwid != null)
                                tbCenaBiez.Text = ((decimal)tmpCenaEwid).ToString("N2");
                        }

                        tbCenaDostawy.Text = tbCenaBiez.Text;
                    }
                    else
                    {
                        // If no radio is checked, the average price is used.
                        tbCenaDostawy.Text = tbCenaAvg.Text;
                    }
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Reads or creates the record, sets up the adapter's commands, binds every field,
        /// pre-fills the row and computes the prices. It runs once, from Shown, and must come
        /// before SetupFields.
        /// </summary>
        private void OpenData()
        {
            bool isOK = false;
            try
            {
                // The UID selects one row, or none for a new record.
                SqlCommand mySqlCommand = new SqlCommand("select * from tblCennik where UID='" + _UID + "'", CommonInfo.Conn);
                da = new SqlDataAdapter(mySqlCommand);
                // AddWithKey also reads the key and column lengths, which set tbIndeks.MaxLength
                // below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //predefiniowane instrukcje SQL
                SqlCommand insertCommand =
                    new SqlCommand(
                        @"INSERT INTO tblCennik
                                                        (UID, Typ, WK, Indeks, IDOdbiorcy, Nr_Mag, SymbolRynku, Promocja, WazneOd, WazneDo, 
                                                        CenaZbytuNetto, CenaZbytuBrutto, Waluta, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @Typ, @WK, @Indeks, @IDOdbiorcy, @Nr_Mag, @SymbolRynku, @Promocja, @WazneOd, @WazneDo, 
                                                        @CenaZbytuNetto, @CenaZbytuBrutto, @Waluta, @Aktualizacja, @Uzytkownik)
                                                        ", da.SelectCommand.Connection);
                SqlCommand updateCommand =
                    new SqlCommand(@"UPDATE tblCennik
                                                        SET
                                                        Typ=@Typ, WK=@WK, Indeks=@Indeks, IDOdbiorcy=@IDOdbiorcy, Nr_Mag=@Nr_Mag, SymbolRynku=@SymbolRynku, 
                                                        Promocja=@Promocja, WazneOd=@WazneOd, WazneDo=@WazneDo,CenaZbytuNetto=@CenaZbytuNetto, CenaZbytuBrutto=@CenaZbytuBrutto,
                                                        Waluta=@Waluta, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter takes its value from the current version of the column of the
                // same name when Update runs.
                insertCommand.Parameters.Add(new SqlParameter("@" + "UID", SqlDbType.UniqueIdentifier) { SourceColumn = "UID" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Typ", SqlDbType.NVarChar) { SourceColumn = "Typ" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "WK", SqlDbType.SmallInt) { SourceColumn = "WK" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Indeks", SqlDbType.NVarChar) { SourceColumn = "Indeks" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "IDOdbiorcy", SqlDbType.Int) { SourceColumn = "IDOdbiorcy" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Nr_Mag", SqlDbType.Int) { SourceColumn = "Nr_Mag" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "SymbolRynku", SqlDbType.NVarChar) { SourceColumn = "SymbolRynku" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Promocja", SqlDbType.Int) { SourceColumn = "Promocja" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "WazneOd", SqlDbType.DateTime) { SourceColumn = "WazneOd" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "WazneDo", SqlDbType.DateTime) { SourceColumn = "WazneDo" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "CenaZbytuNetto", SqlDbType.Money) { SourceColumn = "CenaZbytuNetto" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "CenaZbytuBrutto", SqlDbType.Money) { SourceColumn = "CenaZbytuBrutto" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Waluta", SqlDbType.NVarChar) { SourceColumn = "Waluta" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Aktualizacja", SqlDbType.DateTime) { SourceColumn = "Aktualizacja" })
                    .SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters.Add(new SqlParameter("@" + "Uzytkownik", SqlDbType.NVarChar) { SourceColumn = "Uzytkownik" })
                    .SourceVersion = DataRowVersion.Current;

                // The update matches on UID, the same key that a new row receives at 1571.
                updateCommand.Parameters.Add(new SqlParameter("@" + "UID", SqlDbType.UniqueIdentifier) { SourceColumn = "UID" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Typ", SqlDbType.NVarChar) { SourceColumn = "Typ" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "WK", SqlDbType.SmallInt) { SourceColumn = "WK" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Indeks", SqlDbType.NVarChar) { SourceColumn = "Indeks" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "IDOdbiorcy", SqlDbType.Int) { SourceColumn = "IDOdbiorcy" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Nr_Mag", SqlDbType.Int) { SourceColumn = "Nr_Mag" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "SymbolRynku", SqlDbType.NVarChar) { SourceColumn = "SymbolRynku" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Promocja", SqlDbType.Int) { SourceColumn = "Promocja" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "WazneOd", SqlDbType.DateTime) { SourceColumn = "WazneOd" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "WazneDo", SqlDbType.DateTime) { SourceColumn = "WazneDo" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "CenaZbytuNetto", SqlDbType.Money) { SourceColumn = "CenaZbytuNetto" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "CenaZbytuBrutto", SqlDbType.Money) { SourceColumn = "CenaZbytuBrutto" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Waluta", SqlDbType.NVarChar) { SourceColumn = "Waluta" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Aktualizacja", SqlDbType.DateTime) { SourceColumn = "Aktualizacja" })
                    .SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters.Add(new SqlParameter("@" + "Uzytkownik", SqlDbType.NVarChar) { SourceColumn = "Uzytkownik" })
                    .SourceVersion = DataRowVersion.Current;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // An exception before this line leaves isOK false. Then nothing is bound and drv
                // stays null.
                da.Fill(dt);
                isOK = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            if (isOK)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes every control change into the row at once, so handlers
                // that read drv see the latest value.
                cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
                // The prices are shown with format N2 (two decimals) and are limited to 12
                // characters.
                tbCenaNetto.DataBindings.Add("Text", bs, "CenaZbytuNetto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbCenaNetto.MaxLength = 12;
                tbCenaBrutto.DataBindings.Add("Text", bs, "CenaZbytuBrutto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbCenaBrutto.MaxLength = 12;
                cbTypCennika.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpOdDnia.DataBindings.Add("Value", bs, "WazneOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDoDnia.DataBindings.Add("Value", bs, "WazneDo", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKlient.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKlient.MaxLength = 12;
                cbMagazyn.DataBindings.Add("SelectedValue", bs, "Nr_Mag", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSegment.DataBindings.Add("SelectedValue", bs, "SymbolRynku", true, DataSourceUpdateMode.OnPropertyChanged);
                cbPromocja.DataBindings.Add("SelectedValue", bs, "Promocja", true, DataSourceUpdateMode.OnPropertyChanged);
                // These are display only, with no update mode set; the values come from the code
                // that fills the row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_UID == Guid.Empty)
                {
                    // AddNew on the BindingSource starts an edit of a new row, and drv then refers
                    // to that row.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    // A WK passed by the caller brings its index too; otherwise only the last WK
                    // used in this form is restored.
                    if (_wk != -1)
                    {
                        drv["WK"] = _wk;
                        drv["Indeks"] = _indeks;
                    }
                    else
                    {
                        // Saved by cbWK_SelectedIndexChanged; an empty string means no WK has been
                        // remembered yet.
                        String tmpWK = frmSettings.GetSettingValue(this, "WK", String.Empty);
                        if (tmpWK != String.Empty)
                            drv["WK"] = Convert.ToInt16(tmpWK);
                    }

                    // Generated in the client so that CurrUID is known before the insert.
                    drv["UID"] = Guid.NewGuid();
                    drv["Typ"] = "Centralny"; //ceny domyślne dla wszystkich klientów
                    // Finds the row whose code matches and stores its display text in Typ; a code
                    // with no match leaves Centralny.
                    if ((typCennika != String.Empty) && (dtTypCennika.Rows.Count > 0))
                    {
                        for (int i = 0; i < dtTypCennika.Rows.Count; i++)
                        {
                            if (Convert.ToString(dtTypCennika.Rows[i]["VAR_Name"]) == typCennika)
                            {
                                drv["Typ"] = Convert.ToString(dtTypCennika.Rows[i]["VAR_ValueT"]);
                                break;
                            }
                        }
                    }

                    // Only the one related field that belongs to the code is pre-filled;
                    // SetupFields then clears the fields of the other kinds.
                    if (typCennika == "KL")
                    {
                        if (IDPlatnika != -1)
                            drv["IDODbiorcy"] = IDPlatnika;
                    }
                    else if (typCennika == "SR")
                    {
                        if (symbolRynku != String.Empty)
                            drv["SymbolRynku"] = symbolRynku;
                    }
                    else if (typCennika == "OD")
                    {
                        if (nrMag != -1)
                            drv["Nr_Mag"] = nrMag;
                    }

                    // The net price is preferred; the missing price is derived after
                    // SetIndeksInfo, at 1632.
                    if (_cenaZbytuNetto != decimal.Zero)
                        drv["CenaZbytuNetto"] = _cenaZbytuNetto;
                    else if (_cenaZbytuBrutto != decimal.Zero)
                        drv["CenaZbytuBrutto"] = _cenaZbytuBrutto;
                    // A new price is valid from today, with no end date until the user sets one.
                    drv["WazneOd"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // This must stay: bs.ResetBindings(false) redraws the bound fields of the new
                    // row, which bs.ResetCurrentItem leaves blank on that platform.
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the bound controls of a new row empty
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens the edit that SaveData commits with EndEdit.
                    drv.BeginEdit();
                    // Moves the start date to today only when the range has no end or has not
                    // ended yet; if WazneDo was yesterday, the original start date is kept.
                    if (cmsSettings_ZmieniajDate.Checked)
                    {
                        if (drv["WazneDo"] == DBNull.Value || ((DateTime)drv["WazneDo"] >= DateTime.Now.Date))
                        {
                            drv["WazneOd"] = DateTime.Now.Date;
                        }
                    }

                    if (_cenaZbytuNetto != decimal.Zero)
                        drv["CenaZbytuNetto"] = _cenaZbytuNetto;
                    else if (_cenaZbytuBrutto != decimal.Zero)
                        drv["CenaZbytuBrutto"] = _cenaZbytuBrutto;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so they show the changed start date, user and
                    // time.
                    bs.ResetCurrentItem();
                }

                // Needs the bindings and the WK and index written above. It fills lblVAT, which
                // the gross and net calculations below use.
                SetIndeksInfo();
                // A new row with no delivery price passed: the missing price is derived from the
                // one that was passed, then the markup is worked out from the delivery price
                // SetIndeksInfo chose.
                if ((_UID == Guid.Empty) && (_cenaDostawy <= decimal.Zero))
                {
                    if (_cenaZbytuNetto > decimal.Zero)
                    {
                        drv["CenaZbytuBrutto"] = CommonInfo.CalculateGrossValue(_cenaZbytuNetto, lblVAT.Text, false);
                        tbCenaBrutto.Text = ((decimal)drv["CenaZbytuBrutto"]).ToString("N2");
                        WyliczMarze();
                    }
                    else if (_cenaZbytuBrutto > decimal.Zero)
                    {
                        drv["CenaZbytuNetto"] = CommonInfo.CalculateNetValue(_cenaZbytuBrutto, lblVAT.Text, false);
                        tbCenaNetto.Text = ((decimal)drv["CenaZbytuNetto"]).ToString("N2");
                        WyliczMarze();
                    }
                }
                else
                {
                    // Otherwise the markup is the group's retail markup for Centralny or its
                    // wholesale markup for Segment rynkowy, when that markup is above zero. If
                    // not, it is worked back from the delivery price and the current net price,
                    // reading cbMarza's index 0 as narzut and any other index as marża.
                    if ((string)drv["Typ"] == "Centralny" && _marzaDetal > decimal.Zero)
                    {
                        tbMarza.Text = _marzaDetal.ToString("N2");
                    }
                    else if ((string)drv["Typ"] == "Segment rynkowy" && _marzaHurt > decimal.Zero)
                    {
                        tbMarza.Text = _marzaHurt.ToString("N2");
                    }
                    else
                    {
                        // When no delivery price was passed, the one that SetIndeksInfo put in the
                        // text box is used from here on.
                        if (_cenaDostawy == Decimal.Zero) _cenaDostawy = tbCenaDostawy.TextAsDecimal();
                        if (cbMarza.SelectedIndex == 0)
                            tbMarza.Text = CommonInfo.CalculateSpread(_cenaDostawy, tbCenaNetto.TextAsDecimal(), false).ToString("N2");
                        else
                            tbMarza.Text = CommonInfo.CalculateProfit(_cenaDostawy, tbCenaNetto.TextAsDecimal(), false).ToString("N2");
                    }

                    // A delivery price above zero makes the sale price follow from the markup.
                    // Without one, the sale price passed in is completed and the markup derived
                    // from it.
                    if (_cenaDostawy > Decimal.Zero)
                    {
                        WyliczCeneZbytu();
                    }
                    else if (_cenaZbytuNetto > decimal.Zero)
                    {
                        drv["CenaZbytuBrutto"] = CommonInfo.CalculateGrossValue(_cenaZbytuNetto, lblVAT.Text, false);
                        tbCenaBrutto.Text = ((decimal)drv["CenaZbytuBrutto"]).ToString("N2");
                        WyliczMarze();
                    }
                    else if (_cenaZbytuBrutto > decimal.Zero)
                    {
                        drv["CenaZbytuNetto"] = CommonInfo.CalculateNetValue(_cenaZbytuBrutto, lblVAT.Text, false);
                        tbCenaNetto.Text = ((decimal)drv["CenaZbytuNetto"]).ToString("N2");
                        WyliczMarze();
                    }
                }
            }
        }

        /// <summary>
        /// Enables only the field of the selected kind (VAR_ValueI 0 = promotion, 1 = client, 2 =
        /// segment, 3 = warehouse) and clears the other kinds' columns in the row, so a saved row
        /// keeps only the field its kind uses. Any other value leaves them all disabled. It relies
        /// on this.drv and on the bindings made in OpenData.
        /// </summary>
        private void SetupFields()
        {
            lblPromocja.Enabled = false;
            cbPromocja.Enabled = false;
            btnKlient.Enabled = false;
            btnKlientAdd.Enabled = false;
            tbKlient.Enabled = false;
            lblSegmentRynku.Enabled = false;
            cbSegment.Enabled = false;
            lblMagazyn.Enabled = false;
            cbMagazyn.Enabled = false;
            // -1 marks "no kind selected", which matches no case below.
            if (cbTypCennika.SelectedItem == null)
                currTypCennnika = -1;
            else
            {
                // This local drv is the selected list item; this.drv below is the record.
                DataRowView drv = (DataRowView)cbTypCennika.SelectedItem;
                currTypCennnika = (int)drv["VAR_ValueI"];
            }

            switch (currTypCennnika)
            {
                case 0: //rabatowy
                    lblPromocja.Enabled = true;
                    cbPromocja.Enabled = true;
                    // The client name label is not bound, so it is cleared by hand along with the
                    // client column.
                    this.drv["IDOdbiorcy"] = DBNull.Value;
                    lblKlientNazwa.Text = String.Empty;
                    this.drv["Nr_Mag"] = DBNull.Value;
                    this.drv["SymbolRynku"] = DBNull.Value;
                    break;
                case 1: //klient
                    btnKlient.Enabled = true;
                    btnKlientAdd.Enabled = true;
                    tbKlient.Enabled = true;
                    this.drv["Nr_Mag"] = DBNull.Value;
                    this.drv["SymbolRynku"] = DBNull.Value;
                    this.drv["Promocja"] = DBNull.Value;
                    break;
                case 2: //segment rynku
                    lblSegmentRynku.Enabled = true;
                    cbSegment.Enabled = true;
                    this.drv["Nr_Mag"] = DBNull.Value;
                    this.drv["IDOdbiorcy"] = DBNull.Value;
                    lblKlientNazwa.Text = String.Empty;
                    this.drv["Promocja"] = DBNull.Value;
                    break;
                case 3: //magazyn
                    lblMagazyn.Enabled = true;
                    cbMagazyn.Enabled = true;
                    this.drv["SymbolRynku"] = DBNull.Value;
                    this.drv["IDOdbiorcy"] = DBNull.Value;
                    lblKlientNazwa.Text = String.Empty;
                    this.drv["Promocja"] = DBNull.Value;
                    break;
            }

            // Writing to the row does not refresh these controls, so each one reads its value back
            // through the binding OpenData added first (DataBindings[0]).
            cbMagazyn.DataBindings[0].ReadValue();
            cbSegment.DataBindings[0].ReadValue();
            cbPromocja.DataBindings[0].ReadValue();
            tbKlient.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Opens the item search limited to the selected WK. On OK it writes the chosen index into
        /// the row and shows the name, VAT and unit from the chosen row.
        /// </summary>
        private void SzukajIndeks()
        {
            // Without a WK the search cannot be limited, so nothing opens.
            if (cbWK.SelectedItem == null) return;
            int WK = Convert.ToInt32(cbWK.SelectedValue);
            F_SearchForm gnKlauzulaIndeks = new F_SearchForm();
            gnKlauzulaIndeks.KeyField = "Indeks";
            gnKlauzulaIndeks.KeyFieldVisble = true;
            gnKlauzulaIndeks.Fields4Filter = new[] { "Indeks", "Nazwa", "Kod kreskowy" };
            gnKlauzulaIndeks.Fields4FilterType = new[] { "S", "S", "S" };
            gnKlauzulaIndeks.FieldsNames = new[] { "Indeks", "Nazwa", "KodKreskowy" };
            gnKlauzulaIndeks.DefaultField = "Nazwa";
            gnKlauzulaIndeks.KeyFieldColDescr = new[] { "IDOdbiorcy", "Akronim", "Miasto" };
            string StrSQLWhere = String.Format(@"SELECT <DisplayFields>, Opis, JM, VAT
                                             FROM tblKartOp KO WHERE WK = {0} AND <SearchFields>", WK);
            gnKlauzulaIndeks.SearchQuery = StrSQLWhere;
            gnKlauzulaIndeks.ConnectionString = CommonInfo.ConnectionString;
            if (gnKlauzulaIndeks.ShowDialog() == DialogResult.OK)
            {
                // The markups and delivery prices are not reloaded here. Focus goes back to
                // tbIndeks, and they are reloaded when tbIndeks_Validating calls SetIndeksInfo as
                // the field is left.
                drv["Indeks"] = gnKlauzulaIndeks.KeyValue;
                lblNazwa.Text = gnKlauzulaIndeks.CurrentRow()["Nazwa"] as String;
                lblVAT.Text = gnKlauzulaIndeks.CurrentRow()["VAT"] as string;
                lblJM.Text = gnKlauzulaIndeks.CurrentRow()["JM"] as string;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }

        /// <summary>
        /// Opens the new-item form (-1 and an empty index) and, on OK, takes its WK, index, VAT,
        /// unit and name into this record.
        /// </summary>
        private void AddNewIndeks()
        {
            using (F_Indeks_Add Frm = new F_Indeks_Add(-1, string.Empty))
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = Frm.CurrWK;
                    drv["Indeks"] = Frm.CurrIndeks;
                    lblVAT.Text = Frm.CurrVAT;
                    lblJM.Text = Frm.CurrJM;
                    lblNazwa.Text = Frm.CurrName;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Opens the client search limited to clients that are their own payer (IDPlatnika empty or
        /// equal to IDOdbiorcy), the same rule tbKlient_Validating checks.
        /// </summary>
        private void ZnajdzKlienta()
        {
            F_SearchForm gnKlauzulaKlient = new F_SearchForm();
            gnKlauzulaKlient.KeyField = "IDOdbiorcy";
            gnKlauzulaKlient.KeyFieldVisble = true;
            gnKlauzulaKlient.Fields4Filter = new[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            gnKlauzulaKlient.Fields4FilterType = new[] { "N", "S", "S", "S", "S", "S" };
            gnKlauzulaKlient.FieldsNames = new[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            gnKlauzulaKlient.DefaultField = "Nazwa firmy";
            gnKlauzulaKlient.KeyFieldColDescr = new[] { "Nazwa_Firmy" };
            gnKlauzulaKlient.SearchQuery =
                "SELECT <DisplayFields> FROM tblKlienci WHERE IDODbiorcy = ISNULL(IDPlatnika, IDODbiorcy) AND <SearchFields>";
            gnKlauzulaKlient.ConnectionString = CommonInfo.ConnectionString;
            if (gnKlauzulaKlient.ShowDialog() == DialogResult.OK)
            {
                // KeyDescr holds the Nazwa_Firmy column named in KeyFieldColDescr and is shown as
                // the client name.
                drv["IDOdbiorcy"] = gnKlauzulaKlient.KeyValue;
                lblKlientNazwa.Text = gnKlauzulaKlient.KeyDescr;
                bs.ResetCurrentItem();
                tbKlient.Focus();
            }
        }

        /// <summary>
        /// Adds a client through its own form and stores the new ID. The name label is filled
        /// later, by tbKlient_Validating, when the field is left.
        /// </summary>
        private void DodajKlienta()
        {
            using (F_Klienci_Add Frm = new F_Klienci_Add(-1))
            {
                if (Frm.ShowDialog() == DialogResult.OK)
                {
                    drv["IDOdbiorcy"] = Frm.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Computes the sale price from the delivery price and the markup: index 0 of cbMarza
        /// treats tbMarza as narzut, any other index as marża. It does nothing while the delivery
        /// price is zero. The results are written to the row and read back into the controls; those
        /// controls are not focused, so their TextChanged handlers do not run the calculation
        /// again.
        /// </summary>
        private void WyliczCeneZbytu()
        {
            if (tbCenaDostawy.TextAsDecimal() > Decimal.Zero)
            {
                if (cbMarza.SelectedIndex == 0)
                    drv["CenaZbytuNetto"] = CommonInfo.CalculateValueAfterSpread(tbCenaDostawy.TextAsDecimal(), tbMarza.TextAsDecimal(), false);
                else
                    drv["CenaZbytuNetto"] = CommonInfo.CalculateValueAfterProfit(tbCenaDostawy.TextAsDecimal(), tbMarza.TextAsDecimal(), false);
                tbCenaNetto.DataBindings[0].ReadValue();
                // The gross price comes from the net price just read back, using the VAT rate
                // shown in lblVAT.
                drv["CenaZbytuBrutto"] = CommonInfo.CalculateGrossValue(tbCenaNetto.TextAsDecimal(), lblVAT.Text, false);
                tbCenaBrutto.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Works the other way: computes the markup from the delivery price and the net price. Only
        /// tbMarza's text is written, and because tbMarza is not focused, tbMarza_TextChanged
        /// leaves the sale price alone.
        /// </summary>
        private void WyliczMarze()
        {
            if (cbMarza.SelectedIndex == 0)
                tbMarza.Text = CommonInfo.CalculateSpread(tbCenaDostawy.TextAsDecimal(), tbCenaNetto.TextAsDecimal(), false).ToString("N2");
            else
                tbMarza.Text = CommonInfo.CalculateProfit(tbCenaDostawy.TextAsDecimal(), tbCenaNetto.TextAsDecimal(), false).ToString("N2");
        }

        /// <summary>
        /// Load runs before Shown, so SetIndeksInfo, called from OpenData, sees the restored radio
        /// and cbMarza choice. An unknown stored value falls back to CUR. The radios are not
        /// focused here, so their handlers store nothing.
        /// </summary>
        private void F_CennikSzcz_Add_Load(object sender, EventArgs e)
        {
            switch (frmSettings.GetSettingValue(this, "TypCeny", "AVG").ToUpper())
            {
                case "MIN":
                    rbCenaMin.Checked = true;
                    break;
                case "MAX":
                    rbCenaMax.Checked = true;
                    break;
                case "AVG":
                    rbCenaAvg.Checked = true;
                    break;
                case "CUR":
                    rbCenaBiez.Checked = true;
                    break;
                default:
                    rbCenaBiez.Checked = true;
                    break;
            }

            //Jeśli magazyn z dostawy zdefiniujemy, że się nie liczy w stany to domyślnym wyliczeniem powinna być narzut
            bool LiczycWStu = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(
                                                    "SELECT LiczycWStu FROM tslMagazyn WHERE NR_Mag=" +
                                                    Convert.ToInt16(CommonInfo.CurrentIDContext).ToString()));
            // Convert.ToBoolean turns a null result into false, so a warehouse with no row gives
            // index 0 (narzut).
            if (LiczycWStu)
                cbMarza.SelectedIndex = 1; //marża
            else
                cbMarza.SelectedIndex = 0; //narzut
        }

        #region Obsługa Buttonów

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit is also the form's CancelButton with DialogResult Cancel, so pressing Esc closes
        /// the form as Cancel too.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Obsługa kontrolek

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks a kind, not when the binding
        /// sets SelectedValue, so loading a row does not clear its fields.
        /// </summary>
        private void cbTypCennika_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetupFields();
        }

        /// <summary>
        /// Acts only while the user types in the field; the sale price is kept and the markup
        /// recomputed.
        /// </summary>
        private void tbCenaDostawy_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaDostawy.Focused)
            {
                WyliczMarze();
            }
        }

        /// <summary>
        /// A typed net price gives the gross price through VAT, written straight into the gross
        /// box, and then a new markup.
        /// </summary>
        private void tbCenaNetto_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaNetto.Focused)
            {
                drv["CenaZbytuBrutto"] = CommonInfo.CalculateGrossValue(tbCenaNetto.TextAsDecimal(), lblVAT.Text, false);
                tbCenaBrutto.Text = ((decimal)drv["CenaZbytuBrutto"]).ToString("N2");
                WyliczMarze();
            }
        }

        /// <summary>
        /// A typed gross price gives the net price in the row, read back into its box, and then a
        /// new markup.
        /// </summary>
        private void tbCenaBrutto_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaBrutto.Focused)
            {
                drv["CenaZbytuNetto"] = CommonInfo.CalculateNetValue(tbCenaBrutto.TextAsDecimal(), lblVAT.Text, false);
                tbCenaNetto.DataBindings[0].ReadValue();
                WyliczMarze();
            }
        }

        /// <summary>
        /// Switching between narzut and marża keeps the sale price and recomputes the percentage
        /// under the new mode.
        /// </summary>
        private void cbMarza_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMarza.Focused)
            {
                WyliczMarze();
            }
        }

        /// <summary>
        /// A typed markup keeps the delivery price and recomputes the net and gross sale prices.
        /// </summary>
        private void tbMarza_TextChanged(object sender, EventArgs e)
        {
            if (tbMarza.Focused)
            {
                WyliczCeneZbytu();
            }
        }

        /// <summary>
        /// CheckedChanged fires for both radios in a switch, so the Focused and Checked guards act
        /// once, for the newly chosen one. With PrzeliczajMarze on, the sale price stays and the
        /// markup follows; otherwise the markup stays and the sale price follows. The choice is
        /// stored for the next opening.
        /// </summary>
        private void rbCenaAvg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCenaAvg.Focused)
            {
                if (rbCenaAvg.Checked)
                {
                    tbCenaDostawy.Text = tbCenaAvg.Text;
                    if (cmsSettings_PrzeliczajMarze.Checked)
                        WyliczMarze();
                    else
                        WyliczCeneZbytu();
                    frmSettings.SetSettingValue(this, "TypCeny", "AVG");
                }
            }
        }

        /// <summary>
        /// Same as rbCenaAvg_CheckedChanged, using the minimum price and storing MIN.
        /// </summary>
        private void rbCenaMin_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCenaMin.Focused)
            {
                if (rbCenaMin.Checked)
                {
                    tbCenaDostawy.Text = tbCenaMin.Text;
                    if (cmsSettings_PrzeliczajMarze.Checked)
                        WyliczMarze();
                    else
                        WyliczCeneZbytu();
                    frmSettings.SetSettingValue(this, "TypCeny", "MIN");
                }
            }
        }

        /// <summary>
        /// Same as rbCenaAvg_CheckedChanged, using the maximum price and storing MAX.
        /// </summary>
        private void rbCenaMax_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCenaMax.Focused)
            {
                if (rbCenaMax.Checked)
                {
                    tbCenaDostawy.Text = tbCenaMax.Text;
                    if (cmsSettings_PrzeliczajMarze.Checked)
                        WyliczMarze();
                    else
                        WyliczCeneZbytu();
                    frmSettings.SetSettingValue(this, "TypCeny", "MAX");
                }
            }
        }

        /// <summary>
        /// Same as rbCenaAvg_CheckedChanged, using the current price and storing CUR, the value
        /// Load also uses for unknown settings.
        /// </summary>
        private void rbCenaBiez_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCenaBiez.Focused)
            {
                if (rbCenaBiez.Checked)
                {
                    tbCenaDostawy.Text = tbCenaBiez.Text;
                    if (cmsSettings_PrzeliczajMarze.Checked)
                        WyliczMarze();
                    else
                        WyliczCeneZbytu();
                    frmSettings.SetSettingValue(this, "TypCeny", "CUR");
                }
            }
        }

        /// <summary>
        /// The stored WK becomes the default for the next new row opened without a WK.
        /// </summary>
        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWK.Focused)
            {
                if (cbWK.SelectedItem != null)
                {
                    frmSettings.SetSettingValue(this, "WK", (Convert.ToInt16(cbWK.SelectedValue).ToString()));
                }
            }
        }

        #endregion


        /// <summary>
        /// KeyPreview (set in the designer) lets the form see keys before the focused control.
        /// Every mapped key is marked handled, even when, for example, Search is pressed outside
        /// the index and client fields.
        /// </summary>
        private void F_CennikSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey tmpAccelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(tmpAccelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        // Search and insert act on whichever of the two lookup fields has focus;
                        // in other fields they do nothing.
                        if (tbIndeks.Focused)
                            SzukajIndeks();
                        else if (tbKlient.Focused)
                            ZnajdzKlienta();
                        break;
                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddNewIndeks();
                        else if (tbKlient.Focused)
                            DodajKlienta();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// The lookup buttons have CausesValidation off, so clicking one does not first validate
        /// the field that has focus.
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            ZnajdzKlienta();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            DodajKlienta();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            SzukajIndeks();
        }

        private void btnAddIndeks_Click(object sender, EventArgs e)
        {
            AddNewIndeks();
        }

        /// <summary>
        /// Accepts the index only when SetIndeksInfo finds its card. Leaving the field therefore
        /// always reloads the item data and the delivery prices.
        /// </summary>
        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Błędnie wybrany indeks");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, String.Empty);
        }

        /// <summary>
        /// Clears typed text that matches no list item, so no stale text remains beside the error
        /// mark.
        /// </summary>
        private void cbWK_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (cbWK.SelectedItem == null);
            if (e.Cancel)
            {
                cbWK.Text = String.Empty;
                errorProv.SetError(cbWK, "Nie wybrano prawidłowo kartoteki");
            }
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, String.Empty);
        }

        /// <summary>
        /// Checked only for the client kind (VAR_ValueI 1); the label is cleared first, so it stays
        /// empty for other kinds.
        /// </summary>
        private void tbKlient_Validating(object sender, CancelEventArgs e)
        {
            lblKlientNazwa.Text = String.Empty;
            if (cbTypCennika.SelectedItem == null)
                return;
            DataRowView drv = (DataRowView)cbTypCennika.SelectedItem;
            if ((int)drv["VAR_ValueI"] != 1)
                return;
            e.Cancel = (tbKlient.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbKlient, "Przy cenniku dla klienta należy wybrać płatnika");
                return;
            }

            // Convert.ToString turns a null result into an empty string. The query matches only a
            // client that is its own payer, so any other ID leaves the label empty and is rejected
            // below.
            lblKlientNazwa.Text =
                Convert.ToString(
                                 CommonInfo.ReturnSingleValueFromSQL(
                                                               String.Format(
                                                                             @"SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy = {0} AND IDOdbiorcy=ISNULL(IDPlatnika, IDOdbiorcy)",
                                                                             tbKlient.TextAsInt())))
                            .Replace(Environment.NewLine, String.Empty);
            if (lblKlientNazwa.Text == String.Empty)
            {
                e.Cancel = true;
                errorProv.SetError(tbKlient, "Podany klient nie został znaleziony lub nie jest płatnikiem");
            }
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient, String.Empty);
        }

        /// <summary>
        /// Runs only while the field is enabled, that is, for the warehouse kind. AutoValidate
        /// EnableAllowFocusChange lets focus move on, but SaveData's ValidateChildren still blocks
        /// the save.
        /// </summary>
        private void cbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (cbMagazyn.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbMagazyn, "Dla cennika oddziałowego magazyn musi być wybrany");
            }
        }

        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, String.Empty);
        }

        /// <summary>
        /// Like cbMagazyn_Validating, but for the segment kind.
        /// </summary>
        private void cbSegment_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (cbSegment.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbSegment, "Dla cennika na segment rynku to pole musi być wybrane");
            }
        }

        private void cbSegment_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSegment, String.Empty);
        }

        /// <summary>
        /// A null end date means the price is valid with no end. An end equal to the start is
        /// allowed.
        /// </summary>
        private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
        {
            if (dtpDoDnia.Value == null) return;
            e.Cancel = ((DateTime)dtpDoDnia.Value < (DateTime)dtpOdDnia.Value);
            if (e.Cancel)
            {
                errorProv.SetError(dtpDoDnia, "Data do nie może być mniejsza od Daty od");
            }
        }

        private void dtpDoDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDoDnia, String.Empty);
        }

        /// <summary>
        /// A zero net sale price is rejected, which also stops the save through ValidateChildren.
        /// </summary>
        private void tbCenaNetto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbCenaNetto.TextAsDecimal() == Decimal.Zero);
            if (e.Cancel)
            {
                errorProv.SetError(tbCenaNetto, "Cena zbytu nie może być 0");
            }
        }

        private void tbCenaNetto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCenaNetto, String.Empty);
        }

        /// <summary>
        /// Rejects the start date when another row with the same type, WK, index and currency
        /// already covers it: a row whose set range contains the date, or an open-ended row
        /// starting on the same day. For example, a row valid from day 1 to day 30 blocks every
        /// start date in that span, while an open-ended row blocks only its exact start date.
        /// </summary>
        private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
        {
            if (cbWK.SelectedItem == null) return;
            string aktualnaWaluta = cbWaluta.Text;
            string sprawdzajWaluty;

            // When the default currency is selected, rows with an empty or NULL currency count as
            // the same currency.
            if (aktualnaWaluta.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                sprawdzajWaluty = $" AND (NULLIF(Waluta,'') IS NULL OR Waluta = '{EscapeSql(domyslnaWaluta)}')";
            }
            else
            {
                sprawdzajWaluty = $" AND Waluta = '{EscapeSql(aktualnaWaluta)}'";
            }

            string sqlQuery =
                "select COUNT(*) from tblCennik WHERE Typ='{0}' AND WK={1} AND Indeks='{2}' AND ((WazneOd<='{3}' AND (WazneDo IS NOT NULL AND WazneDo>='{3}')) OR (WazneOd='{3}' AND WazneDo IS NULL)) {4}";
            // The date is formatted as yyyyMMdd so SQL Server reads it the same way whatever the
            // local date format.
            String sqlTxt = String.Format(sqlQuery,
                                          EscapeSql(cbTypCennika.Text), Convert.ToInt16(cbWK.SelectedValue), EscapeSql(tbIndeks.Text),
                                          ((DateTime)dtpOdDnia.Value).ToString("yyyyMMdd"),
                                          sprawdzajWaluty);
            DataRowView drv = (DataRowView)cbTypCennika.SelectedItem;
            // Adds the field of the kind; a missing selection is compared as -1, or as an empty
            // symbol for a segment.
            switch ((int)drv["VAR_ValueI"])
            {
                case 0:
                    sqlTxt += " AND Promocja = " + (cbPromocja.SelectedItem == null ? -1 : Convert.ToInt32(cbPromocja.SelectedItem)).ToString();
                    break;
                case 1:
                    sqlTxt += " AND IDODbiorcy = " + tbKlient.TextAsInt().ToString();
                    break;
                case 2:
                    sqlTxt += " AND SymbolRynku = '" + EscapeSql(cbSegment.SelectedItem == null ? String.Empty : cbSegment.SelectedValue as String) + "'";
                    break;
                case 3:
                    sqlTxt += " AND Nr_Mag = " + (cbMagazyn.SelectedItem == null ? -1 : Convert.ToInt32(cbMagazyn.SelectedValue)).ToString();
                    break;
            }

            // Leaves out the row being edited, so an existing price does not clash with itself;
            // for a new row _UID is Guid.Empty.
            sqlTxt += String.Format(" AND UID <> '{0}'", _UID);
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sqlTxt)) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpOdDnia, "W podanym zakresie dat jest już aktywny cennik tego typu o określonej dacie końcowej");
            }
        }

        private void dtpOdDnia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpOdDnia, String.Empty);
        }

        /// <summary>
        /// Checks rights before reading anything. Without access the form closes at once, and
        /// read-only access disables Save.
        /// </summary>
        private void F_CennikSzcz_Add_Shown(object sender, EventArgs e)
        {
            if (!lanroVio.CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Close();
                return;
            }

            if (lanroVio.CommonInfo.LoginHasAppsRights("H", true))
            {
                btnSave.Enabled = false;
            }

            // OpenData must come first, because SetupFields writes to drv and reads the bindings
            // it creates.
            OpenData();
            SetupFields();
            // When the index is already filled, focus starts on the net price, which is the field
            // the user is most likely to change.
            if (tbIndeks.TextLength > 0)
            {
                tbCenaNetto.Focus();
            }
        }

        /// <summary>
        /// Opens the options menu as soon as the pointer enters the button, without a click.
        /// </summary>
        private void btnSettings_MouseEnter(object sender, EventArgs e)
        {
            btnSettings.ShowDropDownMenu();
        }

        /// <summary>
        /// Stores 1 or 0 in the system variables under the module and the group Cennik; the
        /// constructor reads it back from there.
        /// </summary>
        private void cmsSettings_ZmieniajDate_CheckedChanged(object sender, EventArgs e)
        {
            lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Cennik", "ZmieniajDate",
                "Ustala, czy zmieniać datę na aktualną przy edycji", CommonInfo.ConnectionString,
                cmsSettings_ZmieniajDate.Checked ? 1 : 0);
        }

        /// <summary>
        /// Stores the flag that the four radio handlers use to choose between recomputing the
        /// markup and recomputing the sale price.
        /// </summary>
        private void cmsSettings_PrzeliczajMarze_CheckedChanged(object sender, EventArgs e)
        {
            lanroVio.FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Cennik", "PrzeliczajMarze",
                "Ustala, czy przeliczać marżę przy zmianie ceny", CommonInfo.ConnectionString,
                cmsSettings_PrzeliczajMarze.Checked ? 1 : 0);
        }
    }
}
