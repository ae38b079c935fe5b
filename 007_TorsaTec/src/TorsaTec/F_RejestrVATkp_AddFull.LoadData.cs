/*
 * Loads one purchase VAT register entry into a DataTable behind the form's binding source and
 * wires a SqlDataAdapter whose insert and update batches write it back to tblRejestrP and
 * tblRejestrVAT together. A single query joins both tables and adds summed payments from
 * tblRejestrVatWplaty. Each insert and update parameter is bound by column name to the current row
 * version, so a later adapter Update call needs no manual value copying. After a successful load
 * the method either appends a new row filled from the form's fields and settings, or opens the
 * existing row for editing. The currency controls are then shown or hidden, and the payment-days
 * calculation runs last.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Windows.Forms;
using lanroVio;
using FastReport;
using Microsoft.Data.SqlClient;
using gnCommonControls;

namespace TorsaTec
{
    public partial class F_RejestrVATkp_AddFull : Form
    {
        /// <summary>
        /// Fills dt, assigns da's select, insert and update commands, binds dt to bs and prepares
        /// drv as the row being edited; dt, da, bs and drv are form fields shared with the rest of
        /// the form, so this should run before anything reads drv or calls da.Update.
        /// </summary>
        private void LoadData()
        {
            // Despite its name, this flag turns true only once Fill has finished, so the binding
            // and row setup below run only on a successful load.
            bool error = false;
            // A fresh table on each call means a reload drops any unsaved rows that were held in
            // the previous table.
            dt = new DataTable();
            try
            {

                // The CROSS APPLY holds an aggregate with no GROUP BY, so it always yields exactly
                // one row and cannot drop the register row. When there are no payments for @ID,
                // SUM returns NULL and Wplata and KwotaVAT come back as DBNull. RV.* supplies the
                // tblRejestrVAT columns, including ID_RejestrP, that the insert and update
                // parameters read.
                SqlCommand cmdSEL = new SqlCommand(@"SELECT RP.JK, RP.RokObr, RP.PozDz, RP.DataPrz, RP.Dokument, RP.DataDok, 
                                                                      RP.Kontrahent, RP.ID_TypDok, RP.ID_Uzytkownika, RP.Nazwa, RP.Ulica, RP.Kod_Pocztowy, 
                                                                      RP.Miasto, RP.Arch, RP.Aktualizacja, RP.Uzytkownik,
                                                                      RV.*, A.WPlata, A.KwotaVAT
                                                                      FROM tblRejestrVAT RV 
                                                                      CROSS APPLY (select SUM(Kwota) AS Wplata, SUM(KwotaVAT) AS KwotaVAT FROM tblRejestrVatWplaty WHERE ID_RejestrVat=@ID) A
                                                                      INNER JOIN tblRejestrP RP ON RP.ID = RV.ID_RejestrP WHERE RV.ID_RejestrP=@ID", CommonInfo.Conn);
                // One @ID value serves both the payment sum and the WHERE filter, so both refer to
                // the same tblRejestrP key.
                cmdSEL.Parameters.AddWithValue(@"@ID", _ID);
                da = new SqlDataAdapter(cmdSEL);
                // AddWithKey has Fill also load primary key and column constraints from the
                // database schema into dt, so dt enforces them on rows added or changed here.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // XACT_ABORT ON makes any runtime error roll back the open transaction, so a row
                // is never left in tblRejestrP without its tblRejestrVAT partner. DataRej is
                // filled from @DataPrz, and SCOPE_IDENTITY() passes the new tblRejestrP key to the
                // second INSERT. The final SELECT returns one row with an ID_RejestrP column; with
                // the adapter's default UpdatedRowSource, that value is copied back into the
                // DataRow's ID_RejestrP column after the insert.
                SqlCommand cmdInsert = new SqlCommand(@"SET XACT_ABORT ON;
                                                        BEGIN TRANSACTION
                                                        INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, DataRej, Dokument, DataDok, Kontrahent, ID_TypDok, ID_Uzytkownika, Nazwa, Ulica, Kod_Pocztowy, Miasto, Arch, Aktualizacja, Uzytkownik)
                                                        VALUES (@JK, @RokObr, @PozDz, @DataPrz, @DataPrz, @Dokument, @DataDok, @Kontrahent, @ID_TypDok, @ID_Uzytkownika, @Nazwa, @Ulica, @Kod_Pocztowy, @Miasto, @Arch, @Aktualizacja, @Uzytkownik)
                                                        SELECT @ID_RejestrP = SCOPE_IDENTITY()
                                                        INSERT INTO tblRejestrVAT
                                                        (ID_RejestrP, OznKSeF, NrKSeF, SposobZaplaty, TerminZaplaty, Kwota, KwotaW, IDWaluty, ID_tslKursyWalut, FakturaK, DataWystawieniaK, Wymagalny, ID_tslBanki, 
                                                        DataSprzedazyK, OkresDlaVAT, PP, VAT_RR, MK, IMP, FK, Przel, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_RejestrP, @OznKSeF, @NrKSeF, @SposobZaplaty, @TerminZaplaty, @Kwota, @KwotaW, @IDWaluty, @ID_tslKursyWalut, @FakturaK, @DataWystawieniaK, @Wymagalny, @ID_tslBanki,
                                                        @DataSprzedazyK, @OkresDlaVAT, @PP, @VAT_RR, @MK, @IMP, @FK, @Przel, @Aktualizacja, @Uzytkownik)
                                                        COMMIT TRANSACTION
                                                        SELECT ID_RejestrP FROM tblRejestrVAT WHERE ID_RejestrP = @ID_RejestrP ", da.SelectCommand.Connection);
                // Both UPDATE statements are keyed by @ID_RejestrP inside one transaction with
                // XACT_ABORT ON. JK, RokObr, PozDz, Arch and DataRej are absent from the SET
                // lists, so edits to those columns in the row are never written back on update.
                SqlCommand cmdUpdate = new SqlCommand(@"SET XACT_ABORT ON;
                                                        BEGIN TRANSACTION
                                                        update tblRejestrP 
														SET Dokument = @Dokument, DataPrz = @DataPrz, DataDok = @DataDok, Kontrahent = @Kontrahent, ID_TypDok = @ID_TypDok, ID_Uzytkownika = @ID_Uzytkownika, Nazwa = @Nazwa, Ulica = @Ulica, Kod_Pocztowy = @Kod_Pocztowy, Miasto = @Miasto, Aktualizacja = @Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID = @ID_RejestrP
                                                        UPDATE tblRejestrVAT SET OznKSeF=@OznKSeF, NrKSeF=@NrKSeF, SposobZaplaty=@SposobZaplaty, TerminZaplaty=@TerminZaplaty, 
                                                        Kwota=@Kwota, KwotaW=@KwotaW, IDWaluty = @IDWaluty,ID_tslKursyWalut=@ID_tslKursyWalut,FakturaK=@FakturaK, DataWystawieniaK=@DataWystawieniaK, DataSprzedazyK=@DataSprzedazyK, Wymagalny=@Wymagalny, 
                                                        ID_tslBanki = @ID_tslBanki, OkresDlaVAT =@OkresDlaVAT, PP=@PP, VAT_RR=@VAT_RR, MK=@MK, IMP=@IMP, FK=@FK, Przel=@Przel, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID_RejestrP=@ID_RejestrP;
                                                        COMMIT TRANSACTION", da.SelectCommand.Connection);


                // Each block below follows one pattern: a parameter named "@" plus the column
                // name, a SqlDbType matching that column, SourceColumn set to the same name, and
                // SourceVersion Current so the adapter reads the row's edited values. Every @name
                // used in the SQL text needs such a block, or the batch fails for an undeclared
                // variable when it runs.
                string paramName = @"JK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.SmallInt));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"RokObr";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"PozDz";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataPrz";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Dokument";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataDok";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kontrahent";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_TypDok";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_Uzytkownika";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Ulica";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kod_Pocztowy";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Miasto";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Arch";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                // The row value bound here goes into @ID_RejestrP, but the batch overwrites
                // @ID_RejestrP with SCOPE_IDENTITY() before the second INSERT uses it.
                paramName = @"ID_RejestrP";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"OznKSeF";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.TinyInt));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"NrKSeF";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"SposobZaplaty";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"TerminZaplaty";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kwota";
                // Money parameters carry Kwota and KwotaW. Kwota is rounded to two decimals in C#
                // further down, before it ever reaches this parameter.
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Money));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"KwotaW";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Money));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"IDWaluty";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_tslKursyWalut";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"FakturaK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataWystawieniaK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataSprzedazyK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Wymagalny";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_tslBanki";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"OkresDlaVAT";
                // OkresDlaVAT is the only parameter typed Date rather than DateTime, so any
                // time-of-day part is not sent for it.
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Date));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"PP";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"VAT_RR";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"MK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"IMP";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"FK";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Przel";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters[@"@" + paramName].SourceColumn = paramName;
                // The update command gets its own parameter set. JK, RokObr, PozDz and Arch are
                // left out because its SQL never references them.
                paramName = @"Dokument";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataPrz";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataDok";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kontrahent";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_TypDok";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_Uzytkownika";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Ulica";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kod_Pocztowy";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Miasto";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                // Here ID_RejestrP is read from the loaded row and serves as the WHERE key for
                // both UPDATE statements.
                paramName = @"ID_RejestrP";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"OznKSeF";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.TinyInt));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"NrKSeF";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"SposobZaplaty";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"TerminZaplaty";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Kwota";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Money));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"KwotaW";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Money));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"IDWaluty";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_tslKursyWalut";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"FakturaK";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataWystawieniaK";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"DataSprzedazyK";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Wymagalny";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"ID_tslBanki";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Int));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"OkresDlaVAT";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Date));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"PP";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"VAT_RR";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"MK";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"IMP";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"FK";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Przel";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.Bit));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.DateTime));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;
                paramName = @"Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter(@"@" + paramName, System.Data.SqlDbType.NVarChar));
                cmdUpdate.Parameters[@"@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters[@"@" + paramName].SourceColumn = paramName;

                // Only insert and update commands are attached, so the adapter can save added and
                // modified rows.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                // Fill runs the select. If the query fails, the exception skips the flag
                // assignment below, and the catch shows the message instead.
                da.Fill(dt);
                error = true;

            }
            catch (Exception error2)
            {
                // The error is only shown to the user; execution continues, and with the flag
                // still false only WyliczDniZaplaty runs afterwards.
                MessageBox.Show(error2.Message);
            }
            if (error)
            {
                // Binding dt to bs is what lets bs.Current and bs.AddNew below produce the
                // DataRowView that the form's bound controls display.
                bs.DataSource = dt;

                // _addNew picks one of two paths: building a new row with defaults, or loading the
                // fetched row for editing.
                if (_addNew)
                {
                    // AddNew appends a row to dt and makes it current. Every assignment below goes
                    // through drv, the form-level view of that row.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _rokObr;
                    // PozDz comes from Wyszukaj_OstatniaPozDokP, while JK and RokObr come from the
                    // form's fields; the insert sends all three, and the update never changes
                    // them.
                    drv["PozDz"] = Wyszukaj_OstatniaPozDokP();
                    // DataPrz is clamped into the range from _dataOd to _dataDo. For example, a
                    // document date after _dataDo is stored as _dataDo, and one before _dataOd is
                    // stored as _dataOd. The lifted nullable comparisons are false when a bound is
                    // null, so in that case the unclamped value stays.
                    if (_dataDokumentu != null)
                    {
                        drv["DataPrz"] = _dataDokumentu;
                        if (_dataDokumentu > _dataDo)
                        {
                            drv["DataPrz"] = _dataDo;
                        }
                        else if (_dataDokumentu < _dataOd)
                        {
                            drv["DataPrz"] = _dataOd;
                        }
                    }
                    else
                    {
                        // Without a document date, today's date goes through the same clamping
                        // into the _dataOd.._dataDo range.
                        drv["DataPrz"] = DateTime.Now.Date;
                        if (DateTime.Now.Date > _dataDo)
                        {
                            drv["DataPrz"] = _dataDo;
                        }
                        else if (DateTime.Now.Date < _dataOd)
                        {
                            drv["DataPrz"] = _dataOd;
                        }
                    }
                    // DataDok is not clamped; it takes the document date, or today when none was
                    // given.
                    if (_dataDokumentu != null)
                    {
                        drv["DataDok"] = _dataDokumentu;
                    }
                    else
                    {
                        drv["DataDok"] = DateTime.Now.Date;
                    }
                    // The bit columns must get explicit false values here; otherwise the new row
                    // would send DBNull for them in the insert.
                    drv["Arch"] = false;
                    // -1 means no counterparty id was passed in, so Kontrahent stays empty and
                    // SetKlientInfo is not called.
                    if (_IDOdbiorcy != -1)
                    {
                        drv["Kontrahent"] = _IDOdbiorcy;
                        SetKlientInfo(_IDOdbiorcy, true);
                    }
                    // Dokument is only set when a number was passed in, and that number goes
                    // through Left(30) before being stored.
                    if (_nrDokumentu != String.Empty)
                    {
                        drv["Dokument"] = _nrDokumentu.Left(30);

                    }
                    // The KSeF number and payment method are copied only when non-empty. Otherwise
                    // the columns keep whatever the new row starts with.
                    if (_ksefNumber != String.Empty)
                        drv["NrKSeF"] = _ksefNumber;
                    if (_sposobZaplaty != String.Empty)
                        drv["SposobZaplaty"] = _sposobZaplaty;
                    // Without a given due date, TerminZaplaty defaults to today, and
                    // WyliczDniZaplaty at the end works from the row as it is left.
                    if (_terminZaplaty != null)
                        drv["TerminZaplaty"] = _terminZaplaty;
                    else
                        drv["TerminZaplaty"] = DateTime.Now.Date;

                    // The setting "-1" stands for no default document type, and then ID_TypDok is
                    // left unset. A non-numeric setting makes Convert.ToInt16 throw here, outside
                    // the try block.
                    if (frmSettings.GetSettingValue(@"TypDok", @"-1") != @"-1")
                    {
                        drv["ID_TypDok"] = Convert.ToInt16(frmSettings.GetSettingValue(@"TypDok", @"-1"));
                    }

                    // PP is the only flag taken from a form field; the other flags start false.
                    drv["Wymagalny"] = false;
                    drv["PP"] = _PP;
                    drv["VAT_RR"] = false;
                    drv["MK"] = false;
                    drv["IMP"] = false;
                    drv["FK"] = false;
                    drv["Przel"] = false;

                    // Uzytkownik and Aktualizacja are stamped now and sent by the insert. The
                    // update command also has parameters for them, so changes to either are
                    // written on save.
                    drv["OznKSeF"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // An empty currency code, or one equal to domyslnaWaluta, means the document
                    // is in the default currency: IDWaluty becomes DBNull and the currency
                    // controls stay as they are. Any other code turns on the foreign-currency
                    // fields.
                    if (_IDWaluty == String.Empty || _IDWaluty == domyslnaWaluta)
                    {
                        drv["IDWaluty"] = DBNull.Value;
                    }
                    else
                    {
                        drv["IDWaluty"] = _IDWaluty;
                        // When a rate id was supplied, the row points at it. Otherwise, if there
                        // is a document date, the rate-table date picker is set to the day before
                        // that date.
                        if (_IDKursuWaluty != null)
                        {
                            drv["ID_tslKursyWalut"] = _IDKursuWaluty;

                        }
                        else if (_dataDokumentu != null)
                        {
                            dtpDataTabeli.Value = _dataDokumentu.Value.AddDays(-1);
                        }
                        // These five controls make up the foreign-currency editor and are always
                        // shown or hidden together, as in the edit path below.
                        cbKurs.Visible = true;
                        tbKwotaFakturyWaluta.Visible = true;
                        dtpDataTabeli.Visible = true;
                        btnAddKurs.Visible = true;
                        lblKurs.Visible = true;

                        // When the row has a rate id, the picker is set to that rate's Dzien and
                        // OpenKursyWalut loads it. dtKursyWalut is read right after for the
                        // conversion.
                        if (drv["ID_tslKursyWalut"] != DBNull.Value)
                        {
                            dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_tslKursyWalut"]));
                            OpenKursyWalut(Convert.ToInt32(drv["ID_tslKursyWalut"]));
                        }

                    }
                    // The amount goes to Kwota for the default currency, or to KwotaW for a
                    // foreign one. In the foreign case Kwota becomes KwotaW times the first rate
                    // in dtKursyWalut, rounded to two places; for example, 100.00 at a rate of
                    // 4.3215 gives 432.15. Math.Round uses banker's rounding by default, so a
                    // product of 0.125 gives 0.12.
                    if (_IDWaluty == String.Empty || _IDWaluty == domyslnaWaluta)
                    {
                        drv["Kwota"] = _kwotaDok;
                    }
                    else
                    {
                        drv["KwotaW"] = _kwotaDok;
                        // With no loaded rate, or a rate of zero, Kwota is left unset, and only
                        // KwotaW holds the amount.
                        if (dtKursyWalut.Rows.Count > 0)
                        {
                            decimal kurs = Convert.ToDecimal(dtKursyWalut.Rows[0]["Kurs"]);
                            if (kurs != 0)
                            {
                                drv["Kwota"] = Math.Round(_kwotaDok * kurs, 2);
                            }
                        }
                    }
                    // A zero paid amount leaves Wplata unset. The insert command has no Wplata
                    // parameter, so this value is not written by the adapter.
                    if (_kwotaZapl != 0)
                    {
                        drv["Wplata"] = _kwotaZapl;
                    }
                    // ID_RejestrP starts at -1 until the insert batch returns the real key, which
                    // then replaces it in the row. KwotaVAT starts at zero because no payment rows
                    // exist yet.
                    drv["ID_RejestrP"] = -1;
                    drv["KwotaVAT"] = 0.00M;
                    // For a new entry, the paid amount is typed directly unless _bezWplaty is set.
                    // The payments button stays off until a saved key exists.
                    tbZaplacono.Enabled = !_bezWplaty;
                    btnWplaty.Enabled = false;
                    // The values above were written straight into drv, so ResetCurrentItem makes
                    // the bound controls read them again.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // In edit mode the current row is the one returned by the select for _ID.
                    drv = bs.Current as DataRowView;
                    // The label shows the journal position as "PozDz/RokObr", with an empty year
                    // when RokObr is DBNull.
                    lblPozycjaDziennika.Text = String.Format(@"Pozycja dziennika: {0}/{1}", Convert.ToInt32(drv["PozDz"]), drv["RokObr"] as string ?? String.Empty);

                    // The same rule as in the new-row path decides the currency controls: a null,
                    // empty or default currency code hides them, and any other code shows them.
                    if ((drv["IDWaluty"] as string ?? String.Empty) == String.Empty || (drv["IDWaluty"] as string ?? String.Empty) == domyslnaWaluta)
                    {
                        cbKurs.Visible = false;
                        tbKwotaFakturyWaluta.Visible = false;
                        dtpDataTabeli.Visible = false;
                        btnAddKurs.Visible = false;
                        lblKurs.Visible = false;

                    }
                    else
                    {
                        cbKurs.Visible = true;
                        tbKwotaFakturyWaluta.Visible = true;
                        dtpDataTabeli.Visible = true;
                        btnAddKurs.Visible = true;
                        lblKurs.Visible = true;
                        // OpenKursyWalut gets -1 here rather than the row's rate id used in the
                        // new-row path. ResetCurrentItem then refreshes the controls after the
                        // rate table has been reopened.
                        if (drv["ID_tslKursyWalut"] != DBNull.Value)
                        {
                            dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_tslKursyWalut"]));
                            OpenKursyWalut(-1);
                            bs.ResetCurrentItem();
                        }
                    }


                    // Counterparty details are loaded only when Kontrahent is set. The second
                    // argument is false here and true in the new-row path.
                    if (drv["Kontrahent"] != DBNull.Value)
                    {
                        SetKlientInfo(Convert.ToInt32(drv["Kontrahent"]), false);
                    }

                    // Saved entries enable the details panel and load their detail rows through
                    // LoadDetailData(-1). Payments are then managed through btnWplaty instead of
                    // the text box, which stays disabled.
                    panSzcz.Enabled = true;
                    btnWplaty.Enabled = !_bezWplaty;
                    tbZaplacono.Enabled = false;
                    LoadDetailData(-1);
                    // BeginEdit opens an edit on the loaded row, so changes made through the form
                    // can later be committed with EndEdit or dropped with CancelEdit.
                    drv.BeginEdit();
                }
            }
            // This runs on every path, including after a failed load, so it must cope with bs
            // having no current row.
            WyliczDniZaplaty();

        }
    }
}
