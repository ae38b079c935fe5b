/*
 * Adds or edits one tblZamowieniaSzcz row under the header given by mainUID, with every control
 * bound through bs to a one-row DataTable that OpenData loads. The Shown handler loads the row,
 * binds the controls and then repeats the item, client-index, quantity and price setup that needs
 * those bindings. Leave, TextChanged and Validating handlers keep IloscZamawiana, IloscKlienta,
 * the net and gross prices and the totals in step while the user edits. SaveData validates the
 * enabled controls and writes the row through the SqlDataAdapter built in OpenData. It then closes
 * with OK after an edit, or loads a fresh blank row after an insert. Item lookup uses either a
 * search dialog or a reusable stock-list window, chosen by a per-user setting that the constructor
 * reads and the menu handlers write.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Zamowienia_Szcz_Add : Form
    {
        /// <summary>
        /// Holds the single row being edited. OpenData replaces it with a new instance on every
        /// call and points bs at that instance, so a reference to an older dt goes stale.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Current row view of bs. Handlers write row values through it, so OpenData must set it
        /// before any of them run.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Shown adds the control bindings to bs only once. They keep working after OpenData swaps
        /// bs.DataSource for a new table, because the controls are bound to bs and not to dt.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private readonly FormSettingStore formSettings;
        private readonly Guid _mainUID;
        /// <summary>
        /// Guid.Empty means a new row. SaveData leaves it empty after an insert, so the form stays
        /// in add mode for the next row.
        /// </summary>
        private Guid _uid;
        private readonly int _IDOdbiorcy;
        /// <summary>
        /// Set once in the constructor to the recipient's IDPlatnika, or to IDOdbiorcy itself when
        /// that column is null. It is used for client indexes, for the current price and for the
        /// discount.
        /// </summary>
        private readonly int _IDPlatnika;
        /// <summary>
        /// Holds the KodDok of the last saved row. OpenData copies a non-zero value into each new
        /// row, so consecutive new rows inherit the code typed for the previous one.
        /// </summary>
        private short _kodDok;
        private readonly DateTime _dataZam;
        private readonly DateTime _dataReal;
        private readonly string _waluta;
        /// <summary>
        /// True when the system variable read in the constructor is non-zero. In that case no
        /// client-index list is loaded, cbIndeksWgKlienta takes free text, and quantities and
        /// prices are copied without any client ratio.
        /// </summary>
        private readonly bool _bezSlownikaIndeksowKl;
        /// <summary>
        /// Rebuilt by OpenData together with dt; SaveData calls its Update to write the edited row.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Parent list form found in Shown. It may be null, and SaveData allows for that with the
        /// ?. call.
        /// </summary>
        private F_Zamowienia_Szcz frmZamSzcz;
        /// <summary>
        /// Gross price text captured when tbCenaBrutto is entered. It is compared on leave, so only
        /// a real edit triggers a recalculation from gross.
        /// </summary>
        private string currTextValue = "";
        private DataTable tslKartMag = new DataTable();
        private DataTable tslVAT = new DataTable();
        private DataTable sp_CenaSprzedazyOdb = new DataTable();
        /// <summary>
        /// Client indexes for the current WK and Indeks; ReloadForeingIndexes fills it and it feeds
        /// cbIndeksWgKlienta.
        /// </summary>
        private DataTable dtIndeksyKlienta = new DataTable();
        /// <summary>
        /// The tblKartOp row for the current WK and Indeks, plus the Precyzja column, as reloaded
        /// by SetIndeksInfo.
        /// </summary>
        private DataTable tblKartOp = new DataTable();
        /// <summary>
        /// False until the stock-list window has been filled for the current WK.
        /// cbWK_SelectedIndexChanged clears it, so the next stock-list search refills the window.
        /// </summary>
        private bool dataAreFilled;
        /// <summary>
        /// Created at the end of Shown and reused, shown and hidden again, for every stock-list
        /// search.
        /// </summary>
        private F_WyborIndeksu frmWyborIndeksu;
        /// <summary>
        /// Indeks text captured on entering tbIndeks; tbIndeks_Leave reloads item details only when
        /// the text has changed. The search, pick and save paths reset it to empty so the next
        /// leave counts as a change.
        /// </summary>
        private string currIndeks = String.Empty;
        /// <summary>
        /// The values match the integers stored in the per-user setting IndeksyWZam: 0 selects the
        /// search dialog and 1 selects the stock-list window.
        /// </summary>
        private enum WyszukiwanieIndeksow
        {
            AllClassic = 0,
            StockList = 1
        }
        private WyszukiwanieIndeksow wyszukiwanieIndeksow;

        /// <summary>
        /// Only stores the arguments and reads settings, which costs two SQL round trips. No row
        /// data is loaded here, because OpenData runs from the Shown handler.
        /// </summary>
        public F_Zamowienia_Szcz_Add(Guid mainUID, Guid uid, int IDODbiorcy, DateTime DataZam, DateTime DataReal, string Waluta)
        {
            InitializeComponent();
            _uid = uid;
            _mainUID = mainUID;
            _IDOdbiorcy = IDODbiorcy;
            _dataZam = DataZam;
            _dataReal = DataReal;
            _waluta = Waluta;
            formSettings = new FormSettingStore(this.Name);
           
            _bezSlownikaIndeksowKl = FormSettingStore.GetSysVarsInt("P88-OBROT", "Config", "IndeksKlienta",
                CommonInfo.ConnectionString) != 0;
            // For example, IDOdbiorcy 15 with a null IDPlatnika gives _IDPlatnika 15.
            _IDPlatnika =
                Convert.ToInt32(
                    CommonInfo.ReturnSingleValueFromSQL(
                        String.Format("SELECT ISNULL(IDPlatnika, IDOdbiorcy) FROM tblKlienci WHERE IDOdbiorcy={0}",
                            _IDOdbiorcy)));
            // If reading the setting throws, the field keeps its default value, AllClassic.
            try
            {
                wyszukiwanieIndeksow =
                    (WyszukiwanieIndeksow)
                        formSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie",
                            "IndeksyWZam", CommonInfo.ConnectionString);
            }
            catch
            {
            }
            // Any stored value other than 0 checks the list item. Setting Checked fires the
            // matching CheckedChanged handler, which writes the same value back and calls
            // WyszukajIndeks. That call returns at once, because cbWK gets its data source only in
            // Load.
            if (wyszukiwanieIndeksow == WyszukiwanieIndeksow.AllClassic)
            {
                cmsIndeksSearch_WszystkieIndeksy.Checked = true;
            }
            else
            {
                cmsIndeksSearch_List.Checked = true;
            }

        }
        /// <summary>
        /// Id bieżącego rekordu
        /// </summary>
        public Guid CurrID
        {
            // Valid only after OpenData has set drv. After a new row is saved, drv points at the
            // next blank row and its freshly generated UID.
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// Zapisanie danych pozycji zamówienia
        /// </summary>
        private void SaveData()
        {
            // Captured before saving, because after a successful save this flag alone decides
            // between reloading and closing.
            bool noweZlecenie = (_uid == Guid.Empty);

            // Re-runs Validating on every enabled control. This is needed because
            // AutoValidate.EnableAllowFocusChange lets focus leave a field whose check failed, so
            // a field can still hold an invalid value at this point.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validates the focused control as well, so its OnValidation binding pushes the
                // latest text into the row before EndEdit.
                if (Validate())
                {
                    try
                    {
                        // Read before EndEdit so OpenData can copy this KodDok into the next new
                        // row; a null KodDok resets the carried value to 0.
                        _kodDok = drv["KodDok"] == DBNull.Value ? (Int16)0 : (Int16)drv["KodDok"];
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit into dt, so that Update sees the row as Added
                        // or Modified and picks the insert or update command.
                        bs.EndEdit();

                        // Zaktualizuj informacje w tabeli "tblZamowieniaSzcz"
                        da.Update(dt);

                        // Reloading with an empty _uid builds a new blank row with a fresh UID and
                        // PozZam, and refreshes the parent's detail list for _mainUID. Focus
                        // returns to tbIndeks with currIndeks cleared, so leaving that box loads
                        // the item details.
                        if (noweZlecenie)
                        {
                            _uid = Guid.Empty;
                            OpenData();
                            frmZamSzcz?.LoadDetailData(_mainUID, Guid.Empty);
                            tbIndeks.Focus();
                            currIndeks = String.Empty;
                        }
                        else
                        {
                            // Only an edited row closes the dialog, with OK for the caller.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Adapter or conversion errors are shown and the form stays open with the
                        // row still in dt, so the user can correct the values and save again.
                        MessageBox.Show(ex.Message, "Błąd");
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Załadowanie danych do tablicy dt
        /// </summary>
        private void OpenData()
        {
            // A fresh table on every call, so a saved row does not linger as a second row beside
            // the next new one.
            dt = new DataTable();
            var dataOK = false;
            try
            {
                // For a new row this still runs, so that Fill gives dt the table's columns before
                // bs.AddNew creates the row.
                string sql = String.Format("select * from tblZamowieniaSzcz WHERE UID='{0}'", _uid);
                var cmd = new SqlCommand(sql, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and the column MaxLength values. Shown relies on those
                // MaxLength values for tbPozZam, tbIndeks and tbOpis.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Columns are listed explicitly, and each @name is mapped below to the dt column
                // of the same name.
                var InsertCommand = new SqlCommand(@"insert into tblZamowieniaSzcz 
                                                        (UID, MainUID, NrMag, WK, Indeks, IloscZamawiana, IloscZrealizowana, CenaZbytuNetto, CenaZbytuBrutto, 
                                                        VAT, UpustProcent, IndeksKlienta, IloscKlienta, Zrealizowane, UID_Zlecenie, 
                                                        DataReal, PozZam, Opis, KodDok, Aktualizacja, Uzytkownik)
                                                        values (@UID, @MainUID, @NrMag, @WK, @Indeks, @IloscZamawiana, @IloscZrealizowana, @CenaZbytuNetto, @CenaZbytuBrutto,
                                                        @VAT, @UpustProcent, @IndeksKlienta, @IloscKlienta, @Zrealizowane, @UID_Zlecenie, 
                                                        @DataReal, @PozZam, @Opis, @KodDok, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The row is matched by @UID taken from the Current version, so UID has to stay
                // unchanged between loading and saving.
                var UpdateCommand = new SqlCommand(@"update tblZamowieniaSzcz SET NrMag=@NrMag, WK=@WK, Indeks=@Indeks, IloscZamawiana=@IloscZamawiana, IloscZrealizowana=@IloscZrealizowana, 
                                                        CenaZbytuNetto=@CenaZbytuNetto, CenaZbytuBrutto=@CenaZbytuBrutto, VAT=@VAT, UpustProcent=@UpustProcent, 
                                                        IndeksKlienta=@IndeksKlienta, IloscKlienta=@IloscKlienta, Zrealizowane=@Zrealizowane, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, 
                                                        UID_Zlecenie=@UID_Zlecenie, DataReal=@DataReal, PozZam=@PozZam, Opis=@Opis, KodDok=@KodDok
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter reads the Current version of the DataRow column named in
                // SourceColumn, so the values after bs.EndEdit are what reach SQL. No Size is
                // given, so the provider infers it from the value.
                string pName;
                pName = "UID";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "MainUID";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "NrMag";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "WK";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Indeks";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscZamawiana";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscZrealizowana";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IndeksKlienta";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscKlienta";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Zrealizowane";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "CenaZbytuNetto";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "CenaZbytuBrutto";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "UpustProcent";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "UID_Zlecenie";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataReal";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "PozZam";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Opis";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "VAT";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "KodDok";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Same mapping for the update command. The values for the SET list and the @UID
                // key come from the same Current row version.
                pName = "UID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "MainUID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "NrMag";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "WK";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Indeks";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscZamawiana";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscZrealizowana";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IndeksKlienta";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "IloscKlienta";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Zrealizowane";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "CenaZbytuNetto";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "CenaZbytuBrutto";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "UpustProcent";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "UID_Zlecenie";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "DataReal";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "PozZam";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Opis";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "VAT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "KodDok";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // Fill uses only the select command; the insert and update commands wait for
                // SaveData.
                da.Fill(dt);
                dataOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // If loading failed, bs and drv keep whatever they held before, and the message box is
            // the only signal.
            if (dataOK)
            {
                bs.DataSource = dt;
                if (_uid.Equals(Guid.Empty))
                {
                    // AddNew appends a row to dt and makes it current. It stays in edit state
                    // until bs.EndEdit in SaveData commits it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;

                    drv["mainUID"] = _mainUID;
                    drv["UID"] = Guid.NewGuid();
                    // NrMag comes from the current context value, so the new row belongs to that
                    // context.
                    drv["NrMag"] = Convert.ToInt32(CommonInfo.CurrentIDContext);
                    // Numeric columns start at zero, so bound boxes show 0 and the price and
                    // quantity helpers parse numbers rather than empty text.
                    drv["IloscZamawiana"] = decimal.Zero;
                    drv["IloscKlienta"] = decimal.Zero;
                    drv["IloscZrealizowana"] = decimal.Zero;
                    drv["UpustProcent"] = decimal.Zero;
                    drv["CenaZbytuNetto"] = decimal.Zero;
                    drv["CenaZbytuBrutto"] = decimal.Zero;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Zrealizowane"] = 0;
                    drv["DataReal"] = _dataReal;
                    // Carries the last saved KodDok forward; at 0 the column stays null.
                    if (_kodDok != 0)
                    {
                        drv["KodDok"] = _kodDok;
                    }
                    // Uses the WK stored by cbWK_SelectionChangeCommitted. A value that fails to
                    // convert is ignored, WK stays null, and cbWK_Validating then asks for a
                    // choice.
                    try
                    {
                        drv["WK"] = Convert.ToInt16(formSettings.GetGlobalAppSettingValue("WKWyroby", "0"));
                    }
                    catch
                    {
                    }
                    // Fills PozZam with the next free number under this MainUID.
                    WyszukajNrPozZam();

                    // IloscZrealizowana cannot be typed for a new row; the edit branch enables it.
                    tbIloscZrealizowana.Enabled = false;
                    // Pushes the defaults into the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // If the UID is not found, a blank row is added so that drv is still set.
                    int position = bs.Find("UID", _uid);
                    if (position < 0)
                    {
                        bs.AddNew();
                    }
                    else
                        bs.Position = position;
                    drv = bs.Current as DataRowView;
                    // Puts the row in edit state so SaveData's EndEdit can commit the changes.
                    drv.BeginEdit();
                    // This branch runs only from Shown, before any bindings exist, so tbIndeks is
                    // still empty here and CalculateQuantity returns at once. Shown repeats these
                    // steps after binding.
                    SetIndeksInfo();

                    bs.ResetCurrentItem();
                    ReloadForeingIndexes(false);
                    CalculateQuantity(false);
                    CalculatePrices(true, true);
                    // An existing row may have IloscZrealizowana edited.
                    tbIloscZrealizowana.Enabled = true;
                }   
            }
        }

        /// <summary>
        /// Sprawdzenie czy jest dla indeksu dokładnie jedna pozycja w katalogu z kodem WK
        /// </summary>
        private bool SprawdzIndeks()
        {
            // A null SelectedValue converts to 0.
            var WK = Convert.ToInt16(cbWK.SelectedValue);
            string Indeks = tbIndeks.Text;
            Int32 count = Convert.ToInt32(
                    CommonInfo.ReturnSingleValueFromSQL(
                        String.Format("select Count(*) from tblKartOp WHERE WK={0} AND Indeks='{1}'", WK, Indeks.Replace("'", "''"))));

            // Exactly one matching catalogue row accepts the typed text as it is. No match, or
            // more than one, leads to the picker below.
            if (count == 1)
                return true;

            // Empty text returns false, so tbIndeks_Validating rejects an empty Indeks.
            if (Indeks.Length > 0)
            {
                // A new picker on each call, prefiltered by WK and the typed text, with
                // SetTylkoStan false.
                F_WyborIndeksu F_WyborIndeksu = new F_WyborIndeksu(false, true);

                F_WyborIndeksu.Owner = CommonInfo.FindFormOpen("F_Main");
                F_WyborIndeksu.SetWKMag(WK);
                F_WyborIndeksu.SetIndeksNazwa(Indeks);
                F_WyborIndeksu.SetTylkoStan = false;
                F_WyborIndeksu.WypelnijDaneStanow();
                // Show plus the DoEvents loop waits until the picker hides itself while the UI
                // keeps running, which gives a modal-like wait on a non-modal window.
                F_WyborIndeksu.Show();
                while (F_WyborIndeksu.Visible)
                    System.Windows.Forms.Application.DoEvents();

                // The pick may change WK as well as Indeks, so both go to the row together with
                // the JM and Nazwa labels.
                if (F_WyborIndeksu.GetIndeksInfo.dataOK)
                {
                    drv["WK"] = F_WyborIndeksu.GetIndeksInfo.wk;
                    drv["Indeks"] = F_WyborIndeksu.GetIndeksInfo.indeks;
                    lblJM.Text = F_WyborIndeksu.GetIndeksInfo.jm;
                    lblNazwa.Text = F_WyborIndeksu.GetIndeksInfo.nazwa;
                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                    // Focus first raises Enter, which stores the new text in currIndeks; clearing
                    // it afterwards makes the next leave of tbIndeks reload the client indexes and
                    // prices.
                    currIndeks = String.Empty;
                    return true;
                }

                // The picker closed without a choice.
                return false;
            }
            return false;
        }

        /// <summary>
        /// Wypełnienie informacji o indeksie z katalogu z kodem WK
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool res = false;

            Int32 WK = (Int32)Convert.ToInt16(cbWK.SelectedValue);
            string Indeks = tbIndeks.Text;
            // One query returns the item row and, through the left join, the Precyzja of its JM.
            // With no row, the labels keep their old text and the method returns false.
            if (CommonInfo.OpenSQLDataTable(String.Format("select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={0} AND Indeks='{1}'", WK, Indeks.Replace("'", "''")), out tblKartOp) && tblKartOp.Rows.Count > 0)
            {
                res = true;
                lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);

                // VAT is taken from the item only when the row has none, so an edited row keeps
                // its stored rate. ReadValue refreshes cbVAT from the row, which needs the binding
                // that Shown adds.
                if (drv["VAT"] == DBNull.Value)
                {
                    drv["VAT"] = tblKartOp.Rows[0]["VAT"];
                    cbVAT.DataBindings[0].ReadValue();
                }

                // Precyzja replaces the N3 format set in Shown. For example, Precyzja 3 gives N3,
                // which shows 12.5 as 12.500.
                if (tbIloscZamawiana.DataBindings.Count > 0)
                {
                    tbIloscZamawiana.DataBindings[0].FormatString = String.Format(@"N{0}", Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"]));
                    tbIloscZamawiana.DataBindings[0].FormattingEnabled = true;
                }
                if (tbIloscZrealizowana.DataBindings.Count > 0)
                {
                    tbIloscZrealizowana.DataBindings[0].FormatString = String.Format(@"N{0}", Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"]));
                    tbIloscZrealizowana.DataBindings[0].FormattingEnabled = true;
                }
            }
            return res;
        }

        /// <summary>
        /// Załadowanie indeksów klienta
        /// </summary>
        private void ReloadForeingIndexes(bool setToFirst)
        {
            // With the client-index dictionary off, the list is never loaded and cbIndeksWgKlienta
            // keeps its free-text binding.
            if (_bezSlownikaIndeksowKl)
            {
                return;
            }
            dtIndeksyKlienta = new DataTable();
            // Without an Indeks or a selected WK, no query runs and the combo box keeps its
            // previous data source.
            if (tbIndeks.Text.Length > 0 && cbWK.SelectedItem != null)
            {
                // Filters by payer, WK and our Indeks, with Aktualny=1 only. Quotes in the Indeks
                // are doubled so the literal stays intact.
                dtIndeksyKlienta = CommonInfo.OpenSQLDataTable(String.Format(@"select * from tslObceIndeksy WHERE IDOdbiorcy={0} AND WK={1} AND NaszIndeks='{2}' AND Aktualny=1 ORDER BY Aktualny DESC, NaszIndeks ASC", _IDPlatnika, (Int16)cbWK.SelectedValue, tbIndeks.Text.Replace("'", "''")));
                cbIndeksWgKlienta.DisplayMember = "ObcyIndeks";
                cbIndeksWgKlienta.ValueMember = "ObcyIndeks";
                cbIndeksWgKlienta.DataSource = dtIndeksyKlienta;
                // When setToFirst is false, the saved IndeksKlienta is reselected, or the
                // selection is cleared if the row has none.
                if (!setToFirst)
                {
                    if (drv["IndeksKlienta"] == DBNull.Value)
                    {
                        cbIndeksWgKlienta.SelectedItem = null;
                    }
                    else
                        cbIndeksWgKlienta.SelectedValue = drv["IndeksKlienta"];
                }
                else
                {
                    // When setToFirst is true, as after a changed Indeks, the first entry goes
                    // into the row and quantity and prices are recomputed with its ratio. An empty
                    // list leaves IndeksKlienta unchanged.
                    if (dtIndeksyKlienta.Rows.Count > 0)
                    {
                        drv["IndeksKlienta"] = dtIndeksyKlienta.Rows[0]["ObcyIndeks"];
                        cbIndeksWgKlienta.SelectedValue = drv["IndeksKlienta"];
                        CalculateQuantity(false);
                        CalculatePrices(true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Sets drv PozZam to the number that follows the highest existing one under this MainUID.
        /// </summary>
        private void WyszukajNrPozZam()
        {
            string formatCode = "<N4>";
            // Two masks are built from the same format code and today's date. The true variant is
            // the LIKE prefix for the lookup, and the false variant is the pattern given to
            // GenerateNewNumber.
            string minDate = CommonInfo.BuildSQLMask(formatCode, DateTime.Now.Date, true);
            formatCode = CommonInfo.BuildSQLMask(formatCode, DateTime.Now.Date, false);
            string SQL = @"select TOP 1 PozZam from tblZamowieniaSzcz where MainUID = '{0}' AND PozZam LIKE '{1}%' ORDER BY PozZam DESC";
            // The highest match, ordered as text in descending order, is passed on. When nothing
            // matches, Convert.ToString turns the null or DBNull result into an empty string.
            drv["PozZam"] = CommonInfo.GenerateNewNumber(Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(String.Format(SQL, _mainUID, minDate))), formatCode);
        }

        /// <summary>
        /// Resets the row's price and discount from the current sale price, then lists recent order
        /// prices in cmsCena.
        /// </summary>
        private void FillMenuWithPrices()
        {
            DataTable dtR = new DataTable();

            if (cbWK.SelectedValue != null && tbIndeks.Text.Length > 0)
            {
                // Current net price for this context, WK, Indeks, payer, order date and currency.
                Decimal price = P88Obrot_HelpersClass.BiezacaCenaZbytu(
                    Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbWK.SelectedValue),
                    tbIndeks.Text, _IDPlatnika, _dataZam, _waluta, string.Empty);
                drv["UpustProcent"] = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(cbWK.SelectedValue),
                    tbIndeks.Text, _IDPlatnika);
                // Without a client index, the price is used as it is. With one, it is scaled to
                // the client's JM: for example, 12.50 with ObcyPrzelicznikJM 5 and ObcyMianownikJM
                // 2 gives 12.50*5/2 = 31.25, rounded to 2 places.
                if (_bezSlownikaIndeksowKl || cbIndeksWgKlienta.SelectedItem == null)
                {
                    drv["CenaZbytuNetto"] = price;
                }
                else
                {
                    DataRowView drvZ = (DataRowView) cbIndeksWgKlienta.SelectedItem;
                    drv["CenaZbytuNetto"] = Math.Round(price*(decimal) drvZ["ObcyPrzelicznikJM"]/(decimal) drvZ["ObcyMianownikJM"], 2);
                }
                // CalculatePrices reads the text boxes, not the row, so the new discount and net
                // price are pushed into them first.
                tbUpustProcent.DataBindings[0].ReadValue();
                tbCenaNetto.DataBindings[0].ReadValue();
                // Net to gross, which also writes CenaZbytuBrutto into the row.
                CalculatePrices(true, false);

                // The history uses IDOdbiorcy, the recipient, while the current price above uses
                // the payer. It returns the three newest orders for this WK and Indeks.
                dtR = new DataTable();
                string sql =
                    @"select TOP 3 ZS.CenaZbytuNetto, ZA.Data from tblZamowienia ZA
                            INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
                            WHERE IDOdbiorcy={0} AND WK={1} AND Indeks='{2}'
                            ORDER BY ZA.Data DESC";
                // Cleared before refilling; if the query fails the menu stays empty. It is not
                // cleared when WK or Indeks is missing.
                cmsCena.Items.Clear();
                if (CommonInfo.OpenSQLDataTable(String.Format(sql,
                    _IDOdbiorcy, Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), out dtR))
                {
                    foreach (var dtR1 in dtR.Rows)
                    {
                        var menuItem = new ToolStripMenuItem();
                        var dtR2 = (DataRow) dtR1;
                        // Tag carries the stored net price, and mnuItem_Click applies it as it is,
                        // without any client ratio.
                        menuItem.Tag = (Decimal)dtR2["CenaZbytuNetto"];
                        // Caption shows the order date as dd-MM-yyyy and the price in N2.
                        menuItem.Text = String.Format("Cena z zamówienia z dnia: {0:dd-MM-yyyy}: {1:N2}", (DateTime)dtR2["Data"], (Decimal)dtR2["CenaZbytuNetto"]);
                        menuItem.Click += new EventHandler(mnuItem_Click);
                        cmsCena.Items.Add(menuItem);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the picked history price to the row, refreshes the bound controls and recomputes
        /// the gross price and totals from net.
        /// </summary>
        private void mnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem) sender;
            if (item.Tag != null)
            {
                drv["CenaZbytuNetto"] = (Decimal)item.Tag;
                bs.ResetCurrentItem();
                CalculatePrices(true, false);
            }
        }
        /// <summary>
        /// Reads prices, discount and quantity from the text boxes, so callers refresh those first.
        /// fromNetValue picks which price drives the other. onlyTotalAmount true updates only the
        /// two total boxes and leaves the unit prices and the row untouched.
        /// </summary>
        private void CalculatePrices(bool fromNetValue, bool onlyTotalAmount)
        {
            Decimal val = 0, cena;

            if (fromNetValue)
            {
                val = tbCenaNetto.Text.ParseOrDefault<Decimal>(Decimal.Zero);
            }
            else
            {
                val = tbCenaBrutto.Text.ParseOrDefault<Decimal>(Decimal.Zero);
            }

            Decimal upust = tbUpustProcent.Text.ParseOrDefault<Decimal>(Decimal.Zero);
            // Totals multiply by IloscKlienta, not IloscZamawiana, which is why callers that
            // change a quantity run CalculateQuantity first to keep the two in step.
            Decimal il = tbIloscKlienta.Text.ParseOrDefault<Decimal>(Decimal.Zero);

            // cena is the discounted unit price returned by the helper; val keeps the undiscounted
            // price.
            cena = CommonInfo.CalculateValueAfterDiscount(val, upust);

            if (fromNetValue)
            {
                if(!onlyTotalAmount)
                {
                    drv["CenaZbytuNetto"] = val;
                }
                // The gross unit price comes from the undiscounted net price and the VAT text.
                val = CommonInfo.CalculateGrossValue(val, cbVAT.Text);
                if(!onlyTotalAmount)
                {
                    tbCenaBrutto.Text = val.ToString("N2");
                    drv["CenaZbytuBrutto"] = val;
                }
                // The net total is rounded to 2 places. If the helper returns 3.333 and il is 3,
                // the total is 9.999, rounded to 10.00.
                val = Math.Round(cena * il, 2);
                tbWartoscNetto.Text = val.ToString("N2");

                // The gross total converts the discounted net unit price to gross, then multiplies
                // and rounds.
                val = CommonInfo.CalculateGrossValue(cena, cbVAT.Text);
                tbWartoscBrutto.Text = Math.Round(val * il, 2).ToString("N2");
            }
            else
            {
                if(!onlyTotalAmount)
                {
                    drv["CenaZbytuBrutto"] = val;
                }
                // In the gross branch, the net unit price is derived from the undiscounted gross
                // price.
                val = CommonInfo.CalculateNetValue(val, cbVAT.Text);
                if(!onlyTotalAmount)
                {
                    tbCenaNetto.Text = val.ToString("N2");
                    drv["CenaZbytuNetto"] = val;
                }
                // Here cena is the discounted gross price, so this product is the gross total.
                val = Math.Round(cena * il, 2);
                tbWartoscBrutto.Text = val.ToString("N2");

                val = CommonInfo.CalculateNetValue(cena, cbVAT.Text);
                // The net total is not rounded before formatting; N2 rounds it only for display.
                tbWartoscNetto.Text = (val * il).ToString("N2");
            }
        }

        /// <summary>
        /// Wypełnienie informacji o ilości
        /// </summary>
        private void CalculateQuantity(bool fromOurQuantity)
        {
            // Returns until Shown has added bindings, because the ReadValue calls below need
            // DataBindings[0].
            if (tbIloscZamawiana.DataBindings.Count == 0)
            {
                return;
            }
            Decimal quantity = 0;
            // The .. text marks that no client JM applies.
            lblJMKlienta.Text = "..";
            // Without a client index, the two quantities are equal, and fromOurQuantity decides
            // which one overwrites the other. For example, 7.5 is copied as 7.5.
            if (_bezSlownikaIndeksowKl || cbIndeksWgKlienta.SelectedItem == null)
            {
                if (fromOurQuantity)
                {
                    quantity = tbIloscZamawiana.TextAsDecimal();
                    drv["IloscKlienta"] = quantity;
                    tbIloscKlienta.DataBindings[0].ReadValue();
                    return;
                }
                quantity = tbIloscKlienta.TextAsDecimal();
                drv["IloscZamawiana"] = quantity;
                tbIloscZamawiana.DataBindings[0].ReadValue();
                return;
            }
            DataRowView drvIndeks = (DataRowView) cbIndeksWgKlienta.SelectedItem;
            // The client JM from the selected entry also labels btnCena, so the net price reads as
            // a price per client JM.
            lblJMKlienta.Text = drvIndeks["ObcyIndeksJM"] == DBNull.Value ? ".." : Convert.ToString(drvIndeks["ObcyIndeksJM"]);
            if (lblJMKlienta.Text != "..")
            {
                btnCena.Text = @"Cena netto (" + lblJMKlienta.Text + ")";
            }
            else
            {
                btnCena.Text = @"Cena netto:";
            }
            // For example, IloscZamawiana 10 with ObcyMianownikJM 2 and ObcyPrzelicznikJM 5 gives
            // IloscKlienta round(10*2/5, 3) = 4.000.
            if (fromOurQuantity)
            {
                quantity = tbIloscZamawiana.TextAsDecimal();
                drv["IloscKlienta"] = Math.Round(quantity*(decimal) drvIndeks["ObcyMianownikJM"]/
                                                 (decimal) drvIndeks["ObcyPrzelicznikJM"], 3);
                tbIloscKlienta.DataBindings[0].ReadValue();
            }
            else
            {
                // The reverse direction: IloscKlienta 4 gives 4*5/2 = 10.000, which restores the
                // quantity above.
                quantity = tbIloscKlienta.TextAsDecimal();
                drv["IloscZamawiana"] = Math.Round(quantity*(decimal) drvIndeks["ObcyPrzelicznikJM"]/
                                                   (decimal) drvIndeks["ObcyMianownikJM"], 3);
                tbIloscZamawiana.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Uruchomienie formularza dodawania pozycji na magazyn
        /// </summary>
        private void AddIndeks()
        {
            // On OK, the new item's WK and Indeks go to the row. Nazwa and JM load once tbIndeks
            // is left with a text that differs from currIndeks.
            using (F_Indeks_Add frmIndeksAdd = new F_Indeks_Add(-1, string.Empty))
            {
                if (frmIndeksAdd.ShowDialog() == DialogResult.OK)
                {
                    drv["WK"] = frmIndeksAdd.CurrWK;
                    drv["Indeks"] = frmIndeksAdd.CurrIndeks;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Wyszukiwanie indeksu
        /// </summary>
        private void WyszukajIndeks()
        {
            // Without a selected WK there is nothing to search in.
            if (cbWK.SelectedValue == null)
            {
                return;
            }
            int WK = Convert.ToInt32(cbWK.SelectedValue);
            if (wyszukiwanieIndeksow == WyszukiwanieIndeksow.AllClassic)
            {
                // Only items with Wycofany=0 in the chosen WK are searched. The <DisplayFields>
                // and <SearchFields> markers remain in the query string handed to F_SearchForm.
                string queryStr =
                    String.Format(
                        "SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {0} AND Wycofany=0 AND <SearchFields>",
                        WK);

                F_SearchForm frmSearch = new F_SearchForm();
                // The field and operand used last are restored, with Nazwa as the default field.
                // Unparsable operand text is ignored, and null keeps the form's own default.
                string lastKey = formSettings.GetSettingValue("WyszukajIndeks", "Nazwa");
                F_SearchForm.Operands? lastOperand = null;
                if (formSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty) != string.Empty)
                {
                    try
                    {
                        lastOperand =
                            (F_SearchForm.Operands)
                                Enum.Parse(typeof(F_SearchForm.Operands),
                                    formSettings.GetSettingValue("WyszukajIndeks_Operand", string.Empty));
                    }
                    catch
                    {
                            
                    }
                }
                frmSearch.KeyField = "Indeks";
                frmSearch.KeyFieldVisble = true;
                // The three arrays each have four entries, in matching order.
                frmSearch.Fields4Filter = new string[] {"Indeks", "Akronim", "Nazwa", "Kod kreskowy"};
                frmSearch.Fields4FilterType = new string[] {"S", "S", "S", "S"};
                frmSearch.FieldsNames = new string[] {"Indeks", "Akronim", "Nazwa", "KodKreskowy"};
                frmSearch.DefaultField = lastKey;
                frmSearch.DefaultFieldOperand = lastOperand ?? frmSearch.DefaultFieldOperand;
                frmSearch.SearchQuery = queryStr;
                frmSearch.ConnectionString = CommonInfo.ConnectionString;

                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    // Settings are written only when they changed.
                    if (lastKey != frmSearch.DefaultField)
                    {
                        formSettings.SetSettingValue("WyszukajIndeks", frmSearch.DefaultField);
                    }
                    if (lastOperand != frmSearch.DefaultFieldOperand)
                    {
                        formSettings.SetSettingValue("WyszukajIndeks_Operand",
                            frmSearch.DefaultFieldOperand.ToString());
                    }
                    // Only Indeks is set, because the search was limited to the current WK.
                    drv["Indeks"] = frmSearch.KeyValue;
                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                    currIndeks = String.Empty;
                }
            }
            else
            {
                // The stock data is filled once per WK and kept while the hidden window is reused.
                // No name filter is applied.
                if (!dataAreFilled)
                {
                    frmWyborIndeksu.SetIndeksNazwa(string.Empty);
                    if (cbWK.SelectedItem != null)
                    {
                        frmWyborIndeksu.SetWKMag(Convert.ToInt16(cbWK.SelectedValue));
                    }
                    frmWyborIndeksu.WypelnijDaneStanow();
                    dataAreFilled = true;
                }
                // The same reused window is shown, with the same DoEvents wait as in
                // SprawdzIndeks.
                frmWyborIndeksu.Show();
                while (frmWyborIndeksu.Visible)
                    System.Windows.Forms.Application.DoEvents();

                if (frmWyborIndeksu.GetIndeksInfo.dataOK)
                {
                    // WK, Indeks and the JM label are updated here; lblNazwa changes on the next
                    // leave of tbIndeks through SetIndeksInfo.
                    drv["WK"] = frmWyborIndeksu.GetIndeksInfo.wk;
                    drv["Indeks"] = frmWyborIndeksu.GetIndeksInfo.indeks;
                    lblJM.Text = frmWyborIndeksu.GetIndeksInfo.jm;
                    bs.ResetCurrentItem();
                    tbIndeks.Focus();
                    currIndeks = String.Empty;
                }
            }
        }

        /// <summary>
        /// Opens the dialog prefilled with WK, Indeks and IDOdbiorcy.
        /// </summary>
        private void AddForeignIndeks()
        {
            using (var frmObcyIndeksAdd = new F_ObceIndeksy_Add(-1))
            {
                frmObcyIndeksAdd.SetDefValues(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text, _IDOdbiorcy);
                if (frmObcyIndeksAdd.ShowDialog() == DialogResult.OK)
                {
                    // Stores the new client index, reloads the list without jumping to the first
                    // entry, and recomputes the price with the new ratio through
                    // FillMenuWithPrices.
                    drv["IndeksKlienta"] = frmObcyIndeksAdd.CurrObcyIndeks;
                    ReloadForeingIndexes(false);
                    FillMenuWithPrices();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Fills the WK and VAT lists before Shown binds their SelectedValue, so the bindings find
        /// matching items.
        /// </summary>
        private void F_Zamowienia_Szcz_Add_Load(object sender, EventArgs e)
        {
            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DataSource = tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
            }
            if (CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC", out tslVAT))
            {
                cbVAT.DataSource = tslVAT;
                cbVAT.DisplayMember = "VAT";
                cbVAT.ValueMember = "VAT";
            }
            // Attached here; FillMenuWithPrices fills its items later.
            btnCena.Menu = cmsCena;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the controls do. Any key mapped in accelHash is
        /// marked handled, even when the focused control makes its case do nothing.
        /// </summary>
        private void F_Zamowienia_Szcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var keyTester = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyTester))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // The insert action depends on focus: a new catalogue item from tbIndeks, or a
                    // new client index from cbIndeksWgKlienta.
                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                        {
                            AddIndeks();
                        }
                        else if(cbIndeksWgKlienta.Focused)
                        {
                            AddForeignIndeks();
                        }
                        break;
                    case Accelerators.Search:
                        if (tbIndeks.Focused)
                        {
                            WyszukajIndeks();
                        }
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation false, so it closes the form even when fields are invalid,
        /// without saving.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// OpenData must run first, because the bindings and MaxLength values below need bs and
        /// dt's schema.
        /// </summary>
        private void F_Zamowienia_Szcz_Add_Shown(object sender, EventArgs e)
        {
            frmZamSzcz = CommonInfo.FindFormOpen<F_Zamowienia_Szcz>();

            OpenData();

            // The binding mode follows the dictionary setting. With the dictionary off, the box
            // binds its Text and accepts free text; otherwise it binds SelectedValue to the loaded
            // list.
            if (_bezSlownikaIndeksowKl)
            {
                cbIndeksWgKlienta.DataBindings.Add("Text", bs, "IndeksKlienta", true);
                cbIndeksWgKlienta.DropDownStyle = ComboBoxStyle.Simple;
                tbIloscKlienta.Enabled = false;
                btnAddForeignIndeks.Enabled = false;
            }
            else
            {
                btnAddForeignIndeks.Enabled = true;
                cbIndeksWgKlienta.DataBindings.Add("SelectedValue", bs, "IndeksKlienta", true);
                cbIndeksWgKlienta.DropDownStyle = ComboBoxStyle.DropDown;
            }

            tbPozZam.DataBindings.Add("Text", bs, "PozZam", true);
            tbPozZam.MaxLength = dt.Columns["PozZam"].MaxLength;
            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true);
            tbIndeks.DataBindings.Add("Text", bs, "Indeks", true);
            tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;
            // Quantities and prices are written to the row only on validation and shown as N3 or
            // N2; SetIndeksInfo may replace N3 with the item's precision.
            tbIloscZamawiana.DataBindings.Add("Text", bs, "IloscZamawiana", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
            tbIloscZamawiana.MaxLength = 12;
            tbIloscKlienta.DataBindings.Add("Text", bs, "IloscKlienta", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
            tbIloscKlienta.MaxLength = 12;
            tbIloscZrealizowana.DataBindings.Add("Text", bs, "IloscZrealizowana", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
            tbIloscZrealizowana.MaxLength = 12;
            tbUpustProcent.DataBindings.Add("Text", bs, "UpustProcent", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
            tbUpustProcent.MaxLength = 5;
            tbCenaNetto.DataBindings.Add("Text", bs, "CenaZbytuNetto", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
            tbCenaNetto.MaxLength = 12;
            tbCenaBrutto.DataBindings.Add("Text", bs, "CenaZbytuBrutto", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
            tbCenaBrutto.MaxLength = 12;
            // KodDok accepts up to 3 digits and is shown without decimals.
            tbKodDok.DataBindings.Add("Text", bs, "KodDok", true, DataSourceUpdateMode.OnValidation, string.Empty, "N0");
            tbKodDok.MaxLength = 3;
            cbVAT.DataBindings.Add("SelectedValue", bs, "VAT", true);
            tbOpis.DataBindings.Add("Text", bs, "Opis", true);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            // Plain bindings for the two read-only boxes.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            // With the bindings in place, the item, client-index, quantity and total steps that
            // OpenData ran on unbound controls are repeated.
            tbPozZam.Focus();
            bs.ResetCurrentItem();
            SetIndeksInfo();
            ReloadForeingIndexes(false);
            CalculateQuantity(false);
            CalculatePrices(true, true);
            // Created last, once, and owned by the F_Main window; WyszukajIndeks reuses it.
            frmWyborIndeksu = new F_WyborIndeksu(false, true);
            frmWyborIndeksu.Owner = CommonInfo.FindFormOpen("F_Main");
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void btnAddIndeks_Click(object sender, EventArgs e)
        {
            AddIndeks();
        }

        private void tbIndeks_Enter(object sender, EventArgs e)
        {
            currIndeks = tbIndeks.Text;
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            // A changed Indeks loads its details, picks the first client index and resets price
            // and discount. An unchanged Indeks only restores the client-index selection.
            if (tbIndeks.Text != currIndeks)
            {
                SetIndeksInfo();
                ReloadForeingIndexes(true);
                FillMenuWithPrices();
            }
            else
            {
                ReloadForeingIndexes(false);
            }
        }

        private void btnPozZam_Click(object sender, EventArgs e)
        {
            // Overwrites any typed PozZam with the next free number and shows it.
            WyszukajNrPozZam();
            bs.ResetCurrentItem();
        }

        private void tbIloscZamawiana_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys, digits and one culture decimal separator. With a comma
            // separator, 1,5 is accepted but a second comma is rejected.
            char deciamSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != deciamSeparator)
            {
                e.Handled = true;
            }
            if (e.KeyChar == deciamSeparator && (sender as TextBox).Text.IndexOf(deciamSeparator) > -1)
            {
                e.Handled = true;
            }
        }

        private void tbCenaNetto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key rule as for the ordered quantity.
            char deciamSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != deciamSeparator)
            {
                e.Handled = true;
            }
            if (e.KeyChar == deciamSeparator && (sender as TextBox).Text.IndexOf(deciamSeparator) > -1)
            {
                e.Handled = true;
            }
        }

        private void cenaZbytuBruttoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key rule as for the net price.
            char deciamSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != deciamSeparator)
            {
                e.Handled = true;
            }
            if (e.KeyChar == deciamSeparator && (sender as TextBox).Text.IndexOf(deciamSeparator) > -1)
            {
                e.Handled = true;
            }

        }

        private void tbUpustProcent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The helper's result is assigned to Handled, so a true result rejects the key.
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar, tbUpustProcent);
        }

        private void tbCenaNetto_Leave(object sender, EventArgs e)
        {
            // Recomputes the gross price and totals, writing both unit prices to the row.
            CalculatePrices(true, false);
        }

        private void tbIloscZamawiana_Leave(object sender, EventArgs e)
        {
            // Derives IloscKlienta first, because the totals use it, then recomputes the prices
            // and totals.
            CalculateQuantity(true);
            CalculatePrices(true, false);
        }

        private void cbVAT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A new VAT rate changes the gross unit price and both totals.
            CalculatePrices(true, false);
        }

        private void tbCenaBrutto_Enter(object sender, EventArgs e)
        {
            currTextValue = tbCenaBrutto.Text;
        }

        private void tbCenaBrutto_Leave(object sender, EventArgs e)
        {
            // Recomputes from gross only when the text was edited, so merely tabbing through keeps
            // the net price as it is.
            if (!currTextValue.Equals(tbCenaBrutto.Text))
            {
                CalculatePrices(false, false);
            }
        }

        private void tbUpustProcent_Leave(object sender, EventArgs e)
        {
            // The discount changes only the totals, but the full recompute also rewrites both unit
            // prices.
            CalculatePrices(true, false);
        }

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The Indeks belongs to the previous WK, so it is cleared in the row and in the box.
            drv["Indeks"] = String.Empty;
            tbIndeks.Text = String.Empty;
            // Becomes the default WK that OpenData gives to later new rows.
            formSettings.SetGlobalAppSettingValue("WKWyroby", cbWK.SelectedValue.ToString());
        }

        private void cbWK_Leave(object sender, EventArgs e)
        {
            // Writes WK into the row on leave, ahead of the binding's own update.
            if (cbWK.SelectedItem != null)
            {
                drv["WK"] = Convert.ToInt16(cbWK.SelectedValue);
            }
        }

        private void btnAddForeignIndeks_Click(object sender, EventArgs e)
        {
            AddForeignIndeks();
        }

        private void tbIloscKlienta_Leave(object sender, EventArgs e)
        {
            // Derives IloscZamawiana from the client quantity and refreshes only the totals.
            CalculateQuantity(false);
            CalculatePrices(true, true);
        }

        private void cbIndeksWgKlienta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_bezSlownikaIndeksowKl)
            {
                return;
            }
            // The focus check limits this to user changes. Programmatic selection by the binding
            // or by ReloadForeingIndexes does not recompute.
            if (cbIndeksWgKlienta.Focused)
            {
                CalculateQuantity(false);
                CalculatePrices(true, true);
            }
        }

        private void cbIndeksWgKlienta_Leave(object sender, EventArgs e)
        {
        }

        private void cmsCalc_Kalkulator_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked and CalcResult is taken either way, rounded to 3
            // places, so 2.34567 becomes 2.346. The reset happens while tbIloscZamawiana is
            // unfocused, so TextChanged skips the recompute and the next leave does it.
            using (F_Calculator kalkulator = new F_Calculator())
            {
                kalkulator.ShowDialog();
                drv["IloscZamawiana"] = Math.Round(kalkulator.CalcResult(), 3);
                bs.ResetCurrentItem();
                tbIloscZamawiana.Focus();
            }
        }


        private void cmsCalc_Opakowania_Click(object sender, EventArgs e)
        {
            // Needs an Indeks and a WK, since the conversion is specific to that item.
            if (tbIndeks.TextLength > 0 && cbWK.SelectedItem != null)
            {
                using (var frmOpakowania = new F_Indeks_WyliczIlosc(Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text))
                {
                    // Opens at the screen position of btnCalcIlosc's top-left corner.
                    frmOpakowania.Location = new System.Drawing.Point(btnCalcIlosc.PointToScreen(System.Drawing.Point.Empty).X, btnCalcIlosc.PointToScreen(System.Drawing.Point.Empty).Y);
                    if (frmOpakowania.ShowDialog() == DialogResult.OK)
                    {
                        drv["IloscZamawiana"] = Math.Round(frmOpakowania.CalcResult, 3);
                        bs.ResetCurrentItem();
                        tbIloscZamawiana.Focus();
                        
                    }
                }
            }
        }

        private void tbIloscZamawiana_TextChanged(object sender, EventArgs e)
        {
            // Only typing recomputes. Programmatic text changes from ReadValue or ResetCurrentItem
            // happen without focus and skip this, which avoids loops with CalculateQuantity.
            if (tbIloscZamawiana.Focused)
            {
                CalculateQuantity(true);
                CalculatePrices(true, true);
            }
        }

        private void cmsIndeksSearch_WszystkieIndeksy_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two items exclusive, stores 0 for this user and runs a search at once.
            // Unchecking does nothing here.
            if (cmsIndeksSearch_WszystkieIndeksy.Checked)
            {
                wyszukiwanieIndeksow = WyszukiwanieIndeksow.AllClassic;
                cmsIndeksSearch_List.Checked = false;
                formSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie", "IndeksyWZam",
                    CommonInfo.ConnectionString, 0);
                WyszukajIndeks();
            }
        }

        private void cmsIndeksSearch_List_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 for this user. Unchecking the other item fires its handler, which returns
            // because that item is now unchecked.
            if (cmsIndeksSearch_List.Checked)
            {
                wyszukiwanieIndeksow = WyszukiwanieIndeksow.StockList;
                cmsIndeksSearch_WszystkieIndeksy.Checked = false;
                formSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Wyszukiwanie", "IndeksyWZam",
                    CommonInfo.ConnectionString, 1);
                WyszukajIndeks();
            }
        }

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change of WK drops the filled stock list. Programmatic changes from
            // binding leave it as it is.
            if (cbWK.Focused)
            {
                this.dataAreFilled = false;
            }
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            // Starts as failed, so with no WK selected the Indeks is rejected. SprawdzIndeks may
            // open the picker and replace the text.
            e.Cancel = true;
            if (cbWK.SelectedItem != null)
            {
                e.Cancel = !SprawdzIndeks();
            }
            if (e.Cancel)
            {
                lblNazwa.Text = @"Nie znaleziono takiego symbolu";
                errorProv.SetError(tbIndeks, lblNazwa.Text);
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, String.Empty);
        }

        private void tbIloscZamawiana_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Zero or below fails, as does any text for which ParseOrDefault falls back to its
            // Decimal.Zero default.
            if (tbIloscZamawiana.Text.ParseOrDefault<Decimal>(Decimal.Zero) <= Decimal.Zero)
            {
                errorProv.SetError(tbIloscZamawiana, "Ilość musi być dodatnia");
                e.Cancel = true;
            }
        }

        private void tbIloscZamawiana_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIloscZamawiana, String.Empty);
        }

        private void tbCenaNetto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Only negative values fail; zero passes, unlike the quantity check.
            if (tbCenaNetto.Text.ParseOrDefault<Decimal>(Decimal.Zero) < Decimal.Zero)
            {
                errorProv.SetError(tbCenaNetto, "Cena musi być dodatnia");
                e.Cancel = true;
            }
        }

        private void tbCenaNetto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbCenaNetto, String.Empty);
        }

        private void cbWK_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // A WK must be chosen.
            if (cbWK.SelectedItem == null)
            {
                e.Cancel = true;
                errorProv.SetError(cbWK, "Proszę wybrać kartotekę");
            }
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, String.Empty);
        }

        private void cbIndeksWgKlienta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (_bezSlownikaIndeksowKl)
            {
                return;
            }
            // Never cancels. Text that matches no list entry is cleared, and quantity and totals
            // are recomputed as if there were no client index, at a 1:1 ratio.
            if (cbIndeksWgKlienta.SelectedItem == null && cbIndeksWgKlienta.Text.Length > 0)
            {
                cbIndeksWgKlienta.Text = string.Empty;
                CalculateQuantity(false);
                CalculatePrices(true, true);
            }
        }

        private void tbKodDok_Validating(object sender, CancelEventArgs e)
        {
            // An empty KodDok is allowed and stays null.
            if (tbKodDok.TextLength == 0)
            {
                return;
            }
            // Fails when tslKodyDok has no row with this KodDok and Rodzaj=2.
            e.Cancel =
            Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"select Count(*) AS Ile from tslKodyDok where KodDok={tbKodDok.TextAsInt()} AND Rodzaj=2")) == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKodDok, "Brak takiego rozchodowego kodu dokumentu");
            }
        }

        private void tbKodDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKodDok, String.Empty);
        }
    }
}
