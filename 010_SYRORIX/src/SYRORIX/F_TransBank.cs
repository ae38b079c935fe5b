/*
 * Imports bank statements into accounting documents. SaveData checks the form, then reads the
 * chosen file into xmlWB in one of three ways: as MT940 text (ZapiszMT940 driving ZapiszWyciag,
 * ZapiszWyciag_2, ZapiszTransakcje and ZapiszOperacje), as P88XML_WB XML (ZapiszXML), or through
 * an external plugin that writes such an XML file. Transmisja then copies every operation into the
 * session temp table #TransBank, which is created in F_TransBank_Shown, and runs
 * fkn_TransBank_alg. ZapiszDok creates the package if needed and then the documents. The MT940
 * methods share their state in instance fields (Tem, xx, takP, takW, tak20 and the *Wyc and *Wyc20
 * values), so they only work in the order ZapiszMT940 calls them. The last method, file, document
 * type and check boxes are restored when the form is shown and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;

namespace SYRORIX
{
    public partial class F_TransBank : Form
    {
        /// <summary>
        /// Settings store keyed by the form name. It is recreated in F_TransBank_Shown after
        /// ApplySettings, then read there and written in F_TransBank_FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Working context: period symbol, year symbol and JK. They default to the CommonInfo
        /// context and are replaced together in the constructor when the caller passes a JK other
        /// than -1. They scope every query for packages, methods, accounts, locks and the posting
        /// procedures.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Period start and end read in F_TransBank_Shown; they clamp the booking date picker.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// Set in F_TransBank_Shown when the login lacks rights or the period or year has a lock
        /// date. SaveData then returns without a message, and the save button is disabled.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// Re-entry flag for SaveDataOnce. SaveData calls Application.DoEvents, so a second click
        /// or the Save key would otherwise start another import while one is still running.
        /// </summary>
        private bool _Zapis;
        /// <summary>
        /// ID of the selected transfer method, or -1 when none is chosen; passed to
        /// fkn_TransBank_alg.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// UIDp is the package the import writes into; SaveData and ZapiszDok change it. _UIDp
        /// keeps the package given to the constructor, so SaveData can tell whether the open
        /// package and document windows should be moved elsewhere.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        private readonly Guid _UIDp = Guid.Empty;
        /// <summary>
        /// First and last document numbers returned by fkn_TransBank_nowyDok. They are equal when
        /// one document was created and both empty when none was.
        /// </summary>
        private string NrDow1 = string.Empty;
        private string NrDow = string.Empty;
        private string TypDow = string.Empty;
        /// <summary>
        /// Number of the target package, shown in messages. It is read from fktPaczki after an
        /// existing package is checked or a new one is created.
        /// </summary>
        private short NrPaczki = -1;

        /// <summary>
        /// Tables bound as combo data sources. dtSposob rows are indexed by cbSposob.SelectedIndex,
        /// which is valid only because the table is that combo's DataSource in the same order.
        /// </summary>
        private DataTable dtSposob, dtPaczki,
            dtTypD, dtWaluta,dtRach;


        /// <summary>
        /// Tem buffers the current MT940 field, continuation lines included. xx is shared scratch:
        /// it holds the buffered tag for the parser, but also parameter codes, account text and
        /// setting values. BezRach is the LIKE pattern for counterparty accounts to skip.
        /// TylkoRachW is the only statement account Transmisja keeps, or empty to keep all.
        /// </summary>
        private string Tem = "", xx = "", BezRach = "",TylkoRachW="";
        /// <summary>
        /// Parser flags. takP means an operation started by :61: is waiting to be added. takW means
        /// the first statement header has been taken. tak20 means a :20: was seen and its header
        /// values still wait for ZapiszWyciag_2.
        /// </summary>
        private bool takP = false, takW = false, tak20 = false;
        /// <summary>
        /// Running position given to each :61: operation. It counts across the whole file and is
        /// reset only in ZapiszMT940; it is decremented when BezGVC drops an operation, so
        /// positions stay consecutive.
        /// </summary>
        private short PozycjaOperacji = 0;
        /// <summary>
        /// IDWaluty is the method's currency code. Kodowanie names the file encoding, '1250' by
        /// default, and is read by ZapiszMT940.
        /// </summary>
        private string IDWaluty, Kodowanie;
        /// <summary>
        /// ID of the chosen exchange-rate row. It is -1 when the currency panel is hidden or no
        /// rate is shown, and it is passed to fkn_TransBank_nowyDok.
        /// </summary>
        private int WskWaluty = -1;

        /// <summary>
        /// Parsing parameters for a transfer method, deserialized by XmlSerializer from the
        /// Parametry column of fktTransmisjaWyc_par. Properties missing from the XML keep their
        /// defaults: null strings and zero numbers.
        /// </summary>
        public class ParMT940
        {
            /// <summary>
            /// Counterparty account pattern using * and ? wildcards. Operations whose account
            /// matches it are skipped in ZapiszOperacje.
            /// </summary>
            public string BezNrRachunku { get; set; }
            /// <summary>
            /// When true the codes below are used exactly as given; otherwise each non-empty code
            /// gets Znak prefixed in ZapiszMT940.
            /// </summary>
            public bool BezSep { get; set; }
            /// <summary>
            /// Subfield separator inside :86: text. Every extracted value ends at the next
            /// occurrence of it.
            /// </summary>
            public string Znak { get; set; }
            /// <summary>
            /// Codes whose values, concatenated in order, give the counterparty account.
            /// </summary>
            public string Ra1 { get; set; }
            public string Ra2 { get; set; }
            /// <summary>
            /// Marker for card data inside :86:. RaW_ile is how many separator-delimited segments
            /// after the card number are joined into a fallback counterparty name.
            /// </summary>
            public string RaW { get; set; }
            public byte RaW_ile { get; set; }
            /// <summary>
            /// Codes whose values, concatenated from Op1 to Op4, give the operation description.
            /// </summary>
            public string Op1 { get; set; }
            public string Op2 { get; set; }
            public string Op3 { get; set; }
            public string Op4 { get; set; }
            /// <summary>
            /// Codes whose values, concatenated from Ko1 to Ko4, give the counterparty name.
            /// </summary>
            public string Ko1 { get; set; }
            public string Ko2 { get; set; }
            public string Ko3 { get; set; }
            public string Ko4 { get; set; }
            /// <summary>
            /// 1-based start and length of the debit/credit mark in :61:. The defaults (index 14,
            /// length 2) apply when either of them is zero.
            /// </summary>
            public short Typ_od { get; set; }
            public short Typ_ile { get; set; }
            /// <summary>
            /// 1-based start of the amount in :61:. Zero makes the search start at the tag itself.
            /// </summary>
            public short Kwota_od { get; set; }
            /// <summary>
            /// 0 reads the statement date from :20:, 1 reads it from :60F:.
            /// </summary>
            public byte Data_gdzie { get; set; }
            /// <summary>
            /// 1-based start of the statement date. Data_format gives a Y, M or D letter for each
            /// character, as read by F_YYYYMMDD.
            /// </summary>
            public byte Data_od { get; set; }
            public string Data_format { get; set; }
            /// <summary>
            /// Transaction code whose operations are dropped in ZapiszTransakcje.
            /// </summary>
            public string BezGVC { get; set; }
        }

        /// <summary>
        /// Parsed data passed between methods. xmlWB is the result Transmisja reads. Wyciag and
        /// WyciagOperacje are the statement and operation list being filled, and WyciagOperacja is
        /// the operation being filled.
        /// </summary>
        private ParMT940 parMT940 = new ParMT940();
        private P88XML_WB xmlWB = new P88XML_WB();
        private RENRONEX_Wyciag Wyciag = new RENRONEX_Wyciag();
        private List<RENRONEX_Wyciag> Wyciagi = new List<RENRONEX_Wyciag>();
        private RENRONEX_WB_Operacja WyciagOperacja = new RENRONEX_WB_Operacja();
        private List<RENRONEX_WB_Operacja> WyciagOperacje = new List<RENRONEX_WB_Operacja>();
        /// <summary>
        /// Header of the current statement. The *20 fields collect the header from :20:, :25:,
        /// :28C: and :60F: until ZapiszWyciag_2 decides whether it starts a new statement.
        /// </summary>
        private DateTime DataWyc = DateTime.MinValue;
        private string RachWyc = "";
        private string NrWyc = "";
        private DateTime DataWyc20 = DateTime.MinValue;
        private string RachWyc20 = "";
        private string NrWyc20 = "";


        /// <summary>
        /// UIDpaczki preselects a package (Guid.Empty for none) and is also kept in _UIDp. A JK of
        /// -1 keeps the CommonInfo context; any other value replaces JK, year and period together.
        /// </summary>
        public F_TransBank(Guid UIDpaczki,short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1) {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Runs one whole import. Each check that fails returns before anything is written. Then
        /// the target package is resolved, the file or plugin output is parsed into xmlWB,
        /// Transmisja loads and posts it, and the result is reported. Zamknij closes the form at
        /// the end; otherwise the package list is refreshed for another run.
        /// </summary>
        private void SaveData(bool Zamknij)
        {
            // ValidateChildren runs tbPlik_Validating, so a missing file is caught here while the
            // file box is visible.
            if (!ValidateChildren())
            {
                MsgBox.Show("Nie ustawiono prawidłowu wszystkich wymaganych pól");
                return;
            }
            // Users with only read access to "T", or a locked period, cannot import.
            if (CommonInfo.LoginHasAppsRights("T", true)) return;
            if (_Blokada) return;

            // A method is required. The warning shows when the combo text is empty, unless the
            // selected row's Typ is the plugin type.
            if (cbSposob.Text.Length == 0 && (cbSposob.SelectedIndex < 0 || (dtSposob.Rows[cbSposob.SelectedIndex]["Typ"] as string ?? string.Empty) != "Zewnętrzna wtyczka"))
            {
                MessageBox.Show("Podaj sposób przenoszenia z pliku ???", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbSposob.Focus();
                return;
            }
            // The file is required only when its box is visible; Sposob and
            // cbSposob_SelectedIndexChanged hide it for plugin methods.
            if (tbPlik.Text.Length == 0 && tbPlik.Visible)
            {
                MessageBox.Show("Podaj plik do wczytania ???", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPlik.Focus();
                return;
            }
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }
            // The method ID is read again here because the selection may have changed since Sposob
            // last ran.
            _ID =Convert.ToInt32(cbSposob.SelectedValue);
            // The rate is reset on every run and taken from cbWaluta only when the method has a
            // currency and a rate is shown.
            WskWaluty = -1;
            if (panWaluta.Visible)
                if (cbWaluta.Text.Length > 0) WskWaluty = (int)cbWaluta.SelectedValue;
            DataTable dtb = new DataTable();
            // A chosen package is read again, so one approved since the list was loaded (DataZatw
            // set) is refused. An empty combo means ZapiszDok will create a new package.
            if (cbPaczki.Text.Length > 0)
            {
                dtb = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{ (Guid)cbPaczki.SelectedValue}')");
                if (dtb.Rows.Count == 0)
                {
                    UIDp = Guid.Empty;
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    UIDp = (Guid)dtb.Rows[0]["UID"];
                    NrPaczki = Convert.ToInt16(dtb.Rows[0]["NrPaczki"]);
                }
            }
            else
            {
                UIDp = Guid.Empty;
            }

            // Dispatch on the method's Typ; a row with no Typ does nothing. The result objects are
            // recreated first because ZapiszMT940 adds to Wyciagi without clearing it, so
            // statements from an earlier run would otherwise be posted again.
            if (dtSposob.Rows[cbSposob.SelectedIndex]["Typ"] != DBNull.Value)
            {
                string t = (string)dtSposob.Rows[cbSposob.SelectedIndex]["Typ"];

                xmlWB = new P88XML_WB();
                Wyciag = new RENRONEX_Wyciag();
                Wyciagi = new List<RENRONEX_Wyciag>();
                WyciagOperacja = new RENRONEX_WB_Operacja();
                WyciagOperacje = new List<RENRONEX_WB_Operacja>();
                lblUwagi.Text = "Prosze czekać - trwa transmisja";
                // DoEvents lets the label repaint before the long parse. It also processes clicks,
                // which is why SaveDataOnce guards against re-entry.
                Application.DoEvents();

                if (t == "MT940")
                    ZapiszMT940();
                else if (t == "P88XML_WB") ZapiszXML();
                else
                {
                    // Any other Typ is treated as a plugin. The file box is cleared and later
                    // filled with the XML path the plugin reports, so a box still empty after this
                    // block means there is nothing to import.
                    tbPlik.Text = string.Empty;
                    if (((DataRowView)cbSposob.SelectedItem)["PlugInName"] != DBNull.Value)
                    {
                        string plugin = string.Empty;
                        try { plugin = (((DataRowView)cbSposob.SelectedItem)["PlugInName"] as string ?? string.Empty) + ".dll"; }
                        catch { }

                        string filePath = CommonInfo.GetPluginPath(plugin,null,false);
                        if (plugin == string.Empty || !File.Exists(filePath))
                        {
                            MessageBox.Show("Nie znaleziono wtyczki lub problem z dostępem", "Uwaga");
                            btnSave.Enabled = true;
                            return;
                        }
                        try
                        {
                            // Loads the plugin DLL and looks up the fixed type
                            // SYRORIX_Plugins.F_ImportWB. It must be a Form whose constructor
                            // takes three arguments: a path from CommonInfo.GetPluginPath, the
                            // login name and the connection string.
                            Assembly pluginAssembly = CommonInfo.LoadLibrary(filePath);
                            var type = pluginAssembly.GetType("SYRORIX_Plugins.F_ImportWB");

                            if (type == null)
                            {
                                MessageBox.Show("Wtyczka nie zawiera metody do transmisji dokumentów");
                                btnSave.Enabled = true;
                                return;
                            }

                            Form control = (Form)Activator.CreateInstance(type, new object[] {
                                        CommonInfo.GetPluginPath(plugin, null, true), CommonInfo.LoginName, CommonInfo.ConnectionString });

                            // Only an OK result continues. The plugin's GetPathToXML method,
                            // called by reflection with no arguments, must return the path of a
                            // P88XML_WB file, which ZapiszXML reads like a file the user chose.
                            // Cancel leaves the box empty, so the import stops.
                            if (control.ShowDialog() == DialogResult.OK)
                            {
                                var processRequested = type.GetMethod("GetPathToXML");
                                if (processRequested == null) throw new Exception("Brak metody zwracania plików XML w bibliotece.");
                                tbPlik.Text = processRequested.Invoke(control, Array.Empty<object>()) as string ?? string.Empty;

                                if (tbPlik.TextLength > 0)
                                    ZapiszXML();
                                else
                                {
                                    MessageBox.Show("Wystąpił problem z generacją pliku XML wyciągów", "Uwaga");
                                    btnSave.Enabled = true;
                                    return;
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show("Błąd: " + ex.Message);
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    if (tbPlik.TextLength == 0) return;

                }

                // ok matters only when no document number came back: it decides whether the "no
                // document" message appears.
                bool ok = Transmisja();

                // Reports the range of new documents and asks open package and document windows to
                // refresh. The package window moves to UIDp only when this import used a different
                // package from the one the form was opened with. The document window moves to the
                // first new document only when the package stayed the same.
                if (NrDow.Length > 0)
                {
                    if (NrDow == NrDow1)
                        MessageBox.Show($"Dow.ksiegowy: {NrDow}  w paczce: {NrPaczki}",
                            "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show($"Dow.ksiegowe od: {NrDow1}  do: {NrDow}  w paczce: {NrPaczki}",
                            "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    F_Paczki pac = CommonInfo.FindFormOpen<F_Paczki>();

                    if (pac != null)
                    {
                        pac.Odsw = true;
                        if (_UIDp == Guid.Empty || _UIDp != UIDp)
                            pac.UIDp = UIDp;
                    }

                    F_Dokumenty form = CommonInfo.FindFormOpen<F_Dokumenty>();
                    if (form != null)
                    {
                        form.Odsw = true;
                        if (_UIDp != Guid.Empty && _UIDp == UIDp)
                        {
                            dtb = new DataTable();
                            dtb = CommonInfo.OpenSQLDataTable(
                                $"SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{UIDp}') AND (NrDow='{SqlTxt(NrDow1)}')");
                            if (dtb.Rows.Count > 0)
                                form.UIDd = (Guid)dtb.Rows[0]["UID"];
                        }
                    }
                }
                else
                    if (ok) MessageBox.Show("Nie powstał  dow.ksiegowy ???",
                        "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a run that does not close the form, an empty package choice resets UIDp,
                // so the next run creates another new package. The list is reloaded to include the
                // package just created.
                if (Zamknij) Close();
                else
                if (cbPaczki.Text.Length == 0)
                {
                    UIDp = Guid.Empty;
                    Paczki();
                }
            }
        }

        /// <summary>
        /// Copies the parsed statements into #TransBank, one row per operation, then runs
        /// fkn_TransBank_alg and reads the Bl column of its first row. Bl 0 posts at once through
        /// ZapiszDok. Any other value opens F_UzupBanki, and posting follows only after OK and only
        /// if at least one row has UID_konta set and Blad 0. Returns true only on that dialog path;
        /// the direct path and every refusal return false.
        /// </summary>
        private bool Transmisja()
        {
            TylkoRachW = "";
            // Limits the import to one statement account, compared by exact equality with each
            // statement's Rachunek.
            if (cbTylkoRach.Text.Length > 0) TylkoRachW = ((string)cbTylkoRach.SelectedValue).Trim();

            // When nothing was parsed (failed XML read, or no plugin output), the method returns
            // here before the table is touched.
            if (xmlWB.Wyciag == null || xmlWB.Wyciag.Count == 0) return false;

            // Clears rows left by an earlier run. The table is created in F_TransBank_Shown, so
            // this must not run before the form is shown.
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM #TransBank");

            byte typ = 0;

            string strSwift, strGVC;
            F_ProgressForm pForm = new F_ProgressForm();
            pForm.HideProgressBar = false;
            pForm.InfoMsg = "Przetwarzam operacje";
            try
            {
                // The progress bar first counts statements, then is reset for each kept statement
                // to count its operations.
                pForm.MaxProgressValue = xmlWB.Wyciag.Count;
                pForm.Show();
                Application.DoEvents();
                for (int w = 0; w < xmlWB.Wyciag.Count; w++)
                {
                    int oL = xmlWB.Wyciag[w].Operacja.Count;

                    // Statements with no operations are skipped, and so are statements whose
                    // account differs from TylkoRachW. A statement with no account is kept even
                    // when an account is chosen.
                    if (oL > 0)
                    {
                        bool fTak = true;
                        string infoW = "Wyciąg ";
                        DataWyc = DateTime.MinValue;
                        NrWyc = "";
                        RachWyc = "";

                        if (xmlWB.Wyciag[w].NumerWyc != null) { NrWyc = xmlWB.Wyciag[w].NumerWyc.Trim(); infoW = infoW + " nr "+NrWyc; }
                        if (xmlWB.Wyciag[w].DataWyc != null) { DataWyc = (DateTime)xmlWB.Wyciag[w].DataWyc; infoW = infoW + " z dnia: " + DataWyc.ToString("dd-MM-yyyy"); }
                        if (xmlWB.Wyciag[w].Rachunek != null) { RachWyc = xmlWB.Wyciag[w].Rachunek; infoW = infoW + "   rachunek: " + RachWyc; 
                        if ((TylkoRachW.Length > 0) && (RachWyc != TylkoRachW)) fTak = false;
                         }

                        if (fTak)
                        {
                        pForm.InfoMsg = $"Wyciąg {w + 1} z {xmlWB.Wyciag.Count}";
                        pForm.ResetProgress();

                        pForm.MaxProgressValue = oL;

                        for (int o = 0; o < oL; o++)
                        {
                            pForm.StepMsg = $"Pozycja {o + 1}";
                            pForm.StepProgress();
                            Application.DoEvents();
                            short i = xmlWB.Wyciag[w].Operacja[o].Pozycja;
                            string r = xmlWB.Wyciag[w].Operacja[o].Rachunek;
                            DateTime data = xmlWB.Wyciag[w].Operacja[o].DataOperacji;
                            decimal kwota = xmlWB.Wyciag[w].Operacja[o].Kwota;

                            // Maps the debit/credit mark to Typ: C or CN gives 1, RC gives 2, D or
                            // DN gives 3, RD gives 4, and anything else gives 0.
                            xx = xmlWB.Wyciag[w].Operacja[o].Strona;
                            if (xx == "C" || xx == "CN")
                                typ = 1;
                            else
                            if (xx == "D" || xx == "DN")
                                typ = 3;
                            else
                            if (xx == "RC") typ = 2;
                            else
                            if (xx == "RD") typ = 4;
                            else typ = 0;

                            // Apostrophes in the counterparty and description are replaced by
                            // spaces, because these two values go into the SQL without SqlTxt.
                            string strK = "";
                            string strO = "";
                            if (xmlWB.Wyciag[w].Operacja[o].Kontrahent != null)
                                strK = xmlWB.Wyciag[w].Operacja[o].Kontrahent.Replace("'", " ");
                            if (xmlWB.Wyciag[w].Operacja[o].TrescOperacji != null)
                                strO = xmlWB.Wyciag[w].Operacja[o].TrescOperacji.Replace("'", " ");
                            if (xmlWB.Wyciag[w].Operacja[o].SWIFT != null)
                                strSwift = xmlWB.Wyciag[w].Operacja[o].SWIFT;
                            else strSwift = "";
                            if (xmlWB.Wyciag[w].Operacja[o].GVC != null)
                                strGVC = xmlWB.Wyciag[w].Operacja[o].GVC;
                            else strGVC = "";
                            // A zero VAT and an empty invoice are both written as Null.
                            string strF = "";
                            decimal dVat = 0;
                            if (xmlWB.Wyciag[w].Operacja[o].VAT != 0) dVat = xmlWB.Wyciag[w].Operacja[o].VAT;
                            if (xmlWB.Wyciag[w].Operacja[o].Faktura != null) strF = xmlWB.Wyciag[w].Operacja[o].Faktura;

                            // The description is cut to 500 characters to fit OpisOp
                            // nvarchar(500).
                            if (strO.Length > 500) strO = strO.Substring(0, 500);
                            // Dates are written as yyyyMMdd literals and amounts in invariant
                            // two-decimal format, so 1234.5 becomes 1234.50 whatever the user's
                            // culture. LpW is the 1-based statement index, Lp the operation's
                            // Pozycja, and Blad starts at 0.
                            string ss = $@"INSERT INTO #TransBank (LpW,NrW,DataW,RachunekW,
                        Lp,NumerRachunku,Typ,SWIFT,GVC,DataOp,OpisOp,KLientN,Kwota,Faktura,Vat,Blad)
                        Values ({w + 1},'{SqlTxt(NrWyc)}',{(DataWyc == DateTime.MinValue ? "Null" : "'" + DataWyc.ToString("yyyyMMdd") + "'")},'{SqlTxt(RachWyc)}',
                            {i},'{SqlTxt(r)}',{typ},{(strSwift.Length == 0 ? "Null" : "'" + SqlTxt(strSwift.Trim()) + "'")},{(strGVC.Length == 0 ? "Null" : "'" + SqlTxt(strGVC.Trim()) + "'")},'{data:yyyyMMdd}','{strO}','{strK}',{kwota.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture)},{(strF.Length == 0?"Null":"'" + SqlTxt(strF.Trim()) + "'")},{(dVat == 0 ? "Null" : "'" + dVat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "'")},{0})";
                            CommonInfo.ExecuteNonQuerySQL(ss);

                        }
                        }

                    }
                }

            }
            finally { 
                    // The progress window closes even when an insert throws; the exception still
                    // propagates out of SaveData.
                    pForm.Close();
                    pForm = null;
                }

            DataTable dtr = CommonInfo.OpenSQLDataTable($"exec fkn_TransBank_alg {_JK},'{SqlTxt(_RokObr)}',{_ID}");
            if (dtr.Rows.Count == 0)
                {
                    MessageBox.Show("Brak danych do transmisji ???", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

            // A zero Bl posts at once; otherwise the user completes the rows in F_UzupBanki first.
            if (Convert.ToInt32(dtr.Rows[0]["Bl"]) == 0) {
                ZapiszDok();
            }
            else {
                using (F_UzupBanki fb = new F_UzupBanki(_RokObr))
                {

                    if (fb.ShowDialog() == DialogResult.OK)
                    {

                        dtr = new DataTable();
                        dtr = CommonInfo.OpenSQLDataTable("SELECT Ile=count(*) FROM #TransBank WHERE (UID_konta is Not Null) AND (Blad=0)");
                        if (dtr.Rows.Count == 0 || Convert.ToInt32(dtr.Rows[0]["Ile"]) == 0)
                        {
                            MessageBox.Show("Brak poprawnych danych do transmisji ???", "Uwaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        ZapiszDok();
                        return true;
                    }
                    else return false;
                }
            }
            // Reached only after the direct ZapiszDok call.
            return false;
        }

        /// <summary>
        /// Creates the package when UIDp is empty. Then it calls fkn_TransBank_nowyDok to turn the
        /// #TransBank rows into documents using the chosen document type, document and booking
        /// dates, rate and login. Last it runs the follow-up steps chosen by the check boxes.
        /// </summary>
        private void ZapiszDok()
        {
            string ss = "";
            DataTable dtb = new DataTable();



            // A new package is described by the plugin method's name or by the file name. The file
            // form is kept within 60 characters: a long name first drops to the shorter prefix and
            // is then cut at 60.
            if (UIDp == Guid.Empty)
            {
                UIDp = Guid.NewGuid();
                string s;
                if (cbSposob.SelectedItem != null && (string)((DataRowView)cbSposob.SelectedItem)["Typ"]== "Zewnętrzna wtyczka")
                    s = $"transmisja wyciągów {cbSposob.Text}";
                else
                {
                    s = $"transmisja wyciągów z pliku: {Path.GetFileName(tbPlik.Text)}";
                    if (s.Length > 60)
                    {
                        s = $"z plik: {Path.GetFileName(tbPlik.Text)}";
                        if (s.Length > 60) s = s.Substring(0, 60);
                    }
                }
                // NrPaczki is not supplied in the insert; it is read back from the new row below.
                ss = $@"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                Values ('{UIDp}', {_JK}, '{SqlTxt(_OkrSpr)}', '{DateTime.Now:yyyyMMdd}','{SqlTxt(s)}','{SqlTxt(CommonInfo.LoginName)}')";
                CommonInfo.ExecuteNonQuerySQL(ss);

                dtb = new DataTable();
                ss = $"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{UIDp}')";
                dtb = CommonInfo.OpenSQLDataTable(ss);
                if (dtb.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    NrPaczki = Convert.ToInt16(dtb.Rows[0]["NrPaczki"]);

                }

            }
            NrDow1 = "";
            NrDow = "";
            dtb = new DataTable();
            ss = $@"EXEC fkn_TransBank_nowyDok '{UIDp}',{_JK},'{SqlTxt(_OkrSpr)}','{SqlTxt((string)cbTypD.SelectedValue)}','{dtpDataDow.Value:yyyyMMdd}','{dtpDataKs.Value:yyyyMMdd}',{WskWaluty},'{SqlTxt(CommonInfo.LoginName)}'";
            dtb = CommonInfo.OpenSQLDataTable(ss);
            // The procedure's first row gives NumDow1 and NumDow. No row leaves both empty, which
            // skips the follow-up steps and the report in SaveData.
            if (dtb.Rows.Count > 0)
            {
                NrDow1 = (string)dtb.Rows[0]["NumDow1"];
                NrDow = (string)dtb.Rows[0]["NumDow"];
            }

            if (NrDow.Length > 0)
            {

                // xPP runs one of two procedures on the package, chosen by xPPf; both take only
                // the package UID.
                if (xPP.Checked)
                {
                    lblUwagi.Text = $"Paczka: {NrPaczki}  - łącze należnosci i zobowiązania";
                    Application.DoEvents();

                    if (xPPf.Checked)
                        ss = $"EXEC fk_NalZob_PPf '{UIDp}'";
                    else
                        ss = $"EXEC fk_NalZob_PP '{UIDp}'";
                    CommonInfo.ExecuteNonQuerySQL(ss);
                }

                // x54 first marks the package with l45 = 1, then runs fk_P45 for it with JK, year
                // and login.
                if (x54.Checked)
                {
                    lblUwagi.Text = $"Paczka: {NrPaczki}  - przenosze 5 -> 4";
                    Application.DoEvents();

                    ss = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(ss, UIDp));

                    ss = $"EXEC fk_P45 '{UIDp}',{_JK},'{SqlTxt(_RokObr)}',0,'{SqlTxt(CommonInfo.LoginName)}'";
                    CommonInfo.ExecuteNonQuerySQL(ss);
                }
            }


            lblUwagi.Text = "Koniec";
            Application.DoEvents();

        }

        /// <summary>
        /// Parses an MT940 text file into xmlWB. A line starting with ':' opens a new field, and
        /// other lines are appended to the field buffered in Tem, so a field is dispatched only
        /// when the next one begins. :61: and :86: go to ZapiszTransakcje; :20:, :25:, :28C: and
        /// :60F: go to ZapiszWyciag. A closing balance (:62x: or :64:) adds the pending operation,
        /// and other tags are discarded.
        /// </summary>
        private void ZapiszMT940()
        {
            takP = false;
            takW = false;
            tak20 = false;
            BezRach = "";
            PozycjaOperacji = 0;
            // Code page 1250 is the default. Kodowanie values UTF-8, 852 and ISO-8859-2 select
            // those encodings, and any other value keeps 1250.
            System.Text.Encoding str = System.Text.Encoding.GetEncoding(1250);

            switch (Kodowanie)
            {
                case "UTF-8":
                    str = System.Text.Encoding.GetEncoding("UTF-8");
                    break;
                case "852":
                    str = System.Text.Encoding.GetEncoding(852);
                    break;
                case "ISO-8859-2":
                    str = System.Text.Encoding.GetEncoding("ISO-8859-2");
                    break;
            }

            parMT940 = new ParMT940();
            // Parameters come from the method's Parametry XML. On an error a message is shown and
            // parsing goes on with whatever parMT940 holds.
            DataTable dtc = CommonInfo.OpenSQLDataTable($"select * from fktTransmisjaWyc_par WHERE ID={(Int32)cbSposob.SelectedValue}");

            if (dtc.Rows.Count > 0)
            if (dtc.Rows[0]["Parametry"] != DBNull.Value)
            {
                string xml = (string)dtc.Rows[0]["Parametry"];
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(ParMT940));
                    StringReader fs = new StringReader(xml);
                    parMT940 = (ParMT940)ser.Deserialize(fs);
                    // Unless BezSep is set, each configured code gets the separator prefix. With
                    // Znak '~', the code '38' becomes '~38' and then matches only at a subfield
                    // start; codes already starting with Znak are left as they are.
                    if ((parMT940.Znak != string.Empty) && (!parMT940.BezSep))
                    {
                        if (!parMT940.Ko1.StartsWith(parMT940.Znak) && parMT940.Ko1.Length > 0) parMT940.Ko1 = parMT940.Znak + parMT940.Ko1;
                        if (!parMT940.Ko2.StartsWith(parMT940.Znak) && parMT940.Ko2.Length > 0) parMT940.Ko2 = parMT940.Znak + parMT940.Ko2;
                        if (!parMT940.Ko3.StartsWith(parMT940.Znak) && parMT940.Ko3.Length > 0) parMT940.Ko3 = parMT940.Znak + parMT940.Ko3;
                        if (!parMT940.Ko4.StartsWith(parMT940.Znak) && parMT940.Ko4.Length > 0) parMT940.Ko4 = parMT940.Znak + parMT940.Ko4;
                        if (!parMT940.Op1.StartsWith(parMT940.Znak) && parMT940.Op1.Length > 0) parMT940.Op1 = parMT940.Znak + parMT940.Op1;
                        if (!parMT940.Op2.StartsWith(parMT940.Znak) && parMT940.Op2.Length > 0) parMT940.Op2 = parMT940.Znak + parMT940.Op2;
                        if (!parMT940.Op3.StartsWith(parMT940.Znak) && parMT940.Op3.Length > 0) parMT940.Op3 = parMT940.Znak + parMT940.Op3;
                        if (!parMT940.Op4.StartsWith(parMT940.Znak) && parMT940.Op4.Length > 0) parMT940.Op4 = parMT940.Znak + parMT940.Op4;
                        if (!parMT940.Ra1.StartsWith(parMT940.Znak) && parMT940.Ra1.Length > 0) parMT940.Ra1 = parMT940.Znak + parMT940.Ra1;
                        if (!parMT940.Ra2.StartsWith(parMT940.Znak) && parMT940.Ra2.Length > 0) parMT940.Ra2 = parMT940.Znak + parMT940.Ra2;
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show($"Błąd odczytu parametrów : {ee.Message}");
                }
            }

            string sa = string.Empty;
            Tem = "";
            // Wildcards become SQL LIKE ones: '12*' becomes '12%', and '?' becomes '_'.
            if (parMT940.BezNrRachunku != null)
            {
                BezRach = parMT940.BezNrRachunku;
                BezRach = BezRach.Replace('*', '%');
                BezRach = BezRach.Replace('?', '_');
            }

            // Header buffers and the first statement are reset here. Wyciagi is not, so the caller
            // must empty it first, as SaveData does.
            DataWyc = DateTime.MinValue;
            RachWyc = "";
            NrWyc = "";
            DataWyc20 = DateTime.MinValue;
            RachWyc20 = "";
            NrWyc20 = "";
            Wyciag = new RENRONEX_Wyciag();
            WyciagOperacje = new List<RENRONEX_WB_Operacja>();
            F_ProgressForm pForm = null;

            pForm = new F_ProgressForm();
            pForm.HideProgressBar = false;
            pForm.InfoMsg = "Przetwarzam plik";

            try
            {
                // The file is read twice: once to count lines for the progress bar, then again
                // after rewinding. DiscardBufferedData is needed because the reader's buffer still
                // holds the end of the file.
                using (StreamReader sr = new StreamReader(tbPlik.Text, str))
                {
                    int Il = 0;
                    while (sr.ReadLine() != null) Il++;
                    pForm.MaxProgressValue = Il;
                    pForm.Show();
                    Application.DoEvents();
                    sr.DiscardBufferedData();
                    sr.BaseStream.Seek(0, SeekOrigin.Begin);
                    int il = 0;
                    while (sr.Peek() >= 0)
                    {
                        string t = sr.ReadLine();
                        pForm.StepProgress();
                        pForm.StepMsg = $"Linia {il}";
                        il++;
                        // Lines are trimmed before the colon test, so indented tags still open a
                        // field and blank lines are ignored.
                        t = t.Trim();
                        if (t.Length > 0)
                        {
                            if (t.Substring(0, 1) == ":")
                            {
                                // The first field is only buffered. A buffered field of four
                                // characters or fewer is replaced without being dispatched.
                                if (Tem.Length == 0) Tem = t;
                                else
                                if (Tem.Length > 4)
                                {
                                    sa = Tem.Substring(0, 4);
                                    if (sa == ":61:")
                                    {
                                        // xx names the tag so the callee knows which field Tem
                                        // holds. Tem is replaced only after the call because the
                                        // callee reads it.
                                        xx = "61";
                                        ZapiszTransakcje();
                                        Tem = t;
                                    }
                                    else
                                    if (sa == ":86:")
                                    {
                                        xx = "86";
                                        ZapiszTransakcje();
                                        Tem = t;
                                    }
                                    else
                                    if (sa == ":20:")
                                    {
                                        xx = "20";
                                        ZapiszWyciag();
                                        Tem = t;
                                    }
                                    else
                                    if (sa == ":25:")
                                    {
                                        xx = "25";
                                        ZapiszWyciag();
                                        Tem = t;
                                    }
                                    else
                                    if (Tem.Substring(0, 5) == ":28C:")
                                    {
                                        xx = "28C";
                                        ZapiszWyciag();
                                        Tem = t;
                                    }
                                    else
                                    if (Tem.Substring(0, 5) == ":60F:")
                                    {
                                        xx = "60F";
                                        ZapiszWyciag();
                                        Tem = t;
                                    }
                                    else
                                    if ((Tem.Substring(0, 3) == ":62") && (Tem.Substring(4, 1) == ":") || (sa == ":64:"))
                                    {
                                        if (takP) ZapiszOperacje();
                                        takP = false;
                                        Tem = t;
                                    }
                                    else Tem = t;
                                }
                            else
                                Tem = t;
                            }
                            else
                                Tem = Tem + t;
                        }
                    }


                }
            }
            finally { pForm.Close();
                pForm = null;
            }

            // The last pending operation and the last statement are added after the loop, since no
            // later field triggers them.
            if (takP) ZapiszOperacje();

            Wyciag.Operacja = WyciagOperacje;
            Wyciagi.Add(Wyciag);
            xmlWB.Wyciag = Wyciagi;
        }

        /// <summary>
        /// Stores statement header values from the buffered field into the *20 fields; :60F: then
        /// hands them to ZapiszWyciag_2. A date that fails TryParseExact becomes DateTime.MinValue.
        /// </summary>
        private void ZapiszWyciag()
        {
            string ss = "", t;
            string data_s = "";
            byte data_d = 0;
            string data_fo = "YYMMDD";
            int il = -1;

            if (xx == "20")
            {
                tak20 = true;
                ss = "";
                DataWyc20 = DateTime.MinValue;
                // With Data_gdzie 0 the date comes from :20:, at the configured 1-based position
                // and format when both are given. Errors there are swallowed and leave an empty
                // date.
                if (parMT940.Data_gdzie == 0)
                {
                    if (!string.IsNullOrEmpty(parMT940.Data_format) && (parMT940.Data_od > 0))
                    {
                        data_fo = parMT940.Data_format.ToUpper();
                        data_d = parMT940.Data_od;
                        try
                        {
                            t = Tem.Substring(data_d - 1, data_fo.Length);
                            if (data_fo == "YYYYMMDD")
                                ss = t;
                            else
                                ss = F_YYYYMMDD(t, data_fo);


                        }
                        catch { }
                    }
                    else
                    {
                        // By default the date is six YYMMDD digits right after the tag, or after
                        // an 'ST' prefix: ':20:ST231115' gives '231115'.
                        ss = Tem.Substring(4, 2);

                        if (ss == "ST")
                        {
                            if (Tem.Length > 11)
                                ss = Tem.Substring(6, 6);
                            else
                                ss = "";
                        }
                        else
                        {
                            if (Tem.Length > 9)
                                ss = Tem.Substring(4, 6);
                            else
                                ss = "";
                        }
                    }

                    try
                    {
                        // A six-character date gets the century prefix, so '231115' becomes
                        // '20231115'.
                        if (ss.Length == 6)
                            ss = "20" + ss;
                        string format = "yyyyMMdd";
                        DateTime.TryParseExact(ss,
                               format, CultureInfo.InvariantCulture,
                               DateTimeStyles.None, out DateTime a);
                        DataWyc20 = a;
                    }
                    catch { }
                }

            }
            else
            if (xx == "25")
            {
                // :25: value without the tag, trimmed, with one leading slash removed:
                // ':25:/12345' gives '12345'.
                il = Tem.Length;
                ss = Tem.Substring(4, il - 4).Trim();
                if (ss.Substring(0, 1) == "/")
                    ss = ss.Substring(1);
                RachWyc20 = ss;
                return;
            }
            else
            if (xx == "28C")
            {
                // :28C: number after the five-character tag, cut to 10 characters.
                il = Tem.Length;
                ss = Tem.Substring(5, il - 5).Trim();
                if (ss.Length > 10) ss = ss.Substring(0, 10);
                try { NrWyc20 = ss; }
                catch { }
                return;
            }
            else
            if (xx == "60F")
            {
                // With Data_gdzie 1 the configured date is read from :60F: instead; this needs
                // both the format and the position.
                if (parMT940.Data_gdzie == 1)
                    if (parMT940.Data_format.Length > 0 && (parMT940.Data_od > 0))
                    {
                        ss = "";
                        data_fo = parMT940.Data_format.ToUpper();
                        data_d = parMT940.Data_od;
                        try
                        {
                            t = Tem.Substring(data_d - 1, data_fo.Length);
                            if (data_fo == "YYYYMMDD")
                                ss = t;
                            else
                                ss = F_YYYYMMDD(t, data_fo);

                        }
                        catch
                        {

                        }
                        try
                        {
                            if (ss.Length == 6)
                                ss = "20" + ss;
                            string format = "yyyyMMdd";
                            DateTime.TryParseExact(ss,
                                   format, CultureInfo.InvariantCulture,
                                   DateTimeStyles.None, out DateTime a);
                            DataWyc20 = a;
                        }
                        catch { }
                    }

                // Every :60F: passes the collected header to ZapiszWyciag_2, even when no date was
                // configured there.
                ZapiszWyciag_2();
            }
        }

        /// <summary>
        /// Decides whether collected header values start a new statement. The first call just
        /// adopts them. Later calls act only after a new :20: (tak20). A different account or date
        /// adds any pending operation to the current statement, closes it and opens a new one. The
        /// same account and date keep adding operations to the current statement and keep its
        /// number.
        /// </summary>
        private void ZapiszWyciag_2()
        {
            if (!takW)
            {
                DataWyc = DataWyc20;
                RachWyc = RachWyc20;
                NrWyc = NrWyc20;
                takW = true;
                tak20 = false;
                Wyciag.DataWyc = DataWyc;
                Wyciag.NumerWyc = NrWyc;
                Wyciag.Rachunek = RachWyc;
                return;
            }
            else
                if (takW && tak20)
            {
                tak20 = false;
                if ((RachWyc != RachWyc20) || (DataWyc != DataWyc20))
                {
                    DataWyc = DataWyc20;
                    RachWyc = RachWyc20;
                    NrWyc = NrWyc20;
                    if (takP)
                    {
                        ZapiszOperacje();
                        takP = false;
                    }
                    Wyciag.Operacja = WyciagOperacje;
                    Wyciagi.Add(Wyciag);
                }
                else return;

                Wyciag = new RENRONEX_Wyciag();
                WyciagOperacje = new List<RENRONEX_WB_Operacja>();
                Wyciag.DataWyc = DataWyc;
                Wyciag.NumerWyc = NrWyc;
                Wyciag.Rachunek = RachWyc;
            }
        }

        /// <summary>
        /// Parses one buffered transaction field. For :61: it starts a new operation and reads
        /// dates, mark, amount and transaction code. For :86: it fills the pending operation's
        /// code, account, description, VAT, invoice and counterparty.
        /// </summary>
        private void ZapiszTransakcje()
        {
            /*
                https://www.swift.com/standards/mt-category-9/mt-940#59_:61:_Statement_line_-_M_Repetitive

                :61:
                Pole 1: 6 cyfr w formacie RRMMDD                 - data waluty
                Pole 2: 4 cyfry w formacie MMDD - opcjonalnne    - data księgowania
                Pole 3: 1 litera - C, CR, D, DR                  - wskaźnik dzebet/kredyt
                Pole 4: max 15 znaków, przecinek jako separator  - kwota
                Pole 5: 4 - znakowe kody identyfikacjyjne        - typ transakcji
                Pole 6: max 18 znaków, odniesienie klienta /REF/ lub // - obowiązkowe
                :86:numer rachunku beneficjenta

             */

            string ss = "", t;
            string kartaK = "";

            int il, ie, w;
            ss = "";
            if (xx == "61")
            {

                // A :61: that follows a :20: header with no :60F: settles that header first;
                // otherwise the previous operation, if any, is added now.
                if (tak20)
                    ZapiszWyciag_2();
                else
                if (takP)
                {
                    ZapiszOperacje();
                }
                takP = true;

                WyciagOperacja = new RENRONEX_WB_Operacja();
                
                PozycjaOperacji = (short)(PozycjaOperacji + 1);
                WyciagOperacja.Pozycja = PozycjaOperacji;

                // The value date is the six characters after the tag with the century added. The
                // booking date is the statement date when known, otherwise the value date.
                ss = "20" + Tem.Substring(4, 6).Trim();
                string format = "yyyyMMdd";
                DateTime.TryParseExact(ss,
                       format, CultureInfo.InvariantCulture,
                       DateTimeStyles.None, out DateTime dd);
                WyciagOperacja.DataOperacji = dd;

                if (DataWyc == DateTime.MinValue)
                {
                    WyciagOperacja.DataKsiegowania = dd;
                }
                else
                {
                    WyciagOperacja.DataKsiegowania = DataWyc;
                }

                // The mark is read from Typ_od-1 for Typ_ile characters, by default from index 14
                // for 2. With Typ_od 15 and Typ_ile 1, ':61:2311151115C1234,56NTRFNONREF' gives
                // 'C'.
                il = 14;
                ie = 2;
                if (parMT940.Typ_od > 0 && parMT940.Typ_ile > 0)
                {
                    il = parMT940.Typ_od-1;
                    ie = parMT940.Typ_ile;
                }
                ss = Tem.Substring(il, ie).Trim();
                WyciagOperacja.Strona = ss;
                // The amount search takes up to 20 characters from Kwota_od-1, shortened at the
                // end of the field. With Kwota_od 16 the example gives '1234,56NTRFNONREF'.
                il = parMT940.Kwota_od;
                ie = 20;
                if (parMT940.Kwota_od > 0) il = parMT940.Kwota_od -1;
                w = Tem.Length;
                if ((il + ie) > w)
                    ie = w - il;
                ss = Tem.Substring(il, ie).Trim();

                // The amount ends at the first of the codes FCHG, NTRF, FMSC, EC2G or BICC, or
                // failing those at the first letter. With no letter at all, the whole slice is
                // taken as the amount.
                w = -1;
                w = ss.IndexOf("FCHG");
                if (w == -1) w = ss.IndexOf("NTRF");
                if (w == -1) w = ss.IndexOf("FMSC");
                if (w == -1) w = ss.IndexOf("EC2G");
                if (w == -1) w = ss.IndexOf("BICC");
                int i = 0;
                if (w == -1)
                {
                    for (i = 0; i < ss.Length; i++)
                    {
                        if (Char.IsLetter(ss[i])) break;
                    }
                    if (i == ss.Length)
                        w = -1;
                    else
                        w = i;
                }
                t = ss;
                if (i < ss.Length)
                {
                    if (w == -1)
                    {
                        w = ss.IndexOf(',');
                        if (w == 0) w = ss.IndexOf('.');
                        if (w > 0) t = ss.Substring(0, w + 3);
                        else t = "";
                    }
                    else
                    {
                        // Text before the code is the amount. The code runs up to NONREF when
                        // present, otherwise three characters, skipping a leading N. In the
                        // example NTRF is at 7 and NONREF at 11, so SWIFT is 'NTRF'; without
                        // NONREF it would be 'TRF'.
                        t = ss.Substring(0, w);
                        ie = ss.IndexOf("NONREF");
                        if (ie == -1)
                        {
                            ie = 3;
                            if (ss.Substring(w, 1) == "N") w += 1;
                        }
                        else
                            ie -= w;

                        if (w + ie > ss.Length) ie = ss.Length - w - 1;
                        if (ie > 0)
                        {
                            ss = ss.Substring(w, ie);
                            WyciagOperacja.SWIFT = ss;
                        }
                    }
                }
                if (t.Length > 0)
                {

                    decimal x = 0;
                    // The comma becomes a point and the text is parsed invariantly, so '1234,56'
                    // gives 1234.56. A value that fails parsing stores 0.
                    decimal.TryParse(t.Replace(',', '.'), System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out x);
                    WyciagOperacja.Kwota = x;
                }

                return;
            }
            else
            if ((xx == "86") && takP)
            {
                // A :86: is used only while an operation is pending and not dropped; fields
                // shorter than eight characters are ignored.
                if (Tem.Length < 8 || WyciagOperacja == null) return;
                string xxs = Tem.Substring(4);
                ss = Tem.Substring(4, 4);
                // When the text after the tag does not start with the separator, its first four
                // characters are the transaction code. '020~' is cut to '020' when the fourth
                // character is a space or the separator, and those four characters are removed
                // from xxs.
                if (ss.Substring(0, 1) != parMT940.Znak)
                {
                    xxs = xxs.Substring(4);
                    if ((ss.Substring(3, 1) == " ") || (ss.Substring(3, 1) == parMT940.Znak)) ss = ss.Substring(0, 3);
                    WyciagOperacja.GVC = ss;
                    // A code equal to BezGVC drops the operation: its position is given back and
                    // WyciagOperacja is set to null, which ZapiszOperacje then skips.
                    if (!String.IsNullOrEmpty(parMT940.BezGVC))
                        if (ss == parMT940.BezGVC)
                        {
                            PozycjaOperacji = (short)(PozycjaOperacji - 1);
                            WyciagOperacja = null;
                            return;
                        }
                }

                ss = "";

                // Account: the value after Ra1 up to the next separator, then Ra2's value
                // appended. With Znak '~' and Ra1 '~38', ':86:020~38PL123~20abc' gives 'PL123'. A
                // match at index 0 is ignored because the test is il > 0.
                xx = parMT940.Ra1;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = t;
                    }
                }
                xx = parMT940.Ra2;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = ss + t;
                    }
                }
                WyciagOperacja.Rachunek = ss;

                ss = "";

                // The description is built the same way from Op1 to Op4, in that order.
                xx = parMT940.Op1;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = t;
                    }
                }
                xx = parMT940.Op2;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = ss + t;
                    }
                }
                xx = parMT940.Op3;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = ss + t;
                    }
                }
                xx = parMT940.Op4;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1) t = t.Substring(0, il);
                        ss = ss + t;
                    }
                }


                // Card data: from the RaW marker in xxs, the text up to the next separator becomes
                // the account 'KARTA:' plus the card number (marker and one more character
                // removed), and xxs is cut after it. Then up to RaW_ile following complete
                // segments are joined into kartaK. With RaW 'KARTA', xxs 'abc~KARTA
                // 1234~SKLEP~MIASTO' and RaW_ile 2, the account is 'KARTA:1234' and kartaK is
                // 'SKLEP', since a last segment with no separator after it is not taken.
                xx = parMT940.RaW;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = xxs.IndexOf(xx);
                    if (il > 0)
                    {
                        string xx1 = xxs.Substring(0, il);
                        string Tem1 = xxs.Substring(il, xxs.Length - il);
                        il = Tem1.IndexOf(parMT940.Znak);
                        if (il > -1)
                        {
                            WyciagOperacja.Rachunek = "KARTA:" + Tem1.Substring(ie + 1, il - ie - 1).Trim();
                            xxs = xx1 + Tem1.Substring(0, il);
                            if (Tem1.Length - il - 1 > 0)
                                Tem1 = Tem1.Substring(il + 1, Tem1.Length - il - 1);
                            else Tem1 = "";
                            if (Tem1.Length > 0)
                            {
                                ie = parMT940.RaW_ile;
                                if (ie > 0)
                                {
                                    for (int i = 1; i <= ie; i++)
                                    {
                                        if (Tem1.Length > 0)
                                        {
                                            w = Tem1.IndexOf(parMT940.Znak);
                                            if (w > 0)
                                            {
                                                kartaK += Tem1.Substring(0, w);
                                                if (Tem1.Length - w - 1 > 0)
                                                    Tem1 = Tem1.Substring(w + 1, Tem1.Length - w - 1);
                                                else Tem1 = "";
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }


                // When no Op code matched, the description is the whole :86: text after the tag
                // and code.
                if (ss.Length == 0) ss = xxs;
                WyciagOperacja.TrescOperacji = ss;
                t = ss;
                // VAT is the value between '/VAT/' and the next slash, so '/VAT/23,00/' gives
                // 23.00. Without a closing slash VAT stays unset.
                il = t.IndexOf("/VAT/");
                if (il > -1)
                {
                    ss = t.Substring(il + 5, t.Length - il - 5);
                    il = ss.IndexOf("/");
                    if (il > -1)
                    {
                        ss = ss.Substring(0, il);
                        if (ss.Length > 0)
                        {

                            decimal x = 0;
                            decimal.TryParse(ss.Replace(',', '.'), System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out x);
                            WyciagOperacja.VAT = x;
                        }
                    }
                }

                ss = "";
                // Invoice: the text after '/INV/' up to '/TXT/', otherwise up to the separator,
                // cut to 30 characters for Faktura nvarchar(30). '/INV/FV1/2023/TXT/x' gives
                // 'FV1/2023'.
                il = t.IndexOf("/INV/");
                if (il > -1)
                {
                    ss = t.Substring(il + 5, t.Length - il - 5);
                    il = ss.IndexOf("/TXT/");
                    if (il > -1)
                    {
                        ss = ss.Substring(0, il);
                    }
                    else
                        if (ss.Length > 1)
                        {
                            il = ss.IndexOf(parMT940.Znak);
                            if (il > -1)
                                ss = ss.Substring(0, il);
                        }
                }
                if (ss.Length > 0)
                {
                    if (ss.Length > 30) ss = ss.Substring(0, 30);
                    WyciagOperacja.Faktura = ss;
                }

                ss = "";
                // The counterparty is built from Ko1 to Ko4 the same way as the account. A value
                // reading just 'DO:' after an 'OD:' code is dropped.
                xx = parMT940.Ko1;
                ie = xx.Length;

                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1)
                        {
                            t = t.Substring(0, il);
                            if ((xx.ToUpper() == "OD:" || xx.ToUpper() == (parMT940.Znak + "OD:").ToUpper()) && t.ToUpper() == "DO:")
                                t = "";
                        }
                        ss = t;
                    }
                }

                xx = parMT940.Ko2;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1)
                        {
                            t = t.Substring(0, il);
                            if (xx.ToUpper() == "OD:" && t.ToUpper() == "DO:")
                                t = "";
                        }
                        ss = ss + t;
                    }
                }

                xx = parMT940.Ko3;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1)
                        {
                            t = t.Substring(0, il);
                            if (xx.ToUpper() == "OD:" && t.ToUpper() == "DO:")
                                t = "";
                        }
                        ss = ss + t;
                    }
                }

                xx = parMT940.Ko4;
                ie = xx.Length;
                if (ie > 0)
                {
                    il = Tem.IndexOf(xx);
                    if (il > 0)
                    {
                        t = Tem.Substring(il + ie, Tem.Length - il - ie);
                        il = t.IndexOf(parMT940.Znak);
                        if (il > -1)
                        {
                            t = t.Substring(0, il);
                            if (xx.ToUpper() == "OD:" && t.ToUpper() == "DO:")
                                t = "";
                        }
                        ss = ss + t;
                    }
                }

                // When no counterparty was found, the card segments in kartaK are used.
                if (ss.Length == 0) ss = kartaK;
                if (ss.Length > 0)
                {
                    WyciagOperacja.Kontrahent = ss;
                }

            }
        }

        /// <summary>
        /// Adds the pending operation to the current statement, unless it was dropped (null) or its
        /// account matches BezRach. The database evaluates the LIKE match, with 1 meaning a match:
        /// with BezRach '12%', the account '12345' is skipped. A fresh operation object then
        /// replaces it, whether it was added or skipped.
        /// </summary>
        private void ZapiszOperacje()
        {

            if (WyciagOperacja == null) return;

            if (BezRach.Length > 0)
            {
                xx = WyciagOperacja.Rachunek;
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT Tak=CASE WHEN '{SqlTxt(xx)}' LIKE '{SqlTxt(BezRach)}' THEN 1 ELSE 2 END")) == 2)
                {
                    WyciagOperacje.Add(WyciagOperacja);
                }
            }
            else
                WyciagOperacje.Add(WyciagOperacja);

            WyciagOperacja = new RENRONEX_WB_Operacja();
        }

        /// <summary>
        /// Reorders a date by its format mask. Characters under Y, M and D are collected in that
        /// order and others are skipped, and a two-digit year gets '20'. 'DD.MM.YY' with '15.11.23'
        /// gives '20231115'. The date must be at least as long as the mask.
        /// </summary>
        private static string F_YYYYMMDD(string dd, string ff)
        {
            string rok = "", mies = "", dzien = "";
            for (int i = 0; i < ff.Length; i++)
            {
                if (ff.Substring(i, 1) == "Y")
                    rok += dd.Substring(i, 1);
                else
                if (ff.Substring(i, 1) == "M")
                    mies += dd.Substring(i, 1);
                else
                if (ff.Substring(i, 1) == "D")
                    dzien += dd.Substring(i, 1);
            }

            if (rok.Length == 2)
                rok = "20" + rok;
            return rok + mies + dzien;
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, so a'b becomes a''b. Null stays null,
        /// which an interpolated string renders as empty.
        /// </summary>
        private static string SqlTxt(string s)
        {
            return s?.Replace("'", "''");
        }

        /// <summary>
        /// Reads the method's parameters, then deserializes the file in tbPlik as P88XML_WB into
        /// xmlWB. A read error is shown with its inner message and leaves the fresh xmlWB created
        /// before the read.
        /// </summary>
        private void ZapiszXML()
        {
            System.Text.Encoding.GetEncoding(1250);
            switch (Kodowanie)
            {
                case "UTF-8":
                    System.Text.Encoding.GetEncoding("UTF-8");
                    break;
                case "852":
                    System.Text.Encoding.GetEncoding(852);
                    break;
                case "ISO-8859-2":
                    System.Text.Encoding.GetEncoding("ISO-8859-2");
                    break;
            }

            parMT940 = new ParMT940();
            DataTable dtc = CommonInfo.OpenSQLDataTable($"select * from fktTransmisjaWyc_par WHERE ID={(Int32)cbSposob.SelectedValue}");

            if (dtc.Rows.Count > 0)
                if (dtc.Rows[0]["Parametry"] != DBNull.Value)
                {
                    string xml = (string)dtc.Rows[0]["Parametry"];
                    try
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(ParMT940));
                        StringReader fs = new StringReader(xml);
                        parMT940 = (ParMT940)ser.Deserialize(fs);
                    }
                    catch (System.Exception ee)
                    {
                        MessageBox.Show($"Błąd odczytu parametrów : {ee.Message}");
                    }
                }

            xmlWB = new P88XML_WB();
            try
            {
                using (System.IO.Stream reader = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(P88XML_WB));
                    xmlWB = (P88XML_WB)ser.Deserialize(reader);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show($"Błąd: {ee.Message}{(ee.InnerException != null ? "\n" + ee.InnerException.Message : string.Empty)}");
            }
        }

        /// <summary>
        /// The flag is cleared in finally, so an exception inside SaveData does not block later
        /// runs.
        /// </summary>
        private void SaveDataOnce(bool Zamknij)
        {
            if (_Zapis)
                return;
            _Zapis = true;
            try
            {
                SaveData(Zamknij);
            }
            finally
            {
                _Zapis = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataOnce(true);
        }

        private void btnSave1_Click(object sender, EventArgs e)
        {
            SaveDataOnce(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form-level accelerators from Parametry.accelHash. KeyPreview is set on the form, so keys
        /// reach here before the focused control. A matched key is marked handled even when it maps
        /// to neither Exit nor Save.
        /// </summary>
        private void F_TransBank_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ss = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ss))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveDataOnce(true);
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the form. It restores settings, applies rights and period locks, and limits the
        /// booking date to the period. It loads all combo lists, restores the last method, file and
        /// document type, and creates the session temp table #TransBank that Transmisja uses.
        /// </summary>
        private void F_TransBank_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);

            xPP.Checked = (frmSettings.GetSettingValue("xPP", "0") == "1");
            xPPf.Checked = (frmSettings.GetSettingValue("xPPf", "0") == "1");

            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            DataTable dtr = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{SqlTxt(_OkrSpr)}'");

            // Both dates start at today. The booking date is then clamped into the period, so
            // today after DataDo gives DataDo.
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            if (dtr.Rows.Count > 0)
            {
                if (dtr.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dtr.Rows[0]["DataOd"];
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                        dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dtr.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dtr.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                        dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
                // A lock date on the period, or failing that on the year, disables saving.
                if (dtr.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            if (!_Blokada)
            {
                dtr = new DataTable();
                dtr = CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{SqlTxt(_RokObr)}'");
                if (dtr.Rows.Count > 0)
                    if (dtr.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
            }

            dtr = new DataTable();
            // x54 starts checked when the JK's K45 flag is true; the user can still change it.
            dtr = CommonInfo.OpenSQLDataTable($"SELECT K45 FROM fksJednKalk  WHERE JK={_JK}");
            if (dtr.Rows.Count != 0)
                if ((dtr.Rows[0]["K45"] != DBNull.Value) && ((bool)dtr.Rows[0]["K45"] == true))
                    x54.Checked = true;

            Paczki();

            dtRach = new DataTable();
            dtRach = CommonInfo.OpenSQLDataTable($@"SELECT Konto, NazwaKonta, Napis=IsNull(NazwaKonta,'') +'  -  '+Konto
                    FROM fksBankiWlasne WHERE (RK='R') AND (JK={_JK})  
                    ORDER BY NazwaKonta,Konto DESC");
            cbTylkoRach.DisplayMember = "Napis";
            cbTylkoRach.ValueMember = "Konto";
            cbTylkoRach.DataSource = dtRach;
            // With no account chosen, all statements are imported.
            cbTylkoRach.SelectedItem = null;

            dtTypD = new DataTable();
            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            // A saved document type that no longer exists is ignored.
            xx = frmSettings.GetSettingValue("TypD", "-1");
            if (xx != "-1")
                try { cbTypD.SelectedValue = xx; }
                catch { }


            // Sposob(-1) restores the saved method and sets the currency panel, encoding and file
            // controls from it.
            Sposob(-1);

            xx = frmSettings.GetSettingValue("Plik", "-1");
            if (xx != "-1")
                tbPlik.Text = xx;


            // The temp table is dropped and recreated each time the form is shown. Transmisja
            // fills only some of its columns; the rest start Null.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransBank')) IS NOT NULL) DROP TABLE #TransBank");
            CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #TransBank (ID int IDENTITY(1,1) NOT NULL,
    LpW int,NrW varchar(20),DataW datetime,RachunekW varchar(40) ,
    Lp int NOT NULL,NumerRachunku varchar(40) NULL,Typ tinyint NULL,SWIFT [varchar](4) NULL,GVC varchar(4) NULL,
	TypOperacjiGVC varchar(40) NULL,ReferencjeBank varchar(16) NULL,KodZwrotnyKl varchar(16) NULL,
	DataOp datetime NULL,OpisOp nvarchar(500) NULL,KlientN nvarchar(200) NULL,
    Kwota money NULL,KwotaW money NULL,Vat money NULL,WskWaluty int NULL,
    Konto varchar(30) NULL,	Rozrachunki smallint NULL,Waluta bit NULL,UID_konta uniqueidentifier NULL,
	Strona tinyint NULL,Tresc nvarchar(100) NULL,IDKontrahenta int NULL,UID_tblPracownicy uniqueidentifier NULL,
	IDUrzedu int NULL,Faktura nvarchar(30) NULL, NrKSeF varchar(35) NULL,DataZaplaty datetime NULL,SposobZaplaty nvarchar(30) NULL,
	ROR nvarchar(3) NULL,Blad int)");

            try
            {
                cbSposob.Focus();
            }
            catch { };
        }

        /// <summary>
        /// Lists open packages of this JK and period, newest first. A preset UIDp is selected and
        /// the combo locked, so the import stays in that package. If it is not among the open
        /// packages, UIDp is cleared and the choice stays free.
        /// </summary>
        private void Paczki()
        {
            dtPaczki = new DataTable();
            dtPaczki = CommonInfo.OpenSQLDataTable($@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{SqlTxt(_OkrSpr)}') 
                    ORDER BY NrPaczki DESC");

            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    UIDp = Guid.Empty;
                }
                else cbPaczki.Enabled = false;
            }
            else
                cbPaczki.SelectedItem = null;
        }

        /// <summary>
        /// Reloads this JK's methods with their plugin names and selects ID, or the saved setting
        /// when ID is -1; an ID that cannot be selected leaves nothing chosen. Then _ID, currency
        /// and encoding follow the selection, and the file box and button are hidden for the plugin
        /// type.
        /// </summary>
        private void Sposob(int ID)
        {
            dtSposob = new DataTable();
            dtSposob = CommonInfo.OpenSQLDataTable($@"SELECT PA.*, PL.PlugInName FROM fktTransmisjaWyc_par PA
LEFT JOIN toolSysPlugIns PL ON PL.ID = PA.Wtyczka WHERE PA.JK={_JK} ORDER By PA.Nazwa");
            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            cbSposob.SelectedItem = null;
            if (ID != -1)
                try
                {
                    cbSposob.SelectedValue = ID;
                }
                catch { }
            else
            {
                string Sposob = frmSettings.GetSettingValue("Sposob", "-1");
                if (Sposob != "-1")
                    try
                    {
                        cbSposob.SelectedValue = Convert.ToInt32(Sposob);
                    }
                    catch { }
            }

            if (cbSposob.Text.Length > 0)
            {
                _ID = Convert.ToInt32(cbSposob.SelectedValue);
                Waluty();
            }
            else
            {
                _ID = -1;
                panWaluta.Visible = false;
            }
            string t = string.Empty;
            if (cbSposob.SelectedItem != null)
            {
                t = ((DataRowView)cbSposob.SelectedItem)["Typ"] as string ?? string.Empty;
            }
            tbPlik.Visible = t != "Zewnętrzna wtyczka";
            btnPlik.Visible = tbPlik.Visible;
        }

        /// <summary>
        /// When the method has a Waluta, shows the rate panel and loads that currency's rates.
        /// Kodowanie comes from the method or defaults to '1250'. With no method chosen, everything
        /// is reset.
        /// </summary>
        private void Waluty()
        {
            if (cbSposob.Text.Length > 0)
            {
                _ID = Convert.ToInt32(cbSposob.SelectedValue);
                if (dtSposob.Rows[cbSposob.SelectedIndex]["Waluta"] != DBNull.Value)
                {
                    panWaluta.Visible = true;
                    IDWaluty = (string)dtSposob.Rows[cbSposob.SelectedIndex]["Waluta"];
                    Waluta(IDWaluty);
                }
                else
                    panWaluta.Visible = false;

                if (dtSposob.Rows[cbSposob.SelectedIndex]["Kodowanie"] != DBNull.Value)
                {
                    Kodowanie = (string)dtSposob.Rows[cbSposob.SelectedIndex]["Kodowanie"];
                }
                else
                    Kodowanie = "1250";
            }
            else
            {
                _ID = -1;
                panWaluta.Visible = false;
                IDWaluty = "";
                Kodowanie = "1250";
            }
        }

        /// <summary>
        /// Lists all rates of the currency newest first and preselects the newest one dated before
        /// the booking date. A booking on 15-11-2023 picks the latest row dated 14-11-2023 or
        /// earlier, and the higher table number wins on the same day. This runs whenever Waluty
        /// runs, including on every form activation, so a rate picked by hand is then reselected.
        /// </summary>
        private void Waluta(string IDw)
        {
            DateTime dm1 = (DateTime)dtpDataKs.Value;
            dm1 = dm1.Date;
            DateTime dm = dm1.AddDays(-1);

            dtWaluta = new DataTable();
            string ss = $@"SELECT Napis='Data: '+convert(varchar(10),Dzien,105)+'   tab:'+NrTabeli +'     kurs '+IsNull(IDWaluty,'')+': '+convert(varchar(15),Kurs,2)+CASE WHEN IsNull(Przelicznik,1)<>1 THEN '     przelicznik: '+convert(varchar(15),Przelicznik) ELSE '' END,* 
                FROM tslKursyWalut WHERE IDWaluty='{SqlTxt(IDw)}' ORDER BY Dzien DESC,NrTabeli DESC";
            dtWaluta = CommonInfo.OpenSQLDataTable(ss);
            cbWaluta.DisplayMember = "Napis";
            cbWaluta.ValueMember = "ID";
            cbWaluta.DataSource = dtWaluta;
            cbWaluta.SelectedItem = null;

            DataTable dt1 = CommonInfo.OpenSQLDataTable($"SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{SqlTxt(IDw)}') AND (Dzien<='{dm:yyyyMMdd}') ORDER BY Dzien DESC, NrTabeli DESC");

            if (dt1.Rows.Count > 0)
                cbWaluta.SelectedValue = (int)dt1.Rows[0]["ID"];
            else
                cbWaluta.SelectedItem = null;
        }

        /// <summary>
        /// Saves the choices; -1 marks an empty choice, matching the defaults read in
        /// F_TransBank_Shown.
        /// </summary>
        private void F_TransBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", (xPP.Checked ? "1" : "0"));
            frmSettings.SetSettingValue("xPPf", (xPPf.Checked ? "1" : "0"));

            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);

            if (cbSposob.Text.Length == 0)
                frmSettings.SetSettingValue("Sposob", "-1");
            else
                frmSettings.SetSettingValue("Sposob", Convert.ToString(cbSposob.SelectedValue));


            if (tbPlik.Text.Length == 0)
                frmSettings.SetSettingValue("Plik", "-1");
            else
                frmSettings.SetSettingValue("Plik", tbPlik.Text);

        }

        /// <summary>
        /// Reacts only when the user changes the combo while it has focus; selections made by code
        /// in Sposob do their own update.
        /// </summary>
        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSposob.Focused)
            {
                string t = string.Empty;
                if (cbSposob.SelectedItem != null)
                {
                    t = ((DataRowView)cbSposob.SelectedItem)["Typ"] as string ?? string.Empty;
                }
                tbPlik.Visible = t != "Zewnętrzna wtyczka";
                btnPlik.Visible = tbPlik.Visible;
                Waluty();
            }
        }

        /// <summary>
        /// The dialog starts in the current file's folder, or else the program's folder. Its filter
        /// uses the method's Roz extension when set.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string sciezka = "";
            if (tbPlik.Text.Length > 0)
                sciezka = Path.GetDirectoryName(tbPlik.Text);
            if (sciezka.Length == 0)
                sciezka = Path.GetDirectoryName(Application.ExecutablePath);

            OpenFileDialog fd = new OpenFileDialog();
            if (cbSposob.Text.Length > 0)
                if (dtSposob.Rows[cbSposob.SelectedIndex]["Roz"] != DBNull.Value)
                    fd.Filter = $"*.{dtSposob.Rows[cbSposob.SelectedIndex]["Roz"]}|*.{dtSposob.Rows[cbSposob.SelectedIndex]["Roz"]}|(Wszystkie | *.*";
                else
                    fd.Filter = "Wszystkie|*.*|Pliki tekstowe(*.txt)|*.txt|Pliki XML|*.xml|Pliki STA|*.sta";
            else
                fd.Filter = "Wszystkie|*.*|Pliki tekstowe(*.txt)|*.txt|Pliki XML|*.xml|Pliki STA|*.sta";

            fd.InitialDirectory = sciezka;
            if (fd.ShowDialog() == DialogResult.OK)
                tbPlik.Text = fd.FileName;

        }

        /// <summary>
        /// Opens one instance as an MDI child of this form's parent, or brings an open one forward.
        /// </summary>
        private void btnSposob_Click(object sender, EventArgs e)
        {
            var f = CommonInfo.FindFormOpen("F_ParBanki");
            if (f == null)
            {
                f = new F_ParBanki();
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno", "Info");
            }
        }

        /// <summary>
        /// Opens one instance as an MDI child of this form's parent, or brings an open one forward.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            var f = CommonInfo.FindFormOpen("F_AlgBanki");
            if (f == null)
            {
                f = new F_AlgBanki();
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno", "Info");
            }

        }
        
        /// <summary>
        /// Reloads the method list on every activation, keeping the current method, so rows changed
        /// in the database meanwhile show up. This also re-runs Waluty and resets the rate choice.
        /// </summary>
        private void F_TransBank_Activated(object sender, EventArgs e)
        {
            if (cbSposob.Text.Length > 0)
                _ID =Convert.ToInt32(cbSposob.SelectedValue);
            else _ID = -1;
            Sposob(_ID);
        }

        /// <summary>
        /// Skipped while the box is hidden. A missing or unreadable path cancels validation and
        /// shows an error icon. btnPlik and btnExit do not cause validation, so browsing and
        /// leaving still work.
        /// </summary>
        private void tbPlik_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!tbPlik.Visible) return;
            try {
                    e.Cancel = (!File.Exists(tbPlik.Text));
            }
            catch {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbPlik, $"Plik nie istnieje lub nie ma do niego dostępu");
            }
        }

        /// <summary>
        /// Clears the error icon once the path validates.
        /// </summary>
        private void tbPlik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPlik, string.Empty);
        }
    }
}
