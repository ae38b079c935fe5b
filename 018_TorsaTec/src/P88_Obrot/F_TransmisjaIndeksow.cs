/*
 * Exports the tblKartOp rows that match the chosen filters, together with the full
 * tslJednostkaMiary, tslKartMag, tslVAT and tslAsortyment tables, as one XML document. Load fills
 * the filter combos from the database and restores the saved WK choice. The Save button and the
 * Save accelerator both go through SaveItOnce to SaveIt, which queries the data, maps each row
 * onto a P88XML object while advancing the progress bar, asks for a file, serializes the result
 * and closes the form. Load must run first because it creates frmSettings, which SaveIt reads for
 * the starting folder.
 */
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using FR=FastReport;

namespace ElteTec
{
    public partial class F_TransmisjaIndeksow : Form
    {
        /// <summary>
        /// Created in Load; SaveIt reads the starting folder for the save dialog from it.
        /// </summary>
        FormSettingStore frmSettings;

        #region Pola wewnętrzne
        /// <summary>
        /// SaveIt refills these tables on every run. Load also fills tslKartMag with the WK list
        /// for cbWK, including the extra "all" row.
        /// </summary>
        private DataTable tslJednostkiMiary = new DataTable();
        private DataTable tslKartMag = new DataTable();
        private DataTable tslVAT = new DataTable();
        private DataTable tslAsortyment = new DataTable();
        private DataTable dtKartOp = new DataTable();
        /// <summary>
        /// Set only while SaveIt runs, so SaveItOnce can ignore a second Save that arrives through
        /// DoEvents.
        /// </summary>
        private bool eksportWToku;
        #endregion

        /// <summary>
        /// Only builds the controls; database data is loaded in the Load handler.
        /// </summary>
        public F_TransmisjaIndeksow()
        {
            InitializeComponent();
        }
       #region Metody wewnętrzne

