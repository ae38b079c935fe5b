/*
 * Loads the tblKartOp rows that match the form's _WK and _Indeks into a DataTable, gives the data
 * adapter hand-written INSERT and UPDATE commands, and then binds the form's controls to the
 * loaded or newly added row. Control runs in a fixed order: build the SELECT, build the insert and
 * update parameters, Fill, then branch on new versus existing record, and finally add every data
 * binding. The form fields tblKartOp, tblKartOpDA, bs and drv carry the state, and the adapter
 * keeps both commands so that a later Update call on it can write the row back. A SqlException
 * during loading is shown in a message box, and the method then skips all binding.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using static System.Net.WebRequestMethods;
using System.Data;
using System.Runtime.ConstrainedExecution;

namespace TorsaTec
{
    public partial class F_Indeks_Add : Form
    {
        /// <summary>
        /// Expects _WK and _Indeks to be set before it runs, and should be called once per form
        /// instance. Data bindings are added here, not replaced, so a second call would try to bind
        /// each control property again, and WinForms rejects a second binding on the same property.
        /// When _WK is -1 or _Indeks is empty, the method prepares a new row. Otherwise it shows
        /// the rows found for that key and locks the key controls if the index already appears in
        /// document lines.
        /// </summary>
        void OpenData()
        {
            // Stays false unless Fill returns normally. It gates all binding code below, so a
            // failed load leaves the controls unbound and the form empty instead of bound to a
            // table with no schema.
            bool loadOk = false;

            // A fresh table is created on every call and before the try block, so tblKartOp never
            // points at rows from an earlier load. It is also non-null even when the SELECT
            // throws, although nothing is bound to it in that case.
            tblKartOp = new DataTable();
            // Only SqlException is caught below. Any other exception thrown while building
            // commands or filling, such as a closed-connection state error, propagates to the
            // caller and skips both the message box and the binding code.
            try
            {
                // The SELECT runs even for a new record. With WK -1 or an empty Indeks it normally
                // returns no rows, but Fill still creates every column of tblKartOp with its type
                // and length. The binding code needs those columns, and the MaxLength values later
                // read from tblKartOp.Columns come from this call. The command uses the shared
                // CommonInfo.Conn, which the insert and update commands below reuse through
                // SelectCommand.Connection.
                SqlCommand selCommand = new("SELECT * FROM tblKartOp WHERE WK=@WK AND Indeks=@Indeks", CommonInfo.Conn);
                // _WK is passed unchanged, so -1 goes to the server as a filter value and simply
                // matches nothing unless such a row exists.
                selCommand.Parameters.AddWithValue("@WK", _WK);
                // SqlClient treats a parameter whose Value is null as not supplied and fails the
                // query, so a null _Indeks is replaced by an empty string. With that value the
                // query returns only rows whose Indeks is the empty string. The cast to object is
                // needed so that ?? can mix a string variable with the string.Empty fallback in
                // the expression passed to AddWithValue.
                selCommand.Parameters.AddWithValue("@Indeks", (object)_Indeks ?? string.Empty);
                // The adapter is built around the SELECT and stored in a form field, so it
                // outlives this method and holds the insert and update commands assigned at the
                // end of the try block.
                tblKartOpDA = new(selCommand);
                // AddWithKey makes Fill also copy key and column metadata from the server,
                // including each string column's MaxLength. Without it, DataColumn.MaxLength stays
                // at -1, which does not give the text boxes below a usable length limit.
                tblKartOpDA.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Every @name in VALUES must have a matching parameter in
                // CommandInsert.Parameters. SqlClient binds parameters by name, not by position,
                // so the order of the parameter blocks below need not follow this column list. The
                // command runs on the same connection object as the SELECT, so it depends on the
                // same connection settings.
                SqlCommand CommandInsert = new("INSERT INTO tblKartOp \r\n" +
            "(WK, Indeks, KodKreskowy, KodKreskowyOpZb, SprzOpZb, KWiU, Konto_Mat, Nazwa, Opis, \r\n" +
            "JM, Nr_Katalog, VAT, Zapas_Min, Zapas_Max, Asortyment, AsortymentNazwa, AsortNamePath, \r\n" +
            "JM_Sp_Przelicznik, JM_Ilosc, KodPCN, IDKRajuPochTowaru, StatusTowaru, \r\n" +
            "StatusTowaruData, LimitDniPrzyjeciaDost, LimitDniSprzedTowaru, RodzajTowaru, \r\n" +
            "Norma, Wycofany, Grupy, Aktualizacja, Uzytkownik, UID, DniWaznosciTowaru, \r\n" +
            "ZamiennikDo, WymaganeHDI, Szerokosc, Dlugosc, Wysokosc, Pojemnosc, TolerPLUS, \r\n" +
            "TolerMINUS, TempMIN, TempMAX, Wilgotnosc, Gramatura, Par1, Par2, Par3, Par4, Par5, Par6, Jakosc, TypOp, WK_Skoj, Indeks_Skoj, Przel_Skoj, \r\n" +
            "BezPartii, TowarWrazliwy, IloscWOpakZb, OpZb_Wersja, OpZb_Szerokosc, OpZb_Dlugosc, OpZb_Wysokosc, OpZb_WagaNetto, \r\n" +
            "OpZb_WagaBrutto, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal, OpZb_Nazwa, SKlad, SymbRysunku, PrzeliczajNaKg, Akronim, Grupa, Typ, GTU) \r\n" +
            "VALUES (@WK, @Indeks, @KodKreskowy, @KodKreskowyOpZb, @SprzOpZb, @KWiU, @Konto_Mat, @Nazwa, @Opis, @JM, @Nr_Katalog, \r\n" +
            "@VAT, @Zapas_Min, @Zapas_Max, @Asortyment, @AsortymentNazwa, @AsortNamePath, @JM_Sp_Przelicznik, @JM_Ilosc, @KodPCN, \r\n" +
            "@IDKRajuPochTowaru, @StatusTowaru, @StatusTowaruData, @LimitDniPrzyjeciaDost, @LimitDniSprzedTowaru, @RodzajTowaru, \r\n" +
            "@Norma, @Wycofany, @Grupy, @Aktualizacja, @Uzytkownik, @UID, @DniWaznosciTowaru, @ZamiennikDo, @WymaganeHDI, \r\n" +
            "@Szerokosc, @Dlugosc, @Wysokosc, @Pojemnosc, @TolerPLUS, @TolerMINUS, @TempMIN, @TempMAX, @Wilgotnosc, @Gramatura, @Par1, @Par2, @Par3,\r\n" +
            "@Par4,@Par5, @Par6, @Jakosc, @TypOp, @WK_Skoj, @Indeks_Skoj, @Przel_Skoj, @BezPartii, @TowarWrazliwy, @IloscWOpakZb, @OpZb_Wersja, @OpZb_Szerokosc, @OpZb_Dlugosc, \r\n" +
            "@OpZb_Wysokosc, @OpZb_WagaNetto, @OpZb_WagaBrutto, @OpZb_IloscNaWarstwie, @OpZb_IloscWarstwNaPal, @OpZb_Nazwa, @SKlad, \r\n" +
            "@SymbRysunku, @PrzeliczajNaKg, @Akronim, @Grupa, @Typ, @GTU)", tblKartOpDA.SelectCommand.Connection);
                // The SET list also rewrites WK and Indeks, while the WHERE clause uses @WKOld and
                // @IndeksOld. Because the old values are read from the row's original version, a
                // change of warehouse or index made in the form still finds the stored row. UID is
                // not in the SET list, so the GUID written by the INSERT is never changed by this
                // command.
                SqlCommand UpdateCommand = new("UPDATE tblKartOp SET WK=@WK, Indeks=@Indeks, "
                    + "KodKreskowy=@KodKreskowy, KodKreskowyOpZb=@KodKreskowyOpZb, SprzOpZb=@SprzOpZb, KWiU=@KWiU, Konto_Mat=@Konto_mat, Nazwa=@Nazwa, "
                + "Opis=@Opis, Nr_Katalog=@Nr_Katalog, VAT=@VAT, Zapas_Min=@Zapas_Min, Zapas_Max=@Zapas_Max, Asortyment=@Asortyment, AsortymentNazwa=@AsortymentNazwa, AsortNamePath=@AsortNamePath, "
                + "JM=@JM, JM_Sp_Przelicznik=@JM_Sp_Przelicznik, JM_Ilosc=@JM_Ilosc, KodPCN=@KodPCN, IDKRajuPochTowaru=@IDKRajuPochTowaru, StatusTowaru=@StatusTowaru, StatusTowaruData=@StatusTowaruData,"
                + "LimitDniPrzyjeciaDost = @LimitDniPrzyjeciaDost, LimitDniSprzedTowaru=@LimitDniSprzedTowaru, RodzajTowaru=@RodzajTowaru, Norma=@Norma, Wycofany=@Wycofany, Grupy=@Grupy, "
                + "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, DniWaznosciTowaru=@DniWaznosciTowaru, ZamiennikDo=@ZamiennikDo, WymaganeHDI=@WymaganeHDI, "
                + "Szerokosc=@Szerokosc, Dlugosc=@Dlugosc, Wysokosc=@Wysokosc, Pojemnosc=@Pojemnosc, TolerPLUS=@TolerPLUS, TolerMINUS=@TolerMINUS, TempMIN=@TempMIN, TempMAX=@TempMAX, "
                + "Wilgotnosc=@Wilgotnosc, Gramatura=@Gramatura, Par1=@Par1, Par2=@Par2,Par3=@Par3,Par4=@Par4,Par5=@Par5,Par6=@Par6, Jakosc=@Jakosc, TypOp=@TypOp, WK_Skoj=@WK_Skoj, Indeks_Skoj=@Indeks_Skoj, Przel_Skoj=@Przel_Skoj, BezPartii=@BezPartii, TowarWrazliwy=@TowarWrazliwy, "
                + "IloscWOpakZb=@IloscWOpakZb, OpZb_Wersja = @OpZb_Wersja, OpZb_Szerokosc=@OpZb_Szerokosc, OpZb_Dlugosc=@OpZb_Dlugosc, OpZb_Wysokosc=@OpZb_Wysokosc, OpZb_WagaNetto=@OpZb_WagaNetto, OpZb_WagaBrutto=@OpZb_WagaBrutto, "
                + "OpZb_IloscNaWarstwie=@OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal=@OpZb_IloscWarstwNaPal, OpZb_Nazwa=@OpZb_Nazwa, SKlad=@SKlad, SymbRysunku=@SymbRysunku, PrzeliczajNaKg=@PrzeliczajNaKg,"
                + "Akronim=@Akronim, Grupa=@Grupa, Typ=@Typ, GTU=@GTU WHERE WK=@WKOld AND Indeks=@IndeksOld", tblKartOpDA.SelectCommand.Connection);

                //Adding paramters for Insert
                string ParameterName;

                // Each block below follows the same pattern: create a typed parameter named "@" +
                // column, read the row's Current version, and map it to the column with the same
                // name. When the adapter updates an Added row, it copies that row's current value
                // of SourceColumn into the parameter, and a DBNull in the row is sent as SQL NULL.
                // WK is declared SmallInt, so values outside -32768 to 32767 cannot be sent.
                ParameterName = "WK";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                // Current is the edited value. For an Added row it is the only version, so insert
                // parameters never use Original.
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                // SourceColumn must match a DataTable column name for the adapter to supply a
                // value. The column lookup ignores letter case when no two columns differ only in
                // case.
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // NVarChar is declared without a Size. For a string parameter with no explicit
                // size, SqlClient sizes the parameter from the value it actually sends.
                ParameterName = "Indeks";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The barcode is sent as VarChar, not NVarChar. The declared SqlDbType decides how
                // the text goes to the server, whatever the .NET value type is.
                ParameterName = "KodKreskowy";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "KodKreskowyOpZb";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Bit parameters carry the bool columns: true is sent as 1, false as 0, and DBNull
                // as NULL. SprzOpZb is bound later to chbSprzOpZb and defaults to 0 for new rows.
                ParameterName = "SprzOpZb";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "KWiU";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Konto_Mat has no control bound in this method. An inserted row therefore sends
                // whatever the DataTable holds, which is DBNull for a row created by bs.AddNew
                // below.
                ParameterName = "Konto_Mat";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Nazwa and Opis are NVarChar, so any Unicode text typed into tbNazwa and tbOpis
                // is passed as is. Their length in the form is capped by the column MaxLength read
                // after Fill.
                ParameterName = "Nazwa";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Opis";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // JM is bound to cbJM's SelectedValue. For an existing index that is already used
                // in documents, that combo box is disabled further down.
                ParameterName = "JM";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Nr_Katalog";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // VAT is declared as text (VarChar), not as a number. It receives cbVAT's
                // SelectedValue unchanged.
                ParameterName = "VAT";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Decimal is declared without Precision or Scale, so SqlClient takes both from
                // each value sent. For example, 12.500m is sent with scale 3, and the server then
                // fits the value to the column's own type.
                ParameterName = "Zapas_Min";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Zapas_Max";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Asortyment is an Int key bound to cbAsortyment's SelectedValue. AsortymentNazwa
                // and AsortNamePath, in the next blocks, have no control bound here and are sent
                // as the row holds them.
                ParameterName = "Asortyment";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Int));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "AsortymentNazwa";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "AsortNamePath";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "JM_Sprzedazy";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "JM_sp_przelicznik";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // JM_Ilosc is Decimal and defaults to 1.0M for new rows, so an insert sends 1
                // unless the user changes tbJM_Ilosc.
                ParameterName = "JM_Ilosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // KodPCN and the next block are both NVarChar. They are bound to combo boxes whose
                // NullValue is an empty string, so an empty selection is written to the row as
                // DBNull by the Parse handler at the end of the method.
                ParameterName = "KodPCN";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "IDKRajuPochTowaru";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "StatusTowaru";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // SqlDbType.DateTime is the SQL datetime type, whose range is narrower than .NET
                // DateTime. A value such as DateTime.MinValue placed in this column would be
                // rejected when the command runs.
                ParameterName = "StatusTowaruData";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.DateTime));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The two day limits are SmallInt. Their text boxes below accept at most four
                // characters, which keeps typed values inside the SmallInt range.
                ParameterName = "LimitDniPrzyjeciaDost";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "LimitDniSprzedTowaru";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // RodzajTowaru is bound to cbRodzaj's Text rather than to a selected value. Free
                // text typed into the combo box is therefore stored, capped at the column
                // MaxLength.
                ParameterName = "RodzajTowaru";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Norma is an Int bound to cbNorma's SelectedValue. The combo box's value member
                // must therefore yield values convertible to Int.
                ParameterName = "Norma";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Int));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Wycofany is set to 0 for new rows and bound to chbWycofany with
                // OnPropertyChanged, so the row sees a new checkbox state on every click rather
                // than only on validation.
                ParameterName = "Wycofany";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Grupy is BigInt and has no control bound in this method. For a new row it stays
                // DBNull and is inserted as NULL.
                ParameterName = "Grupy";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.BigInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Aktualizacja and Uzytkownik are filled for new rows with DateTime.Now and
                // CommonInfo.LoginName. tbUzytkownik and tbAktualizacja display them below.
                ParameterName = "Aktualizacja";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.DateTime));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Uzytkownik";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // UID exists only in the insert parameters. It is filled with Guid.NewGuid() when
                // a new row is created, so each inserted row gets its own identifier.
                ParameterName = "UID";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.UniqueIdentifier));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // DniWaznosciTowaru is a SmallInt. Its text box is limited to four characters, and
                // an empty box becomes NULL through the Parse handler because its NullValue is an
                // empty string.
                ParameterName = "DniWaznosciTowaru";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // ZamiennikDo has no control bound in this method and is written back as the row
                // holds it.
                ParameterName = "ZamiennikDo";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // WymaganeHDI is a SmallInt, defaulted to 0 for new rows and bound to
                // cbWymaganeHDI's SelectedValue with immediate updates.
                ParameterName = "WymaganeHDI";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The dimension fields (Szerokosc, Dlugosc, Wysokosc, Pojemnosc) are Decimal and
                // are displayed below with three decimal places.
                ParameterName = "Szerokosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Dlugosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Wysokosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Pojemnosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The two tolerance and two temperature fields are Decimal and are displayed with
                // two decimal places. An empty box is stored as NULL rather than zero.
                ParameterName = "TolerPLUS";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TolerMINUS";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TempMIN";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TempMAX";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Wilgotnosc is Decimal and is bound with OnPropertyChanged. Unlike the
                // neighbouring decimal boxes, its row value follows each keystroke that parses.
                ParameterName = "Wilgotnosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Gramatura is a SmallInt, although most other measures here are Decimal. Its text
                // box is limited to five characters and is bound with no format string.
                ParameterName = "Gramatura";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Par1 to Par6 are six Decimal columns with identical handling: each has a text
                // box bound with the "N2" format, and an empty box is stored as NULL.
                ParameterName = "Par1";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par2";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par3";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par4";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par5";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par6";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Jakosc and TypOp are VarChar text fields bound to plain text boxes whose length
                // comes from the column MaxLength.
                ParameterName = "Jakosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TypOp";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // WK_Skoj, Indeks_Skoj and Przel_Skoj have no control bound in this method.
                // Inserts and updates pass on whatever values the row already holds.
                ParameterName = "WK_Skoj";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Indeks_Skoj";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Przel_Skoj";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // BezPartii and TowarWrazliwy are Bit flags that start as false for new rows.
                // Their checkboxes are bound without formatting, so the row holds a real bool for
                // them.
                ParameterName = "BezPartii";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TowarWrazliwy";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // IloscWOpakZb is Decimal. Its text box is limited to twelve characters and shows
                // three decimal places.
                ParameterName = "IloscWOpakZb";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // OpZb_Wersja is the only OpZb_ text column besides OpZb_Nazwa. The rest of the
                // OpZb_ group below is numeric.
                ParameterName = "OpZb_Wersja";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The three OpZb_ dimensions are Decimal. Their text boxes are limited to ten
                // characters each and show three decimal places.
                ParameterName = "OpZb_Szerokosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Dlugosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Wysokosc";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Net and gross weight are Decimal and are shown with two decimal places. Each
                // text box is limited to six characters, and the group separator produced by "N2"
                // counts toward that limit when a stored value is shown and edited.
                ParameterName = "OpZb_WagaNetto";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_WagaBrutto";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZB_IloscNaWarstwie";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // OpZb_IloscWarstwNaPal is sent as Decimal, and new rows start it at 0, the same
                // as the per-layer count.
                ParameterName = "OpZb_IloscWarstwNaPal";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // OpZb_Nazwa is VarChar and is bound to tbOpZb_Nazwa with its length capped by the
                // column MaxLength.
                ParameterName = "OpZb_Nazwa";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Sklad";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // SymbRysunku is VarChar and its text box takes its length from the column
                // MaxLength.
                ParameterName = "SymbRysunku";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // PrzeliczajNaKg is a Bit flag. It is defaulted to false for new rows, and it has
                // no control bound in this method.
                ParameterName = "PrzeliczajNaKg";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Akronim is sent as NVarChar by the insert. tbAkronim limits its length to the
                // column MaxLength read at Fill time.
                ParameterName = "Akronim";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Grupa";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Typ is VarChar and is bound to cbTyp's Text, so a typed value that is not in the
                // list is stored too.
                ParameterName = "Typ";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // GTU is the last insert parameter. It is bound to cbGTU's SelectedValue with an
                // empty-string NullValue, so a GTU stored as NULL shows as no selection.
                ParameterName = "GTU";
                CommandInsert.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                CommandInsert.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                CommandInsert.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                //Adding paramters for Update
                ParameterName = "WK";
                // The key columns get two parameters each. @WK reads the Current version for the
                // SET list, and @WKOld, added next, reads the Original version for the WHERE
                // clause. For example, if a row was loaded with WK 2 and Indeks "A1" and the user
                // changes them to 3 and "A2", the command runs SET WK=3, Indeks='A2' WHERE WK=2
                // AND Indeks='A1'. Without the Original version, the WHERE clause would look for
                // the new key and update no row.
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName + "Old", SqlDbType.SmallInt));
                // Original is the value the row had when Fill loaded it, or at the last
                // AcceptChanges. It is what the database still holds until the update succeeds.
                UpdateCommand.Parameters["@" + ParameterName + "Old"].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + ParameterName + "Old"].SourceColumn = ParameterName;

                // Indeks follows the same current and original pairing as WK, with NVarChar for
                // both parameters.
                ParameterName = "Indeks";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName + "Old", SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName + "Old"].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + ParameterName + "Old"].SourceColumn = ParameterName;

                // The remaining update parameters read only the Current version. They feed the SET
                // list and play no part in finding the row.
                ParameterName = "KodKreskowy";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "KodKreskowyOpZb";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "SprzOpZb";
                // SprzOpZb is the only flag bound with OnValidation. A click on chbSprzOpZb
                // reaches the row only when the checkbox validates, for example when focus leaves
                // it.
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "KWiU";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Konto_Mat";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Nazwa is written back on every update, even if unchanged, because the UPDATE
                // statement sets every column in its list.
                ParameterName = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // JM is declared here before Opis. Since SqlClient binds by name, the block order
                // does not have to follow the SET list.
                ParameterName = "JM";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Opis";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Nr_Katalog";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "VAT";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Zapas_Min and Zapas_Max are Decimal. Their text boxes show three decimal places
                // and turn an empty entry into NULL.
                ParameterName = "Zapas_Min";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Zapas_Max";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Asortyment is an Int in both commands. A SelectedValue that cannot convert to
                // Int would fail when the row is written, before any command runs.
                ParameterName = "Asortyment";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Int));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "AsortymentNazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "AsortNamePath";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "JM_Sprzedazy";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "JM_sp_przelicznik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "JM_Ilosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "KodPCN";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "IDKRajuPochTowaru";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "StatusTowaru";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // StatusTowaruData is a datetime with no control bound in this method. It keeps
                // whatever value the row already has.
                ParameterName = "StatusTowaruData";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "LimitDniPrzyjeciaDost";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "LimitDniSprzedTowaru";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "RodzajTowaru";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Norma";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Int));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Wycofany";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Grupy";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.BigInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Aktualizacja is sent from the row. Nothing in this method refreshes it for
                // existing rows, so an update writes back whatever value it holds when the
                // adapter's update runs.
                ParameterName = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Uzytkownik is likewise written from the row's current value.
                ParameterName = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "DniWaznosciTowaru";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // ZamiennikDo, with no bound control here, is echoed back unchanged on update.
                ParameterName = "ZamiennikDo";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "WymaganeHDI";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The update parameters for dimensions, tolerances and temperatures match their
                // insert counterparts in name and SqlDbType, so the two commands store a value the
                // same way.
                ParameterName = "Szerokosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Dlugosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Wysokosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Pojemnosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TolerPLUS";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TolerMINUS";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TempMIN";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TempMAX";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Wilgotnosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Gramatura remains a SmallInt on update. A typed number above 32767 is rejected
                // when written to the row or sent.
                ParameterName = "Gramatura";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // Par1 to Par6 update the same way as on insert.
                ParameterName = "Par1";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par2";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par3";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par4";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par5";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Par6";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Jakosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TypOp";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The three _Skoj columns are written back unchanged unless other code changes
                // them in the row.
                ParameterName = "WK_Skoj";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.SmallInt));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Indeks_Skoj";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Przel_Skoj";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The flags BezPartii and TowarWrazliwy are Bit on update as well, sending 1, 0 or
                // NULL.
                ParameterName = "BezPartii";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "TowarWrazliwy";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "IloscWOpakZb";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Wersja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Szerokosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Dlugosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_Wysokosc";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The OpZb_ weights are Decimal, as in the insert command.
                ParameterName = "OpZb_WagaNetto";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_WagaBrutto";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZB_IloscNaWarstwie";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "OpZb_IloscWarstwNaPal";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // OpZb_Nazwa on update is VarChar, as on insert.
                ParameterName = "OpZb_Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Sklad";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "SymbRysunku";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "PrzeliczajNaKg";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.Bit));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // The last four update parameters (Akronim, Grupa, Typ, GTU) are all declared
                // VarChar.
                ParameterName = "Akronim";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Grupa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                ParameterName = "Typ";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                // GTU closes the SET list. After it come the WHERE parameters, which were added
                // earlier as @WKOld and @IndeksOld.
                ParameterName = "GTU";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + ParameterName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + ParameterName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + ParameterName].SourceColumn = ParameterName;

                //Setting Insert and Update commands for DataAdapter
                tblKartOpDA.InsertCommand = CommandInsert;
                // When the adapter's update runs, it uses InsertCommand for rows in the Added
                // state and UpdateCommand for Modified rows. Both commands must therefore be in
                // place before any save, and here they are set before Fill.
                tblKartOpDA.UpdateCommand = UpdateCommand;

                //Filling DataTable by data
                tblKartOpDA.Fill(tblKartOp);
                // Reached only when Fill returns without throwing, so the binding block below
                // always runs against a table that has its columns.
                loadOk = true;
            }
            catch (SqlException myerror)
            {
                // The server's message is shown in an error box titled "Błąd". Execution then
                // continues past the catch with loadOk still false, so the method returns without
                // binding and the form's controls show nothing.
                MessageBox.Show(myerror.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Everything below needs the columns created by Fill. It runs only after a successful
            // load.
            if (loadOk)
            {
                // The table is assigned to bs before any binding or new row is created, because
                // every binding and the new-row code below go through bs.
                bs.DataSource = tblKartOp;

                // Chooses between creating a record and showing an existing one. For example, _WK
                // -1 starts a new record, and _WK 4 with an empty _Indeks starts a new record in
                // warehouse 4. A null _Indeks with _WK 4 is neither -1 nor equal to string.Empty,
                // so it takes the existing-record branch, where Rows.Count is 0 and the key
                // controls stay enabled.
                if ((_WK == -1) || (_Indeks == string.Empty))
                {
                    // gbNazwyObce is disabled only for new records. Its data is loaded in the
                    // other branch, so a new record has nothing to show there.
                    this.gbNazwyObce.Enabled = false;

                    // After bs.AddNew, the row view read from bs.Current is stored in drv and
                    // filled with defaults. The WK default, set just after the UID, comes from the
                    // form setting "WK" with "0" as the fallback when _WK is -1, and is otherwise
                    // _WK itself. For example, a stored setting of "3" gives WK 3. A setting that
                    // is not a number fails in Convert.ToInt16 outside the try block.
                    bs.AddNew();
                    drv = (bs.Current as DataRowView);

                    // A new GUID is written only here. UPDATE never touches UID, so this value
                    // stays with the row for good.
                    drv["UID"] = Guid.NewGuid();
                    // magazyn domyslny - z konfiguracji
                    drv["WK"] = (_WK == -1 ? Convert.ToInt16(formSettings.GetSettingValue(this, "WK", "0")) : _WK);
                    // WymaganeHDI starts at 0, so cbWymaganeHDI has a value to select instead of
                    // DBNull.
                    drv["WymaganeHDI"] = 0;

                    // The bool columns start as false rather than DBNull, so the checkboxes bound
                    // below show a plain unchecked state.
                    drv["BezPartii"] = false;
                    drv["TowarWrazliwy"] = false;
                    // The key "PrzeliczajNaKG" differs in case from the column name. DataRowView
                    // looks columns up without regard to case when no two columns differ only in
                    // case.
                    drv["PrzeliczajNaKG"] = false;
                    // The per-layer and layers-per-pallet counts start at zero instead of NULL.
                    drv["OpZb_IloscNaWarstwie"] = 0;
                    drv["OpZb_IloscWarstwNaPal"] = 0;
                    // JM_Ilosc starts at 1.0M, which tbJM_Ilosc shows as "1.000" with its "N3"
                    // format.
                    drv["JM_Ilosc"] = 1.0M;

                    // The integer 0 is stored into the bool columns SprzOpZb and Wycofany. The
                    // DataRow converts it to false on assignment.
                    drv["SprzOpZb"] = 0;
                    drv["Wycofany"] = 0;
                    // The current login name and the present local time are recorded on the new
                    // row. tbUzytkownik and tbAktualizacja below only display them.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // Becomes true when the loaded index already appears in document lines. When
                    // it is true, the key controls are disabled so the stored key cannot be
                    // changed under existing documents.
                    bool edytuj = false;
                    // sprawdzanie czy uzyte w dokumentach i blokada edycji magazynu/indeksu/jm
                    if (tblKartOp.Rows.Count > 0)
                    {
                        // With rows present, bs.Current is the first loaded row. Its WK and Indeks
                        // drive the usage query below.
                        drv = (bs.Current as DataRowView);
                        // The query takes at most one matching line from tblDokMagSzcz and one
                        // from tblDokSprzSzcz and counts them, so the count is 0, 1 or 2 and any
                        // value above zero means "used". WK is inserted as a number and Indeks as
                        // a quoted literal, with each single quote doubled. For example, an index
                        // AB'1 becomes 'AB''1' in the query text. The value returned by
                        // CommonInfo.ExecuteNonQuerySQL is converted with Convert.ToInt32 before
                        // the comparison.
                        edytuj = Convert.ToInt32(CommonInfo.ExecuteNonQuerySQL(string.Format(@"SELECT COUNT(*) FROM (
                                                                select Top 1 Indeks from tblDokMagSzcz WHERE WK={0} and indeks='{1}'
                                                                UNION ALL select Top 1 Indeks from tblDokSprzSzcz WHERE WK={0} and indeks='{1}') tab", Convert.ToInt16(drv["WK"]), Convert.ToString(drv["Indeks"]).Replace("'", "''")))) > 0;
                    }
                    // When the index is used in documents, the index box, the search button, the
                    // warehouse combo box and the unit combo box are all disabled together. The
                    // other fields remain editable.
                    tbIndeks.Enabled = !edytuj;
                    btnFindNew.Enabled = !edytuj;
                    cbWK.Enabled = !edytuj;
                    cbJM.Enabled = !edytuj;

                    // nazwy obce (nie dotyczy powstałych indeksów)
                    LoadData_NazwyObce(string.Empty);
                }

                // Stałe kontrolki
                chbWycofany.DataBindings.Add("Checked", bs, "Wycofany", true, DataSourceUpdateMode.OnPropertyChanged);
                // WK is bound to cbWK's SelectedValue with default options. The row therefore
                // receives the combo box's value when the control validates, and that value must
                // convert to the SmallInt column.
                cbWK.DataBindings.Add("SelectedValue", bs, "WK");
                cbAsortyment.DataBindings.Add("SelectedValue", bs, "Asortyment");
                // Plain text bindings without formatting write the typed text straight into the
                // row. For a string column such as Indeks, an empty box stays an empty string,
                // because the Parse handler at the end nulls empty text only for non-text columns
                // or when the NullValue is an empty string.
                tbIndeks.DataBindings.Add("Text", bs, "Indeks");
                // The text box length follows the column length read from the server at Fill time,
                // so typed text cannot exceed what the column stores.
                tbIndeks.MaxLength = tblKartOp.Columns["Indeks"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = tblKartOp.Columns["Nazwa"].MaxLength;
                tbOpis.DataBindings.Add("Text", bs, "Opis");
                tbOpis.MaxLength = tblKartOp.Columns["Opis"].MaxLength;
                // With OnValidation, cbJM writes its selection to the row only when the control
                // validates, not on each change of selection.
                cbJM.DataBindings.Add("SelectedValue", bs, "JM", true, DataSourceUpdateMode.OnValidation);
                // "N3" shows three decimal places in the current culture's number format. For
                // example, 2.5 is shown as 2.500, with the culture's separators. Formatting is
                // enabled, so typed text is parsed back into a decimal on validation.
                tbJM_SP_Przelicznik.DataBindings.Add("Text", bs, "JM_SP_Przelicznik", true, DataSourceUpdateMode.OnValidation, null, "N3");
                tbJM_Ilosc.DataBindings.Add("Text", bs, "JM_Ilosc", true, DataSourceUpdateMode.OnValidation, null, "N3");
                // VAT is bound with default options, so no NullValue or format string applies.
                cbVAT.DataBindings.Add("SelectedValue", bs, "VAT");
                // Formatting is off here but NullValue is an empty string. A NULL GTU shows as no
                // selection, and clearing the selection writes DBNull through the Parse handler at
                // the end of the method.
                cbGTU.DataBindings.Add("SelectedValue", bs, "GTU", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                // The checkbox is bound without formatting, so its Checked value is the row's
                // bool. This is why new rows start TowarWrazliwy as false.
                chbTowarWrazliwy.DataBindings.Add("Checked", bs, "TowarWrazliwy", false, DataSourceUpdateMode.OnPropertyChanged);
                // KWiU uses formatting with a null NullValue and updates the row on each selection
                // change.
                cbKWiU.DataBindings.Add("SelectedValue", bs, "KWiU", true, DataSourceUpdateMode.OnPropertyChanged, null);
                // Both the KodPCN and country combo boxes use an empty-string NullValue and
                // immediate updates, so choosing no entry writes DBNull at once.
                cbKodCN.DataBindings.Add("SelectedValue", bs, "KodPCN", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                cbIDKrajuPoch.DataBindings.Add("SelectedValue", bs, "IDKrajuPochTowaru", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                // The barcode is a plain text binding whose length comes from the column MaxLength
                // on the next line.
                tbKodKreskowy.DataBindings.Add("Text", bs, "KodKreskowy");
                tbKodKreskowy.MaxLength = tblKartOp.Columns["KodKreskowy"].MaxLength;
                // The package barcode updates the row only on validation, unlike the product
                // barcode above, which uses the default mode.
                tbKodKreskowyOpZb.DataBindings.Add("Text", bs, "KodKreskowyOpZb", true, DataSourceUpdateMode.OnValidation);
                tbKodKreskowyOpZb.MaxLength = tblKartOp.Columns["KodKreskowyOpZb"].MaxLength;
                // SprzOpZb uses formatting and validation-time updates. Its bool reaches the row
                // when the checkbox loses focus rather than on every click.
                chbSprzOpZb.DataBindings.Add("Checked", bs, "SprzOpZb", true, DataSourceUpdateMode.OnValidation);
                tbNr_Katalog.DataBindings.Add("Text", bs, "Nr_Katalog");
                tbNr_Katalog.MaxLength = tblKartOp.Columns["Nr_Katalog"].MaxLength;
                // Norma is bound by SelectedValue, so the combo box must already list the value
                // stored in the row for it to show.
                cbNorma.DataBindings.Add("SelectedValue", bs, "Norma");
                // The four size boxes share one pattern: formatting on, update on validation,
                // empty NullValue and three decimals. For example, 120 shows as "120.000" and an
                // empty box is stored as NULL.
                tbDlugosc.DataBindings.Add("Text", bs, "Dlugosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbSzerokosc.DataBindings.Add("Text", bs, "Szerokosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbWysokosc.DataBindings.Add("Text", bs, "Wysokosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbPojemnosc.DataBindings.Add("Text", bs, "Pojemnosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                // Temperatures use two decimals. For example, -18 shows as "-18.00".
                tbTMax.DataBindings.Add("Text", bs, "TempMAX", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbTMin.DataBindings.Add("Text", bs, "TempMIN", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");

                // The six parameter boxes share two-decimal formatting and empty-is-NULL handling.
                tbPar1.DataBindings.Add("Text", bs, "Par1", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbPar2.DataBindings.Add("Text", bs, "Par2", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbPar3.DataBindings.Add("Text", bs, "Par3", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbPar4.DataBindings.Add("Text", bs, "Par4", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbPar5.DataBindings.Add("Text", bs, "Par5", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbPar6.DataBindings.Add("Text", bs, "Par6", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");

                // Jakosc and TypOp are plain text bindings capped by their column lengths.
                tbJakosc.DataBindings.Add("Text", bs, "Jakosc");
                tbJakosc.MaxLength = tblKartOp.Columns["Jakosc"].MaxLength;
                tbTypOpak.DataBindings.Add("Text", bs, "TypOp");
                tbTypOpak.MaxLength = tblKartOp.Columns["TypOp"].MaxLength;
                // Tolerances follow the two-decimal pattern with validation-time updates.
                tbTolerPlus.DataBindings.Add("Text", bs, "TolerPLUS", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbTolerMinus.DataBindings.Add("Text", bs, "TolerMINUS", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                // Wilgotnosc uses OnPropertyChanged, so each keystroke that parses updates the row
                // immediately, while text that does not parse leaves the row unchanged until it
                // does.
                tbWilgotnosc.DataBindings.Add("Text", bs, "Wilgotnosc", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                // Gramatura is bound with no format string, so the SmallInt is shown as a plain
                // integer.
                tbGramatura.DataBindings.Add("Text", bs, "Gramatura", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                // The length here is a fixed number, not read from the column, because Gramatura
                // is numeric and a numeric column has no text length.
                tbGramatura.MaxLength = 5;
                tbSymbRysunku.DataBindings.Add("Text", bs, "SymbRysunku");
                tbSymbRysunku.MaxLength = tblKartOp.Columns["SymbRysunku"].MaxLength;
                // Minimum and maximum stock show three decimals and are stored on validation.
                // Nothing in this method checks that the minimum is not above the maximum.
                tbZapas_Min.DataBindings.Add("Text", bs, "Zapas_Min", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbZapas_Max.DataBindings.Add("Text", bs, "Zapas_Max", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                // Akronim is a plain text binding capped by its column length.
                tbAkronim.DataBindings.Add("Text", bs, "Akronim");
                tbAkronim.MaxLength = tblKartOp.Columns["Akronim"].MaxLength;
                // tbUzytkownik and tbAktualizacja are plain bindings. Aktualizacja is shown with
                // the default DateTime-to-text conversion, not a fixed format.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbIloscWOpakZb.DataBindings.Add("Text", bs, "IloscWOpakZb", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                // The quantity box has a fixed length of twelve characters because its column is
                // numeric and has no MaxLength.
                tbIloscWOpakZb.MaxLength = 12;
                tbWersjaOp.DataBindings.Add("Text", bs, "OpZb_Wersja", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbWersjaOp.MaxLength = tblKartOp.Columns["OpZb_Wersja"].MaxLength;
                // The two layer counts use formatting with no format string, so the decimal 0 set
                // for new rows shows as 0.
                tbOpZb_IloscNaWarstwie.DataBindings.Add("Text", bs, "OpZb_IloscNaWarstwie", true, DataSourceUpdateMode.OnValidation);
                tbOpZb_IloscWarstwNaPal.DataBindings.Add("Text", bs, "OpZb_IloscWarstwNaPal", true, DataSourceUpdateMode.OnValidation);
                // OpZb_Nazwa updates on validation and takes its limit from the column.
                tbOpZb_Nazwa.DataBindings.Add("Text", bs, "OpZb_Nazwa", true, DataSourceUpdateMode.OnValidation);
                tbOpZb_Nazwa.MaxLength = tblKartOp.Columns["OpZb_Nazwa"].MaxLength;
                tbOpZb_Dlugosc.DataBindings.Add("Text", bs, "OpZb_Dlugosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                // The package dimension boxes have fixed lengths of ten characters. These fixed
                // lengths apply to the displayed formatted text as well as to typed input.
                tbOpZb_Dlugosc.MaxLength = 10;
                tbOpZb_Szerokosc.DataBindings.Add("Text", bs, "OpZb_Szerokosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbOpZb_Szerokosc.MaxLength = 10;
                tbOpZb_Wysokosc.DataBindings.Add("Text", bs, "OpZb_Wysokosc", true, DataSourceUpdateMode.OnValidation, string.Empty, "N3");
                tbOpZb_Wysokosc.MaxLength = 10;
                // Net weight shows two decimals, for example 1.5 as "1.50".
                tbOpZb_WagaNetto.DataBindings.Add("Text", bs, "OpZb_WagaNetto", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbOpZb_WagaNetto.MaxLength = 6;
                tbOpZb_WagaBrutto.DataBindings.Add("Text", bs, "OpZb_WagaBrutto", true, DataSourceUpdateMode.OnValidation, string.Empty, "N2");
                tbOpZb_WagaBrutto.MaxLength = 6;
                // The three day fields are integers with no format string. Each is limited to four
                // characters, and an empty box is stored as NULL.
                tbDniWaznosciTowaru.DataBindings.Add("Text", bs, "DniWaznosciTowaru", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbDniWaznosciTowaru.MaxLength = 4;
                tbLimitDniPrzyjeciaDost.DataBindings.Add("Text", bs, "LimitDniPrzyjeciaDost", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbLimitDniPrzyjeciaDost.MaxLength = 4;
                tbLimitDniSprzedTowaru.DataBindings.Add("Text", bs, "LimitDniSprzedTowaru", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbLimitDniSprzedTowaru.MaxLength = 4;
                // BezPartii is bound without formatting and updates on every click, the same as
                // TowarWrazliwy.
                chbBezPartii.DataBindings.Add("Checked", bs, "BezPartii", false, DataSourceUpdateMode.OnPropertyChanged);
                // Sklad updates on validation and its text box takes its limit from the column.
                // The column lookup matches "Sklad" regardless of case.
                tbSklad.DataBindings.Add("Text", bs, "Sklad", true, DataSourceUpdateMode.OnValidation);
                tbSklad.MaxLength = tblKartOp.Columns["Sklad"].MaxLength;

                // WymaganeHDI updates on each selection change. Its new-row default of 0 gives the
                // combo box an initial value.
                cbWymaganeHDI.DataBindings.Add("SelectedValue", bs, "WymaganeHDI", true, DataSourceUpdateMode.OnPropertyChanged);
                // The combo boxes bound by Text (RodzajTowaru, StatusTowaru, Grupa, Typ) store
                // whatever text is shown or typed, and their MaxLength limits typing to the column
                // length.
                cbRodzaj.DataBindings.Add("Text", bs, "RodzajTowaru");
                cbRodzaj.MaxLength = tblKartOp.Columns["RodzajTowaru"].MaxLength;
                // StatusTowaru uses formatting, immediate updates and an empty-string NullValue,
                // so clearing the text stores NULL instead of an empty string.
                cbStatusTowaru.DataBindings.Add("Text", bs, "StatusTowaru", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                cbStatusTowaru.MaxLength = tblKartOp.Columns["StatusTowaru"].MaxLength;
                cbGrupa.DataBindings.Add("Text", bs, "Grupa");
                cbGrupa.MaxLength = tblKartOp.Columns["Grupa"].MaxLength;
                cbTyp.DataBindings.Add("Text", bs, "Typ");
                // This is the last binding added. The Parse handler attached right after loops
                // over the bindings that exist at that point, so any binding added later would not
                // get the empty-to-NULL handling.
                cbTyp.MaxLength = tblKartOp.Columns["Typ"].MaxLength;
                // Mono parses an empty box against the column's type instead of taking the binding's NullValue: an empty box is NULL
                // (also where the NullValue is null and the column is not text, as "tj. w kg").
                foreach (Binding b in BindingContext[bs].Bindings) b.Parse += (s, e) => { if ("".Equals(e.Value) && ("".Equals(((Binding)s).NullValue) || ((Binding)s).NullValue == null && e.DesiredType != typeof(string))) e.Value = DBNull.Value; };
            }
        }
    }
}
