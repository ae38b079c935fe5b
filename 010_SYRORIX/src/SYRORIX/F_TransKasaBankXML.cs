/*
 * Imports a KASA-BANK register from an XML file into the ledger as booking documents inside a work
 * package. SaveData checks the form's inputs, ZapiszXML deserializes the file into kbDekrety, and
 * Transmisja writes each report position into the temp table #TransKn, which the Shown handler
 * creates, resolving accounts and contractors along the way. Transmisja then creates or reuses a
 * package, reserves document numbers through NumDow, and calls stored procedures once per
 * document. Positions whose account was not found go to an error printout. Shown restores the
 * form's settings and FormClosed saves them.
 */
using FastReport;
using gnCommonControls;
using lanroVio;
using TorsaTec;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_TransKasaBankXML : Form
    {
        /// <summary>
        /// ZapiszXML rejects any file whose kodFormularza.KodSystemowy differs from this value.
        /// </summary>
        const string KodSystemu = "P88XML_KASABANK";

        /// <summary>
        /// These three are readonly but start from CommonInfo's current context. The constructor
        /// may replace them, which readonly allows only inside a constructor.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// Holds the contractor id returned by fkn_Kontrahent for the current position. It is reset
        /// to -1 for each position and written into #TransKn as IDPlatnika.
        /// </summary>
        private int IDKontrahenta = -1;
        private string NrDow = string.Empty;
        /// <summary>
        /// Set to true at the start of each SaveData run. Once the history dialog returns false, it
        /// suppresses that dialog for the rest of the run.
        /// </summary>
        private bool takHistoria = true;
        /// <summary>
        /// NrDow1 holds the first document number created in a run and NrDow the latest one, so the
        /// final message can show a single number or a range. Nr_Dow is the prefix that NumDow
        /// builds.
        /// </summary>
        private string NrDow1 = String.Empty;
        private string Nr_Dow = string.Empty;
        private string TypDow = string.Empty;

        /// <summary>
        /// Start of the reporting period, read in Shown. NumDow takes the month of the
        /// document-number prefix from it.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;

        DataTable dtBledy = new DataTable();
        FormSettingStore frmSettings;
        /// <summary>
        /// _Blokada is set when the user's rights check or a period lock disables saving.
        /// _Wykonywanie is true while Transmisja runs, so that Save events raised through
        /// Application.DoEvents cannot start a second run.
        /// </summary>
        bool _Blokada = false;
        bool _Wykonywanie = false;
        /// <summary>
        /// Package number and UID that the run posts into. UIDp may arrive through the constructor.
        /// SaveData resets it and then sets it from the chosen package, and Transmisja fills it
        /// when it creates a new package.
        /// </summary>
        short NrPaczki = -1;
        Guid UIDp = Guid.Empty;
        Guid _UIDp = Guid.Empty;

        /// <summary>
        /// Running document number. NumDow sets its starting value and Transmisja increments it
        /// once before each document.
        /// </summary>
        int Lp_Dow;
        /// <summary>
        /// Set by NumDow when the user declines to continue after a numbering error. Transmisja
        /// then stops before it creates any document.
        /// </summary>
        bool _NumAnulowano = false;

        /// <summary>
        /// Deserialized register. ZapiszXML fills it and Transmisja reads it.
        /// </summary>
        P88XMLKasaBank kbDekrety = new P88XMLKasaBank();

        DataTable dtSposob, dtWtyczka, dtPaczki;
        DataTable dtTypD;
        /// <summary>
        /// A non-empty UIDpaczki preselects that package; Shown locks the combo on it if it is
        /// still open. A JK other than -1 replaces all three context values together.
        /// </summary>
        public F_TransKasaBankXML(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example
        /// O'Brien becomes O''Brien. Null stays null, and string.Format renders null as an empty
        /// string.
        /// </summary>
        private static string SqlTxt(string v)
        {
            return v == null ? null : v.Replace("'", "''");
        }

        /// <summary>
        /// Checks the inputs, resolves the chosen package and, for the XML source only, loads the
        /// file and runs Transmisja. Each failed check shows a message, focuses the offending
        /// control and returns without changing anything.
        /// </summary>
        private void SaveData()
        {
            // The same rights check makes Shown lock the form, so a true result here means no
            // import.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (_Blokada || _Wykonywanie) return;
            takHistoria = true;

            if (cbSposob.Text.Length == 0)
            {
                MessageBox.Show("Podaj sposób przenoszenia z pliku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbSposob.Focus(); return;
            }
            // SelectedIndex 0 is the P88_XML row that Sposob builds, and 1 is the external plugin
            // row.
            if (cbSposob.SelectedIndex == 0 && tbPlik.Text.Length == 0)
            {
                MessageBox.Show("Podaj plik do wczytania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPlik.Focus(); return;
            }
            if (cbSposob.SelectedIndex == 1 && cbWtyczka.Text.Length == 0)
            {
                MessageBox.Show("Wybierz wtyczkę ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbWtyczka.Focus(); return;
            }
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus(); return;
            }
            // Cleared first so that an empty package combo means Transmisja will create a new
            // package.
            UIDp = Guid.Empty; NrPaczki = -1;
            if (cbPaczki.Text.Length > 0)
            {
                // The package is read again because it may have been approved since the list was
                // loaded. Only a package with no DataZatw is accepted.
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",
                    (Guid)cbPaczki.SelectedValue),false);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                UIDp = (Guid)dt.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
            }
            if (cbSposob.SelectedIndex > -1)
            {
                // Application.DoEvents repaints the status label before the long synchronous work
                // starts.
                lblUwagi.Text = "Prosze czekać - trwa transmisja"; Application.DoEvents();
                if (cbSposob.SelectedIndex == 0)
                {
                    if (!ZapiszXML()) return;
                }
                else return;
                NrDow = ""; NrDow1 = "";
                _Wykonywanie = true;
                // The finally clears the re-entry flag even when Transmisja throws.
                try { Transmisja(); }
                finally { _Wykonywanie = false; }
            }
        }

        /// <summary>
        /// Returns true only when the file opens, deserializes and carries the expected form code.
        /// Every other case shows a message and returns false, and SaveData then stops.
        /// </summary>
        private bool ZapiszXML()
        {
            XmlSerializer xmlser;
            XmlReader reader;
            try
            {
                kbDekrety = new P88XMLKasaBank();
                xmlser = new XmlSerializer<P88XMLKasaBank>();
                using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read))
                using (reader = XmlReader.Create(fs))
                {
                    kbDekrety = (P88XMLKasaBank)xmlser.Deserialize(reader);
                }
                // A well-formed XML file of another form type is still refused at this point.
                if(kbDekrety.kodFormularza.KodSystemowy != KodSystemu)
                {
                    MessageBox.Show("Błedny typ formularza wczytania dekretów");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // XmlSerializer usually wraps the parse error in an outer exception, so the inner
                // message is appended when present.
                MessageBox.Show("Błąd XML: " + ex.Message +
                    (ex.InnerException == null ? string.Empty : "\nSzczegóły: " + ex.InnerException.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs in three phases. First it stages every position in #TransKn. Then it groups the
        /// staged rows into documents and posts them to a package through fk_TransKasa_Dok. Finally
        /// it runs the optional receivables and 5-&gt;4 steps and reports the rows whose account
        /// was not resolved. On success the form closes.
        /// </summary>
        private void Transmisja()
        {
            // r and przenies are reused to hold the contractor's NIP and PESEL. k counts positions
            // across all reports and becomes IDp in #TransKn.
            int k = 0; string przenies = string.Empty, r = string.Empty, n1 = string.Empty, n2 = string.Empty, n3 = string.Empty,
                n4 = string.Empty, n5 = string.Empty, n6 = string.Empty, n7 = string.Empty, s = string.Empty;
            Guid UID = Guid.Empty;
            DataTable t;
            string Query = "";

            int iRep = kbDekrety.rejestr.Raporty.Count;
            if (iRep < 1) { MessageBox.Show("Brak danych do wczytania"); Close(); }
            for (int iRap = 0; iRap < iRep; iRap++)
            {
                int iPoz = kbDekrety.rejestr.Raporty[iRap].Pozycje.Count;
                for (int n = 0; n < iPoz; n++)
                {
                    lblUwagi.Text = "Rap: " + kbDekrety.rejestr.Raporty[iRap].NrRej + " (" + (iRap + 1).ToString() + "/" + iRep.ToString() + ")   poz." + (n + 1).ToString() + "/" + iPoz.ToString();
                    Application.DoEvents();
                    // Per-position state is reset here so that values from the previous position
                    // never carry over.
                    IDKontrahenta = -1; int IDPlatnika = -1; przenies = ""; r = ""; n1 = ""; n2 = ""; n3 = ""; n4 = ""; n5 = ""; n6 = ""; n7 = "";
                    DateTime DataOp = DateTime.MinValue; s = ""; UID = Guid.Empty;
                    byte BzRozrachunkow = 0, Bl = 0;

                    if (kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Konto != null) { s = kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Konto; }

                    P88XMLNabywca xmlKontr = kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Kontrahent;
                    if (xmlKontr != null)
                    {
                        if (xmlKontr.ID != -1) { IDPlatnika = xmlKontr.ID; }
                        if (xmlKontr.Nazwa != null) { n2 = xmlKontr.Nazwa; }
                    }
                    if (kbDekrety.rejestr.Raporty[iRap].Pozycje[n].DataOperacji != null) { DataOp = (DateTime)kbDekrety.rejestr.Raporty[iRap].Pozycje[n].DataOperacji; }
                    // Bl marks why a position cannot be posted: 1 means no account in the file, 2
                    // means the account is missing from the chart for this JK and fiscal year, 0
                    // means resolved.
                    if (s.Length == 0) Bl = 1;
                    else
                    {
                        Query = $"SELECT UID,Rozrachunki FROM fktPlanKont WHERE (Konto='{SqlTxt(s)}') AND (JK={_JK}) AND (RokObr='{_RokObr}')";
                        t = CommonInfo.OpenSQLDataTable(Query,false);
                        if (t.Rows.Count > 0) { UID = (Guid)t.Rows[0]["UID"]; BzRozrachunkow = Convert.ToByte(t.Rows[0]["Rozrachunki"]); }
                        else Bl = 2;
                        // A contractor is registered only when the account keeps settlements and
                        // the file gives a contractor name. Otherwise IDKontrahenta stays -1.
                        if (BzRozrachunkow > 0 && n2.Length > 0)
                        {
                            xmlKontr = kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Kontrahent;
                            if (xmlKontr.IDUKlienta != null) { n1 = xmlKontr.IDUKlienta; }
                            if (xmlKontr.Nazwa != null) { n2 = xmlKontr.Nazwa; }
                            if (xmlKontr.Akronim != null) { n3 = xmlKontr.Akronim; }
                            if (xmlKontr.Miasto != null) { n4 = xmlKontr.Miasto; }
                            if (xmlKontr.KodPocztowy != null) { n5 = xmlKontr.KodPocztowy; }
                            if (xmlKontr.Ulica != null) { n6 = xmlKontr.Ulica; }
                            if (xmlKontr.Kraj != null) { n7 = xmlKontr.Kraj; }
                            if (xmlKontr.NIP != null) { r = xmlKontr.NIP; }
                            if (xmlKontr.PESEL != null) { przenies = xmlKontr.PESEL; }
                            // Missing fields go in as empty strings in quotes, while DataOp goes
                            // in as Null when the file has no operation date.
                            Query = "EXEC fkn_Kontrahent {0},'{1}','{2}','{3}',Null,'{4}','{5}','{6}','{7}','{8}',Null,Null,Null,'{9}',Null,Null,Null,{10}";
                            Query = string.Format(Query, IDPlatnika, SqlTxt(n1), SqlTxt(r), SqlTxt(przenies), SqlTxt(n3), SqlTxt(n2), SqlTxt(n4), SqlTxt(n6), SqlTxt(n5), SqlTxt(n7),
                                    DataOp == DateTime.MinValue ? "Null" : "'" + DataOp.ToString("yyyyMMdd") + "'");
                            t = CommonInfo.OpenSQLDataTable(Query,false);
                            if (t.Rows.Count > 0)
                            {
                                IDKontrahenta = Convert.ToInt32(t.Rows[0]["IDKontrahenta"]);
                                // The dialog opens only when the procedure reports history for the
                                // contractor and the user has not turned it off earlier in this
                                // run.
                                if ((bool)t.Rows[0]["Historia"] && takHistoria)
                                {
                                    using (F_RejestrKontrHistoria F = new F_RejestrKontrHistoria(IDKontrahenta, DataOp, n2, n6, n5, n4, r))
                                    {
                                        F.ShowDialog();
                                        takHistoria = F.TakHistoria;
                                    }
                                }
                            }
                        }
                    }
                    k++;
                    // ID is the report index, IDp the running position counter, and DataR the
                    // report start date. DataOp and DataDok both take the operation date. The
                    // {n:yyyyMMdd} format specifiers write dates without separators.
                    string dod = @"INSERT INTO #TransKn (ID,NrRej,DataR,
                    IDp,Lp,DataOp,DataDok,NrDokKas,NrDokum,Konto,Strona,UID_fktPlanKont,
                    Tresc,Kwota,IDPlatnika,KontoS, Bl)
                    VALUES ({0},'{1}','{2:yyyyMMdd}', {3},{4},'{5:yyyyMMdd}','{6:yyyyMMdd}','{7}','{8}','{9}',{10},{11},
                    '{12}',{13},{14},{15},{16})";
                    ;
                    Query = string.Format(dod,
                      iRap, SqlTxt(kbDekrety.rejestr.Raporty[iRap].NrRej), kbDekrety.rejestr.Raporty[iRap].DataOd,
                      k,
                      kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Lp,
                      kbDekrety.rejestr.Raporty[iRap].Pozycje[n].DataOperacji,
                      kbDekrety.rejestr.Raporty[iRap].Pozycje[n].DataOperacji,
                      SqlTxt(kbDekrety.rejestr.Raporty[iRap].Pozycje[n].NrDokKas),
                      SqlTxt(kbDekrety.rejestr.Raporty[iRap].Pozycje[n].NrDokumentu),
                      SqlTxt(s),
                      kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Strona,
                      UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'",
                      SqlTxt(kbDekrety.rejestr.Raporty[iRap].Pozycje[n].OpisOperacji),
                      kbDekrety.rejestr.Raporty[iRap].Pozycje[n].Kwota.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture),
                      IDKontrahenta,
                      string.IsNullOrEmpty(kbDekrety.rejestr.KontoKsieg) ? tbKonto.TextLength == 0 ? "Null":"'" + SqlTxt(tbKonto.Text) + "'" : "'" + SqlTxt(kbDekrety.rejestr.KontoKsieg) + "'",
                      Bl
                      );
                    CommonInfo.ExecuteNonQuerySQL(Query);
                }
            }
            ;
            // With chRap each report becomes one document dated DataR, so IDp is 0 and Dok is
            // empty. Without it each staged position becomes its own document. Both queries skip
            // rows with no resolved account.
            if (chRap.Checked)
                Query = @"SELECT ID,NrRej, DataR AS DataOp, Dok='',IDp=0
                        FROM  #TransKn   WHERE UID_fktPlanKont Is Not Null
                        GROUP BY  ID,NrRej,DataR ORDER BY DataR, NrRej";
            else
                Query = @"SELECT ID, NrRej, DataOp, Dok = NrDokKas, IDp
                        FROM  #TransKn WHERE UID_fktPlanKont Is Not Null
                        GROUP BY  ID,NrRej,DataOp, NrDokKas,DataR,IDp,LP ORDER BY DataR, NrRej, Lp";
            t = CommonInfo.OpenSQLDataTable(Query,false);
            // When nothing resolved the form stays open and no package or numbers are consumed.
            if (t.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }

            // The new package gets a client-side GUID and is read back by that GUID, because its
            // NrPaczki is assigned in the database.
            if (UIDp == Guid.Empty)
            {
                UIDp = Guid.NewGuid();

                String cmd = @"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";

                // An empty name field falls back to a fixed description.
                Query = String.Format(cmd, UIDp, _JK, _OkrSpr, DateTime.Now, tbNazwaPaczki.Text.Length == 0 ? "Transmisja z kasy" : SqlTxt(tbNazwaPaczki.Text.Trim()),
                    CommonInfo.LoginName);

                CommonInfo.ExecuteNonQuerySQL(Query);
                Query = String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp);
                DataTable dt = CommonInfo.OpenSQLDataTable(Query,false);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                NrPaczki = Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
            }
            else
            {
                // For an existing package the number is taken from the cached list by combo index.
                // SaveData has already checked that this package is still open.
                NrPaczki = Convert.ToInt16(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }

            NrDow = "";
            NrDow1 = "";

            iRep = t.Rows.Count;
            // NumDow must run after NrPaczki is set, because the package-based prefix includes it.
            // It is given the document count so that mode 1 can reserve that many numbers.
            NumDow(iRep); // numer i typ jest w NrDow
            if (_NumAnulowano) { lblUwagi.Text = ""; return; }

            for (int i = 0; i < iRep; i++)
            {
                lblUwagi.Text = "paczka: " + NrPaczki.ToString() + "   raport: " + Convert.ToString(t.Rows[i]["NrRej"])
                        + "   " + Convert.ToString(t.Rows[i]["Dok"]);
                Application.DoEvents();
                // Example: prefix "KP-7-" with Lp_Dow starting at 4 gives documents KP-7-5, KP-7-6
                // and so on. NrDow1 keeps KP-7-5.
                Lp_Dow++;
                NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
                if (NrDow1.Length == 0) NrDow1 = NrDow;
                Query = @"EXEC fk_TransKasa_Dok '{0}',{1},{2},{3},'{4}','{5}','{6:yyyyMMdd}','{7:yyyyMMdd}','{8:yyyyMMdd}', '{9}'";
                //tabela dokumenty #TransKn - polami w #TransKn
                Query = String.Format(Query,
                                UIDp,
                                Convert.ToInt32(t.Rows[i]["ID"]),
                                chRap.Checked ? -1 : Convert.ToInt32(t.Rows[i]["IDp"]),
                                _JK,
                                _OkrSpr,
                                TypDow,
                                Convert.ToDateTime(t.Rows[i]["DataOp"]),
                                Convert.ToDateTime(dtpDataDow.Value),
                                Convert.ToDateTime(dtpDataKs.Value),
                                NrDow
                                );
                CommonInfo.ExecuteNonQuerySQL(Query);
            }

            if (NrDow.Length > 0)
            {
                if (chNal.Checked)
                {
                    lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - łącze należnosci i zobowiązania";
                    Application.DoEvents();
                    // Both optional steps run only after at least one document number was issued
                    // and work on the whole package by its UID.
                    Query = "EXEC fk_NalZob_PP '{0}'";
                    CommonInfo.ExecuteNonQuerySQL(String.Format(Query, UIDp));
                }

                if (ch54.Checked)
                {
                    lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - przenosze 5 -> 4";
                    Application.DoEvents();
                    // The package is flagged l45 before fk_P45 runs on it.
                    Query = @"UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                    CommonInfo.ExecuteNonQuerySQL(String.Format(Query, UIDp));
                    Query = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                    CommonInfo.ExecuteNonQuerySQL(String.Format(Query, UIDp, _JK, _RokObr, CommonInfo.LoginName));
                }

            }

            lblUwagi.Text = "Koniec";
            Application.DoEvents();
            if (NrDow.Length > 0)
            {
                if (NrDow == NrDow1)
                    MessageBox.Show("Dow.ksiegowy: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.DoEvents();
            }

            // Positions without a resolved account were left out of posting above. They are listed
            // here, in staging order, as an error printout.
            Query = @"SELECT * FROM #TransKn WHERE UID_fktPlanKont Is Null ORDER BY ID,IDp,lp";
            DataTable dt1 = CommonInfo.OpenSQLDataTable(Query, false);
            if (dt1.Rows.Count > 0)
            {
                // Any open printout of the same form type is closed first, so only one error list
                // is shown.
                FRPrintingForm.F_PrintFR F = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (F != null) F.Close();
                F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TranKasaBank);
                F.Text += "    Transmisja z pliku z danymi typu KASA-BANK - tabulogram błędów ";
                F.ReportFriendlyName = "Transmisja z pliku z danymi typu KASA-BANK - tabulogram błędów";
                F.MdiParent = this.MdiParent;
                F.DaneSzczegolowe = dt1;
                F.CurrJK = _JK;
                F.CurrTextID = kbDekrety.rejestr.NazwaRej;
                // The subtitle shows OkresOd alone, or OkresOd - OkresDo when they differ.
                s = kbDekrety.OkresOd.ToString("dd-MM-yyyy"); F.CurrTextID1 = kbDekrety.OkresOd.ToString("dd-MM-yyyy");
                if (kbDekrety.OkresOd != kbDekrety.OkresDo) { F.CurrTextID1 += "  -  " + kbDekrety.OkresDo.ToString("dd-MM-yyyy"); }; F.Show();
            };
            Close();

        }

        /// <summary>
        /// Sets TypDow, the prefix Nr_Dow and the starting Lp_Dow for the documents Transmisja is
        /// about to create. The JK's NumDow setting chooses the scheme, and 0 or a missing row
        /// means the package-based scheme.
        /// </summary>
        void NumDow(int ilosc)  // przygotowanie numerowania dow.księgowych
        {
            byte TypNumDow = 0;
            TypDow = (string)cbTypD.SelectedValue;
            Lp_Dow = 0; DataTable dt; string Query;
            _NumAnulowano = false;

            Query = String.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK);
            dt = CommonInfo.OpenSQLDataTable(Query, false);
            if (dt.Rows.Count != 0)
            {
                TypNumDow = Convert.ToByte(dt.Rows[0]["NumDow"]);
            };

            if (TypNumDow == 1)
            {
                // Mode 1 numbers per month and type, for example 03-KP-, and the counter lives in
                // fksNumeracjaDow.
                Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-";
                Query = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
                Query = String.Format(Query, _JK, _OkrSpr, TypDow, ilosc);
                dt = CommonInfo.OpenSQLDataTable(Query, false);
                // When fk_NumDowTyp2 reports Bl=1 the user decides. Yes continues from NrN, No
                // re-enables Save and flags the run as cancelled.
                if (Convert.ToInt32(dt.Rows[0]["Bl"]) == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":"
                        + Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Lp_Dow = Convert.ToInt32(dt.Rows[0]["NrN"]);
                    else
                    { btnSave.Enabled = true; _NumAnulowano = true; return; };
                }
                else
                {
                    if (dt.Rows[0]["Numer"] != DBNull.Value)
                        Lp_Dow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                };
                // Reserves the whole block up front. For example a last number of 40 with 3
                // documents stores 43, and Transmisja then issues 41, 42 and 43.
                int m1 = Lp_Dow + ilosc;
                Query = @"UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                Query = string.Format(Query, m1, _JK, _OkrSpr, TypDow); CommonInfo.ExecuteNonQuerySQL(Query);
            }
            else  // w numerze dow. jest nr paczki
            {
                // Package scheme: the prefix is type-package-, for example KP-12-. A new package
                // starts counting from 1.
                Nr_Dow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-";
                if (cbPaczki.Text.Length > 0)
                {
                    // For an existing package the count continues after the highest value
                    // fk_KolejnyWNrDow returns for the package's current documents.
                    dt = CommonInfo.OpenSQLDataTable(
                              $@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs 
                        WHERE UID_fktPaczki = '{UIDp}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC",false);
                    if (dt.Rows.Count != 0)
                        Lp_Dow = Convert.ToInt32(dt.Rows[0]["KNrDow"]);
                }
            };
        }

        #region EVENTS

        /// <summary>
        /// Opens the account search over the chart for the current JK and fiscal year. A non-empty
        /// prefix starts a starts-with search at once. Only a non-empty chosen key replaces
        /// tbKonto.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            F_SearchForm F = new F_SearchForm();
            // String.Format replaces only {0} and {1}, so the angle-bracket tokens reach
            // F_SearchForm unchanged.
            F.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            F.KeyField = "Konto"; F.KeyFieldVisble = true;
            F.Fields4Filter = new String[] { "Konto", "Nazwa" };
            F.Fields4FilterType = new String[] { "S", "S" };
            F.FieldsNames = new String[] { "Konto", "Nazwa" };
            F.AddOnFields = new String[] { "Wprow" };
            F.AddOnFieldsNames = new String[] { "Wprow" };
            F.DefaultField = "Konto";
            F.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                F.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                F.AutoSearch = true;
            }
            F.ConnectionString = CommonInfo.ConnectionString;
            if (F.ShowDialog() == DialogResult.OK)
            {
                if (F.KeyValue != null)
                {
                    string str = (string)F.KeyValue;
                    if (str != String.Empty)
                        tbKonto.Text = str;
                }
            }
        }
        #endregion

        #region events

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps configured accelerator keys to Exit, Search and Save. Any key found in the map is
        /// marked handled, even when its action does nothing here.
        /// </summary>
        private void F_TransKasaBankXML_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Search:
                        // Search reacts only while the account box has focus.
                        if (tbKonto.Focused) WyszukajKonto(tbKonto.Text);
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Restores settings, creates the staging table, limits the booking date to the period,
        /// locks the form when the period or fiscal year is locked, and fills the package,
        /// document-type, source and plugin lists. Transmisja depends on the table created here.
        /// </summary>
        private void F_TransKasaBankXML_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // A fresh store is created after the layout is applied, and the stored values below
            // are read from it.
            frmSettings = new FormSettingStore(this.Name);
            chNal.Checked = frmSettings.GetSettingValue("xNal", "0") == "1";
            chRap.Checked = frmSettings.GetSettingValue("xRap", "0") == "1";
            tbKonto.Text = frmSettings.GetSettingValue("xKonto", "");
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;  btnSave.Enabled = false;
            };

            // #TransKn is a session-local temp table, so the INSERT and SELECT statements in
            // Transmisja see it only when they run on the same connection. Dropping it first
            // clears rows left from an earlier open.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransKn')) IS NOT NULL) DROP TABLE #TransKn");
            CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #TransKn ( ID int,NrRej Varchar(20),DataR Date,IDp int,Lp int,DataOp Date,
            DataDok Date,NrDokKas varchar(20),NrDokum varchar(30),Konto nvarchar(30),Strona bit,UID_fktPlanKont uniqueidentifier,
            Tresc nvarchar(100),Kwota money,IDPlatnika int,UID_tblPracownicy uniqueidentifier,
            KontoS nvarchar(30),UID_fktPlanKontS uniqueidentifier, Bl tinyint)");

            String Query = string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr);
            DataTable dt = CommonInfo.OpenSQLDataTable(Query, false);
            // Both dates default to today. Only the booking date is then limited to the period's
            // DataOd..DataDo. For example, today before DataOd is moved up to DataOd.
            this.dtpDataKs.Value = DateTime.Now; this.dtpDataDow.Value = DateTime.Now;
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                { _DataOdO = (DateTime)dt.Rows[0]["DataOd"]; if ((DateTime)dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO; dtpDataKs.MinDate = _DataOdO; };

                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                { _DataDoO = (DateTime)dt.Rows[0]["DataDo"]; if ((DateTime)dtpDataKs.Value > _DataDoO) dtpDataKs.Value = _DataDoO; dtpDataKs.MaxDate = _DataDoO; };

                // A lock date on the period disables Save for good. The fiscal-year check below
                // runs only when the form is not already locked.
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                { _Blokada = true; btnSave.Enabled = false; }
            };

            if (!_Blokada) // sprawdź czy jest blokada dat w roku obrotowym
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr), false);
                if (dt.Rows.Count > 0 && dt.Rows[0]["DataBlokady"] != DBNull.Value)
                { _Blokada = true; btnSave.Enabled = false; }
            };

            dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK), false);
            if (dt.Rows.Count != 0)
            {
                // A true K45 on the JK pre-ticks the 5->4 option. That option is not restored from
                // settings.
                if (dt.Rows[0]["K45"] != DBNull.Value)
                    if ((bool)dt.Rows[0]["K45"] == true) ch54.Checked = true;
            };

            dtPaczki = new DataTable();
            dtPaczki = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr),false);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            // A package passed to the constructor is preselected and locked. When it is no longer
            // open or belongs elsewhere, the selection finds nothing and UIDp is cleared.
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                    UIDp = Guid.Empty;
                else
                    cbPaczki.Enabled = false;
            }
            else
                cbPaczki.SelectedItem = null;

            // This default name is used when the user leaves it as is. Transmisja falls back to a
            // different text only when the box is empty.
            tbNazwaPaczki.Text = "Transmisja z pliku";
            NazwaPaczki();

            dtTypD = new DataTable();
            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ",false);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            string TypD = frmSettings.GetSettingValue("TypD", "-1");
            // A saved type that is no longer in the list must not stop the form from opening, so
            // the error is ignored.
            if (TypD != "-1")
                try
                {
                    cbTypD.SelectedValue = TypD;
                }
                catch { };
            Sposob();
            if (tbPlik.Visible)
            {
                string Plik1 = frmSettings.GetSettingValue("Plik", "-1");
                if (Plik1 != "-1") tbPlik.Text = Plik1;
                try { tbPlik.Focus(); }
                catch { }
            }
            else
                try { cbWtyczka.Focus(); }
                catch { }
        }

        /// <summary>
        /// Builds the fixed two-row source list: 0 is the XML file and 1 the external plugin. It
        /// restores the saved choice, shows the matching file or plugin controls, and loads the
        /// registered plugins.
        /// </summary>
        private void Sposob()
        {
            dtSposob = new DataTable();
            DataColumn dtc = new DataColumn("ID", typeof(int));
            dtSposob.Columns.Add(dtc);
            DataColumn dtc1 = new DataColumn("Nazwa", typeof(string));
            dtSposob.Columns.Add(dtc1);
            DataRow r = dtSposob.NewRow();
            r[dtc] = 0;
            r[dtc1] = "P88_XML"; dtSposob.Rows.Add(r);
            r = dtSposob.NewRow();
            r[dtc] = 1;
            r[dtc1] = "Zewnętrzna wtyczka"; dtSposob.Rows.Add(r);
            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            cbSposob.SelectedValue = 0;
            string strSposob = frmSettings.GetSettingValue("Sposob", "-1");
            if (strSposob != "-1")
                try
                {
                    cbSposob.SelectedValue = Convert.ToInt32(strSposob);
                }
                catch { };

            // The same visibility rule as cbSposob_SelectedIndexChanged. It is applied here as
            // well because the restored choice may be the plugin.
            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false; tbPlik.Visible = false;
                lWtyczka.Visible = true; cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true; tbPlik.Visible = true;
                lWtyczka.Visible = false; cbWtyczka.Visible = false;
            };

            dtWtyczka = CommonInfo.OpenSQLDataTable("select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeKasaBankFK') ORDER BY PlugInDescr", false);
            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka; cbWtyczka.SelectedItem = null;
            strSposob = frmSettings.GetSettingValue("Wtyczka", "-1");
            if (strSposob != "-1")
                try
                {
                    cbWtyczka.SelectedValue = Convert.ToInt32(strSposob);
                }
                catch { };

        }

        /// <summary>
        /// Persists the options. The plugin and file are saved only when their controls are visible
        /// and filled, so the other source keeps its last stored value.
        /// </summary>
        private void F_TransKasaBankXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xNal", chNal.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xRap", chRap.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKonto", tbKonto.Text);
            // "-1" means no selection and is what Shown and Sposob test for.
            if (cbTypD.Text.Length == 0) frmSettings.SetSettingValue("TypD", "-1");
            else
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            if (cbSposob.Text.Length == 0) frmSettings.SetSettingValue("Sposob", "-1");
            else
                frmSettings.SetSettingValue("Sposob", Convert.ToString(cbSposob.SelectedValue));

            if (cbWtyczka.Visible && cbWtyczka.Text.Length > 0)
                frmSettings.SetSettingValue("Wtyczka", Convert.ToString(cbWtyczka.SelectedValue));

            if (tbPlik.Visible && tbPlik.Text.Length > 0)
                frmSettings.SetSettingValue("Plik", tbPlik.Text);
        }

        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false; tbPlik.Visible = false;
                lWtyczka.Visible = true; cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true; tbPlik.Visible = true;
                lWtyczka.Visible = false; cbWtyczka.Visible = false;
            }
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            // Starts the dialog in the folder of the current file, or in the program folder when
            // none is set.
            String dirName = ""; if (tbPlik.Text.Length > 0) dirName = Path.GetDirectoryName(tbPlik.Text);
            if (dirName.Length == 0) dirName = Path.GetDirectoryName(Application.ExecutablePath);
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki XML|*.xml|Wszystkie|*.*";
            ofd.InitialDirectory = dirName;
            if (ofd.ShowDialog() == DialogResult.OK)
                tbPlik.Text = ofd.FileName;
        }

        /// <summary>
        /// Reloads the open-package list each time the form gets focus, so packages created or
        /// approved elsewhere show up. The current selection is kept by UID. A package locked by
        /// the constructor is not refreshed.
        /// </summary>
        private void F_TransKasaBankXML_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled)
            {
                Guid UIDcb = Guid.Empty;
                if (cbPaczki.Text.Length > 0)
                    UIDcb = (Guid)cbPaczki.SelectedValue;
                dtPaczki = new DataTable();
                dtPaczki = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr), false);
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                cbPaczki.SelectedItem = null;
                if (UIDcb != Guid.Empty)
                    cbPaczki.SelectedValue = UIDcb;
            }
        }

        /// <summary>
        /// Shows the new-package name only while no existing package is chosen. An empty combo
        /// means Transmisja creates a new package.
        /// </summary>
        private void NazwaPaczki()
        {
            if (cbPaczki.Text.Length == 0)
            {
                lblNazwaPaczki.Visible = true; tbNazwaPaczki.Visible = true;
            }
            else
            {
                lblNazwaPaczki.Visible = false; tbNazwaPaczki.Visible = false;
            }
        }

        /// <summary>
        /// Also runs on Leave, because typing into or clearing the combo does not raise
        /// SelectionChangeCommitted.
        /// </summary>
        private void cbPaczki_Leave(object sender, EventArgs e)
        {
            NazwaPaczki();
        }

        private void cbPaczki_SelectionChangeCommitted(object sender, EventArgs e)
        {
            NazwaPaczki();
        }

        private void btnKontoWn_Click(object sender, EventArgs e)
        {
            WyszukajKonto(tbKonto.Text);
        }
        #endregion


    }
}
