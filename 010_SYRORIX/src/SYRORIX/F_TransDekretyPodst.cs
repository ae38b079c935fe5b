/*
 * Imports ledger entries from an XML file, read directly or produced by an external plug-in form,
 * and books them as one accounting document in a new or existing open batch. SaveData checks the
 * dialog, fixes the target batch, loads the file through ZapiszXML into xmlDekrety and calls
 * Transmisja. Transmisja creates the batch if needed, takes a document number from NumDow and
 * checks every entry into dtD. Only when no entry failed does it write the document header and let
 * DopiszAktDok insert the lines. Waluta, Kontrahent and Pracownik resolve a rate, counterparty and
 * employee per entry, adding missing dictionary rows where they can. The Shown handler must run
 * first, since it sets the period dates, lock flag and list data sources the later steps read, and
 * FormClosed writes the choices back to the settings store.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using gnCommonControls;
using sellaVex;
using TorsaTec;
using FRPrintingForm;
using lanroVio;

namespace SYRORIX
{
    public partial class F_TransDekretyPodst : Form
    {

        /// <summary>
        /// Keeps the window layout and the last choices (checkboxes, document type, currency,
        /// source, plug-in, file) between openings; Shown and Sposob read it and FormClosed writes
        /// it.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Period, year and unit default to the current application context; the constructor
        /// replaces all three together when it receives a JK other than -1.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Start and end of the reporting period, filled in Shown from fksOkresySpraw. They stay
        /// DateTime.MinValue when the period has no such dates, and NumDow then takes month 01 from
        /// _DataOdO for shared numbering.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;
        private DateTime _DataDoO = DateTime.MinValue;
        /// <summary>
        /// Passed as detail data to the error report that SaveData opens whenever this table has
        /// rows after a run.
        /// </summary>
        private readonly DataTable dtBledy = new DataTable();
        /// <summary>
        /// Set in Shown by the rights check or by a lock date on the period or year; while it is
        /// set, SaveData returns at once and the Save button stays disabled.
        /// </summary>
        private bool _Blokada;
        /// <summary>
        /// Working batch. SaveData clears it on every run and sets it from the batch combo, and
        /// Transmisja fills it with a newly created batch when it is still empty.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        /// <summary>
        /// Batch the form was opened with, kept unchanged so SaveData can tell whether the new
        /// document landed in that batch or in another one.
        /// </summary>
        private readonly Guid _UIDp = Guid.Empty;
        /// <summary>
        /// Written into the document header as SQL null while Guid.Empty, otherwise as a quoted
        /// UID.
        /// </summary>
        private readonly Guid _UIDr = Guid.Empty;
        private readonly Guid _UIDw = Guid.Empty;

        private int IDKontrahenta = -1;
        private string Nr_Dow = string.Empty;
        private string TypDow = string.Empty;
        /// <summary>
        /// Batch number shown to the user and embedded in per-batch document numbers; -1 until a
        /// batch is chosen in SaveData or created in Transmisja.
        /// </summary>
        private short NrPaczki = -1;
        private bool takHistoria = true;

        /// <summary>
        /// One row per XML entry, at the same index as the entry, holding the counterparty data
        /// that Kontrahent(i) compares; Transmisja adds its columns and rows.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Accepted lines collected by Transmisja, one per valid entry, which DopiszAktDok writes
        /// to fktDowodyKsSzcz; it is recreated on each run.
        /// </summary>
        private DataTable dtD = new DataTable();
        private DataTable dtSposob;
        private DataTable dtWtyczka;
        private DataTable dtPaczki;
        private DataTable dtWaluta;

        private DataTable dtTypD;

        /// <summary>
        /// UID of the document header inserted by Transmisja; DopiszAktDok links every line to it.
        /// </summary>
        private Guid _UIDd;
        /// <summary>
        /// Last sequence number already used, set by NumDow; Transmisja adds 1 to form the new
        /// document number.
        /// </summary>
        private int Lp_Dow;

        /// <summary>
        /// Parsed file contents; ZapiszXML replaces it, and the lookup helpers read it entry by
        /// entry through Dekrety[i].
        /// </summary>
        private P88XMLDekrety xmlDekrety = new P88XMLDekrety();

        /// <summary>
        /// A UIDpaczki of Guid.Empty opens the dialog without a preset batch, and a JK of -1 keeps
        /// the context unit, year and period.
        /// </summary>
        public F_TransDekretyPodst(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            if (UIDpaczki != Guid.Empty)
            {
                // Both copies start equal; only UIDp changes later, which is how SaveData compares
                // the result with the starting batch.
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }

            // The three values are replaced together, so a caller passing a unit must also pass
            // the matching year and period.
            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null stays null, so callers map DBNull to the word null themselves
        /// before calling it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs behind the Save button and the Save accelerator. It checks the inputs in a fixed
        /// order and stops at the first gap with a message and focus on that control. It then fixes
        /// the target batch, loads the XML from the file or a plug-in, runs Transmisja, and reports
        /// the result to the user and to any open batch and document windows.
        /// </summary>
        private void SaveData()
        {
            // Same rights check that Shown uses to lock the form; when it returns true, nothing is
            // imported.
            if (CommonInfo.LoginHasAppsRights("T", true))
                return;

            if (_Blokada)
                return;

            takHistoria = true;

            if (cbSposob.Text.Length == 0)
            {
                MessageBox.Show("Podaj sposób przenoszenia z pliku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbSposob.Focus();
                return;
            }

            // Index 0 is the file source and index 1 the plug-in source, as built by Sposob, and
            // each needs its own input before the import starts.
            if (cbSposob.SelectedIndex == 0 && tbPlik.Text.Length == 0)
            {
                MessageBox.Show("Podaj plik do wczytania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPlik.Focus();
                return;
            }

            if (cbSposob.SelectedIndex == 1 && cbWtyczka.Text.Length == 0)
            {
                MessageBox.Show("Wybierz wtyczkę ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbWtyczka.Focus();
                return;
            }

            // The document type is required because NumDow reads it from the combo as the number
            // prefix and Transmisja writes it into the header.
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            DataTable DT;
            // The batch is worked out again on each run so an earlier run's batch does not carry
            // over; an empty combo leaves UIDp empty, and Transmisja then creates a new batch.
            UIDp = Guid.Empty;
            NrPaczki = -1;

            if (cbPaczki.Text.Length > 0)
            {
                // The chosen batch must still exist and be unapproved (DataZatw null); its
                // NrPaczki is needed for per-batch document numbers.
                DT = CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", (Guid)cbPaczki.SelectedValue));

                if (DT.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                UIDp = (Guid)DT.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(DT.Rows[0]["NrPaczki"]);
            }

            if (cbSposob.SelectedIndex > -1)
            {
                // DoEvents lets the label repaint before the long import blocks the UI thread.
                lblUwagi.Text = "Prosze czekać - trwa transmisja";
                Application.DoEvents();

                if (cbSposob.SelectedIndex == 0)
                {
                    if (!ZapiszXML()) return;
                }
                else
                {
                    if (dtWtyczka.Rows[cbWtyczka.SelectedIndex]["PlugInName"] != DBNull.Value)
                    {
                        string plugName = string.Empty;
                        try
                        {
                            // The name is read from the selected item; any failure while reading
                            // it leaves it empty.
                            plugName = (cbWtyczka.SelectedItem as DataRowView)?["PlugInName"] as string ?? string.Empty;
                        }
                        catch { }
                        // GetPluginPath is called twice: here without the third argument to check
                        // that the file exists, and below with true to pass to the plug-in's
                        // constructor.
                        var plugPath = CommonInfo.GetPluginPath(plugName, null);
                        if (!File.Exists(plugPath))
                        {
                            MessageBox.Show("Nie znaleziono wtyczki lub problem z dostępem", "Uwaga");
                            return;
                        }

                        try
                        {
                            Assembly assemblyPlug = CommonInfo.LoadLibrary(plugPath);
                            // The plug-in must expose SYRORIX_Plugins.F_ImportDek with a constructor
                            // taking the plug-in path, login, unit, year and connection string.
                            // After OK, GetPathToXMLDek must return the path of the XML file it
                            // produced.
                            Type type = assemblyPlug.GetType("SYRORIX_Plugins.F_ImportDek");

                            if (type == null)
                            {
                                MessageBox.Show("Wtyczka nie zawiera metody do transmisji dokumentów");
                                return;
                            }

                            // Arguments follow the constructor order the plug-in must provide:
                            // path, login name, unit, year and connection string.
                            Form myForm = (Form)Activator.CreateInstance(type,
                                CommonInfo.GetPluginPath(plugName, null, true), CommonInfo.LoginName, _JK, _RokObr, CommonInfo.ConnectionString);

                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                MethodInfo method1 = type.GetMethod("GetPathToXMLDek");

                                if (method1 == null)
                                    throw new Exception("Brak metody zwracania plików XML w bibliotece.");

                                // The plug-in's output path goes into tbPlik, so ZapiszXML reads
                                // it exactly like a file the user picked.
                                tbPlik.Text = method1.Invoke(myForm, Array.Empty<object>()) as string ?? string.Empty;

                                if (tbPlik.TextLength > 0)
                                {
                                    if (!ZapiszXML()) return;
                                }
                                else
                                {
                                    MessageBox.Show("Wystąpił problem z generacją pliku XML Dekretów", "Uwaga");
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception while loading, creating or calling the plug-in ends
                            // the import with its message; no batch or document has been written
                            // at this point.
                            MessageBox.Show("Błąd: " + ex.Message);
                            return;
                        }
                    }
                }

                // Transmisja closes the dialog itself; on return Nr_Dow is non-empty only when a
                // document header was written.
                Transmisja();

                if (Nr_Dow.Length > 0)
                {
                    MessageBox.Show(
                        "Dow.ksiegowy: " + Nr_Dow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The open batch list is told to refresh; it is also pointed at UIDp when the
                    // form started without a batch or the import went into a different batch.
                    var findedForm = CommonInfo.FindFormOpen<F_Paczki>();
                    if (findedForm != null)
                    {
                        findedForm.Odsw = true;

                        if (_UIDp == Guid.Empty || _UIDp != UIDp)
                            findedForm.UIDp = UIDp;
                    }

                    // The open document list is refreshed too; when the import went into the batch
                    // the form was opened with, the new document's UID is looked up by batch and
                    // number so that list can select it.
                    var findedForm2 = CommonInfo.FindFormOpen<F_Dokumenty>();
                    if (findedForm2 != null)
                    {
                        findedForm2.Odsw = true;

                        if (_UIDp != Guid.Empty && _UIDp == UIDp)
                        {
                            DT = new DataTable();
                            DT = CommonInfo.OpenSQLDataTable(
                                string.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')", UIDp, Nr_Dow));

                            if (DT.Rows.Count > 0)
                                findedForm2.UIDd = (Guid)DT.Rows[0]["UID"];
                        }
                    }
                }
                else
                {
                    // No document was made: a batch created by this run (combo left empty) is
                    // deleted again when it holds no documents, so a failed import leaves no empty
                    // batch behind.
                    if (UIDp != Guid.Empty && cbPaczki.Text.Length == 0)
                    {
                        DT = new DataTable();
                        DT = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') ", UIDp));

                        if (DT.Rows.Count == 0)
                            CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fktPaczki WHERE UID='{0}'", UIDp));
                    }

                    MessageBox.Show("Nie powstał  dow.ksiegowy ???", "Uwaga",MessageBoxButtons.OK , MessageBoxIcon.Information);
                }

                if (dtBledy.Rows.Count > 0)
                {
                    // An earlier error report window is closed before a new one is opened as an
                    // MDI child of the same parent, with dtBledy as detail data and the current
                    // unit.
                    CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
                    var frm = new F_PrintFR(F_PrintFR.zest.fk_TranDekr)
                    {
                        ReportFriendlyName = "Transmisja dekretów - tabulogram błędów",
                        MdiParent = MdiParent,
                        DaneSzczegolowe = dtBledy,
                        CurrJK = _JK,
                    };
                    frm.Text = frm.Text + "    Transmisja dekretów - tabulogram błędów ";

                    frm.Show();
                }
            }
        }

        /// <summary>
        /// This loads tbPlik into xmlDekrety. The form code must be P88XML_DEKRETY and the version
        /// must be 1-0. Every error is shown to the user and returns false, so the caller stops;
        /// true means the file was read.
        /// </summary>
        private bool ZapiszXML()
        {
            try
            {
                // The previous contents are replaced first, so after a failed read xmlDekrety
                // holds an empty object rather than the last file.
                xmlDekrety = new P88XMLDekrety();
                XmlSerializer<P88XMLDekrety> u = new XmlSerializer<P88XMLDekrety>();
                // The file is opened read-only and both the stream and the reader are disposed
                // right after deserializing, so the file is not held open during the import.
                using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read))
                using (XmlReader r1 = XmlReader.Create(fs))
                {
                    xmlDekrety = (P88XMLDekrety)u.Deserialize(r1);
                }
                if (xmlDekrety._kodFormularza.KodSystemowy != "P88XML_DEKRETY")
                {
                    MessageBox.Show("Błedny typ formularza wczytania dekretów");
                    return false;
                }

                if (xmlDekrety._kodFormularza.Wersja != "1-0")
                {
                    MessageBox.Show("Błedna wersja formularza wczytania dekretów, wymagana: 1-0");
                    btnSave.Enabled = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("Bład w pliku XML: " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the tslKursyWalut ID of the exchange rate for entry i, or -1. Currency, table
        /// number, table date and rate must all be present. A currency missing from tslWaluta is
        /// added with its code as the name, and a rate row not found is inserted and then read
        /// back. An insert that returns -1 stops the later steps and leaves -1.
        /// </summary>
        private int Waluta(int i)
        {
            int result = -1;
            DataTable DTW = new DataTable();
            bool blad = false;

            if (!string.IsNullOrEmpty(xmlDekrety.Dekrety[i].Waluta) && !string.IsNullOrEmpty(xmlDekrety.Dekrety[i].NrTabeli))
            {
                if (xmlDekrety.Dekrety[i].DataTabeli != null)
                {
                    if (xmlDekrety.Dekrety[i].Kurs != null)
                    {
                        DTW = new DataTable();

                        // count(*) returns one row even when nothing matches, so the zero test
                        // decides whether the currency exists.
                        string SqlStr = string.Format(
                            "SELECT count(*) FROM tslWaluta WHERE IDWaluty='{0}'", SqlText(xmlDekrety.Dekrety[i].Waluta));

                        DTW = CommonInfo.OpenSQLDataTable(SqlStr);

                        if (DTW.Rows.Count == 0 || Convert.ToInt32(DTW.Rows[0][0]) == 0)
                        {
                            SqlStr = string.Format(
                                @"INSERT INTO tslWaluta  (IDWaluty,Nazwa,Uzytkownik)
                               Values('{0}','{0}','{1}')", SqlText(xmlDekrety.Dekrety[i].Waluta), CommonInfo.LoginName);

                            if (CommonInfo.ExecuteNonQuerySQL(SqlStr) == -1)
                                blad = true;
                        }

                        if (!blad)
                        {
                            DTW = new DataTable();

                            // The rate row is matched on currency, table number, day and rate
                            // together, so the same table with another rate gives a separate row.
                            SqlStr = string.Format(
                                @"SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND (Dzien='{2:yyyyMMdd}') AND (Kurs={3})",
                                SqlText(xmlDekrety.Dekrety[i].Waluta), SqlText(xmlDekrety.Dekrety[i].NrTabeli), xmlDekrety.Dekrety[i].DataTabeli, xmlDekrety.Dekrety[i].KursAsString);

                            DTW = CommonInfo.OpenSQLDataTable(SqlStr);

                            if (DTW.Rows.Count > 0)
                            {
                                result = (int)DTW.Rows[0]["ID"];
                            }
                            else
                            {
                                // The rate is not kept yet: it is inserted, then read back.
                                {
                                    // Rok is filled from the year of the table date ({4:yyyy});
                                    // the day is written as a yyyyMMdd string.
                                    SqlStr = string.Format(
                                        @"INSERT INTO  tslKursyWalut (IDWaluty,Dzien,NrTabeli,Kurs,Rok,Uzytkownik)
                                Values('{0}','{1:yyyyMMdd}','{2}','{3}',{4:yyyy},'{5}')", SqlText(xmlDekrety.Dekrety[i].Waluta), xmlDekrety.Dekrety[i].DataTabeli,
                                        SqlText(xmlDekrety.Dekrety[i].NrTabeli), xmlDekrety.Dekrety[i].KursAsString, xmlDekrety.Dekrety[i].DataTabeli, CommonInfo.LoginName);

                                    if (CommonInfo.ExecuteNonQuerySQL(SqlStr) == -1)
                                        blad = true;

                                    if (!blad)
                                    {
                                        SqlStr = string.Format(
                                            @"SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND (Dzien='{2:yyyyMMdd}') AND (Kurs={3})",
                                            SqlText(xmlDekrety.Dekrety[i].Waluta), SqlText(xmlDekrety.Dekrety[i].NrTabeli), xmlDekrety.Dekrety[i].DataTabeli, xmlDekrety.Dekrety[i].KursAsString);

                                        DTW = CommonInfo.OpenSQLDataTable(SqlStr);

                                        if (DTW.Rows.Count > 0)
                                            result = (int)DTW.Rows[0]["ID"];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a counterparty ID for entry i, or -1, trying three sources in order. First comes
        /// an earlier dt row that already carries IDKontrFK and passes the comparisons on NIP,
        /// name, street and city. Next is the fkn_KontrH procedure, when the entry has a NIP or
        /// both a name and a city. Last is the file's own ID, when tblKlienci contains it.
        /// </summary>
        private int Kontrahent(int i)
        {
            int result = -1;

            // Only rows before i are scanned, and the loop breaks at the first match, so the
            // earliest matching entry wins.
            for (int j = 0; j < i; j++)
            {
                if (dt.Rows[j]["IDKontrFK"] != DBNull.Value)
                {
                    if ((dt.Rows[j]["NIP"] == DBNull.Value && dt.Rows[i]["NIP"] == DBNull.Value) || (dt.Rows[j]["NIP"] == dt.Rows[i]["NIP"]))
                    {
                        if ((dt.Rows[j]["NazwaKontrahenta"] == DBNull.Value && dt.Rows[i]["NazwaKontrahenta"] == DBNull.Value) || (dt.Rows[j]["NazwaKontrahenta"] == dt.Rows[i]["NazwaKontrahenta"]))
                        {
                            if ((dt.Rows[j]["Ulica"] == DBNull.Value && dt.Rows[i]["Ulica"] == DBNull.Value) || (dt.Rows[j]["Ulica"] == dt.Rows[i]["Ulica"]))
                            {
                                if ((dt.Rows[j]["Miasto"] == DBNull.Value && dt.Rows[i]["Miasto"] == DBNull.Value) || (dt.Rows[j]["Miasto"] == dt.Rows[i]["Miasto"]))
                                {
                                    result = Convert.ToInt32(dt.Rows[j]["IDKontrFK"]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (result == -1)
            {
                // && binds tighter than ||, so this reads: NIP present, or both name and city
                // present.
                if (dt.Rows[i]["NIP"] != DBNull.Value || dt.Rows[i]["NazwaKontrahenta"] != DBNull.Value && dt.Rows[i]["Miasto"] != DBNull.Value)
                {
                    string SymbolStatusu = "";
                    string NazwaStatusu = "";
                    DataTable DTT = new DataTable();
                    // The first status symbol and the first client type in sort order are passed
                    // to the procedure as the status and type values.
                    string SqlStr = "select Symbol from tslStatusKlienta order by Symbol";
                    DTT = new DataTable();
                    DTT = CommonInfo.OpenSQLDataTable(SqlStr);

                    if (DTT.Rows.Count > 0)
                        SymbolStatusu = (string)DTT.Rows[0]["Symbol"];

                    SqlStr = "select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
                    DTT = new DataTable();
                    DTT = CommonInfo.OpenSQLDataTable(SqlStr);

                    if (DTT.Rows.Count > 0)
                        NazwaStatusu = (string)DTT.Rows[0]["Typ_Klienta"];

                    // Parameters of fkn_KontrH in order: the file's ID or -1, NIP, a dash, name,
                    // city, street, country PL, the status symbol and client type found above, and
                    // a trailing 1.
                    SqlStr = string.Format(
                        "EXEC fkn_KontrH {0},Null,'{1}',Null,Null,'{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',NUll,Null,Null,{10},{11},{12},{13},{14},{15}",
                        dt.Rows[i]["IDKontrahenta"] == DBNull.Value ? -1 : Convert.ToInt32(dt.Rows[i]["IDKontrahenta"]),
                        dt.Rows[i]["NIP"] == DBNull.Value ? "null" : SqlText((string)dt.Rows[i]["NIP"]),
                        '-',
                        dt.Rows[i]["NazwaKontrahenta"] == DBNull.Value ? "null" : SqlText((string)dt.Rows[i]["NazwaKontrahenta"]),
                        dt.Rows[i]["Miasto"] == DBNull.Value ? "null" : SqlText((string)dt.Rows[i]["Miasto"]),
                        dt.Rows[i]["Ulica"] == DBNull.Value ? "null" : SqlText((string)dt.Rows[i]["Ulica"]),
                        "PL",
                        "null",
                        SqlText(SymbolStatusu),
                        SqlText(NazwaStatusu),
                        "null",
                        "null",
                        "null",
                        "null",
                        "null",
                        1);

                    DTT = new DataTable();
                    DTT = CommonInfo.OpenSQLDataTable(SqlStr);

                    // Exactly one row is taken as the answer; zero or several rows open F_KontrWyb
                    // so the user chooses, and its CurrKontr becomes the result.
                    if (DTT.Rows.Count == 1)
                    {
                        result = Convert.ToInt32(DTT.Rows[0]["IDOdbiorcy"]);
                        bool zmiany = (bool)DTT.Rows[0]["Zmiany"];
                    }
                    else
                    {
                        using (F_KontrWyb F2 = new F_KontrWyb(DTT, false))
                        {
                            F2.ShowDialog();
                            result = F2.CurrKontr;
                            bool zmiany = F2.CurrZm;
                        }
                    }
                }
            }

            // Last resort: the file's counterparty ID is accepted only if tblKlienci has a row
            // with it.
            if (result == -1 && dt.Rows[i]["IDKontrahenta"] != DBNull.Value)
            {
                DataTable DT = CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT IDOdbiorcy from tblKlienci WHERE IDOdbiorcy={0}", Convert.ToInt32(dt.Rows[i]["IDKontrahenta"])));

                if (DT.Rows.Count > 0)
                    result = Convert.ToInt32(DT.Rows[0]["IDOdbiorcy"]);
            }

            return result;
        }

        /// <summary>
        /// Returns the employee UID for entry i, found by its NrETO within the current unit, or
        /// Guid.Empty when the number is missing, not positive or not found; Transmisja rejects
        /// settlement types 1 and 5 on Empty.
        /// </summary>
        private Guid Pracownik(int i)
        {
            Guid result = Guid.Empty;

            if (xmlDekrety.Dekrety[i].NrETO != null)
            {
                if (xmlDekrety.Dekrety[i].NrETO > 0)
                {
                    DataTable DTP = CommonInfo.OpenSQLDataTable(string.Format(
                        "SELECT UID FROM tblPracownicy WHERE  (JK={0}) AND (NrEto={1})", _JK, xmlDekrety.Dekrety[i].NrETO.Value));

                    if (DTP.Rows.Count > 0)
                        result = (Guid)DTP.Rows[0]["UID"];
                }
            }

            return result;
        }

        /// <summary>
        /// Turns xmlDekrety into a booked document. It prepares dt and dtD, stops on an empty list,
        /// creates a batch when none is set and gets the document number. Each entry is checked
        /// into a dtD row while a log window records the outcome. The header and lines are written
        /// only when no entry failed. On the normal path it closes the dialog with DialogResult.OK
        /// whether or not a document was made, so SaveData decides by Nr_Dow.
        /// </summary>
        private void Transmisja()
        {
            DataColumn DC = new DataColumn("IDKontrFK", typeof(int));
            dt.Columns.Add(DC);
            // dt holds each entry's counterparty as Kontrahent(i) reads it; the file gives its ID
            // alone.
            dt.Columns.Add("IDKontrahenta", typeof(int));
            foreach (string col in new[] { "NIP", "NazwaKontrahenta", "Ulica", "Miasto" })
                dt.Columns.Add(col, typeof(string));
            // Each entry gets one dt row at the same index, so Kontrahent(i) reads row i for entry
            // i; only IDKontrahenta is filled from the file.
            foreach (var dekret in xmlDekrety.Dekrety)
                dt.Rows.Add(null, dekret.Kontrahent);

            // The columns mirror the values DopiszAktDok writes to fktDowodyKsSzcz; Konto is also
            // used for its log lines, and Poz and Lp keep the entry's position and running number.
            dtD = new DataTable();
            DC = new DataColumn("Poz", typeof(int));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Lp", typeof(int));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Konto", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("UID_fktPlanKont", typeof(Guid));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Strona", typeof(byte));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Tresc", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Kwota", typeof(decimal));
            dtD.Columns.Add(DC);

            DC = new DataColumn("KwotaW", typeof(decimal));
            dtD.Columns.Add(DC);

            DC = new DataColumn("WskWaluty", typeof(int));
            dtD.Columns.Add(DC);

            DC = new DataColumn("OE", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Rozrachunki", typeof(byte));
            dtD.Columns.Add(DC);

            DC = new DataColumn("DataOperacji", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("ROR", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Faktura", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("IDKontrahenta", typeof(int));
            dtD.Columns.Add(DC);

            DC = new DataColumn("UID_tblPracownicy", typeof(Guid));
            dtD.Columns.Add(DC);

            DC = new DataColumn("DataWystawienia", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("DataSprzedazy", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("DataWplywu", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("SposobZaplaty", typeof(string));
            dtD.Columns.Add(DC);

            DC = new DataColumn("TerminZaplaty", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("DataZaplaty", typeof(DateTime));
            dtD.Columns.Add(DC);

            DC = new DataColumn("UID_fksJNCecha", typeof(Guid));
            dtD.Columns.Add(DC);

            DC = new DataColumn("Ilosc", typeof(decimal));
            dtD.Columns.Add(DC);

            int j = 0;
            Guid UIDprac;
            Guid UID_cecha = Guid.Empty;
            DataTable T = new DataTable();
            DataTable DTK = new DataTable();
            string SqlStr = "";
            int j_bledow = 0;
            // count bounds the entry loop and is also passed to NumDow as the number of entries to
            // reserve.
            int count = xmlDekrety.Dekrety.Count;

            // An empty list closes the dialog before any batch or number is created.
            if (count < 1)
            {
                MessageBox.Show("Brak danych do wczytania");
                Close();
                return;
            }

            // No batch was chosen, so one is created. Its description is the text of
            // tbNazwaPaczki, or, when that is blank, Transmisja z pliku followed by the file name,
            // for example Transmisja z pliku: dane.xml.
            if (UIDp == Guid.Empty)
            {
                string nazwa = "Transmisja z pliku";

                if (tbNazwaPaczki.Text.Length == 0)
                {
                    if (tbPlik.Visible && tbPlik.Text.Length > 0)
                        nazwa = nazwa + ": " + Path.GetFileName(tbPlik.Text);
                }
                else
                    nazwa = tbNazwaPaczki.Text;

                // The UID is generated here so the new row can be read back by it, giving the
                // NrPaczki the database fills in.
                UIDp = Guid.NewGuid();

                SqlStr =
                  string.Format(
                      @"INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                        Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'{3}','{4}')",
                      UIDp, _JK, _OkrSpr, SqlText(nazwa), CommonInfo.LoginName);

                try
                {
                    CommonInfo.ExecuteNonQuerySQL(SqlStr);
                }
                catch
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SqlStr = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", UIDp);
                DTK = CommonInfo.OpenSQLDataTable(SqlStr);

                // A row that cannot be read back is treated the same as a failed insert and ends
                // the run.
                if (DTK.Rows.Count == 0)
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                NrPaczki = Convert.ToInt16(DTK.Rows[0]["NrPaczki"]);
            }

            lblUwagi.Text = "Paczka: " + NrPaczki.ToString();
            Application.DoEvents();

            // NumDow reads NrPaczki for per-batch numbers, so it must run after the batch is
            // known. An empty Nr_Dow afterwards means the user declined a numbering error. The run
            // then stops here, and SaveData removes a new batch that stayed empty.
            NumDow(count);
            if (Nr_Dow.Length == 0)
                return;
            // The sequence is appended to the prefix, for example prefix FV-7- with Lp_Dow 3 gives
            // FV-7-4.
            Nr_Dow += (Lp_Dow + 1).ToString();

            // lp_poz numbers the log lines; RD is replaced for each entry that reaches row
            // building, and it is added to dtD only if its flag stays clear.
            int lp_poz = 1;
            var LWblad = new F_LogWindow();
            LWblad.SetTitle("Przetwarzanie wczytanych dekretów");
            LWblad.Show();
            DataRow RD = dtD.NewRow();
            for (int i1 = 0; i1 < count; i1++)
            {
                // blad marks the current entry as rejected; most later checks run only while it is
                // clear.
                bool blad = false;
                // Entries without an account go straight to the error branch at the end of the
                // loop.
                if (!string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].Konto))
                {
                    string s_konto = xmlDekrety.Dekrety[i1].Konto;
                    decimal d_kwota = xmlDekrety.Dekrety[i1].Kwota;
                    T = new DataTable();
                    // The account must match after trimming, belong to this unit and year, not be
                    // a FIFO account and be an entry-level account (Wprow=1). Its Rozrachunki,
                    // Waluta, ObiektEwid and TypJN values steer the checks below.
                    SqlStr =
                        string.Format(
                            "SELECT UID,Rozrachunki,Waluta,ObiektEwid,TypJN=IsNull(TypJN,'') FROM fktPlanKont WHERE (Rtrim(Konto)=Rtrim('{0}')) AND (JK={1}) AND (RokObr='{2}') AND (IsNull(Fifo,0)=0) AND (Wprow=1)", SqlText(s_konto), _JK, _RokObr);
                    T = CommonInfo.OpenSQLDataTable(SqlStr);

                    if (T.Rows.Count == 0)
                    {
                        blad = true;
                        LWblad.PosStateError(" brak konta w planie kont, konto FIFO lub konto syntetyczne ");
                        j_bledow += 1;
                    }
                    else
                    {
                        // A zero amount rejects the entry before any row is built.
                        if (d_kwota == 0)
                        {
                            blad = true;
                            LWblad.PosStateError(" brak kwoty ");
                            j_bledow += 1;
                        }
                        else
                        {
                            RD = dtD.NewRow();
                            RD["Poz"] = i1 + 1;
                            // Lp takes the running count j of accepted entries when the file gives
                            // 0; a non-zero Lp from the file is overwritten in xmlDekrety instead.
                            if (xmlDekrety.Dekrety[i1].Lp == 0)
                            {
                                RD["Lp"] = j;
                            }
                            else
                            {
                                xmlDekrety.Dekrety[i1].Lp = j;
                            }
                            RD["Konto"] = s_konto;
                            RD["UID_fktPlanKont"] = (Guid)T.Rows[0]["UID"];
                            RD["Kwota"] = d_kwota;
                            j = j + 1;
                            byte rozrachunki = Convert.ToByte(T.Rows[0]["Rozrachunki"]);

                            // Text comes from the entry, or from tbTresc when the entry has none;
                            // the operation date likewise falls back to the document date picker.
                            if (string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].Tresc))
                            {
                                RD["Tresc"] = tbTresc.Text;
                            }
                            else
                            {
                                RD["Tresc"] = xmlDekrety.Dekrety[i1].Tresc;
                            }

                            if (xmlDekrety.Dekrety[i1].DataOperacji != null)
                            {
                                RD["DataOperacji"] = xmlDekrety.Dekrety[i1].DataOperacji.Value;
                            }
                            else
                            {
                                RD["DataOperacji"] = dtpDataDow.Value;
                            }

                            // The cost-object code is kept only for accounts flagged ObiektEwid;
                            // on other accounts it is dropped without a message.
                            if ((bool)T.Rows[0]["ObiektEwid"])
                            {
                                if (!string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].OE))
                                {
                                    RD["OE"] = xmlDekrety.Dekrety[i1].OE;
                                }
                            }

                            // A foreign amount is kept only on currency accounts and only when it
                            // is given and non-zero; Waluta must then find or create the rate,
                            // whose ID goes into WskWaluty, and -1 rejects the entry with a rate
                            // error.
                            if ((bool)T.Rows[0]["Waluta"])
                            {
                                if (xmlDekrety.Dekrety[i1].KwotaW != null)
                                {
                                    decimal WKwotaW = (decimal)xmlDekrety.Dekrety[i1].KwotaW;

                                    if (WKwotaW != 0)
                                    {
                                        j = Waluta(i1);

                                        if (j == -1)
                                        {
                                            blad = true;
                                            LWblad.PosStateError(" kursy walut ??? ");
                                        }
                                        else
                                        {
                                            RD["KwotaW"] = WKwotaW;
                                            RD["WskWaluty"] = j;
                                        }
                                    }
                                }
                            }

                            // A quantity and feature are attached only when the account has a
                            // TypJN and the entry gives a non-empty symbol, a feature and a
                            // non-zero quantity. A symbol missing from fksJNWykaz is added with
                            // the account's type and its symbol as the name; an existing symbol of
                            // another type rejects the entry.
                            if (((string)T.Rows[0]["TypJN"]).Length > 0 && xmlDekrety.Dekrety[i1].JN != null)
                            {
                                if (xmlDekrety.Dekrety[i1].JN.Ilosc != null && !string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].JN.Cecha) &&
                                    !string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].JN.Symbol))
                                {
                                    string symbol = xmlDekrety.Dekrety[i1].JN.Symbol.Trim();
                                    string cecha = xmlDekrety.Dekrety[i1].JN.Cecha.Trim();

                                    if (symbol.Length > 0 && cecha.Length > 0)
                                    {
                                        if (xmlDekrety.Dekrety[i1].JN.Ilosc.Value != 0)
                                        {
                                            DataTable DTJ = new DataTable();
                                            SqlStr = string.Format("SELECT Symbol,TypJN FROM fksJNWykaz WHERE (Symbol='{0}')", SqlText(symbol));
                                            DTJ = CommonInfo.OpenSQLDataTable(SqlStr);

                                            if (DTJ.Rows.Count == 0)
                                            {
                                                SqlStr = string.Format(
                                                    @"INSERT INTO fksJNWykaz (Symbol,TypJN,Nazwa,NieAktualne,Uzytkownik)
                                            Values ('{0}','{1}','{2}',0,'{3}')", SqlText(symbol), (string)T.Rows[0]["TypJN"], SqlText(symbol), CommonInfo.LoginName);

                                                if (CommonInfo.ExecuteNonQuerySQL(SqlStr) == -1)
                                                {
                                                    blad = true;
                                                    LWblad.PosStateError("Błąd zapisu obiektu JN");
                                                }
                                            }
                                            else
                                            {
                                                if (((string)DTJ.Rows[0]["TypJN"]).Trim() != ((string)T.Rows[0]["TypJN"]).Trim())
                                                {
                                                    blad = true;
                                                    LWblad.PosStateError("Konto ma inny typ obiektu JN niż jest założony w wykazie - nie zostanie dpisana JN");
                                                }
                                            }

                                            if (!blad)
                                            {
                                                DTJ = new DataTable();
                                                SqlStr = string.Format(
                                                    "SELECT UID FROM fksJNCecha WHERE (Symbol='{0}') AND (Cecha='{1}')", SqlText(symbol), SqlText(cecha));
                                                DTJ = CommonInfo.OpenSQLDataTable(SqlStr);

                                                // The symbol and feature pair is reused when
                                                // present, otherwise created with unit '-' and a new
                                                // UID.
                                                if (DTJ.Rows.Count == 0)
                                                {
                                                    UID_cecha = Guid.NewGuid();

                                                    SqlStr = string.Format(
                                                        @"INSERT INTO fksJNCecha (UID,Symbol,Cecha,JM,Uzytkownik)
                                                Values ('{0}','{1}','{2}','{3}','{4}')", UID_cecha, SqlText(symbol), SqlText(cecha), "-", CommonInfo.LoginName);

                                                    if (CommonInfo.ExecuteNonQuerySQL(SqlStr) == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError("Błąd zapisu cechy obiektu JN");
                                                    }
                                                }
                                                else
                                                {
                                                    UID_cecha = (Guid)DTJ.Rows[0]["UID"];
                                                }

                                                if (!blad)
                                                {
                                                    RD["UID_fksJNCecha"] = UID_cecha;
                                                }
                                                    
                                                // The flag is cleared after the feature step, so a
                                                // failed feature insert is logged but the entry goes
                                                // on without UID_fksJNCecha.
                                                blad = false;    
                                            }

                                            // The quantity is stored whenever the symbol checks
                                            // ran, also when no feature UID was attached.
                                            RD["Ilosc"] = xmlDekrety.Dekrety[i1].JN.Ilosc.Value;
                                        }
                                    }
                                }
                            }

                            // Side 1 is the debit (Wn). On a settlement account (Rozrachunki > 0)
                            // the entry needs an invoice number and a ROR for that settlement
                            // type, then the type-specific data below; any gap rejects it.
                            if (xmlDekrety.Dekrety[i1].Strona == 1)
                            {
                                LWblad.AddLogPos(lp_poz++, "pozycja: " + (i1 + 1).ToString() + "  konto Wn: " + s_konto);
                                RD["Strona"] = 1;

                                if (!blad && rozrachunki > 0)
                                {
                                    if (string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].Faktura))
                                    {
                                        blad = true;
                                        LWblad.PosStateError(" brak faktury ");
                                    }
                                    else
                                    {
                                        RD["Faktura"] = xmlDekrety.Dekrety[i1].Faktura;
                                    }

                                    if (!blad)
                                    {
                                        DTK = new DataTable();
                                        // Rows with the higher Domyslne come first and ties are
                                        // broken by ROR, so one register is picked per settlement
                                        // type.
                                        SqlStr = string.Format(
                                            "SELECT TOP 1 ROR FROM fksWykazROR WHERE Rozrachunki={0} ORDER BY Domyslne DESC,ROR", rozrachunki);
                                        DTK = CommonInfo.OpenSQLDataTable(SqlStr);

                                        if (DTK.Rows.Count == 0)
                                        {
                                            blad = true;
                                            LWblad.PosStateError(" brak ROR");
                                        }
                                        else
                                        {
                                            RD["ROR"] = (string)DTK.Rows[0]["ROR"];
                                        }

                                        if (!blad)
                                        {
                                            // Debit side by settlement type: 1 and 5 need an
                                            // employee. 2 needs an issue date, a payment term, a
                                            // payment method (PRZELEW when blank) and a
                                            // counterparty, and the sale date comes from the
                                            // delivery date or else the issue date. 3 needs a
                                            // payment date and a counterparty. 4, 6 and 8 need a
                                            // counterparty, 7 always rejects, and any other value
                                            // adds nothing.
                                            switch (rozrachunki)
                                            {
                                                case 1:
                                                case 5:
                                                    UIDprac = Pracownik(i1);
                                                    if (UIDprac == Guid.Empty)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak pracownika ");
                                                    }
                                                    else
                                                        RD["UID_tblPracownicy"] = UIDprac;
                                                    break;

                                                case 2:
                                                    if (xmlDekrety.Dekrety[i1].DataWystawienia == null)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak daty wystawienia ");
                                                    }
                                                    else
                                                    {
                                                        RD["DataWystawienia"] = xmlDekrety.Dekrety[i1].DataWystawienia.Value;
                                                        if (xmlDekrety.Dekrety[i1].DataDostawy == null)
                                                        {
                                                            RD["DataSprzedazy"] = xmlDekrety.Dekrety[i1].DataWystawienia.Value;
                                                        }
                                                        else
                                                        {
                                                            RD["DataSprzedazy"] = xmlDekrety.Dekrety[i1].DataDostawy.Value;
                                                        }
                                                    }

                                                    if (!blad)
                                                    {
                                                        if (xmlDekrety.Dekrety[i1].TerminZaplaty == null)
                                                        {
                                                            blad = true;
                                                            LWblad.PosStateError(" brak terminu zapłaty ");
                                                        }
                                                        else
                                                        {
                                                            RD["TerminZaplaty"] = xmlDekrety.Dekrety[i1].TerminZaplaty.Value;
                                                        }
                                                    }
                                                    if (!blad)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].SposobZaplaty))
                                                        {
                                                            RD["SposobZaplaty"] = "PRZELEW";
                                                        }
                                                        else
                                                        {
                                                            RD["SposobZaplaty"] = xmlDekrety.Dekrety[i1].SposobZaplaty;
                                                        }
                                                    }
                                                    
                                                    // A missing date or term skips the counterparty
                                                    // lookup, so Kontrahent does not prompt the user for
                                                    // an entry already rejected.
                                                    if (blad)
                                                        break;
                                                    
                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    
                                                    break;

                                                case 3:
                                                    if (xmlDekrety.Dekrety[i1].DataZaplaty == null)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak daty zapłaty ");
                                                    }
                                                    else
                                                    {
                                                        RD["DataZaplaty"] = xmlDekrety.Dekrety[i1].DataZaplaty.Value;
                                                    }
                                                    
                                                    if (blad)
                                                        break;
                                                    
                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    
                                                    break;
                                                case 4:
                                                case 6:
                                                case 8:
                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    break;
                                                case 7:
                                                    blad = true;
                                                    LWblad.PosStateError(" brak urzedu ");
                                                    break;
                                            }
                                        }
                                    }
                                }

                                // Only an entry with no error reaches dtD and gets an OK mark in
                                // the log.
                                if (!blad)
                                {
                                    LWblad.PosStateOK();
                                    dtD.Rows.Add(RD);
                                }
                            }

                            // Side 0 is the credit (Ma). The checks mirror the debit side with
                            // types 2 and 3 swapped: here 2 needs a payment date, while 3 needs an
                            // issue date (also used as the receipt date), a payment term and a
                            // payment method.
                            if (xmlDekrety.Dekrety[i1].Strona == 0)
                            {
                                LWblad.AddLogPos(lp_poz++, "pozycja: " + (i1 + 1).ToString() + "  konto Ma: " + s_konto);
                                RD["Strona"] = 0;

                                if (!blad && rozrachunki > 0)
                                {
                                    if (string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].Faktura))
                                    {
                                        blad = true;
                                        LWblad.PosStateError(" brak faktury ");
                                    }
                                    else
                                    {
                                        RD["Faktura"] = xmlDekrety.Dekrety[i1].Faktura;
                                    }

                                    if (!blad)
                                    {
                                        DTK = new DataTable();
                                        SqlStr = string.Format(
                                            "SELECT TOP 1 ROR FROM fksWykazROR WHERE Rozrachunki={0} ORDER BY Domyslne DESC,ROR", rozrachunki);
                                        DTK = CommonInfo.OpenSQLDataTable(SqlStr);

                                        if (DTK.Rows.Count == 0)
                                        {
                                            blad = true;
                                            LWblad.PosStateError(" brak ROR");
                                        }
                                        else
                                        {
                                            RD["ROR"] = (string)DTK.Rows[0]["ROR"];
                                        }

                                        if (!blad)
                                        {
                                            switch (rozrachunki)
                                            {
                                                case 1:
                                                case 5:
                                                    UIDprac = Pracownik(i1);
                                                    if (UIDprac == Guid.Empty)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak pracownika ");
                                                    }
                                                    else
                                                        RD["UID_tblPracownicy"] = UIDprac;
                                                    break;

                                                case 2:
                                                    if (xmlDekrety.Dekrety[i1].DataZaplaty == null)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak daty zapłaty ");
                                                    }
                                                    else
                                                    {
                                                        RD["DataZaplaty"] = xmlDekrety.Dekrety[i1].DataZaplaty.Value;
                                                    }
                                                    
                                                    if (blad)
                                                        break;

                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    break;

                                                case 3:
                                                    if (xmlDekrety.Dekrety[i1].DataWystawienia == null)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak daty wystawinia ");
                                                        }
                                                    else 
                                                    {
                                                        RD["DataWystawienia"] = xmlDekrety.Dekrety[i1].DataWystawienia.Value;
                                                        RD["DataWplywu"] = xmlDekrety.Dekrety[i1].DataWystawienia.Value;
                                                    }
                                                    
                                                    if (!blad)
                                                    {
                                                        if (xmlDekrety.Dekrety[i1].TerminZaplaty == null)
                                                        {
                                                            blad = true;
                                                            LWblad.PosStateError(" brak terminu zapłaty ");
                                                        }
                                                        else
                                                        {
                                                            RD["TerminZaplaty"] = xmlDekrety.Dekrety[i1].TerminZaplaty.Value;
                                                            }
                                                    }
                                                    if (!blad)
                                                    {
                                                        if (string.IsNullOrEmpty(xmlDekrety.Dekrety[i1].SposobZaplaty))
                                                        {
                                                            RD["SposobZaplaty"] = "PRZELEW";
                                                        }
                                                        else
                                                        {
                                                            RD["SposobZaplaty"] = xmlDekrety.Dekrety[i1].SposobZaplaty;
                                                        }
                                                    }
                                                    
                                                    if (blad)
                                                        break;
                                                    
                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    
                                                    break;

                                                case 4:
                                                case 6:
                                                case 8:
                                                    j = Kontrahent(i1);
                                                    if (j == -1)
                                                    {
                                                        blad = true;
                                                        LWblad.PosStateError(" brak kontrahenta ");
                                                    }
                                                    else
                                                        RD["IDKontrahenta"] = j;
                                                    break;

                                                case 7:
                                                    blad = true;
                                                    LWblad.PosStateError(" brak urzedu ");
                                                    break;
                                            }
                                        }
                                    }
                                }

                                if (!blad)
                                {
                                    LWblad.PosStateOK();
                                    dtD.Rows.Add(RD);
                                }
                            }
                        }
                    }

                    // Rejected entries add to the error count; any non-zero count later blocks the
                    // whole document.
                    if (blad) j_bledow = j_bledow + 1;
                }
                else
                {
                    // An entry without an account is logged by its position only and counted as an
                    // error.
                    blad = true;
                    LWblad.AddLogPos(lp_poz++, "pozycja: " + (i1 + 1).ToString());
                    LWblad.PosStateError("Brak konta, kwoty lub możliwości określnienia strony (Wn lub Ma)");
                    j_bledow = j_bledow + 1;
                }

            }

            // With no errors the log closes itself; otherwise the loop keeps pumping messages
            // until the user closes it, so the result message waits until the log has been read.
            LWblad.PosEndProcess();
            if (j_bledow == 0)
                LWblad.Close();
            else
            {
                while (LWblad.Visible)
                {
                    Application.DoEvents();
                }
            }

            // A document header is written only when every entry passed validation and at least
            // one line was collected. A single bad entry means no document, although rates, cost
            // objects and a new batch may already have been stored; the number is then cleared, so
            // the caller reports that no document was made.
            if (j_bledow == 0 && dtD.Rows.Count > 0)
            {
                /////// Dodanie dow.ksiegowego
                _UIDd = Guid.NewGuid();

                // Header dates: operation and document date both come from the document date
                // picker and the booking date from dtpDataKs, all as yyyyMMdd.
                SqlStr = string.Format(
                   @"INSERT INTO fktDowodyKs (UID,UID_fktPaczki,Typ,NrDow,DataOperacji,DataDow,DataKs,UID_fktRejestr,UID_fktWW,Uzytkownik)
                    VALUES ('{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5:yyyyMMdd}','{6:yyyyMMdd}',{7},{8},'{9}')",
                   _UIDd, UIDp, TypDow, Nr_Dow,
                   dtpDataDow.Value, dtpDataDow.Value,
                   dtpDataKs.Value,
                   _UIDr == Guid.Empty ? "null" : "'" + _UIDr.ToString() + "'",
                   _UIDw == Guid.Empty ? "null" : "'" + _UIDw.ToString() + "'",
                   CommonInfo.LoginName);

                CommonInfo.ExecuteNonQuerySQL(SqlStr);

                // Lines are written only after the header exists, since each line refers to _UIDd.
                DopiszAktDok();
            }
            else
                Nr_Dow = string.Empty;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Inserts one fktDowodyKsSzcz row per dtD row, linked to _UIDd, and logs each line. A
        /// failed insert is logged and the loop goes on with the next line, so the log stays open
        /// for the user whenever any line fails.
        /// </summary>
        private void DopiszAktDok()
        {
            bool blad = false;
            // Placeholders that may be null are left unquoted in the template and quoted per value
            // below; lpw is always null and WskTriger always 1.
            string SqlStr =
                @"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,OE,
            ROR,Faktura,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,TerminZaplaty,DataZaplaty,
            IDKontrahenta,UID_tblPracownicy,Uzytkownik,lpw,WskTriger,UID_fksJNCecha,Ilosc)
            Values ('{0}','{1}','{2}',{3},{4},{5},{6},{7},
                    {8},{9},{10},{11},{12},{13},{14},{15},{16},{17},'{18}',{19},1,{20},{21})";

            int count = dtD.Rows.Count;
            int lp_poz = 1;

            var LWok = new F_LogWindow();
            LWok.SetTitle("Zapisywanie dekretów");
            LWok.Show();
            for (int i = 0; i < count; i++)
            {
                LWok.AddLogPos(lp_poz++, "pozycja: " + (i + 1).ToString() + ((Byte)dtD.Rows[i]["Strona"] == 1 ? "  konto Wn: " : "  konto Ma: ") +
                    (string)dtD.Rows[i]["Konto"]);

                // Amounts and quantities use invariant culture with two decimals, for example
                // 1234.5 becomes 1234.50, so a comma decimal separator cannot reach the SQL; dates
                // use yyyyMMdd.
                if (CommonInfo.ExecuteNonQuerySQL(string.Format(
                    SqlStr, _UIDd, (Guid)dtD.Rows[i]["UID_fktPlanKont"],
                    SqlText((string)dtD.Rows[i]["Tresc"]),
                    Convert.ToString(dtD.Rows[i]["Strona"]),
                    ((decimal)dtD.Rows[i]["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                    dtD.Rows[i]["KwotaW"] == DBNull.Value ? "null" : ((decimal)dtD.Rows[i]["KwotaW"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                    dtD.Rows[i]["WskWaluty"] == DBNull.Value ? "null" : Convert.ToString(dtD.Rows[i]["WskWaluty"]),
                    dtD.Rows[i]["OE"] == DBNull.Value ? "null" : "'" + SqlText((string)dtD.Rows[i]["OE"]) + "'",
                    dtD.Rows[i]["ROR"] == DBNull.Value ? "null" : "'" + SqlText((string)dtD.Rows[i]["ROR"]) + "'",
                    dtD.Rows[i]["Faktura"] == DBNull.Value ? "null" : "'" + SqlText((string)dtD.Rows[i]["Faktura"]) + "'",
                    dtD.Rows[i]["DataWystawienia"] == DBNull.Value ? "null" : "'" + ((DateTime)dtD.Rows[i]["DataWystawienia"]).ToString("yyyyMMdd") + "'",
                    dtD.Rows[i]["DataWplywu"] == DBNull.Value ? "null" : "'" + ((DateTime)dtD.Rows[i]["DataWplywu"]).ToString("yyyyMMdd") + "'",
                    dtD.Rows[i]["DataSprzedazy"] == DBNull.Value ? "null" : "'" + ((DateTime)dtD.Rows[i]["DataSprzedazy"]).ToString("yyyyMMdd") + "'",
                    dtD.Rows[i]["SposobZaplaty"] == DBNull.Value ? "null" : "'" + SqlText((string)dtD.Rows[i]["SposobZaplaty"]) + "'",
                    dtD.Rows[i]["TerminZaplaty"] == DBNull.Value ? "null" : "'" + ((DateTime)dtD.Rows[i]["TerminZaplaty"]).ToString("yyyyMMdd") + "'",
                    dtD.Rows[i]["DataZaplaty"] == DBNull.Value ? "null" : "'" + ((DateTime)dtD.Rows[i]["DataZaplaty"]).ToString("yyyyMMdd") + "'",
                    dtD.Rows[i]["IDKontrahenta"] == DBNull.Value ? "null" : Convert.ToString(dtD.Rows[i]["IDKontrahenta"]),
                    dtD.Rows[i]["UID_tblPracownicy"] == DBNull.Value ? "null" : "'" + ((Guid)dtD.Rows[i]["UID_tblPracownicy"]).ToString() + "'",
                    CommonInfo.LoginName,
                    "null",
                    dtD.Rows[i]["UID_fksJNCecha"] == DBNull.Value ? "null" : "'" + ((Guid)dtD.Rows[i]["UID_fksJNCecha"]).ToString() + "'",
                    dtD.Rows[i]["Ilosc"] == DBNull.Value ? "null" : ((decimal)dtD.Rows[i]["Ilosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))) == -1)
                {
                    blad = true;
                    LWok.PosStateError("Błąd zapisu dekretu");
                }
                else
                    LWok.PosStateOK();
            }

            // Same closing rule as in Transmisja: the log closes itself when every line was saved,
            // otherwise it waits for the user.
            LWok.PosEndProcess();
            if (!blad)
                LWok.Close();
            else
            {
                while (LWok.Visible)
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Sets TypDow from the type combo, Nr_Dow to the number prefix and Lp_Dow to the last used
        /// sequence, which Transmisja raises by 1. The unit's NumDow setting chooses shared
        /// numbering per period and type (value 1) or numbering inside the batch (any other value
        /// or no unit row).
        /// </summary>
        private void NumDow(int ilosc)
        {
            byte NumDow = 0;
            TypDow = (string)cbTypD.SelectedValue;
            Lp_Dow = 0;
            DataTable DTj = CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK));

            if (DTj.Rows.Count > 0)
                NumDow = Convert.ToByte(DTj.Rows[0]["NumDow"]);

            // Shared numbering: the prefix is the period start month and the type, for example
            // month 03 and type FV give 03-FV-. fk_NumDowTyp2 returns the last number, and the
            // counter row moves by ilosc: last 41 with 5 entries stores 46, while this document
            // takes 42.
            if (NumDow == 1) // wspolna numeracja
            {
                Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-";
                DataTable DT = CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr, TypDow, ilosc));

                // Bl = 1 signals a numbering problem; answering Yes continues from the returned
                // NrN.
                if ((int)DT.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(DT.Rows[0]["NrN"]) +
                        "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Lp_Dow = Convert.ToInt32(DT.Rows[0]["NrN"]);
                    else
                    {
                        // A No answer re-enables the button and clears the number, so the caller
                        // stops before processing the entries.
                        btnSave.Enabled = true;
                        Nr_Dow = string.Empty;
                        return;
                    }
                }
                else
                {
                    if (DT.Rows[0]["Numer"] != DBNull.Value)
                        Lp_Dow = Convert.ToInt32(DT.Rows[0]["Numer"]);
                }

                int kolejny = Lp_Dow + ilosc;

                CommonInfo.ExecuteNonQuerySQL(
                    string.Format(@"UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                    kolejny, _JK, _OkrSpr, TypDow));
            }
            else
            {
                // Per-batch numbering: the prefix is type and batch number, for example FV-7-. For
                // a chosen batch the highest sequence already used in it, taken by
                // fk_KolejnyWNrDow over its NrDow values, becomes Lp_Dow; a new batch keeps 0, so
                // its first document is FV-7-1.
                Nr_Dow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-";

                if (cbPaczki.Text.Length > 0)
                {
                    DTj = CommonInfo.OpenSQLDataTable(string.Format(
                        @"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC"
                        , UIDp));

                    if (DTj.Rows.Count > 0)
                        Lp_Dow = Convert.ToInt32(DTj.Rows[0]["KNrDow"]);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks the key up in the shared accelerator map; a mapped key is marked handled even when
        /// its action is neither Exit nor Save.
        /// </summary>
        private void F_TransDekretyPodst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the dialog once it is visible: it restores settings, decides the lock, clamps
        /// the booking date to the period, and fills the batch, type, currency, source and plug-in
        /// lists, restoring the last choices.
        /// </summary>
        private void F_TransDekretyPodst_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(Name);
            xPP.Checked = frmSettings.GetSettingValue("xPP", "0") == "1";
            xPPf.Checked = frmSettings.GetSettingValue("xPPf", "0") == "1";

            // Three separate things lock the form: the rights check, a lock date on the period and
            // a lock date on the year, and the year is checked only when not already locked.
            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            DataTable DTO = CommonInfo.OpenSQLDataTable(
                string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr));
            // Both dates start at today. The booking date is then pulled into the period, so a
            // today after the period end becomes DataDo. MinDate and MaxDate keep the user inside
            // the period.
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            if (DTO.Rows.Count > 0)
            {
                if (DTO.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)DTO.Rows[0]["DataOd"];

                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                        dtpDataKs.Value = _DataOdO;

                    dtpDataKs.MinDate = _DataOdO;
                }

                if (DTO.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)DTO.Rows[0]["DataDo"];

                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                        dtpDataKs.Value = _DataDoO;

                    dtpDataKs.MaxDate = _DataDoO;
                }

                if (DTO.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }

            if (!_Blokada)
            {
                DTO = CommonInfo.OpenSQLDataTable(
                    string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr));

                if (DTO.Rows.Count > 0)
                {
                    if (DTO.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }

            // x54 starts checked when the unit's K45 flag is true.
            DTO = CommonInfo.OpenSQLDataTable(string.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK));

            if (DTO.Rows.Count > 0)
            {
                if (DTO.Rows[0]["K45"] != DBNull.Value)
                {
                    if ((bool)DTO.Rows[0]["K45"])
                    {
                        x54.Checked = true;
                    }
                }
            }

            // Only unapproved batches of this unit and period are offered, newest first, shown as
            // number - description.
            dtPaczki = new DataTable();
            dtPaczki = CommonInfo.OpenSQLDataTable(
                string.Format(
                    @"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr));
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;

            // A preset batch is selected and the combo locked; if it is not in the open list, UIDp
            // is cleared and the user chooses freely.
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

            // NazwaPaczki shows the new-batch name field only while no batch is selected.
            tbNazwaPaczki.Text = "Transmisja z pliku";
            NazwaPaczki();

            dtTypD = new DataTable();
            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // Saved values use -1 for nothing stored; any exception while restoring a value is
            // ignored and the combo stays empty.
            string Odczyt = frmSettings.GetSettingValue("TypD", "-1");

            if (Odczyt != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = Odczyt;
                }
                catch
                { }
            }

            dtWaluta = new DataTable();
            // Only rates with Kurs 1 and Przelicznik 1 are offered, shown as code, table and day,
            // newest day first within each currency.
            dtWaluta = CommonInfo.OpenSQLDataTable(
                @"SELECT ID, Napis=IsNull(IDWaluty,'')+'  tab: '+NrTabeli +'  z dnia: '+convert(varchar(10),Dzien,105)
            FROM tslKursyWalut  WHERE (IsNull(Kurs,0))=1 AND (IsNull(Przelicznik,1)=1)  
            ORDER BY IDWaluty, Dzien DESC,NrTabeli DESC");
            cbWaluta.DisplayMember = "Napis";
            cbWaluta.ValueMember = "ID";
            cbWaluta.DataSource = dtWaluta;
            cbWaluta.SelectedItem = null;
            Odczyt = frmSettings.GetSettingValue("WskW", "-1");

            if (Odczyt != "-1")
            {
                try
                {
                    cbWaluta.SelectedValue = Convert.ToInt32(Odczyt);
                }
                catch
                { }
            }

            // Sposob builds the source list and sets which of the file or plug-in controls are
            // visible, and the file restore and focus below depend on that.
            Sposob();
            if (tbPlik.Visible)
            {
                Odczyt = frmSettings.GetSettingValue("Plik", "-1");
                if (Odczyt != "-1")
                    tbPlik.Text = Odczyt;

                try
                {
                    tbPlik.Focus();
                }
                catch
                { }
            }
            else
            {
                try
                {
                    cbWtyczka.Focus();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Builds the two-item source list (0 file, 1 plug-in) that SaveData's index checks rely on
        /// and restores the saved source. It toggles the file and plug-in controls the same way as
        /// cbSposob_SelectedIndexChanged, then loads the plug-ins registered for this module and
        /// restores the saved one.
        /// </summary>
        private void Sposob()
        {
            dtSposob = new DataTable();
            DataColumn DC = new DataColumn("ID", typeof(int));
            dtSposob.Columns.Add(DC);

            DataColumn DCN = new DataColumn("Nazwa", typeof(string));
            dtSposob.Columns.Add(DCN);
            DataRow RD = dtSposob.NewRow();

            RD[DC] = 0;
            RD[DCN] = "P88_XML";
            dtSposob.Rows.Add(RD);

            RD = dtSposob.NewRow();
            RD[DC] = 1;
            RD[DCN] = "Zewnętrzna wtyczka";
            dtSposob.Rows.Add(RD);
            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            cbSposob.SelectedValue = 0;
            string Odczyt = frmSettings.GetSettingValue("Sposob", "-1");

            if (Odczyt != "-1")
            {
                try
                {
                    cbSposob.SelectedValue = Convert.ToInt32(Odczyt);
                }
                catch
                { }
            }

            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false;
                tbPlik.Visible = false;
                lWtyczka.Visible = true;
                cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true;
                tbPlik.Visible = true;
                lWtyczka.Visible = false;
                cbWtyczka.Visible = false;
            }

            // Plug-ins come from toolSysPlugIns filtered by module and registration key; SaveData
            // reads PlugInName from the row at the selected index.
            dtWtyczka = CommonInfo.OpenSQLDataTable(
                "select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeDekrety') ORDER BY PlugInDescr");

            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka;
            cbWtyczka.SelectedItem = null;
            Odczyt = frmSettings.GetSettingValue("Wtyczka", "-1");

            if (Odczyt != "-1")
            {
                try
                {
                    cbWtyczka.SelectedValue = Convert.ToInt32(Odczyt);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Saves layout and choices. An empty combo is stored as -1, which Shown and Sposob read as
        /// nothing stored. The plug-in and file are saved only when their controls are visible and
        /// non-empty, so the inactive source keeps its earlier value.
        /// </summary>
        private void F_TransDekretyPodst_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", xPP.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xPPf", xPPf.Checked ? "1" : "0");

            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);

            if (cbWaluta.Text.Length == 0)
                frmSettings.SetSettingValue("WskW", "-1");
            else
                frmSettings.SetSettingValue("WskW", Convert.ToInt32(cbWaluta.SelectedValue).ToString());

            if (cbSposob.Text.Length == 0)
                frmSettings.SetSettingValue("Sposob", "-1");
            else
                frmSettings.SetSettingValue("Sposob", Convert.ToString(cbSposob.SelectedValue));

            if (cbWtyczka.Visible && cbWtyczka.Text.Length > 0)
                frmSettings.SetSettingValue("Wtyczka", Convert.ToString(cbWtyczka.SelectedValue));

            if (tbPlik.Visible && tbPlik.Text.Length > 0)
                frmSettings.SetSettingValue("Plik", tbPlik.Text);
        }

        /// <summary>
        /// Index 0 shows the file picker; any other index shows the plug-in list.
        /// </summary>
        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false;
                tbPlik.Visible = false;
                lWtyczka.Visible = true;
                cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true;
                tbPlik.Visible = true;
                lWtyczka.Visible = false;
                cbWtyczka.Visible = false;
            }
        }

        /// <summary>
        /// Opens the file dialog in the current file's folder, or in the program's folder when
        /// there is no path, and puts the chosen path into tbPlik.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string path1 = "";

            if (tbPlik.Text.Length > 0)
                path1 = System.IO.Path.GetDirectoryName(tbPlik.Text);

            if (path1.Length == 0)
                path1 = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            OpenFileDialog fn1 = new OpenFileDialog();
            fn1.Filter = "Pliki XML|*.xml|Wszystkie|*.*";
            fn1.InitialDirectory = path1;

            if (fn1.ShowDialog() == DialogResult.OK)
                tbPlik.Text = fn1.FileName;
        }

        /// <summary>
        /// Each activation reloads the open batches so batches created or approved elsewhere show
        /// up, keeping the current selection; it is skipped while the combo is locked to a preset
        /// batch.
        /// </summary>
        private void F_TransDekretyPodst_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled)
            {
                Guid UID_aktualny = Guid.Empty;

                if (cbPaczki.Text.Length > 0)
                    UID_aktualny = (Guid)cbPaczki.SelectedValue;

                dtPaczki = new DataTable();
                dtPaczki = CommonInfo.OpenSQLDataTable(
                    string.Format(
                        @"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr));
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                cbPaczki.SelectedItem = null;

                if (UID_aktualny != Guid.Empty)
                    cbPaczki.SelectedValue = UID_aktualny;
            }
        }

        /// <summary>
        /// Shows the new-batch name field only when no existing batch is selected, since Transmisja
        /// uses that name only when it creates a batch.
        /// </summary>
        private void NazwaPaczki()
        {
            if (cbPaczki.Text.Length == 0)
            {
                lblNazwaPaczki.Visible = true;
                tbNazwaPaczki.Visible = true;
            }
            else
            {
                lblNazwaPaczki.Visible = false;
                tbNazwaPaczki.Visible = false;
            }
        }

        private void cbPaczki_Leave(object sender, EventArgs e)
        {
            NazwaPaczki();
        }

        /// <summary>
        /// A committed selection and leaving the combo both refresh the name field, so typed or
        /// cleared text is covered too.
        /// </summary>
        private void cbPaczki_SelectionChangeCommitted(object sender, EventArgs e)
        {
            NazwaPaczki();
        }
    }
}
