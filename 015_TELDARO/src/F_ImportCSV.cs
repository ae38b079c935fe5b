/*
 * Imports fixed-asset card records from a delimited text file into the database through a two-tab
 * dialog. On load the form reads the document mask and operation code for the current context,
 * fills the three default-code combos from lookup tables, and restores the saved parsing settings
 * and column mapping into the Parametry tab. Picking or reloading a file runs LoadFromFile, which
 * builds a field-to-column map from the mapping grid, parses each line into a P88XMLKartotekaSTW,
 * fills unmapped fields from the defaults and the database, and binds the result to the preview
 * grid. SaveIt then sends that list to the st_DokPrz stored procedure one card at a time, so it
 * depends on a prior load. SaveParams writes the current parameters back for the next session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;


namespace TELDARO
{
    public partial class F_ImportCSV : Form
    {
        /// <summary>
        /// Starts as code page 1250, but LoadFromFile replaces it with the encoding named in
        /// cbKodowanie before every read, so this value only matters until the first load.
        /// </summary>
        Encoding encoding = Encoding.GetEncoding(1250);
        /// <summary>
        /// Per-form settings store created in the constructor and keyed by the form's Name;
        /// UstawSchemat reads and SaveParams writes the keys Naglowek, Separator, FormatDaty,
        /// Kodowanie, WymusDate and Mapowanie through it.
        /// </summary>
        FormSettingStore frmSetting;
        /// <summary>
        /// Starting folder for the open-file dialog; FindFile moves it to the folder of each chosen
        /// file, so the next pick starts there.
        /// </summary>
        String _folderImportu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        /// <summary>
        /// Card being built for the current line; LoadFromFile creates a fresh instance per line,
        /// so values set before a failure on one line do not carry over to the next card.
        /// </summary>
        TorsaTec.P88XMLKartotekaSTW xmlKartSTW = new TorsaTec.P88XMLKartotekaSTW();
        /// <summary>
        /// Cards parsed from the file in line order; only lines that parse without error are added,
        /// and the same list feeds both the preview grid and SaveIt.
        /// </summary>
        List<TorsaTec.P88XMLKartotekaSTW> xmlKartSTWLista;
        /// <summary>
        /// Wrapper whose Kartoteki points to the parsed list; SaveIt returns at once while it or
        /// its list is null, as it is before any load.
        /// </summary>
        TorsaTec.P88XMLKartotekiSTW xmlKartotekiSTW;
        /// <summary>
        /// Maps a ColList member name to a zero-based index into a split line; it is rebuilt from
        /// the mapping grid at the start of each load, so unsaved grid edits take effect on reload.
        /// </summary>
        Dictionary<String, int> colMap;
        /// <summary>
        /// Mapping entries restored from settings by UstawSchemat; they only pre-fill the number
        /// column of the mapping grid.
        /// </summary>
        List<MapowanieKolumny> mapowanieKolumn = new List<MapowanieKolumny>();
        /// <summary>
        /// Document number mask read in Load from stwParametry; its "&lt;SD&gt;" placeholder is
        /// replaced by _operacja before it is turned into a SQL mask.
        /// </summary>
        String _maskaDok = string.Empty;
        /// <summary>
        /// Operation code from the same parameters row; it stays null when that row is missing.
        /// </summary>
        String _operacja;

        /// <summary>
        /// Each member name is the key used in colMap, in the saved Mapowanie string and in the
        /// first column of the mapping grid, and the member order is the row order of that grid.
        /// Renaming a member, including the spelling Charaketrystyka that ReturnColNo also uses,
        /// stops saved mappings for it from matching.
        /// </summary>
        enum ColList
        {
            NrDokPrzych,		          		
            DataDokPrzych,     
            DataPrzychodu,
            Rodzaj,
            Numer,
            NumerInw,     
            Nazwa,      	
            NrSeryjny,
            SposobPrzychodu,
            ZrodloFinansowania,
            RodzajWlasnosci,
            DataProdukcji,
            Charaketrystyka,
            Uzytkownik,
            Lokalizacja,
            WartoscZak,               
            WartoscInw,
            UmorzenieStartu,
            StawkaAmortyzacji
        }

        /// <summary>
        /// Pole holds a ColList member name and NrKolumny the one-based column number, left at 0
        /// when the stored number was not positive.
        /// </summary>
        public class MapowanieKolumny
        {          
            public string Pole { get; set; }
            public int NrKolumny { get; set; }
        }

        /// <summary>
        /// The settings store is created after InitializeComponent because that call sets the Name
        /// it is keyed by. Switching off AutoGenerateColumns keeps the preview to the designer
        /// columns, which bind to card properties through their DataPropertyName.
        /// </summary>
        public F_ImportCSV()
        {
            this.InitializeComponent();
            tabCtrl.SelectedTab = tabPgImport;
            frmSetting = new FormSettingStore(this.Name);
            dgPreview.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Returns the zero-based column index for a field, or -1 when the field is unmapped. A
        /// grid entry of 3 for Nazwa is stored as 2, so Nazwa is read from arrLinia[2]; an entry of
        /// 0 becomes -1 and counts as unmapped.
        /// </summary>
        private int ReturnColNo(String colName)
        {
            if (colMap.ContainsKey(colName) == true)
            {
                return colMap[colName];
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Restores the parsing parameters and column mapping from settings into the Parametry tab;
        /// Load calls it once, after the lookup combos are filled.
        /// </summary>
        private void UstawSchemat()
        {
            String sKodowanie = String.Empty;
            // Clearing the grid and recreating mapowanieKolumn keeps a repeated call from
            // appending a second set of rows.
            dgMapowanieKolumn.Rows.Clear();

            mapowanieKolumn = new List<MapowanieKolumny>();
            {
                // The saved mapping is a list of entries joined by ';', each "FieldName|Number",
                // e.g. "Nazwa|3;Numer|5". Pieces without exactly one '|' are skipped, which also
                // drops the single empty piece produced when nothing was saved.
                foreach (string kolU in frmSetting.GetSettingValue("Mapowanie", String.Empty).Split(';'))
                {
                    string[] pKolU = kolU.Split('|');
                    if (pKolU.Length == 2)
                    {
                        MapowanieKolumny ma = new MapowanieKolumny();
                        ma.Pole = pKolU[0];
                        int tempvar = pKolU[1].ParseOrDefault<int>(0);
                        // A number that fails to parse or is not positive leaves NrKolumny at 0.
                        if (tempvar > 0)
                        {
                            ma.NrKolumny = tempvar;
                        }
                        mapowanieKolumn.Add(ma);
                    }
                }
            }

            // Flags are stored as 1 or 0, and any other stored value reads as unchecked. Each
            // control's Tag keeps the value as it was loaded.
            chbNaglowek.Checked = (frmSetting.GetSettingValue("Naglowek", 0 ) == 1);
            chbNaglowek.Tag = chbNaglowek.Checked;
            tbSeparator.Text = frmSetting.GetSettingValue("Separator", CommonInfo.CSVSeparator);
            tbSeparator.Tag = tbSeparator.Text;
            tbFormatDaty.Text = frmSetting.GetSettingValue("FormatDaty", "dd-MM-yyyy");
            tbFormatDaty.Tag = tbFormatDaty.Text;
            sKodowanie = frmSetting.GetSettingValue("Kodowanie", String.Empty);
            chbWymusDate.Checked = (frmSetting.GetSettingValue("WymusDate", 0) == 1);
            // An empty separator after reading settings falls back to a semicolon.
            if (tbSeparator.TextLength == 0)
            {
                tbSeparator.Text = ";";
            }
            if (tbFormatDaty.TextLength == 0)
            {
                tbFormatDaty.Text = "yyyy-MM-dd";
            }
            // The encoding name must match one of the four list entries exactly. An empty or
            // unknown stored name falls back to windows-1250, e.g. a stored "utf8" is not found,
            // so the list shows windows-1250.
            if (sKodowanie == String.Empty)
            {
                sKodowanie = "windows-1250";
            }
            else
            {
                cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(sKodowanie);
                if (cbKodowanie.SelectedIndex == -1)
                {
                    sKodowanie = "windows-1250";
                }
            }
            cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(sKodowanie);
            cbKodowanie.Tag = cbKodowanie.SelectedIndex;
            {
                // One grid row per ColList member, in enum order. The second cell shows the saved
                // one-based number or stays empty, and both LoadFromFile and SaveParams treat an
                // empty cell as unmapped.
                foreach (ColList col in Enum.GetValues<ColList>())
                {
                    MapowanieKolumny ma = mapowanieKolumn.Find(x => x.Pole.Equals(col.ToString()));
                    string numerKolumny = (ma != null) ? ma.NrKolumny.ToString() : string.Empty;
                    dgMapowanieKolumn.Rows.Add(new object[] { col.ToString(), numerKolumny });
                }
            }
        }

        /// <summary>
        /// Opens the file dialog at the last used folder. On OK it stores the path and folder and
        /// loads the file straight away; Cancel leaves the current preview untouched.
        /// </summary>
        private void FindFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();            
            ofd.Filter = "Pliki tekstowe|*.txt;*.csv;*.prn|Pliki XML|*.xml|Wszystkie|*.*";
            ofd.InitialDirectory = _folderImportu;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbPlikDok.Text = ofd.FileName;
                _folderImportu = Path.GetDirectoryName(ofd.FileName);
                LoadFromFile();
            }
        }

        /// <summary>
        /// Reads the file twice: the first pass counts non-blank lines for the progress bar, the
        /// second parses each line with the separator, date format and column map from the
        /// Parametry tab. Unmapped fields are filled from the default controls and from the
        /// database.
        /// </summary>
        private void LoadFromFile()
        {
            // Unbinding first means a failed load leaves the preview empty instead of showing the
            // previous file's cards.
            dgPreview.DataSource = null;
            encoding = Encoding.GetEncoding(cbKodowanie.Text);
            // ValidateChildren runs tbPlikDok_Validating, so while the Import tab is selected a
            // path to a missing file stops here with a warning.
            if (ValidateChildren())
            {
                // Falls back to '|' when the separator box is empty, because indexing the empty
                // char array throws and the catch swallows it.
                char separator = '|';
                try
                {
                    separator = tbSeparator.Text.ToCharArray()[0];
                }
                catch
                {
                }
                colMap = new Dictionary<String, int>();
                // Only rows whose number cell holds text that parses as an integer are mapped. The
                // value is stored minus one, so the grid's one-based numbers become array indexes.
                for (int i = 0; i <= dgMapowanieKolumn.Rows.Count - 1; i++)
                {
                    int tmp;
                    if ((dgMapowanieKolumn.Rows[i].Cells[1].Value as string ?? string.Empty) != string.Empty && int.TryParse((string)dgMapowanieKolumn.Rows[i].Cells[1].Value, out tmp))
                    {
                        colMap.Add((string)dgMapowanieKolumn.Rows[i].Cells[0].Value, tmp - 1);
                    }
                }

                xmlKartSTW = new TorsaTec.P88XMLKartotekaSTW();
                xmlKartSTWLista = new List<TorsaTec.P88XMLKartotekaSTW>();
                xmlKartotekiSTW = new TorsaTec.P88XMLKartotekiSTW();

                try
                {
                    using (StreamReader reader = new StreamReader(tbPlikDok.Text, encoding))
                    {
                        // The first pass counts lines that are not blank after trimming, and that
                        // count becomes the progress maximum.
                        int intLiczbaLinii = 0;
                        string strLinia;
                        while ((strLinia = reader.ReadLine()) != null)
                        {
                            if (strLinia.Trim() != String.Empty)
                            {
                                intLiczbaLinii++;
                            }
                        }
                        // Rewinding needs both calls: Seek moves the stream, and
                        // DiscardBufferedData drops characters the reader has already buffered,
                        // which it would otherwise return before the restart.
                        reader.DiscardBufferedData();
                        reader.BaseStream.Seek(0, SeekOrigin.Begin);


                        {
                            var withBlock = pbProgress;
                            withBlock.Minimum = 0;
                            withBlock.Maximum = intLiczbaLinii;
                            withBlock.Value = 0;
                            withBlock.Visible = true;
                        }
                        lblProgressInfo.Visible = true;
                        // DoEvents lets the progress controls repaint during the long loop on the
                        // UI thread; it also processes any other queued input meanwhile.
                        Application.DoEvents();
                        bool pierwszaLinia = false;

                        xmlKartSTW = null;
                        // This generated document number goes to the first card that has no mapped
                        // NrDokPrzych. Later such cards get numbers derived from the previous one
                        // by GenerateNewNumber, using the SQL mask built from the same mask with
                        // the operation code put in place of "<SD>".
                        string numer = TELDAROHepersClass.GenerateNewDokNumber(_maskaDok, "P", _operacja, "S", (DateTime)dtpDataDokPrz.Value);
                        string maska = CommonInfo.BuildSQLMask(_maskaDok.Replace("<SD>", _operacja), (DateTime)dtpDataDokPrz.Value, false);
                        bool pierwszeWystapienie = true;
                        // Sequence numbers for cards without a mapped Numer column start one past
                        // the highest NrKolejny of the current context and rise by one per such
                        // card. With MAX 41, the first card gets 42 and the next 43; in a unit
                        // with no card yet the first gets 1.
                        var numerPoprzedniegoSTW = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(Max(NrKolejny),0)+1 from stwKartoteka WHERE JK={Convert.ToInt16(CommonInfo.CurrentIDContext)}"));
                        // Peek returns -1 at the end of the stream, so the loop stops after the
                        // last line.
                        while (reader.Peek() >= 0)
                        {
                            lblProgressInfo.Text = string.Format("Linia {0} z {1}", pbProgress.Value, intLiczbaLinii);
                            pbProgress.Increment(1);
                            Application.DoEvents();
                            strLinia = reader.ReadLine().Trim();
                            string[] arrLinia = strLinia.Split(separator);

                            // With the header option set, the first line read is replaced by the
                            // next one, and only on the first pass, so the header never becomes a
                            // card; the progress bar advances for both lines.
                            if (chbNaglowek.Checked && pierwszaLinia == false)
                            {
                                strLinia = reader.ReadLine().Trim();
                                arrLinia = strLinia.Split(separator);
                                lblProgressInfo.Text = String.Format("Linia {0} z {1}", pbProgress.Value, intLiczbaLinii);
                                pbProgress.Increment(1);
                                Application.DoEvents();
                                pierwszaLinia = true;
                            }

                            // Empty lines advance the progress bar but produce no card and no
                            // prompt.
                            if (strLinia != String.Empty)
                            {
                                try
                                {
                                    xmlKartSTW = new TorsaTec.P88XMLKartotekaSTW();

                                    // Each field is trimmed, so "  Desk  " and "Desk" give the
                                    // same value, and a cell of spaces becomes empty, which the
                                    // numeric fields below treat as absent.
                                    for (int i = 0, loopTo = arrLinia.Length - 1; i <= loopTo; i++)
                                    {
                                        arrLinia[i] = arrLinia[i].Trim();
                                    }

                                    xmlKartSTW.UID = Guid.NewGuid();
                                    // A mapped document date is parsed with the exact format in
                                    // tbFormatDaty and the invariant culture. A mismatch throws,
                                    // and the line is then reported and skipped. When the column
                                    // is unmapped, the picker date is used.
                                    if (ReturnColNo("DataDokPrzych") != -1)
                                    {
                                        xmlKartSTW.DataDokPrz = DateTime.ParseExact(arrLinia[ReturnColNo("DataDokPrzych")], tbFormatDaty.Text, System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        xmlKartSTW.DataDokPrz = (DateTime)dtpDataDokPrz.Value;
                                    }
                                    if (!xmlKartSTW.DataDokPrz.HasValue)
                                    {
                                        xmlKartSTW.DataDokPrz = (DateTime)dtpDataDokPrz.Value;
                                    }
                                    // With the option checked, any date earlier than the picker
                                    // date is raised to it; later dates are kept.
                                    if (chbWymusDate.Checked)
                                    {
                                        if (xmlKartSTW.DataDokPrz < (DateTime)dtpDataDokPrz.Value)
                                        {
                                            xmlKartSTW.DataDokPrz = (DateTime)dtpDataDokPrz.Value;
                                        }
                                    }

                                    // A mapped NrDokPrzych cell is taken as it is. Otherwise the
                                    // first such card gets the generated number, and each later
                                    // one advances it by one GenerateNewNumber step, so unmapped
                                    // cards get successive document numbers.
                                    if (ReturnColNo("NrDokPrzych") != -1)
                                    {
                                        xmlKartSTW.NumerDokPrz = arrLinia[ReturnColNo("NrDokPrzych")];
                                    }
                                    else if (pierwszeWystapienie)
                                    {
                                        xmlKartSTW.NumerDokPrz = numer;
                                        pierwszeWystapienie = false;
                                    }
                                    else
                                    {
                                        numer = CommonInfo.GenerateNewNumber(numer, maska);
                                        xmlKartSTW.NumerDokPrz = numer;
                                    }
                                    

                                    // When unmapped, the income date defaults to the picker date;
                                    // unlike the document date, the checkbox does not raise it.
                                    if (ReturnColNo("DataPrzychodu") != -1)
                                    {
                                        xmlKartSTW.DataPrzychodu = DateTime.ParseExact(arrLinia[ReturnColNo("DataPrzychodu")], tbFormatDaty.Text, System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        xmlKartSTW.DataPrzychodu = (DateTime)dtpDataDokPrz.Value;
                                    }

                                    // A production date that fails to parse is left unset instead
                                    // of rejecting the line, so SaveIt sends it as DBNull.
                                    try
                                    {
                                        if (ReturnColNo("DataProdukcji") != -1)
                                        {
                                            xmlKartSTW.DataProdukcji = System.DateTime.ParseExact(arrLinia[ReturnColNo("DataProdukcji")], tbFormatDaty.Text, System.Globalization.CultureInfo.InvariantCulture);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    // Each of the three code fields takes the raw cell text when
                                    // mapped, otherwise the SelectedValue of its combo; a combo
                                    // with no selection gives an empty string.
                                    if (ReturnColNo("RodzajWlasnosci") != -1)
                                    {
                                        xmlKartSTW.RodzajWlasnosci = arrLinia[ReturnColNo("RodzajWlasnosci")];
                                    }
                                    else
                                    {
                                        xmlKartSTW.RodzajWlasnosci = (cbRW.SelectedValue as string ?? String.Empty);
                                    }

                                    if (ReturnColNo("ZrodloFinansowania") != -1)
                                    {
                                        xmlKartSTW.ZrodloFinansowania = arrLinia[ReturnColNo("ZrodloFinansowania")];
                                    }
                                    else
                                    {
                                        xmlKartSTW.ZrodloFinansowania = (cbZF.SelectedValue as string ?? String.Empty);
                                    }

                                    if (ReturnColNo("SposobPrzychodu") != -1)
                                    {
                                        xmlKartSTW.SposobPrzychodu = arrLinia[ReturnColNo("SposobPrzychodu")];
                                    }
                                    else
                                    {
                                        xmlKartSTW.SposobPrzychodu = (cbSP.SelectedValue as string ?? String.Empty);
                                    }

                                    // Rodzaj has no default: when unmapped it keeps the card's
                                    // initial value, which then feeds the inventory number and the
                                    // rate lookup below.
                                    if (ReturnColNo("Rodzaj") != -1)
                                    {
                                        xmlKartSTW.Rodzaj = arrLinia[ReturnColNo("Rodzaj")];
                                    }

                                    if (ReturnColNo("Numer") != -1)
                                    {
                                        // A Numer cell that is not an integer is passed on to the
                                        // per-row handler, so the row is dropped and the user is
                                        // asked whether to go on.
                                        try
                                        {
                                            xmlKartSTW.Numer = Convert.ToInt32(arrLinia[ReturnColNo("Numer")]);
                                        }
                                        catch
                                        {
                                            throw;
                                        }
                                    }
                                    else
                                    {
                                        // Unmapped numbering continues from the value read before
                                        // the loop; a line that fails after this step has still
                                        // used up its number.
                                        xmlKartSTW.Numer = numerPoprzedniegoSTW;
                                        numerPoprzedniegoSTW++;
                                    }

                                    if (ReturnColNo("NumerInw") != -1)
                                    {
                                        xmlKartSTW.NumerInwentarzowy = arrLinia[ReturnColNo("NumerInw")];
                                    }
                                    else
                                    {
                                        // The built inventory number is Rodzaj, " - " and the
                                        // sequence number, e.g. Rodzaj "4" and Numer 42 give "4 -
                                        // 42"; with no Rodzaj it starts with " - ".
                                        xmlKartSTW.NumerInwentarzowy = xmlKartSTW.Rodzaj + " - " + xmlKartSTW.Numer.ToString();
                                    }

                                    // The rate accepts a decimal comma: "10,5" becomes "10.5" and
                                    // parses as 10.5 under the invariant culture. An empty or
                                    // unmapped cell looks up StawkaA for the card's Rodzaj in
                                    // stw_slRodzaj; when no row matches, ExecuteScalar returns
                                    // null and Convert.ToDecimal turns it into 0.
                                    if ((ReturnColNo("StawkaAmortyzacji") != -1) && (arrLinia[ReturnColNo("StawkaAmortyzacji")] != string.Empty))
                                    {
                                        xmlKartSTW.StawkaAmortyzacji = decimal.Parse(arrLinia[ReturnColNo("StawkaAmortyzacji")].Replace(",","."), System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        using (SqlCommand cmdStawka = new SqlCommand("select StawkaA from stw_slRodzaj WHERE (Rodzaj=@Rodzaj)", CommonInfo.Conn))
                                        {
                                            cmdStawka.Parameters.Add("@Rodzaj", SqlDbType.VarChar).Value = xmlKartSTW.Rodzaj ?? string.Empty;
                                            xmlKartSTW.StawkaAmortyzacji = System.Convert.ToDecimal(cmdStawka.ExecuteScalar());
                                        }
                                    }

                                    // These text fields stay unset when unmapped; SaveIt sends
                                    // DBNull for an empty serial number, location, user or
                                    // description.
                                    if (ReturnColNo("Nazwa") != -1) xmlKartSTW.Nazwa = arrLinia[ReturnColNo("Nazwa")];
                                    if (ReturnColNo("NrSeryjny") != -1) xmlKartSTW.NrSeryjny = arrLinia[ReturnColNo("NrSeryjny")];
                                    if (ReturnColNo("Lokalizacja") != -1) xmlKartSTW.Lokalizacja = arrLinia[ReturnColNo("Lokalizacja")];
                                    if (ReturnColNo("Uzytkownik") != -1) xmlKartSTW.Uzytkownik = arrLinia[ReturnColNo("Uzytkownik")];
                                    if (ReturnColNo("Charaketrystyka") != -1) xmlKartSTW.Charakterystyka = arrLinia[ReturnColNo("Charaketrystyka")];
                                    // Amounts drop spaces and turn a comma into a point before
                                    // parsing, so "1 234,56" parses as 1234.56. Empty or unmapped
                                    // amounts keep the card's initial value.
                                    if ((ReturnColNo("WartoscZak") != -1) && (arrLinia[ReturnColNo("WartoscZak")] != string.Empty)) xmlKartSTW.WartoscZak = decimal.Parse(arrLinia[ReturnColNo("WartoscZak")].Replace(" ", "").Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                                    if ((ReturnColNo("WartoscInw") != -1) && (arrLinia[ReturnColNo("WartoscInw")] != string.Empty)) xmlKartSTW.WartoscInw = decimal.Parse(arrLinia[ReturnColNo("WartoscInw")].Replace(" ", "").Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                                    if ((ReturnColNo("UmorzenieStartu") != -1) && (arrLinia[ReturnColNo("UmorzenieStartu")] != string.Empty)) xmlKartSTW.UmorzenieStartu = decimal.Parse(arrLinia[ReturnColNo("UmorzenieStartu")].Replace(" ", "").Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                                    // This line is reached only when every step above succeeded,
                                    // so a failing line adds no card.
                                    xmlKartSTWLista.Add(xmlKartSTW);
                                }
                                catch (Exception ex)
                                {
                                    // On a line error the user sees the message and the line
                                    // joined back together. No stops reading, but the cards
                                    // already parsed are still bound to the preview below.
                                    if (MessageBox.Show("Błąd: " + ex.Message + $" + linia: {String.Join(tbSeparator.Text, arrLinia)}" + "\nKontynuować", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // Both run after the loop ends, whether normally or by break, so the
                        // preview and SaveIt work on the same list.
                        xmlKartotekiSTW.Kartoteki = xmlKartSTWLista;
                        dgPreview.DataSource = xmlKartSTWLista;
                    }
                }
                catch (Exception ex)
                {
                    // Errors outside a single line, such as a file that cannot be opened, end the
                    // load with no preview bound.
                    MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                }
                // The progress controls are hidden after both a completed and a failed read.
                pbProgress.Visible = false;
                lblProgressInfo.Visible = false;
            }
            else
            {
                MessageBox.Show("Nie ustawiono prawidłowo wszystkich wymaganych pozycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Calls st_DokPrz once per parsed card, in list order, reporting progress per card. It
        /// does nothing until a load has produced a list.
        /// </summary>
        private void SaveIt()
        {
            if (xmlKartotekiSTW == null || xmlKartotekiSTW.Kartoteki == null)
                return;

            {
                var withBlock = pbProgress;
                withBlock.Minimum = 0;
                withBlock.Maximum = xmlKartotekiSTW.Kartoteki.Count;
                withBlock.Value = 0;
                withBlock.Visible = true;
            }

            lblProgressInfo.Visible = true;
            lblProgressInfo.Text = "Wczytywanie do bazy danych";
            Application.DoEvents();
            // The label shows the Rodzaj and sequence number of the card being sent. The bar
            // advances once per card, so it reaches its maximum at the last card.
            for (int i = 0, loopTo = xmlKartotekiSTW.Kartoteki.Count - 1; i <= loopTo; i++)
            {
                lblProgressInfo.Text = string.Format($"Przetwarzam STW {xmlKartotekiSTW.Kartoteki[i].Rodzaj} {xmlKartotekiSTW.Kartoteki[i].Numer}");
                pbProgress.Increment(1);
                Application.DoEvents();
                // A new command is built for each card, because parameters are added to it rather
                // than reset.
                using (SqlCommand cmd = new SqlCommand("st_DokPrz", CommonInfo.Conn))
                {
                    {
                        var withBlock1 = cmd;
                        withBlock1.CommandType = CommandType.StoredProcedure;
                        // The context id is cast to smallint for @JK, the same context used for
                        // the NrKolejny query during load.
                        withBlock1.Parameters.Add("@JK", SqlDbType.SmallInt).Value = Convert.ToInt16(CommonInfo.CurrentIDContext);
                        var uid_stw = xmlKartotekiSTW.Kartoteki[i].UID;
                        // The UID set during load is kept as the card key, and an empty Guid is
                        // replaced by a fresh one. @UID gets a new Guid on every call.
                        withBlock1.Parameters.Add("@UID_stwKartoteka", SqlDbType.UniqueIdentifier).Value = (uid_stw == Guid.Empty ? Guid.NewGuid() : uid_stw);
                        withBlock1.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                        withBlock1.Parameters.Add("@Rodzaj", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].Rodzaj;
                        withBlock1.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = (object)xmlKartotekiSTW.Kartoteki[i].Nazwa;
                        if (string.IsNullOrEmpty(xmlKartotekiSTW.Kartoteki[i].Charakterystyka))
                            withBlock1.Parameters.Add("@Charakterystyka", SqlDbType.NVarChar).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@Charakterystyka", SqlDbType.NVarChar).Value = xmlKartotekiSTW.Kartoteki[i].Charakterystyka;
                        // The procedure's @Numer receives the inventory number text, while the
                        // integer sequence number goes to @NrKolejny.
                        withBlock1.Parameters.Add("@Numer", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].NumerInwentarzowy;
                        withBlock1.Parameters.Add("@NrKolejny", SqlDbType.Int).Value = xmlKartotekiSTW.Kartoteki[i].Numer;
                        if (string.IsNullOrEmpty(xmlKartotekiSTW.Kartoteki[i].NrSeryjny))
                            withBlock1.Parameters.Add("@NFabr", SqlDbType.VarChar).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@NFabr", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].NrSeryjny;
                        // Optional text and date values that are null or empty are sent as DBNull
                        // instead of empty strings.
                        if (!xmlKartotekiSTW.Kartoteki[i].DataProdukcji.HasValue)
                            withBlock1.Parameters.Add("@DataProdukcji", SqlDbType.DateTime).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@DataProdukcji", SqlDbType.DateTime).Value = (DateTime)xmlKartotekiSTW.Kartoteki[i].DataProdukcji;
                        withBlock1.Parameters.Add("@WartoscZakupu", SqlDbType.Money).Value = xmlKartotekiSTW.Kartoteki[i].WartoscZak;
                        withBlock1.Parameters.Add("@ZF", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].ZrodloFinansowania;
                        withBlock1.Parameters.Add("@SP", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].SposobPrzychodu;
                        withBlock1.Parameters.Add("@RW", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].RodzajWlasnosci;
                        withBlock1.Parameters.Add("@OpisK", SqlDbType.NText).Value = DBNull.Value;
                        if (string.IsNullOrEmpty(xmlKartotekiSTW.Kartoteki[i].Lokalizacja))
                            withBlock1.Parameters.Add("@Lokalizacja", SqlDbType.VarChar).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@Lokalizacja", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].Lokalizacja;
                        withBlock1.Parameters.Add("@SK", SqlDbType.SmallInt).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@OE", SqlDbType.NVarChar).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@InwStartu", SqlDbType.Money).Value = xmlKartotekiSTW.Kartoteki[i].WartoscInw;
                        withBlock1.Parameters.Add("@WartInwUm", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@UmStartu", SqlDbType.Money).Value = xmlKartotekiSTW.Kartoteki[i].UmorzenieStartu;
                        withBlock1.Parameters.Add("@UmStartuDegr", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@OdlInwestycja", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@InwStartu1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@WartInwUm1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@UmStartu1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@UmStartuDegr1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@OdlInwestycja1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@InwStartu2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@WartInwUm2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@UmStartu2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@UmStartuDegr2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@OdlInwestycja2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@DataDokumentu", SqlDbType.DateTime).Value = (object)xmlKartotekiSTW.Kartoteki[i].DataDokPrz;
                        withBlock1.Parameters.Add("@NumerDokumentu", SqlDbType.VarChar).Value = (object)xmlKartotekiSTW.Kartoteki[i].NumerDokPrz;
                        if (string.IsNullOrEmpty(xmlKartotekiSTW.Kartoteki[i].Opis))
                            withBlock1.Parameters.Add("@Opis", SqlDbType.VarChar).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@Opis", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].Opis;
                        withBlock1.Parameters.Add("@DataOperacji", SqlDbType.DateTime).Value = (object)xmlKartotekiSTW.Kartoteki[i].DataPrzychodu;
                        if (string.IsNullOrEmpty(xmlKartotekiSTW.Kartoteki[i].Uzytkownik))
                            withBlock1.Parameters.Add("@Uz", SqlDbType.VarChar).Value = DBNull.Value;
                        else
                            withBlock1.Parameters.Add("@Uz", SqlDbType.VarChar).Value = xmlKartotekiSTW.Kartoteki[i].Uzytkownik;
                        // From here on, the flags and codes are the same fixed values for every
                        // imported card; only the rate comes from the card.
                        withBlock1.Parameters.Add("@M1", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M2", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M3", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M4", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M5", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M6", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M7", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M8", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M9", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M10", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M11", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@M12", SqlDbType.Bit).Value = 1;
                        withBlock1.Parameters.Add("@KodA", SqlDbType.VarChar).Value = "1";
                        withBlock1.Parameters.Add("@SposobA", SqlDbType.VarChar).Value = "L";
                        withBlock1.Parameters.Add("@StawkaA", SqlDbType.Money).Value = xmlKartotekiSTW.Kartoteki[i].StawkaAmortyzacji;
                        withBlock1.Parameters.Add("@WskZwStawki", SqlDbType.Money).Value = 1;
                        withBlock1.Parameters.Add("@KodA1", SqlDbType.VarChar).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@SposobA1", SqlDbType.VarChar).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@StawkaA1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@WskZwStawki1", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@KodA2", SqlDbType.VarChar).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@SposobA2", SqlDbType.VarChar).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@StawkaA2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@WskZwStawki2", SqlDbType.Money).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@ISA", SqlDbType.Bit).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@ISA1", SqlDbType.Bit).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@ISA2", SqlDbType.Bit).Value = DBNull.Value;
                        withBlock1.Parameters.Add("@Typ", SqlDbType.Bit).Value = 0;
                        // @Aktualizacja stamps the local time of the save, and @Uzytkownik the
                        // logged-in name.
                        withBlock1.Parameters.Add("@Aktualizacja", SqlDbType.DateTime).Value = DateTime.Now;
                        withBlock1.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = (object)CommonInfo.LoginName;
                    }

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // When a card fails, the error is shown; Yes goes on with the next card,
                        // and No skips all remaining cards.
                        if (MessageBox.Show("Błąd: " + ex.Message + "\nKontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the Parametry tab back to the settings store under the keys UstawSchemat reads;
        /// flags are stored as 1 or 0 and the encoding by its list text.
        /// </summary>
        private void SaveParams()
        {
            string schemat = string.Empty;

            frmSetting.SetSettingValue("Naglowek", chbNaglowek.Checked ? 1 : 0);
            frmSetting.SetSettingValue("Separator", tbSeparator.Text);
            frmSetting.SetSettingValue("FormatDaty", tbFormatDaty.Text);
            frmSetting.SetSettingValue("Kodowanie", cbKodowanie.Text);
            frmSetting.SetSettingValue("WymusDate", chbWymusDate.Checked ? 1 : 0);

            // Only rows with a positive number are written, as "FieldName|Number" followed by ';';
            // e.g. Nazwa 3 and Numer 5 give "Nazwa|3;Numer|5;". With no mapped rows an empty
            // string is stored, which replaces any earlier mapping.
            for (int i = 0; i <= dgMapowanieKolumn.Rows.Count - 1; i++)
            {
                int coln = (dgMapowanieKolumn.Rows[i].Cells[1].Value as string ?? "0").ParseOrDefault<int>(0);
                if (coln > 0)
                {
                    schemat = schemat + string.Format("{0}|{1}", dgMapowanieKolumn.Rows[i].Cells[0].Value, coln) + ";";
                }
            }
            // Removes the ';' that the loop appends after the last entry.
            if (schemat.Length > 0)
            {
                schemat = schemat.TrimEnd(';');
            }
            frmSetting.SetSettingValue("Mapowanie", schemat);
        }

        #region "Obsługa zdarzeń"
        /// <summary>
        /// With KeyPreview set, the form sees keys before its controls. A key found in the shared
        /// accelerator table runs save, close with Cancel, or the file dialog, and is marked as
        /// handled.
        /// </summary>
        private void F_ImportCSV_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators acce = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acce)
                {
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Search:
                        // The search key opens the file dialog only while the path box has focus.
                        if (tbPlikDok.Focused)
                            FindFile();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnPlikDok_Click(object sender, EventArgs e)
        {
            FindFile();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // A plain close; the designer also gives btnExit DialogResult.Cancel.
            this.Close();
        }

        private void F_ImportCSV_Load(object sender, EventArgs e)
        {
            // The document mask and operation code come from the parameters of the current
            // context. If that table has no row, the mask stays empty (the default mask) and the
            // operation code null, and number generation in LoadFromFile depends on them.
            DataTable tabela = CommonInfo.OpenSQLDataTable(string.Format("select * from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false, null);
            // The mask and operation code come from the first parameter row; a NULL mask becomes
            // empty and a NULL operation code becomes "OT".
            if (tabela.Rows.Count > 0)
            {
                _maskaDok = tabela.Rows[0]["N_Prz"] as string ?? string.Empty;
                _operacja = tabela.Rows[0]["S_Prz"] as string ?? "OT";
            }
            // The picker starts at today's date with no time part. It is the default for the
            // document and income dates and the lower bound applied by the checkbox.
            dtpDataDokPrz.Value = DateTime.Now.Date;

            // Each default-code combo displays Nazwa and returns the code as SelectedValue, which
            // LoadFromFile reads for unmapped fields.
            DataTable dtSP = CommonInfo.OpenSQLDataTable("select SP,Nazwa from stw_slSP   ORDER BY SP", false, null);
            cbSP.DisplayMember = "Nazwa";
            cbSP.ValueMember = "SP";
            cbSP.DataSource = dtSP;
            // Setting index 0 throws when the lookup table is empty; the catch leaves the combo
            // with no selection, so the default for that field becomes an empty string.
            try
            {
                cbSP.SelectedIndex = 0;
            }
            catch
            {
            }

            DataTable dtZF = CommonInfo.OpenSQLDataTable("select ZF,Nazwa from stw_slZF   ORDER BY ZF", false, null);
            cbZF.DisplayMember = "Nazwa";
            cbZF.ValueMember = "ZF";
            cbZF.DataSource = dtZF;
            try
            {
                cbZF.SelectedIndex = 0;
            }
            catch
            {
            }

            DataTable dtRW = CommonInfo.OpenSQLDataTable("select RW,Nazwa from stw_slRW   ORDER BY RW", false, null);
            cbRW.DisplayMember = "Nazwa";
            cbRW.ValueMember = "RW";
            cbRW.DataSource = dtRW;
            try
            {
                cbRW.SelectedIndex = 0;
            }
            catch
            {
            }
            // Runs last, so the restored settings overwrite the designer defaults.
            UstawSchemat();
        }

        private void btnSaveParams_Click(object sender, EventArgs e)
        {
            SaveParams();
        }

        /// <summary>
        /// Saves whatever was last loaded, without reading the file again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void tbPlikDok_Validating(object sender, CancelEventArgs e)
        {
            // The file check applies only while the Import tab is shown; on the Parametry tab
            // validation passes without checking the path.
            if (tabCtrl.SelectedTab != tabPgImport)
                return;
            e.Cancel = !File.Exists(tbPlikDok.Text);
            if (e.Cancel)
            {
                errorProv.SetError(tbPlikDok, "Nie wybrano prawidłowego pliku dokumentów");
            }
        }

        /// <summary>
        /// Clears the error icon once the path has passed validation.
        /// </summary>
        private void tbPlikDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPlikDok, string.Empty);
        }

        /// <summary>
        /// Parses the current file again with the current Parametry values, including unsaved
        /// mapping edits, because LoadFromFile reads the grid directly.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            if (File.Exists(tbPlikDok.Text))
            {
                LoadFromFile();
            }
        }
        #endregion

    }
}
