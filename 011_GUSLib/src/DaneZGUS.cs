/*
 * Windows Forms dialog that looks up a company in the GUS register web service by NIP or REGON and
 * hands the chosen record back as XML in DaneGUS. The constructor only builds the service client.
 * When the form is shown, CreateSession opens it and logs in, and the search button is enabled
 * only if that works. The button handler cleans the number, searches, and asks the user to
 * confirm. It then fetches the full report for the entity's type and overlays its address on the
 * search data, serializes a DaneFirmy and closes with OK. Every service call after login goes
 * through RunInScope, which attaches the session id.
 */
using gnCommonControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace GUSLib
{
    public class F_DaneZGUS : Form
    {
        #region Private Fields

        // visual components
        private IContainer components;
        private Label lblStatus;
        private Button btnCheckIt;
        private Label lblTitle;
        private Label lblNIP;
        private gnTextBoxCtrl tbNIP_REGON;
        private Button btnExit;
        private const string KluczUzytkownika = "YOUR_GUS_API_KEY";
        /// <summary>
        /// Last deserialized search result; kept in a field so the report lambdas in the click
        /// handler can read its first entry.
        /// </summary>
        private GUSDaneSzukaj daneSzukaj;
        /// <summary>
        /// Session id returned by Zaloguj; RunInScope sends it with every later call, and it stays
        /// empty when login fails.
        /// </summary>
        private string IDSesji;
        #endregion

        #region Public Constructor


        public F_DaneZGUS()
        {
            InitializeComponent();

            // MTOM encoding over HTTPS (plain HTTP when the setting gives an http:// address) with
            // no client credentials; access control relies on the session id sent in the header,
            // not on transport credentials.
            var address = ServiceSettings.Address("GUSLIB_BIR_URL", "https://wyszukiwarkaregon.stat.gov.pl/wsBIR/UslugaBIRzewnPubl.svc");
            var GUSBinding = new WSHttpBinding();
            GUSBinding.MessageEncoding = WSMessageEncoding.Mtom;
            GUSBinding.Security.Mode = ServiceSettings.IsHttps(address) ? SecurityMode.Transport : SecurityMode.None;
            GUSBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            // The client is only constructed here; CreateSession opens it, so no network traffic
            // happens before the form is shown.
            GUSService = new GUSWebService.UslugaBIRzewnPublClient(GUSBinding, address);
        }

        #endregion

        /// <summary>
        /// Stays empty unless the user confirms a found company; after a DialogResult.OK close it
        /// holds the XML produced by serializing DaneFirmy.
        /// </summary>
        public string DaneGUS { get; private set; } = string.Empty;

        #region Private Methods

        /// <summary>
        /// Returns true only when Open and Zaloguj both succeed. Any exception is shown to the user
        /// and yields false. IDSesji is cleared first so a failed login leaves it empty rather than
        /// holding an older id.
        /// </summary>
        private bool CreateSession()
        {
            var ok = false;
            try
            {
                IDSesji = string.Empty;
                lblStatus.Text = "Komunikuję się z bramką GUS...";
                GUSService.Open();
                IDSesji = GUSService.Zaloguj(KluczUzytkownika);
                lblStatus.Text = "Ustanowiono jednorazowy identyfikator sesji " + IDSesji;
                ok = true;
            }
            catch (System.Exception ex)
            {
                lblStatus.Text = "Błąd ogólny";
                MessageBox.Show(ex.Message);
            }
            return ok;
        }

        /// <summary>
        /// Created once in the constructor and closed or aborted in Dispose; all requests share
        /// this single channel.
        /// </summary>
        readonly GUSWebService.UslugaBIRzewnPublClient GUSService;

        /// <summary>
        /// The OperationContextScope binds the outgoing HTTP properties to this channel only while
        /// action runs. Every call made inside it carries the current IDSesji as the "sid" header,
        /// and calls made outside it carry no such header. The scope is disposed when the method
        /// returns.
        /// </summary>
        T RunInScope<T>(Func<T> action)
        {
            using var s = new OperationContextScope(GUSService.InnerChannel);
            var httpRequestProperty = new System.ServiceModel.Channels.HttpRequestMessageProperty();
            httpRequestProperty.Headers["sid"] = IDSesji;
            OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = httpRequestProperty;
            return action(); 
        }

        /// <summary>
        /// DoEvents lets the form paint before the blocking login call, so the status text is
        /// visible while it runs.
        /// </summary>
        private void F_DaneZGUS_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            tbNIP_REGON.Focus();
            btnCheckIt.Enabled = CreateSession();
        }

        private void btnCheckIt_Click(object sender, EventArgs e)
        {
            if (tbNIP_REGON.Text.Length == 0)
            {
                MessageBox.Show("Nie wpisano numeru NIP ani REGON", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Removes every non-digit, so "123-456-32-18" becomes "1234563218". The cleaned value
            // is written back to the box.
            var regx = new System.Text.RegularExpressions.Regex("[^0-9]+");

            var data = regx.Replace(tbNIP_REGON.Text, "");
            tbNIP_REGON.Text = data;

            lblStatus.Text = "Wyszukuję dane w bazie GUS...";

            var parWysz = new GUSWebService.ParametryWyszukiwania();
            // The digit count alone picks the search key: 10 digits go to Nip, 9 or 14 go to
            // Regon. Any other count, including zero after stripping (e.g. input "abc"), stops
            // with a message.
            switch (data.Length)
            {
                case 10:
                    {
                        parWysz.Nip = data;
                        break;
                    }
                case 9:
                case 14:
                    {
                        parWysz.Regon = data;
                        break;
                    }

                default:
                    {
                        lblStatus.Text = "Błędna ilość cyfr NIP lub REGON";
                        MessageBox.Show("Nalezy podać 10 cyfrowy numer NIP albo 9 lub 14 znakowy numer REGON", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
            }

            var wynik = RunInScope(() => { return GUSService.DaneSzukajPodmioty(parWysz); });
            if (string.IsNullOrEmpty(wynik))
            {
                lblStatus.Text = "Nie znaleziono podmiotu";
                return;
            }
            // The search result arrives as escaped XML text; unescaping &lt; and &gt; and
            // stripping line breaks turns it into a document the serializer can read, so a real
            // "&lt;" inside a name would also become "<".
            var strDane = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + wynik.Replace("\r\n", "").Replace("&lt;", "<").Replace("&gt;", ">");
            var serial = new XmlSerializer(typeof(GUSDaneSzukaj));
            var readerSettings = new XmlReaderSettings
            {
                CheckCharacters = false
            };
            var reader = XmlReader.Create(new StringReader(strDane), readerSettings);
            daneSzukaj = (GUSDaneSzukaj)serial.Deserialize(reader);
            // The register answers a number it does not know with one entry holding only an error code.
            if (daneSzukaj?.dane == null || daneSzukaj.dane.Count == 0 || string.IsNullOrEmpty(daneSzukaj.dane[0].Regon))
            {
                lblStatus.Text = "Nie znaleziono podmiotu";
                return;
            }

            // Both reports stay empty unless the entity type below has a matching branch, in which
            // case the search-result address is kept unchanged.
            var PelnyRaport = string.Empty;
            var PelnyRaportDzialalnosc = string.Empty;

            // Only a Yes answer continues; on No the form stays open for another search.
            if (MessageBox.Show($"Znalazłem firmę: \r\n{daneSzukaj.dane[0].Nazwa}\r\n{daneSzukaj.dane[0].Ulica}\r\n{daneSzukaj.dane[0].Miejscowosc}\r\n, dodać ją", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var Typ = daneSzukaj.dane[0].Typ;

                var nazwaElNIP = string.Empty;
                var nazwaElStrUlica = string.Empty;
                var nazwaElKodPocztowy = string.Empty;
                var nazwaElMiasto = string.Empty;
                var nazwaElDomNr = string.Empty;
                var nazwaElMieszkNr = string.Empty;
                // Type P asks for the legal-person report and reads its praw_ elements. Type F
                // asks for the natural-person general report with fiz_ elements. Any other type
                // fetches nothing.
                switch (Typ)
                {
                    case rootDaneTyp.P:
                        PelnyRaport = RunInScope(() => { return GUSService.DanePobierzPelnyRaport(daneSzukaj.dane[0].Regon, "BIR11OsPrawna"); });
                        nazwaElNIP = "praw_nip";
                        nazwaElStrUlica = "praw_adSiedzUlica_Nazwa";
                        nazwaElMiasto = "praw_adSiedzMiejscowosc_Nazwa";
                        nazwaElKodPocztowy = "praw_adSiedzKodPocztowy";
                        nazwaElDomNr = "praw_adSiedzNumerNieruchomosci";
                        nazwaElMieszkNr = "praw_adSiedzNumerLokalu";
                        break;
                    case rootDaneTyp.F:
                        PelnyRaport = RunInScope(() => { return GUSService.DanePobierzPelnyRaport(daneSzukaj.dane[0].Regon, "BIR11OsFizycznaDaneOgolne"); });
                        nazwaElNIP = "fiz_nip";
                        nazwaElStrUlica = "fiz_adSiedzUlica_Nazwa";
                        nazwaElMiasto = "fiz_adSiedzMiejscowosc_Nazwa";
                        nazwaElKodPocztowy = "fiz_adSiedzKodPocztowy";
                        nazwaElDomNr = "fiz_adSiedzNumerNieruchomosci";
                        nazwaElMieszkNr = "fiz_adSiedzNumerLokalu";

                        // For natural persons, SilosID picks which activity report to fetch; other
                        // values leave PelnyRaportDzialalnosc empty, so the general report
                        // supplies the address.
                        switch (daneSzukaj.dane[0].SilosID)
                        {
                            case rootDaneSilosID.Item1:
                                PelnyRaportDzialalnosc = RunInScope(() =>
                                {
                                    return GUSService.DanePobierzPelnyRaport(daneSzukaj.dane[0].Regon, "BIR11OsFizycznaDzialalnoscCeidg");
                                });
                                break;
                            case rootDaneSilosID.Item2:
                                PelnyRaportDzialalnosc = RunInScope(() =>
                                {
                                    return GUSService.DanePobierzPelnyRaport(daneSzukaj.dane[0].Regon, "BIR11OsFizycznaDzialalnoscRolnicza");
                                });
                                break;
                            case rootDaneSilosID.Item3:
                                PelnyRaportDzialalnosc = RunInScope(() =>
                                {
                                    return GUSService.DanePobierzPelnyRaport(daneSzukaj.dane[0].Regon, "BIR11OsFizycznaDzialalnoscPozostala");
                                });
                                break;
                        }
                        break;
                }

                // Starts from the search-result values; the report parsing below only overwrites
                // fields whose elements it finds. Konto is not set here.
                DaneFirmy dane = new()
                {
                    Nazwa = daneSzukaj.dane[0].Nazwa,
                    Ulica = daneSzukaj.dane[0].Ulica,
                    KodPocztowy = daneSzukaj.dane[0].KodPocztowy,
                    Miasto = daneSzukaj.dane[0].Miejscowosc,
                    Gmina = daneSzukaj.dane[0].Gmina,
                    Powiat = daneSzukaj.dane[0].Powiat,
                    Wojewodztwo = daneSzukaj.dane[0].Wojewodztwo,
                    REGON = daneSzukaj.dane[0].Regon,
                    NIP = daneSzukaj.dane[0].Nip,


                };

                if (PelnyRaport != string.Empty)
                {
                    // Any XML failure in this block keeps whatever fields were already updated and
                    // leaves the rest as they came from the search.
                    try
                    {
                        XmlDocument xmlOdczyt = new();
                        xmlOdczyt.LoadXml(PelnyRaport);
                        // The NIP always comes from the general report, even when the address is
                        // then read from the activity report.
                        var NodeList = xmlOdczyt.GetElementsByTagName(nazwaElNIP);
                        if (NodeList.Count > 0)
                        {
                            dane.NIP = NodeList[0].InnerText;
                        }
                        // If the activity report parses, the address elements are read from it
                        // instead. If it fails to load, the empty catch keeps the general report
                        // in use.
                        if (PelnyRaportDzialalnosc.Length > 0)
                        {
                            try
                            {
                                var xmlDzialalnosc = new XmlDocument();
                                xmlDzialalnosc.LoadXml(PelnyRaportDzialalnosc);
                                xmlOdczyt = xmlDzialalnosc;
                            }
                            catch { }
                        }
                        NodeList = xmlOdczyt.GetElementsByTagName(nazwaElStrUlica);
                        if (NodeList.Count > 0)
                        {
                            dane.Ulica = NodeList[0].InnerText;
                        }
                        NodeList = xmlOdczyt.GetElementsByTagName(nazwaElKodPocztowy);
                        if (NodeList.Count > 0)
                        {
                            // Inserts a dash after the first two characters, e.g. "00950" becomes
                            // "00-950"; values of two characters or fewer are kept as they are.
                            if (NodeList[0].InnerText.Length > 2)
                            {
                                dane.KodPocztowy = NodeList[0].InnerText.Insert(2, "-");
                            }
                            else
                            {
                                dane.KodPocztowy = NodeList[0].InnerText;
                            }
                        }
                        NodeList = xmlOdczyt.GetElementsByTagName(nazwaElMiasto);
                        if (NodeList.Count > 0)
                        {
                            dane.Miasto = NodeList[0].InnerText;
                        }
                        // The house number is appended to whatever Ulica holds at this point,
                        // which is the search-result street if the report had no street element.
                        NodeList = xmlOdczyt.GetElementsByTagName(nazwaElDomNr);
                        if (NodeList.Count > 0)
                        {
                            dane.Ulica += " " + NodeList[0].InnerText;
                        }
                        NodeList = xmlOdczyt.GetElementsByTagName(nazwaElMieszkNr);
                        // The flat number is added only when non-empty, so "Polna" with 5 and 3
                        // becomes "Polna 5/3", and with an empty flat it stays "Polna 5".
                        if ((NodeList.Count > 0) && (NodeList[0].InnerText.Length > 0))
                        {
                            dane.Ulica += "/" + NodeList[0].InnerText;
                        }
                    }
                    catch
                    {
                    }
                }


                // Setting DialogResult before Close is what tells the caller that DaneGUS now
                // holds data.
                serial = new XmlSerializer(typeof(DaneFirmy));
                StringWriter Writer = new();
                serial.Serialize(Writer, dane);
                DaneGUS = Writer.ToString();
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Close can throw when the channel is faulted, for example after a failed login; Abort
        /// then releases it without the graceful shutdown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && GUSService != null)
            {
                try { GUSService.Close(); } catch { GUSService.Abort(); }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnExit is the CancelButton, so Esc closes the form with Cancel, and
        /// ControlBox is off, so that button and Esc are the only ways out. The Shown handler that
        /// starts the login is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(F_DaneZGUS));
            lblStatus = new Label();
            btnCheckIt = new Button();
            lblTitle = new Label();
            lblNIP = new Label();
            btnExit = new Button();
            tbNIP_REGON = new gnTextBoxCtrl();
            SuspendLayout();
            // 
            // lblStatus
            // 
            lblStatus.AutoEllipsis = true;
            lblStatus.BackColor = Color.PaleTurquoise;
            lblStatus.BorderStyle = BorderStyle.FixedSingle;
            lblStatus.Dock = DockStyle.Top;
            lblStatus.Location = new Point(0, 28);
            lblStatus.Margin = new Padding(4, 0, 4, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(558, 28);
            lblStatus.TabIndex = 1;
            lblStatus.Text = "...";
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCheckIt
            // 
            btnCheckIt.Image = (Image)resources.GetObject("btnCheckIt.Image");
            btnCheckIt.ImageAlign = ContentAlignment.MiddleLeft;
            btnCheckIt.Location = new Point(15, 172);
            btnCheckIt.Name = "btnCheckIt";
            btnCheckIt.Size = new Size(94, 23);
            btnCheckIt.TabIndex = 6;
            btnCheckIt.Text = "Pobierz";
            btnCheckIt.TextAlign = ContentAlignment.MiddleRight;
            btnCheckIt.UseVisualStyleBackColor = true;
            btnCheckIt.Click += btnCheckIt_Click;
            // 
            // lblTitle
            // 
            lblTitle.AutoEllipsis = true;
            lblTitle.BackColor = Color.MidnightBlue;
            lblTitle.BorderStyle = BorderStyle.FixedSingle;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.ForeColor = Color.White;
            lblTitle.ImageAlign = ContentAlignment.MiddleLeft;
            lblTitle.Location = new Point(0, 0);
            lblTitle.Margin = new Padding(4, 0, 4, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(558, 28);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Wyszukaj firmę w internetowej bazie podmiotów GUS";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNIP
            // 
            lblNIP.AutoSize = true;
            lblNIP.Location = new Point(12, 93);
            lblNIP.Name = "lblNIP";
            lblNIP.Size = new Size(192, 17);
            lblNIP.TabIndex = 2;
            lblNIP.Text = "&Podaj numer NIP lub REGON";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(452, 171);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 7;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // tbNIP_REGON
            // 
            tbNIP_REGON.AutoSelectText = false;
            tbNIP_REGON.FocusedBackColor = Color.LemonChiffon;
            tbNIP_REGON.FocusedForeColor = Color.Black;
            tbNIP_REGON.Location = new Point(210, 90);
            tbNIP_REGON.Name = "tbNIP_REGON";
            tbNIP_REGON.Size = new Size(231, 23);
            tbNIP_REGON.TabIndex = 3;
            // 
            // F_DaneZGUS
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(558, 217);
            ControlBox = false;
            Controls.Add(btnExit);
            Controls.Add(tbNIP_REGON);
            Controls.Add(lblNIP);
            Controls.Add(btnCheckIt);
            Controls.Add(lblStatus);
            Controls.Add(lblTitle);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "F_DaneZGUS";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pobieranie danych kontrahenta z GUS";
            Shown += F_DaneZGUS_Shown;
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        /// <summary>
        /// Public fields are what XmlSerializer writes into DaneGUS, one element per field in
        /// declaration order.
        /// </summary>
        public class DaneFirmy
        {
            public string Nazwa;
            public string Ulica;
            public string KodPocztowy;
            public string Miasto;
            public string Gmina;
            public string Powiat;
            public string Wojewodztwo;
            public string REGON;
            public string NIP;
            public string Konto;
        }
    }

    /// <summary>
    /// Maps a "root" element with repeated "dane" children. The list starts empty, so a root with
    /// no dane gives Count 0 rather than null, and the caller reads only the first entry.
    /// </summary>
    [XmlRoot("root")]
    public class GUSDaneSzukaj
    {
        #region gettery i settery
        [XmlElement(ElementName = "dane")]
        public List<GUSDaneSzcz> dane { get; set; } = new List<GUSDaneSzcz>();
        #endregion
    }
    /// <summary>
    /// Element names must match these property names exactly. TypSpecified and SilosIDSpecified
    /// follow the XmlSerializer "Specified" pattern, recording whether the element was present.
    /// XmlIgnore keeps them from being read as elements themselves.
    /// </summary>
    public class GUSDaneSzcz
    {
        #region gettery i settery
        public string Nip { get; set; }
        public string Regon { get; set; }
        public string Nazwa { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public rootDaneTyp Typ { get; set; }
        [XmlIgnore()]
        public bool TypSpecified { get; set; }
        public rootDaneSilosID SilosID { get; set; }
        [XmlIgnore()]
        public bool SilosIDSpecified { get; set; }
        #endregion
    }

    class Program
    {
        /// <summary>
        /// Windows Forms requires the main thread to be a single-threaded apartment for its
        /// controls and message boxes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            lanroVio.CommonInfo.Run(() => { return new F_DaneZGUS(); }, false);            
        }
    }
}