        /// <summary>
        /// Zapisuje kartotekę indeksów do pliku XML
        /// </summary>
        private void SaveIt()
        {
            // With AutoValidate set to EnableAllowFocusChange, this runs every child's Validating
            // handler. If any of them cancels, nothing is queried and the form stays open.
            if (!this.ValidateChildren())
                return;

            string sqlText;

            // pobranie danych do wspólnych tablic
            sqlText = "select JM, Nazwa, Precyzja, JednMN from tslJednostkaMiary ORDER BY JM";
            // The empty table is discarded at once; the query result replaces it.
            this.tslJednostkiMiary = new DataTable();
            this.tslJednostkiMiary = CommonInfo.OpenSQLDataTable(sqlText, false);

            sqlText = "SELECT WK, Nazwa, TypKartoteki, KartProdFK FROM tslKartMag ORDER BY WK";
            this.tslKartMag = new DataTable();
            this.tslKartMag = CommonInfo.OpenSQLDataTable(sqlText, false);

            sqlText = "select VAT, Aktualny, WymaganeKWiU, OdwrotneObciazenie from tslVAT ORDER BY VAT";
            this.tslVAT = new DataTable();
            this.tslVAT = CommonInfo.OpenSQLDataTable(sqlText, false);

            sqlText = "select Asortyment, ParentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak from tslAsortyment ORDER BY AsortNamePath+Nazwa";
            this.tslAsortyment = new DataTable();
            this.tslAsortyment = CommonInfo.OpenSQLDataTable(sqlText, false);

            //pobranie danych dla tablicy tblKartOp --------------------------
            sqlText = @"select KO.UID, KO.WK, KM.Nazwa AS KartMag_Nazwa, KM.TypKartoteki As KartMag_Typ, KO.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.JM, KO.VAT, KO.Asortyment, KO.AsortNamePath, KO.AsortymentNazwa, KO.WymaganeHDI, KO.Wycofany from tblKartOp KO
                        INNER JOIN tslKartMag KM ON KM.WK = KO.WK WHERE 1=1";
            // The base query ends in "WHERE 1=1", so each filter can start with AND. For example,
            // WK 3 and akronim AB give " AND KO.WK=3 AND KO.Akronim='AB'".
            string sqlWhere = string.Empty;

            // The "all" row that Load adds to cbWK has a NULL WK, so choosing it adds no WK
            // condition.
            if (cbWK.SelectedValue != System.DBNull.Value)
                sqlWhere += " AND KO.WK=" + Convert.ToInt16(cbWK.SelectedValue).ToString();
            if (tbAkronim.TextLength > 0)
                sqlWhere += " AND KO.Akronim='" + tbAkronim.Text.Replace("'", "''") + "'";
            // A null SelectedItem means the combo was left blank, as Load sets it, so that column
            // is not filtered. The combo's Text, not its value, is compared.
            if (cbRodzaj.SelectedItem != null)
                sqlWhere += " AND KO.RodzajTowaru='" + cbRodzaj.Text.Replace("'", "''") + "'";
            if (cbGrupa.SelectedItem != null)
                sqlWhere += " AND KO.Grupa='" + cbGrupa.Text.Replace("'", "''") + "'";
            if (cbTyp.SelectedItem != null)
                sqlWhere += " AND KO.Typ='" + cbTyp.Text.Replace("'", "''") + "'";
            if (cbStatusTowaru.SelectedItem != null)
                sqlWhere += " AND KO.StatusTowaru='" + cbStatusTowaru.Text.Replace("'", "''") + "'";

            sqlText += sqlWhere + " ORDER BY KO.WK, KO.Indeks";
            dtKartOp = CommonInfo.OpenSQLDataTable(sqlText, false);

            // With no matching rows the method returns before the progress bar appears, and the
            // form stays open.
            if (dtKartOp.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania dla podanych kryteriów");
                return;
            }

            // Inicjalizacja ProgressBara
            this.pbProgress.Minimum = 0;
            this.pbProgress.Value = 0;

            this.pbProgress.Maximum = dtKartOp.Rows.Count
                + tslKartMag.Rows.Count
                + tslJednostkiMiary.Rows.Count
                + tslAsortyment.Rows.Count;
            this.pbProgress.Visible = true;

            /////////////////////// Transmisja

            var _xmlIndeksy = new TorsaTec.P88XMLIndeksy();
            List<TorsaTec.P88XMLIndeksy.Kartoteka> _xmlIndeksyKartoteki = new List<TorsaTec.P88XMLIndeksy.Kartoteka>();
            List<TorsaTec.P88XMLJednostkaMiary> _xmlJednostkaMiary = new List<TorsaTec.P88XMLJednostkaMiary>();
            List<TorsaTec.P88XMLKartMag> _xmlKartMag = new List<TorsaTec.P88XMLKartMag>();
            List<TorsaTec.P88XMLVAT> _xmlVAT = new List<TorsaTec.P88XMLVAT>();
            List<TorsaTec.P88XMLAsortyment> _xmlAsortyment = new List<TorsaTec.P88XMLAsortyment>();

            // Only the date part of the current time is stored; the file name below uses the same
            // day.
            _xmlIndeksy.Data = DateTime.Now.Date;

            for (int i = 0; i < tslJednostkiMiary.Rows.Count; i++)
            {
                TorsaTec.P88XMLJednostkaMiary _xmlJednostkaMiaryRow = new TorsaTec.P88XMLJednostkaMiary();

                // The "as string ?? String.Empty" pattern turns DBNull or any non-string value
                // into an empty string instead of throwing.
                _xmlJednostkaMiaryRow.JM = tslJednostkiMiary.Rows[i]["JM"] as string ?? String.Empty;
                _xmlJednostkaMiaryRow.Nazwa = tslJednostkiMiary.Rows[i]["Nazwa"] as string ?? String.Empty;
                _xmlJednostkaMiaryRow.Precyzja = Convert.ToInt16(tslJednostkiMiary.Rows[i]["Precyzja"]);
                // When JednMN is NULL, JednJM keeps whatever default the object has.
                if (tslJednostkiMiary.Rows[i]["JednMN"] != System.DBNull.Value)
                    _xmlJednostkaMiaryRow.JednJM = tslJednostkiMiary.Rows[i]["JednMN"] as string ?? String.Empty;

                _xmlJednostkaMiary.Add(_xmlJednostkaMiaryRow);

                pbProgress.Increment(1);
                // Lets the progress bar repaint during the loop, which also allows other UI events
                // to run mid-export.
                Application.DoEvents();
            }
            _xmlIndeksy.JednostkiMiary = _xmlJednostkaMiary;

            for (int i = 0; i < tslKartMag.Rows.Count; i++)
            {
                TorsaTec.P88XMLKartMag _xmlKartMagRow = new TorsaTec.P88XMLKartMag();
                // Convert accepts any numeric column type here, but it throws on DBNull, so these
                // columns must not be NULL.
                _xmlKartMagRow.WK = Convert.ToInt16(tslKartMag.Rows[i]["WK"]);
                _xmlKartMagRow.Nazwa = tslKartMag.Rows[i]["Nazwa"] as string ?? String.Empty;
                _xmlKartMagRow.TypKartoteki = Convert.ToByte(tslKartMag.Rows[i]["TypKartoteki"]);
                _xmlKartMagRow.KartProdFK = Convert.ToBoolean(tslKartMag.Rows[i]["KartProdFK"]);
                _xmlKartMag.Add(_xmlKartMagRow);

                pbProgress.Increment(1);
                Application.DoEvents();
            }
            _xmlIndeksy.KartMag = _xmlKartMag;

            for (int i = 0; i < tslVAT.Rows.Count; i++)
            {
                TorsaTec.P88XMLVAT _xmlVATRow = new TorsaTec.P88XMLVAT();
                
                _xmlVATRow.VAT = tslVAT.Rows[i]["VAT"] as string ?? String.Empty;
                _xmlVATRow.Aktualny = Convert.ToBoolean(tslVAT.Rows[i]["Aktualny"]);
                _xmlVATRow.WymaganeKWIU = Convert.ToBoolean(tslVAT.Rows[i]["WymaganeKWIU"]);
                _xmlVATRow.OdwrotneObciazenie = Convert.ToBoolean(tslVAT.Rows[i]["OdwrotneObciazenie"]);

                _xmlVAT.Add(_xmlVATRow);

                pbProgress.Increment(1);
                Application.DoEvents();
            }
            _xmlIndeksy.StawkiVAT = _xmlVAT;

            for (int i = 0; i < tslAsortyment.Rows.Count; i++)
            {
                TorsaTec.P88XMLAsortyment _xmlAsortymentRow = new TorsaTec.P88XMLAsortyment();

                _xmlAsortymentRow.Asortyment = Convert.ToInt32(tslAsortyment.Rows[i]["Asortyment"]);
                // A NULL ParentID leaves the property unset rather than writing zero.
                if (tslAsortyment.Rows[i]["ParentID"] != System.DBNull.Value)
                    _xmlAsortymentRow.ParentID = Convert.ToInt32(tslAsortyment.Rows[i]["ParentID"]);
                _xmlAsortymentRow.AsortNamePath = tslAsortyment.Rows[i]["AsortNamePath"] as string ?? String.Empty;
                _xmlAsortymentRow.AsortRecPath = tslAsortyment.Rows[i]["AsortRecPath"] as string ?? String.Empty;
                _xmlAsortymentRow.Typ = tslAsortyment.Rows[i]["Typ"] as string ?? String.Empty;
                _xmlAsortymentRow.Nazwa = tslAsortyment.Rows[i]["Nazwa"] as string ?? String.Empty;
                _xmlAsortymentRow.ProwadzDateWaznosci = Convert.ToByte(tslAsortyment.Rows[i]["ProwadzDateWaznosci"]);
                _xmlAsortymentRow.NadrzEANOpak = Convert.ToByte(tslAsortyment.Rows[i]["NadrzEANOpak"]);

                _xmlAsortyment.Add(_xmlAsortymentRow);

                pbProgress.Increment(1);
                Application.DoEvents();
            }
            _xmlIndeksy.Asortymenty = _xmlAsortyment;

            for (int i = 0; i < dtKartOp.Rows.Count; i++)
            {
                TorsaTec.P88XMLIndeksy.Kartoteka _xmlIndeksyKartotekaRow = new TorsaTec.P88XMLIndeksy.Kartoteka();

                // Unlike Convert, the direct casts here require the column to hold exactly that
                // CLR type. A DBNull value or a different numeric type throws
                // InvalidCastException.
                _xmlIndeksyKartotekaRow.UID = (Guid)dtKartOp.Rows[i]["UID"];
                _xmlIndeksyKartotekaRow.WK = Convert.ToInt16(dtKartOp.Rows[i]["WK"]);
                _xmlIndeksyKartotekaRow.KartMag_Nazwa = dtKartOp.Rows[i]["KartMag_Nazwa"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.KartMag_Typ = Convert.ToInt16(dtKartOp.Rows[i]["KartMag_Typ"]);
                _xmlIndeksyKartotekaRow.Indeks = dtKartOp.Rows[i]["Indeks"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.Nazwa = dtKartOp.Rows[i]["Nazwa"] as string ?? String.Empty;
                // A NULL Opis leaves the property at its default, while a non-null value goes
                // through the same empty-string fallback as the other text columns.
                if (dtKartOp.Rows[i]["Opis"] != System.DBNull.Value)
                    _xmlIndeksyKartotekaRow.Opis = dtKartOp.Rows[i]["Opis"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.JM = dtKartOp.Rows[i]["JM"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.VAT = dtKartOp.Rows[i]["VAT"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.KodKreskowy = dtKartOp.Rows[i]["KodKreskowy"] as string ?? String.Empty;
                // Direct Int32 cast: the Asortyment column must be a non-null int.
                _xmlIndeksyKartotekaRow.Asortyment = (Int32)dtKartOp.Rows[i]["Asortyment"];
                _xmlIndeksyKartotekaRow.AsortymentSciezka = dtKartOp.Rows[i]["AsortNamePath"] as string ?? String.Empty;
                _xmlIndeksyKartotekaRow.AsortymentNazwa = dtKartOp.Rows[i]["AsortymentNazwa"] as string ?? String.Empty;
                // Direct Int16 cast: WymaganeHDI must be a non-null smallint-sized value.
                _xmlIndeksyKartotekaRow.WymaganeHDI = (Int16)dtKartOp.Rows[i]["WymaganeHDI"];
                _xmlIndeksyKartotekaRow.Wycofany = Convert.ToByte(dtKartOp.Rows[i]["Wycofany"]);

                _xmlIndeksyKartoteki.Add(_xmlIndeksyKartotekaRow);

                pbProgress.Increment(1);
                Application.DoEvents();
            }
            _xmlIndeksy.Kartoteki = _xmlIndeksyKartoteki;

            // The bar is hidden before the modal save dialog opens.
            this.pbProgress.Visible = false;
            // Zapis danych do pliku XML
            using (SaveFileDialog sfdXMLOut = new SaveFileDialog())
            {
                // If no folder has been saved under XMLTransFldr, the dialog starts on the user's
                // desktop.
                String XMLTransFldr = frmSettings.GetSettingValue("XMLTransFldr",
                        Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                sfdXMLOut.InitialDirectory = XMLTransFldr;
                // A name typed without an extension gets ".xml" appended.
                sfdXMLOut.DefaultExt = "xml";
                // The suggested name ends in the date as eight digits: year, month, day.
                sfdXMLOut.FileName = String.Format("Indeksy_na_dzien_{0:yyyyMMdd}",DateTime.Now.Date);
                if (sfdXMLOut.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The second argument, false, overwrites an existing file instead of
                        // appending to it.
                        using (StreamWriter writer = new StreamWriter(sfdXMLOut.FileName, false))
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            // A single empty prefix mapped to an empty namespace is the standard
                            // way to stop the serializer from adding namespace declarations to the
                            // root element.
                            ns.Add(string.Empty, string.Empty);

                            XmlSerializer<P88XMLIndeksy> xmls = new XmlSerializer<P88XMLIndeksy>();
                            xmls.Serialize(writer, _xmlIndeksy, ns);
                            writer.Flush();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error is only reported; execution continues and the form still
                        // closes.
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
            }
            // Reached after a save, a cancelled dialog or a serialization error. It is not reached
            // after a failed validation or an empty result.
            this.Close();
        }

        #endregion

        #region Metody zdarzeń

        /// <summary>
        /// Every list is loaded once here, and cbWK has no change handler, so later WK changes do
        /// not narrow the other lists.
        /// </summary>
        private void F_TransmisjaIndeksow_Load(object sender, EventArgs e)
        {
            // Stwórz obiekt przechowujący ustawienia okna
            frmSettings = new FormSettingStore(this.Name);
            
            // The out overload returns whether the query succeeded. If it fails, cbWK stays
            // unbound and no saved WK is applied.
            if (CommonInfo.OpenSQLDataTable("(SELECT NULL AS WK, ' - wszystkie - ' AS Nazwa UNION ALL select WK, Nazwa from tslKartMag) ORDER BY Nazwa", out tslKartMag, false))
            {
                this.cbWK.DataSource = tslKartMag;
                this.cbWK.DisplayMember = "Nazwa";
                this.cbWK.ValueMember = "WK";

            Int16 WK;
                // The setting is stored as text. A missing, unparsable or -1 value selects the
                // "all" row through its DBNull value; any other number selects that WK.
                if (!Int16.TryParse(frmSettings.GetSettingValue(this, "WK", (-1).ToString()), out WK) || WK == -1)
                    this.cbWK.SelectedValue = System.DBNull.Value;
                else
                    this.cbWK.SelectedValue = WK;
            }

            // RodzajTowaru, Grupa and Typ are limited to the WK chosen above. StatusTowaru is not
            // limited. Blank and NULL values are left out of every list.
            DataTable dtRodzaje = CommonInfo.OpenSQLDataTable($"select distinct RodzajTowaru from tblKartOp WHERE ISNULL(RodzajTowaru,'')<>'' {(cbWK.SelectedValue == DBNull.Value || cbWK.SelectedItem == null ? String.Empty : "AND WK = " + Convert.ToInt16(cbWK.SelectedValue).ToString())} ORDER BY RodzajTowaru", false);
            this.cbRodzaj.DisplayMember = "RodzajTowaru";
            this.cbRodzaj.ValueMember = "RodzajTowaru";
            // DisplayMember and ValueMember are set before binding the DataSource. SelectedItem is
            // then cleared so the combo starts empty, which SaveIt reads as no filter.
            this.cbRodzaj.DataSource = dtRodzaje;
            this.cbRodzaj.SelectedItem = null;

            // The reused variable gets a new table here, which the next query replaces at once.
            dtRodzaje = new DataTable();
             dtRodzaje = CommonInfo.OpenSQLDataTable($"select distinct StatusTowaru from tblKartOp WHERE ISNULL(StatusTowaru,'')<>'' ORDER BY StatusTowaru", false);
            this.cbStatusTowaru.DisplayMember = "StatusTowaru";
            this.cbStatusTowaru.ValueMember = "StatusTowaru";
            this.cbStatusTowaru.DataSource = dtRodzaje;
            this.cbStatusTowaru.SelectedItem = null;

            dtRodzaje = new DataTable();
            dtRodzaje = CommonInfo.OpenSQLDataTable($"select distinct Grupa from tblKartOp WHERE ISNULL(Grupa,'')<>''  {(cbWK.SelectedValue == DBNull.Value || cbWK.SelectedItem == null ? String.Empty : "AND WK = " + Convert.ToInt16(cbWK.SelectedValue).ToString())} ORDER BY Grupa", false);
            this.cbGrupa.DisplayMember = "Grupa";
            this.cbGrupa.ValueMember = "Grupa";
            this.cbGrupa.DataSource = dtRodzaje;
            this.cbGrupa.SelectedItem = null;

            dtRodzaje = new DataTable();
            dtRodzaje = CommonInfo.OpenSQLDataTable($"select distinct Typ from tblKartOp WHERE ISNULL(Typ,'')<>'' {(cbWK.SelectedValue == DBNull.Value || cbWK.SelectedItem == null ? String.Empty : "AND WK = " + Convert.ToInt16(cbWK.SelectedValue).ToString())} ORDER BY Typ", false);
            this.cbTyp.DisplayMember = "Typ";
            this.cbTyp.ValueMember = "Typ";
            this.cbTyp.DataSource = dtRodzaje;
            this.cbTyp.SelectedItem = null;
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so this handler sees keys before the focused control.
        /// </summary>
        private void F_TransmisjaIndeksow_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is matched against the shared table in Parametry.accelHash. Only Exit and
            // Save have actions here.
            AcceleratorKey keys = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keys))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // Closing with Cancel gives the same result as btnExit, which is the
                        // form's CancelButton and skips validation.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveItOnce();
                        break;

                }
                // Every key found in the table is marked handled, including keys with no case
                // here, so the focused control never receives it.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button and the Save accelerator share this guarded entry point.
            this.SaveItOnce();
        }

        /// <summary>
        /// Runs the export unless one is already running: its DoEvents lets a second Save
        /// through, which would replace the tables the running loops read.
        /// </summary>
        private void SaveItOnce()
        {
            if (eksportWToku)
                return;
            eksportWToku = true;
            try { this.SaveIt(); }
            finally { eksportWToku = false; }
        }
        #endregion


    }
}
