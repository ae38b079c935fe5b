/*
 * Loads one tblDeklaracje row by ID, sends its stored XML to the document gateway after
 * canonicalizing and signing it, then polls for the UPO and writes the results back into that row.
 * Load runs OpenData, which fills the table and leaves the row in edit mode. Shown then either
 * only polls with the stored refID or runs the full send, which ends by calling ProcessUPO with
 * the refID the gateway returned. FormClosed runs SaveData, which commits the edit through the
 * adapter's hand-built UPDATE. The form code picks a collective ("Z") or single ("P") kind, and
 * the kind chooses the client, the message types and whether the file is zipped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Data.SqlClient;
using System.Diagnostics;
using System.Xml;
using lanroVio;
using System.IO.Compression;
using System.Security.Cryptography.Xml;
using System.Text;
using P88_JPK;
using PodpisZaufany;
using System.Runtime;
using bramkaUBD;
using bramkaUBDs;

namespace JPKGate
{
    public partial class F_SendDeclaration : Form
    {
        // Bramki testowe i produkcyjne
        private const string parBramkaUBDTest = @"https://test-ubd.mf.gov.pl/uslugi/dokumenty";
        /// <summary>
        /// The first pair (test, production) is the address for the ubd client, which carries
        /// collective declarations and their UPO requests.
        /// </summary>
        private const string parBramkaUBD = @"https://ubd.mf.gov.pl/uslugi/dokumenty";

        /// <summary>
        /// This pair is the address for the ubds client, used for single declarations. Within each
        /// pair, the test-gateway checkbox picks the address when sending, and the stored WersjaB
        /// flag picks it when only fetching the UPO.
        /// </summary>
        private const string parBramkaUBDTest_stara = @"https://test-bramka.edeklaracje.gov.pl/uslugi/dokumenty?wsdl";
        private const string parBramkaUBD_stara = @"https://bramka.e-deklaracje.mf.gov.pl/uslugi/dokumenty?wsdl";

        /// <summary>
        /// Reads and writes the global settings used here: signing app name and path, XML folder,
        /// and the keep-temporary-files flag.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Read once in the constructor and used by the Shown check and the external-process
        /// launch.
        /// </summary>
        readonly string pathToSignApp;
        /// <summary>
        /// Drives the Shown check and the label. SendToUBD reads the setting again, trims it and
        /// uses that local copy to choose the signing method.
        /// </summary>
        readonly string appToSign;
        /// <summary>
        /// Set in SendToUBD before CreateC14NVersion reads it. CreateC14NVersion writes the
        /// canonical copy beside it and stores that path in canonizedXMLFile.
        /// </summary>
        string pathToXMLFile;
        string canonizedXMLFile;
        /// <summary>
        /// Stops the ProcessUPO polling loop. Set by the exit button and on close, and cleared when
        /// each ProcessUPO run starts.
        /// </summary>
        bool breakIt = false;

        /// <summary>
        /// bs wraps dt, which receives the row selected by _ID. drv is the current row view, held
        /// in edit mode from OpenData until SaveData calls EndEdit.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();
        DataRowView drv = null;
        /// <summary>
        /// Built in OpenData with an explicit UpdateCommand. SaveData needs it, so OpenData must
        /// succeed first.
        /// </summary>
        SqlDataAdapter da = null;
        readonly int _ID = 0;
        /// <summary>
        /// When true, Shown skips sending and only fetches the UPO for the refID already stored in
        /// the row.
        /// </summary>
        readonly bool _getUPO = false;

        /// <summary>
        /// Both clients are rebuilt on each send and each ProcessUPO call, so these fields hold the
        /// addresses chosen by the latest call.
        /// </summary>
        bramkaUBD.UslugiUBDClient ubd = null;
        bramkaUBDs.GateServicePortTypeClient ubds = null;

        /// <summary>
        /// IDPos selects the tblDeklaracje row that OpenData loads later in Load. getUPOOnly
        /// switches Shown to UPO retrieval only.
        /// </summary>
        public F_SendDeclaration(int IDPos, bool getUPOOnly)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            pathToSignApp = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);
            appToSign = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            lblWybranaAplikacja.Text = appToSign;
            _ID = IDPos;
            _getUPO = getUPOOnly;
        }

        /// <summary>
        /// Stamps user and time on the row, commits the pending edit and writes it through da. If
        /// OpenData loaded no row (drv is null), it returns without touching the database. SQL
        /// errors are shown in a message box and not rethrown.
        /// </summary>
        bool SaveData()
        {
            bool result = false;
            try
            {
                if (drv == null)
                    return result;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Closes the BeginEdit opened in OpenData, so the edited values become the Current
                // version that the UPDATE parameters read.
                bs.EndEdit();
                // The adapter issues the UPDATE only for rows that changed. If neither send nor
                // poll touched the row, only the user and time stamps above are written.
                da.Update(dt);
                return result;
            }
            catch (SqlException e)
            {
                MessageBox.Show("Błąd: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        void OpenData()
        {
            bool open = false;
            try
            {
                // The parameterized query loads the single declaration row for _ID.
                SqlCommand cmdDekl = new SqlCommand("select * from tblDeklaracje WHERE ID=@ID", CommonInfo.Conn);
                cmdDekl.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = _ID;
                da = new SqlDataAdapter(cmdDekl);
                // AddWithKey brings the table's primary key into the schema along with the
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var updateCommand = new SqlCommand(@"UPDATE tblDeklaracje
                                                        SET WersjaB=@WersjaB, Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
                // ID is bound to the Original row version so the WHERE clause matches the row as
                // loaded. Every other parameter takes Current, the value edited during this
                // session.
                string sp = "ID"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.Int)).SourceVersion = DataRowVersion.Original; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "WersjaB"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.Bit)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "Status"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.SmallInt)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "RefID"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "UPO"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "ZawartoscUPO"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "Aktualizacja"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                sp = "Uzytkownik"; updateCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + sp].SourceColumn = sp;
                da.UpdateCommand = updateCommand;
                da.Fill(dt);
                open = true;
            }
            catch (Exception e)
            {
                // On failure, open stays false, so drv stays null and no fields are filled.
                // SaveData then does nothing.
                MessageBox.Show(e.Message);
            }

            if (open)
            {
                bs.DataSource = dt;
                // The current row is the first one filled, which is the row for _ID.
                drv = bs.Current as DataRowView;
                tbKodFormularza.Text = (string)drv["Typ"];
                tbOkres.Text = (string)drv["Okres"];
                // These four codes mark collective declarations and set Tag "Z". Any other code
                // sets "P". For example, "PIT-11Z" shows "zbiorcza" with Tag "Z", while a code
                // outside the list shows "pojedyncza" with Tag "P". The rest of the form reads the
                // Tag, not the text.
                switch (tbKodFormularza.Text)
                {
                    case "PIT-8CZ":
                    case "PIT-11Z":
                    case "PIT-RZ":
                    case "PIT-40Z":
                        tbWersja.Text = "zbiorcza";
                        tbWersja.Tag = "Z";
                        break;
                    default:
                        tbWersja.Text = "pojedyncza";
                        tbWersja.Tag = "P";
                        break;
                }
                // Keeps the row in edit mode so refID, WersjaB, Status and the UPO fields set
                // during send and polling are committed only by SaveData.
                drv.BeginEdit();
            }
        }

        /// <summary>
        /// Writes a canonical copy of pathToXMLFile as "&lt;name&gt;_canonized.XML" in the same
        /// folder and stores that path in canonizedXMLFile. It loads the file without insignificant
        /// whitespace and runs the transform. It then re-serializes the output as UTF-8 and
        /// prepends an XML declaration, because canonical output has none.
        /// </summary>
        private void CreateC14NVersion()
        {
            XmlDocument xmlDocument = new XmlDocument
            {
                PreserveWhitespace = false  // coś takiego sugerują podejrzewam że to dla tego że "W wyniku wykonania Exclusive XML Canonicalization pomijane są znaki białe (tj. znaki: spacja, tabulator, powrót karetki, znak nowej linii) w tagach i poza nimi, w tym dowolne białe znaki pomiędzy atrybutami w tagach, ale NIE są pomijane białe znaki w części danych (data)."
            };
            xmlDocument.Load(pathToXMLFile);
            // The true argument keeps XML comments in the canonical output.
            XmlDsigC14NTransform xmlDsigC14NTransform = new XmlDsigC14NTransform(true);
            xmlDsigC14NTransform.LoadInput(xmlDocument);
            var xmlTextReader = new XmlTextReader(xmlDsigC14NTransform.GetOutput() as Stream);
            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            // Copies every node of the transform output into the UTF-8 writer over the memory
            // stream. Flush and rewinding to 0 are required before the stream can be read back.
            xmlTextWriter.WriteNode(xmlTextReader, false);
            xmlTextWriter.Flush();
            memoryStream.Position = 0L;
            var streamReader = new StreamReader(memoryStream);
            var new_str = $@"<?xml version=""1.0"" encoding=""UTF-8""?>{streamReader.ReadToEnd()}";
            canonizedXMLFile = Path.Combine(Path.GetDirectoryName(pathToXMLFile), (Path.GetFileNameWithoutExtension(pathToXMLFile) + "_canonized.XML"));
            // The using declaration disposes the writer at the end of the method, which flushes
            // new_str to disk.
            using var streamWriter = new StreamWriter(canonizedXMLFile);
            streamWriter.Write(new_str);
        }

        /// <summary>
        /// Runs the whole send. It picks a writable folder, writes the row's XML into a new random
        /// subfolder and checks the test-gateway certificate. It then optionally validates,
        /// canonicalizes, zips collective declarations and signs by the configured method. It
        /// confirms a signature exists, posts to the gateway, and polls for the UPO with the
        /// returned refID. Each early return shows a message, or returns silently when a second
        /// chosen folder lacks permission, and sends nothing.
        /// </summary>
        void SendToUBD()
        {
            // Any stored value other than "0" keeps the temporary files. A missing setting
            // defaults to "0", which deletes them.
            var pozostawPlikiTymczasowe = frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0";
            var folderXml = frmSettings.GetGlobalAppSettingValue("SciezkaXML", string.Empty);
            browseDialog.Description = @"Wskaż folder, w którym będą przechowywane pliki XML do podpisu";

            // Fallback order: the stored folder, then the program's JPK files path (created if
            // needed), then a folder the user picks, which is saved for next time.
            if (folderXml == string.Empty || !Directory.Exists(folderXml))
            {
                try
                {
                    folderXml = CommonInfo.GetFilesPath("JPK");
                    Directory.CreateDirectory(folderXml);
                }
                catch { }
                if (!Directory.Exists(folderXml))
                {
                    if (browseDialog.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                        return;
                    }
                    folderXml = browseDialog.SelectedPath;
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", folderXml);
                }
            }
            // A folder that exists but lacks write permission is replaced by the user's choice. If
            // the chosen folder also lacks permission, the method returns silently.
            if (!CommonInfo.DirectoryHasPermission(folderXml))
            {
                MessageBox.Show("Folder dla plików XML nie ma praw do zapisu", "Uwaga");
                if (browseDialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                    return;
                }
                folderXml = browseDialog.SelectedPath;
                if (!CommonInfo.DirectoryHasPermission(folderXml))
                    return;

                frmSettings.SetGlobalAppSettingValue("SciezkaXML", folderXml);
            }

            // Utwórz folder tymczasowy w folderze gdzie będa przechowywane pliki XML
            try
            {
                // Each send gets its own randomly named subfolder, so files from different
                // declarations do not collide. After a send the folder is deleted with its
                // contents unless temporary files are kept.
                folderXml = Path.Combine(folderXml, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
                // If creation fails, the error is swallowed and the file write below reports the
                // problem.
                Directory.CreateDirectory(folderXml);
            }
            catch { }

            // A NULL Zawartosc is treated as empty, which stops the send below.
            string strXml = (drv["Zawartosc"] == DBNull.Value) ? string.Empty : (string)drv["Zawartosc"];
            // Names the file from the row's Typ and Okres joined by "_", passed through
            // GetSafeFileName. For example, Typ "VAT-7" and Okres "03" give "VAT-7_03" before the
            // safe-name step, plus ".xml".
            pathToXMLFile = Path.Combine(folderXml, CommonInfo.GetSafeFileName(((string)drv["Typ"]) + "_" + ((string)drv["Okres"])) + ".xml");

            if (strXml.Equals(string.Empty))
            {
                MessageBox.Show("Plik XML nie ma zawartości!");
                return;
            }
            else
            {
                try
                {
                    File.WriteAllText(pathToXMLFile, strXml, Encoding.UTF8);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Błąd: " + e.Message);
                    return;
                }
            }

            // Sprawdzenie czy certyfikat bramki testowej jest zainstalowany
            if (chbBramkaTestowa.Checked == true && tbWersja.Tag.ToString() == "P")
            {
                // Checked only for single declarations on the test gateway. A valid certificate
                // matches neither case and the send continues.
                switch (CertificatesHelper.CertificateExists(CertificateStore.TrustedPeople, "test-bramka.edeklaracje.gov.pl"))
                {
                    case CertificateStatus.FoundButExpired:
                        MessageBox.Show("Certyfikat bramki testowej jest nieważny, jeżeli chcesz wysłać na tą bramkę zainstaluj certyfikat (patrz instrukcja)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case CertificateStatus.NotFound:
                        MessageBox.Show("Nie znaleziono certyfikatu bramki testowej, jeżeli chcesz wysłać na tą bramkę zainstaluj certyfikat (patrz instrukcja)", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }
            }

            // Uruchom walidator
            if (MessageBox.Show("Czy chcesz uruchomić sprawdzanie struktury pliku przed wysłaniem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validates against the XSD folder. Any result other than OK asks whether to send
                // anyway, and "No" aborts.
                using var f = new F_WalidatorXML(pathToXMLFile, CommonInfo.GetFilesPath("XSD"));
                if (f.ShowDialog() != DialogResult.OK)
                {
                    if (MessageBox.Show("Czy podjąć próbę wysyłki nie zweryfikowanego prawidłowo dokumentu?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }

            // Becomes true only when the gateway call returns without an exception, and only then
            // does the polling for the UPO start.
            bool gotUPO = false;

            // Exceptions from loading or transforming the XML are not caught here and propagate
            // out of Shown.
            CreateC14NVersion();
            // The original file is no longer needed once the canonical copy exists, unless
            // temporary files are kept.
            if (!pozostawPlikiTymczasowe)
            {
                try
                {
                    File.Delete(pathToXMLFile);
                }
                catch (Exception)
                {
                }
            }


            // Tracks the file to be signed. It is later replaced by the ZIP for collective
            // declarations or by the file the trusted-profile dialog produces.
            var signFilePath = canonizedXMLFile;

            string ubdUrl;
            string ubdUrl_stara;

            // WersjaB records the chosen gateway (1 = test) so GetUPO can later poll the same one.
            if (chbBramkaTestowa.Checked)
            {
                lblStatus.Text = "Wybrano bramkę testową...";
                ubdUrl = parBramkaUBDTest;
                ubdUrl_stara = parBramkaUBDTest_stara;
                drv["WersjaB"] = 1;
            }
            else
            {
                lblStatus.Text = "Wybrano bramkę produkcyjna...";
                ubdUrl = parBramkaUBD;
                ubdUrl_stara = parBramkaUBD_stara;
                drv["WersjaB"] = 0;
            }

            // Both clients are built; the declaration kind decides which one is called below.
            ubd = new bramkaUBD.UslugiUBDClient(UslugiUBDClient.EndpointConfiguration.UslugiUBD11Port, ubdUrl);
            ubds = new bramkaUBDs.GateServicePortTypeClient(GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP12port, ubdUrl_stara);

            DokumentPytanie pyt = new DokumentPytanie();
            DokumentOdpowiedz odp = new DokumentOdpowiedz();

            // Collective declarations are signed and sent as a ZIP holding the canonical file. The
            // ZIP has the same name with a .ZIP extension. Any existing file is deleted first,
            // because ZipFile.Open in Create mode will not overwrite one.
            if (Convert.ToString(tbWersja.Tag) == "Z")
            {
                string zipFile = Path.ChangeExtension(canonizedXMLFile, "ZIP");
                if (File.Exists(zipFile))
                    File.Delete(zipFile);
                using (var archive = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(canonizedXMLFile, Path.GetFileName(canonizedXMLFile));
                }
                signFilePath = zipFile;
            }

            sendDocument sdd = new sendDocument();
            sendDocumentResponse sddd = new sendDocumentResponse();

            // wskaż plik do podpisu
            string appToSign = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty).Trim();

            // The dialog's OK result replaces signFilePath with the file it produced. Cancelling
            // keeps the unsigned path, and the signature check below then reports it as not
            // signed.
            if (appToSign.ToUpper().Equals("PROFIL ZAUFANY"))
            {
                lblStatus.Text = "Wykonaj podpis na stronie ministerstwa";
                using (var f = new F_PodpisZaufany(signFilePath))
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        signFilePath = f.NewFileFullPath;
                    }
            }
            else if (appToSign.Equals("Wbudowany", StringComparison.OrdinalIgnoreCase))
            {
                if (!XadesSigner.Sign(signFilePath))
                    return;
            }
            else
            {
                // Launches the program at pathToSignApp and waits for it to exit, blocking this
                // form meanwhile.
                lblStatus.Text = "Uruchamiam zewnętrzny program do podpisu, proszę czekać";

                using Process p = new Process
                {
                    StartInfo =
                    {
                        FileName = pathToSignApp
                    }
                };

                // Each recognized app name gets its own argument form around the quoted file path.
                // An unrecognized name starts the program with no arguments.
                switch (appToSign.ToUpper())
                {
                    case "PROCERTUM SMARTSIGN":
                        p.StartInfo.Arguments = "--sign \"" + signFilePath + "\""; //*.xml dla aplikacji Certum SmartSign -show okno poziomu szczegółów obiektu/podpisu
                        break;
                    case "SIGILLUM SIGNPRO":
                        p.StartInfo.Arguments = "p \"" + signFilePath + "\""; //*.xml dla aplikacji Sigillum SignPRO
                        break;
                    case "SZAFIR":
                        p.StartInfo.Arguments = "sign -f XAdES \"" + signFilePath + "\""; //*.xml dla aplikacji Szafir SDK
                        break;
                    case "CENCERT PEMHEART SIGNER":
                        p.StartInfo.Arguments = signFilePath; //*.xml dla aplikacji CenCert PEMHeart Signer
                        break;
                }
                lblStatus.Text = $"Czekam na zamknięcie zewnętrznego programu " + appToSign;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;

                p.Start();

                #region Czekaj na uruchomienie procesu
                // Retries until reading StartTime stops throwing, which happens once the process
                // has actually started.
                while (true)
                {
                    try
                    {
                        _ = p.StartTime;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    break;
                }
                #endregion

                p.WaitForExit();

                // For this app, a message box holds the flow until the user confirms signing. The
                // check for the signed file follows immediately after.
                if (appToSign.ToUpper().Equals("SZAFIR"))
                {
                    MessageBox.Show("Poczekaj aż załaduje się Szafir. Podpisz plik i dopiero naciśnij OK." + Environment.NewLine +
                                    "W programie Szafir wskażać plik: " + Environment.NewLine +
                                    signFilePath, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                lblStatus.Text = $"Zamknięto zewnętrzny program do podpisu " + appToSign;

            }

            var sendFilename = signFilePath;
            bool foundFile = false;

            if (File.Exists(sendFilename + ".XADES"))
            {
                sendFilename = sendFilename + ".XADES";
                lblStatus.Text = "Znaleziono plik z rozszerzeniem XADES";
                foundFile = true;
            }
            else
            {
                XmlDocument xd = new XmlDocument();
                try
                {
                    xd.Load(sendFilename);
                    if (xd.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count > 0)
                    {
                        lblStatus.Text = "Znaleziono plik z XML zawierający informację o podpisie";
                        foundFile = true;
                    }
                }
                catch { }
            }

            // With no signed file, nothing is sent, gotUPO stays false and the temporary files are
            // removed unless kept.
            if (!foundFile)
            {
                MessageBox.Show($"Plik {sendFilename} nie został podpisany lub nie jest samej lokalizacji co źródłowy");
                if (!pozostawPlikiTymczasowe)
                {
                    try
                    {
                        File.Delete(signFilePath);
                    }
                    catch (Exception) { }

                    try
                    {
                        Directory.Delete(folderXml, true);
                    }
                    catch { }
                }
            }
            else
            {
                StreamReader SR;
                string S;
                SR = File.OpenText(sendFilename);
                S = SR.ReadToEnd();
                SR.Close();
                if (!pozostawPlikiTymczasowe)
                {
                    try
                    {
                        File.Delete(sendFilename);
                    }
                    catch (Exception) { }
                }

                // Collective documents go to ubd.WyslijDokumentZbiorczy with language pl; single
                // ones go to ubds.sendDocument. Both send the file text as UTF-8 bytes.
                if (Convert.ToString(tbWersja.Tag) == "Z")
                {
                    pyt.Dokument = Encoding.UTF8.GetBytes(S);
                    pyt.Jezyk = DokumentPytanieJezyk.pl;
                    try
                    {
                        odp = ubd.WyslijDokumentZbiorczy(pyt);
                        gotUPO = true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + e.Message + Environment.NewLine + "Wysyłka nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    sdd.document = Encoding.UTF8.GetBytes(S);
                    try
                    {
                        sddd = ubds.sendDocument(sdd);
                        gotUPO = true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + e.Message + Environment.NewLine + "Wysyłka nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The temporary folder is removed after the send attempt whether or not the
                // gateway call succeeded.
                if (!pozostawPlikiTymczasowe)
                {
                    try
                    {
                        Directory.Delete(folderXml, true);
                    }
                    catch { }
                }
            }
            // The refID is stored in the row before polling starts. If polling is cut short, a
            // later UPO-only run can still use it once the form closes and saves.
            if (gotUPO)
            {
                if (Convert.ToString(tbWersja.Tag) == "Z")
                {
                    drv["refID"] = odp.refId;
                    ProcessUPO(odp.refId, Convert.ToString(tbWersja.Tag), chbBramkaTestowa.Checked);
                }
                else
                {
                    drv["refID"] = sddd.refId;
                    ProcessUPO(sddd.refId, Convert.ToString(tbWersja.Tag), chbBramkaTestowa.Checked);
                }
            }
        }

        /// <summary>
        /// Polls for the UPO using the refID and gateway saved in the row. A NULL WersjaB is
        /// treated as the test gateway, and a NULL refID is sent as an empty string.
        /// </summary>
        void GetUPO()
        {
            string refID = string.Empty;

            if (drv != null)
            {
                refID = drv["refID"] == DBNull.Value ? string.Empty : (string)drv["refID"];
                bool bramkaTestowa = drv["WersjaB"] == DBNull.Value || (bool)drv["WersjaB"];
                ProcessUPO(refID, Convert.ToString(tbWersja.Tag), bramkaTestowa);
            }
        }

        /// <summary>
        /// Polls the gateway for the UPO of dokRefID until success, an error status, a user stop or
        /// breakIt. It picks the client and request type by typDekl ("Z" uses ubd, anything else
        /// uses ubds) and the address pair by bramkaTestowa. Results go into drv, and SaveData
        /// persists them on close.
        /// </summary>
        void ProcessUPO(string dokRefID, string typDekl, bool bramkaTestowa)
        {
            breakIt = false;
            object requestUnp;
            object response;

            string ubdUrl;
            string ubdUrl_stara;

            if (bramkaTestowa)
            {
                lblStatus.Text = "Wybrano bramkę testową...";
                ubdUrl = parBramkaUBDTest;
                ubdUrl_stara = parBramkaUBDTest_stara;
            }
            else
            {
                lblStatus.Text = "Wybrano bramkę produkcyjna...";
                ubdUrl = parBramkaUBD;
                ubdUrl_stara = parBramkaUBD_stara;
            }

            ubd = new bramkaUBD.UslugiUBDClient(UslugiUBDClient.EndpointConfiguration.UslugiUBD11Port, ubdUrl);
            ubds = new bramkaUBDs.GateServicePortTypeClient(GateServicePortTypeClient.EndpointConfiguration.GateServiceSOAP12port, ubdUrl_stara);

            // Request and response are held as object because the two clients use unrelated types,
            // and each use below casts back by typDekl.
            if (typDekl.Equals("Z"))
            {
                requestUnp = new bramkaUBD.PobierzUpoPytanie();
                response = new bramkaUBD.PobierzUpoOdpowiedz();
            }
            else
            {
                requestUnp = new bramkaUBDs.requestUPO();
                response = new bramkaUBDs.requestUPOResponse();
            }


            DateTime dt1 = DateTime.Now;
            int actStep = 1;

            try
            {
                if (typDekl.Equals("Z"))
                {
                    ((bramkaUBD.PobierzUpoPytanie)requestUnp).Jezyk = bramkaUBD.PobierzUpoPytanieJezyk.pl;
                    ((bramkaUBD.PobierzUpoPytanie)requestUnp).NumerReferencyjny = dokRefID;
                }
                else
                {
                    ((bramkaUBDs.requestUPO)requestUnp).language = bramkaUBDs.requestUPOLanguage.pl;
                    ((bramkaUBDs.requestUPO)requestUnp).refId = dokRefID;
                }

                // Each pass makes one request, then pauses twice for about a second each while
                // pumping messages. The pauses let the status label repaint and let the exit
                // button set breakIt.
                while (true)
                {
                    // breakIt is set by btnExit_Click and when the form closes. It is cleared on entry to ProcessUPO,
                    // so each polling run starts fresh.
                    if (breakIt)
                        break;

                    lblStatus.Text = $"({actStep}) Sprawdzam na bramce: ";

                    int status;
                    string statusDescription;

                    if (typDekl.Equals("Z"))
                    {
                        lblStatus.Text = lblStatus.Text + ubd.Endpoint.Address.Uri.ToString();
                        response = ubd.PobierzUpo((bramkaUBD.PobierzUpoPytanie)(requestUnp));
                        status = ((bramkaUBD.PobierzUpoOdpowiedz)(response)).Status;
                        statusDescription = ((bramkaUBD.PobierzUpoOdpowiedz)(response)).StatusOpis;
                    }
                    else
                    {
                        lblStatus.Text = lblStatus.Text + ubds.Endpoint.Address.Uri.ToString();
                        response = ubds.requestUPO((requestUPO)requestUnp);
                        status = ((bramkaUBDs.requestUPOResponse)response).status;
                        statusDescription = ((bramkaUBDs.requestUPOResponse)response).statusOpis;
                    }

                    dt1 = DateTime.Now;
                    do { Application.DoEvents(); } while (dt1.AddSeconds(1) > DateTime.Now);

                    lblStatus.Text = $"{status} {statusDescription}";

                    dt1 = DateTime.Now;
                    do { Application.DoEvents(); } while (dt1.AddSeconds(1) > DateTime.Now);

                    // Status 200 stores the full UPO XML and the reference number taken from it,
                    // records the status, and stops.
                    if (status == 200)
                    {
                        // If success...
                        if (typDekl.Equals("Z"))
                        {
                            drv["ZawartoscUPO"] = ((bramkaUBD.PobierzUpoOdpowiedz)(response)).Upo;
                            drv["UPO"] = GetRefUPONumber(((bramkaUBD.PobierzUpoOdpowiedz)(response)).Upo);
                        }
                        else
                        {
                            drv["ZawartoscUPO"] = ((bramkaUBDs.requestUPOResponse)(response)).upo;
                            drv["UPO"] = GetRefUPONumber(((bramkaUBDs.requestUPOResponse)(response)).upo);
                        }
                        drv["Status"] = status;
                        break;
                    }
                    // 102 and 301–399 mean "not ready yet" and keep polling, while 300, 400 and
                    // everything else fall to the error branch. Trace: actStep equals the poll
                    // number, so the first question comes at poll 6. Answering "Yes" resets it to
                    // 1 and then increments to 2, so the next question comes at poll 11, and then
                    // every 5 polls after that.
                    if ((status > 300 && status < 400) || (status == 102))
                    {
                        // Jeżeli 5 razy sprawdzaliśmy to zapytaj czy kontynuować
                        if (actStep > 5)
                        {
                            if (MessageBox.Show("Nie uzyskano na razie prawidłowej odpowiedzi, jeżeli przerwiesz numer refID dokumentu został zapisany w bazie i pozwoli później pobrać UPU, czy czekać dalej?", "Uwaga!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                drv["Status"] = status;
                                break;
                            }
                            actStep = 1;
                        }
                        actStep++;
                    }
                    else
                    {
                        // Any other status is shown as an error, stored in the row, and ends
                        // polling.
                        MessageBox.Show("Przetwarzanie zakończone błędem: " + statusDescription);
                        drv["Status"] = status;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // A failed call, or a UPO that cannot be parsed, ends polling without updating
                // Status or the UPO fields.
                MessageBox.Show("Wystąpił błąd w połaczeniu z bramką: " + e.Message + Environment.NewLine + "Komunikacja nie może być kontynuowana", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the text of the first direct child named NumerReferencyjny under the first
        /// Potwierdzenie element. If either is absent, it returns an empty string. Both lookups
        /// compare qualified names, so only unprefixed elements match. Invalid or null XML makes
        /// LoadXml throw to the caller.
        /// </summary>
        static string GetRefUPONumber(string xmlString)
        {
            string result = string.Empty;
            XmlDocument XMLDoc = new XmlDocument();
            XMLDoc.LoadXml(xmlString);
            XmlNodeList list = XMLDoc.GetElementsByTagName("Potwierdzenie");
            if (list.Count > 0)
            {
                foreach (XmlNode node in list[0])
                {
                    if (node.Name == "NumerReferencyjny")
                    {
                        result = node.InnerText;
                        break;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Sending runs on Shown rather than Load, so the form is already visible while the
        /// blocking send and polling run.
        /// </summary>
        private void F_SendDeclaration_Shown(object sender, EventArgs e)
        {
            // An existing signing program file is required only for a real send with an external
            // signer. UPO-only runs and the built-in or trusted-profile options skip this check.
            if (!(_getUPO || appToSign.Equals("PROFIL ZAUFANY", StringComparison.CurrentCultureIgnoreCase) || appToSign.Equals("Wbudowany", StringComparison.CurrentCultureIgnoreCase)) && !File.Exists(pathToSignApp))
            {
                MessageBox.Show("Nie zdefiniowano aplikacji do podpisu, ustaw aplikację do podpisu w Program->Parametry->Lokalne", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            if (_getUPO)
                GetUPO();
            else
                SendToUBD();
        }

        /// <summary>
        /// Loads the row before Shown uses drv and the form code Tag.
        /// </summary>
        private void F_SendDeclaration_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Setting breakIt makes an active polling loop exit on its next pass.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            breakIt = true;
            Close();
        }

        /// <summary>
        /// Saves whatever the session changed (WersjaB, refID, Status, UPO fields), along with the
        /// user and time stamps.
        /// </summary>
        private void F_SendDeclaration_FormClosed(object sender, FormClosedEventArgs e)
        {
            breakIt = true;
            SaveData();
        }

    }
}
