/*
 * Edits one row of tblRecepturySzcz in a modal dialog. Load reads the last used WK and Nr_Mag from
 * FormSettingStore and fills the two combo boxes. Shown then calls OpenData, which builds a
 * SqlDataAdapter with hand-written insert and update commands, fills dt and binds the controls
 * through bs. It either adds a new row with defaults (when uid is Guid.Empty) or begins editing
 * the fetched row. The field drv, the current row view, is set only in OpenData and is written
 * directly by the lookup, Lp and save helpers, so they depend on Shown having run. The Validating
 * handlers check each field against the database, and SaveData runs them all before da.Update
 * writes the row back.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Dodawanie do receptury/szczegółu procesu
    /// </summary>
    public partial class F_Receptury_Add_Szcz : Form
    {
        /// <summary>
        /// Holds the single fetched row, or no rows when uid is Guid.Empty until OpenData adds one;
        /// da.Update writes it back.
        /// </summary>
        private readonly DataTable dt = new();
        /// <summary>
        /// Current row view of bs, assigned in OpenData; the other methods read and write the row
        /// columns through it.
        /// </summary>
        private DataRowView? drv;
        /// <summary>
        /// Guid.Empty selects the new-row branch of OpenData; any other value selects the existing
        /// row by UID.
        /// </summary>
        private readonly Guid _uid;
        private readonly Guid _UIDRec;
        private SqlDataAdapter? da;
        /// <summary>
        /// Created in OpenData and kept in a field so the Designer's Dispose can release it
        /// together with the form.
        /// </summary>
        private SqlConnection? conn;
        /// <summary>
        /// Settings are stored under the form's Name and keep the WK and Nr_Mag choices between
        /// openings of the dialog.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private readonly BindingSource bs = new();
        private DataTable tslKartMag = new();
        /// <summary>
        /// Replaced by each SetIndeksInfo call with the tblKartOp row matching the current WK and
        /// Indeks.
        /// </summary>
        private DataTable tblKartOp = new();
        private DataTable tslMagazyn = new();
        private DataTable tslJM = new();
        /// <summary>
        /// Read from settings on Load; used as the default for a new row and compared at save time
        /// so the setting is rewritten only when the choice changed.
        /// </summary>
        private short _wk;
        private short _nrMag;
        private DataTable tblKlienci = new();

        /// <summary>
        /// Dodawanie do receptury/szczegółu procesu
        /// </summary>
        /// <param name="uid">UID dodawanego przepisu/receptury/procesu, puste dla nowego wpisu</param>
        /// <param name="UIDRec">UID receptury do której należy dany proces</param>
        public F_Receptury_Add_Szcz(Guid uid, Guid UIDRec)
        {
            // Must run first, because it sets Name, which the FormSettingStore below is keyed by.
            InitializeComponent();

            _uid = uid;
            _UIDRec = UIDRec;

            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// UID aktualnie dodawanego/edytowanego procesu
        /// </summary>
        public Guid CurrUID
        {
            // Reads the UID column of the current row; for a new row this is the Guid generated in
            // OpenData, not the empty uid passed in. tbLP_Validating uses it to exclude the row
            // itself from the duplicate Lp check.
            get { return (Guid)drv["UID"]; }
        }

        private void SaveData()
        {
            // Raises Validating for every enabled child; a single cancelled handler makes this
            // false and the warning below is shown instead of saving.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Commits the pending edit (BeginEdit in OpenData or AddNew) into the
                        // DataRow; without it da.Update would not see the changes. The adapter
                        // then uses InsertCommand for an added row and UpdateCommand for a
                        // modified one.
                        bs.EndEdit();
                        da.Update(dt);

                        // Set only after Update succeeded, so a caller checking for OK can rely on
                        // the row being stored.
                        DialogResult = DialogResult.OK;

                        // -1 stands for no selection; the value is written to settings only when
                        // it differs from what Load read.
                        var currWK = cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue;
                        if (_wk != currWK)
                            frmSettings.SetSettingValue(this, "WK", currWK.ToString());

                        var currMag = cbNrMag.SelectedItem == null ? (short)-1 : (short)cbNrMag.SelectedValue;
                        if (_nrMag != currMag)
                            frmSettings.SetSettingValue(this, "Nr_Mag", currMag.ToString());

                        Close();
                    }
                    catch (SqlException Ex)
                    {
                        // A failed Update leaves the form open with the user's values, so the save
                        // can be retried.
                        CommonInfo.SQLErrorHandlerMsg(Ex);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OpenData()
        {
            // Binding and row setup below run only when the adapter was built and filled without
            // an exception.
            var doOpen = false;

            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

                // For a new row this selects no rows but still gives dt its column schema.
                var cmdSQL = $"select * from tblRecepturySzcz where UID='{_uid}'";
                var _selectCommand = new SqlCommand(cmdSQL, conn);

                da = new SqlDataAdapter(_selectCommand);
                // AddWithKey brings key and column metadata into dt, including the Indeks
                // MaxLength used further down.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var _insertCommand = new SqlCommand(@"insert into tblRecepturySzcz
                                                        (UID, UID_MainTab, Typ, Wk, Indeks, Ilosc, CzasOperacyjny, 
                                                        Wydajnosc, Aktualizacja, Uzytkownik, Lp, Nr_Mag, IDODbiorcy)
                                                        values
                                                        (@UID, @UID_MainTab, @Typ, @Wk, @Indeks, @Ilosc, @CzasOperacyjny, 
                                                        @Wydajnosc, @Aktualizacja, @Uzytkownik, @Lp, @Nr_Mag, @IDODbiorcy)", da.SelectCommand.Connection);

                var _updateCommand = new SqlCommand(@"update tblRecepturySzcz
                                                        SET Typ=@Typ, Wk=@Wk, Indeks=@Indeks, Ilosc=@Ilosc, CzasOperacyjny=@CzasOperacyjny, 
                                                        Wydajnosc=@Wydajnosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, Lp=@Lp, Nr_Mag=@Nr_Mag, IDODbiorcy=@IDODbiorcy
                                                        WHERE UID = @UID", da.SelectCommand.Connection);

                SqlParameter parameter;

                // Add the parameters for the InsertCommand.
                string par = "UID";
                // Each parameter maps a dt column by SourceColumn and takes the Current version,
                // so edited values are sent. SqlClient binds by name, so the order of
                // Parameters.Add need not match the SQL text.
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.UniqueIdentifier));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "UID_MainTab";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.UniqueIdentifier));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Typ";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "WK";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Indeks";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Ilosc";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Decimal));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "CzasOperacyjny";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Decimal));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Wydajnosc";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "IDOdbiorcy";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Int));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Aktualizacja";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.DateTime));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Uzytkownik";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Lp";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Nr_Mag";
                parameter = _insertCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                // Add the parameters for the UpdateCommand
                par = "UID";
                // The update sets neither UID nor UID_MainTab; UID only locates the row in the
                // WHERE clause, so a row never moves to another recipe here.
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.UniqueIdentifier));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Typ";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "WK";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Indeks";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Ilosc";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Decimal));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "CzasOperacyjny";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Decimal));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Wydajnosc";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Aktualizacja";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.DateTime));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Uzytkownik";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.NVarChar));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Lp";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "Nr_Mag";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.SmallInt));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                par = "IDOdbiorcy";
                parameter = _updateCommand.Parameters.Add(new SqlParameter("@" + par, System.Data.SqlDbType.Int));
                parameter.SourceVersion = System.Data.DataRowVersion.Current;
                parameter.SourceColumn = par;

                da.InsertCommand = _insertCommand;
                da.UpdateCommand = _updateCommand;

                da.Fill(dt);
                doOpen = true;
            }
            catch (Exception Ex)
            {
                // Any failure while connecting or filling is only shown; doOpen stays false, so no
                // control gets bound and drv stays null.
                MessageBox.Show(Ex.Message);
            }

            if (doOpen)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each control change into the row at once rather than
                // only after validation, which the Validating checks and the Lp query rely on.
                tbLP.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
                cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
                cbNrMag.DataBindings.Add("SelectedValue", bs, "Nr_Mag", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.DataBindings.Add("Text", bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIndeks.MaxLength = dt.Columns["Indeks"].MaxLength;

                // A separate Binding object is built so its Parse event can be hooked; its
                // FormatString is set later by SetIndeksInfo from the unit precision.
                var custom_Binding = new Binding("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged);
                custom_Binding.Parse += StringToDecimal;
                tbIlosc.DataBindings.Add(custom_Binding);

                // The empty-string null value makes a DBNull IDOdbiorcy display as an empty box;
                // the field is optional (see tbIDOdbiorcy_Validating).
                tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbIDOdbiorcy.MaxLength = 8;

                tbWydajnosc.DataBindings.Add("Text", bs, "Wydajnosc", true, DataSourceUpdateMode.OnPropertyChanged);
                // Aktualizacja and Uzytkownik feed read-only boxes, so a plain one-way display
                // binding is enough.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_uid == Guid.Empty)
                {
                    // AddNew appends an Added row to dt; the defaults below are written straight
                    // into it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID_MainTab"] = _UIDRec;
                    // The UID is generated on the client, so CurrUID is valid before the first
                    // save.
                    drv["UID"] = Guid.NewGuid();
                    // Pre-fills the last WK and Nr_Mag choices restored from settings in Load.
                    drv["WK"] = _wk;
                    drv["Nr_Mag"] = _nrMag;
                    drv["Typ"] = 0;
                    drv["CzasOperacyjny"] = 0.0m;
                    drv["Ilosc"] = 1.0m;
                    // 100 means no allowance, so Ilosc and the derived quantity start equal: 1.0 *
                    // 100 / 100 = 1.000.
                    drv["Wydajnosc"] = 100;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    WyszukajLp();

                    // Direct writes to drv do not reach bound controls by themselves;
                    // ResetCurrentItem makes them re-read the row.
                    bs.ResetCurrentItem();
                }
                else
                {

                    drv = bs.Current as DataRowView;
                    // Opens an edit on the existing row; nothing reaches the database unless
                    // SaveData calls EndEdit and Update.
                    drv.BeginEdit();
                }

                // Fills tbIloscSkorWyd, which is not bound, from the stored values; SetIndeksInfo
                // and SprawdzKlienta fill the name, unit and company labels.
                WyliczIloscSkor(Convert.ToDecimal(drv["Ilosc"]), Convert.ToInt32(drv["Wydajnosc"]));
                SetIndeksInfo();
                SprawdzKlienta();
            }
        }

        /// <summary>
        /// Parse handler for the Ilosc binding, converting the box text into the decimal written to
        /// the row.
        /// </summary>
        private void StringToDecimal(object? sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(decimal))
                return;

            if (cevent.Value.ToString() != string.Empty)
            {
                try
                {
                    // Parses the text, formats it with the binding's FormatString and parses
                    // again, so the stored value is rounded to the unit precision: with N2, 2.456
                    // becomes 2.46. Before SetIndeksInfo sets a format the round trip leaves the
                    // value unchanged; if parsing fails, Value keeps the typed text.
                    cevent.Value = decimal.Parse(decimal.Parse(cevent.Value.ToString(), System.Globalization.NumberStyles.Any).ToString((sender as Binding).FormatString), System.Globalization.NumberStyles.Any);
                }
                catch
                {
                }
            }
            else
                cevent.Value = DBNull.Value;
        }

        /// <summary>
        /// Called from Load, before OpenData binds SelectedValue, so the combo boxes already have
        /// items when the row values are bound.
        /// </summary>
        private void OpenDictionaries()
        {
            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false, null))
            {
                cbWK.DisplayMemberColList = new string[] { "Nazwa", "WK" };
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                // DataSource is assigned after the member settings, so the list is built with the
                // right display and value columns.
                cbWK.DataSource = tslKartMag;
            }

            if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa from tslMagazyn ORDER BY nazwa", out tslMagazyn, false, null))
            {
                cbNrMag.ValueMember = "Nr_Mag";
                cbNrMag.DisplayMember = "Nazwa";
                cbNrMag.DisplayMemberColList = new string[] { "Nr_Mag", "Nazwa" };
                cbNrMag.DataSource = tslMagazyn;
            }


        }

        private void AddNewIndeks()
        {
            // Passes the current WK, or -1 without a selection, to the item-creation dialog.
            using var fInd = new F_Indeks_Add(cbWK.SelectedItem == null ? (short)-1 : (short)cbWK.SelectedValue, string.Empty);
            if (fInd.ShowDialog() == DialogResult.OK)
            {
                drv["Indeks"] = fInd.CurrIndeks;
                // cbWK is not focused here, so the resulting selection change does not clear the
                // new Indeks (see cbWK_SelectedIndexChanged).
                drv["WK"] = fInd.CurrWK;
                bs.ResetCurrentItem();
            }

        }

        /// <summary>
        /// Returns true only when tblKartOp has a row for the selected WK and the typed Indeks; the
        /// labels are reset to ".." first, so a failed lookup leaves no stale name.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool mathces = false;
            lblNazwa.Text = "..";
            lblJM.Text = "..";

            if (cbWK.SelectedItem != null)
                if (CommonInfo.OpenSQLDataTable($"select KO.*, JM.Precyzja from tblKartOp KO LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM WHERE WK={Convert.ToInt16(cbWK.SelectedValue)} AND Indeks='{tbIndeks.Text.Replace("'", "''")}'", out tblKartOp, false, null))
                {
                    if (tblKartOp.Rows.Count > 0)
                    {
                        mathces = true;
                        lblNazwa.Text = Convert.ToString(tblKartOp.Rows[0]["Nazwa"]);
                        lblJM.Text = Convert.ToString(tblKartOp.Rows[0]["JM"]);

                        // Precyzja comes from the unit table joined on JM: Precyzja 3 gives "N3",
                        // so tbIlosc shows three decimals and StringToDecimal rounds input to
                        // three.
                        tbIlosc.DataBindings[0].FormatString = string.Format(@"N{0}", Convert.ToInt16(tblKartOp.Rows[0]["Precyzja"]));
                        tbIlosc.DataBindings[0].FormattingEnabled = true;
                    }
                }

            return mathces;
        }

        private void WyszukajLp()
        {
            // Next Lp is the highest Lp in this recipe plus one; an empty recipe yields ISNULL 0 +
            // 1 = 1, and Lp values 1, 2, 5 yield 6.
            drv["Lp"] = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"SELECT ISNULL(MAX(LP),0) FROM tblRecepturySzcz WHERE UID_MainTab='{_UIDRec}'")) + 1;
            // Makes tbLP re-read the column just written, when the binding exists.
            if (tbLP.DataBindings.Count > 0)
                tbLP.DataBindings[0].ReadValue();
        }

        private void Wyszukaj_Klienta()
        {
            using F_SearchForm frmSearch = new F_SearchForm();
            // Query template with <DisplayFields> and <SearchFields> markers, limited to rows with
            // Rodzaj='F' and Aktualny=1.
            frmSearch.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            frmSearch.AlwaysReturnResults = true;
            frmSearch.KeyField = @"IDOdbiorcy";
            frmSearch.KeyFieldVisble = true;
            // The arrays are parallel: position i of Fields4Filter, Fields4FilterType and
            // FieldsNames describes the same column; N marks the numeric ID column and S the text
            // ones.
            frmSearch.Fields4Filter = new string[] { @"ID Dostawcy", @"Akronim", @"Nazwa firmy", @"Ulica", @"Miasto", @"NIP" };
            frmSearch.Fields4FilterType = new string[] { @"N", @"S", @"S", @"S", @"S", @"S" };
            frmSearch.FieldsNames = new string[] { @"IDOdbiorcy", @"Akronim", @"Nazwa_firmy", @"Ulica", @"Miasto", @"NIP" };
            frmSearch.DefaultField = @"Nazwa firmy";
            frmSearch.KeyFieldColDescr = new string[] { @"IDOdbiorcy", @"Akronim", @"Miasto" };
            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                drv["IDOdbiorcy"] = frmSearch.KeyValue;
                bs.ResetCurrentItem();
                // Returning focus to the box means its Validating runs on leaving, which checks
                // the chosen ID and shows the company name.
                tbIDOdbiorcy.Focus();
            }
        }

        /// <summary>
        /// Przeliczenie ilości skor. z wydajn.
        /// </summary>
        private void WyliczIloscSkor(decimal ilosc, int wydajnosc)
        {
            // Example: ilosc 2.5 and wydajnosc 110 give 275 / 100 = 2.75, shown as "2.750"; the
            // result only updates tbIloscSkorWyd and is not stored.
            var iloscSkor = Math.Round((ilosc * wydajnosc) / 100, 3);
            tbIloscSkorWyd.Text = iloscSkor.ToString("0.000");
        }

        private void WyszukajIndeks()
        {
            // Items are searched within one WK, so without a selection there is nothing to search.
            if (cbWK.SelectedValue == null)
                return;

            var wk = Convert.ToInt32(cbWK.SelectedValue);

            using F_SearchForm frmSearch = new F_SearchForm();
            frmSearch.KeyField = "Indeks";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
            frmSearch.Fields4FilterType = new string[] { "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" };
            frmSearch.DefaultField = "Nazwa";
            frmSearch.KeyFieldColDescr = new string[] { "Indeks", "Nazwa" };
            // Lists only tblKartOp items of the selected WK with Wycofany=0.
            frmSearch.SearchQuery = $"SELECT <DisplayFields>, Opis, JM FROM tblKartOp WHERE WK = {wk} AND Wycofany=0 AND <SearchFields>";
            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                drv["Indeks"] = frmSearch.KeyValue;
                bs.ResetCurrentItem();
                // Focus returns to tbIndeks so its Validating fills the name and unit labels for
                // the chosen item.
                tbIndeks.Focus();
            }
        }

        /// <summary>
        /// True only when tbIDOdbiorcy parses as an int and exactly one row with Aktualny=1 has
        /// that IDOdbiorcy; empty or non-numeric text returns false.
        /// </summary>
        private bool SprawdzKlienta()
        {
            lblNazwaFirmy.Text = string.Empty;
            var ret = 0; //0=ok
            if (int.TryParse(tbIDOdbiorcy.Text, out int idOdb))
            {
                // This dt is a local lookup table that hides the form's dt field within this
                // method.
                var dt = CommonInfo.OpenSQLDataTable($"SELECT IDOdbiorcy, Nazwa_Firmy from tblKlienci WHERE IDOdbiorcy ={idOdb} AND Aktualny=1", false, null);
                if (dt.Rows.Count == 1)
                {
                    // Rewrites the box with the number read back from the table, so "007" becomes
                    // "7".
                    tbIDOdbiorcy.Text = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]).ToString();
                    lblNazwaFirmy.Text = dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
                }
                else
                    return false;
            }
            else
                return false;

            if (ret == 0)
                return true;
            else
                return false;
        }

        private void F_Receptury_Add_Szcz_Load(object sender, EventArgs e)
        {
            _wk = -1;
            // The default "-1" is used when nothing is stored; text that does not parse falls back
            // to 0.
            _wk = frmSettings.GetSettingValue(this, "WK", "-1")
                .ParseOrDefault((short)0);

            _nrMag = -1;
            _nrMag = frmSettings.GetSettingValue(this, "Nr_Mag", "-1")
                .ParseOrDefault((short)0);

            // The dictionaries are loaded in Load, while the row data is loaded later in Shown.
            OpenDictionaries();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Receptury_Add_Szcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so every key pressed in any control reaches this handler first and
            // is looked up in Parametry.accelHash.
            var akcelKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(akcelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Search and InsertDict act on whichever field has focus: the item search or
                    // creation for tbIndeks, the client search for tbIDOdbiorcy.
                    case Accelerators.Search:
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        else if (tbIDOdbiorcy.Focused)
                            Wyszukaj_Klienta();
                        break;
                    case Accelerators.InsertDict:
                        if (tbIndeks.Focused)
                            AddNewIndeks();
                        break;
                    case Accelerators.Refresh:
                        if (tbLP.Focused)
                            WyszukajLp();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                // Any key found in the table is consumed, even when the focused field gives it no
                // action.
                e.Handled = true;
            }

        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void tbIlosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled takes the helper's result, so a true return suppresses the typed character.
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
        }

        private void tbWydajnosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbLP_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void cbWK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the user clears Indeks; a change set through the binding at
            // load or by AddNewIndeks keeps the current item.
            if (!cbWK.Focused)
                return;

            // An Indeks belongs to one WK, so after a user change of WK the old item is dropped
            // and must be chosen again.
            drv["Indeks"] = DBNull.Value;
            tbIndeks.Text = "";
        }

        private void F_Receptury_Add_Szcz_Shown(object sender, EventArgs e)
        {
            tbLP.Focus();
            // The data is loaded after the form is visible; every handler using drv needs this to
            // have run.
            OpenData();
        }

        private void btnPozZam_Click(object sender, EventArgs e)
        {
            WyszukajLp();
            // ResetCurrentItem makes every bound control re-read the row after the new Lp is
            // written.
            bs.ResetCurrentItem();
        }

        private void cbNrMag_KeyPress(object sender, KeyPressEventArgs e)
        {
            //wyłączenie obsługi listy rozwijanej
            cbNrMag.DroppedDown = false;
        }

        private void btnAddIndeks_Click(object sender, EventArgs e)
        {
            AddNewIndeks();
        }

        private void tbIlosc_TextChanged(object sender, EventArgs e)
        {
            // Only user typing recalculates; programmatic writes, such as the one from
            // tbIloscSkorWyd_TextChanged, would otherwise start a recalculation in the other
            // direction.
            if (!tbIlosc.Focused)
                return;

            var ilosc = tbIlosc.TextAsDecimal();
            var wydajnosc = tbWydajnosc.TextAsInt();
            WyliczIloscSkor(ilosc, wydajnosc);
        }

        private void tbWydajnosc_TextChanged(object sender, EventArgs e)
        {
            if (!tbWydajnosc.Focused)
                return;

            var ilosc = tbIlosc.TextAsDecimal();
            var wydajnosc = tbWydajnosc.TextAsInt();
            WyliczIloscSkor(ilosc, wydajnosc);
        }

        private void tbIloscSkorWyd_TextChanged(object sender, EventArgs e)
        {
            if (!tbIloscSkorWyd.Focused)
                return;

            var wydajnosc = tbWydajnosc.TextAsInt();
            if (wydajnosc > 0)
                tbIlosc.Text = ((100m * tbIloscSkorWyd.TextAsDecimal()) / wydajnosc).ToString("0.000");
            else
                tbIlosc.Text = string.Empty;

            // Pushes the recomputed text through the binding, including StringToDecimal, into the
            // Ilosc column.
            tbIlosc.DataBindings[0].WriteValue();
        }

        private void tbIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            // Text that does not parse counts as 0 and is rejected with the amounts below zero.
            var ilosc = tbIlosc.Text.ParseOrDefault<decimal>(0m);
            if (ilosc <= 0m)
            {
                e.Cancel = true;
                errorProv.SetError(tbIlosc, "Ilość musi być więszka od zera, domyślnie 1");
            }
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            // Each Validated handler clears the error its Validating set, once the field passes.
            errorProv.SetError(tbIlosc, string.Empty);
        }

        private void tbWydajnosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            var wydajnosc = tbWydajnosc.Text.ParseOrDefault<short>(0);
            // Accepts 0 to 300 inclusive; empty or unparseable text counts as 0 and passes.
            if (wydajnosc < 0 || wydajnosc > 300)
            {
                e.Cancel = true;
                errorProv.SetError(tbWydajnosc, "Wydajność musi być dodatnia i nie powinna przekraczać 300");
            }
        }

        private void tbWydajnosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWydajnosc, string.Empty);
        }

        private void tbIndeks_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without a WK selection, or with no tblKartOp row for that WK and Indeks, the field
            // is rejected.
            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
            {
                lblNazwa.Text = "Nie znaleziono takiego symbolu";
                errorProv.SetError(tbIndeks, lblNazwa.Text);
            }
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        private void tbLP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            // An empty Lp is rejected before any database check is made.
            if (tbLP.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbLP, "Nie podano liczby porządkowej");
                return;
            }

            // Counts other rows of the same recipe with this Lp, excluding the current row by
            // CurrUID, so keeping an existing row's own Lp passes.
            var lpCount = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblRecepturySzcz where UID_MainTab='{_UIDRec}' AND UID<>'{CurrUID}' AND Lp={tbLP.Text.ParseOrDefault<int>(0)}"));
            if (lpCount > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbLP, "Taki numer Lp przyporządkowno już innej pozycji");
            }
        }

        private void tbLP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLP, string.Empty);
        }

        private void cbNrMag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Typed text that matches no list entry leaves SelectedItem null and fails here.
            e.Cancel = cbNrMag.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbNrMag, "Magazyn źródłowy musi być wybrany");
        }

        private void cbNrMag_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbNrMag, string.Empty);
        }

        private void cbWK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule for WK: a value outside the list fails and blocks saving.
            e.Cancel = cbWK.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbWK, "Wybierz prawidłową kartotekę");
        }

        private void cbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWK, string.Empty);
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box passes without a lookup, so a row may be saved without IDOdbiorcy.
            if (tbIDOdbiorcy.TextLength == 0)
                return;

            e.Cancel = !SprawdzKlienta();

            if (e.Cancel)
                errorProv.SetError(tbIDOdbiorcy, "Nieprawidłowy lub nieaktualny identyfikator klienta");

        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);

        }

        private void btnLp_Click(object sender, EventArgs e)
        {
            // WyszukajLp already refreshes tbLP through its binding, so no ResetCurrentItem is
            // called here.
            WyszukajLp();
        }
    }
}
