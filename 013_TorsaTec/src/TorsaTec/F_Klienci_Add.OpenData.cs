/*
 * Loads the one tblKlienci row whose IDOdbiorcy equals _ID and sets up an adapter whose
 * parameterised insert and update commands write it back. The row is then bound to tblKlienciBS
 * for the form. F_Klienci_Load calls this after OpenDictionaries and before it adds the control
 * bindings. That order means the lookup tables read for defaults (tslStatusKlienta,
 * tslTypyKlientow, tslKraje) are already filled, and every column the bindings name already
 * exists. On success drv points at the row being edited: a new row filled with defaults when _ID
 * is below 1, or the loaded row put into edit mode otherwise. The fields tblKlienci, tblKlienciDA,
 * tblKlienciBS and drv are shared with the rest of the form, which reads drv and calls the
 * dependent loaders.
 */
using System;
using System.Data;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using GUSLib;
using System.Security.Cryptography;
using ProgInfo;
using MailKit.Net.Smtp;
using MimeKit;
using Microsoft.Identity.Client;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        /// <summary>
        /// Any exception from building the commands or from Fill is caught in here and shown as a
        /// message, so the method itself does not throw when a load fails. What it leaves behind
        /// depends on the DataOpened branch at its end.
        /// </summary>
        private void OpenData()
        {
            bool DataOpened = false;
            // Each call starts from a new, empty table, so earlier rows or columns are not carried
            // over. The columns and their MaxLength values come from Fill under AddWithKey, and
            // F_Klienci_Load copies those MaxLength values onto its text boxes. It can do that
            // only because OpenData has already run.
            tblKlienci = new DataTable();
            try
            {
                // Builds the query that loads the one customer row with IDOdbiorcy equal to _ID;
                // for a new customer this is expected to return no row, and the table still gets
                // its schema.
                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT \r\nNr_Mag, IDOdbiorcy, IDPlatnika, ID_UKlienta, IDWewn, PodmPow, Aktualny, BlokadaKlienta, Rodzaj, StatusKlienta, \r\nTyp_Klienta, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP, NIP_BEZ, REGON, KRS, NrEORI, FormaPrawna, PESEL, PodatnikUE, MK,\r\nData_Oswiadczenia, SymbolRynku, LimitDniSPrzedTowaru, Przedstawiciel, Region, Telefon,\r\nFax, TelKom, WWW, EMAIL, SposobZaplaty, IloscDniDoZaplaty, LiczTermOd, UstalonyDzienZapl, Skonto, SkontoDni, Platnosc_Faktor,\r\nHasloDostepu, Grupy, Trasa, NrNaTrasie, Aktualizacja, Uzytkownik, UID, Odsetki, Monity, TabOdsetek, NrMonitu, \r\nDomyslnyBankWlasny, ILN, ILN_ActivityCode, PobierzLimitZPlatnika, DokToz_nr, \r\nDokToz_datawydania, DokToz_wydanyprzez, DokToz_rodzaj, IDGminy, IDJezyka,\r\nFakt_EMAIL, Fakt_Osoba, Fakt_Telefon, Fakt_DoOdbiorcy, Nal_EMAIL, Nal_Osoba, Nal_Telefon,\r\nDomyslnaWaluta, DomyslnyTypDokSprz, Konto, UbezpKontr, UbezpKontrWal, UID_tblPracownicy,\r\nGrupa, Kanal, Obszar, Zrzeszenie, Akronim, KontoWirtualne,\r\nJST, GrupaVAT, RynekPierw\r\nFROM tblKlienci WHERE IDOdbiorcy={0}", _ID), CommonInfo.Conn);
                // The adapter keeps the select command. The insert and update commands are created
                // on that command's connection, so all three use CommonInfo.Conn. Fill and Update
                // open that connection themselves when it is closed and close it again afterwards.
                tblKlienciDA = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the table's primary key into tblKlienci, so the row keeps its
                // key information when added or edited and written back through the adapter.
                tblKlienciDA.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert writes every column of the select. NIP_BEZ is not taken from the row
                // but computed by the server from @NIP with dashes and spaces removed, for example
                // "123-456-78-90" becomes "1234567890".
                SqlCommand insertCommand = new SqlCommand("insert into tblKlienci \r\n" +
                    "(Nr_Mag, IDOdbiorcy, IDPlatnika, ID_UKlienta, IDWewn, PodmPow, Aktualny, BlokadaKlienta, Rodzaj, StatusKlienta, \r\n" +
                    "Typ_Klienta, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, PodatnikUE, MK, NIP, NIP_BEZ, REGON, KRS, NrEORI, FormaPrawna, PESEL,\r\n" +
                    "Data_Oswiadczenia, SymbolRynku, LimitDniSPrzedTowaru, Przedstawiciel, Region, Telefon,\r\n" +
                    "Fax, TelKom, WWW, EMAIL, SposobZaplaty, IloscDniDoZaplaty, LiczTermOd, UstalonyDzienZapl, Skonto, SkontoDni, Platnosc_Faktor,\r\n" +
                    "HasloDostepu, Grupy, Trasa,\r\n" +
                    "NrNaTrasie, Aktualizacja, Uzytkownik, UID, Odsetki, Monity, TabOdsetek, NrMonitu, \r\n" +
                    "DomyslnyBankWlasny, ILN, ILN_ActivityCode, PobierzLimitZPlatnika, DokToz_nr, \r\n" +
                    "DokToz_datawydania, DokToz_wydanyprzez, DokToz_rodzaj, IDGminy, IDJezyka,\r\n" +
                    "Fakt_EMAIL, Fakt_Osoba, Fakt_Telefon, Fakt_DoOdbiorcy, Nal_EMAIL, Nal_Osoba, Nal_Telefon,\r\n" +
                    "DomyslnaWaluta, DomyslnyTypDokSprz, Konto, UbezpKontr, UbezpKontrWal, UID_tblPracownicy,\r\n" +
                    "Grupa, Kanal, Obszar, Zrzeszenie, Akronim, KontoWirtualne, JST, GrupaVAT, RynekPierw)\r\n" +
                    "values\r\n" +
                    "(@Nr_Mag, @IDOdbiorcy, @IDPlatnika, @ID_UKlienta, @IDWewn, @PodmPow, @Aktualny, @BlokadaKlienta, @Rodzaj, @StatusKlienta, \r\n" +
                    "@Typ_Klienta, @Nazwa_Firmy, @Ulica, @Miasto, @Kod_Pocztowy, @IDKraju, @PodatnikUE, @MK, @NIP, REPLACE(REPLACE(@NIP, '-',''),' ',''), @REGON, @KRS, @NrEORI, @FormaPrawna, @PESEL, \r\n" +
                    "@Data_Oswiadczenia, @SymbolRynku, @LimitDniSPrzedTowaru, @Przedstawiciel, @Region, @Telefon,\r\n" +
                    "@Fax, @TelKom, @WWW, @EMAIL, @SposobZaplaty, @IloscDniDoZaplaty, @LiczTermOd, @UstalonyDzienZapl, @Skonto, @SkontoDni, @Platnosc_Faktor,\r\n" +
                    "@HasloDostepu, @Grupy, @Trasa,\r\n" +
                    "@NrNaTrasie, @Aktualizacja, @Uzytkownik, @UID, @Odsetki, @Monity, @TabOdsetek, @NrMonitu, \r\n" +
                    "@DomyslnyBankWlasny, @ILN, @ILN_ActivityCode, @PobierzLimitZPlatnika, @DokToz_nr, @DokToz_datawydania, @DokToz_wydanyprzez, @DokToz_rodzaj, @IDGminy, @IDJezyka,\r\n" +
                    "@Fakt_EMAIL, @Fakt_Osoba, @Fakt_Telefon, @Fakt_DoOdbiorcy, @Nal_EMAIL, @Nal_Osoba, @Nal_Telefon,\r\n" +
                    "@DomyslnaWaluta, @DomyslnyTypDokSprz, @Konto, @UbezpKontr, @UbezpKontrWal, @UID_tblPracownicy,\r\n" +
                    "@Grupa, @Kanal, @Obszar, @Zrzeszenie, @Akronim, @KontoWirtualne, @JST, @GrupaVAT, @RynekPierw)", tblKlienciDA.SelectCommand.Connection);

                // The update sets neither Nr_Mag nor UID, so both keep the values written at
                // insert. IDOdbiorcy is used only in the WHERE clause, so this command cannot
                // change a customer's number. NIP_BEZ is recomputed from @NIP here as in the
                // insert, so the two columns stay in step on every save.
                SqlCommand updateCommand = new SqlCommand("update tblKlienci set\r\n" +
                    "IDPlatnika=@IDPlatnika, ID_UKlienta=@ID_UKlienta, IDWewn=@IDWewn, PodmPow=@PodmPow, Aktualny=@Aktualny, BlokadaKlienta=@BlokadaKlienta, Rodzaj = @Rodzaj, StatusKlienta=@StatusKlienta, \r\n" +
                    "Typ_Klienta=@Typ_Klienta, Nazwa_Firmy=@Nazwa_Firmy, Ulica=@Ulica, Miasto=@Miasto, Kod_Pocztowy=@Kod_Pocztowy, IDKraju=@IDKraju, PodatnikUE = @PodatnikUE, MK=@MK, NIP=@NIP, NIP_BEZ=REPLACE(REPLACE(@NIP, '-',''),' ',''), REGON=@REGON, KRS=@KRS, \r\n" +
                    "NrEORI=@NrEORI, FormaPrawna=@FormaPrawna, PESEL=@PESEL, \r\n" +
                    "Data_Oswiadczenia=@Data_Oswiadczenia, SymbolRynku=@SymbolRynku, LimitDniSprzedTowaru=@LimitDniSprzedTowaru, Przedstawiciel=@Przedstawiciel, Region=@Region, Telefon=@Telefon,\r\n" +
                    "Fax=@Fax, TelKom=@TelKom, WWW=@WWW, EMAIL=@EMAIL, SposobZaplaty=@SposobZaplaty, IloscDniDoZaplaty=@IloscDniDoZaplaty, LiczTermOd=@LiczTermOd, UstalonyDzienZapl=@UstalonyDzienZapl, Skonto=@Skonto, SkontoDni=@SkontoDni,\r\n" +
                    "Platnosc_Faktor=@Platnosc_Faktor, HasloDostepu=@HasloDostepu, Grupy=@Grupy, Trasa=@Trasa,\r\n" +
                    "NrNaTrasie=@NrNaTrasie, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, Odsetki=@Odsetki, Monity=@Monity, TabOdsetek=@TabOdsetek, NrMonitu=@NrMonitu, \r\n" +
                    "DomyslnyBankWlasny=@DomyslnyBankWlasny, ILN=@ILN, ILN_ActivityCode=@ILN_ActivityCode, PobierzLimitZPlatnika=@PobierzLimitZPlatnika, DokToz_nr=@DokToz_nr, \r\n" +
                    "DokToz_datawydania=@DokToz_datawydania, DokToz_wydanyprzez=@DokToz_wydanyprzez, DokToz_rodzaj=@DokToz_rodzaj, IDGminy=@IDGminy, IDJezyka=@IDJezyka,\r\n" +
                    "Fakt_EMAIL=@Fakt_EMAIL, Fakt_Osoba=@Fakt_Osoba, Fakt_Telefon=@Fakt_Telefon, Fakt_DoOdbiorcy = @Fakt_DoOdbiorcy, Nal_EMAIL=@Nal_EMAIL, Nal_Osoba=@Nal_Osoba, Nal_Telefon=@Nal_Telefon,\r\n" +
                    "DomyslnaWaluta=@DomyslnaWaluta, DomyslnyTypDokSprz=@DomyslnyTypDokSprz, Konto=@Konto, UbezpKontr=@UbezpKontr, UbezpKontrWal=@UbezpKontrWal, UID_tblPracownicy=@UID_tblPracownicy,\r\n" +
                    "Grupa=@Grupa, Kanal=@Kanal, Obszar=@Obszar, Zrzeszenie=@Zrzeszenie, Akronim=@Akronim, KontoWirtualne=@KontoWirtualne,\r\n" +
                    "JST=@JST, GrupaVAT=@GrupaVAT, RynekPierw=@RynekPierw WHERE IDOdbiorcy=@IDOdbiorcy", tblKlienciDA.SelectCommand.Connection);

                // Each parameter is bound by SourceColumn to the column of the same name and reads
                // the Current row version, so the edited value is sent rather than the value
                // originally loaded. A parameter name, its SqlDbType and the column name must
                // match the SQL text above. When a column is added, it needs a block here and a
                // matching block in the update list below.
                string pName;
                // SqlClient matches parameters to the SQL text by name, not by position. The
                // blocks therefore do not have to follow the column order of the insert, although
                // they mostly do. Nr_Mag exists only in the insert. OpenData gives a new row no
                // Nr_Mag, so unless the row gets one before saving, the insert sends DBNull for
                // it.
                pName = "Nr_Mag";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                // Current is also the default SourceVersion of a SqlParameter, so this line only
                // spells the default out. It matters for an Added row, which has no Original
                // version at all. Reading Original there would fail.
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                // SourceColumn is what makes the adapter copy the row's value into the parameter
                // at Update time. Without it the parameter would get no value from the row.
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // For a new customer the row starts with the incoming _ID, for example 0.
                // tbIDOdbiorcy is bound to this column with OnPropertyChanged, so whatever number
                // is in the row when the adapter runs is the one inserted.
                pName = "IDOdbiorcy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Znajdz_Platnika writes form.KeyValue straight into this column. tbIDPlatnika is
                // bound with string.Empty as its null value, so an empty box leaves DBNull in the
                // row and the insert sends NULL. A nine-digit number, at most 999,999,999, fits an
                // Int, whose limit is 2,147,483,647.
                pName = "IDPlatnika";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // No Size is set on this or any other parameter. For variable-length types
                // SqlClient then works out the size from each value it sends. ID_UKlienta is
                // declared VarChar, so its text goes as non-Unicode, while the NVarChar parameters
                // send Unicode.
                pName = "ID_UKlienta";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDWewn";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // PodmPow is a Bit. The new-row block stores the int 0 in it, and chbPPow, bound
                // to Checked, later stores booleans. The parameter converts either form to the bit
                // 0 or 1.
                pName = "PodmPow";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // The new-row block sets Aktualny to 1. No control in F_Klienci_Load is bound to
                // it, so for a new customer that 1 is what the insert sends unless the row is
                // changed first.
                pName = "Aktualny";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // BlokadaKlienta is neither bound to a control in F_Klienci_Load nor given a
                // default for a new row. An existing row's value is sent back unchanged, and a new
                // row sends DBNull.
                pName = "BlokadaKlienta";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Rodzaj holds one of the three symbols that OpenDictionaries puts into dtRodzaj:
                // F, P or M. cbRodzaj writes the chosen one on each selection change. New rows
                // start at F.
                pName = "Rodzaj";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // StatusKlienta is written by cbStatusKlienta through SelectedValue. For a new row
                // it starts as the Symbol of the first row in tslStatusKlienta. OtworzOknoStatusy
                // can reload that list and select a symbol that the dialog has just added.
                pName = "StatusKlienta";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Typ_Klienta";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Nazwa_Firmy is written by tbNazwaFirmy, and also directly by Znajdz_Platnika
                // when a payer is picked. For a new row it can come from UstawDaneFirmy.Nazwa.
                pName = "Nazwa_Firmy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Ulica";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Miasto";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kod_Pocztowy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // cbIDKraju writes DBNull into the row when nothing is selected. In that case the
                // insert sends NULL for IDKraju rather than an empty string.
                pName = "IDKraju";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // @NIP is used twice in each command: once as the NIP column itself, and once
                // inside REPLACE to produce NIP_BEZ. Both columns therefore come from this single
                // value. For example, "123 456 78 90" gives "1234567890".
                pName = "NIP";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NIP_BEZ";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // REGON is bound with DataSourceUpdateMode.Never. The adapter reads this parameter
                // from the row, not from tbREGON, so a value typed into the box is stored only
                // after its binding has been written to the row.
                pName = "REGON";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "KRS";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrEORI";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // FormaPrawna reaches the row through the explicit WriteValue in
                // Znajdz_FormaPrawna. SprawdzFormePrawna checks the code typed in the box against
                // tslFormyPrawne, but the row value is what this parameter sends.
                pName = "FormaPrawna";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // PESEL is another Never-mode field. It goes through the same explicit write as
                // REGON before its value reaches this parameter.
                pName = "PESEL";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "PodatnikUE";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "MK";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Data_Oswiadczenia has no control in F_Klienci_Load. An existing customer's date
                // is sent back as it was loaded, and a new row sends DBNull.
                pName = "Data_Oswiadczenia";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // cbSymbolRynku is bound with null as its null value, and its ValueMember is
                // SymbolRynku from tslSegmenty. The parameter receives that market symbol, not the
                // displayed name.
                pName = "SymbolRynku";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // The parameter name uses a lower-case p (LimitDniSprzedTowaru), while the select
                // lists LimitDniSPrzedTowaru. The SourceColumn lookup relies on DataTable column
                // names resolving regardless of case. SmallInt holds −32,768 to 32,767.
                pName = "LimitDniSprzedTowaru";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Przedstawiciel";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Region";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Telefon";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fax";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "TelKom";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "WWW";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "EMAIL";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "SposobZaplaty";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // tbIloscDniDoZaplaty is limited to 3 characters, so the largest number it can
                // hold is 999. That fits easily in SmallInt.
                pName = "IloscDniDoZaplaty";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // LiczTermOd is a TinyInt, so the value in the row must stay between 0 and 255. A
                // new row starts at 0, and cbLiczTerminOd writes to this column through
                // SelectedValue.
                pName = "LiczTermOd";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.TinyInt));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // tbUstalonyDzienZapl allows 2 characters, so values reach at most 99. The
                // SmallInt parameter takes them without overflow.
                pName = "UstalonyDzienZapl";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Skonto is shown with format N2, so 2.5 appears as 2.50. The row holds the parsed
                // decimal, and that decimal is what this Decimal parameter sends, not the
                // formatted text.
                pName = "Skonto";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Decimal));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // SkontoDni is sent as a Decimal like Skonto, although its box allows only 4
                // characters.
                pName = "SkontoDni";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Decimal));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Znajdz_Faktora writes the factor's customer number here. The name shown beside
                // it is not a column of this row; it is read separately, for example by
                // KlienciFaktorNazwa.
                pName = "Platnosc_Faktor";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // HasloDostepu is bound with string.Empty as its null value and limited to the
                // column's MaxLength from the schema.
                pName = "HasloDostepu";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Grupy is a BigInt, range up to 9,223,372,036,854,775,807. No control in
                // F_Klienci_Load writes to it, so an existing value makes the round trip
                // unchanged.
                pName = "Grupy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.BigInt));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Trasa receives the Nr value of the route selected in cbTrasa. Because that
                // binding's null value is null, an empty selection is sent as NULL.
                pName = "Trasa";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // NrNaTrasie starts at 0 for a new row and has no bound control in F_Klienci_Load.
                pName = "NrNaTrasie";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // For a new row Aktualizacja holds the client's DateTime.Now. SQL Server datetime
                // keeps time only to about 3 ms, so the stored value is rounded from the .NET
                // ticks.
                pName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // UID is written only by the insert. The value built for a new row is a
                // 36-character GUID in its default format inside two braces, 38 characters in all,
                // for example {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
                pName = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Odsetki, like Monity next, gets no default in the new-row block. Unless the row
                // is changed before saving, a new customer sends DBNull for it.
                pName = "Odsetki";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Monity";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // TabOdsetek is neither bound nor defaulted here, so its loaded value passes
                // through unchanged on update.
                pName = "TabOdsetek";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrMonitu";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // DomyslnyBankWlasny is the ID chosen in cbDomyslnyBankWlasny. F_Klienci_Load
                // builds that combo's list from tslBankiWlasne and adds this saved ID to the list
                // so the current value can still be displayed.
                pName = "DomyslnyBankWlasny";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // ILN and ILN_ActivityCode are sent as VarChar. Their text boxes are limited by
                // the MaxLength values from the schema.
                pName = "ILN";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "ILN_ActivityCode";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // PobierzLimitZPlatnika starts at 0 for a new row and is not bound to a control in
                // F_Klienci_Load.
                pName = "PobierzLimitZPlatnika";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_nr";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // DokToz_datawydania comes from dtpDokToz_DataWyst, bound through its Value
                // property. The column name differs in case from the binding's DokToz_DataWydania,
                // and both resolve to the same column.
                pName = "DokToz_datawydania";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_wydanyprzez";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // DokToz_rodzaj is the ID column of dbo.Fn_TypyDokToz, selected in
                // cbDokToz_Rodzaj. It is sent as an Int.
                pName = "DokToz_rodzaj";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDGminy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // IDJezyka is filled from cbJezykDok, whose ValueMember is IDKraju from
                // tslKrajeJezyk. The document language is therefore stored as a country code.
                pName = "IDJezyka";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_EMAIL";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_Osoba";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_Telefon";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Fakt_DoOdbiorcy starts at 0 for a new row. chbFakt_DoOdbiorcy is bound to it
                // with OnPropertyChanged, so each tick updates the row at once.
                pName = "Fakt_DoOdbiorcy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_EMAIL";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_Osoba";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_Telefon";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // DomyslnaWaluta is an IDWaluty value from tslWaluta, chosen in cbWaluta.
                pName = "DomyslnaWaluta";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // DomyslnyTypDokSprz and Konto have no bound controls in F_Klienci_Load. They make
                // the round trip unchanged.
                pName = "DomyslnyTypDokSprz";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Konto";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // UbezpKontr is a Money parameter, which keeps four decimal places. The largest
                // value it allows is 922,337,203,685,477.5807.
                pName = "UbezpKontr";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "UbezpKontrWal";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Unlike UID, which is stored as braced text, UID_tblPracownicy is a real
                // UniqueIdentifier. The row must hold a Guid or DBNull here for the parameter to
                // accept it.
                pName = "UID_tblPracownicy";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Grupa";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kanal";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Obszar";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Zrzeszenie";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Akronim is written by tbAkronim and also directly by Znajdz_Platnika, which
                // copies the payer's Akronim into this row.
                pName = "Akronim";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "KontoWirtualne";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // JST, GrupaVAT and RynekPierw all start at 0 for a new row. Each has a checkbox
                // bound to it in F_Klienci_Load.
                pName = "JST";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "GrupaVAT";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "RynekPierw";
                insertCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                insertCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pName].SourceColumn = pName;

                // Parameters for the update command. They follow the same rules as the insert
                // parameters: the name matches the column, and the Current row version supplies
                // the value.
                pName = "IDOdbiorcy";
                // @IDOdbiorcy fills only the WHERE clause of the update. It reads the row's
                // present value, which for an existing customer is the loaded number, because
                // tbIDOdbiorcy is disabled in that case.
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // The update list begins here with IDPlatnika. Nr_Mag and UID get no parameters
                // because the update SQL does not set them.
                pName = "IDPlatnika";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "ID_UKlienta";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDWewn";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "PodmPow";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualny";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "BlokadaKlienta";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Rodzaj";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "StatusKlienta";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Typ_Klienta";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nazwa_Firmy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Ulica";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Miasto";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kod_Pocztowy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDKraju";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NIP";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // NIP_BEZ is computed in the update SQL from @NIP, as in the insert.
                pName = "NIP_BEZ";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "REGON";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "KRS";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrEORI";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "FormaPrawna";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "PESEL";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "PodatnikUE";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "MK";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Data_Oswiadczenia";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "SymbolRynku";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "LimitDniSprzedTowaru";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Przedstawiciel";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Region";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Telefon";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fax";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "TelKom";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "WWW";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "EMAIL";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "SposobZaplaty";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IloscDniDoZaplaty";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "LiczTermOd";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.TinyInt));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "UstalonyDzienZapl";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Skonto";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Decimal));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "SkontoDni";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Decimal));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Platnosc_Faktor";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "HasloDostepu";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Grupy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.BigInt));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Trasa";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrNaTrasie";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // The update stores whatever Aktualizacja the row holds when Update runs. The
                // stored timestamp is the row's value at save time, not a server clock reading.
                pName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // Uzytkownik follows the same rule: the update writes the user name that is in the
                // row at save time.
                pName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Odsetki";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Monity";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "TabOdsetek";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "NrMonitu";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DomyslnyBankWlasny";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "ILN";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "ILN_ActivityCode";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "PobierzLimitZPlatnika";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_nr";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_datawydania";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_wydanyprzez";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DokToz_rodzaj";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDGminy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "IDJezyka";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_EMAIL";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_Osoba";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_Telefon";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Fakt_DoOdbiorcy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_EMAIL";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_Osoba";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Nal_Telefon";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DomyslnaWaluta";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "DomyslnyTypDokSprz";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Konto";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "UbezpKontr";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Money));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "UbezpKontrWal";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // UID_tblPracownicy in the update uses the same UniqueIdentifier type as in the
                // insert.
                pName = "UID_tblPracownicy";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Grupa";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Kanal";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Obszar";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Zrzeszenie";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "Akronim";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "KontoWirtualne";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "JST";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                pName = "GrupaVAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // This is the last update parameter. It must have a matching
                // RynekPierw=@RynekPierw in the update text, just as every block above has one.
                pName = "RynekPierw";
                updateCommand.Parameters.Add(new SqlParameter("@" + pName, System.Data.SqlDbType.Bit));
                updateCommand.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pName].SourceColumn = pName;

                // The commands are attached before Fill so that they are ready for the adapter's
                // later Update call, which sends the row as an insert when it is new and as an
                // update when it is modified.
                tblKlienciDA.InsertCommand = insertCommand;
                // No DeleteCommand is set, so calling Update on a row marked Deleted would raise
                // an error instead of deleting it. The adapter is set up only for rows that are
                // Added or Modified.
                tblKlienciDA.UpdateCommand = updateCommand;

                // Fill marks the loaded rows Unchanged. A later Update sends nothing for an
                // existing customer until some column of the row has actually changed.
                tblKlienciDA.Fill(tblKlienci);
                // The flag is set only after Fill succeeds. If loading or any command setup
                // throws, the message is shown and the form is left without a data source.
                DataOpened = true;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. tblKlienci keeps whatever schema or rows
                // Fill had added before the failure, but it is not handed to the binding source.
                MessageBox.Show(ex.Message);
            }

            // Binding and the defaults below run only on a successful load, because they work with
            // tblKlienci, tblKlienciBS.Current and drv.
            if (DataOpened)
            {
                // The table is assigned here, before F_Klienci_Load adds its DataBindings. Each
                // binding then finds its column name, such as "Nazwa_Firmy", in tblKlienci's
                // schema as soon as it is added.
                tblKlienciBS.DataSource = tblKlienci;

                // An _ID below 1 means a new customer. The sections for bank accounts, documents
                // and notes are disabled, because those records need a saved customer to attach
                // to.
                if (_ID < 1)
                {
                    gbBankiKlienta.Enabled = false;
                    gbKlienciDocs.Enabled = false;
                    gbNotes.Enabled = false;

                    // AddNew creates the new row, and Current then returns it as a DataRowView.
                    // The defaults are written straight into the row, not typed through the
                    // controls.
                    tblKlienciBS.AddNew();
                    // The cast holds because a BindingSource over a DataTable hands out
                    // DataRowView items. drv is the field that Znajdz_Platnika, Znajdz_Faktora and
                    // the own-bank query in F_Klienci_Load read and write.
                    drv = (DataRowView)tblKlienciBS.Current;
                    // If no number is typed before saving, the insert sends this starting value,
                    // for example 0 or a negative _ID.
                    drv["IDOdbiorcy"] = _ID;
                    // A fresh GUID in braces is assigned once at creation. Because the update
                    // command never writes UID, this value stays fixed for the life of the record.
                    drv["UID"] = "{" + Guid.NewGuid().ToString() + "}";
                    // F is the first of the three symbols in dtRodzaj, so cbRodzaj opens on
                    // "klient - nabywca". It is also the only kind accepted by the payer and
                    // factor searches.
                    drv["Rodzaj"] = "F";
                    // The user and time are stamped on the client, from LoginName and
                    // DateTime.Now. ZapiszStatusVAT and ZapiszStatusKonta use GETDATE() on the
                    // server instead, so the two kinds of timestamp can differ by the clock offset
                    // between the machines.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Every flag and counter column gets an explicit 0 or 1 here, so the insert
                    // always sends definite values for these columns instead of nulls.
                    drv["PodmPow"] = 0;
                    // Aktualny is the only flag in this group that starts at 1.
                    drv["Aktualny"] = 1;
                    drv["NrNaTrasie"] = 0;
                    drv["PobierzLimitZPlatnika"] = 0;
                    drv["LiczTermOd"] = 0;
                    drv["PodatnikUE"] = 0;
                    drv["JST"] = 0;
                    drv["GrupaVAT"] = 0;
                    drv["RynekPierw"] = 0;
                    drv["Fakt_DoOdbiorcy"] = 0;
                    drv["MK"] = 0;

                    // The first row of each lookup table supplies the default status and type. If
                    // a lookup table is empty, the column is left unset.
                    if (tslStatusKlienta.Rows.Count > 0) drv["StatusKlienta"] = tslStatusKlienta.Rows[0]["Symbol"];
                    // Typ_Klienta is copied from the column of the same name in tslTypyKlientow,
                    // while the status comes from the Symbol column of tslStatusKlienta.
                    // OpenStatusKlienta and OpenTypyKlientow fill both tables inside
                    // OpenDictionaries, which has to run first.
                    if (tslTypyKlientow.Rows.Count > 0) drv["Typ_Klienta"] = tslTypyKlientow.Rows[0]["Typ_Klienta"];

                    // The code taken from the current culture is used only when tslKraje contains
                    // it. Otherwise the first country in the list is used, and if the list is
                    // empty, IDKraju stays unset. The column name "IDKRaju" still resolves,
                    // because a DataRow looks up column names without regard to case when the name
                    // is unambiguous.
                    string countryCode = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                    // For the culture pl-PL the language name pl becomes PL, and the filter
                    // IDKraju='PL' is run against tslKraje, which OpenDictionaries filled.
                    if (tslKraje.Select(string.Format("IDKraju='{0}'", countryCode)).Length > 0)
                        drv["IDKraju"] = countryCode;
                    else if (tslKraje.Rows.Count > 0)
                        drv["IDKraju"] = tslKraje.Rows[0]["IDKRaju"];

                    // Company data passed in, for example from a registry lookup, fills the name,
                    // address and NIP. NIP_BEZ gets the raw NIP here, and the server stores the
                    // stripped form on insert.
                    if (UstawDaneFirmy != null)
                    {
                        // UstawDaneFirmy is used only for a new customer. An existing customer's
                        // loaded row is not overwritten from it.
                        drv["Nazwa_Firmy"] = UstawDaneFirmy.Nazwa;
                        drv["Ulica"] = UstawDaneFirmy.Ulica;
                        drv["Miasto"] = UstawDaneFirmy.Miasto;
                        drv["Kod_Pocztowy"] = UstawDaneFirmy.KodPocztowy;
                        drv["NIP"] = UstawDaneFirmy.NIP;
                        drv["NIP_BEZ"] = UstawDaneFirmy.NIP;
                    }

                    // For a new customer the number field is editable, and the label about
                    // automatic numbering is shown.
                    lblAutonumInfo.Visible = true;
                    tbIDOdbiorcy.Enabled = true;

                    // The fields were set on the row directly, so the binding source is reset to
                    // push the values into the bound controls.
                    tblKlienciBS.ResetCurrentItem();
                }
                else
                {
                    // For an existing customer the number is locked, because the update command
                    // keys on IDOdbiorcy and never changes it.
                    gbBankiKlienta.Enabled = true;
                    // gbNotes is not touched in this branch. It keeps whatever Enabled state it
                    // had before OpenData ran.
                    gbKlienciDocs.Enabled = true;
                    lblAutonumInfo.Visible = false;
                    tbIDOdbiorcy.Enabled = false;

                    // Current is the row that Fill returned for _ID, at position 0 of the binding
                    // source.
                    drv = (DataRowView)tblKlienciBS.Current;
                    // BeginEdit keeps the changes made through the form pending on the row until
                    // EndEdit or CancelEdit, so a cancel can roll them back.
                    drv.BeginEdit();
                    // LoadData_Banki gets -1 here, while ZapiszStatusKonta passes the ID of the
                    // bank row it has just updated. The bank grid is filled on open for every
                    // existing customer, unlike the payment and sales tabs.
                    LoadData_Banki(-1);
                    // The change-history grid is also filled on open, with the same -1 argument.
                    LoadData_KlienciHistoria(-1);
                    // Data for the payment and sales tabs is loaded here only when that tab is the
                    // one already selected. Otherwise it is loaded when the tab is opened.
                    if (tabCtrl.SelectedTab == tabPlatnosc) LoadData_LK(Guid.Empty);
                    if (tabCtrl.SelectedTab == tabHandlowe) LoadData_KSK(-1);
                }

                // These checks run for both new and existing customers, after drv points to the
                // current row. FormaPrawna may be DBNull, especially on a new row, so it falls
                // back to an empty string.
                SprawdzStatusVAT(0);
                SprawdzStatusVAT(1);
                // The bool returned by SprawdzFormePrawna is ignored; the call is made to fill
                // lblFormaPrawnaInfo. With an empty code the query looks for Kod='', and if no row
                // has that code the label is cleared.
                SprawdzFormePrawna((drv["FormaPrawna"] as string) ?? string.Empty);
            }
        }
    }
}
