/*
 * A Windows Forms dialog that exports the price-list entries valid on a chosen day to an XML file.
 * On load it fills its combo boxes from lookup tables. SetupFields and SetupFields_CD then enable
 * only the inputs that the chosen price-list type needs, for the source list and for the target
 * list. A save goes through SaveItOnce into SaveIt, which validates the inputs, builds one SQL
 * query from the type, currency, day and export limits, re-reads the supporting lookup tables, and
 * copies every row into a P88XMLCennik object while a progress bar advances. It then serializes
 * that object to a file the user picks. The target list is either the same as the source or
 * defined by the lower "_CD" controls, depending on cbCennikDocelowy's index.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using TorsaTec;

using gnCommonControls;
using lanroVio;
using ElteTec;

namespace ElteTec
{
    /// <summary>
    /// Summary description for F_TransmisjaCennika.
    /// </summary>
    public class F_TransmisjaCennika : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the Load handler before OpenDictionaries runs, because that method reads the
        /// stored WK choice from it; SaveIt later reads the export folder setting from it.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// True only while SaveIt is running; it is set and cleared only by SaveItOnce.
        /// </summary>
        private bool _zapisTrwa;
        /// <summary>
        /// OpenDictionaries replaces these initial empty tables through its out parameters, and
        /// SaveIt replaces several of them again. Reassigning a field does not rebind any combo box
        /// that was given the earlier table as its DataSource.
        /// </summary>
        DataTable tslMagazyn             = new DataTable();
        DataTable dtTypCennika           = new DataTable();
        DataTable tslWaluta              = new DataTable();
        DataTable tslSegmenty            = new DataTable();
        DataTable tslJednostkiMiary      = new DataTable();
        DataTable tslKartMag             = new DataTable();
        DataTable tslVAT                 = new DataTable();
        DataTable tslAsortyment          = new DataTable();
        /// <summary>
        /// Holds the rows of the export query; it is refilled on each SaveIt call and drives the
        /// largest loop.
        /// </summary>
        DataTable dtCennik               = new DataTable();
        
        private System.Windows.Forms.GroupBox gbTransmisjaCennika;
        private gnDateTimePicker dtpNaDzien;
        private System.Windows.Forms.Label lblNaDzien;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblKlientNazwa;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Label lblSegmentRynku;
        private System.Windows.Forms.Label lblMagazyn;
        private gnComboBoxCtrl cbSegment;
        private gnComboBoxCtrlEx cbMagazyn;
        private gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.Button btnKlient;
        private gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.Label lblWaluta;
        private gnComboBoxCtrl cbTypCennika;
        private System.Windows.Forms.Label lblTypCennika;
        private System.Windows.Forms.CheckBox chbDodajStan;
        private System.Windows.Forms.CheckBox chbBezWycofanych;
        private System.Windows.Forms.GroupBox gbNaTypCennika;
        private gnComboBoxCtrl cbCennikDocelowy;
        private System.Windows.Forms.Label lblCennikDocelowy;
        private System.Windows.Forms.Label lblKlientNazwa_CD;
        private System.Windows.Forms.Button btnKlientAdd_CD;
        private System.Windows.Forms.Label lblSegmentRynku_CD;
        private System.Windows.Forms.Label lblMagazyn_CD;
        private gnComboBoxCtrl cbSegment_CD;
        private gnComboBoxCtrlEx cbMagazyn_CD;
        private gnTextBoxCtrl tbKlient_CD;
        private System.Windows.Forms.Button btnKlient_CD;
        private gnComboBoxCtrl cbTypCennika_CD;
        private System.Windows.Forms.Label lblTypCennika_CD;
        private System.Windows.Forms.GroupBox gbOgraniczenia;
        private System.Windows.Forms.GroupBox gbPrzynaleznosc;
        private gnComboBoxCtrl cbStatusTowaru;
        private System.Windows.Forms.Label lblStatusTowaru;
        private gnComboBoxCtrl cbRodzaj;
        private System.Windows.Forms.Label lblRodzaj;
        private gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblTyp;
        private gnComboBoxCtrl cbGrupa;
        private System.Windows.Forms.Label label12;
        private gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Label lblAkronim;
        /// <summary>
        /// A plain ComboBox whose list begins with a row whose WK is NULL, shown as the "all cards"
        /// entry. Selecting that row means no WK filter is applied.
        /// </summary>
        private System.Windows.Forms.ComboBox cbWK; 
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Index 0 is the "same as source" entry of the target-list combo. With it selected,
        /// SetupFields_CD keeps the lower group disabled and SaveIt takes the target key from the
        /// source fields. The SelectedIndexChanged handler does nothing here because the combo is
        /// not focused yet.
        /// </summary>
        public F_TransmisjaCennika()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Ustawienie początkowej listy do transmisji na wartość domyślną
            cbCennikDocelowy.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads every lookup list once, from the Load handler. Each block binds its controls only
        /// when its query succeeds. Paired source and target combos get separate copies of a table.
        /// Controls bound to the same DataSource share one CurrencyManager in the form's
        /// BindingContext, so with a shared table, picking a warehouse in one combo would move the
        /// other.
        /// </summary>
        private void OpenDictionaries()
        {
            //magazyny na których znajdują się cenniki klientów
            string selSt = "select Nr_Mag, Nazwa, JK from tslMagazyn";
            // User logins see only warehouses with Dostep=1 for the current module under their
            // login; other login types see every warehouse. Apostrophes are doubled so the names
            // stay inside their SQL string literals.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                selSt += string.Format(" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n" +
                                                        "INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                                                        "INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                                                        "WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                                                        (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                                                        (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            else
                selSt += " ORDER BY Nazwa";

            // This overload reports success as a bool and hands the table back through the out
            // parameter.
            if (CommonInfo.OpenSQLDataTable(selSt, out tslMagazyn))
            {
                this.cbMagazyn.ValueMember = "Nr_Mag";
                this.cbMagazyn.DisplayMember = "Nazwa";
                this.cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
                this.cbMagazyn.DataSource = tslMagazyn;
                // Preselects the warehouse of the current context. The context ID is converted to
                // a short before it is matched against the Nr_Mag values.
                this.cbMagazyn.SelectedValue = Convert.ToInt16(CommonInfo.CurrentIDContext);

                this.cbMagazyn_CD.ValueMember = "Nr_Mag";
                this.cbMagazyn_CD.DisplayMember = "Nazwa";
                this.cbMagazyn_CD.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
                // The copy gives the target combo its own current position, as explained above.
                this.cbMagazyn_CD.DataSource = tslMagazyn.Copy();
                this.cbMagazyn_CD.SelectedValue = Convert.ToInt16(CommonInfo.CurrentIDContext);
            }

            //typ cennika
            selSt = "select VAR_Name, VAR_ValueT, VAR_ValueI from toolSysVars WHERE VAR_GROUP='TC'  ORDER BY VAR_VALUEI DESC";
            // Types are ordered by VAR_ValueI, highest first. VAR_Name is the code that
            // SetupFields and SaveIt switch on ("KL", "SR", "OD"). The display text VAR_ValueT is
            // what SaveIt compares with CE.Typ and what it writes to the XML and the file name.
            if (CommonInfo.OpenSQLDataTable(selSt, out dtTypCennika))
            {
                this.cbTypCennika.DisplayMember = "VAR_ValueT";
                this.cbTypCennika.ValueMember = "VAR_Name";
                this.cbTypCennika.DataSource = dtTypCennika;

                this.cbTypCennika_CD.DisplayMember = "VAR_ValueT";
                this.cbTypCennika_CD.ValueMember = "VAR_Name";
                this.cbTypCennika_CD.DataSource = dtTypCennika.Copy();
            }

            //Waluta cennika pusta oraz wszystkie waluty zdefiniowane w systemie
            selSt = "select NULL AS IDWaluty UNION ALL SELECT IDWaluty from tslWaluta ORDER BY IDWaluty";
            // The leading NULL row gives an empty entry. SaveIt reads empty currency text as the
            // default currency it loads from toolSysVars.
            if(CommonInfo.OpenSQLDataTable(selSt, out tslWaluta))
            {
                this.cbWaluta.DisplayMember = "IDWaluty";
                this.cbWaluta.ValueMember = "IDWaluty";
                this.cbWaluta.DataSource = tslWaluta;
            }

            //Segmenty rynku
            selSt = "select SymbolRynku, Nazwa from tslSegmenty ORDER BY Nazwa";
            // Segment symbols are the values SaveIt puts into the CE.SymbolRynku filter and the
            // XML SegmentRynku.
            if (CommonInfo.OpenSQLDataTable(selSt, out tslSegmenty))
            {
                this.cbSegment.DisplayMember = "Nazwa";
                this.cbSegment.ValueMember = "SymbolRynku";
                this.cbSegment.DataSource = tslSegmenty;

                this.cbSegment_CD.DisplayMember = "Nazwa";
                this.cbSegment_CD.ValueMember = "SymbolRynku";
                this.cbSegment_CD.DataSource = tslSegmenty.Copy();
            }

            //Wszystkie wykaptywne w magazynie karty towarów
            selSt = "(SELECT NULL AS WK, ' - wszystkie - ' AS Nazwa UNION ALL select WK, Nazwa from tslKartMag) ORDER BY Nazwa";
            // The NULL row unioned in front stands for every card. The whole union is sorted by
            // name, so that row's place in the list follows its label.
            if (CommonInfo.OpenSQLDataTable(selSt, out tslKartMag))
            {
                cbWK.DataSource = tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";

                // Restores the last card from the settings key "WK", default "-1". Text that does
                // not parse, or -1, selects the NULL row. For example, a stored "3" becomes the
                // short 3, and that row is selected if it exists.
                if (!short.TryParse(frmSettings.GetSettingValue(this, "WK", "-1"), out short xWK) || xWK == -1)
                {
                    this.cbWK.SelectedValue = DBNull.Value;
                }
                else
                {
                    this.cbWK.SelectedValue = xWK;
                }
            }

            //RodzajTowaru
            var tmpdt = CommonInfo.OpenSQLDataTable(string.Format("select distinct RodzajTowaru from tblKartOp WHERE ISNULL(RodzajTowaru,'')<>'' {0} ORDER BY RodzajTowaru",
                (this.cbWK.SelectedValue == DBNull.Value || this.cbWK.SelectedItem == null ? string.Empty : ("AND WK = " + Convert.ToInt16(this.cbWK.SelectedValue).ToString())) ));
            // Rodzaj, Grupa and Typ lists are narrowed to the card selected at this point, when
            // one is set. They are built once, and this form has no cbWK handler that rebuilds
            // them.
            this.cbRodzaj.DisplayMember = "RodzajTowaru";
            this.cbRodzaj.ValueMember = "RodzajTowaru";
            this.cbRodzaj.DataSource = tmpdt;
            // Clearing the selection means no goods-kind filter until the user picks one, because
            // SaveIt adds a condition only when SelectedItem is not null.
            this.cbRodzaj.SelectedItem = null;

            //Status
            tmpdt = new DataTable();
            // Unlike the other three lists, statuses are not narrowed by the selected card.
            tmpdt = CommonInfo.OpenSQLDataTable("select distinct StatusTowaru from tblKartOp WHERE ISNULL(StatusTowaru,'')<>'' ORDER BY StatusTowaru");
            this.cbStatusTowaru.DisplayMember = "StatusTowaru";
            this.cbStatusTowaru.ValueMember = "StatusTowaru";
            this.cbStatusTowaru.DataSource = tmpdt;
            this.cbStatusTowaru.SelectedItem = null;

            //Grupa
            tmpdt = new DataTable();
            tmpdt = CommonInfo.OpenSQLDataTable(string.Format("select distinct Grupa from tblKartOp WHERE ISNULL(Grupa,'')<>''  {0} ORDER BY Grupa",
                (this.cbWK.SelectedValue == DBNull.Value || this.cbWK.SelectedItem == null ? string.Empty : ("AND WK = " + Convert.ToInt16(this.cbWK.SelectedValue).ToString()))));
            this.cbGrupa.DisplayMember = "Grupa";
            this.cbGrupa.ValueMember = "Grupa";
            this.cbGrupa.DataSource = tmpdt;
            // Same rule as above: no group filter unless an item is chosen.
            this.cbGrupa.SelectedItem = null;

            //Typ
            tmpdt = new DataTable();
            tmpdt = CommonInfo.OpenSQLDataTable(string.Format("select distinct Typ from tblKartOp WHERE ISNULL(Typ,'')<>'' {0} ORDER BY Typ",
                (this.cbWK.SelectedValue == DBNull.Value || this.cbWK.SelectedItem == null ? string.Empty : ("AND WK = " + Convert.ToInt16(this.cbWK.SelectedValue).ToString()))));
            this.cbTyp.DisplayMember = "Typ";
            this.cbTyp.ValueMember = "Typ";
            this.cbTyp.DataSource = tmpdt;
            // Same rule for the type filter.
            this.cbTyp.SelectedItem = null;
        }

        /// <summary>
        /// Opens the client search over tblKlienci, limited to rows with Rodzaj 'F' that are their
        /// own payer (IDPlatnika NULL or equal to IDOdbiorcy). On OK, the chosen ID goes to the
        /// target box when cennikDocelowy is true and to the source box otherwise, and focus moves
        /// there.
        /// </summary>
        private void WyszukajKlienta(bool cennikDocelowy)
        {
            using (F_SearchForm frmSearch = new F_SearchForm())
            {
                frmSearch.KeyField = "IDOdbiorcy";
                frmSearch.KeyFieldVisble = true;
                frmSearch.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                // Parallel to Fields4Filter and FieldsNames: entry i of each array describes the
                // same search field.
                frmSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                frmSearch.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                frmSearch.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                frmSearch.DefaultField = "Nazwa";
                // F_SearchForm fills the <DisplayFields> and <SearchFields> placeholders itself.
                frmSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND <SearchFields> ";
                frmSearch.ConnectionString = CommonInfo.ConnectionString;

                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (cennikDocelowy)
                    {
                        // Focus does not trigger validation here, since the form's AutoValidate is
                        // Disable; the ID is checked only when SaveIt calls ValidateChildren.
                        this.tbKlient_CD.Text = Convert.ToInt32(frmSearch.KeyValue).ToString();
                        this.tbKlient_CD.Focus();
                    }
                    else
                    {
                        this.tbKlient.Text = Convert.ToInt32(frmSearch.KeyValue).ToString();
                        this.tbKlient.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the new-client form with -1 and, on OK, writes the new client's CurrIDOdbiorcy
        /// into the source or the target box, as WyszukajKlienta does.
        /// </summary>
        private void AddKlient(bool cennikDocelowy)
        {
            using (TorsaTec.F_Klienci_Add frmKlienci = new TorsaTec.F_Klienci_Add(-1))
            {
                if (frmKlienci.ShowDialog() == DialogResult.OK)
                {
                    if (cennikDocelowy)
                    {
                        this.tbKlient_CD.Text = Convert.ToInt32(frmKlienci.CurrIDOdbiorcy).ToString();
                        this.tbKlient_CD.Focus();
                    }
                    else
                    {
                        this.tbKlient.Text = Convert.ToInt32(frmKlienci.CurrIDOdbiorcy).ToString();
                        this.tbKlient.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Builds and writes the export. Validation comes first. The lookup tables and the price
        /// query come next. Then an empty result stops early. After that come the XML header, five
        /// conversion loops and the file dialog. Past the empty-result check, the form closes
        /// whether or not a file was written.
        /// </summary>
        private void SaveIt()
        {
            // Runs every Validating handler below. Handlers of disabled inputs return at once, so
            // only the fields that SetupFields and SetupFields_CD enabled can block the save.
            if (!this.ValidateChildren())
                return;
            string selSt = "select JM, Nazwa, Precyzja, JednMN from tslJednostkaMiary ORDER BY JM";
            // The system's default currency code. An empty cbWaluta stands for it, both in the
            // filter and in the XML IDWaluty.
            string WAL_PLN = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL("SELECT VAR_ValueT FROM toolSysVars WHERE VAR_Group = 'WAL' AND VAR_Name = 'PL'"));
            tslJednostkiMiary = new DataTable();
            // The lookup tables are re-read on every save with the columns the XML needs, which
            // differ from the columns OpenDictionaries loaded.
            tslJednostkiMiary = CommonInfo.OpenSQLDataTable(selSt);

            selSt = "SELECT WK, Nazwa, TypKartoteki, KartProdFK FROM tslKartMag ORDER BY WK";
            tslKartMag = new DataTable();
            tslKartMag = CommonInfo.OpenSQLDataTable(selSt);

            selSt = "select VAT, Aktualny, WYmaganeKWiU, OdwrotneObciazenie from tslVAT ORDER BY VAT";
            tslVAT = new DataTable();
            tslVAT = CommonInfo.OpenSQLDataTable(selSt);

            selSt = "select Asortyment, ParentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak from tslAsortyment ORDER BY AsortNamePath+Nazwa";
            tslAsortyment = new DataTable();
            tslAsortyment = CommonInfo.OpenSQLDataTable(selSt);

            // Stock per card and index in the current context warehouse, summed over documents
            // issued strictly before the chosen day. Quantities add when the document code's
            // Rodzaj is 1 and subtract otherwise. For example, a receipt of 10 and an issue of 3
            // give Stan 7. The LEFT JOIN keeps goods with no documents, and their Stan is NULL.
            string SelectStanPart =
                string.Format("LEFT JOIN\r\n" +
                                "(\r\n" +
                                    "select DS.WK, DS.Indeks, SUM(CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE -DS.Ilosc END) AS Stan from tblDokMagSzcz DS\r\n" +
                                    "INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag\r\n" +
                                    "INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\n" +
                                    "WHERE DM.Nr_Mag={0} AND DM.DataWystawienia<'{1:yyyyMMdd}'\r\n" +
                                    "GROUP BY DS.WK, DS.Indeks\r\n" +
                                ") tabSB ON tabSB.WK= KO.WK AND tabSB.Indeks = KO.Indeks ", CommonInfo.CurrentIDContext, this.dtpNaDzien.Value);

            // Placeholders: {0} is the day, {1} the type's display text, {2} the optional stock
            // join, {3} the optional Stan column and {4} the optional withdrawn-goods filter. A
            // price row matches when WazneOd is on or before the day and WazneDo is empty or on or
            // after it.
            selSt = "select CE.UID, CE.WK, KM.Nazwa AS KartMag_Nazwa, KM.TypKartoteki As KartMag_Typ, CE.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.JM, KO.VAT, KO.WymaganeHDI, CE.WazneOd, CE.WazneDo, CE.CenaZbytuNetto, CE.CenaZbytuBrutto, KO.Asortyment, KO.AsortNamePath, KO.AsortymentNazwa, KO.Wycofany {3} from tblCennik CE\r\n" +
                    "INNER JOIN tblKartOp KO ON KO.WK=CE.WK AND KO.Indeks = CE.Indeks\r\n" +
                    "INNER JOIN tslKartMag KM ON KM.WK = CE.WK\r\n" +
                    "{2}\r\n" +
                    "WHERE CE.WazneOd<='{0:yyyyMMdd}' AND (CE.WazneDo IS NULL OR CE.WazneDo>='{0:yyyyMMdd}') AND CE.Typ='{1}' {4}";
            // The stock join and the Stan column are added together, so Stan exists in dtCennik
            // exactly when chbDodajStan is checked; the Cenniki loop relies on that.
            selSt = string.Format(selSt
                                    , this.dtpNaDzien.Value
                                    , this.cbTypCennika.Text == null ? string.Empty : this.cbTypCennika.Text.Replace("'", "''")
                                    , (this.chbDodajStan.Checked ? SelectStanPart : string.Empty)
                                    , (this.chbDodajStan.Checked ? ", tabSB.Stan " : string.Empty)
                                    , (this.chbBezWycofanych.Checked ? " AND KO.Wycofany=0" : string.Empty));

            // With an empty currency, or the default one, rows with NULL Waluta also match. Any
            // other code must match exactly. For example, an empty box accepts rows whose Waluta
            // is NULL or equals WAL_PLN.
            if (this.cbWaluta.Text == string.Empty || this.cbWaluta.Text == WAL_PLN)
                selSt += string.Format(" AND (CE.Waluta IS NULL OR CE.Waluta = '{0}')", WAL_PLN.Replace("'", "''"));
            else
                selSt += string.Format(" AND (CE.Waluta = '{0}')", this.cbWaluta.Text.Replace("'", "''"));

            // The source type adds its own key: a client ID, a segment symbol or a warehouse
            // number. Any other code adds no key, so every price of that type is taken.
            switch (this.cbTypCennika.SelectedValue as string ?? string.Empty)
            {
                case "KL":
                    selSt += string.Format(" AND CE.IDOdbiorcy={0}", this.tbKlient.TextAsInt());
                    break;
                case "SR":
                    selSt += string.Format(" AND CE.SymbolRynku='{0}'", (this.cbSegment.SelectedValue as string ?? string.Empty).Replace("'", "''"));
                    break;
                case "OD":
                    selSt += string.Format(" AND CE.Nr_Mag={0}", Convert.ToInt16(this.cbMagazyn.SelectedValue));
                    break;
                default:
                    break;
            }
            
            // Export limits are appended as AND conditions. The goods-kind, group, type and status
            // filters compare the combo's Text rather than its SelectedValue.
            string filtrKartyAnalityki = string.Empty;
            if (this.cbWK.SelectedValue != null && this.cbWK.SelectedValue != DBNull.Value)
                filtrKartyAnalityki += " AND CE.WK="+ Convert.ToInt16(this.cbWK.SelectedValue).ToString();

            if (this.tbAkronim.TextLength > 0)
                filtrKartyAnalityki += " AND KO.Akronim='"+this.tbAkronim.Text.Replace("'", "''")+"'";

            if (this.cbRodzaj.SelectedItem != null)
                filtrKartyAnalityki += " AND KO.RodzajTowaru='" + this.cbRodzaj.Text.Replace("'", "''") + "'";

            if (this.cbGrupa.SelectedItem != null)
                filtrKartyAnalityki += " AND KO.Grupa='" + this.cbGrupa.Text.Replace("'", "''") + "'";

            if (this.cbTyp.SelectedItem != null)
                filtrKartyAnalityki += " AND KO.Typ='" + this.cbTyp.Text.Replace("'", "''") + "'";

            if (this.cbStatusTowaru.SelectedItem != null)
                filtrKartyAnalityki += " AND KO.StatusTowaru='" + this.cbStatusTowaru.Text.Replace("'", "''") + "'";
            selSt += filtrKartyAnalityki;

            // Sorting by card and index fixes the order of the entries in the XML.
            selSt += " ORDER BY CE.WK, CE.Indeks";
            dtCennik = CommonInfo.OpenSQLDataTable(selSt);
            // No matching rows: the message is shown and the method returns before the progress
            // bar or file dialog appears, leaving the form open.
            if (dtCennik.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania dla podanych kryteriów");
                return;
            }
            this.pbProgress.Minimum = 0;
            this.pbProgress.Value = 0;
            // Each of the five loops below advances the bar by one per row, so the maximum is the
            // sum of their row counts. For example, 100 prices, 3 cards, 5 units, 20 assortments
            // and 4 VAT rates give 132.
            this.pbProgress.Maximum = dtCennik.Rows.Count + tslKartMag.Rows.Count + tslJednostkiMiary.Rows.Count + tslAsortyment.Rows.Count + tslVAT.Rows.Count;
            this.pbProgress.Visible = true;

            //pelny opis parametrow pliku w MWXMLDefs.cs
            P88XMLCennik xml = new P88XMLCennik();
            List<P88XMLCennik.Cennik> Cenniki = new List<P88XMLCennik.Cennik>();
            List<P88XMLJednostkaMiary> jm = new List<P88XMLJednostkaMiary>();
            List<P88XMLKartMag> km = new List<P88XMLKartMag>();
            List<P88XMLVAT> vat = new List<P88XMLVAT>();
            List<P88XMLAsortyment> ass = new List<P88XMLAsortyment>();

            xml.NaDzien = (DateTime)this.dtpNaDzien.Value;
            // An empty currency box is written as the default currency read above.
            xml.IDWaluty = this.cbWaluta.Text == string.Empty ? WAL_PLN : this.cbWaluta.Text;
            // The type text comes from the source combo when the target is "same as source" (index
            // 0), and from the lower combo otherwise.
            xml.TypCennika = this.cbCennikDocelowy.SelectedIndex == 0 ? this.cbTypCennika.Text : this.cbTypCennika_CD.Text;

            // Only the key matching the chosen type is set: client ID, segment or warehouse. The
            // other two keep their defaults.
            if (this.cbCennikDocelowy.SelectedIndex == 0)
            {
                //Definicja cennika docelowego na takim samym jak cennik żródłowy - eksport 1 do 1
                switch (this.cbTypCennika.SelectedValue as string ?? string.Empty)
                {
                    case "KL":
                        xml.IDKlienta = this.tbKlient.TextAsInt();
                        break;
                    case "SR":
                        xml.SegmentRynku = this.cbSegment.SelectedValue as string ?? string.Empty;
                        break;
                    case "OD":
                        xml.NrMag = Convert.ToInt16(this.cbMagazyn.SelectedValue);
                        break;
                }
            }
            else
            {
                //Definicja cennika docelowego wskazanego na dole ekranu
                switch (this.cbTypCennika_CD.SelectedValue as string ?? string.Empty)
                {
                    case "KL":
                        xml.IDKlienta = this.tbKlient_CD.TextAsInt();
                        break;
                    case "SR":
                        xml.SegmentRynku = this.cbSegment_CD.SelectedValue as string ?? string.Empty;
                        break;
                    case "OD":
                        xml.NrMag = Convert.ToInt16(this.cbMagazyn_CD.SelectedValue);
                        break;
                }
            }

            // Each loop copies one table row by row into its XML class. DoEvents lets the progress
            // bar repaint, and it also lets other input through during the export.
            for (int i = 0; i < tslJednostkiMiary.Rows.Count; i++)
            {
                P88XMLJednostkaMiary jeden = new P88XMLJednostkaMiary();
                jeden.JM = tslJednostkiMiary.Rows[i]["JM"] as string ?? string.Empty;
                jeden.Nazwa = tslJednostkiMiary.Rows[i]["Nazwa"] as string ?? string.Empty;
                // Precyzja must hold a number; Convert.ToInt16 throws on a DBNull value.
                jeden.Precyzja = Convert.ToInt16(tslJednostkiMiary.Rows[i]["Precyzja"]);
                // A NULL JednMN leaves JednJM at its default instead of writing an empty string.
                if (tslJednostkiMiary.Rows[i]["JednMN"] != DBNull.Value)
                {
                    jeden.JednJM = tslJednostkiMiary.Rows[i]["JednMN"] as string ?? string.Empty;
                }
                jm.Add(jeden);
                pbProgress.Increment(1);
                System.Windows.Forms.Application.DoEvents();
            }
            xml.JednostkiMiary = jm;

            for (int i = 0; i < tslKartMag.Rows.Count; i++)
            {
                P88XMLKartMag jeden = new P88XMLKartMag();
                jeden.WK = Convert.ToInt16(tslKartMag.Rows[i]["WK"]);
                jeden.Nazwa = tslKartMag.Rows[i]["Nazwa"] as string ?? string.Empty;
                jeden.TypKartoteki = Convert.ToByte(tslKartMag.Rows[i]["TypKartoteki"]);
                jeden.KartProdFK = Convert.ToBoolean(tslKartMag.Rows[i]["KartProdFK"]);
                km.Add(jeden);
                pbProgress.Increment(1);
                System.Windows.Forms.Application.DoEvents();
            }
            xml.KartMag = km;

            for (int i = 0; i < tslVAT.Rows.Count; i++)
            {
                P88XMLVAT jeden = new P88XMLVAT();
                jeden.VAT = tslVAT.Rows[i]["VAT"] as string ?? string.Empty;
                jeden.Aktualny = Convert.ToBoolean(tslVAT.Rows[i]["Aktualny"]);
                jeden.WymaganeKWIU = Convert.ToBoolean(tslVAT.Rows[i]["WymaganeKWIU"]);
                jeden.OdwrotneObciazenie = Convert.ToBoolean(tslVAT.Rows[i]["OdwrotneObciazenie"]);
                vat.Add(jeden);
                pbProgress.Increment(1);
                System.Windows.Forms.Application.DoEvents();
            }
            xml.StawkiVAT = vat;

            for (int i = 0; i < tslAsortyment.Rows.Count; i++)
            {
                P88XMLAsortyment jeden = new P88XMLAsortyment();
                jeden.Asortyment = Convert.ToInt32(tslAsortyment.Rows[i]["Asortyment"]);
                // ParentID is NULL for assortments without a parent, and then the XML field keeps
                // its default.
                if (tslAsortyment.Rows[i]["ParentID"] != DBNull.Value)
                    jeden.ParentID = Convert.ToInt32(tslAsortyment.Rows[i]["ParentID"]);
                jeden.AsortNamePath = tslAsortyment.Rows[i]["AsortNamePath"] as string ?? string.Empty;
                jeden.AsortRecPath = tslAsortyment.Rows[i]["AsortRecPath"] as string ?? string.Empty;
                jeden.Typ = tslAsortyment.Rows[i]["Typ"] as string ?? string.Empty;
                jeden.Nazwa = tslAsortyment.Rows[i]["Nazwa"] as string ?? string.Empty;
                jeden.ProwadzDateWaznosci = Convert.ToByte(tslAsortyment.Rows[i]["ProwadzDateWaznosci"]);
                jeden.NadrzEANOpak = Convert.ToByte(tslAsortyment.Rows[i]["NadrzEANOpak"]);
                ass.Add(jeden);
                pbProgress.Increment(1);
                System.Windows.Forms.Application.DoEvents();
            }
            xml.Asortymenty = ass;

            // The direct casts need exact column types: Guid for UID, DateTime for the dates,
            // decimal for prices and int for Asortyment. Any other type throws
            // InvalidCastException, which nothing here catches.
            for (int i = 0; i < dtCennik.Rows.Count; i++)
            {
                P88XMLCennik.Cennik jeden = new P88XMLCennik.Cennik();
                jeden.UID = (Guid)dtCennik.Rows[i]["UID"];

                jeden.WK = Convert.ToInt16(dtCennik.Rows[i]["WK"]);
                jeden.KartMag_Nazwa = dtCennik.Rows[i]["KartMag_Nazwa"] as string ?? string.Empty;
                jeden.KartMag_Typ = Convert.ToInt16(dtCennik.Rows[i]["KartMag_Typ"]);
                jeden.Indeks = dtCennik.Rows[i]["Indeks"] as string ?? string.Empty;
                jeden.Nazwa = dtCennik.Rows[i]["Nazwa"] as string ?? string.Empty;
                jeden.KodKreskowy = dtCennik.Rows[i]["KodKreskowy"] as string ?? string.Empty;
                // A NULL description leaves Opis unset, as with JednJM above.
                if (dtCennik.Rows[i]["Opis"] != DBNull.Value)
                {
                    jeden.Opis = dtCennik.Rows[i]["Opis"] as string ?? string.Empty;
                }
                jeden.JM = dtCennik.Rows[i]["JM"] as string ?? string.Empty;
                jeden.VAT = dtCennik.Rows[i]["VAT"] as string ?? string.Empty;
                jeden.WymaganeHDI = Convert.ToInt16(dtCennik.Rows[i]["WymaganeHDI"]);
                jeden.WazneOd = (DateTime)dtCennik.Rows[i]["WazneOd"];
                // An open-ended price row, with WazneDo NULL, leaves WazneDo unset in the XML.
                if(dtCennik.Rows[i]["WazneDo"] != DBNull.Value)
                {
                    jeden.WazneDo = (DateTime)dtCennik.Rows[i]["WazneDo"];
                }
                jeden.CenaZbytuNetto = (decimal)dtCennik.Rows[i]["CenaZbytuNetto"];
                jeden.CenaZbytuBrutto = (decimal)dtCennik.Rows[i]["CenaZbytuBrutto"];
                jeden.Asortyment = (int)dtCennik.Rows[i]["Asortyment"];
                jeden.AsortymentSciezka = dtCennik.Rows[i]["AsortNamePath"] as string ?? string.Empty;
                jeden.AsortymentNazwa = dtCennik.Rows[i]["AsortymentNazwa"] as string ?? string.Empty;
                jeden.Wycofany = Convert.ToByte(dtCennik.Rows[i]["Wycofany"]);

                // Stan is read only when the checkbox is on, because only then does the query
                // return that column. A NULL, meaning a product with no documents before the day,
                // is exported as 0.
                if (chbDodajStan.Checked)
                {
                    if (dtCennik.Rows[i]["Stan"] == DBNull.Value)
                        jeden.Stan = default(decimal);
                    else
                        jeden.Stan = (decimal)dtCennik.Rows[i]["Stan"];
                }

                Cenniki.Add(jeden);

                pbProgress.Increment(1);
                System.Windows.Forms.Application.DoEvents();
            }

            xml.Cenniki = Cenniki;
            // The bar is hidden before the file dialog opens, so it is never visible while the
            // user picks a file.
            this.pbProgress.Visible = false;

            using (SaveFileDialog SaveFileDlg = new SaveFileDialog())
            {
                // Starts in the folder stored under "XMLTransFldr", or on the desktop when that
                // setting is absent.
                string plikZapisu = frmSettings.GetSettingValue("XMLTransFldr", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                SaveFileDlg.InitialDirectory = plikZapisu;
                SaveFileDlg.DefaultExt = "xml";
                // The suggested name is Cennik_, then the source type text, then the day as
                // yyyyMMdd. The default extension xml is added by the dialog.
                SaveFileDlg.FileName = $"Cennik_{this.cbTypCennika.Text}_{this.dtpNaDzien.Value:yyyyMMdd}";
                if (SaveFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        using (System.IO.StreamWriter MyFile = new System.IO.StreamWriter(SaveFileDlg.FileName))
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            // The single empty prefix-to-namespace mapping is the namespace set
                            // handed to the serializer below.
                            ns.Add("", "");
                            XmlSerializer<P88XMLCennik> xs = new XmlSerializer<P88XMLCennik>();
                            xs.Serialize(MyFile, xml, ns);
                            MyFile.Flush();
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
            }

            // Reached after every path past the empty-result check, including a cancelled file
            // dialog and a failed write.
            this.Close();
        }

        /// <summary>
        /// Disables every source-key input, then enables the one the selected type needs and clears
        /// the others, so their validators skip them and SaveIt ignores them. KL enables the client
        /// box and its buttons, SR the segment combo, OD the warehouse combo, and any other code
        /// leaves all disabled and cleared.
        /// </summary>
        private void SetupFields()
        {
            //ustawienie początkowe - wszystko nieaktywne
            this.btnKlient.Enabled = false;
            this.btnKlientAdd.Enabled = false;
            this.tbKlient.Enabled = false;
            this.lblSegmentRynku.Enabled = false;
            this.cbSegment.Enabled = false;
            this.lblMagazyn.Enabled = false;
            this.cbMagazyn.Enabled = false;
            // The switch reads the type code from SelectedValue, the same value SaveIt switches
            // on.
            switch (this.cbTypCennika.SelectedValue as string ?? string.Empty)
            {
                case "KL":
                    this.btnKlient.Enabled = true;
                    this.btnKlientAdd.Enabled = true;
                    this.tbKlient.Enabled = true;
                    this.cbMagazyn.SelectedItem = null;
                    this.cbSegment.SelectedItem = null;
                    break;
                case "SR":
                    this.lblSegmentRynku.Enabled = true;
                    this.cbSegment.Enabled = true;
                    this.cbMagazyn.SelectedItem = null;
                    // Clearing the client text and its name label when leaving KL keeps a stale ID
                    // from reappearing if KL is chosen again.
                    this.tbKlient.Text = string.Empty;
                    this.lblKlientNazwa.Text = string.Empty;
                    break;
                case "OD":
                    this.lblMagazyn.Enabled = true;
                    this.cbMagazyn.Enabled = true;
                    this.cbSegment.SelectedItem = null;
                    this.tbKlient.Text = string.Empty;
                    this.lblKlientNazwa.Text = string.Empty;
                    break;
                default:
                    this.tbKlient.Text = string.Empty;
                    this.btnKlient.Enabled = false;
                    this.btnKlientAdd.Enabled = false;
                    this.tbKlient.Enabled = false;
                    this.cbSegment.SelectedItem = null;
                    this.lblSegmentRynku.Enabled = false;
                    this.cbSegment.Enabled = false;
                    this.cbMagazyn.SelectedItem = null;
                    this.lblMagazyn.Enabled = false;
                    this.cbMagazyn.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Does the same for the target group, but only when cbCennikDocelowy's index is 1. At
        /// index 0 the whole group, type combo included, stays disabled, so its values are neither
        /// validated nor read by SaveIt.
        /// </summary>
        private void SetupFields_CD()
        {
            //ustawienie początkowe - wszystko nieaktywne
            this.cbTypCennika_CD.Enabled = false;
            this.lblTypCennika_CD.Enabled = false;
            this.btnKlient_CD.Enabled = false;
            this.btnKlientAdd_CD.Enabled = false;
            this.tbKlient_CD.Enabled = false;
            this.lblSegmentRynku_CD.Enabled = false;
            this.cbSegment_CD.Enabled = false;
            this.lblMagazyn_CD.Enabled = false;
            this.cbMagazyn_CD.Enabled = false;
            // Values left in the lower group when switching back to index 0 are not cleared, only
            // disabled.
            if (this.cbCennikDocelowy.SelectedIndex == 1)
            {
                this.cbTypCennika_CD.Enabled = true;
                this.lblTypCennika_CD.Enabled = true;
                switch (this.cbTypCennika_CD.SelectedValue as string ?? string.Empty)
                {
                    case "KL":
                        this.btnKlient_CD.Enabled = true;
                        this.btnKlientAdd_CD.Enabled = true;
                        this.tbKlient_CD.Enabled = true;
                        this.cbMagazyn_CD.SelectedItem = null;
                        this.cbSegment_CD.SelectedItem = null;
                        break;
                    case "SR":
                        this.lblSegmentRynku_CD.Enabled = true;
                        this.cbSegment_CD.Enabled = true;
                        this.cbMagazyn_CD.SelectedItem = null;
                        this.tbKlient_CD.Text = string.Empty;
                        this.lblKlientNazwa_CD.Text = string.Empty;
                        break;
                    case "OD":
                        this.lblMagazyn_CD.Enabled = true;
                        this.cbMagazyn_CD.Enabled = true;
                        this.cbSegment_CD.SelectedItem = null;
                        this.tbKlient_CD.Text = string.Empty;
                        this.lblKlientNazwa_CD.Text = string.Empty;
                        break;
                    default:
                        this.tbKlient_CD.Text = string.Empty;
                        this.btnKlient_CD.Enabled = false;
                        this.btnKlientAdd_CD.Enabled = false;
                        this.tbKlient_CD.Enabled = false;
                        this.cbSegment_CD.SelectedItem = null;
                        this.lblSegmentRynku_CD.Enabled = false;
                        this.cbSegment_CD.Enabled = false;
                        this.cbMagazyn_CD.SelectedItem = null;
                        this.lblMagazyn_CD.Enabled = false;
                        this.cbMagazyn_CD.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The settings store must exist before OpenDictionaries reads the saved card from it. The
        /// field setup runs after the lists are bound, so the type combos already hold their first
        /// entries.
        /// </summary>
        private void F_TransmisjaCennika_Load(object sender, System.EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);

            this.OpenDictionaries();
            // Defaults the "on day" date to today, with no time part, matching the yyyyMMdd
            // comparisons in SaveIt.
            this.dtpNaDzien.Value = DateTime.Now.Date;

            SetupFields();
            SetupFields_CD();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. Search and add act only
        /// when one of the two client boxes has focus. Exit cancels and closes, and Save goes
        /// through the same guard as the button. Any key found in the accelerator table is marked
        /// handled, even when nothing was done.
        /// </summary>
        private void F_TransmisjaCennika_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        if (tbKlient.Focused)
                            WyszukajKlienta(false);
                        else if (tbKlient_CD.Focused)
                            WyszukajKlienta(true);
                        break;
                    case Accelerators.InsertDict:
                        if (tbKlient.Focused)
                            AddKlient(false);
                        else if (tbKlient_CD.Focused)
                            AddKlient(true);
                        break;
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveItOnce();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveItOnce();
        }

        /// <summary>
        /// Runs the export unless one is already running: its DoEvents lets a second Save
        /// through, which would export again and close the form under the running loops.
        /// </summary>
        private void SaveItOnce()
        {
            if (_zapisTrwa)
                return;
            _zapisTrwa = true;
            try { SaveIt(); }
            finally { _zapisTrwa = false; }
        }

        /// <summary>
        /// SelectionChangeCommitted fires for user choices only, so setting the source type from
        /// code does not rerun the field setup.
        /// </summary>
        private void cbTypCennika_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //ustawienie aktywności odpowiednich do typu pól
            SetupFields();
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            this.WyszukajKlienta(false);
        }

        private void btnKlient_CD_Click(object sender, EventArgs e)
        {
            this.WyszukajKlienta(true);
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            this.AddKlient(false);
        }

        private void btnKlientAdd_CD_Click(object sender, EventArgs e)
        {
            this.AddKlient(true);
        }

        /// <summary>
        /// The focus check limits the refresh to user changes; the programmatic selection in the
        /// constructor does not trigger it.
        /// </summary>
        private void cbCennikDocelowy_SelectedIndexChanged(object sender, EventArgs e)
        {
            //jesli focus jest zmianie indeksu to znaczy że element comboboksa został zmieniony
            if (this.cbCennikDocelowy.Focused)
                SetupFields_CD();
        }

        /// <summary>
        /// Same focus rule for the target type combo.
        /// </summary>
        private void cbTypCennika_CD_SelectedIndexChanged(object sender, EventArgs e)
        {
            //jesli focus jest zmianie indeksu to znaczy że element comboboksa został zmieniony
            if (this.cbTypCennika_CD.Focused)
                SetupFields_CD();
        }

        /// <summary>
        /// Skipped while the warehouse combo is disabled. Otherwise a warehouse must be selected,
        /// and typed text without a matching item fails. The error mark is cleared in the Validated
        /// handler that follows.
        /// </summary>
        private void cbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            if (!this.cbMagazyn.Enabled)
                return;
            e.Cancel = cbMagazyn.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbMagazyn, "Nie wybrano prawidłowo magazynu");
        }

        private void cbMagazyn_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn, string.Empty);
        }

        /// <summary>
        /// Same rule as the warehouse check, applied to the source segment.
        /// </summary>
        private void cbSegment_Validating(object sender, CancelEventArgs e)
        {
            if (!this.cbSegment.Enabled)
                return;
            e.Cancel = cbSegment.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbSegment, "Nie wybrano prawidłowo segmentu rynku");
        }

        private void cbSegment_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSegment, string.Empty);
        }

        /// <summary>
        /// An enabled client box must hold a positive ID; TextAsInt results of 0 or less fail.
        /// </summary>
        private void tbKlient_Validating(object sender, CancelEventArgs e)
        {
            if (!this.tbKlient.Enabled)
                return;
            e.Cancel = this.tbKlient.TextAsInt() <= 0;
            if (e.Cancel)
                errorProv.SetError(tbKlient, "Wpisz ID Płatnika");
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient, string.Empty);
        }

        /// <summary>
        /// Runs even though the currency combo is never disabled. The empty first row counts as a
        /// selected item, so leaving it empty passes.
        /// </summary>
        private void cbWaluta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbWaluta.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbWaluta, "Wybierz walutę z listy lub zostaw puste dla domyślnej");
        }

        private void cbWaluta_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbWaluta, string.Empty);
        }

        /// <summary>
        /// Same positive-ID rule for the target client box, checked only while the target group is
        /// set to KL.
        /// </summary>
        private void tbKlient_CD_Validating(object sender, CancelEventArgs e)
        {
            if (!this.tbKlient_CD.Enabled)
                return;
            e.Cancel = this.tbKlient_CD.TextAsInt() <= 0;
            if (e.Cancel)
                errorProv.SetError(tbKlient_CD, "Wpisz ID Płatnika docelowego");
        }

        private void tbKlient_CD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKlient_CD, string.Empty);
        }

        /// <summary>
        /// Same warehouse rule for the target list.
        /// </summary>
        private void cbMagazyn_CD_Validating(object sender, CancelEventArgs e)
        {
            if (!this.cbMagazyn_CD.Enabled)
                return;
            e.Cancel = cbMagazyn_CD.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbMagazyn_CD, "Nie wybrano prawidłowo magazynu docelowego");
        }

        private void cbMagazyn_CD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbMagazyn_CD, string.Empty);
        }

        /// <summary>
        /// Same segment rule for the target list.
        /// </summary>
        private void cbSegment_CD_Validating(object sender, CancelEventArgs e)
        {
            if (!cbSegment_CD.Enabled)
                return;
            e.Cancel = cbSegment_CD.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbSegment_CD, "Nie wybrano prawidłowo segmentu rynku docelowego");
        }

        private void cbSegment_CD_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSegment_CD, string.Empty);
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the error provider, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The form disables automatic validation, previews keys, uses btnExit
        /// as its cancel button, and gives the client buttons CausesValidation false so they work
        /// while a field is invalid. The IDODbiorcy member names set here on the warehouse and
        /// segment combos are replaced in OpenDictionaries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransmisjaCennika));
            this.gbTransmisjaCennika = new System.Windows.Forms.GroupBox();
            this.cbCennikDocelowy = new gnCommonControls.gnComboBoxCtrl();
            this.lblCennikDocelowy = new System.Windows.Forms.Label();
            this.chbBezWycofanych = new System.Windows.Forms.CheckBox();
            this.chbDodajStan = new System.Windows.Forms.CheckBox();
            this.lblKlientNazwa = new System.Windows.Forms.Label();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.lblSegmentRynku = new System.Windows.Forms.Label();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.cbSegment = new gnCommonControls.gnComboBoxCtrl();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.cbTypCennika = new gnCommonControls.gnComboBoxCtrl();
            this.lblTypCennika = new System.Windows.Forms.Label();
            this.dtpNaDzien = new gnCommonControls.gnDateTimePicker();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbNaTypCennika = new System.Windows.Forms.GroupBox();
            this.lblKlientNazwa_CD = new System.Windows.Forms.Label();
            this.btnKlientAdd_CD = new System.Windows.Forms.Button();
            this.lblSegmentRynku_CD = new System.Windows.Forms.Label();
            this.lblMagazyn_CD = new System.Windows.Forms.Label();
            this.cbSegment_CD = new gnCommonControls.gnComboBoxCtrl();
            this.cbMagazyn_CD = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbKlient_CD = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient_CD = new System.Windows.Forms.Button();
            this.cbTypCennika_CD = new gnCommonControls.gnComboBoxCtrl();
            this.lblTypCennika_CD = new System.Windows.Forms.Label();
            this.gbOgraniczenia = new System.Windows.Forms.GroupBox();
            this.gbPrzynaleznosc = new System.Windows.Forms.GroupBox();
            this.cbStatusTowaru = new gnCommonControls.gnComboBoxCtrl();
            this.lblStatusTowaru = new System.Windows.Forms.Label();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.lblAkronim = new System.Windows.Forms.Label();
            this.cbWK = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label lblWK = new System.Windows.Forms.Label();
            this.gbTransmisjaCennika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbNaTypCennika.SuspendLayout();
            this.gbOgraniczenia.SuspendLayout();
            this.gbPrzynaleznosc.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTransmisjaCennika
            // 
            this.gbTransmisjaCennika.Controls.Add(this.cbCennikDocelowy);
            this.gbTransmisjaCennika.Controls.Add(this.lblCennikDocelowy);
            this.gbTransmisjaCennika.Controls.Add(this.chbBezWycofanych);
            this.gbTransmisjaCennika.Controls.Add(this.chbDodajStan);
            this.gbTransmisjaCennika.Controls.Add(this.lblKlientNazwa);
            this.gbTransmisjaCennika.Controls.Add(this.btnKlientAdd);
            this.gbTransmisjaCennika.Controls.Add(this.lblSegmentRynku);
            this.gbTransmisjaCennika.Controls.Add(this.lblMagazyn);
            this.gbTransmisjaCennika.Controls.Add(this.cbSegment);
            this.gbTransmisjaCennika.Controls.Add(this.cbMagazyn);
            this.gbTransmisjaCennika.Controls.Add(this.tbKlient);
            this.gbTransmisjaCennika.Controls.Add(this.btnKlient);
            this.gbTransmisjaCennika.Controls.Add(this.cbWaluta);
            this.gbTransmisjaCennika.Controls.Add(this.lblWaluta);
            this.gbTransmisjaCennika.Controls.Add(this.cbTypCennika);
            this.gbTransmisjaCennika.Controls.Add(this.lblTypCennika);
            this.gbTransmisjaCennika.Controls.Add(this.dtpNaDzien);
            this.gbTransmisjaCennika.Controls.Add(this.lblNaDzien);
            this.gbTransmisjaCennika.Location = new System.Drawing.Point(12, 12);
            this.gbTransmisjaCennika.Name = "gbTransmisjaCennika";
            this.gbTransmisjaCennika.Size = new System.Drawing.Size(733, 211);
            this.gbTransmisjaCennika.TabIndex = 0;
            this.gbTransmisjaCennika.TabStop = false;
            this.gbTransmisjaCennika.Text = " Transmisja cennika";
            // 
            // cbCennikDocelowy
            // 
            this.cbCennikDocelowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCennikDocelowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCennikDocelowy.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCennikDocelowy.FormattingEnabled = true;
            this.cbCennikDocelowy.Items.AddRange(new object[] {
            "taki jak źródłowy",
            "zdefiniowany wg parametrów poniżej"});
            this.cbCennikDocelowy.Location = new System.Drawing.Point(152, 179);
            this.cbCennikDocelowy.Name = "cbCennikDocelowy";
            this.cbCennikDocelowy.Size = new System.Drawing.Size(348, 23);
            this.cbCennikDocelowy.TabIndex = 1;
            this.cbCennikDocelowy.SelectedIndexChanged += new System.EventHandler(this.cbCennikDocelowy_SelectedIndexChanged);
            // 
            // lblCennikDocelowy
            // 
            this.lblCennikDocelowy.AutoSize = true;
            this.lblCennikDocelowy.Location = new System.Drawing.Point(18, 179);
            this.lblCennikDocelowy.Name = "lblCennikDocelowy";
            this.lblCennikDocelowy.Size = new System.Drawing.Size(102, 15);
            this.lblCennikDocelowy.TabIndex = 0;
            this.lblCennikDocelowy.Text = "Cennik docelowy:";
            // 
            // chbBezWycofanych
            // 
            this.chbBezWycofanych.AutoSize = true;
            this.chbBezWycofanych.Location = new System.Drawing.Point(514, 41);
            this.chbBezWycofanych.Name = "chbBezWycofanych";
            this.chbBezWycofanych.Size = new System.Drawing.Size(111, 19);
            this.chbBezWycofanych.TabIndex = 15;
            this.chbBezWycofanych.Text = "bez wycofanych";
            this.chbBezWycofanych.UseVisualStyleBackColor = true;
            // 
            // chbDodajStan
            // 
            this.chbDodajStan.AutoSize = true;
            this.chbDodajStan.Location = new System.Drawing.Point(514, 20);
            this.chbDodajStan.Name = "chbDodajStan";
            this.chbDodajStan.Size = new System.Drawing.Size(203, 19);
            this.chbDodajStan.TabIndex = 14;
            this.chbDodajStan.Text = "dodaj stan bieżącego magazynu";
            this.chbDodajStan.UseVisualStyleBackColor = true;
            // 
            // lblKlientNazwa
            // 
            this.lblKlientNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblKlientNazwa.Location = new System.Drawing.Point(235, 92);
            this.lblKlientNazwa.Name = "lblKlientNazwa";
            this.lblKlientNazwa.Size = new System.Drawing.Size(411, 20);
            this.lblKlientNazwa.TabIndex = 9;
            this.lblKlientNazwa.Text = "...";
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(108, 90);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 7;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // lblSegmentRynku
            // 
            this.lblSegmentRynku.AutoSize = true;
            this.lblSegmentRynku.Location = new System.Drawing.Point(18, 150);
            this.lblSegmentRynku.Name = "lblSegmentRynku";
            this.lblSegmentRynku.Size = new System.Drawing.Size(92, 15);
            this.lblSegmentRynku.TabIndex = 12;
            this.lblSegmentRynku.Text = "Segment rynku:";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(18, 124);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(128, 15);
            this.lblMagazyn.TabIndex = 10;
            this.lblMagazyn.Text = "Cennik dla magazynu:";
            // 
            // cbSegment
            // 
            this.cbSegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSegment.DisplayMember = "IDODbiorcy";
            this.cbSegment.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSegment.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSegment.FormattingEnabled = true;
            this.cbSegment.Location = new System.Drawing.Point(152, 150);
            this.cbSegment.Name = "cbSegment";
            this.cbSegment.Size = new System.Drawing.Size(209, 23);
            this.cbSegment.TabIndex = 13;
            this.cbSegment.ValueMember = "IDODbiorcy";
            this.cbSegment.Validating += new System.ComponentModel.CancelEventHandler(this.cbSegment_Validating);
            this.cbSegment.Validated += new System.EventHandler(this.cbSegment_Validated);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMember = "IDODbiorcy";
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(152, 121);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(367, 22);
            this.cbMagazyn.TabIndex = 11;
            this.cbMagazyn.ValueMember = "IDODbiorcy";
            this.cbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_Validating);
            this.cbMagazyn.Validated += new System.EventHandler(this.cbMagazyn_Validated);
            // 
            // tbKlient
            // 
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.Location = new System.Drawing.Point(152, 92);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(79, 21);
            this.tbKlient.TabIndex = 8;
            this.tbKlient.Validating += new System.ComponentModel.CancelEventHandler(this.tbKlient_Validating);
            this.tbKlient.Validated += new System.EventHandler(this.tbKlient_Validated);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(15, 92);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(87, 23);
            this.btnKlient.TabIndex = 6;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Płatnik";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // cbWaluta
            // 
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(434, 63);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(66, 23);
            this.cbWaluta.TabIndex = 5;
            this.cbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.cbWaluta_Validating);
            this.cbWaluta.Validated += new System.EventHandler(this.cbWaluta_Validated);
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(378, 66);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(48, 15);
            this.lblWaluta.TabIndex = 4;
            this.lblWaluta.Text = "Waluta:";
            // 
            // cbTypCennika
            // 
            this.cbTypCennika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypCennika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypCennika.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypCennika.FormattingEnabled = true;
            this.cbTypCennika.Location = new System.Drawing.Point(152, 63);
            this.cbTypCennika.Name = "cbTypCennika";
            this.cbTypCennika.Size = new System.Drawing.Size(209, 23);
            this.cbTypCennika.TabIndex = 3;
            this.cbTypCennika.SelectionChangeCommitted += new System.EventHandler(this.cbTypCennika_SelectionChangeCommitted);
            // 
            // lblTypCennika
            // 
            this.lblTypCennika.AutoSize = true;
            this.lblTypCennika.Location = new System.Drawing.Point(18, 69);
            this.lblTypCennika.Name = "lblTypCennika";
            this.lblTypCennika.Size = new System.Drawing.Size(75, 15);
            this.lblTypCennika.TabIndex = 2;
            this.lblTypCennika.Text = "Typ cennika:";
            // 
            // dtpNaDzien
            // 
            this.dtpNaDzien.AllowNull = true;
            this.dtpNaDzien.CustomFormat = "dd-MM-yyyy";
            this.dtpNaDzien.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNaDzien.Location = new System.Drawing.Point(81, 28);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.ShowWeekNumbers = false;
            this.dtpNaDzien.Size = new System.Drawing.Size(106, 21);
            this.dtpNaDzien.TabIndex = 1;
            this.dtpNaDzien.Value = new System.DateTime(2021, 6, 24, 0, 0, 0, 0);
            // 
            // lblNaDzien
            // 
            this.lblNaDzien.AutoSize = true;
            this.lblNaDzien.Location = new System.Drawing.Point(16, 33);
            this.lblNaDzien.Name = "lblNaDzien";
            this.lblNaDzien.Size = new System.Drawing.Size(59, 15);
            this.lblNaDzien.TabIndex = 0;
            this.lblNaDzien.Text = "Na dzień:";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 556);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(733, 23);
            this.pbProgress.TabIndex = 2;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(751, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 29);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(751, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 29);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbNaTypCennika
            // 
            this.gbNaTypCennika.Controls.Add(this.lblKlientNazwa_CD);
            this.gbNaTypCennika.Controls.Add(this.btnKlientAdd_CD);
            this.gbNaTypCennika.Controls.Add(this.lblSegmentRynku_CD);
            this.gbNaTypCennika.Controls.Add(this.lblMagazyn_CD);
            this.gbNaTypCennika.Controls.Add(this.cbSegment_CD);
            this.gbNaTypCennika.Controls.Add(this.cbMagazyn_CD);
            this.gbNaTypCennika.Controls.Add(this.tbKlient_CD);
            this.gbNaTypCennika.Controls.Add(this.btnKlient_CD);
            this.gbNaTypCennika.Controls.Add(this.cbTypCennika_CD);
            this.gbNaTypCennika.Controls.Add(this.lblTypCennika_CD);
            this.gbNaTypCennika.Location = new System.Drawing.Point(12, 229);
            this.gbNaTypCennika.Name = "gbNaTypCennika";
            this.gbNaTypCennika.Size = new System.Drawing.Size(733, 141);
            this.gbNaTypCennika.TabIndex = 1;
            this.gbNaTypCennika.TabStop = false;
            this.gbNaTypCennika.Text = "Cennik docelowy";
            // 
            // lblKlientNazwa_CD
            // 
            this.lblKlientNazwa_CD.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblKlientNazwa_CD.Location = new System.Drawing.Point(235, 49);
            this.lblKlientNazwa_CD.Name = "lblKlientNazwa_CD";
            this.lblKlientNazwa_CD.Size = new System.Drawing.Size(411, 20);
            this.lblKlientNazwa_CD.TabIndex = 7;
            this.lblKlientNazwa_CD.Text = "...";
            // 
            // btnKlientAdd_CD
            // 
            this.btnKlientAdd_CD.CausesValidation = false;
            this.btnKlientAdd_CD.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd_CD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd_CD.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd_CD.Image")));
            this.btnKlientAdd_CD.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd_CD.Location = new System.Drawing.Point(108, 47);
            this.btnKlientAdd_CD.Name = "btnKlientAdd_CD";
            this.btnKlientAdd_CD.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd_CD.TabIndex = 5;
            this.btnKlientAdd_CD.TabStop = false;
            this.btnKlientAdd_CD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd_CD.UseVisualStyleBackColor = true;
            this.btnKlientAdd_CD.Click += new System.EventHandler(this.btnKlientAdd_CD_Click);
            // 
            // lblSegmentRynku_CD
            // 
            this.lblSegmentRynku_CD.AutoSize = true;
            this.lblSegmentRynku_CD.Location = new System.Drawing.Point(18, 107);
            this.lblSegmentRynku_CD.Name = "lblSegmentRynku_CD";
            this.lblSegmentRynku_CD.Size = new System.Drawing.Size(92, 15);
            this.lblSegmentRynku_CD.TabIndex = 10;
            this.lblSegmentRynku_CD.Text = "Segment rynku:";
            // 
            // lblMagazyn_CD
            // 
            this.lblMagazyn_CD.AutoSize = true;
            this.lblMagazyn_CD.Location = new System.Drawing.Point(18, 81);
            this.lblMagazyn_CD.Name = "lblMagazyn_CD";
            this.lblMagazyn_CD.Size = new System.Drawing.Size(128, 15);
            this.lblMagazyn_CD.TabIndex = 8;
            this.lblMagazyn_CD.Text = "Cennik dla magazynu:";
            // 
            // cbSegment_CD
            // 
            this.cbSegment_CD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSegment_CD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSegment_CD.DisplayMember = "IDODbiorcy";
            this.cbSegment_CD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSegment_CD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSegment_CD.FormattingEnabled = true;
            this.cbSegment_CD.Location = new System.Drawing.Point(152, 107);
            this.cbSegment_CD.Name = "cbSegment_CD";
            this.cbSegment_CD.Size = new System.Drawing.Size(209, 23);
            this.cbSegment_CD.TabIndex = 11;
            this.cbSegment_CD.ValueMember = "IDODbiorcy";
            this.cbSegment_CD.Validating += new System.ComponentModel.CancelEventHandler(this.cbSegment_CD_Validating);
            this.cbSegment_CD.Validated += new System.EventHandler(this.cbSegment_CD_Validated);
            // 
            // cbMagazyn_CD
            // 
            this.cbMagazyn_CD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn_CD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn_CD.DisplayMember = "IDODbiorcy";
            this.cbMagazyn_CD.DisplayMemberColList = new string[0];
            this.cbMagazyn_CD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn_CD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn_CD.FormattingEnabled = true;
            this.cbMagazyn_CD.Location = new System.Drawing.Point(152, 78);
            this.cbMagazyn_CD.Name = "cbMagazyn_CD";
            this.cbMagazyn_CD.Size = new System.Drawing.Size(367, 22);
            this.cbMagazyn_CD.TabIndex = 9;
            this.cbMagazyn_CD.ValueMember = "IDODbiorcy";
            this.cbMagazyn_CD.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_CD_Validating);
            this.cbMagazyn_CD.Validated += new System.EventHandler(this.cbMagazyn_CD_Validated);
            // 
            // tbKlient_CD
            // 
            this.tbKlient_CD.AutoSelectText = false;
            this.tbKlient_CD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient_CD.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient_CD.Location = new System.Drawing.Point(152, 49);
            this.tbKlient_CD.Name = "tbKlient_CD";
            this.tbKlient_CD.Size = new System.Drawing.Size(79, 21);
            this.tbKlient_CD.TabIndex = 6;
            this.tbKlient_CD.Validating += new System.ComponentModel.CancelEventHandler(this.tbKlient_CD_Validating);
            this.tbKlient_CD.Validated += new System.EventHandler(this.tbKlient_CD_Validated);
            // 
            // btnKlient_CD
            // 
            this.btnKlient_CD.CausesValidation = false;
            this.btnKlient_CD.FlatAppearance.BorderSize = 0;
            this.btnKlient_CD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient_CD.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient_CD.Image")));
            this.btnKlient_CD.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient_CD.Location = new System.Drawing.Point(15, 49);
            this.btnKlient_CD.Name = "btnKlient_CD";
            this.btnKlient_CD.Size = new System.Drawing.Size(87, 23);
            this.btnKlient_CD.TabIndex = 4;
            this.btnKlient_CD.TabStop = false;
            this.btnKlient_CD.Text = "&Płatnik";
            this.btnKlient_CD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient_CD.UseVisualStyleBackColor = true;
            this.btnKlient_CD.Click += new System.EventHandler(this.btnKlient_CD_Click);
            // 
            // cbTypCennika_CD
            // 
            this.cbTypCennika_CD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypCennika_CD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypCennika_CD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypCennika_CD.FormattingEnabled = true;
            this.cbTypCennika_CD.Location = new System.Drawing.Point(152, 20);
            this.cbTypCennika_CD.Name = "cbTypCennika_CD";
            this.cbTypCennika_CD.Size = new System.Drawing.Size(209, 23);
            this.cbTypCennika_CD.TabIndex = 3;
            this.cbTypCennika_CD.SelectedIndexChanged += new System.EventHandler(this.cbTypCennika_CD_SelectedIndexChanged);
            // 
            // lblTypCennika_CD
            // 
            this.lblTypCennika_CD.AutoSize = true;
            this.lblTypCennika_CD.Location = new System.Drawing.Point(18, 26);
            this.lblTypCennika_CD.Name = "lblTypCennika_CD";
            this.lblTypCennika_CD.Size = new System.Drawing.Size(75, 15);
            this.lblTypCennika_CD.TabIndex = 2;
            this.lblTypCennika_CD.Text = "Typ cennika:";
            // 
            // gbOgraniczenia
            // 
            this.gbOgraniczenia.Controls.Add(this.gbPrzynaleznosc);
            this.gbOgraniczenia.Controls.Add(this.tbAkronim);
            this.gbOgraniczenia.Controls.Add(this.lblAkronim);
            this.gbOgraniczenia.Controls.Add(this.cbWK);
            this.gbOgraniczenia.Controls.Add(lblWK);
            this.gbOgraniczenia.Location = new System.Drawing.Point(12, 376);
            this.gbOgraniczenia.Name = "gbOgraniczenia";
            this.gbOgraniczenia.Size = new System.Drawing.Size(733, 172);
            this.gbOgraniczenia.TabIndex = 5;
            this.gbOgraniczenia.TabStop = false;
            this.gbOgraniczenia.Text = "Ograniczenia eksportu";
            // 
            // gbPrzynaleznosc
            // 
            this.gbPrzynaleznosc.Controls.Add(this.cbStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.lblStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.cbRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.lblRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.cbTyp);
            this.gbPrzynaleznosc.Controls.Add(this.lblTyp);
            this.gbPrzynaleznosc.Controls.Add(this.cbGrupa);
            this.gbPrzynaleznosc.Controls.Add(this.label12);
            this.gbPrzynaleznosc.Location = new System.Drawing.Point(6, 86);
            this.gbPrzynaleznosc.Name = "gbPrzynaleznosc";
            this.gbPrzynaleznosc.Size = new System.Drawing.Size(624, 79);
            this.gbPrzynaleznosc.TabIndex = 14;
            this.gbPrzynaleznosc.TabStop = false;
            this.gbPrzynaleznosc.Text = "Przynależność";
            // 
            // cbStatusTowaru
            // 
            this.cbStatusTowaru.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatusTowaru.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatusTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStatusTowaru.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStatusTowaru.Location = new System.Drawing.Point(326, 20);
            this.cbStatusTowaru.Name = "cbStatusTowaru";
            this.cbStatusTowaru.Size = new System.Drawing.Size(249, 23);
            this.cbStatusTowaru.TabIndex = 3;
            // 
            // lblStatusTowaru
            // 
            this.lblStatusTowaru.AutoSize = true;
            this.lblStatusTowaru.Location = new System.Drawing.Point(278, 23);
            this.lblStatusTowaru.Name = "lblStatusTowaru";
            this.lblStatusTowaru.Size = new System.Drawing.Size(41, 15);
            this.lblStatusTowaru.TabIndex = 2;
            this.lblStatusTowaru.Text = "Status";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzaj.AutoWidthDropDown = true;
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Location = new System.Drawing.Point(75, 20);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(194, 23);
            this.cbRodzaj.TabIndex = 1;
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(23, 23);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 0;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.AutoWidthDropDown = true;
            this.cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Location = new System.Drawing.Point(326, 52);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(124, 23);
            this.cbTyp.TabIndex = 7;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp.Location = new System.Drawing.Point(290, 55);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(26, 15);
            this.lblTyp.TabIndex = 6;
            this.lblTyp.Text = "Typ";
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.AutoWidthDropDown = true;
            this.cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.Location = new System.Drawing.Point(75, 52);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(124, 23);
            this.cbGrupa.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(23, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Grupa";
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Location = new System.Drawing.Point(81, 59);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(194, 21);
            this.tbAkronim.TabIndex = 13;
            // 
            // lblAkronim
            // 
            this.lblAkronim.AutoSize = true;
            this.lblAkronim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAkronim.Location = new System.Drawing.Point(12, 62);
            this.lblAkronim.Name = "lblAkronim";
            this.lblAkronim.Size = new System.Drawing.Size(52, 15);
            this.lblAkronim.TabIndex = 12;
            this.lblAkronim.Text = "Akronim";
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(81, 30);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(211, 23);
            this.cbWK.TabIndex = 5;
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(12, 33);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 4;
            lblWK.Text = "&WK:";
            // 
            // F_TransmisjaCennika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(848, 591);
            this.Controls.Add(this.gbOgraniczenia);
            this.Controls.Add(this.gbNaTypCennika);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaCennika);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransmisjaCennika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja dokumentów";
            this.Load += new System.EventHandler(this.F_TransmisjaCennika_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaCennika_KeyDown);
            this.gbTransmisjaCennika.ResumeLayout(false);
            this.gbTransmisjaCennika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNaDzien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbNaTypCennika.ResumeLayout(false);
            this.gbNaTypCennika.PerformLayout();
            this.gbOgraniczenia.ResumeLayout(false);
            this.gbOgraniczenia.PerformLayout();
            this.gbPrzynaleznosc.ResumeLayout(false);
            this.gbPrzynaleznosc.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
