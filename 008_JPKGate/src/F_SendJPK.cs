/*
 * Sends one stored declaration row to the tax gateway's storage API, or fetches the UPO for a row
 * that was sent earlier. The Load handler reads the row whose ID came into the constructor from
 * tblDeklaracje and keeps it open for editing through drv. The send path writes the row's XML into
 * a new temporary folder, zips it and encrypts the zip with a random AES-256 key that is itself
 * encrypted with the gateway's RSA public key; it then builds and signs InitUpload metadata,
 * uploads the encrypted file as blobs, calls FinishUpload and asks for the status. Status,
 * reference and UPO values go into drv, and SaveData writes them to the database when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.Serialization;

using lanroVio;

using Microsoft.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Security.Policy;

namespace JPKGate
{
    public partial class F_SendJPK : Form
    {
        //Ważna informacja https://www.podatki.gov.pl/e-deklaracje/dokumentacja-it/struktury-jpk/wersja-schemy-kodow-4/#c8966
        private const string parBramkaTest = "https://test-e-dokumenty.mf.gov.pl/api/Storage/";
        /// <summary>
        /// Base URLs of the test and production gateways. Endpoint names such as InitUploadSigned,
        /// FinishUpload and Status/{ref} are appended to them. The test-gateway checkbox chooses
        /// between them, both when sending and when fetching the UPO.
        /// </summary>
        private const string parBramka = "https://e-dokumenty.mf.gov.pl/api/Storage/";
        /// <summary>
        /// Settings store keyed by the form's Name. The constructor reads the signing-application
        /// path and name from it, and SendToUBD reads and writes the XML folder setting through it.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private readonly string pathToSignApp;
        private readonly string appToSign;
        /// <summary>
        /// Set by SendToUBD to the XML written into the temporary folder. The ZIP and InitUpload
        /// file names are derived from it.
        /// </summary>
        private string pathToXMLFile;

        /// <summary>
        /// Path of the PEM certificate with the gateway's public key. SendToUBD must set it before
        /// EncryptWithRSA or EncryptRSAWithKey runs, because both open the certificate from this
        /// path.
        /// </summary>
        private string pathoToRSAKey;

        /// <summary>
        /// bs, dt, drv and da form one chain. OpenData fills dt through da and binds it to bs. drv
        /// is bs.Current with an edit open. SaveData ends that edit and pushes changes back through
        /// da's UpdateCommand.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Stays null until OpenData succeeds. SaveData checks for null so that closing after a
        /// failed load writes nothing.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;

        /// <summary>
        /// Primary key of the tblDeklaracje row this form works on. It is used only in the select
        /// query in OpenData.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// When true, the form only fetches the UPO for an existing reference and does not send.
        /// OpenData then also locks the gateway choice to the one stored in the row.
        /// </summary>
        private readonly bool _getUPO;

        /// <summary>
        /// Only reads settings and stores arguments here. Database access waits for the Load event,
        /// and the send or fetch work waits for the Shown event.
        /// </summary>
        public F_SendJPK(int IDPos, bool getUPOOnly)
        {
            InitializeComponent();
            frmSettings = new(Name);
            // Both values default to an empty string when not configured. F_SendJPK_Shown then
            // closes the form before sending, unless the application name is one of the two
            // built-in modes.
            pathToSignApp = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);
            appToSign = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty);
            lblWybranaAplikacja.Text = appToSign;
            _ID = IDPos;
            _getUPO = getUPOOnly;
        }

        #region AES

        //https://www.poftut.com/aes256-encryption-and-decryption-tutorial-with-c-sharp/
        public static byte[] GenerateRandom256BitsKey()
        {
            // 256 / 8 = 32 random bytes from the system CSPRNG. This is the AES-256 key that later
            // gets RSA-encrypted and sent in the metadata.
            byte[] key = new byte[256 / 8];
            var rngCsp = RandomNumberGenerator.Create();
            rngCsp.GetBytes(key);
            return key;
        }

        public static byte[] GenerateRandom16BytesIv()
        {
            // 128 / 8 = 16 bytes, one AES block, which is the IV length CBC mode requires. The IV
            // goes into the metadata as Base64, not encrypted.
            byte[] iv = new byte[128 / 8];
            var rngCsp = RandomNumberGenerator.Create();
            rngCsp.GetBytes(iv);
            return iv;
        }

        #endregion

        #region Info from XML

        //
        //RozjplnionyXML <= Wymagane
        //<Naglowek>
        //    <KodFormularza kodSystemowy="JPK_VAT (3)" wersjaSchemy="1-1">JPK_VAT</KodFormularza>
        //    <WariantFormularza>3</WariantFormularza>
        //    <DataWytworzeniaJPK>2022-01-13T13:10:51Z</DataWytworzeniaJPK>
        //    <DataOd>2021-02-01</DataOd>
        //    <DataDo>2021-02-28</DataDo>
        //</Naglowek>
        // potrzebne dane <KodFormularza wersjaSchemy> i systemCode to wartość <KodFormularza kodSystemowy>
        //

        private struct XMLDocInfo
        {
            /// <summary>
            /// GetInfoAboutXMLDoc fills these fields from the declaration's header. A field whose
            /// element is absent stays null, apart from Wersja, WersjaDekl and Cel, which get
            /// defaults.
            /// </summary>
            public string KodFormularza;
            public string KodSystemowy;
            public string WersjaSchemy;
            public string NIP;
            public string DataOd;
            public string DataDo;
            public string Rok;
            public string Miesiac;
            public string Kwartal;
            public string Wersja;
            public string WersjaDekl;
            public string Cel;
        }

        /// <summary>
        /// Reads header values from a declaration file by tag name, taking the first match each
        /// time. The prefix of the root element is prepended to every tag, so the lookup works with
        /// or without a namespace prefix. If KodFormularza is missing, the result is all nulls.
        /// Load throws on a malformed file, and the exception is not caught here.
        /// </summary>
        private static XMLDocInfo GetInfoAboutXMLDoc(string FileName)
        {
            var XMLDoc = new XmlDocument();
            XMLDoc.Load(FileName);
            XMLDocInfo di = new XMLDocInfo();
            XmlElement root = XMLDoc.DocumentElement;
            var prefix = "";
            bool vat_UEK = false;
            // Example: a root element tns:JPK gives the prefix "tns:", so the search becomes
            // "tns:KodFormularza". A root without a prefix searches for the bare names. Tags in
            // the document that use a different prefix from the root's are not found.
            if (root.Prefix != "")
                prefix = root.Prefix + ":";
            // GetElementsByTagName searches the whole document. Only lst[0] is used, so the first
            // element with this name in document order wins.
            XmlNodeList lst = XMLDoc.GetElementsByTagName(prefix + "KodFormularza");
            if (lst.Count > 0)
            {
                // Case-sensitive test. For kodSystemowy="JPK_V7M (1)", splitting on the space
                // gives "JPK_V7M", which becomes the form code instead of the inner text
                // "JPK_VAT". The vat_UEK flag also switches the period lookup to year, month and
                // quarter.
                if (lst[0].Attributes["kodSystemowy"].Value.Contains("V7"))
                {
                    di.KodFormularza = lst[0].Attributes["kodSystemowy"].Value.Split(' ')[0];
                    vat_UEK = true;
                }
                else
                    di.KodFormularza = lst[0].InnerText;
                // Both kodSystemowy and wersjaSchemy must be present on the element. Reading
                // .Value on a missing attribute throws.
                di.KodSystemowy = lst[0].Attributes["kodSystemowy"].Value;
                di.WersjaSchemy = lst[0].Attributes["wersjaSchemy"].Value;
                // Form codes that contain "JPK" and do not come from the V7 branch take
                // DataOd/DataDo. All other codes, including V7, read Rok, Miesiac and Kwartal
                // instead.
                if (di.KodFormularza.Contains("JPK") && !vat_UEK)
                {
                    lst = XMLDoc.GetElementsByTagName(prefix + "DataOd");
                    if (lst.Count > 0)
                        di.DataOd = lst[0].InnerText;
                    lst = XMLDoc.GetElementsByTagName(prefix + "DataDo");
                    if (lst.Count > 0)
                        di.DataDo = lst[0].InnerText;
                }
                else
                {
                    lst = XMLDoc.GetElementsByTagName(prefix + "Rok");
                    if (lst.Count > 0)
                        di.Rok = lst[0].InnerText;
                    lst = XMLDoc.GetElementsByTagName(prefix + "Miesiac");
                    if (lst.Count > 0)
                        di.Miesiac = lst[0].InnerText;
                    lst = XMLDoc.GetElementsByTagName(prefix + "Kwartal");
                    if (lst.Count > 0)
                        di.Kwartal = lst[0].InnerText;
                }
                // With no Wariant element, Wersja falls back to "0". WersjaDekl is read only for
                // V7 files and is "0" otherwise, and Cel defaults to "1" further down.
                lst = XMLDoc.GetElementsByTagName(prefix + "Wariant");
                if (lst.Count > 0)
                    di.Wersja = lst[0].InnerText;
                else
                    di.Wersja = "0";
                if (vat_UEK)
                {
                    lst = XMLDoc.GetElementsByTagName(prefix + "WariantFormularzaDekl");
                    if (lst.Count > 0)
                        di.WersjaDekl = lst[0].InnerText;
                    else
                        di.WersjaDekl = "0";
                }
                else
                    di.WersjaDekl = "0";
                lst = XMLDoc.GetElementsByTagName(prefix + "CelZlozenia");
                if (lst.Count > 0)
                    di.Cel = lst[0].InnerText;
                else
                    di.Cel = "1";
                // Looks for the NIP under the first Podmiot1. A direct child with exactly one
                // child node (normally its text) is matched by name. Any other child has its own
                // child elements searched one level deeper.
                lst = XMLDoc.GetElementsByTagName(prefix + "Podmiot1");
                if (lst.Count > 0)
                    foreach (XmlNode node in lst[0])
                    {
                        if (node.ChildNodes.Count == 1)
                        {
                            if (node.Name.Contains("NIP"))
                            {
                                di.NIP = node.InnerText;
                                // This break ends the outer loop, so the first direct NIP element
                                // found is final.
                                break;
                            }
                        }
                        else
                            foreach (System.Xml.XmlElement elem in node)
                                if (elem.Name.Contains("NIP"))
                                {
                                    // This break ends only the inner loop. The outer loop moves on
                                    // to the next child of Podmiot1, so a NIP found later replaces
                                    // this value.
                                    di.NIP = elem.InnerText;
                                    break;
                                }
                    }
            }
            return di;
        }

        #endregion

        #region SaveData

        /// <summary>
        /// Runs from FormClosed. It stamps the user and time, closes the edit opened in OpenData,
        /// and lets the adapter run its UPDATE. A SqlException is shown to the user and the form
        /// still closes.
        /// </summary>
        private bool SaveData()
        {
            bool RetVal = false;
            // Null when OpenData failed. In that case there is no row or adapter to write through.
            if (drv == null || da == null)
                return RetVal;
            try
            {
                // Setting these two columns every time leaves the row in the Modified state. That
                // makes da.Update issue the UPDATE even when sending changed nothing else.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // Only the columns named in the UpdateCommand set up in OpenData are written.
                // Changes to any other column in dt are not saved.
                da.Update(dt);
                return RetVal;
            }
            catch (SqlException err)
            {
                MessageBox.Show("Błąd: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return RetVal;
        }

        /// <summary>
        /// Builds a parameterised select for one ID and a hand-written UPDATE for the status
        /// columns, then fills dt and binds it. On success it shows type and period and opens the
        /// edit that SaveData later ends. Any exception is shown in a message box and leaves drv
        /// null.
        /// </summary>
        private void OpenData()
        {
            bool RetVal = false;
            try
            {
                const string cmdText = "select * from tblDeklaracje WHERE ID=@ID";
                var cmd = new SqlCommand(cmdText, CommonInfo.Conn);
                // The ID is passed as a typed int parameter, not concatenated into the SQL text.
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = _ID;
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads primary-key information into dt, so the filled row is
                // keyed.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                const string updCmdText = @"UPDATE tblDeklaracje
                                                        SET WersjaB=@WersjaB, Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID";
                // Uses the same connection object as the select, so the Fill and the later Update
                // go to one database.
                SqlCommand updateCommand = new SqlCommand(updCmdText, da.SelectCommand.Connection);
                string param = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                // ID is bound to the Original row version, so the WHERE clause matches the row as
                // it was loaded. All other parameters take Current values, which are the edits
                // made by the send and UPO paths.
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "WersjaB";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Bit));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Status";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "RefID";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "UPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "ZawartoscUPO";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + param].SourceColumn = param;

                da.UpdateCommand = updateCommand;

                // Fill opens and closes the connection itself if it is closed. Errors in the query
                // or the mapping land in the catch below.
                da.Fill(dt);
                RetVal = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            if (RetVal)
            {
                bs.DataSource = dt;
                // The binding source points at the first row, which for a lookup by key is the
                // only row. If no row matched, drv is null and the casts below throw. Typ and
                // Okres must be non-null strings.
                drv = bs.Current as DataRowView;
                tbKodFormularza.Text = (string)drv["Typ"];
                tbOkres.Text = (string)drv["Okres"];
                // In UPO-only mode the checkbox shows the gateway recorded at send time (WersjaB),
                // and the user cannot change it. This way the status query goes to the gateway
                // that holds the reference.
                if (_getUPO)
                {
                    chbBramkaTestowa.Checked = ((drv["WersjaB"] != DBNull.Value) && (bool)drv["WersjaB"]);
                    chbBramkaTestowa.Enabled = false;
                }
                // The field edits made later stay pending in this edit until SaveData calls
                // bs.EndEdit.
                drv.BeginEdit();
            }
        }

        #endregion

        #region CalculateMD5 and SHA

        /// <summary>
        /// MD5 over the whole file, streamed from disk. SendToUBD uses it on the encrypted file,
        /// Base64-encoded: 16 bytes give 24 characters.
        /// </summary>
        private static byte[] CalculateMD5(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
                return md5.ComputeHash(stream);
        }

        #endregion

        /// <summary>
        /// Encrypts a file with AES-256-CBC and PKCS7 into fileToEncrypt + ".encrypted", copying
        /// one byte at a time. It returns the output path, or an empty string after showing a
        /// message if anything fails. The key must be 32 bytes and the IV 16 bytes, or the setters
        /// throw.
        /// </summary>
        private static string EncryptAES256(string fileToEncrypt, byte[] key, byte[] IV)
        {
            string RetVal = string.Empty;

            //Plik z danymi wejściowymi 

            try
            {
                AesManaged algymmm = new AesManaged();

                algymmm.KeySize = 256;

                algymmm.Mode = CipherMode.CBC;

                algymmm.Padding = PaddingMode.PKCS7;

                algymmm.BlockSize = 128;

                algymmm.Key = key;

                algymmm.IV = IV;

                // An existing output file is overwritten because of FileMode.Create.
                string destFile = fileToEncrypt + ".encrypted";

                using (FileStream fsTarget = new FileStream(destFile, FileMode.Create))
                {
                    try
                    {
                        using (ICryptoTransform encryptor = algymmm.CreateEncryptor())
                        using (CryptoStream cs = new CryptoStream(fsTarget, encryptor, CryptoStreamMode.Write))
                        using (var FSInput = new FileStream(fileToEncrypt, FileMode.Open, FileAccess.Read))
                        {
                            int data;
                            while ((data = FSInput.ReadByte()) != -1)
                                cs.WriteByte((byte)data);
                        }
                        // Set only after the using block has disposed the CryptoStream. Disposing
                        // writes the final padded block, so a returned path points to a complete
                        // file.
                        RetVal = destFile;
                    }
                    catch (Exception err1)
                    {
                        MessageBox.Show("Błąd: " + err1.Message);
                    }
                }
            }
            catch (Exception err2)
            {
                MessageBox.Show("Błąd: " + err2.Message);
            }
            return RetVal;
        }

        #region EncryptFile  / GetCheksum / EncryptWithRSA

        // https://stackoverflow.com/a/11890953

        public static string EncryptFileWithAES256(string filePath, byte[] key, byte[] iv)
        {
            // Same cipher settings as EncryptAES256, but streamed with CopyTo and writing to
            // filePath + ".aes". Errors are not caught here and reach the caller. PKCS7 always
            // adds 1 to 16 bytes: a 1000-byte ZIP becomes 1008 bytes, and a 1024-byte ZIP becomes
            // 1040 bytes.
            var encryptor = Aes.Create();
            encryptor.KeySize = 256;
            encryptor.Mode= CipherMode.CBC;
            encryptor.Padding = PaddingMode.PKCS7;
            encryptor.BlockSize = 128;
            encryptor.Key = key;
            encryptor.IV = iv;
            var transform = encryptor.CreateEncryptor();
            // Example: "JPK_VAT202102.ZIP" becomes "JPK_VAT202102.ZIP.aes". The metadata declares
            // this name, and the gateway later asks for it back as a blob file name.
            string outputFile = filePath + ".aes";
            using (var fsIn = File.OpenRead(filePath))
            using (var fsOut = File.Create(outputFile))
            using (var cs = new CryptoStream(fsOut, transform, CryptoStreamMode.Write))
                fsIn.CopyTo(cs);
            // The using blocks have already disposed the CryptoStream at this point, so the file
            // ends with its final block.
            return outputFile;
        }

        /// <summary>
        /// SHA-256 of the file as Base64: 32 bytes give 44 characters. SendToUBD applies it to the
        /// uncompressed, unencrypted XML, which is the hash the metadata declares for the document.
        /// </summary>
        private static string GetChecksumSHA256(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                var shaMgd = new SHA256Managed();
                return Convert.ToBase64String(shaMgd.ComputeHash(stream));
            }
        }
        /// <summary>
        /// RSA-encrypts a small array with the public key from the PEM certificate at
        /// pathoToRSAKey, using PKCS#1 v1.5 padding (the false argument), and returns Base64. The
        /// key is copied through its XML form into a new provider.
        /// </summary>
        private string EncryptRSAWithKey(byte[] arrayToEncrypt)
        {
            X509Certificate2 cert = new X509Certificate2(pathoToRSAKey);
            RSACryptoServiceProvider test = new RSACryptoServiceProvider();
            test.FromXmlString(cert.PublicKey.Key.ToXmlString(false));
            byte[] encryptedData = test.Encrypt(arrayToEncrypt, false);
            return Convert.ToBase64String(encryptedData);
        }

        // https://stackoverflow.com/a/70326673
        public string EncryptWithRSA(byte[] content)
        {
            // RSA with PKCS#1 v1.5 padding, using the public key from the certificate, returned as
            // Base64. This matches the algorithm "RSA" and padding "PKCS#1" written into the
            // EncryptionKey metadata. The 32-byte AES key fits easily within an RSA block.
            using (var certificate = new X509Certificate2(pathoToRSAKey))
            using (var rsa = certificate.GetRSAPublicKey())
            {
                //Encrypt and return base64
                return Convert.ToBase64String(rsa.Encrypt(content, RSAEncryptionPadding.Pkcs1));
            }
        }


        #endregion

        //https://docs.microsoft.com/en-us/dotnet/standard/security/how-to-canonicalize-xml-using-the-xmldsigc14ntransform-class

        static void CreateC14NVersion(string pathToXMLFile)
        {
            // The XML document to canonicalize
            XmlDocument doc = new XmlDocument
            {
                PreserveWhitespace = false
            };
            // Rewrites the file in place in canonical XML form, with comments kept because of the
            // true argument, and adds a UTF-8 declaration in front. The document has to be loaded
            // into memory first, because the file is deleted right after.
            doc.Load(pathToXMLFile);

            // Deleting before rewriting means a failure in the transform leaves no file at this
            // path.
            File.Delete(pathToXMLFile);

            // Canonicalize the XML document.
            XmlDsigC14NTransform t = new XmlDsigC14NTransform(true);
            // The transform's output stream is then re-read as XML and written through an
            // XmlTextWriter into memory.
            t.LoadInput(doc);

            // Write the canonical output back to the file.
            XmlTextReader reader = new XmlTextReader(t.GetOutput() as MemoryStream);
            MemoryStream memOut = new MemoryStream();
            XmlTextWriter w = new XmlTextWriter(memOut, Encoding.UTF8);
            w.WriteNode(reader, false);
            w.Flush();

            memOut.Position = 0;
            StreamReader sr = new StreamReader(memOut);
            // Canonical form has no XML declaration, so one is prepended before the text is
            // written back with StreamWriter's default UTF-8 encoding.
            string xmlAlreadyUtf8= "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +  sr.ReadToEnd();
            using (var sourceFileStream = new StreamWriter(pathToXMLFile))
                sourceFileStream.Write(xmlAlreadyUtf8);
        }

        /// <summary>
        /// Writes any object with DataContractSerializer for its runtime type. Nothing else in this
        /// form calls it.
        /// </summary>
        static void Serialize(Stream output, object input)
        {
            new DataContractSerializer(input.GetType()).WriteObject(output, input);
        }

        /// <summary>
        /// Runs the whole send in order: key check, temp folder, XML file, optional validation,
        /// hash, ZIP, size limit, AES, MD5, RSA-wrapped key, InitUpload metadata, canonical form,
        /// signing, InitUploadSigned, blob uploads, FinishUpload and UPO. Most failures show a
        /// message and return early. Results stay in drv until the form closes.
        /// </summary>
        private void SendToUBD()
        {
            // The key is looked up under a "Test" subfolder when the test gateway is checked. Each
            // gateway needs its own public key file.
            pathoToRSAKey = CommonInfo.GetFilesPath("Klucz", (chbBramkaTestowa.Checked) ? "Test" : null, "JPKMF.PEM");
            if (!File.Exists(pathoToRSAKey))
            {
                MessageBox.Show("Nie znaleziono klucza publicznego JPKMF.PEM do szyfrowania. Pobierz klucz z MF i wgraj do lokalizacji: \n" + pathoToRSAKey,
                    "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close raises FormClosed, so SaveData still runs and stamps the row even though
                // nothing was sent.
                Close();
                return;
            }

            // Locked from here on, so the gateway cannot change between upload and the status
            // query in PobierzUPO.
            chbBramkaTestowa.Enabled = false;

            // Any setting value other than "0" keeps the temporary files for inspection. With the
            // default "0", every deletion step below runs.
            bool RetainTempFiles = (frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0");


            string pathToBaseOnMF;
            if (chbBramkaTestowa.Checked)
                pathToBaseOnMF = parBramkaTest;
            else
                pathToBaseOnMF = parBramka;

            browseDialog.Description = "Wskaż folder, w którym będą przechowywane pliki XML do podpisu";
            string tmpPath = frmSettings.GetGlobalAppSettingValue("SciezkaXML", string.Empty);
            // Fallback order for the folder: the stored SciezkaXML setting, then a default "JPK"
            // folder that is created and saved, then a folder the user picks. Cancelling the
            // picker aborts the send.
            if ((tmpPath == string.Empty) || !Directory.Exists(tmpPath))
            {
                try
                {
                    tmpPath = CommonInfo.GetFilesPath("JPK");
                    Directory.CreateDirectory(tmpPath);
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", tmpPath);
                }
                catch
                {
                }
                // Still missing means CreateDirectory failed. That error was swallowed above, so
                // only this existence check shows it.
                if (!Directory.Exists(tmpPath))
                {
                    if (browseDialog.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                        return;
                    }
                    tmpPath = browseDialog.SelectedPath;
                    frmSettings.SetGlobalAppSettingValue("SciezkaXML", tmpPath);
                }
            }

            // The folder must also be writable. The user gets one more pick, and if that folder is
            // not writable either, the method returns with no further message.
            if (!CommonInfo.DirectoryHasPermission(tmpPath))
            {
                MessageBox.Show("Folder dla plików XML nie ma praw do zapisu", "Uwaga");
                if (browseDialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("Nie wskazano folderu do tymczasowego przechowywania plików XML!");
                    return;
                }
                tmpPath = browseDialog.SelectedPath;
                if (!CommonInfo.DirectoryHasPermission(tmpPath))
                    return;
                frmSettings.SetGlobalAppSettingValue("SciezkaXML", tmpPath);
            }
            try
            {
                // Each send works in its own random subfolder of eight characters. The file names
                // below, which depend only on type and period, therefore cannot collide with
                // earlier runs. The whole subfolder is deleted at the end unless files are
                // retained.
                tmpPath = Path.Combine(tmpPath, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
                Directory.CreateDirectory(tmpPath);
            }
            catch
            {
            }

            if (!Directory.Exists(tmpPath))
            {
                MessageBox.Show("Nie udało się stworzyć tymczasowego folderu dla plików XML!");
                return;
            }

            // A NULL Zawartosc is treated as empty. The empty check waits until after the file
            // name is built, so an empty row stops before anything is written.
            var zawartość = (drv["Zawartosc"] == DBNull.Value) ? string.Empty : (string)drv["Zawartosc"];

            // Example: Typ "JPK_VAT" and Okres "2021 02" give "JPK_VAT202102.xml", because all
            // spaces are removed.
            pathToXMLFile = Path.Combine(tmpPath, ((string)drv["Typ"] + (string)drv["Okres"] + ".xml").Replace(" ", string.Empty));

            if (zawartość.Equals(string.Empty))
            {
                MessageBox.Show("Plik XML nie ma zawartości!");
                return;
            }

            try
            {
                // Written as UTF-8 so the SHA-256 and the later ZIP cover exactly these bytes.
                File.WriteAllText(pathToXMLFile, zawartość, Encoding.UTF8);
            }
            catch (Exception err)
            {
                MessageBox.Show("Błąd: " + err.Message);
                return;
            }

            // Optional XSD validation. If it does not end with OK, the user may still choose to
            // send.
            if (MessageBox.Show("Czy chcesz uruchomić sprawdzanie struktury pliku przed wysłaniem?", "Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (P88_JPK.F_WalidatorXML form = new P88_JPK.F_WalidatorXML(pathToXMLFile, CommonInfo.GetFilesPath("XSD")))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                        if (MessageBox.Show("Czy podjąć próbę wysyłki nie zweryfikowanego prawidłowo dokumentu?", "Pytanie",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                }
            }

            // The header is read back from the written file. Its form code, system code and schema
            // version go into the FormCode metadata below.
            XMLDocInfo di = GetInfoAboutXMLDoc(pathToXMLFile);
            byte[] key = GenerateRandom256BitsKey();
            byte[] iv = GenerateRandom16BytesIv();
            // DoEvents lets the status label repaint while the UI thread is busy. Each half-second
            // pause keeps the step readable before the next one runs.
            lblStatus.Text = "Wygenerowano klucz szyfrujący " + Convert.ToBase64String(key);
            Application.DoEvents();
            Thread.Sleep(500);
            string HashPlikuXML = GetChecksumSHA256(pathToXMLFile);
            lblStatus.Text = "Wygenerowano skrót SHA256 dla pliku: " + HashPlikuXML;
            Application.DoEvents();
            Thread.Sleep(500);

            //https://www.codeproject.com/articles/275896/pid-273612466712401505
            //https://stackoverflow.com/questions/7534275/create-zip-archive-in-c-sharp-without-using-system-io-packaging

            string fileToSend = Path.ChangeExtension(pathToXMLFile, "ZIP");
            // ZipArchiveMode.Create needs a file that does not exist yet, so any leftover ZIP is
            // removed first.
            if (File.Exists(fileToSend))
                File.Delete(fileToSend);
            // The archive holds one entry named like the XML file, without the folder path.
            using (var fileZIPArchive = ZipFile.Open(fileToSend, ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(fileZIPArchive, pathToXMLFile, Path.GetFileName(pathToXMLFile));
            }
            lblStatus.Text = "Utworzono plik archiwum ZIP: " + Path.GetFileName(fileToSend);
            Application.DoEvents();
            Thread.Sleep(500);

            var x = new FileInfo(fileToSend);
            // Integer division by 1048576 (1 MiB). 60 MiB (62,914,560 bytes) gives 60 and passes,
            // while 61 MiB (63,963,136 bytes) gives 61 and stops the send. Anything below 61 MiB
            // therefore passes.
            if ((x.Length / 1048576) > 60)
            {
                MessageBox.Show("Obsługa plików większych niż 60MB nie jest na razie wspierana!");
                return;
            }

            // The ZIP is encrypted, not the XML. The MD5 and the file length declared in
            // FileSignature are computed on this encrypted output.
            string encryptedFile = EncryptFileWithAES256(fileToSend, key, iv);
            if (encryptedFile.Equals(string.Empty))
            {
                MessageBox.Show("Nie wygenerowano zaszyfrowanego pliku");
                return;
            }
            lblStatus.Text = "Zaszyfrowano plik archiwum - " + Path.GetFileName(encryptedFile);
            Application.DoEvents();
            Thread.Sleep(500);

            // MD5 of the encrypted file as Base64, declared in the metadata as the HashValue of
            // the file signature.
            string fileMd5 = Convert.ToBase64String(CalculateMD5(encryptedFile));
            lblStatus.Text = "Obliczono skrót zaszyfrowanego pliku " + fileMd5;
            Application.DoEvents();
            Thread.Sleep(500);


            //id-pkcs1-v1_5


            string encryptedKey = EncryptWithRSA(key);

            // Zaszyfrowany klucz (EncryptionKey) - ten element należy uzupełnić o zaszyfrowaną wartość klucza symetrycznego zgodnie z zasadami opisanymi we wprowadzeniu. 
            // Powyższą wartość należy zakodować do postaci Base64. 
            // Wartość DocumentType powinna dokładnie pasować do nazwy struktury wysyłanego dokumentu.

            InitUploadType InitUploadStruct = new InitUploadType();
            // The metadata tree built below is serialized into the InitUpload XML. Its
            // EncryptionKey carries the RSA-wrapped AES key produced just above.
            InitUploadTypeEncryptionKey encryptionKeyStruct = new InitUploadTypeEncryptionKey();
            ArrayOfDocumentType fileList = new ArrayOfDocumentType();
            ArrayOfDocumentTypeDocument document = new ArrayOfDocumentTypeDocument();


            // These values describe how EncryptWithRSA produced the key: RSA, PKCS#1 padding,
            // Base64 text.
            encryptionKeyStruct.algorithm = "RSA";
            encryptionKeyStruct.mode = "ECB";
            encryptionKeyStruct.padding = "PKCS#1";
            encryptionKeyStruct.encoding = "Base64";
            encryptionKeyStruct.Value = encryptedKey;
            InitUploadStruct.EncryptionKey = encryptionKeyStruct;
            InitUploadStruct.Version = "01.02.01.20160617";
            // Only the exact form code "JPK_VAT" selects Item1. Every other code, including V7
            // forms, whose code comes from kodSystemowy, selects Item2.
            InitUploadStruct.DocumentType = (di.KodFormularza.Equals("JPK_VAT")) ? InitUploadTypeDocumentType.Item1 : InitUploadTypeDocumentType.Item2;
            DocumentTypeFormCode formCode = new DocumentTypeFormCode();
            // Po tagu „<KodFormularza ” należy umieścić odpowiednio: 
            // kodSystemowy– np. kodSystemowy=„FA (2)”, 
            // wersjaSchemy– np. wersjaSchemy=„1-0E” (wartość dla danego formularza jest zapisana w przestrzeni nazw dokumentu XML).
            // Dla formularza JPK_V7M file name: JPK_V7x_2022_03_02_2022_03_31_2200000213.xml, last part is what we are looking for
            // <Naglowek><KodFormularza kodSystemowy="JPK_V7M (1)" wersjaSchemy="1-0">JPK_VAT</KodFormularza>
            formCode.schemaVersion = di.WersjaSchemy;
            // Example for a V7 header: systemCode "JPK_V7M (1)", schemaVersion "1-0", Value
            // "JPK_V7M".
            formCode.systemCode = di.KodSystemowy;
            formCode.Value = di.KodFormularza;
            document.FormCode = formCode;

            FileInfo fi = new FileInfo(pathToXMLFile);
            // Length and hash of the document refer to the plain XML file. The FileSignature entry
            // below describes the encrypted ZIP.
            document.ContentLength = fi.Length;
            document.FileName = Path.GetFileName(pathToXMLFile);
            HashValueSHAType hashValue = new HashValueSHAType();
            hashValue.algorithm = "SHA-256";
            hashValue.encoding = "Base64";
            hashValue.Value = HashPlikuXML;
            document.HashValue = hashValue;
            DocumentTypeFileSignatureList fileSignatureList = new DocumentTypeFileSignatureList();
            List<FileSignatureType> fileTypes = new List<FileSignatureType>();

            // ilość plików zawartych w zgłoszeniu. Ilość plików zawartych w zgłoszeniu to obecnie stała wartość równa 1 
            fileSignatureList.filesNumber = 1;
            FileSignatureType fileSignatureType = new FileSignatureType();
            // Numer pliku w zgłoszeniu rozpoczynający się od wartości 1.Obecnie zgłoszenie składa się maksymalnie z jednego pliku o kolejnym numerze 1. 
            fileSignatureType.OrdinalNumber = 1;
            // Nazwa pliku, które ma być zawarte w zgłoszeniu. W przypadku pliku przesyłanego w formie paczki zip należy wykorzystać atrybut nazwa pliku po przetworzeniu do paczki zip. 
            fileSignatureType.FileName = Path.GetFileName(encryptedFile);
            // Rozmiar zawartości pliku wyrażony w bajtach. Wartość powinna zostać wyliczona po przetworzeniu do paczki zip. 

            fi = new FileInfo(encryptedFile);
            // Length of the encrypted file, cast to int. The 60 MiB ZIP limit above keeps this
            // well within int range.
            fileSignatureType.ContentLength = (int)fi.Length;
            HashValueMD5Type hashValueMD5 = new HashValueMD5Type();
            hashValueMD5.algorithm = "MD5";
            hashValueMD5.encoding = "Base64";
            hashValueMD5.Value = fileMd5;
            fileSignatureType.HashValue = hashValueMD5;
            ArrayOfFileSignatureTypePackaging packaging = new ArrayOfFileSignatureTypePackaging();
            ArrayOfFileSignatureTypePackagingSplitZip zip = new ArrayOfFileSignatureTypePackagingSplitZip();
            // Packaging is declared as a split zip even though a single archive file is sent,
            // matching the file count of 1.
            zip.mode = "zip";
            zip.type = "split";
            packaging.SplitZip = zip;
            fileSignatureList.Packaging = packaging;
            ArrayOfFileSignatureTypeEncryption encryption = new ArrayOfFileSignatureTypeEncryption();
            // Must match EncryptFileWithAES256: 256-bit key, 16-byte block, CBC, PKCS#7, and the
            // 16-byte IV sent as Base64.
            encryption.AES.size = 256;
            encryption.AES.block = 16;
            encryption.AES.mode = "CBC";
            encryption.AES.padding = "PKCS#7";
            encryption.AES.IV.bytes = "16";
            encryption.AES.IV.encoding = "Base64";
            encryption.AES.IV.Value = Convert.ToBase64String(iv);

            fileTypes.Add(fileSignatureType);
            fileSignatureList.FileSignature = fileTypes;
            fileSignatureList.Encryption = encryption;
            document.FileSignatureList = fileSignatureList;
            fileList.Document = document;
            InitUploadStruct.DocumentList = fileList;

            lblStatus.Text = "Serializuję dane do XML i podpisu...";
            Application.DoEvents();

            // Example: "JPK_VAT202102.xml" gives "JPK_VAT202102_InitUpload.xml" in the same
            // temporary folder.
            string initUploadFile = Path.Combine(Path.GetDirectoryName(pathToXMLFile), Path.GetFileNameWithoutExtension(pathToXMLFile) + "_InitUpload.xml");

            try
            {
                using (StreamWriter sw = new StreamWriter(initUploadFile))
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    XmlSerializer<InitUploadType> serializer = new XmlSerializer<InitUploadType>();
                    // The empty prefix makes the gateway namespace the default one, so the
                    // elements are written without a prefix.
                    ns.Add("", "http://e-dokumenty.mf.gov.pl");
                    serializer.Serialize(sw, InitUploadStruct, ns);
                    sw.Flush();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Błąd: " + err.Message);
                return;
            }

            // The metadata is put into canonical form before signing, so the signed bytes are
            // exactly the bytes read back and sent.
            CreateC14NVersion(initUploadFile);

            #region podpis pliku 

            string fileToSign = initUploadFile;

            //wykonanie podpisu 
            //wykonywanie podpisu segregujemy względem rozşerzenia pliku podpisywanego
            string dirPlikuDoPodpisania = Path.GetDirectoryName(fileToSign) ?? string.Empty;
            // The setting is read again here rather than taken from appToSign. Three routes
            // follow: a trusted-profile form, the built-in XadesSigner, or an external program
            // started at pathToSignApp.
            string AplikacjaDoPodpisania = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", string.Empty).Trim();
            // The trusted-profile form may return a new file path. If it is cancelled, fileToSign
            // stays the unsigned file, and the signature check below then rejects it.
            if (AplikacjaDoPodpisania.ToUpper().Equals("PROFIL ZAUFANY"))
            {
                lblStatus.Text = "Wykonaj podpis na stronie ministerstwa";
                using (PodpisZaufany.F_PodpisZaufany frm = new PodpisZaufany.F_PodpisZaufany(initUploadFile))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        fileToSign = frm.NewFileFullPath;
                    }
                }
            }
            else if (AplikacjaDoPodpisania.Equals("Wbudowany", StringComparison.OrdinalIgnoreCase))
            {
                // The built-in signer works on the file itself, and a false result ends the send
                // silently.
                if (!XadesSigner.Sign(fileToSign))
                    return;
            }
            else
            {
                lblStatus.Text = "Uruchamiam zewnętrzny program do podpisu, proszę czekać";

                using Process procSign = new Process();
                procSign.StartInfo.FileName = pathToSignApp;
                // Each known program gets its own command line with the file path in quotes. Any
                // other name starts the program with no arguments.
                switch (AplikacjaDoPodpisania.ToUpper())
                {
                    case "PROCERTUM SMARTSIGN": procSign.StartInfo.Arguments = "--sign \"" + fileToSign + "\""; break;
                    case "SIGILLUM SIGNPRO": procSign.StartInfo.Arguments = "p \"" + fileToSign + "\""; break;
                    case "SZAFIR": procSign.StartInfo.Arguments = "sign -f XAdES \"" + fileToSign + "\""; break;
                    case "CENCERT PEMHEART SIGNER": procSign.StartInfo.Arguments = fileToSign; break; // maksymalne okno, nie da się przekazać kilka parametrów
                }

                procSign.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                procSign.Start();
                // Repeats until StartTime can be read without an exception, which ties this
                // Process object to the started program before waiting on it.
                while (true)
                {
                    try
                    {
                        DateTime skojarzenieZZewnetrznymProcesem = procSign.StartTime;
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }//znacznik do tego aby skojarzyc procesu z programem zewnetrznym
                // Blocks the UI thread until the signing program exits.
                procSign.WaitForExit();
                // For this program the user is asked to confirm after signing, because its
                // launcher process can exit before the signing is finished.
                if (AplikacjaDoPodpisania.ToUpper().Equals("SZAFIR"))
                {
                    MessageBox.Show("Poczekaj aż załaduje się Szafir. Podpisz plik i dopiero naciśnij OK." + Environment.NewLine +
                                    "W programie Szafir wskażać plik: " + Environment.NewLine + fileToSign,
                        "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            #endregion

            bool signedFileFound = false;
            // A signer may write a separate file with ".XADES" appended. Otherwise the file itself
            // is searched for an XMLDSig Signature element; load errors count as not signed.
            if (File.Exists(fileToSign + ".XADES"))
            {
                fileToSign = fileToSign + ".XADES";
                lblStatus.Text = "Znaleziono plik z rozszerzeniem XADES";
                signedFileFound = true;
            }
            else
            {
                XmlDocument file = new XmlDocument();
                try
                {
                    file.Load(fileToSign);
                    if (file.GetElementsByTagName("Signature", @"http://www.w3.org/2000/09/xmldsig#").Count > 0)
                    {
                        lblStatus.Text = "Znaleziono plik z XML zawierający informację o podpisie";
                        signedFileFound = true;
                    }
                }
                catch { }
            }

            //Sprawdź czy program podpisujący nie nadpisał pliku źródłowego ale stworzył inny plik (dodał rozszerzenie typu .xades np) i zwracamy zmienną z pełną nazwą drugiego pliku
            if (!signedFileFound)
            {
                // Unless files are retained, everything is deleted, including the encrypted ZIP
                // and the whole temporary folder, since nothing will be uploaded.
                MessageBox.Show(string.Format("Plik {0} nie został podpisany lub nie jest samej lokalizacji co źródłowy", fileToSign));
                if (!RetainTempFiles)
                {
                    try { File.Delete(pathToXMLFile); } catch (Exception) { };
                    try { File.Delete(fileToSend); } catch (Exception) { };
                    try { File.Delete(encryptedFile); } catch (Exception) { };
                    try { File.Delete(initUploadFile); } catch (Exception) { };
                    try { Directory.Delete(tmpPath, true); } catch { }
                    ;
                }

                return;
            }
            // The encrypted file is kept here because the blob upload reads it from the temporary
            // folder after InitUpload.
            if (!RetainTempFiles)
            {
                try { File.Delete(pathToXMLFile); } catch (IOException) { };
                try { File.Delete(fileToSend); } catch (IOException) { };
                // If the signer overwrote the InitUpload file in place, that file is the signed
                // one and is not deleted yet.
                try { if (!fileToSign.Equals(initUploadFile)) File.Delete(initUploadFile); } catch (IOException) { };
            }

            //obsługa 
            //Pobieranie podpisanego pliku (z rozszerzeniem XMLDSIG-EXTENDED.xml)
            using (StreamReader sr = new StreamReader(fileToSign))
            {
                // The whole signed XML is the request body for InitUploadSigned. The file is
                // closed first so it can be deleted next.
                zawartość = sr.ReadToEnd();
                sr.Close();

                if (!RetainTempFiles)
                {
                    try
                    {
                        File.Delete(fileToSign);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Błąd: " + err.Message);
                    }
                }

                lblStatus.Text = "Plik " + fileToSign + " otworzony\r\n";
                P88_JPK.JPKResponse response;

                //Inicjowanie procesy “InitUpload" - wysyłanie metadanych
                try
                {
                    // Network or other exceptions end the send, and the temporary folder is left
                    // in place.
                    response = P88_JPK.JPKLib.InitUploadSigned(pathToBaseOnMF + "InitUploadSigned", zawartość);
                }
                catch (Exception err)
                {
                    MessageBox.Show("Nieoczekiwany błąd:" + err.Message);
                    return;
                }

                

                // 403 is reported as the site being temporarily unavailable. Nothing else is
                // recorded.
                if (response.StatusCode == 403)
                {
                    MessageBox.Show("Strona czasowo niedostępna, błąd 403", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (response.StatusCode == 200)
                {
                    lblStatus.Text = "200 - InitUpload OK";
                    // On 200 the response lists the files to upload and the reference number. If
                    // the list is missing, nothing is uploaded and only the folder cleanup below
                    // runs.
                    P88_JPK.InitUploadResponse initUploadresponse = JsonSerializer.Deserialize<P88_JPK.InitUploadResponse>(response.JSONresponse);
                    if (initUploadresponse?.RequestToUploadFileList != null)
                    {
                        var finishUpload = new P88_JPK.JSONFinishUpload();
                        finishUpload.ReferenceNumber = initUploadresponse.ReferenceNumber;
                        List<string> blobs = new List<string>();
                        //1-Wysyłania plików BLOB:
                        foreach (P88_JPK.InitUploadRequestToUploadFile initUploadRequestToUploadFile in initUploadresponse.RequestToUploadFileList)
                        {
                            blobs.Add(initUploadRequestToUploadFile.BlobName);
                            lblStatus.Text = "Wysyłam BLOB " + initUploadRequestToUploadFile.FileName;
                            // The gateway returns the file name declared in the metadata, for
                            // example "JPK_VAT202102.ZIP.aes". That file lies in the signing
                            // folder, which is the temporary folder.
                            var fileToSendInBlobPath = Path.Combine(dirPlikuDoPodpisania, initUploadRequestToUploadFile.FileName);

                            // Any non-2xx response for a blob stops the whole send at once.
                            // FinishUpload is not called, no reference is stored and the folder is
                            // kept.
                            P88_JPK.JPKResponse responseBlob = P88_JPK.JPKLib.SendBlob(initUploadRequestToUploadFile, fileToSendInBlobPath);
                            //Uwaga: błąd konwersji Base64 po stronie serwera gdy prześlemy plik większy niż 60 mb.    czyli coś ok. Powiedziec w razie w czym, że można do 60!
                            if (responseBlob.StatusCode >= 200 && responseBlob.StatusCode <= 299)
                            {
                                // plik BLOB został pomyślnie przesłany i zapisany                            
                            }
                            else
                            {
                                using (F_ErrorInfo form = new F_ErrorInfo("Błąd " + responseBlob.StatusCode.ToString() + " - Put Blob", responseBlob.StatusMessage))
                                {
                                    form.ShowDialog();
                                    return;
                                }
                            }
                            // Each blob file is deleted as soon as it is uploaded, unless files
                            // are retained.
                            if (!RetainTempFiles)
                            {
                                try
                                {
                                    File.Delete(fileToSendInBlobPath);
                                }
                                catch (Exception) { };
                            }
                        }

                        // 2-Finalizowania procesu “FinishUpload”
                        finishUpload.AzureBlobNameList = blobs;
                        // FinishUpload sends the reference number and every uploaded blob name as
                        // JSON.
                        response = P88_JPK.JPKLib.FinishUpload(pathToBaseOnMF + "FinishUpload", JsonSerializer.Serialize(finishUpload));
                        if (response.StatusCode == 200)
                        {
                            lblStatus.Text = "200 - FinishUpload OK";
                            // UPO
                            drv["refID"] = finishUpload.ReferenceNumber;
                            // The reference and the gateway actually used are stored, so a later
                            // UPO-only run finds them and queries the same gateway.
                            drv["WersjaB"] = chbBramkaTestowa.Checked ? 1 : 0;
                            // Asks for the status at once. If processing is not finished yet, the
                            // returned code differs from 200 and the user sees the description.
                            PobierzUPO(finishUpload.ReferenceNumber);
                        }
                        else if (response.StatusCode == 400)
                        {
                            // A 400 body is expected to be a JSON JPKBadRequest with Code and
                            // Message.
                            P88_JPK.JPKBadRequest badRequest = JsonSerializer.Deserialize<P88_JPK.JPKBadRequest>(response.JSONresponse);
                            lblStatus.Text = "Kod: " + badRequest.Code + " " + badRequest.Message;
                            //Raport błędów:
                            using (F_ErrorInfo form = new F_ErrorInfo("Błąd " + badRequest.Code + " - FinishUpload", badRequest.Message))
                            {
                                form.ShowDialog();
                            }
                        }
                        else // (response.StatusCode == 500)
                        {
                            // Every status other than 200 and 400 ends here. An empty body falls
                            // back to the HTTP status message.
                            P88_JPK.JPKServerError serverError = string.IsNullOrEmpty(response.JSONresponse) ? null : JsonSerializer.Deserialize<P88_JPK.JPKServerError>(response.JSONresponse);
                            Thread.Sleep(1000);
                            using (F_ErrorInfo form = new F_ErrorInfo(lblStatus.Text, serverError?.Message ?? response.StatusMessage))
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
                else if (response.StatusCode == 400)
                {
                    // InitUpload rejected with 400, which usually means a problem in the metadata
                    // or the signature. Nothing is stored in the row.
                    lblStatus.Text = "400 - Bad request";
                    P88_JPK.JPKBadRequest badRequest = JsonSerializer.Deserialize<P88_JPK.JPKBadRequest>(response.JSONresponse);
                    //Raport błędów:
                    using (F_ErrorInfo form = new F_ErrorInfo(lblStatus.Text, "Kod: " + badRequest.Code + " " + badRequest.Message))
                    {
                        form.ShowDialog();
                    }
                }
                else // 500
                {
                    // Every status other than 403, 200 and 400 is shown under this label.
                    lblStatus.Text = "500 - Internal server error";
                    P88_JPK.JPKServerError serverError = string.IsNullOrEmpty(response.JSONresponse) ? null : JsonSerializer.Deserialize<P88_JPK.JPKServerError>(response.JSONresponse);
                    Thread.Sleep(1000);
                    using (F_ErrorInfo form = new F_ErrorInfo(lblStatus.Text, serverError?.Message ?? response.StatusMessage))
                    {
                        form.ShowDialog();
                    }
                }

                // Runs after every handled InitUpload response, but not after an early return from
                // a failed blob upload.
                if (!RetainTempFiles)
                {
                    try
                    {
                        Directory.Delete(tmpPath, true);
                    }
                    catch
                    { }
                    ;
                }
            }
        }

        /// <summary>
        /// UPO-only path. It needs the reference stored by an earlier successful FinishUpload, and
        /// the gateway is taken from the checkbox that OpenData locked to WersjaB.
        /// </summary>
        private void GetUPO()
        {
            string refID = drv["refID"] as string ?? string.Empty;
            if (refID != string.Empty)
            {
                PobierzUPO(refID);
                return;
            }
            lblStatus.Text = "Brak refID, pobranie UPO nie jeste możliwe";
        }

        /// <summary>
        /// Queries Status/{refID} on the chosen gateway and copies the result into drv. Status code
        /// 200 means the UPO is ready and stores Status, UPO and ZawartoscUPO. Any other code
        /// stores only Status and shows the description. The values reach the database through
        /// SaveData on close.
        /// </summary>
        private void PobierzUPO(string refID)
        {
            string pathToBaseOnMF;
            if (chbBramkaTestowa.Checked)
                pathToBaseOnMF = parBramkaTest;
            else
                pathToBaseOnMF = parBramka;

            // Example: reference "abc" on the test gateway gives the test base URL followed by
            // "Status/abc".
            P88_JPK.JPKResponse response = P88_JPK.JPKLib.FinishStatus(string.Format(pathToBaseOnMF + "Status/{0}", refID));
            if (response.StatusCode == 403)
            {
                MessageBox.Show("Strona czasowo niedostępna, błąd 403", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (response.StatusCode == 200)
            {
                lblStatus.Text = "200 - Status OK";
                P88_JPK.JPKStatus status = JsonSerializer.Deserialize<P88_JPK.JPKStatus>(response.JSONresponse);
                // The HTTP call succeeded, but the processing code inside the body decides whether
                // a UPO exists.
                if (status.Code == 200)
                {
                    lblStatus.Text = "200 - UPO pobrane OK";
                    drv["Status"] = status.Code;
                    drv["UPO"] = status.Details;
                    drv["ZawartoscUPO"] = status.Upo;
                }
                else
                {
                    lblStatus.Text = "Status " + status.Code + " - " + status.Description;
                    drv["Status"] = status.Code;
                    using (F_ErrorInfo form = new F_ErrorInfo("Status " + status.Code + " - " + status.Description, status.Details))
                    {
                        form.ShowDialog();
                    }
                }
            }
            else if (response.StatusCode == 400)
            {
                P88_JPK.JPKBadRequest badRequest = JsonSerializer.Deserialize<P88_JPK.JPKBadRequest>(response.JSONresponse);
                lblStatus.Text = "Kod: " + badRequest.Code + " " + badRequest.Message;
                using (F_ErrorInfo form = new F_ErrorInfo("Błąd " + badRequest.Code + " - Status", badRequest.Message))
                {
                    form.ShowDialog();
                }
            }
            else if (response.JSONresponse != string.Empty)
            {
                // Any other HTTP status with a body is read as JPKServerError. A status with an
                // empty body falls through to the last branch.
                P88_JPK.JPKServerError serverError = JsonSerializer.Deserialize<P88_JPK.JPKServerError>(response.JSONresponse);
                Thread.Sleep(1000);
                using (F_ErrorInfo form = new F_ErrorInfo(lblStatus.Text, serverError.Message))
                {
                    form.ShowDialog();
                }
            }
            else //błędy wykonania zapytania
            {
                // Request-level failures without a JSON body show the transport status message.
                using (F_ErrorInfo form = new F_ErrorInfo(lblStatus.Text, response.StatusMessage))
                {
                    form.ShowDialog();
                }
            }
        }

        #region Action

        /// <summary>
        /// Load runs before Shown, so drv is ready when SendToUBD or GetUPO starts.
        /// </summary>
        private void F_SendJPK_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// All work runs from Shown, so the form is already visible and lblStatus updates can be
        /// seen during the long synchronous send.
        /// </summary>
        private void F_SendJPK_Shown(object sender, EventArgs e)
        {
            // The external program's path is checked only when sending with an external signer.
            // UPO fetching and the two built-in signing modes need no file.
            if (_getUPO == false && !appToSign.Equals("PROFIL ZAUFANY", StringComparison.CurrentCultureIgnoreCase) &&
                !appToSign.Equals("Wbudowany", StringComparison.CurrentCultureIgnoreCase) &&
                !File.Exists(pathToSignApp))
            {
                MessageBox.Show("Nie zdefiniowano aplikacji do podpisu, ustaw aplikację do podpisu w parametrach", "Uwaga!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            if (_getUPO)
                GetUPO();
            else
                SendToUBD();
        }

        /// <summary>
        /// Every way of closing, including Close calls from the work methods, ends here and writes
        /// the row.
        /// </summary>
        private void F_SendJPK_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Closing goes through FormClosed, so SaveData runs.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Repeats the whole send path with new temporary files and a new key.
        /// </summary>
        private void btnSendToUBD_Click(object sender, EventArgs e)
        {
            SendToUBD();
        }

        #endregion
    }
}
