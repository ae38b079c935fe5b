/*
 * Loads one sales document header from tblDokSprz into a fresh DataTable bound to bs, and prepares
 * the adapter da with insert and update commands that share one column-to-parameter list. For a
 * new document (id == -1) it fills the added row with defaults, optionally copying from the
 * document named by _IDKorekty or id4Clone, and resolves a currency rate. For every document it
 * then reads the type attributes of typFa, builds the docIsLocked flags, and enables, hides or
 * relabels header controls from those flags and the type. Existing documents also get credit limit
 * data and their detail rows. The fields id and typFa must be set before the call; the fields
 * written here (drv, typFa, docIsLocked, maskaDok, korekta) are read by later handlers.
 */
using GUSLib;
using KSeF;
using MailKit.Net.Smtp;
using Microsoft.Data.SqlClient;
using MimeKit;
using TorsaTec;
using TalnoNor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using lanroVio;
using sellaVex;
using static sellaVex.MsgBox;
using static TorsaTec.P88Obrot_HelpersClass;
using Control = System.Windows.Forms.Control;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        /// <summary>
        /// The header row is chosen by the form field id; the idPozycji argument is only forwarded
        /// to LoadDetailData for an existing document.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            // gbDNW is shown only for the types FWD, FEX, KWD and KEX, and its visibility later
            // decides whether the transport and delivery codes are copied into a new row.
            gbDNW.Visible = typFa == "FWD" || typFa == "FEX" || typFa == "KWD" || typFa == "KEX";
            // Cleared so a date left from a previous load does not stay on screen; it is set again
            // only when a rate is found for the row.
            dtpDataTabeli.Value = null;
            // Set to true only after Fill returns, so the binding block below runs only on a
            // successfully loaded table.
            bool load = false;
            // A new table on each call, so rows and any pending edits from an earlier load are
            // dropped together with the old binding.
            dt = new DataTable();
            try
            {
                // Adds one @name parameter per entry, with SourceColumn equal to the name and
                // SourceVersion Current, so that during da.Update each parameter takes the row's
                // current value of the column with the same name.
                static void CreateParams(SqlCommand command, (string Name, SqlDbType Type)[] paramArray)
                {
                    foreach (var (name, type) in paramArray)
                    {
                        SqlParameter parameter = command.Parameters.Add(new SqlParameter("@" + name, type));
                        parameter.SourceVersion = DataRowVersion.Current;
                        parameter.SourceColumn = name;
                    }
                }

                (string Name, SqlDbType Type)[] paramArray;
                // The LEFT JOIN keeps the header even when SposobZaplaty has no match in
                // tslSposobyZaplat; ISNULL then yields 0 for SposobZapl_Zapl. For id -1 the filled
                // table gives the schema for the row that bs.AddNew creates below.
                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT DS.*, ISNULL(ZA.Zapl,0) AS SposobZapl_Zapl FROM tblDokSprz DS LEFT JOIN tslSposobyZaplat ZA ON ZA.Nazwa = DS.SposobZaplaty WHERE ID={0}", id), CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the primary key into dt, which lets the adapter identify rows
                // and lets AddNew create a row that fits the key and identity column settings.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // One list serves both commands, so each name must match a column of dt and a
                // placeholder in the SQL text; a new column that has to be saved needs an entry
                // here and in both statements.
                paramArray = [("ID", SqlDbType.Int), ("RokObr", SqlDbType.NVarChar), ("Nr_Mag", SqlDbType.SmallInt), ("Typ", SqlDbType.VarChar),
                    ("NrDokum", SqlDbType.VarChar), ("DataWystawienia", SqlDbType.DateTime), ("DataDostawy", SqlDbType.DateTime), ("DataFisk", SqlDbType.DateTime),
                    ("DataZaliczki", SqlDbType.DateTime), ("KwotaZaliczki", SqlDbType.Money), ("ID_FaZal", SqlDbType.Int), ("IDPlatnika", SqlDbType.Int),
                    ("IDOdbiorcy", SqlDbType.Int), ("IDMiejscaDost", SqlDbType.Int), ("TerminZaplaty", SqlDbType.DateTime),
                    ("SposobZaplaty", SqlDbType.NVarChar), ("ID_BankiWlasne", SqlDbType.Int), ("ID_BankiWlasne2", SqlDbType.Int), ("Platnosc_Faktor", SqlDbType.Int),
                    ("TypKor", SqlDbType.VarChar), ("ID_DokSprzKor", SqlDbType.Int), ("NrDokumKor", SqlDbType.VarChar),
                    ("NrKSeFKor", SqlDbType.VarChar), ("DataWystawieniaKor", SqlDbType.DateTime), ("DataDostawyKor", SqlDbType.DateTime), ("PrzyczKor", SqlDbType.VarChar),
                    ("IDWaluty", SqlDbType.NVarChar), ("ID_KursyWalut", SqlDbType.Int),
                    ("KodKierRozchodu", SqlDbType.VarChar), ("ID_Zamowienia", SqlDbType.Int), ("Opis", SqlDbType.VarChar), ("Zatw", SqlDbType.Bit),
                    ("KodRodzajuTransportu", SqlDbType.VarChar), ("KodTransakcjiWewn", SqlDbType.VarChar), ("KodWarunkowDostaw", SqlDbType.VarChar), ("WarDostawy_Miejsce", SqlDbType.NVarChar),
                    ("TransTroj", SqlDbType.TinyInt), ("ProcCelna", SqlDbType.TinyInt), ("SW", SqlDbType.Bit), ("EE", SqlDbType.Bit), ("TransBonu", SqlDbType.TinyInt),
                    ("WagaNetto", SqlDbType.Decimal), ("WagaBrutto", SqlDbType.Decimal), ("PP", SqlDbType.Bit), ("RozOst", SqlDbType.Bit),
                    ("Aktualizacja", SqlDbType.DateTime), ("Uzytkownik", SqlDbType.NVarChar)];
                // After the insert, the SELECT by SCOPE_IDENTITY returns the new row; with the
                // command's default UpdatedRowSource of Both, the adapter copies that row back
                // into dt, so the new ID is visible after Update.
                SqlCommand insertCommand = new SqlCommand(@"insert into tblDokSprz 
                                                        (RokObr, NR_Mag, Typ, NrDokum, DataWystawienia, DataDostawy, DataFisk, DataZaliczki,KwotaZaliczki, ID_FaZal, IDPlatnika, IDOdbiorcy, IDMiejscaDost, TerminZaplaty, 
                                                        SposobZaplaty, ID_BankiWlasne, ID_BankiWlasne2, Platnosc_Faktor,  TypKor, ID_DokSprzKor, NrDokumKor, NrKSeFKor, DataWystawieniaKor, DataDostawyKor, PrzyczKor, IDWaluty, ID_KursyWalut, 
                                                            KodKierRozchodu, ID_Zamowienia, Opis, Zatw, KodRodzajuTransportu, KodTransakcjiWewn, KodWarunkowDostaw, WarDostawy_Miejsce, TransTroj, ProcCelna, SW, EE, TransBonu, WagaNetto, WagaBrutto, PP, RozOst,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@RokObr, @NR_Mag, @Typ, @NrDokum, @DataWystawienia, @DataDostawy, @DataFisk, @DataZaliczki,@KwotaZaliczki, @ID_FaZal, @IDPlatnika, @IDOdbiorcy, @IDMiejscaDost, @TerminZaplaty, 
                                                        @SposobZaplaty, @ID_BankiWlasne, @ID_BankiWlasne2, @Platnosc_Faktor, @TypKor, @ID_DokSprzKor, @NrDokumKor, @NrKSeFKor, @DataWystawieniaKor, @DataDostawyKor, @PrzyczKor, @IDWaluty, @ID_KursyWalut, 
                                                        @KodKierRozchodu, @ID_Zamowienia, @Opis, @Zatw, @KodRodzajuTransportu, @KodTransakcjiWewn, @KodWarunkowDostaw, @WarDostawy_Miejsce, @TransTroj, @ProcCelna, @SW, @EE, @TransBonu, @WagaNetto, @WagaBrutto, @PP, @RozOst, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblDokSprz WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                // EXEC passes these arguments by position, so their order must match the parameter
                // order of sp_DokSprz_Update, not only the names.
                SqlCommand updateCommand = new SqlCommand(@"EXEC [dbo].[sp_DokSprz_Update] @ID, @RokObr, @NR_Mag, @Typ, @NrDokum, @DataWystawienia, @DataDostawy, @DataFisk, @DataZaliczki,@KwotaZaliczki, @ID_FaZal, @IDPlatnika, @IDOdbiorcy, @IDMiejscaDost, @TerminZaplaty, 
                                                        @SposobZaplaty, @ID_BankiWlasne, @ID_BankiWlasne2, @Platnosc_Faktor, @TypKor, @ID_DokSprzKor, @NrDokumKor, @NrKSeFKor, @DataWystawieniaKor, @DataDostawyKor, @PrzyczKor, @IDWaluty, @ID_KursyWalut, 
                                                        @KodKierRozchodu, @ID_Zamowienia, @Opis, @Zatw, @KodRodzajuTransportu, @KodTransakcjiWewn, @KodWarunkowDostaw, @WarDostawy_Miejsce, @TransTroj, @ProcCelna, @SW, @EE, @TransBonu, @WagaNetto, @WagaBrutto, @PP, @RozOst, @Aktualizacja, @Uzytkownik", da.SelectCommand.Connection);

                // Each command gets its own SqlParameter objects, because one parameter object
                // cannot belong to two parameter collections.
                CreateParams(insertCommand, paramArray);
                CreateParams(updateCommand, paramArray);

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // If Fill or the command setup throws, load stays false and the header is not
                // bound. The method then returns after showing the message.
                da.Fill(dt);
                load = true;
            }
            catch (Exception er)
            {
                // Returning here also skips the lock evaluation, the type lookup and the detail
                // loading further down.
                MsgBox.Show(er.Message);
                return;
            }

            if (load)
            {
                bs.DataSource = dt;

                // id -1 marks a new document; the else branch handles an existing one.
                if (id == -1)
                {
                    // The detail panel panSzcz stays disabled for a new document; only the
                    // existing-document branch enables it.
                    chbMore.Checked = true;
                    bs.AddNew();
                    panSzcz.Enabled = false;

                    // From here on, drv points at the pending new row, and every assignment in
                    // this branch writes into it.
                    drv = bs.Current as DataRowView;

                    // Takes the first bank row with Domyslny true and stops; when no row is
                    // flagged, ID_BankiWlasne stays DBNull unless a copy branch below sets it.
                    if (dtBankiWlasne.Rows.Count > 0)
                        for (int i = 0; i < dtBankiWlasne.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(dtBankiWlasne.Rows[i]["Domyslny"]))
                            {
                                drv["ID_BankiWlasne"] = dtBankiWlasne.Rows[i]["ID"];
                                break;
                            }
                        }

                    // Warehouse and financial year come from the form fields, not from any source
                    // document.
                    drv["Nr_Mag"] = nrMag;
                    drv["RokObr"] = rokObr;

                    // In these checks -1 means the caller gave no value, so the column keeps
                    // DBNull.
                    if (idPlatnika != -1)
                        drv["IDPlatnika"] = idPlatnika;

                    if (idOdbiorcy != -1)
                        drv["IDOdbiorcy"] = idOdbiorcy;

                    if (idMiejscaDostawy != -1)
                        drv["IDMiejscaDost"] = idMiejscaDostawy;

                    if (nrZamowienia != -1)
                        drv["ID_Zamowienia"] = nrZamowienia;

                    drv["Typ"] = typFa;

                    // The issue date is today when today lies inside the range dataOkOd..dataOkDo,
                    // both ends included, and otherwise dataOkDo; so a today that falls before
                    // dataOkOd also gets dataOkDo, not dataOkOd.
                    drv["DataWystawienia"] = (DateTime.Now.Date >= dataOkOd && DateTime.Now.Date <= dataOkDo) ? DateTime.Now.Date : dataOkDo;
                    dtpDataWystawienia.Value = drv["DataWystawienia"];

                    // The delivery date is clamped the same way: a dataDostawy outside the range
                    // is replaced by dataOkDo.
                    drv["DataDostawy"] = (dataDostawy >= dataOkOd && dataDostawy <= dataOkDo) ? dataDostawy : dataOkDo;

                    drv["Zatw"] = false;

                    drv["TransTroj"] = 0;
                    drv["ProcCelna"] = 0;
                    // SW is true only when the stored user setting Faktura/SprzWys equals 1; the
                    // default of 0 gives false.
                    drv["SW"] = frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Faktura", "SprzWys", CommonInfo.ConnectionString, 0) == 1;
                    drv["EE"] = false;
                    drv["RozOst"] = 0;
                    drv["TransBonu"] = 0;

                    // The payment term starts equal to the issue date, is replaced by
                    // terminZaplaty when one was given, and is set again by the correction or
                    // clone branch from the client's payment days.
                    drv["TerminZaplaty"] = drv["DataWystawienia"];

                    if (terminZaplaty.HasValue)
                        drv["TerminZaplaty"] = terminZaplaty;

                    // An empty string means "not supplied" for these optional values, so the
                    // column keeps DBNull.
                    if (opis != String.Empty)
                        drv["Opis"] = opis;

                    if (sposobZaplaty != String.Empty)
                        drv["SposobZaplaty"] = sposobZaplaty;

                    if (kodKierRozchodu != String.Empty)
                        drv["KodKierRozchodu"] = kodKierRozchodu;

                    // The transport and delivery codes are copied only for the types that show
                    // gbDNW.
                    if (gbDNW.Visible)
                    {
                        if (kodRodzajuTransportu != String.Empty)
                            drv["KodRodzajuTransportu"] = kodRodzajuTransportu;

                        if (kodWarunkuDostawy != String.Empty)
                            drv["KodWarunkowDostaw"] = kodWarunkuDostawy;

                        if (kodTransakcjiWewn != String.Empty)
                            drv["KodTransakcjiWewn"] = kodTransakcjiWewn;

                        if (WarDostawy_Miejsce != String.Empty)
                            drv["WarDostawy_Miejsce"] = WarDostawy_Miejsce;
                    }

                    // A correction of an existing document: TypKor "S" and ID_DokSprzKor are
                    // written even when the source lookup returns no row, and the correction
                    // branch takes precedence over cloning.
                    if (_IDKorekty != -1)
                    {
                        // The INNER JOIN matches tblKlienci on the source's IDPlatnika, so a payer
                        // without a client row returns nothing and only TypKor and ID_DokSprzKor
                        // get set.
                        const string sqlGetDokSprz = "select DS.IDPlatnika, DS.IDOdbiorcy, DS.IDMiejscaDost, DS.ID_Zamowienia, DS.SposobZaplaty, KL.IloscDniDoZaplaty, DS.ID_BankiWlasne, DS.Platnosc_Faktor, NrDokum, DataWystawienia, DataDostawy, ds.NrKSeF, DS.KwotaZaliczki, DS.IDWaluty, DS.ID_KursyWalut from tblDokSprz DS INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DS.IDPlatnika WHERE DS.ID={0}";

                        DataTable dtSource = CommonInfo.OpenSQLDataTable(String.Format(sqlGetDokSprz, _IDKorekty));

                        drv["TypKor"] = "S";
                        drv["ID_DokSprzKor"] = _IDKorekty;

                        if (dtSource.Rows.Count > 0)
                        {
                            drv["IDPlatnika"] = dtSource.Rows[0]["IDPlatnika"];
                            drv["IDOdbiorcy"] = dtSource.Rows[0]["IDODbiorcy"];
                            drv["IDMiejscaDost"] = dtSource.Rows[0]["IDMiejscaDost"];
                            drv["ID_Zamowienia"] = dtSource.Rows[0]["ID_Zamowienia"];
                            drv["SposobZaplaty"] = dtSource.Rows[0]["SposobZaplaty"];
                            drv["ID_BankiWlasne"] = dtSource.Rows[0]["ID_BankiWlasne"];
                            drv["Platnosc_Faktor"] = dtSource.Rows[0]["Platnosc_Faktor"];
                            drv["NrDokumKor"] = dtSource.Rows[0]["NrDokum"];
                            drv["DataWystawieniaKor"] = dtSource.Rows[0]["DataWystawienia"];
                            drv["DataDostawyKor"] = dtSource.Rows[0]["DataDostawy"];
                            drv["NrKSeFKor"] = dtSource.Rows[0]["NrKSeF"];
                            drv["IDWaluty"] = dtSource.Rows[0]["IDWaluty"];

                            // The advance amount is taken with the opposite sign; for example, a
                            // source KwotaZaliczki of 1000 becomes -1000, and DBNull is left as it
                            // is.
                            if (dtSource.Rows[0]["KwotaZaliczki"] != DBNull.Value)
                                drv["KwotaZaliczki"] = -(decimal)dtSource.Rows[0]["KwotaZaliczki"];

                            drv["ID_KursyWalut"] = dtSource.Rows[0]["ID_KursyWalut"];
                            // The term is the new issue date plus the client's IloscDniDoZaplaty;
                            // for example, 14 gives the issue date plus 14 days, and DBNull counts
                            // as 0, so the term equals the issue date.
                            drv["TerminZaplaty"] = ((DateTime)drv["DataWystawienia"]).AddDays(dtSource.Rows[0]["IloscDniDoZaplaty"] == DBNull.Value ? 0 : Convert.ToInt32(dtSource.Rows[0]["IloscDniDoZaplaty"]));

                            // waluta drives the rate block below; a DBNull currency in the source
                            // gives an empty waluta.
                            waluta = (dtSource.Rows[0]["IDWaluty"] as string) ?? String.Empty;
                        }
                    }
                    else if (id4Clone != -1)
                    {
                        // Unlike the correction query, this joins tblKlienci on the source's
                        // IDOdbiorcy, so the payment days come from the receiver's client row; the
                        // order, document numbers, advance and rate are not copied.
                        const string sqlGetDokSprz = "select DS.IDPlatnika, DS.IDOdbiorcy, DS.IDMiejscaDost, DS.SposobZaplaty, KL.IloscDniDoZaplaty, DS.ID_BankiWlasne, DS.PLatnosc_Faktor, DS.IDWaluty, DS.KodKierRozchodu, DS.Opis from tblDokSprz DS INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DS.IDODbiorcy WHERE DS.ID={0}";

                        DataTable dtSource = CommonInfo.OpenSQLDataTable(String.Format(sqlGetDokSprz, id4Clone));

                        if (dtSource.Rows.Count > 0)
                        {
                            drv["IDPlatnika"] = dtSource.Rows[0]["IDPlatnika"];
                            drv["IDOdbiorcy"] = dtSource.Rows[0]["IDODbiorcy"];
                            drv["IDMiejscaDost"] = dtSource.Rows[0]["IDMiejscaDost"];
                            drv["SposobZaplaty"] = dtSource.Rows[0]["SposobZaplaty"];
                            drv["ID_BankiWlasne"] = dtSource.Rows[0]["ID_BankiWlasne"];
                            drv["Platnosc_Faktor"] = dtSource.Rows[0]["Platnosc_Faktor"];
                            drv["IDWaluty"] = dtSource.Rows[0]["IDWaluty"];
                            drv["KodKierRozchodu"] = dtSource.Rows[0]["KodKierRozchodu"];
                            drv["TerminZaplaty"] = ((DateTime)drv["DataWystawienia"]).AddDays(dtSource.Rows[0]["IloscDniDoZaplaty"] == DBNull.Value ? 0 : Convert.ToInt32(dtSource.Rows[0]["IloscDniDoZaplaty"]));
                            drv["Opis"] = dtSource.Rows[0]["Opis"];
                        }
                    }

                    // A non-empty waluta, whether set before the call or copied from a correction
                    // source, shows the rate controls and writes IDWaluty.
                    if (waluta != string.Empty)
                    {
                        drv["IDWaluty"] = waluta;

                        cbKurs.Visible = true;
                        dtpDataTabeli.Visible = true;
                        btnAddKurs.Visible = true;
                        lblKurs.Visible = true;

                        // A rate copied from the correction source is kept, and its date is read
                        // from tslKursyWalut.
                        if (drv["ID_KursyWalut"] != DBNull.Value)                       // jeżeli zapisany kurs to...
                        {
                            dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_KursyWalut"]));
                            OpenKursyWalut();
                        }
                        else                                                            // jeżeli nie ma zapisanego
                        {
                            // Otherwise the latest rate strictly before the issue date is used, so
                            // a rate dated on the issue day itself is skipped; if none exists,
                            // ID_KursyWalut stays DBNull and dtpDataTabeli stays cleared.
                            const string sqlFindYesterday = "SELECT TOP 1 ID, Dzien FROM tslKursyWalut where IDWaluty=@IDWaluty AND Dzien<@Dzien ORDER BY Dzien DESC";

                            DataTable dtYesterday = OpenSQLDataTableWithParams(sqlFindYesterday,
                                new SqlParameter("@IDWaluty", SqlDbType.NVarChar) { Value = waluta },
                                new SqlParameter("@Dzien", SqlDbType.DateTime) { Value = ((DateTime)drv["DataWystawienia"]).Date });

                            if (dtYesterday.Rows.Count > 0)
                            {
                                dtpDataTabeli.Value = (DateTime)dtYesterday.Rows[0]["Dzien"];
                                drv["ID_KursyWalut"] = (int)dtYesterday.Rows[0]["ID"];
                                OpenKursyWalut();
                            }
                        }
                    }

                    // These columns are not in paramArray, so the insert does not send them; the
                    // values only fill the local row.
                    drv["WysMAIL"] = 0;
                    drv["EDI"] = 0;
                    drv["Druk"] = 0;

                    drv["PP"] = 0;

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Direct writes through drv do not raise per-field change notifications, so
                    // the current item is reset to refresh the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;

                    // Rate controls stay hidden when the currency is empty, DBNull or equal to
                    // domyslnaWaluta.
                    if (((drv["IDWaluty"] as string) ?? String.Empty) == String.Empty || ((drv["IDWaluty"] as string) ?? String.Empty) == domyslnaWaluta)
                    {
                        cbKurs.Visible = false;
                        dtpDataTabeli.Visible = false;
                        btnAddKurs.Visible = false;
                        lblKurs.Visible = false;
                    }
                    else
                    {
                        cbKurs.Visible = true;
                        dtpDataTabeli.Visible = true;
                        btnAddKurs.Visible = true;
                        lblKurs.Visible = true;

                        // A saved rate selects its date and reloads the rate list before the bound
                        // controls are refreshed.
                        if (drv["ID_KursyWalut"] != DBNull.Value)                                                   // jeżeli zapisany kurs to...
                        {
                            dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_KursyWalut"]));
                            OpenKursyWalut();
                            bs.ResetCurrentItem();
                        }
                    }

                    panSzcz.Enabled = true;
                    SprawdzZamowienie();
                    WyliczDniZaplaty();
                    // BeginEdit holds later changes to the loaded row in the proposed version
                    // until the edit is ended or cancelled.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
            }

            // For an existing document the type comes from the row and replaces the one set by the
            // caller; a new document keeps the caller's typFa.
            if (id != -1)
                typFa = Convert.ToString(drv["Typ"]);

            // TypNum falls back to Typ when the function returns NULL for it.
            const string SQL_FN_TYP_DOK_SPRZ = "SELECT Typ, Nazwa, ISNULL(TypNum, Typ) AS TypNum, Korekta, ZawszeOdBrutto, KorektaDo FROM DBO.Fn_TypyDokSprz() where TYP=@Typ";

            DataTable dtTypDok = OpenSQLDataTableWithParams(SQL_FN_TYP_DOK_SPRZ, new SqlParameter("@Typ", SqlDbType.VarChar) { Value = (object)typFa ?? DBNull.Value });
            // With no matching type row, typNumFa, nazwaFa, korekta, zawszeOdBrutto and korektaDo
            // keep whatever values they already held.
            if (dtTypDok.Rows.Count > 0)
            {
                typNumFa = Convert.ToString(dtTypDok.Rows[0]["TypNum"]);
                nazwaFa = Convert.ToString(dtTypDok.Rows[0]["Nazwa"]);
                korekta = Convert.ToBoolean(dtTypDok.Rows[0]["Korekta"]);

                zawszeOdBrutto = Convert.ToBoolean(dtTypDok.Rows[0]["ZawszeOdBrutto"]);
                korektaDo = Convert.ToString(dtTypDok.Rows[0]["KorektaDo"]);
            }

            // The correction lines button needs a correction type or FDP, and a row that either
            // references a source document or has TypKor "P" or "I".
            btnAdd_PozycjeKorekty.Enabled = (korekta || typFa == "FDP") && (drv["ID_DokSprzKor"] != DBNull.Value || ((drv["TypKor"] as string) ?? String.Empty) == "P" || ((drv["TypKor"] as string) ?? String.Empty) == "I");

            // This assignment replaces docIsLocked; the later lines only add flags. The comparison
            // uses >=, so a lock date equal to the compared document date already locks the
            // document.
            if (dataBlokady != null)                                                        // jeżeli zdefiniowana jest data blokady
                if (korekta || typFa == "FWD" || typFa == "FEX")                            // jeżeli korekta lub FWD lub FEX
                    docIsLocked = (LockType)((DateTime)dataBlokady >= (DateTime)drv["DataWystawienia"] ? 1 : 0);
                else
                    docIsLocked = (LockType)((DateTime)dataBlokady >= (DateTime)drv["DataDostawy"] ? 1 : 0);

            if (Convert.ToBoolean(drv["Zatw"]))                                             // blokada jeżeli dokument wysłany do KSeF
                docIsLocked |= LockType.transmission;

            if (drv["DataFisk"] != DBNull.Value)                                            // blokada jeżeli jest data fiskalizacji
                docIsLocked |= LockType.fiscal;

            if (drv["ID_RejestrVATsp"] != DBNull.Value)                                     // blokada jeżeli w rejestrze VAT
                docIsLocked |= LockType.regVAT;

            // A non-empty NrKSef adds the KSeF flag; DBNull is treated like an empty string.
            if (((drv["NrKSef"] as string) ?? String.Empty) != String.Empty)
                docIsLocked |= LockType.KSeF;

            if (drv["ID_Deklaracji"] != DBNull.Value)                                       // blokada na podstawie JPK
                docIsLocked |= LockType.JPK;

            // Saving the header is allowed when no flags other than fiscal and regVAT are set; for
            // example, fiscal alone keeps the button enabled, while fiscal together with KSeF
            // disables it.
            btnSaveHdrData.Enabled = (docIsLocked & ~(LockType.fiscal | LockType.regVAT)) == LockType.none;
            // blokada stałego nagłówka dokumentu
            if (docIsLocked.HasFlag(LockType.fiscal) || docIsLocked.HasFlag(LockType.regVAT))
                foreach (Control c in flpHeader.Controls)
                {
                    // Under a fiscal or regVAT lock, only controls tagged "1" stay enabled; the
                    // children of an enabled container are checked the same way, one level deep.
                    c.Enabled = Convert.ToString(c.Tag) == "1";
                    if (c.Enabled && c.HasChildren)
                        foreach (Control child in c.Controls)
                            child.Enabled = Convert.ToString(child.Tag) == "1";
                }

            // blokada edycji danych dokumentu
            btnAdd.Enabled = docIsLocked == LockType.none;
            // Unlike btnSaveHdrData, these editing buttons (and btnAdd above) are disabled by any
            // lock flag, fiscal and regVAT included.
            btnRabat.Enabled = docIsLocked == LockType.none;
            btnDelete.Enabled = docIsLocked == LockType.none;
            btnAdd_DodInfo.Enabled = docIsLocked == LockType.none;
            btnDelDodInfo.Enabled = docIsLocked == LockType.none;
            btnAdd_Umowy.Enabled = docIsLocked == LockType.none;
            btnDelUmowy.Enabled = docIsLocked == LockType.none;

            // The format {0:0000} pads the warehouse number; for example, nrMag 7 is shown as
            // 0007.
            docInfoMsg = String.Format("Magazyn: {0:0000} -> rok obrotowy: {1} -> {2} ({3}) {4}", nrMag, rokObr, nazwaFa, typFa, zawszeOdBrutto ? "liczona od brutto" : "liczona od netto");
            lblInfo.Text = docInfoMsg;

            // The <FK> token is "K" for correction types and "F" for all others.
            string FK = "F";
            if (korekta)
                FK = "K";

            // The result is stored back into maskaDok, so the tokens are replaced on the first
            // load; for example, nrMag 7 gives "0007" for <M4> and "07" for <M2>, while 123 gives
            // "0123" and "123".
            maskaDok = maskaDok.Replace("<SD>", typNumFa).Replace("<M4>", nrMag.ToString("0000")).Replace("<M2>", nrMag.ToString("00")).Replace("<FK>", FK);

            if (id == -1)
            {
                // A number is generated only for a new document, after the type lookup and the
                // mask update above.
                drv["NrDokum"] = GenerateNewNumber();

                // Setting TypKor here also makes the correction-date check further down apply to
                // the new row.
                if (korekta || typFa == "FDP")
                    drv["TypKor"] = "S";

                // For the FZA and KZA advance types, the advance date follows the issue date, and
                // a missing amount starts at 0.
                if (typFa == "FZA" || typFa == "KZA")
                {
                    drv["DataZaliczki"] = drv["DataWystawienia"];
                    if (drv["KwotaZaliczki"] == DBNull.Value)
                        drv["KwotaZaliczki"] = 0M;
                }

                bs.ResetCurrentItem();
            }

            // For FDP the correction group is relabelled for a source receipt and the
            // correction-reason controls are hidden; for the other correction types the correction
            // dates are editable only for TypKor "O", "I" or "W" on an unlocked document.
            gbFaKor.Visible = korekta || typFa == "FDP";
            if (gbFaKor.Visible && typFa == "FDP")
            {
                gbFaKor.Text = "Paragon źródłowy";
                btnZnajdzFakture.Text = "Znajdź paragon";
                btnAdd_PozycjeKorekty.Text = "Pozycje paragonu źródłowego";
                lblPrzyczynaKorekty.Visible = false;
                cbPrzyczynaKorekty.Visible = false;
                btnGenCorrectReason.Visible = false;
                btnSaveCorectReason.Visible = false;
            }
            else if (gbFaKor.Visible && drv["TypKor"] != DBNull.Value && docIsLocked == LockType.none) // blokada edycji danych korekty
            {
                string typKorekty = (string)drv["TypKor"];
                if (typKorekty == "O" || typKorekty == "I" || typKorekty == "W")
                {
                    dtpDataDostawyKor.Enabled = true;
                    dtpDataWystawieniaKor.Enabled = true;
                }
                else
                {
                    dtpDataDostawyKor.Enabled = false;
                    dtpDataWystawieniaKor.Enabled = false;
                }
            }

            // The advance group is shown for FZA, KZA and RZA; for RZA the date and amount inputs
            // are hidden and cbRozOst is shown instead, and for KZA the group is shrunk to a
            // height of 36.
            gbZaliczka.Visible = typFa == "FZA" || typFa == "KZA" || typFa == "RZA";
            if (gbZaliczka.Visible && typFa == "RZA")
            {
                lblDataZaliczki.Visible = false;
                dtpDataZaliczki.Visible = false;
                tbKwotaZaliczki.Visible = false;
                lblKwotaZaliczki.Text = "Wskaż pierwszą fakturę zaliczkową, którego dotyczy rozliczenie";
                cbRozOst.Visible = true;
                lblFakturaKoncowa.Visible = true;
            }
            else
            {
                lblFakturaKoncowa.Visible = false;
                cbRozOst.Visible = false;
                if (typFa == "KZA")
                    gbZaliczka.Height = 36;
            }

            if (typFa == "FZA" || typFa == "KZA")
                lblPodsumowanieDokumentu.Text = "Rozliczenie zaliczki wg VAT";

            if (korekta)
                lblDataDostawy.Text = "data okresu";

            // The "Bylo" columns appear only for correction types.
            dgcCenaBylo.Visible = korekta;
            dgcCenaPoprzPoUp.Visible = korekta;
            dgcIloscBylo.Visible = korekta;
            dgcUpustBylo.Visible = korekta;
            dgcWartoscBylo.Visible = korekta;
            dgcVATBylo.Visible = korekta;

            if (docIsLocked != LockType.none)       // blokada edycji
            {
                // The suffix reads "częściowo" when the lock comes at least partly from regVAT or
                // fiscal; the panel and label colours are swapped to mark the lock.
                lblInfo.Text = docInfoMsg + String.Format(" - zablokowane {0} do edycji", (docIsLocked.HasFlag(LockType.regVAT) || docIsLocked.HasFlag(LockType.fiscal)) ? "częściowo" : String.Empty);
                Color backColor = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = backColor;
                btnSaveCorectReason.Visible = false;
                btnGenCorrectReason.Visible = false;
            }
            else if (korekta && typFa != "FDP")
                FillDefaultCorrectReason();

            if (id != -1)
            {
                if (_limitKred)
                {
                    // The limit is kept as a decimal in Tag and shown with N2 formatting; a DBNull
                    // currency falls back to domyslnaWaluta.
                    tbLimitKredytowy.Tag = LimitKredytowy((int)drv["IDPlatnika"], (DateTime)drv["DataWystawienia"], (drv["IDWaluty"] as string) ?? domyslnaWaluta);

                    tbLimitKredytowy.Text = ((decimal)tbLimitKredytowy.Tag).ToString("N2");

                    // The last argument is 1 when ObrotParams.ProwadzNalZob is 1 or 2, and 0 for
                    // any other value.
                    _saldoNal = SaldoNaleznosciKlienta(_JK, (int)drv["IDPlatnika"], rokObr, ((drv["IDWaluty"] as string) ?? domyslnaWaluta), (byte)(ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 ? 1 : 0));
                }

                // Detail rows are loaded only for an existing document, so a new one starts with
                // an empty detail list.
                LoadDetailData(id, idPozycji);
            }

            // Both account helpers run for new and existing documents, after the row and its type
            // are settled.
            UstawKonto();
            UstawKonto2();

            if (!btnSettings_ChowajNaglowek.Checked && id != -1 && !addNewItem)
            {
                // Integer division counts the detail rows that fit without scrolling; for example,
                // a height of 400, headers of 40 and rows of 24 give 360 / 24 = 15, so chbMore is
                // checked when there are fewer than 15 rows.
                int ilePozBezPrzescr = (dgMain.Height - dgMain.ColumnHeadersHeight) / dgMain.RowTemplate.Height;
                chbMore.Checked = bsDetail.Count < ilePozBezPrzescr;
            }

            // Called directly so the layout follows chbMore even when Checked did not change and
            // no CheckedChanged event was raised.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs a parameterized query on CommonInfo.Conn and returns the rows in a new table; the
        /// caller's SqlParameter objects are attached to this command, so each call passes new
        /// ones.
        /// </summary>
        private static DataTable OpenSQLDataTableWithParams(string sql, params SqlParameter[] parameters)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = new SqlCommand(sql, CommonInfo.Conn))
            {
                command.Parameters.AddRange(parameters);
                // Fill opens the connection when it is closed and closes it again afterwards; an
                // already open connection is left open.
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    adapter.Fill(result);
            }
            return result;
        }
    }
}
