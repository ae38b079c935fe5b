/*
 * Imports accounting documents into an accounting unit and period, using one of three routes
 * chosen in cbSposob: an XML file path, a plug-in form that produces an XML file, or a third route
 * that only flags invoices. SaveData validates the controls, resolves an open package, runs the
 * chosen route and then hands off to WczytaneFaktury or WczytaneDokumenty. The routes report back
 * through the TypFD field: 0 means nothing to load, 1 means invoices held in Faktury, and 2 means
 * documents held in Dokumenty. ZapiszXML picks the type from the root element name, deserializes
 * the file and checks its form code, and for invoices its version. btnSave is disabled while the
 * import runs and enabled again before SaveData returns.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using gnCommonControls;
using lanroVio;
using TorsaTec;
namespace SYRORIX
{
    public partial class F_TransObrotXML : System.Windows.Forms.Form
    {
        //--- Podstawowe ustawienia zmienne
        readonly string _OkrSpr = CommonInfo.CurrentStringContext;     // Okres Sprawozdawczy
        readonly string _RokObr = CommonInfo.CurrentStringContext2;    // Rok Obrotowy
        /// <summary>
        /// Convert.ToInt16 throws an OverflowException when the context ID is outside the short
        /// range.
        /// </summary>
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);     // Jednostka Księgowa
        private int _IDt = -1;         // Id tabeli dla danych         
        private string napis = string.Empty;
        private DateTime _DataOdO = DateTime.MinValue; //Ostatnio użyta data
        private DateTime _DataDoO = DateTime.MinValue;
        /// <summary>
        /// The constructor sets UIDp, and SaveData replaces it with the UID of the selected open
        /// package.
        /// </summary>
        private Guid UIDp = Guid.Empty;                // Kod przekazywanej paczki faktur
        /// <summary>
        /// Keeps the package UID passed to the constructor, because SaveData does not overwrite
        /// this field.
        /// </summary>
        private readonly Guid _UIDp = Guid.Empty;       // Kod przekazywanej paczki faktur
        private string NrDow = string.Empty;           // Do Rozpoznania typy dokumentów (podgląd)
        private string NrDow1 = string.Empty;          // Do Rozpoznania typy dokumentów (podgląd)
        private string Nr_Dow = string.Empty;          // Do Rozpoznania typy dokumentów (obliczenia)
        private string TypDow = string.Empty;
        /// <summary>
        /// Stays -1 until SaveData reads the number from the selected package row.
        /// </summary>
        private Int16 NrPaczki = -1;       // Nr wczytywanej paczki

        private FormSettingStore frmSettings;

        private bool _Blokada = false; // Zapamiętuje blokadę

        private int i;
        private int SposobLiczeniaFa = 0;       // Sposób liczenia fa
        private int SposobLiczeniaPar = 0;      // Sposób liczenia par
        private int SposobLiczeniaWal = 0;      // Czy liczyć Walutę czy złotówki

        private DataTable dtMag;
        private DataTable dtRej;
        private DataTable dtPaczki;
        private DataTable dtSposob;
        private DataTable dtWtyczka;
        private DataTable dtTypD;
        private DataTable dtWaluta1;
        private int Lp_Dow; //Nr kolejny pozycji w dokumencie

        private P88XMLFaktury Faktury = new P88XMLFaktury();
        private P88XMLDokumenty Dokumenty = new P88XMLDokumenty();

        /// <summary>Choices of cbRodzajFaktury, in the list's order: any invoices, domestic only, WDT only, WDU only, export only.</summary>
        private enum TypeOfinvoiceAttr : byte { All, ToColumns, Netto, Unia, Export }

        /// <summary>
        /// Result code set by the import routes: 0 means nothing to load, 1 means invoices and 2
        /// means documents.
        /// </summary>
        private byte TypFD = 0;

        private bool takHistoria = true;
        #region konstruktor: F_TransObrotXML - - - - - - - - - - - - - - - - - - - - - -
        /// <summary>
        /// Passing Guid.Empty keeps the empty package UID, and passing JK = -1 keeps the period,
        /// year and unit taken from CommonInfo.
        /// </summary>
        public F_TransObrotXML(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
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
                _JK = JK;               // Jednostka Księgowa
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }

            // Starts with the first invoice kind in the list, which accepts any invoices.
            cbRodzajFaktury.SelectedIndex = 0;
        }
        #endregion

        #region SaveData: Zapis danych ---------------------------------------------------
        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;
            if (_Blokada)
                return;

            // Reset at the start of every save attempt.
            takHistoria = true;

            // cbSposob index 0 is an XML file, 1 is a plug-in and 2 is the magazine route, and
            // each route needs its own input filled in.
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

            if (cbSposob.SelectedIndex == 2 && tbMag.TextLength == 0)
            {
                MessageBox.Show("Wybierz magazyn algorytmów / transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbMag.Focus();
                return;
            }


            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }


            // A package is optional, but if one is chosen it must exist and must not be approved
            // yet (DataZatw is null), otherwise the import stops.
            if (cbPaczki.Text.Length > 0)    // Obsługa paczek
            {
                // Clears this checkbox whenever a package is used.
                xMagOs.Checked = false;      // Blokada
                DataTable dtPaczka = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{(Guid)cbPaczki.SelectedValue}')", false, null);

                if (dtPaczka.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // From here on UIDp and NrPaczki describe the selected package instead of the one
                // passed to the constructor.
                UIDp = (Guid)dtPaczka.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dtPaczka.Rows[0]["NrPaczki"]);
            }

            // None of the checks above match index -1, so with no route selected the method
            // returns silently, after any package lookup has been done.
            if (cbSposob.SelectedIndex == -1)
                return;

            lblUwagi.Text = @"Prosze czekać - trwa transmisja";
            // Lets the label repaint before the long, blocking import starts.
            Application.DoEvents();
            btnSave.Enabled = false;
            TypFD = 0;

            if (cbSposob.SelectedIndex == 0)  // Plik XML
            {
                ZapiszXML();
            }
            else if (cbSposob.SelectedIndex == 1)  // Wtyczka
            {
                // Reads the dtWtyczka row at the combo's SelectedIndex, so the combo items must
                // stay in the same order as the table rows. A null PlugInName skips the plug-in,
                // so TypFD stays 0 and nothing is loaded.
                if (dtWtyczka.Rows[cbWtyczka.SelectedIndex]["PlugInName"] != DBNull.Value)
                {
                    string HardWeryfy = string.Empty;
                    // A failed cast leaves the name empty, and the check below then reports that
                    // no plug-in was found.
                    try { HardWeryfy = ((DataRowView)cbWtyczka.SelectedItem)["PlugInName"] as string ?? string.Empty; } catch { }
                    string sciezka = CommonInfo.GetPluginPath(HardWeryfy, null, false);
                    {
                        if (HardWeryfy == string.Empty || !File.Exists(sciezka))
                        {
                            MessageBox.Show("Nie znaleziono wtyczki lub problem z dostępem", "Uwaga");
                            btnSave.Enabled = true;
                            return;
                        }
                    }

                    try
                    {
                        // The plug-in assembly must contain this form type, with a constructor
                        // taking the path, the login name and the connection string, because
                        // Activator passes exactly these three arguments.
                        Type t = CommonInfo.LoadLibrary(sciezka).GetType("SYRORIX_Plugins.F_ImportDok");
                        if (t == null)
                        {
                            MessageBox.Show("Wtyczka nie zawiera metody do transmisji dokumentów");
                            btnSave.Enabled = true;
                            return;
                        }
                        using (Form ff = (Form)Activator.CreateInstance(t, new object[] { CommonInfo.GetPluginPath(HardWeryfy, null, true), CommonInfo.LoginName, CommonInfo.ConnectionString }))
                        if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // After the dialog returns OK, the plug-in's GetPathToXML gives the
                            // path of the XML file it produced. That file then goes through the
                            // same ZapiszXML route as a file the user picks. If the dialog is
                            // cancelled, TypFD stays 0 and nothing is loaded.
                            MethodInfo m = t.GetMethod("GetPathToXML");
                            if (m == null) throw new Exception("Brak metody zwracania plików XML w bibliotece.");
                            tbPlik.Text = m.Invoke(ff, new object[] { }) as string ?? string.Empty;
                            if (tbPlik.TextLength > 0)
                                ZapiszXML();
                            else
                            {
                                MessageBox.Show("Wystąpił problem z generacją pliku XML Dekretów", "Uwaga");
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                    }
                    catch (Exception EE)
                    {
                        MessageBox.Show("Błąd: " + EE.Message);
                        btnSave.Enabled = true;
                        return;
                    }

                }
            }
            else
            {
                // The magazine route only sets TypFD to 1, so the invoice step below gets true and
                // works on the current Faktury.
                ZapiszKSeF(); 
            }

            if (TypFD == 1)
                WczytaneFaktury(cbSposob.SelectedIndex == 2);
            else if (TypFD == 2)
                WczytaneDokumenty();

            btnSave.Enabled = true;
        }
        #endregion 
  
        /// <summary>
        /// Classifies and deserializes the file named in tbPlik into Faktury or Dokumenty, and
        /// leaves TypFD at 0 on any failure.
        /// </summary>
        private void ZapiszXML()
        {
            TypFD = 0;
            try
            {
                // A missing file leaves TypFD at 0 and ends at the "neither invoices nor
                // documents" message below.
                if (File.Exists(tbPlik.Text))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(tbPlik.Text);
                    XmlElement xmlRoot = xmlDocument.DocumentElement;
                    // Adds the root's namespace prefix, so a root written as "x:P88XMLFaktury" is
                    // matched when its prefix is "x".
                    string sp = string.Empty; if (xmlRoot.Prefix != "") sp = xmlRoot.Prefix + ":";
                    if (xmlRoot.Name == sp + "P88XMLFaktury") TypFD = 1;
                    else if (xmlRoot.Name == sp + "P88XMLDokumenty") TypFD = 2;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show("Błąd pliku XML: " + E.Message + (E.InnerException != null ? Environment.NewLine + E.InnerException.Message : string.Empty), "Uwaga");
                TypFD = 0;
                return;
            }

            if (TypFD == 0)
            {
                MessageBox.Show("To nie jest plik faktur, ani dokumentów ???");
                TypFD = 0;
                return;
            }

            if (TypFD == 1)
            {
                try
                {
                    Faktury = new P88XMLFaktury();
                    System.Xml.Serialization.XmlSerializer xr = new XmlSerializer<P88XMLFaktury>();
                    using (var reader = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read))
                    {
                        // With CheckCharacters off, invoice files that contain characters not
                        // allowed in XML can still be read. The documents branch uses the default
                        // reader settings, so the same characters make it throw there.
                        XmlReaderSettings ustawienia = new XmlReaderSettings { CheckCharacters = false };
                        XmlReader nset = XmlReader.Create(reader, ustawienia);
                        Faktury = (P88XMLFaktury)xr.Deserialize(nset);
                    }

                    // Only the P88XML_FAK form code is accepted for invoices.
                    if (Faktury.kodFormularza.KodSystemowy != @"P88XML_FAK")
                    {
                        MessageBox.Show("Błedny typ formularza wczytania faktur");
                        TypFD = 0;
                        return;
                    }

                    // A wrong version only resets TypFD, and this is the last step of the method,
                    // so nothing is loaded.
                    if (Faktury.kodFormularza.Wersja != @"1-3")
                    {
                        MessageBox.Show("Błędna wersja formularza wczytania faktur, wymagana: 1-3");
                        TypFD = 0;
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show("Błąd pliku pośredniego XML: " + E.Message + (E.InnerException != null ? Environment.NewLine + E.InnerException.Message : string.Empty), "Uwaga");
                    TypFD = 0;
                }
            }
            else
            {
                try
                {
                    Dokumenty = new P88XMLDokumenty();
                    XmlSerializer xr = new XmlSerializer<P88XMLDokumenty>();
                    using (var reader = new FileStream(tbPlik.Text, FileMode.Open, FileAccess.Read))
                    {
                        XmlReader nset = XmlReader.Create(reader);
                        Dokumenty = (P88XMLDokumenty)xr.Deserialize(nset);
                    }

                    // Documents are checked only by form code (P88XML_DOK), with no version check.
                    if (Dokumenty.kodFormularza.KodSystemowy != @"P88XML_DOK")
                    {
                        MessageBox.Show("Błędny typ formularza wczytania dokumentów");
                        TypFD = 0;
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show("Błąd pliku pośredniego XML: " + E.Message + (E.InnerException != null ? Environment.NewLine + E.InnerException.Message : string.Empty), "Uwaga");
                    TypFD = 0;
                }
            }
        }

        /// <summary>
        /// Marks the import as invoices without reading any data, so Faktury keeps whatever an
        /// earlier load or the field initializer put there.
        /// </summary>
        private void ZapiszKSeF()
        {
            TypFD = 1;
        }
    }
}
