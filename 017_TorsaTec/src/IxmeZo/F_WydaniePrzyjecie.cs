/*
 * Records a movement of one tool index for one person in a warehouse document whose code comes
 * from the constructor. Each field's Validating handler resolves its input against the database
 * and leaves the result in shared state. The person ID goes in tbIdentyfikatorPracownika.Tag, the
 * quantity limit in tbIlosc.Tag, and the index row and per-delivery balances in dtIndeksInfo and
 * dtDostawy. SaveIt validates every field again, then reuses or creates the day's document header
 * for that code and person and adds positions from that state. The person must be resolved before
 * the tool, because the balance query filters on the person ID held in Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using System.ComponentModel;
using TorsaTec;
using System.Text;

namespace IxmeZo
{
    public partial class F_WydaniePrzyjecie : Form
    {
        /// <summary>
        /// Keyed by the form's Name; holds the remembered search type (TypSzukania) and the default
        /// column of each search dialog.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private readonly short _kodDok;
        /// <summary>
        /// Used only as the second code in queryDostawa, so movements under both codes are netted
        /// together for each delivery.
        /// </summary>
        private readonly short _kodDokKoresp;
        /// <summary>
        /// Chooses the branch in SprawdzNarzedzie and SaveIt: true checks the index's overall
        /// stock; false checks what the selected person holds, delivery by delivery.
        /// </summary>
        private readonly bool _rozchod;
        /// <summary>
        /// Switches the person field between plain and masked text and changes the search dialog's
        /// name column and filter.
        /// </summary>
        private readonly bool _wyszukajOdb;
        /// <summary>
        /// The tslKodyDok row for the current context and _kodDok; its Symbol feeds new document
        /// numbers, and if no row is found the form closes on Shown.
        /// </summary>
        private readonly DataTable dtKodDok = new DataTable();
        /// <summary>
        /// Filled by the last tool lookup; SaveIt reads Indeks and VAT from its first row, so it
        /// depends on a successful SprawdzNarzedzie.
        /// </summary>
        private DataTable dtIndeksInfo = new DataTable();
        /// <summary>
        /// Placeholders: {0} context, {1} WK, {2} escaped index, {3} and {4} the two document
        /// codes, {5} person ID. Each detail row is grouped under its delivery row, or under itself
        /// when ID_Dostawy is null. Rows whose code has Rodzaj 1 count negative, others positive.
        /// Example: 5 and then 2 (Rodzaj 1) under one delivery sum to 3, so that delivery is
        /// returned with Ilosc 3; a sum of 0 or less drops it.
        /// </summary>
        private readonly string queryDostawa = @"select DSS.ID,SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Ilosc from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
WHERE DM.Nr_Mag = {0} AND DS.WK= {1} AND DS.Indeks='{2}' AND DM.KodDok IN ({3},{4}) AND DM.IDOdbiorcy={5} AND DSS.ID IS NOT NULL
GROUP BY DSS.ID
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc)>0";
        /// <summary>
        /// Per-delivery balances from queryDostawa, rebuilt on each tool check; SaveIt takes
        /// quantities from its rows in the order returned.
        /// </summary>
        private DataTable dtDostawy = new DataTable();

        /// <summary>
        /// A domyslnyOdb above 0 presets the person ID; 0 or below leaves no person selected.
        /// </summary>
        public F_WydaniePrzyjecie(short kodDok, short kodDokKoresp, bool rozchod=false, bool wyszukajOdb=false, int domyslnyOdb=-1)
        {
            InitializeComponent();
            // The setting "a double-click on an edit field opens the on-screen keyboard": the number pad for the quantity.
            tbIlosc.DoubleClick += (s, e) => { if (P88ObrNarzSettings.UseOnScreenKbd) IxmeZoHelperClass.PokazKlawiature(tbIlosc, true); };
            // Same on-screen keyboard hook for both identifier fields, called with false instead
            // of true.
            tbIdentyfikatorPracownika.DoubleClick += (s, e) => { if (P88ObrNarzSettings.UseOnScreenKbd) IxmeZoHelperClass.PokazKlawiature(tbIdentyfikatorPracownika, false); };
            tbIdentyfikatorNarzedzia.DoubleClick += (s, e) => { if (P88ObrNarzSettings.UseOnScreenKbd) IxmeZoHelperClass.PokazKlawiature(tbIdentyfikatorNarzedzia, false); };
            
            _kodDok = kodDok;
            _kodDokKoresp = kodDokKoresp;
            _rozchod = rozchod;
            _wyszukajOdb = wyszukajOdb;
            // -1 means no person is resolved; SprawdzKlienta and Wyszukaj_Klienta reset to it, and
            // Shown tests for a value above 0.
            tbIdentyfikatorPracownika.Tag = -1;
            if (domyslnyOdb > 0)
            {
                tbIdentyfikatorPracownika.Text = domyslnyOdb.ToString();
                tbIdentyfikatorPracownika.Tag = domyslnyOdb;
            }

            this.dtKodDok = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tslKodyDok where Nr_Mag={0} AND KodDok={1}", Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok), false);
            // Must exist before the search-type block below reads TypSzukania.
            this.frmSettings = new FormSettingStore(this.Name);

            // In both modes item 0 looks a person up by numeric ID and item 1 by HasloDostepu.
            // Setting SelectedIndex raises cbSzukajTyp_SelectedIndexChanged, and the Visible
            // assignment after it overrides what that handler set. A stored -1 falls back to item
            // 1.
            if (wyszukajOdb)
            {
                // '\0' shows typed text plainly; the other mode masks it with '*'.
                this.tbIdentyfikatorPracownika.PasswordChar = '\0';
                this.cbSzukajTyp.Items.Add("Identyfikator klienta");
                this.cbSzukajTyp.Items.Add("Kod RFID/Hasło");
                cbSzukajTyp.SelectedIndex = Convert.ToInt32(frmSettings.GetSettingValue("TypSzukania", "1"));
                if (cbSzukajTyp.SelectedIndex == -1) cbSzukajTyp.SelectedIndex = 1;
                btnKlient.Visible = cbSzukajTyp.SelectedIndex == 0;
            }
            else
            {
                this.tbIdentyfikatorPracownika.PasswordChar = '*';
                this.cbSzukajTyp.Items.Add("Identyfikator pracownika");
                this.cbSzukajTyp.Items.Add("Kod RFID/Hasło");
                cbSzukajTyp.SelectedIndex = Convert.ToInt32(frmSettings.GetSettingValue("TypSzukania", "1"));
                if (cbSzukajTyp.SelectedIndex == -1) cbSzukajTyp.SelectedIndex = 1;
                btnKlient.Visible = cbSzukajTyp.SelectedIndex == 0;
            }
            // A preset person is an ID, so it is looked up by ID whatever search type was stored.
            if (domyslnyOdb > 0) cbSzukajTyp.SelectedIndex = 0;

            // TypMag 2 changes only the label text; the lookup is the same.
            if (P88ObrNarzSettings.TypMag == 2)
                lblIdentyfikatorNarzedzia.Text = "Identyfikator wyposażenia";
            else
                lblIdentyfikatorNarzedzia.Text = "Identyfikator narzędzia";

            // Tag 0 is the quantity limit until a tool check succeeds, so tbIlosc_Validating
            // rejects any quantity before then.
            tbIlosc.Text = "1";
            tbIlosc.Tag = 0;
        }

        /// <summary>
        /// The setter runs SprawdzNarzedzie at once, so the label, the quantity limit and dtDostawy
        /// follow the new index; the getter returns the untrimmed text.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Indeks
        {
            get { return tbIdentyfikatorNarzedzia.Text; }
            set { tbIdentyfikatorNarzedzia.Text = value; SprawdzNarzedzie(); }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int Ilosc
        {
            get { return tbIlosc.TextAsInt(); }
            set { tbIlosc.Text = value.ToString(); }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ZamknijPoZapisie { get; set; } = false;

        /// <summary>
        /// Disables the quantity box and both step buttons together so the preset quantity can't be
        /// changed.
        /// </summary>
        public void BlokujIlosc()
        {
            btnMinus.Enabled = false;
            btnPlus.Enabled = false;
            tbIlosc.Enabled = false;
        }

        /// <summary>
        /// Tag is reset to -1 first so a failed lookup never keeps the previous ID; empty text
        /// returns false without a query. Item 1 matches HasloDostepu with quotes doubled;
        /// otherwise the text is parsed as an int and non-numeric text searches for ID -1. Only
        /// Aktualny=1 records match and the first row wins; newlines in the name become spaces.
        /// </summary>
        private bool SprawdzKlienta()
        {
            bool res = false;
            tbIdentyfikatorPracownika.Tag = -1;
            if (tbIdentyfikatorPracownika.TextLength == 0)
            {
                lblPracownikInfo.Text = string.Empty;
                return res;
            }
            
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                                                    @"SELECT KL.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KL.ILoscDniDoZaplaty, KL.DomyslnyBankWlasny
	                                                    FROM tblKlienci KL WHERE KL.Aktualny=1 AND {0}",
                                                    cbSzukajTyp.SelectedIndex==1 ? $"KL.HasloDostepu='{tbIdentyfikatorPracownika.Text.Replace("'", "''")}'" : $"KL.IDOdbiorcy={(int.TryParse(tbIdentyfikatorPracownika.Text, out int idOdb) ? idOdb : -1)}"), false, null);
            if (dt.Rows.Count > 0)
            {
                tbIdentyfikatorPracownika.Tag = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);
                lblPracownikInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                res = true;
            }
            else
                lblPracownikInfo.Text = string.Empty;
            return res;
        }
        private bool SprawdzNarzedzie()
        {
            // PoleKodu 0 looks up the Indeks column, any other value KodKreskowy; the text is
            // trimmed, quotes are doubled, and only rows with Wycofany=0 count.
            dtIndeksInfo = new DataTable();
            dtIndeksInfo = CommonInfo.OpenSQLDataTable(
                string.Format("select Indeks, Nazwa, JM , VAT from tblKartOp WHERE WK={0} AND {1}='{2}' AND Wycofany=0", 
                                P88ObrNarzSettings.WK, (P88ObrNarzSettings.PoleKodu == 0 ? "Indeks" : "KodKreskowy"), tbIdentyfikatorNarzedzia.Text.Trim().Replace("'", "''")), false);
            // Deliveries and the limit are cleared before any check, so every failing return
            // leaves a limit of 0 and no deliveries.
            dtDostawy = new DataTable();
            tbIlosc.Tag = 0;
            decimal ilosc;
            ilosc = 0;

            if (dtIndeksInfo.Rows.Count == 0)
            {
                lblNarzedzieInfo.Text = "Brak takiego kodu narzędzia";
                return false;
            }
            // The limit is the index's current stock; stock of 0 or less fails. Convert.ToInt32
            // rounds a decimal to even, so a stock of 2.5 gives a limit of 2.
            if (_rozchod)
            {
                ilosc = P88Obrot_HelpersClass.BiezacyStanIndeksu(Convert.ToInt16(CommonInfo.CurrentIDContext), P88ObrNarzSettings.WK, (string)dtIndeksInfo.Rows[0]["Indeks"], -1);
                if (ilosc <= 0)
                {
                    lblNarzedzieInfo.Text = "Brak obecnie narzędzia na stanie";
                    return false;
                }
                lblNarzedzieInfo.Text = $"Jest {Convert.ToInt32(ilosc)} narzędzi {(string)dtIndeksInfo.Rows[0]["Nazwa"]}";
                tbIlosc.Tag = Convert.ToInt32(ilosc);
                return true;
            }
            // Needs the person ID already in Tag; with Tag -1 the query filters on IDOdbiorcy=-1.
            dtDostawy = CommonInfo.OpenSQLDataTable(string.Format(queryDostawa, Convert.ToInt16(CommonInfo.CurrentIDContext), P88ObrNarzSettings.WK, ((string)dtIndeksInfo.Rows[0]["Indeks"]).Replace("'", "''"),
                                                    _kodDok, _kodDokKoresp, Convert.ToInt32(tbIdentyfikatorPracownika.Tag)),false);
            if (dtDostawy.Rows.Count < 1)
            {
                lblNarzedzieInfo.Text = "Brak narzędzi na stanie użytkownika";
                return false;
            }
            // The limit is the sum of the open balances. Example: deliveries with 3 and 2 give Tag
            // 5, and the label shows 5.
            for (int i = 0; i < dtDostawy.Rows.Count; i++)
                ilosc += (decimal)dtDostawy.Rows[i]["ilosc"];
            tbIlosc.Tag = Convert.ToInt32(ilosc);
            lblNarzedzieInfo.Text = $"Masz {Convert.ToInt32(ilosc)} narzędzi {(string)dtIndeksInfo.Rows[0]["Nazwa"]}";
            return true;
        }

        /// <summary>
        /// The date is the picker's value when ZmianaDaty is set, otherwise DataBiezaca.
        /// ValidateChildren raises the Validating handlers below, so the person, tool and limits
        /// are looked up again just before writing.
        /// </summary>
        private void SaveIt()
        {
            int idDok;
            int idPoz;
            int i;
            int ind;
            int pozIlosc;
            int poziTmp;
            DateTime dokData = P88ObrNarzSettings.ZmianaDaty ? (DateTime)dtpDataOperacji.Value : P88ObrNarzSettings.DataBiezaca;
            if (this.ValidateChildren())
            {
                idPoz = -1;
                //Dokument z tego samego dnia
                idDok = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT ID FROM tblDokMag WHERE Nr_Mag={0} AND KodDok={1} AND DataWystawienia='{2:yyyyMMdd}' and IDOdbiorcy={3}",
                                                            Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok, dokData, Convert.ToInt32(tbIdentyfikatorPracownika.Tag))));
                //Należy utworzyć nowy dokument
                if (idDok <= 0)
                {
                    // The new number is built from the mask, the context, the code, the code's
                    // Symbol and the date. The person ID is passed twice to the header.
                    var dokNumer = P88Obrot_HelpersClass.GenerateNewDokMagNumber(P88ObrNarzSettings.MaskaDokMag, CommonInfo.CurrentStringContext,
                                                    Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok, (string)dtKodDok.Rows[0]["Symbol"], dokData);
                    idDok = P88Obrot_HelpersClass.TworzNaglowekDokMag(Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok, CommonInfo.CurrentStringContext, dokNumer, dokData,
                                                       Convert.ToInt32(tbIdentyfikatorPracownika.Tag), Convert.ToInt32(tbIdentyfikatorPracownika.Tag),-1,string.Empty);
                }
                // Reached when no header was found or could be created; nothing has been written
                // yet, so the save simply stops.
                if (idDok <= 0)
                {
                    MessageBox.Show("Nie udało się założyć dokumentu", "Uwaga");
                    return;
                }
                // -1 is the delivery link for positions not tied to a delivery.
                ind = -1;
                if (_rozchod)
                {
                    pozIlosc = tbIlosc.TextAsInt();
                    for (i = 0; i < dtDostawy.Rows.Count; i++)
                    {
                        P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDok, ind, P88ObrNarzSettings.WK,
                                                (string)dtIndeksInfo.Rows[0]["Indeks"], pozIlosc, string.Empty, pozIlosc, 0, 0, 0, (string)dtIndeksInfo.Rows[0]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out idPoz);
                    }
                    // Adds one position with the full entered quantity and no delivery link; an
                    // idPoz of 0 or less stops with a message.
                    P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDok, ind, P88ObrNarzSettings.WK,
                                                (string)dtIndeksInfo.Rows[0]["Indeks"], pozIlosc, string.Empty, pozIlosc, 0, 0, 0, (string)dtIndeksInfo.Rows[0]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out idPoz);
                    if (idPoz <= 0)
                    {
                        MessageBox.Show("Nie udało sie wygenerować pozycji dokumentu", "Uwaga");
                        return;
                    }
                }
                else
                {
                    // poziTmp is the quantity still to place. Each position is linked to a
                    // delivery ID and carries a negative amount no larger than that delivery's
                    // balance. Example: entering 4 with balances 3 and 2 gives -3 (1 left), then
                    // -1 (0 left), and the loop stops. A balance equal to what remains takes all
                    // of it.
                    poziTmp = tbIlosc.TextAsInt();
                    for (i = 0; i < dtDostawy.Rows.Count; i++)
                    {
                        ind = Convert.ToInt32(dtDostawy.Rows[i]["ID"]);
                        int dostIlosc = Convert.ToInt32((decimal)dtDostawy.Rows[i]["Ilosc"]);
                        if (dostIlosc < poziTmp)
                        {
                            pozIlosc = -dostIlosc;
                            poziTmp += pozIlosc;
                        }
                        else
                        {
                            pozIlosc = -poziTmp;
                            poziTmp = 0;
                        }
                        P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(idDok, ind, P88ObrNarzSettings.WK,
                                                (string)dtIndeksInfo.Rows[0]["Indeks"], pozIlosc, string.Empty, pozIlosc, 0, 0, 0, (string)dtIndeksInfo.Rows[0]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out idPoz);
                        // Positions added before a failure are not removed by anything in this
                        // method.
                        if (idPoz < 0)
                        {
                            MessageBox.Show("Nie udało sie wygenerować pozycji dokumentu", "Uwaga");
                            return;
                        }
                        if (poziTmp == 0) break;
                    }
                }
                // The notice runs on its own thread; SaveIt does not wait for it.
                new System.Threading.Thread(SplashInfoThread.DoWork).Start("Dodano");
                // The person stays filled in, so the next tool is recorded for the same person.
                tbIdentyfikatorNarzedzia.Text = string.Empty;
                lblNarzedzieInfo.Text = string.Empty;
                if (ZamknijPoZapisie)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                // Back to quantity 1 with limit 0 until the next tool check sets a new limit.
                tbIlosc.Text = "1";
                tbIlosc.Tag = 0;
                tbIdentyfikatorNarzedzia.Focus();
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // Gathers the error texts set through errorProv into sb for the message.
                CommonInfo.ProcessControls4Errors(errorProv, this, ref sb);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + sb, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Tag is set to -1 before the dialog opens, so cancelling leaves no resolved ID until the
        /// field validates again. The list shows Rodzaj 'F' records with Aktualny=1 and, unless
        /// _wyszukajOdb, only those with a non-empty HasloDostepu. The chosen ID is written as
        /// text, and a changed default column is remembered.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            tbIdentyfikatorPracownika.Tag = -1;
            F_SearchForm fWyszukaj = new F_SearchForm();

            string defaultField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            fWyszukaj.KeyField = "IDOdbiorcy"; fWyszukaj.KeyFieldVisble = true;
            fWyszukaj.Fields4Filter = new[] { "ID", "Akronim", _wyszukajOdb ? "Nazwa firmy" : "Nazwisko i imię", "Ulica", "Miasto" };
            fWyszukaj.Fields4FilterType = new[] { "N", "S", "S", "S", "S" };
            fWyszukaj.FieldsNames = new[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto" };
            fWyszukaj.DefaultField = defaultField;
            fWyszukaj.KeyFieldColDescr = new[] { "IDOdbiorcy", "Akronim" };
            fWyszukaj.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' " + (_wyszukajOdb ? String.Empty : "AND ISNULL(HasloDostepu,'')<>'' ") + " AND Aktualny=1 AND <SearchFields>";
            fWyszukaj.ConnectionString = CommonInfo.ConnectionString;
            if (fWyszukaj.ShowDialog() == DialogResult.OK)
            {
                tbIdentyfikatorPracownika.Tag = fWyszukaj.KeyValue == null ? -1 : (int)fWyszukaj.KeyValue;
                if (defaultField != fWyszukaj.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", fWyszukaj.DefaultField);
                tbIdentyfikatorPracownika.Text = fWyszukaj.KeyValue?.ToString()??string.Empty;
                tbIdentyfikatorPracownika.Focus();
            }
        }

        /// <summary>
        /// Lists tblKartOp rows for the current WK with Wycofany=0 and writes the chosen Indeks
        /// into the field; the tool is checked when the field validates, not here.
        /// </summary>
        private void Wyszukaj_Narzedzie()
        {
            F_SearchForm fWyszukaj = new F_SearchForm();

            string defaultField = frmSettings.GetSettingValue("WyszukajNarzedzie", "Nazwa");
            fWyszukaj.KeyField = "Indeks"; fWyszukaj.KeyFieldVisble = true;
            fWyszukaj.Fields4Filter = new[] { "Indeks", "Kod", "Nazwa" };
            fWyszukaj.Fields4FilterType = new[] { "S", "S", "S" };
            fWyszukaj.FieldsNames = new[] { "Indeks", "KodKreskowy", "Nazwa" };
            fWyszukaj.DefaultField = defaultField;
            fWyszukaj.KeyFieldColDescr = new[] { "Indeks", "Nazwa" };
            fWyszukaj.SearchQuery = $"SELECT <DisplayFields> FROM tblKartOp WHERE WK={P88ObrNarzSettings.WK} AND Wycofany=0 AND <SearchFields>";
            fWyszukaj.ConnectionString = CommonInfo.ConnectionString;
            if (fWyszukaj.ShowDialog() == DialogResult.OK)
            {
                if (defaultField != fWyszukaj.DefaultField)
                    frmSettings.SetSettingValue("WyszukajNarzedzie", fWyszukaj.DefaultField);
                tbIdentyfikatorNarzedzia.Text = Convert.ToString(fWyszukaj.KeyValue);
                tbIdentyfikatorNarzedzia.Focus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Search acts only in the
        /// person field while btnKlient is visible, or in the tool field. Only mapped keys are
        /// marked handled.
        /// </summary>
        private void F_WydaniePrzyjecie_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Search:
                        if (tbIdentyfikatorPracownika.Focused && btnKlient.Visible) Wyszukaj_Klienta();
                        else if (tbIdentyfikatorNarzedzia.Focused) Wyszukaj_Narzedzie();
                        break;
                    case Accelerators.Save: this.SaveIt(); break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The picker is reset to DataBiezaca on each show. SprawdzKlienta resolves a preset
        /// person, and if one is found, focus moves on to the tool field.
        /// </summary>
        private void F_WydaniePrzyjecie_Shown(object sender, EventArgs e)
        {
            if (dtKodDok.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z tabelą kodów dokumentów", "Uwaga");
                Close();
            }
            lblDataOperacji.Visible = P88ObrNarzSettings.ZmianaDaty;
            dtpDataOperacji.Visible = P88ObrNarzSettings.ZmianaDaty;
            dtpDataOperacji.Value = P88ObrNarzSettings.DataBiezaca;
            if (P88ObrNarzSettings.ZmianaDaty)
                dtpDataOperacji.Focus();
            else
                tbIdentyfikatorPracownika.Focus();
            SprawdzKlienta();
            if (Convert.ToInt32(tbIdentyfikatorPracownika.Tag) > 0)
                tbIdentyfikatorNarzedzia.Focus();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// The choice is saved only while the combo has focus, so changes made in the constructor
        /// are not stored. With _wyszukajOdb the search button stays visible in both modes.
        /// </summary>
        private void cbSzukajTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSzukajTyp.Focused)
                frmSettings.SetSettingValue("TypSzukania", cbSzukajTyp.SelectedIndex.ToString());
            btnKlient.Visible = cbSzukajTyp.SelectedIndex == 0 || _wyszukajOdb;
        }

        /// <summary>
        /// Stops at 0; the plus button has no upper bound, and the limit is enforced only by
        /// tbIlosc_Validating.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            int ilosc = tbIlosc.TextAsInt();
            if (ilosc > 0)
                tbIlosc.Text = (ilosc - 1).ToString();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            int ilosc = tbIlosc.TextAsInt();
            tbIlosc.Text = (ilosc + 1).ToString();
        }

        private void btnZnajdzNarz_Click(object sender, EventArgs e)
        {
            Wyszukaj_Narzedzie();
        }

        /// <summary>
        /// On failure the label is overwritten, even for empty text; with AutoValidate
        /// EnableAllowFocusChange focus can still leave while the error stays.
        /// </summary>
        private void tbIdentyfikatorPracownika_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !SprawdzKlienta();
            if (e.Cancel)
            {
                lblPracownikInfo.Text = "Nie znaleziono takiego identyfikatora";
                errorProv.SetError(tbIdentyfikatorPracownika, lblPracownikInfo.Text);
            }
        }

        /// <summary>
        /// Validated runs only after a passing Validating, so the error icon is cleared only once
        /// the value is accepted.
        /// </summary>
        private void tbIdentyfikatorPracownika_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIdentyfikatorPracownika, string.Empty);
        }

        /// <summary>
        /// SprawdzNarzedzie has already put the specific reason in lblNarzedzieInfo; the error
        /// provider gets a general text.
        /// </summary>
        private void tbIdentyfikatorNarzedzia_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !SprawdzNarzedzie();
            if (e.Cancel)
            {
                errorProv.SetError(tbIdentyfikatorNarzedzia, "Brak takiego narzędzia");
            }
        }

        private void tbIdentyfikatorNarzedzia_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIdentyfikatorNarzedzia, string.Empty);
        }

        private void tbIlosc_Validating(object sender, CancelEventArgs e)
        {
            // Quantity 0 or below is rejected. Any quantity above the limit stored in Tag by
            // SprawdzNarzedzie is also rejected.
            e.Cancel = tbIlosc.TextAsInt() <= 0;
            if (e.Cancel)
                errorProv.SetError(tbIlosc, "Nie wpisałeś ilości narzędzi");
            else if (tbIlosc.TextAsInt() > Convert.ToInt32(tbIlosc.Tag))
            {
                // Example: with a limit of 5, entering 6 is rejected and the message shows both
                // numbers.
                e.Cancel = true;
                errorProv.SetError(tbIlosc, $"Wpisana ilość {tbIlosc.Text} przekracza stan {Convert.ToInt32(tbIlosc.Tag)}");
            }
        }

        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIlosc, string.Empty);
        }

        private void dtpDataOperacji_Validating(object sender, CancelEventArgs e)
        {
            // Both bounds are inclusive: a date equal to DataOkresuOd or DataOkresuDo is accepted.
            e.Cancel = (DateTime)dtpDataOperacji.Value < P88ObrNarzSettings.DataOkresuOd || (DateTime)dtpDataOperacji.Value > P88ObrNarzSettings.DataOkresuDo;
            if (e.Cancel)
                errorProv.SetError(dtpDataOperacji, "Data spoza okresu sprawozdawczego");
        }

        private void dtpDataOperacji_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataOperacji, string.Empty);
        }
    }
}
