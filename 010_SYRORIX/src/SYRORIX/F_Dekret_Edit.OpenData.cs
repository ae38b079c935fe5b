/*
 * Loads one accounting line from fktDowodyKsSzcz, keyed by _UIDPoz, into dt through da, and gives
 * da hand-built INSERT and UPDATE commands, so da's insert and update commands exist only after
 * this method has run. After a successful load, dt is bound to bs and drv is pointed at the
 * current row. In insert mode (TakIns) a new row gets defaults and is then filled in one of two
 * ways: from the line _UIDc, or from the open F_Dokumenty form with a fallback to the document's
 * latest text. In edit mode the loaded row enters edit. In both modes the _Bylo* fields record the
 * starting ROR, Faktura, IDKontrahenta, IDUrzedu and UID_tblPracownicy values.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_Dekret_Edit : Form
    {
        /// <summary>
        /// Builds dt, da and their commands, then prepares drv. Any exception before Fill completes
        /// is caught and only shown, and the binding stage is then skipped.
        /// </summary>
        private void OpenData()
        {
            // Gates the binding stage. It stays false when building the commands or filling dt
            // throws, so in that case bs, drv and the _Bylo* fields are left as they were.
            bool ok = false;
            try
            {
                // A new table on every call, so reopening replaces the previous dt object together
                // with any rows it held.
                dt = new DataTable();
                // LEFT JOIN keeps the line even when UID_fktPlanKont is null or matches no
                // account, and carries Konto along as an extra column. Konto is not in the INSERT
                // or UPDATE lists, so it never reaches fktDowodyKsSzcz.
                SqlCommand Select = new SqlCommand(@"SELECT  ds.*,k.Konto  FROM fktDowodyKsSzcz ds LEFT JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID 
                    WHERE ds.UID=@UIDPoz", CommonInfo.Conn);
                Select.Parameters.AddWithValue("@UIDPoz", _UIDPoz);
                da = new SqlDataAdapter(Select);
                // AddWithKey makes Fill copy key and column constraint information from the
                // database schema into dt, not only the column names and types.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // ArchROR is written as a literal 0, and there is no @ArchROR parameter, so the
                // ArchROR value set on a new row never reaches the database through this command.
                // The command shares the Select's connection.
                SqlCommand Insert = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz
                (lpw,UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,VatSP,KwotaW,WskWaluty,
                    Ilosc,UID_fksJNCecha,NrZlecenia,OE,IDBanku,UID_ROR,
                    ROR,Faktura,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,TerminZaplaty,
                    DataZaplaty,IDKontrahenta,UID_tblPracownicy,IDUrzedu,Aktualizacja,Uzytkownik,ArchROR)
                Values (@lpw,@UID,@UID_fktDowodyKs,@UID_fktPlanKont,@Strona,@Tresc,@Kwota,@VatSP,@KwotaW,@WskWaluty,
                    @Ilosc,@UID_fksJNCecha,@NrZlecenia,@OE,@IDBanku,@UID_ROR,
                    @ROR,@Faktura,@DataWystawienia,@DataWplywu,@DataSprzedazy,@SposobZaplaty,@TerminZaplaty,
                    @DataZaplaty,@IDKontrahenta,@UID_tblPracownicy,@IDUrzedu,@Aktualizacja,@Uzytkownik,0)"
                    , da.SelectCommand.Connection);
                // The WHERE clause compares only UID and no original values, so the update
                // overwrites the stored row as a whole. WskKolor and WskTriger are always written
                // as 0. lpw, UID_fktDowodyKs and ArchROR are not in the SET list, so this command
                // never changes them.
                SqlCommand Update = new SqlCommand(@"UPDATE fktDowodyKsSzcz SET  UID_fktPlanKont=@UID_fktPlanKont,
                        UID_ROR=@UID_ROR,ROR=@ROR,UID_tblPracownicy=@UID_tblPracownicy,IDKontrahenta=@IDKontrahenta,IDUrzedu=@IDUrzedu,
                        Ilosc=@Ilosc,UID_fksJNCecha=@UID_fksJNCecha,NrZlecenia=@NrZlecenia,OE=@OE,IDBanku=@IDBanku,
                        Strona=@Strona,Kwota=@Kwota,VatSP=@VatSP,WskWaluty=@WskWaluty,KwotaW=@KwotaW,Tresc=@Tresc,
                        Faktura=@Faktura,DataWystawienia=@DataWystawienia,DataSprzedazy=@DataSprzedazy,DataWplywu=@DataWplywu,
                        TerminZaplaty=@TerminZaplaty,DataZaplaty=@DataZaplaty,SposobZaplaty=@SposobZaplaty,Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik,WskKolor=0,WskTriger=0
                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Every parameter block below follows one pattern. The placeholder name is "@"
                // plus the column name, SourceColumn is that column, and SourceVersion is Current,
                // so the adapter sends each row's edited value. A DBNull in the row is sent as
                // NULL. A column added to either SQL text also needs a matching block.
                string par = "lpw";
                // lpw is sent as BigInt. On a new row it is only filled when _LpP > 0, otherwise
                // NULL is inserted.
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.BigInt));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;

                par = "UID";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "UID_fktDowodyKs";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "UID_fktPlanKont";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                // Strona is TinyInt, which holds 0 to 255. New rows default it to 1, and a copied
                // line brings its own byte value.
                par = "Strona";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "Tresc";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                // Kwota, VatSP, KwotaW and, further down, Ilosc all use Money, which holds four
                // decimal places.
                par = "Kwota";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "VatSP";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "KwotaW";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "WskWaluty";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "Ilosc";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "UID_fksJNCecha";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "NrZlecenia";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "OE";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "IDBanku";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "UID_ROR";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "ROR";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "Faktura";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "DataWystawienia";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "DataWplywu";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "DataSprzedazy";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "SposobZaplaty";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "TerminZaplaty";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "DataZaplaty";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "IDKontrahenta";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "UID_tblPracownicy";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "IDUrzedu";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                Insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Insert.Parameters["@" + par].SourceColumn = par;

                // The UPDATE parameters repeat the INSERT typing, but only for the columns in its
                // SET list plus the UID key. SqlClient binds parameters by name, so their order
                // here does not have to follow the SQL text.
                par = "UID";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "UID_fktPlanKont";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "UID_ROR";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;

                par = "ROR";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "UID_tblPracownicy";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "IDKontrahenta";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "IDUrzedu";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Ilosc";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "UID_fksJNCecha";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.UniqueIdentifier));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "NrZlecenia";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "OE";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "IDBanku";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Strona";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Kwota";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "VatSP";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "WskWaluty";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "KwotaW";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Tresc";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Faktura";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "DataWystawienia";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "DataSprzedazy";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "DataWplywu";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "TerminZaplaty";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "DataZaplaty";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "SposobZaplaty";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                Update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                Update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                Update.Parameters["@" + par].SourceColumn = par;

                // The commands are attached before Fill. Only insert and update commands are set
                // here.
                da.UpdateCommand = Update;
                da.InsertCommand = Insert;
                // Fill opens the shared connection when it is closed and closes it again
                // afterwards. It also creates dt's columns when no row matches, and the insert
                // path relies on those columns for AddNew.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception err)
            {
                // Only the message is shown. ok stays false, so the rest of the method does
                // nothing.
                MessageBox.Show(err.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // Sentinels for the starting values: "" for ROR and Faktura, -1 for IDKontrahenta
                // and IDUrzedu, and Guid.Empty for UID_tblPracownicy. Each keeps its sentinel when
                // the line, or the copied source line, has no value for it.
                _ByloR = "";
                _ByloK = _ByloU = -1;
                _ByloP = Guid.Empty;
                _ByloF = "";
                // Insert mode. bs.AddNew appends a row, makes it current, and drv is then taken
                // from bs.Current, so every following write goes to that new row.
                if (TakIns)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    // The new row takes _UIDPoz, the same key the Select looked for, and _UIDDok
                    // links it to its document. The user, the timestamp, Strona 1 and ArchROR 0
                    // are set before any copying, so the copy path can overwrite Strona.
                    drv["UID"] = _UIDPoz;
                    drv["UID_fktDowodyKs"] = _UIDDok;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Strona"] = 1;
                    drv["ArchROR"] = 0;
                    // Only a positive _LpP is used. For example, _LpP = 5 gives lpw 5, while _LpP
                    // = 0 or less leaves lpw DBNull, and the insert writes NULL.
                    if (_LpP > 0)
                    {
                        drv["lpw"] = _LpP;
                    }
                    // Copy path. The INNER JOIN returns nothing when the source line's account is
                    // missing from fktPlanKont, and then only the defaults above remain. Only the
                    // first returned row is read. DataWplywu, DataSprzedazy and UID_ROR are not
                    // copied, and lpw, UID and UID_fktDowodyKs keep the new row's values.
                    if (_UIDc != Guid.Empty)
                    {   // przechodzi (kopiuje) 
                        DataTable tabk = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT k.Konto, ds.*  FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k 
                            ON ds.UID_fktPlanKont=k.UID  WHERE ds.UID='{0}'", _UIDc)
                            , false, null);
                        if (tabk.Rows.Count > 0)
                        {
                            // Konto, account and side are cast without a null check, so a
                            // copied line with a null in any of them throws an invalid cast here,
                            // outside the try above.
                            drv["Konto"] = (string)tabk.Rows[0]["konto"];
                            // The lookups "konto" and, below, "VatSp" differ in case from the
                            // column names. They still resolve, because DataTable column lookup
                            // falls back to a case-insensitive match.
                            drv["UID_fktPlanKont"] = (Guid)tabk.Rows[0]["UID_fktPlanKont"];
                            drv["Strona"] = (byte)tabk.Rows[0]["Strona"];
                            // Each optional column is copied only when the source holds a value,
                            // so a null in the source leaves the new row's column DBNull instead
                            // of failing the cast.
                            if (tabk.Rows[0]["Tresc"] != System.DBNull.Value)
                                drv["Tresc"] = (string)tabk.Rows[0]["Tresc"];
                            if (tabk.Rows[0]["Kwota"] != System.DBNull.Value)
                                drv["Kwota"] = (decimal)tabk.Rows[0]["Kwota"];
                            if (tabk.Rows[0]["VatSP"] != System.DBNull.Value)
                                drv["VatSp"] = (decimal)tabk.Rows[0]["VatSP"];
                            if (tabk.Rows[0]["KwotaW"] != System.DBNull.Value)
                                drv["KwotaW"] = (decimal)tabk.Rows[0]["KwotaW"];
                            if (tabk.Rows[0]["WskWaluty"] != System.DBNull.Value)
                                drv["WskWaluty"] = (int)tabk.Rows[0]["WskWaluty"];
                            if (tabk.Rows[0]["Ilosc"] != System.DBNull.Value)
                                drv["Ilosc"] = (decimal)tabk.Rows[0]["Ilosc"];
                            if (tabk.Rows[0]["UID_fksJNCecha"] != System.DBNull.Value)
                                drv["UID_fksJNCecha"] = (Guid)tabk.Rows[0]["UID_fksJNCecha"];
                            // For ROR, Faktura, IDKontrahenta, UID_tblPracownicy and IDUrzedu, the
                            // copied value also becomes the _Bylo* starting value, so the copy
                            // starts out as if those values had been loaded. IDBanku, NrZlecenia
                            // and OE are copied without this tracking.
                            if (tabk.Rows[0]["ROR"] != System.DBNull.Value)
                            {
                                drv["ROR"] = (string)tabk.Rows[0]["ROR"];
                                _ByloR = (string)tabk.Rows[0]["ROR"];
                            }
                            if (tabk.Rows[0]["Faktura"] != System.DBNull.Value)
                            {
                                drv["Faktura"] = (string)tabk.Rows[0]["Faktura"];
                                _ByloF = (string)tabk.Rows[0]["Faktura"];
                            }
                            if (tabk.Rows[0]["SposobZaplaty"] != System.DBNull.Value)
                                drv["SposobZaplaty"] = (string)tabk.Rows[0]["SposobZaplaty"];
                            if (tabk.Rows[0]["DataWystawienia"] != System.DBNull.Value)
                                drv["DataWystawienia"] = (DateTime)tabk.Rows[0]["DataWystawienia"];

                            if (tabk.Rows[0]["TerminZaplaty"] != System.DBNull.Value)
                                drv["TerminZaplaty"] = (DateTime)tabk.Rows[0]["TerminZaplaty"];
                            if (tabk.Rows[0]["DataZaplaty"] != System.DBNull.Value)
                                drv["DataZaplaty"] = (DateTime)tabk.Rows[0]["DataZaplaty"];
                            if (tabk.Rows[0]["IDKontrahenta"] != System.DBNull.Value)
                            {
                                drv["IDKontrahenta"] = (int)tabk.Rows[0]["IDKontrahenta"];
                                _ByloK = (int)tabk.Rows[0]["IDKontrahenta"];
                            }
                            if (tabk.Rows[0]["UID_tblPracownicy"] != System.DBNull.Value)
                            {
                                drv["UID_tblPracownicy"] = (Guid)tabk.Rows[0]["UID_tblPracownicy"];
                                _ByloP = (Guid)tabk.Rows[0]["UID_tblPracownicy"];
                            }
                            if (tabk.Rows[0]["IDUrzedu"] != System.DBNull.Value)
                            {
                                drv["IDUrzedu"] = (int)tabk.Rows[0]["IDUrzedu"];
                                _ByloU = (int)tabk.Rows[0]["IDUrzedu"];
                            }
                            if (tabk.Rows[0]["IDBanku"] != System.DBNull.Value)
                                drv["IDBanku"] = (int)tabk.Rows[0]["IDBanku"];
                            if (tabk.Rows[0]["NrZlecenia"] != System.DBNull.Value)
                                drv["NrZlecenia"] = (string)tabk.Rows[0]["NrZlecenia"];
                            if (tabk.Rows[0]["OE"] != System.DBNull.Value)
                                drv["OE"] = (string)tabk.Rows[0]["OE"];
                        }
                    }
                    else
                    {
                        // No source line was given, so defaults are taken from an open F_Dokumenty
                        // form when one exists.
                        F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
                        if (frm != null)
                        {
                            string trescD = frm.Tresc;
                            Guid uidDK = frm.UID_fktDowodyKs;
                            // The form's Tresc is used only when it is non-empty and the form's
                            // UID_fktDowodyKs equals the new row's document (_UIDDok). Text from
                            // another document is not taken.
                            if (trescD != string.Empty && trescD.Length > 0 && uidDK != Guid.Empty)
                            {
                                if (drv["UID_fktDowodyKs"] != System.DBNull.Value && (Guid)drv["UID_fktDowodyKs"] == uidDK)
                                    drv["Tresc"] = trescD;
                            }
                            // An account from the form fills Konto and is passed to Konto(kontoN).
                            // panOE.Enabled is checked only after that call, and the form's OE is
                            // applied only when it is non-empty.
                            string kontoN = frm.Konto;
                            if (kontoN != string.Empty)
                            {
                                drv["Konto"] = kontoN;
                                Konto(kontoN);
                                if (panOE.Enabled && frm.OE != string.Empty)
                                    drv["OE"] = frm.OE;
                            }
                        }

                        // Fallback when nothing has supplied text yet. The document's lines are
                        // sorted by IsNull(lpw,lp) descending, then lp descending, and only the
                        // first row is read. For example, lines (lpw 2, lp 10), (lpw null, lp 3)
                        // and (lpw null, lp 7) sort by 2, 3 and 7, so the lp 7 line wins. If that
                        // row's Tresc is null, no text is set, even when another line has some.
                        if (drv["Tresc"] == System.DBNull.Value)
                        {
                            DataTable tab2 = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Tresc  FROM fktDowodyKsSzcz  WHERE UID_fktDowodyKs='{0}' ORDER BY IsNull(lpw,lp) DESC,lp DESC", _UIDDok)
                                , false, null);
                            if (tab2.Rows.Count > 0 && tab2.Rows[0]["Tresc"] != System.DBNull.Value)
                                drv["Tresc"] = (string)tab2.Rows[0]["Tresc"];
                        }
                    }
                }
                else
                {
                    // Edit mode. drv is bs.Current, the row Fill loaded. WskKolor and WskTriger
                    // are zeroed in the row before BeginEdit, so they are already part of the
                    // row's values when the edit session starts. The UPDATE writes 0 to both in
                    // any case.
                    drv = bs.Current as DataRowView;
                    drv["WskKolor"] = 0;
                    drv["WskTriger"] = 0;

                    // The edit session stays open for the form's later changes. The _Bylo* values
                    // are read from the loaded row, so they hold what was in the database at open
                    // time. Null columns keep their sentinels.
                    drv.BeginEdit();
                    if (drv["ROR"] != System.DBNull.Value)
                        _ByloR = (string)drv["ROR"];
                    if (drv["Faktura"] != System.DBNull.Value)
                        _ByloF = (string)drv["Faktura"];
                    if (drv["IDKontrahenta"] != System.DBNull.Value)
                        _ByloK = (int)drv["IDKontrahenta"];
                    if (drv["IDUrzedu"] != System.DBNull.Value)
                        _ByloU = (int)drv["IDUrzedu"];
                    if (drv["UID_tblPracownicy"] != System.DBNull.Value)
                        _ByloP = (Guid)drv["UID_tblPracownicy"];
                }

                // Runs last in both branches, after every write to drv. Controls bound to bs then
                // reread the current row once and show the defaults, the copied values or the
                // loaded values.
                bs.ResetCurrentItem();
            }
        }
    }
}
