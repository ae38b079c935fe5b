/*
 * Loads a document's detail rows into the grid, with an adapter that can insert and delete them
 * through stored procedures. It fills lookup combo boxes from SQL tables, and runs search dialogs
 * that write the chosen key into the current header row `drv` and then refresh the bound controls,
 * usually through `bs`. It also checks the client entered in `tbIDOdbiorcy`, filling the name
 * label, tooltips, payment and currency defaults, and the VAT status. The search methods share
 * `frmSettings`, which remembers the search field last chosen by the user. `SprawdzKlienta` sets
 * `SelectedValue` on `cbSposobZaplaty` and `cbWaluta`, so their lookups need to be loaded before
 * it runs for a value to be matched.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Linq;
using GUSLib;
using lanroVio;
using System.Text.Json;
using System.Net.Http.Json;
using TorsaTec;
using gnCommonControls;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Rebuilds the detail table for document IDDok and binds it to the grid, then tries to
        /// move the cursor to row IDPoz. Pass -1 for IDPoz when no row needs selecting.
        /// </summary>
        private void LoadDetailData(int IDDok, int IDPoz)
        {
            // Stays false if anything in the try block throws, so a failed load leaves bsDetail
            // with no DataSource.
            bool isOK = false;

            // Fresh table and binding source on every call, so rows from an earlier load are
            // dropped rather than merged.
            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();

            try
            {
                // The document id is formatted straight into the exec text, so
                // `sp_DokMagSzcz_Widok` is called with it as its only argument.
                SqlCommand cm1 = new SqlCommand(string.Format("exec sp_DokMagSzcz_Widok {0}", IDDok), lanroVio.CommonInfo.Conn);
                cm1.CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout;
                daDetail = new SqlDataAdapter(cm1);
                // Brings the key schema in with the fill, so loaded rows carry their primary key.
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Shares the select command's connection; its `@ID` is taken from each deleted
                // row's ID column.
                SqlCommand cmDel = new SqlCommand("exec sp_DokMagSzcz_Del @ID", daDetail.SelectCommand.Connection);
                cmDel.CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout;
                
       // The procedure gets its arguments by position, so this order must match the procedure's
       // parameter list, with `@ID` last as the output.
       SqlCommand cmAdd = new SqlCommand(@"EXEC sp_DokMagSzcz_Add
                                                        @ID_DokMag, @LP, @WK, @Indeks, @ID_Dostawy, @Ilosc, @IndeksKlienta, @IloscKlienta, @CenaDok, @CenaEwid, @Upust,
                                                        @VAT, @Stan, @NrZlecenia, @Konto, @TerminPrzydDoSpoz, @NrZezw, @IDKRajuPochTowaru, @NrPartii, 
                                                        @Opis, @Aktualizacja, @Uzytkownik, @ID", daDetail.SelectCommand.Connection);
                
                cmAdd.CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout;

                // Only delete and insert commands are assigned here, so only those row states are
                // mapped to a procedure.
                daDetail.DeleteCommand = cmDel;
                daDetail.InsertCommand = cmAdd;

                // One variable is reused for each column: every parameter is named "@" plus the
                // column name and bound to that same column, so the table's column names must
                // match these strings.
                String sourceColumn = "ID";

                cmDel.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                // Current version means the value is read from the row as it stands when the
                // adapter runs the command.
                cmDel.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmDel.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "ID_DokMag";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                // "Lp" here is matched by name with `@LP` in the exec text.
                sourceColumn = "Lp";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.SmallInt));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Wk";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.SmallInt));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Indeks";
                // No size is given for string parameters, so each length is taken from the value
                // sent.
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "ID_Dostawy";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                
                sourceColumn = "Ilosc";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Decimal));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "IndeksKlienta";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "IloscKlienta";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Decimal));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "CenaDok";
                // Both price columns go to the server as Money, while quantities and discount go
                // as Decimal.
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Money));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "CenaEwid";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Money));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                
                sourceColumn = "Upust";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Decimal));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "VAT";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.VarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Stan";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Decimal));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "NrZlecenia";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.VarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                
                sourceColumn = "Konto";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "TerminPrzydDoSpoz";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.DateTime));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "NrZezw";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.VarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "IDKRajuPochTowaru";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "NrPartii";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.VarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Opis";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.VarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.DateTime));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmAdd.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmAdd.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                // The `ID` parameter is output only and has no SourceColumn, unlike every other
                // parameter added above.
                sourceColumn = "ID";
                cmAdd.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                cmAdd.Parameters["@" + sourceColumn].Direction =ParameterDirection.Output;

                // Runs the select and loads the rows; any error jumps to the catch with isOK still
                // false.
                daDetail.Fill(dtDetail);

                isOK = true;
            }
            catch (Exception e)
            {
                // Shows the exception text and lets the method go on to rebind the grid to the
                // empty source.
                sellaVex.MsgBox.Show(e.Message);
            }

            if (isOK)
            {
                bsDetail.DataSource = dtDetail;

                // Find returns -1 when no row has that ID, in which case the position is left
                // where the new source put it.
                if (IDPoz != -1)
                {
                    int rv = bsDetail.Find("ID", IDPoz);
                    if (rv >= 0) bsDetail.Position = rv;
                }
            }
               //dla pewności jeszcze raz ustawiam źródło bindingNavi, bo tracę czasami powiązanie po odświeżeniu dataSource...
            dgMain.DataSource = bsDetail;
            // Runs whether or not the load succeeded, so the grid and navigator always point at
            // the newest bsDetail.
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// Shared message for actions that `Dodaj_Zamowienie` and `Dodaj_Awizo` do not carry out
        /// here.
        /// </summary>
        private static void NotSupportedInOtherApp()
        {
            sellaVex.MsgBox.Show("Nie wspierane poza P88-Obrót");
        }

        /// <summary>
        /// Binds payment methods with `Nazwa` as both text and value, so `SelectedValue` is the
        /// name string; `SprawdzKlienta` relies on this when it assigns the client's
        /// `SposobZaplaty`.
        /// </summary>
        private void OpenSposobyZaplaty()
        {
            // The empty table is replaced at once by the table the query returns.
            dtSposobyZaplaty = new DataTable();
            dtSposobyZaplaty = lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER BY Nazwa", false, null);
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = dtSposobyZaplaty;
        }

        /// <summary>
        /// Code and name are both listed in the dropdown, while `Kod` is the displayed text and the
        /// stored value.
        /// </summary>
        private void OpenKodRodzajuTransportu()
        {
            dtKodRodzTransp = new DataTable();
            dtKodRodzTransp = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodRodzajuTransportu ORDER BY Kod", false, null);
            cbKodTransportu.DisplayMember = "Kod";
            cbKodTransportu.ValueMember = "Kod";
            cbKodTransportu.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodTransportu.DataSource = dtKodRodzTransp;
        }

        /// <summary>
        /// Same pattern as the transport codes, using the internal transaction code table.
        /// </summary>
        private void OpenKodTransWewn()
        {
            dtKodTransWewn = new DataTable();
            dtKodTransWewn = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodTransakcjiWew ORDER BY Kod", false, null);
            cbKodTransakcji.DisplayMember = "Kod";
            cbKodTransakcji.ValueMember = "Kod";
            cbKodTransakcji.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodTransakcji.DataSource = dtKodTransWewn;
        }

        /// <summary>
        /// Same pattern again, using the delivery terms table.
        /// </summary>
        private void OpenKodDostawy()
        {
            dtKodWarDostaw = new DataTable();
            dtKodWarDostaw = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from fksKodWarunkowDostaw ORDER BY Kod", false, null);
            cbKodDostawy.DisplayMember = "Kod";
            cbKodDostawy.ValueMember = "Kod";
            cbKodDostawy.DisplayMemberColList = new string[] { "Kod", "Nazwa" };
            cbKodDostawy.DataSource = dtKodWarDostaw;
        }

        /// <summary>
        /// Uses the overload that reports success; the combo is bound only when the query worked,
        /// and is otherwise left as it was.
        /// </summary>
        private void OpenWaluty()
        {
            dtWaluta = new DataTable();
            // Currency ids serve as both the text and the value, so `DomyslnaWaluta` in
            // `SprawdzKlienta` must hold one of these ids to be selected.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta, false, null))
            {
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        /// <summary>
        /// Lists every warehouse except the current `nrMag`; for example, with `nrMag` 3 the list
        /// holds every other warehouse, shown by name with `Nr_Mag` as the value.
        /// </summary>
        private void OpenMagMM()
        {
            dtMagMM = new DataTable();
            if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nr_Mag, Nazwa from tslMagazyn WHERE Nr_Mag <> {0} ORDER BY Nazwa", nrMag), out dtMagMM, false, null))
            {
                cbMagMM.DataSource = dtMagMM;
                cbMagMM.DisplayMember = "Nazwa";
                cbMagMM.ValueMember = "Nr_Mag";
            }
        }

        /// <summary>
        /// `typKlienta` picks the query and the target column: "O" writes `IDOdbiorcy` and "M"
        /// writes `IDMiejscaDost`. Any other value leaves `SearchQuery` unset and `fieldD` empty,
        /// and a confirmed dialog then writes nothing.
        /// </summary>
        private void Wyszukaj_Klienta(string typKlienta)
        {
            //typKlienta - O - Odbiorca; M - Miejsce dostawy

            F_SearchForm fsf = new F_SearchForm();

            // Last field the user searched by, with "Nazwa firmy" when none is saved yet.
            string searchField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            string fieldD = string.Empty;

            switch (typKlienta)
            {
                case "O":
                    {
                        fieldD = "ID Odbiorcy";
                        // `F_SearchForm` fills the `<DisplayFields>` and `<SearchFields>`
                        // placeholders. Rows for "O" are limited to current clients with `Rodzaj`
                        // 'F', while "M" accepts any current client.
                        fsf.SearchQuery = "SELECT IDPlatnika AS [ID Płatnika], <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
                        fsf.AlwaysReturnResults = true;
                        break;
                    }
                case "M":
                    {
                        fieldD = "ID Miejsca dost";
                        fsf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  Aktualny=1 AND <SearchFields>";
                        break;
                    }
              
            }

            // Both cases use `IDOdbiorcy` as the key, so `KeyValue` is always an `IDOdbiorcy`,
            // whichever `drv` column receives it.
            fsf.KeyField = "IDOdbiorcy";
            fsf.KeyFieldVisble = true;
            // These three arrays are parallel by index: label, filter type and column. For
            // example, index 0 pairs the label in `fieldD` with type "N" and column `IDOdbiorcy`,
            // and index 5 pairs "NIP (bez kresek)" with type "S" and `NIP_BEZ`.
            fsf.Fields4Filter = new string[] { fieldD, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" };
            fsf.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            fsf.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ" };
            fsf.DefaultField = searchField;
            fsf.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            fsf.ConnectionString = CommonInfo.ConnectionString;


            if (fsf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen search field is saved only when the user changed it in the dialog, so
                // an unchanged field causes no write.
                if (searchField != fsf.DefaultField) frmSettings.SetSettingValue("WyszukajKlienta", fsf.DefaultField);

                switch (typKlienta)
                {
                    case "O":
                        {
                            // After writing into the current row, ResetCurrentItem makes the bound
                            // controls read the new value.
                            drv["IDOdbiorcy"] = fsf.KeyValue;
                            bs.ResetCurrentItem();
                            tbIDOdbiorcy.Focus();
                        }
                        break;
                    case "M":
                        {
                            drv["IDMiejscaDost"] = fsf.KeyValue;
                            bs.ResetCurrentItem();
                            tbIDMiejscaDost.Focus();
                         
                        }
                        break;
                }


            }
        }

        /// <summary>
        /// Searches orders and stores the chosen `Nr` in `drv["ID_Zamowienia"]`. The search is
        /// limited to the entered client unless the document kind allows any order.
        /// </summary>
        private void Wyszukaj_Zamowienie()
        {
            string searchField = frmSettings.GetSettingValue("WyszukajZamowienie", "Nr zam.");
            // Read from the first row of `dtKodyDok`, which must hold a non-null boolean here, or
            // the cast throws.
            bool BezKontroliZam = (bool)dtKodyDok.Rows[0]["BezKontroliZam"];

            F_SearchForm fsf = new F_SearchForm();
            fsf.KeyField = "Nr";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Nr zam.", "Nr zam. wg klienta", "Data zam.", "Termin real." };
            fsf.Fields4FilterType = new string[] { "N", "S", "D", "D" };
            // The fourth column is an expression that adds `TerminRealizacji` days to `Data`.
            // `AlternativeFieldNames` gives it the name `TerminReal`, and the empty strings leave
            // the other columns under their own names.
            fsf.FieldsNames = new string[] { "Nr", "NrZamKlienta", "Data", "DATEADD(d, TerminRealizacji, Data )" };
            fsf.AlternativeFieldNames = new string[] { string.Empty, string.Empty, string.Empty, "TerminReal" };
            fsf.DefaultField = searchField;
            // With the check on, for example, an `IDOdbiorcy` of 125 yields "IDOdbiorcy = 125";
            // with `BezKontroliZam` set, "1=1" leaves every order open to the search.
            fsf.SearchQuery = "SELECT <DisplayFields>, NrAwizo FROM tblZamowienia WHERE " + (BezKontroliZam ? "1=1" : "IDOdbiorcy = " + tbIDOdbiorcy.TextAsInt().ToString()) + "  AND <SearchFields>";
            fsf.ConnectionString = CommonInfo.ConnectionString;
            fsf.AlwaysReturnResults = true;

            if (fsf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (searchField != fsf.DefaultField) frmSettings.SetSettingValue("WyszukajZamowienie", fsf.DefaultField);

                drv["ID_Zamowienia"] = fsf.KeyValue;
                // The order's `NrAwizo` is copied only when the awizo panel is shown and the row
                // already holds a non-null `NrAwizo`.
                if (panAwizo.Visible && drv["NrAwizo"] != DBNull.Value)
                    drv["NrAwizo"] = fsf.CurrentRow()["NrAwizo"];
                
                bs.ResetCurrentItem();
                tbNrZamowienia.Focus();

            }

        }

        /// <summary>
        /// Searches own orders by supplier rather than by client, using the same `tbIDOdbiorcy`
        /// text as the `IDDostawcy` filter. An empty box turns the filter off.
        /// </summary>
        private void Wyszukaj_ZamowienieWlasne()
        {
            string searchField = frmSettings.GetSettingValue("WyszukajZamowienieWlasne", "Nr zam.");
            bool bezkontrializam = tbIDOdbiorcy.Text == string.Empty;

            F_SearchForm fsf = new F_SearchForm();
            fsf.KeyField = "Nr";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Nr zam.", "Nr kontraktu", "Data zam.", "Data dost." };
            fsf.Fields4FilterType = new string[] { "N", "S", "D", "D" };
            fsf.FieldsNames = new string[] { "Nr", "NrKontraktu", "DataZam", "DataDost" };
            fsf.DefaultField = searchField;
            fsf.SearchQuery = "SELECT <DisplayFields> FROM tblZamowieniaWlasne WHERE " + (bezkontrializam ? "1=1" : "IDDostawcy = " + tbIDOdbiorcy.TextAsInt().ToString()) + "  AND <SearchFields>";
            fsf.ConnectionString = CommonInfo.ConnectionString;
            fsf.AlwaysReturnResults = true;

            if (fsf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (searchField != fsf.DefaultField) frmSettings.SetSettingValue("WyszukajZamowienieWlasne", fsf.DefaultField);

                // Stores the chosen `Nr` in `drv["ID_ZamowieniaWlasnego"]`; `tbNrZamowienia` then
                // gets the focus, as it does after a client order search.
                drv["ID_ZamowieniaWlasnego"] = fsf.KeyValue;
                bs.ResetCurrentItem();
                tbNrZamowienia.Focus();

            }

        }

        private void Dodaj_Zamowienie()
        {
            NotSupportedInOtherApp();
        }

        /// <summary>
        /// Searches awizo records of the entered client, joined to the forwarder for its `Akronim`.
        /// It writes the chosen number into `drv` and then checks it with `SprawdzAwizo`.
        /// </summary>
        private void Wyszukaj_Awizo()
        {
            F_SearchForm fsf = new F_SearchForm();
            // Column names carry the `AW` and `SP` table aliases used in the query below.
            fsf.KeyField = "AW.NrAwizo";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] { "Nr awizo", "Data awizo", "Akronim spedytora", "Numer listu" };
            fsf.Fields4FilterType = new string[] { "N", "D", "S", "S" };
            fsf.FieldsNames = new string[] { "AW.NrAwizo", "AW.Data", "SP.Akronim", "AW.NrListu" };
            // Defaults and operands are given only for the first two filter fields. The date
            // default is one day before the issue date in the short date format, and with
            // BiggerThan the search starts from awizos dated after that day.
            fsf.DefaultValues = new string[] { string.Empty, ((DateTime)dtpDataWystawienia.Value).AddDays(-1).ToString("d") };
            fsf.FieldOperands = new F_SearchForm.Operands?[] { F_SearchForm.Operands.BiggerThan, F_SearchForm.Operands.BiggerThan };
            fsf.DefaultField = "NrAwizo";
            // The client filter is always applied here, unlike in the order searches.
            fsf.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblAwizo AW \r\nLEFT JOIN tslPPSpedycja SP ON SP.ID = AW.ID_Spedytor WHERE IDOdbiorcy ={0} AND <SearchFields>", tbIDOdbiorcy.TextAsInt());
            fsf.ConnectionString = CommonInfo.ConnectionString;
            fsf.AlwaysReturnResults = true;
            // AutoSearch together with the date default means results can appear as soon as the
            // dialog opens.
            fsf.AutoSearch = true;

            if (fsf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                drv["NrAwizo"] = fsf.KeyValue;
                // Instead of ResetCurrentItem, only this textbox rereads its bound value before
                // `SprawdzAwizo` runs.
                tbAwizo.DataBindings[0].ReadValue();
                SprawdzAwizo();
                tbAwizo.Focus();
            }
        }

        private void Dodaj_Awizo()
        {
            NotSupportedInOtherApp();
        }

        /// <summary>
        /// Picks an active record from `fksObiektyEwidencyjne`, stores its `OE` in `drv` and shows
        /// its name beside the field.
        /// </summary>
        private void WyszukajOE()
        {

            F_SearchForm fsf = new F_SearchForm();
            fsf.KeyField = "OE";
            fsf.KeyFieldVisble = true;
            fsf.Fields4Filter = new string[] {  "Obiekt ewid.", "Nazwa" };
            fsf.Fields4FilterType = new string[] {  "S","S" };
            fsf.FieldsNames = new string[] { "OE", "Nazwa" };
            fsf.DefaultField = "Nazwa";
            fsf.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE Aktualny=1 AND <SearchFields>";
            fsf.ConnectionString = CommonInfo.ConnectionString;

            if (fsf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                drv["OE"] = fsf.KeyValue;
                // A null `Nazwa` becomes an empty label rather than an error.
                lblObiektEwNazwa.Text = (fsf.CurrentRow()["Nazwa"] as string) ?? string.Empty;
                bs.ResetCurrentItem();
                tbObiektEw.Focus();

            }


        }

        /// <summary>
        /// Validates the client id in `tbIDOdbiorcy` and fills the name label, address tooltip and
        /// notes button. It returns true only when a current client row is found and, for a
        /// non-empty `vatRyczalt` with withUpdate, when the identity data passes. withUpdate also
        /// lets the method set the currency, the due date and the identity check.
        /// </summary>
        private bool SprawdzKlienta(bool withUpdate)
        {

            // Everything shown is cleared first, so any failed path below leaves these controls
            // blank.
            lblNazwaFirmy.Text = string.Empty;
            toolTip.SetToolTip(lblNazwaFirmy, string.Empty);

            btnKlientInfo.Visible = false;
            toolTip.SetToolTip(btnKlientInfo, string.Empty);

            // An empty box returns false at once, before `IDPlatnika` is reset and without calling
            // `UstawStatusVAT`.
            if (tbIDOdbiorcy.TextLength == 0)
                return false;

            // Stays -1 unless the detail query below returns a row.
            IDPlatnika = -1;

            int isKlient = 0;
            int idKlienta;
            // Non-numeric text leaves `isKlient` at 0, so the selection window opens with that
            // text as its search value.
            if (int.TryParse(tbIDOdbiorcy.Text, out idKlienta))
            {

                isKlient = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND Aktualny=1", idKlienta)));
                // Rewrites the parsed number, so for example "0125" becomes "125".
                tbIDOdbiorcy.Text = idKlienta.ToString();
            }

            if (isKlient == 0)
            {
                // The window is shown modeless and the loop pumps messages until it hides. This
                // holds the method at this point while the rest of the UI keeps responding.
                F_WyborKlienta frmWyborKlienta = new F_WyborKlienta("F", true);
                frmWyborKlienta.Owner = CommonInfo.FindFormOpen("F_Main");
                frmWyborKlienta.SetAkronimNazwa(tbIDOdbiorcy.Text);
                frmWyborKlienta.WypelnijDaneKlientow();
                frmWyborKlienta.Show();

                while (frmWyborKlienta.Visible)
                {
                    Application.DoEvents();
                }

                if (frmWyborKlienta.GetKlientInfo.dataOK)
                {
                    tbIDOdbiorcy.Text = frmWyborKlienta.GetKlientInfo.IDOdbiorcy.ToString();
                    // Pushes the chosen id into the bound data source at once.
                    tbIDOdbiorcy.DataBindings[0].WriteValue();

                }
                else
                {
                    // When nothing is chosen the method returns false, with the labels cleared and
                    // `UstawStatusVAT` not called.
                    return false;
                }
            }


            // 255 stands for "no status row", and `dataSpr` defaults to today. Both pass unchanged
            // to `UstawStatusVAT` when no status is found.
            byte stan = 255;
            bool isOK = false;
            DateTime dataSpr = DateTime.Now.Date;
            // Status type 1 when `gbDNW` is shown, otherwise 0. It selects the status rows and is
            // passed on to `UstawStatusVAT`.
            byte klasa = (byte)(gbDNW.Visible ? 1 : 0);

            // Client data is read through `Fn_KlienciBiezDane` for the issue date, formatted as
            // yyyyMMdd. OUTER APPLY takes only the newest status row of type `klasa`, so a client
            // without one still comes back, with null `Stan` and `DataSpr`.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ISNULL(KL.IDPlatnika, KL.IDOdbiorcy) AS IDPlatnika, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.NIP, KL.PESEL, KL.DokToz_nr, TAB.DataSpr, TAB.Stan, KU.Uwagi FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL 
  OUTER APPLY
    (
        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy = KL.IDODbiorcy AND Typ ={2}
        ORDER BY DataSpr DESC
    ) TAB LEFT JOIN fktKlienci_uwagi KU ON KU.IDOdbiorcy = KL.IDOdbiorcy WHERE Kl.Aktualny=1 AND KL.Rodzaj='F'", tbIDOdbiorcy.TextAsInt(), (DateTime)dtpDataWystawienia.Value, klasa), false, null);

            if (dt.Rows.Count > 0)
            {

                // Line breaks in the company name become spaces so it fits the one-line label.
                lblNazwaFirmy.Text = (dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblNazwaFirmy, string.Format("{0}\n{1} {2}", dt.Rows[0]["Ulica"] as string ?? string.Empty, dt.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty, dt.Rows[0]["Miasto"] as string ?? string.Empty));

                // The notes button appears only when the client has non-empty `Uwagi`, whose text
                // becomes its tooltip.
                if ((dt.Rows[0]["Uwagi"] as string ?? string.Empty) != string.Empty)
                {
                    btnKlientInfo.Visible = true;
                    toolTip.SetToolTip(btnKlientInfo, (string)dt.Rows[0]["Uwagi"]);
                }
                else
                {
                    btnKlientInfo.Visible = false;
                }

                // The client's payment method is applied only when none is selected yet, so a
                // choice already made is kept.
                if (cbSposobZaplaty.SelectedItem == null)
                    cbSposobZaplaty.SelectedValue = dt.Rows[0]["SposobZaplaty"];

                if (withUpdate)
                {
                    // The default currency is applied only on an updating call and only when no
                    // currency is selected.
                    if (cbWaluta.SelectedItem == null)
                        cbWaluta.SelectedValue = dt.Rows[0]["DomyslnaWaluta"];
                }

               
                if (dt.Rows[0]["Stan"] != DBNull.Value) stan = Convert.ToByte(dt.Rows[0]["Stan"]);

                
                if (dt.Rows[0]["DataSpr"] != DBNull.Value) dataSpr = Convert.ToDateTime(dt.Rows[0]["DataSpr"]);
                
                // The query falls back to `IDOdbiorcy` when `IDPlatnika` is null, so a found row
                // always gives a value here.
                IDPlatnika = Convert.ToInt32(dt.Rows[0]["IDPlatnika"]);
                isOK = true;

                // The due date and identity checks run only when `vatRyczalt` is non-empty and
                // withUpdate is true.
                if (vatRyczalt != string.Empty)
                {
                    if (withUpdate)
                    {           
                        // Sets the due date to the issue date plus 14 days, unless `gbFaZa` is
                        // hidden or `oplataSk` is set. The day count is measured from
                        // `dtpDataFaktury`, so with an invoice date equal to the issue date,
                        // `tbDniTermin` shows "14".
                        if (gbFaZa.Visible && !oplataSk)
                        {
                            dtpTerminZaplaty.Value = ((DateTime)dtpDataWystawienia.Value).AddDays(14);
                            dtpTerminZaplaty.DataBindings[0].WriteValue();
                            tbDniTermin.Text = ((DateTime)dtpTerminZaplaty.Value - (DateTime)dtpDataFaktury.Value).TotalDays.ToString();
                        }

                  
                        // Fails when there is no `DokToz_nr` and the issue date is on or before
                        // the fixed cutoff date, or when PESEL and NIP are both empty.
                        if ((((dt.Rows[0]["DokToz_nr"] as string ?? string.Empty) == string.Empty && (DateTime)dtpDataWystawienia.Value <= new DateTime(2019, 9, 1)) ||
                                (((dt.Rows[0]["PESEL"] as string ?? string.Empty) == string.Empty) && ((dt.Rows[0]["NIP"] as string ?? string.Empty) == string.Empty))))
                        {
                            lblNazwaFirmy.Text = "Brak dokumentu tożsamości lub numeru NIP/PESEL";
                            toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
                            // Overrides the success from the row lookup, so the caller gets false
                            // while the label shows the warning.
                            isOK = false;
                        }
                    }
                }

            }

            // Reached whenever the client search did not return early, including when no row was
            // found, in which case the defaults of 255 and today are passed.
            UstawStatusVAT(dataSpr, klasa, stan);

            return isOK;
        }
    }
}
