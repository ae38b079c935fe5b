/*
 * Builds the client edit form's lookup lists, binds its controls to the current client row, and
 * runs the picker and status dialogs that write back into that row or into status tables.
 * F_Klienci_Load calls OpenDictionaries first, so each combo box has its list before OpenData and
 * the bindings run. drv is read only after OpenData has run. The pickers write chosen values
 * straight into drv and then call ResetCurrentItem so the bound controls show them. The two status
 * writers build SQL text with String.Format, doubling single quotes in text values, and pass it to
 * CommonInfo.ExecuteNonQuerySQL.
 */
using Microsoft.Win32;
using lanroVio;
using System.IO.Ports;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        #region Funcjonalność dodatkowa
        /// <summary>
        /// Adds one VAT status row for the client held in the field _ID. An empty refID is stored
        /// as SQL NULL. Any other refID is quoted with its single quotes doubled, so O'K becomes
        /// 'O''K'. A null refID is not equal to string.Empty, so it becomes the empty literal ''
        /// rather than NULL.
        /// </summary>
        private void ZapiszStatusVAT(byte typStatusu, byte stan, DateTime date, string refID)
        {
            // The placeholders follow the column list: {0} client, {1} type, {2} check date as
            // yyyyMMdd text, {3} state, {4} the already quoted or NULL reference, {5} login. The
            // server stamps Aktualizacja itself.
            string query = @"insert into tblKlienciStatusVAT (IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                            VALUES
                                            ({0}, {1}, '{2:yyyyMMdd}', {3}, {4}, GETDATE(), '{5}')";
            CommonInfo.ExecuteNonQuerySQL(String.Format(query, _ID, typStatusu, date, stan, refID == string.Empty ? "NULL" : "'" + refID?.Replace("'", "''") + "'", CommonInfo.LoginName?.Replace("'", "''")));
        }

        /// <summary>
        /// The parameter _ID hides the form field of the same name, so here it is the tslBanki row
        /// ID and not the client ID. The same quoting and NULL rules apply to refID as in
        /// ZapiszStatusVAT.
        /// </summary>
        private void ZapiszStatusKonta(int _ID, byte stan, DateTime date, string refID)
        {
            // Placeholder order differs from the insert above: {0} state, {1} date, {2} quoted or
            // NULL reference, {3} login, {4} row ID in the WHERE clause.
            string query = @"update tslBanki SET Stan={0}, DataSpr='{1:yyyyMMdd}', RefID={2}, Uzytkownik='{3}', Aktualizacja=GETDATE() WHERE ID={4}";

            CommonInfo.ExecuteNonQuerySQL(String.Format(query, stan, date, refID == string.Empty ? "NULL" : "'" + refID?.Replace("'", "''") + "'", CommonInfo.LoginName?.Replace("'", "''"), _ID));
            // Reloads the bank data after the update so the grid shows the new state and date.
            LoadData_Banki(_ID);
        }

        /// <summary>
        /// Fills every lookup list. The kind list is built in memory and the rest come from the
        /// database. A database list is bound only when OpenSQLDataTable returns true; otherwise
        /// that combo keeps no data source. The columns are added to dtRodzaj on each call, and
        /// adding an existing column name throws, so this must run once per form.
        /// </summary>
        private void OpenDictionaries()
        {
            dtRodzaj.Columns.Add("Symbol", typeof(string));
            dtRodzaj.Columns.Add("Nazwa", typeof(string));
            dtRodzaj.Rows.Add(new object[] { "F", "klient - nabywca" });
            dtRodzaj.Rows.Add(new object[] { "P", "klient potencjalny" });
            dtRodzaj.Rows.Add(new object[] { "M", "miejsce dostawy" });
            cbRodzaj.DisplayMember = "Nazwa";
            cbRodzaj.ValueMember = "Symbol";
            cbRodzaj.DataSource = dtRodzaj;

            //Status, typ i kraj
            OpenStatusKlienta();
            OpenTypyKlientow();

            // The display text joins name and code, so a row with Nazwa X and IDKraju Y shows "X -
            // Y" while the value stays Y.
            if (CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa+' - '+IDKRaju AS Nazwa from tslKraje ORDER By Nazwa", out tslKraje))
            {
                cbIDKraju.DataSource = tslKraje;
                cbIDKraju.DisplayMember = "Nazwa";
                cbIDKraju.ValueMember = "IDKraju";
            }

            // Loads the same table again into its own DataTable, without the code in the display
            // text. Because the two combos are bound to separate tables, their selections move
            // independently.
            if (CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out tslKrajeJezyk))
            {
                cbJezykDok.DataSource = tslKrajeJezyk;
                cbJezykDok.DisplayMember = "Nazwa";
                cbJezykDok.ValueMember = "IDKraju";
            }

            //dokument tozsamosci
            if (CommonInfo.OpenSQLDataTable("select ID, Nazwa from dbo.Fn_TypyDokToz()", out dtTypyDokToz))
            {
                cbDokToz_Rodzaj.DataSource = dtTypyDokToz;
                cbDokToz_Rodzaj.DisplayMember = "Nazwa";
                cbDokToz_Rodzaj.ValueMember = "ID";
            }

            // Name serves as both display and value, so the client row stores the payment method's
            // name text rather than an ID. The region list below works the same way.
            if (CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER By Nazwa", out tslSposobyZaplat))
            {
                cbSposobZaplaty.DataSource = tslSposobyZaplat;
                cbSposobZaplaty.DisplayMember = "Nazwa";
                cbSposobZaplaty.ValueMember = "Nazwa";
            }


            if (CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER By IDWaluty", out tslWaluta))
            {
                cbWaluta.DataSource = tslWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }

            if (CommonInfo.OpenSQLDataTable("select SymbolRynku, Nazwa from tslSegmenty ORDER By Nazwa", out tslSegmenty))
            {
                cbSymbolRynku.DataSource = tslSegmenty;
                cbSymbolRynku.DisplayMember = "Nazwa";
                cbSymbolRynku.ValueMember = "SymbolRynku";
            }
            if (CommonInfo.OpenSQLDataTable("select  Nazwa from tslRegiony ORDER By Nazwa", out tslRegiony))
            {
                cbRegion.DataSource = tslRegiony;
                cbRegion.DisplayMember = "Nazwa";
                cbRegion.ValueMember = "Nazwa";
            }
            // Member names are set before DataSource here, so the list is shown with them as soon
            // as it is attached.
            if (CommonInfo.OpenSQLDataTable("select Nr, Nazwa from tslTrasy ORDER By Nazwa", out tslTrasy))
            {
                cbTrasa.DisplayMember = "Nazwa";
                cbTrasa.ValueMember = "Nr";
                cbTrasa.DisplayMemberColList = new[] { "Nazwa", "Nr" };
                cbTrasa.DataSource = tslTrasy;
            }
        }
        /// <summary>
        /// The status list is reloaded before the new symbol is selected, because a SelectedValue
        /// missing from the list cannot be selected.
        /// </summary>
        private void OtworzOknoStatusy(string symb)
        {
            using (F_StatusKlienta_Add form = new F_StatusKlienta_Add(symb))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    OpenStatusKlienta();
                    cbStatusKlienta.SelectedValue = form.CurrSymbol;
                }
            }
        }

        /// <summary>
        /// Same order as for statuses: refresh the types, then select the type returned by the
        /// dialog.
        /// </summary>
        private void OtworzOknoTypyKlienta(string symb)
        {
            using (F_TypyKlientow_Add form = new F_TypyKlientow_Add(symb))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    OpenTypyKlientow();
                    cbTypKlienta.SelectedValue = form.CurrTypKlienta;
                }
            }
        }
        #endregion

        #region Funkconalnosci dla zakladek
        /// <summary>
        /// Opens a search over tblKlienci limited to Rodzaj 'F' rows that are their own payer,
        /// meaning IDPlatnika is null or equal to IDOdbiorcy. Fields4Filter labels,
        /// Fields4FilterType codes and FieldsNames columns are index-aligned, so label 0 "ID
        /// Płatnika" filters column IDOdbiorcy as type N. DefaultField names a label, not a column.
        /// The angle-bracket tokens stay in the query text for F_SearchForm.
        /// </summary>
        private void Znajdz_Platnika()
        {
            using (F_SearchForm form = new F_SearchForm() { KeyField = "IDOdbiorcy", KeyFieldVisble = true })
            {
                form.Fields4Filter = new string[6] { "ID Płatnika", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
                form.Fields4FilterType = new string[6] { "N", "S", "S", "S", "S", "S" };
                form.FieldsNames = new string[6] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
                form.DefaultField = "Nazwa firmy";
                form.KeyFieldColDescr = new string[3] { "IDOdbiorcy", "Akronim", "Miasto" };
                form.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDOdbiorcy) = IDOdbiorcy AND Rodzaj='F' AND <SearchFields>";
                form.ConnectionString = CommonInfo.ConnectionString;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Copies the picked key and the picked row's Akronim, Nazwa_Firmy and NIP into
                    // the same-named columns of drv.
                    drv["IDPlatnika"] = form.KeyValue;
                    drv["Akronim"] = form.CurrentRow()["Akronim"];
                    drv["Nazwa_Firmy"] = form.CurrentRow()["Nazwa_Firmy"];
                    drv["NIP"] = form.CurrentRow()["NIP"];

                    // Values written directly into drv do not pass through the controls, so the
                    // binding source is told to make its bound controls re-read the current row.
                    tblKlienciBS.ResetCurrentItem();

                    tbIDPlatnika.Focus();
                }
            }
        }

        /// <summary>
        /// Uses the same search and filter as the payer picker, but stores only the key, in
        /// Platnosc_Faktor. The name goes to an unbound label, where a DBNull or missing name shows
        /// as empty.
        /// </summary>
        private void Znajdz_Faktora()
        {
            using (F_SearchForm form = new F_SearchForm() { KeyField = "IDOdbiorcy", KeyFieldVisble = true })
            {
                form.Fields4Filter = new string[6] { "ID Faktora", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
                form.Fields4FilterType = new string[6] { "N", "S", "S", "S", "S", "S" };
                form.FieldsNames = new string[6] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
                form.DefaultField = "Nazwa firmy";
                form.KeyFieldColDescr = new string[3] { "IDOdbiorcy", "Akronim", "Miasto" };
                form.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDOdbiorcy) = IDOdbiorcy AND Rodzaj='F' AND <SearchFields>";
                form.ConnectionString = CommonInfo.ConnectionString;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    drv["Platnosc_Faktor"] = form.KeyValue;
                    lblFaktor_Nazwa.Text = form.CurrentRow()["Nazwa_Firmy"] as string ?? string.Empty;

                    tblKlienciBS.ResetCurrentItem();
                    tbIDFaktora.Focus();
                }
            }
        }

        /// <summary>
        /// ID is an int put straight into the SQL. Any result that is not a string, including no
        /// match, gives an empty label.
        /// </summary>
        private void KlienciFaktorNazwa(int ID)
        {
            lblFaktor_Nazwa.Text = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy={0}", ID)) as string ?? string.Empty;
        }

        /// <summary>
        /// On OK the code is put into the text box. WriteValue is then needed because that binding
        /// uses DataSourceUpdateMode.Never, so without it the row keeps the old code.
        /// DataBindings[0] is taken to be the Text binding added in F_Klienci_Load.
        /// </summary>
        private void Znajdz_FormaPrawna()
        {
            using (F_FormaPrawna form = new F_FormaPrawna())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    tbFormaPrawna.Text = form.CurKod;
                    tbFormaPrawna.DataBindings[0].WriteValue();
                }
            }

            // Runs whether the dialog was confirmed or cancelled, so the label always matches the
            // code now in the box.
            SprawdzFormePrawna(tbFormaPrawna.Text);
        }

        /// <summary>
        /// Returns true only when a non-empty name is found for kod. An empty code, no match, or a
        /// stored empty name all give false and clear the label. A null kod is formatted as an
        /// empty string, so the query looks for Kod=''.
        /// </summary>
        private bool SprawdzFormePrawna(string kod)
        {
            var txt = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nazwa FROM tslFormyPrawne WHERE Kod='{0}'", kod?.Replace("'", "''"))) as string ?? string.Empty;
            lblFormaPrawnaInfo.Text = txt;
            return txt != string.Empty;
        }

        #endregion

        /// <summary>
        /// Turning off column generation keeps each grid to its designer columns. The lookups must
        /// exist before OpenData and the bindings below, which set SelectedValue against them.
        /// </summary>
        private void F_Klienci_Load(object sender, EventArgs e)
        {
            dgBanki.AutoGenerateColumns = false;
            dgvLimityKredytowe.AutoGenerateColumns = false;
            dgKlienciZmiany.AutoGenerateColumns = false;
            dgDocs.AutoGenerateColumns = false;
            dgKSK.AutoGenerateColumns = false;

            OpenDictionaries();
            OpenData();

            // Lists the own banks of the current context, plus the client's stored default bank by
            // ID even when it belongs to another context, so that the stored value can still be
            // selected. With context 3 and default bank 17 the filter is WHERE NrMag=3 OR ID=17.
            if (CommonInfo.OpenSQLDataTable("select ID, NrMag, Nazwa +' - M: '+ CAST(NrMag AS VARCHAR(10)) AS Nazwa, Konto, SWIFT from tslBankiWlasne " + 
                $" WHERE NrMag={CommonInfo.CurrentIDContext} " + (drv["DomyslnyBankWlasny"] == DBNull.Value ? string.Empty : $" OR ID={Convert.ToInt32(drv["DomyslnyBankWlasny"])}"), out tslBankiWlasne))
            {
                cbDomyslnyBankWlasny.DataSource = tslBankiWlasne;
                cbDomyslnyBankWlasny.DisplayMember = "Nazwa";
                cbDomyslnyBankWlasny.ValueMember = "ID";
            }
            //okno danych klienta
            cbStatusKlienta.DataBindings.Add("SelectedValue", tblKlienciBS, "StatusKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypKlienta.DataBindings.Add("SelectedValue", tblKlienciBS, "Typ_Klienta", true, DataSourceUpdateMode.OnPropertyChanged);
            // The country binding maps a cleared selection to DBNull in the row.
            cbIDKraju.DataBindings.Add("SelectedValue", tblKlienciBS, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value);
            cbRodzaj.DataBindings.Add("SelectedValue", tblKlienciBS, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);

            tbIDOdbiorcy.DataBindings.Add("Text", tblKlienciBS, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
            // The payer and client ID lengths are fixed at nine characters rather than read from
            // the column.
            tbIDOdbiorcy.MaxLength = 9;
            tbIDPlatnika.DataBindings.Add("Text", tblKlienciBS, "IDPlatnika", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbIDPlatnika.MaxLength = 9;
            tbAkronim.DataBindings.Add("Text", tblKlienciBS, "Akronim");
            // Text limits are copied from the DataColumn lengths, so tblKlienci must carry them. A
            // column left at the default -1 would make the MaxLength setter throw.
            tbAkronim.MaxLength = tblKlienci.Columns["Akronim"].MaxLength;
            tbNazwaFirmy.DataBindings.Add("Text", tblKlienciBS, "Nazwa_Firmy");
            tbNazwaFirmy.MaxLength = tblKlienci.Columns["Nazwa_Firmy"].MaxLength;
            tbUlica.DataBindings.Add("Text", tblKlienciBS, "Ulica");
            tbUlica.MaxLength = tblKlienci.Columns["Ulica"].MaxLength;
            tbKodPocztowy.DataBindings.Add("Text", tblKlienciBS, "Kod_Pocztowy");
            tbKodPocztowy.MaxLength = tblKlienci.Columns["Kod_Pocztowy"].MaxLength;
            tbMiasto.DataBindings.Add("Text", tblKlienciBS, "Miasto");
            tbMiasto.MaxLength = tblKlienci.Columns["Miasto"].MaxLength;

            chbPodatnikUE.DataBindings.Add("Checked", tblKlienciBS, "PodatnikUE");
            chbMK.DataBindings.Add("Checked", tblKlienciBS, "MK");
            tbNIP.DataBindings.Add("Text", tblKlienciBS, "NIP");
            tbNIP.MaxLength = tblKlienci.Columns["NIP"].MaxLength;
            // These identity and registration fields use DataSourceUpdateMode.Never. What is typed
            // stays in the control until WriteValue is called on the binding, as
            // Znajdz_FormaPrawna does, and a null value shows as empty text.
            tbREGON.DataBindings.Add("Text", tblKlienciBS, "REGON", true, DataSourceUpdateMode.Never, string.Empty);
            tbREGON.MaxLength = tblKlienci.Columns["REGON"].MaxLength;
            tbKRS.DataBindings.Add("Text", tblKlienciBS, "KRS", true, DataSourceUpdateMode.Never, string.Empty);
            tbKRS.MaxLength = tblKlienci.Columns["KRS"].MaxLength;
            tbNrEORI.DataBindings.Add("Text", tblKlienciBS, "NrEORI", true, DataSourceUpdateMode.Never, string.Empty);
            tbNrEORI.MaxLength = tblKlienci.Columns["NrEORI"].MaxLength;
            tbFormaPrawna.DataBindings.Add("Text", tblKlienciBS, "FormaPrawna", true, DataSourceUpdateMode.Never, string.Empty);
            tbFormaPrawna.MaxLength = tblKlienci.Columns["FormaPrawna"].MaxLength;
            tbPESEL.DataBindings.Add("Text", tblKlienciBS, "PESEL", true, DataSourceUpdateMode.Never, string.Empty);
            tbPESEL.MaxLength = tblKlienci.Columns["PESEL"].MaxLength;
            tbDokToz_nr.DataBindings.Add("Text", tblKlienciBS, "DokToz_nr", true, DataSourceUpdateMode.Never, string.Empty);
            tbDokToz_nr.MaxLength = tblKlienci.Columns["DokToz_nr"].MaxLength;
            tbDokToz_WydanyPrzez.DataBindings.Add("Text", tblKlienciBS, "DokToz_wydanyprzez", true, DataSourceUpdateMode.Never, string.Empty);
            tbDokToz_WydanyPrzez.MaxLength = tblKlienci.Columns["DokToz_wydanyprzez"].MaxLength;
            dtpDokToz_DataWyst.DataBindings.Add("Value", tblKlienciBS, "DokToz_DataWydania");
            cbDokToz_Rodzaj.DataBindings.Add("SelectedValue", tblKlienciBS, "DokToz_Rodzaj");
            tbAktualizowal.DataBindings.Add("Text", tblKlienciBS, "Uzytkownik");
            tbDataAktualizacji.DataBindings.Add("Text", tblKlienciBS, "Aktualizacja");
            // This check box and Fakt_DoOdbiorcy write on every change. The other check boxes use
            // the default, which writes when the control validates.
            chbPPow.DataBindings.Add("Checked", tblKlienciBS, "PodmPow", false, DataSourceUpdateMode.OnPropertyChanged);
            chbJST.DataBindings.Add("Checked", tblKlienciBS, "JST");
            chbGrupaVAT.DataBindings.Add("Checked", tblKlienciBS, "GrupaVAT");
            chbRynekPierw.DataBindings.Add("Checked", tblKlienciBS, "RynekPierw");

            tbPrzedstawiciel.DataBindings.Add("Text", tblKlienciBS, "Przedstawiciel");
            tbPrzedstawiciel.MaxLength = tblKlienci.Columns["Przedstawiciel"].MaxLength;
            tbTelefon.DataBindings.Add("Text", tblKlienciBS, "Telefon");
            tbTelefon.MaxLength = tblKlienci.Columns["Telefon"].MaxLength;
            tbTelKom.DataBindings.Add("Text", tblKlienciBS, "TelKom");
            tbTelKom.MaxLength = tblKlienci.Columns["TelKom"].MaxLength;
            tbFax.DataBindings.Add("Text", tblKlienciBS, "Fax");
            tbFax.MaxLength = tblKlienci.Columns["Fax"].MaxLength;
            tbWWW.DataBindings.Add("Text", tblKlienciBS, "www");
            tbWWW.MaxLength = tblKlienci.Columns["www"].MaxLength;
            tbEMAIL.DataBindings.Add("Text", tblKlienciBS, "EMAIL");
            tbEMAIL.MaxLength = tblKlienci.Columns["EMAIL"].MaxLength;
            cbJezykDok.DataBindings.Add("SelectedValue", tblKlienciBS, "IDJezyka", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFakt_Osoba.DataBindings.Add("Text", tblKlienciBS, "Fakt_Osoba");
            tbFakt_Osoba.MaxLength = tblKlienci.Columns["Fakt_Osoba"].MaxLength;
            tbFakt_Email.DataBindings.Add("Text", tblKlienciBS, "Fakt_EMAIL");
            tbFakt_Email.MaxLength = tblKlienci.Columns["Fakt_EMAIL"].MaxLength;
            tbFakt_Telefon.DataBindings.Add("Text", tblKlienciBS, "Fakt_Telefon");
            tbFakt_Telefon.MaxLength = tblKlienci.Columns["Fakt_Telefon"].MaxLength;
            chbFakt_DoOdbiorcy.DataBindings.Add("Checked", tblKlienciBS, "Fakt_DoOdbiorcy", false, DataSourceUpdateMode.OnPropertyChanged);
            tbNal_Osoba.DataBindings.Add("Text", tblKlienciBS, "Nal_Osoba");
            tbNal_Osoba.MaxLength = tblKlienci.Columns["Nal_Osoba"].MaxLength;
            tbNal_Email.DataBindings.Add("Text", tblKlienciBS, "Nal_EMAIL");
            tbNal_Email.MaxLength = tblKlienci.Columns["Nal_EMAIL"].MaxLength;
            tbNal_Telefon.DataBindings.Add("Text", tblKlienciBS, "Nal_Telefon");
            tbNal_Telefon.MaxLength = tblKlienci.Columns["Nal_Telefon"].MaxLength;
            cbSposobZaplaty.DataBindings.Add("SelectedValue", tblKlienciBS, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            // Numeric text fields map blank text to DBNull and back. MaxLength caps the digits:
            // three for days to pay and two for the fixed payment day.
            tbIloscDniDoZaplaty.DataBindings.Add("Text", tblKlienciBS, "IloscDniDoZaplaty", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbIloscDniDoZaplaty.MaxLength = 3;
            cbLiczTerminOd.DataBindings.Add("SelectedValue", tblKlienciBS, "LiczTermOd", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUstalonyDzienZapl.DataBindings.Add("Text", tblKlienciBS, "UstalonyDzienZapl", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbUstalonyDzienZapl.MaxLength = 2;
            // The discount is shown with format N2, so 2.5 appears as 2.50. With MaxLength 4 that
            // fits, but 12.50 cannot be typed.
            tbSkonto.DataBindings.Add("Text", tblKlienciBS, "Skonto", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
            tbSkonto.MaxLength = 4;
            tbSkontoDni.DataBindings.Add("Text", tblKlienciBS, "SkontoDni", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbSkontoDni.MaxLength = 4;
            tbIDFaktora.DataBindings.Add("Text", tblKlienciBS, "Platnosc_Faktor", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbIDFaktora.MaxLength = 9;
            cbWaluta.DataBindings.Add("SelectedValue", tblKlienciBS, "DomyslnaWaluta", true, DataSourceUpdateMode.OnPropertyChanged);
            cbDomyslnyBankWlasny.DataBindings.Add("SelectedValue", tblKlienciBS, "DomyslnyBankWLasny", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoWirtualne.DataBindings.Add("Text", tblKlienciBS, "KontoWirtualne", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoWirtualne.MaxLength = tblKlienci.Columns["KontoWirtualne"].MaxLength;
            cbSymbolRynku.DataBindings.Add("SelectedValue", tblKlienciBS, "SymbolRynku", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // These combos are bound through Text rather than SelectedValue, so the row receives
            // whatever text the box shows, including text not in its list.
            cbRegion.DataBindings.Add("Text", tblKlienciBS, "Region", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrupa.DataBindings.Add("Text", tblKlienciBS, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
            cbKanal.DataBindings.Add("Text", tblKlienciBS, "Kanal", true, DataSourceUpdateMode.OnPropertyChanged);
            cbObszar.DataBindings.Add("Text", tblKlienciBS, "Obszar", true, DataSourceUpdateMode.OnPropertyChanged);
            cbZrzeszenie.DataBindings.Add("Text", tblKlienciBS, "Zrzeszenie", true, DataSourceUpdateMode.OnPropertyChanged);
            tbILN.DataBindings.Add("Text", tblKlienciBS, "ILN", true, DataSourceUpdateMode.OnPropertyChanged);
            tbILN.MaxLength = tblKlienci.Columns["ILN"].MaxLength;
            tbActivityCode.DataBindings.Add("Text", tblKlienciBS, "ILN_ActivityCode", true, DataSourceUpdateMode.OnPropertyChanged);
            tbActivityCode.MaxLength = tblKlienci.Columns["ILN_ActivityCode"].MaxLength;
            tbLimitDniSprzedTowaru.DataBindings.Add("Text", tblKlienciBS, "LimitDniSprzedTowaru", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIDUKlienta.DataBindings.Add("Text", tblKlienciBS, "ID_UKlienta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIDUKlienta.MaxLength = tblKlienci.Columns["ID_UKlienta"].MaxLength;
            tbIDWewn.DataBindings.Add("Text", tblKlienciBS, "IDWewn", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIDWewn.MaxLength = tblKlienci.Columns["IDWewn"].MaxLength;
            tbHasloDostepu.DataBindings.Add("Text", tblKlienciBS, "HasloDostepu", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbHasloDostepu.MaxLength = tblKlienci.Columns["HasloDostepu"].MaxLength;
            
            // Route is bound last. A null value from the row leaves the combo with no selection.
            cbTrasa.DataBindings.Add("SelectedValue", tblKlienciBS, "Trasa", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }
    }
}
