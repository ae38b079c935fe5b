/*
 * Builds a quarterly VIU-DO (OSS) VAT declaration from the chosen version, filing purpose, year
 * and quarter, serializes it to XML and inserts that XML as a new row in tblDeklaracje. When the
 * form is shown, UstawieniaOkr presets the quarter and year from the current reporting period.
 * Saving, by button or accelerator key, goes through SaveData. SaveData validates the fields and,
 * for version byte 1, calls Nalicz1, which reads the unit's company data and the quarter's OSS
 * register rows and builds the VIUDO object graph grouped by country. Nalicz1 then calls
 * ZapiszDeklaracje, which writes a temporary XML file and hands it to ZapiszVIUD for the insert. A
 * non-negative new ID closes the form with DialogResult.OK and is exposed through ID.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using FastReport;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.Text;
using lanroVio;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_VIUDO_Add : Form
    {
        /// <summary>
        /// Settings store keyed by this form's Name, created in the constructor after
        /// InitializeComponent has set that name.
        /// </summary>
        FormSettingStore frmSettings;

        /// <summary>
        /// Root of the declaration graph; Nalicz1 assigns it and ZapiszDeklaracje serializes it, so
        /// it must be built before ZapiszDeklaracje runs.
        /// </summary>
        private VIUDO.Deklaracja Deklaracja;


        BindingSource bs = new BindingSource();
        /// <summary>
        /// Nalicz1 and ZapiszVIUD each declare a local named dt, which hides this field inside
        /// those methods.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// In-memory list of declaration versions bound to cbWersja; its Wersja byte column is what
        /// SaveData dispatches on and what ZapiszVIUD stores.
        /// </summary>
        readonly DataTable dtWersja = new DataTable();

        /// <summary>
        /// Starts from the current context, but the constructor overwrites it with its JK argument
        /// (readonly still allows that there); it keys the company query and the saved row.
        /// </summary>
        readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// Cleared in the Shown handler.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Holds -1 until ZapiszVIUD returns the new row's ID, and stays -1 when saving fails or
        /// never happens.
        /// </summary>
        int _ID = -1;

        public F_VIUDO_Add(Int16 JK)
        {
            // Must run first, because the code below binds cbWersja, which InitializeComponent
            // creates.
            InitializeComponent();
            _JK = JK;
            frmSettings = new FormSettingStore(this.Name);

            // Columns are added in this order so the row below can be filled by index: 0 ID, 1
            // Nazwa, 2 Wersja, 3 OdDnia.
            DataColumn col = new DataColumn("ID", typeof(string));
            this.dtWersja.Columns.Add(col);
            col = new DataColumn("Nazwa", typeof(string));
            this.dtWersja.Columns.Add(col);
            col = new DataColumn("Wersja", typeof(byte));
            this.dtWersja.Columns.Add(col);
            col = new DataColumn("OdDnia", typeof(DateTime));
            this.dtWersja.Columns.Add(col);

            // The single version row; its Wersja value 1 is what makes SaveData call Nalicz1.
            DataRow dr = this.dtWersja.NewRow();
            dr[0] = "1_0";
            dr[1] = "wersja 1-0";
            dr[2] = 1;
            dr[3] = new DateTime(2021, 7, 1);
            this.dtWersja.Rows.Add(dr);

            // Display and value members are set before DataSource, so the combo shows Nazwa while
            // SelectedItem is a DataRowView of dtWersja.
            this.cbWersja.DisplayMember = "Nazwa";
            this.cbWersja.ValueMember = "ID";
            this.cbWersja.DataSource = this.dtWersja;
        }

        /// <summary>
        /// Read by the caller after the dialog returns OK to find the inserted tblDeklaracje row.
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
        }

        /// <summary>
        /// Because AutoValidate allows focus to leave invalid fields, errors are collected here:
        /// ValidateChildren fires Validating on every enabled child and fails if any handler
        /// cancels. Only a Wersja byte of 1 leads to generation; any other value returns with no
        /// message.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // The cast is valid because cbWersja_Validating has ensured a selection and
                    // every item comes from dtWersja.
                    if ((byte)((DataRowView)this.cbWersja.SelectedItem)["Wersja"] == 1)
                        Nalicz1();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds the whole declaration for the selected quarter and ends by calling
        /// ZapiszDeklaracje.
        /// </summary>
        void Nalicz1()
        {
            // Loads the unit's row with its tax office code through a left join; only the first
            // row is used, and a missing unit aborts before anything is built.
            DataTable dtFirma = CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    WHERE j.JK={0}", this._JK), false);
            if (dtFirma.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostki  !!!");
                return;
            }
            string nip = "";

            Deklaracja = new VIUDO.Deklaracja();

            // Quarter bounds, used only to limit the register query.
            DateTime dataOd, dataDo;

            VIUDO.TNaglowek tNaglowek = new VIUDO.TNaglowek();
            // cel1 gives 1 and cel2 gives 2; ZapiszVIUD stores the same choice as Cel.
            tNaglowek.CelZlozenia = (byte)(this.cel1.Checked ? 1 : 2);
            tNaglowek.DataWypelnienia = DateTime.Now.Date;
            // These conversions rely on validation having passed: a four-digit year in range and a
            // quarter picked from the items 1 to 4.
            tNaglowek.Rok = Convert.ToUInt16(this.tbRok.Text);
            tNaglowek.Kwartal = Convert.ToByte(this.cbKwartal.Text);

            // Maps the quarter to its first and last day; for example, Kwartal 2 gives 1 April to
            // 30 June of Rok, and any value other than 1–3 falls to the fourth quarter.
            switch (tNaglowek.Kwartal)
            {
                case 1:
                    dataOd = new DateTime(tNaglowek.Rok, 1, 1);
                    dataDo = new DateTime(tNaglowek.Rok, 3, 31);
                    break;
                case 2:
                    dataOd = new DateTime(tNaglowek.Rok, 4, 1);
                    dataDo = new DateTime(tNaglowek.Rok, 6, 30);
                    break;
                case 3:
                    dataOd = new DateTime(tNaglowek.Rok, 7, 1);
                    dataDo = new DateTime(tNaglowek.Rok, 9, 30);
                    break;
                default:
                    dataOd = new DateTime(tNaglowek.Rok, 10, 1);
                    dataDo = new DateTime(tNaglowek.Rok, 12, 31);
                    break;
            }

            Deklaracja.Naglowek = tNaglowek;

            VIUDO.Podmiot1 tPodmiot1 = new VIUDO.Podmiot1();
            // Both branches strip hyphens and spaces from NIP, so "12-34 56" becomes "123456". The
            // direct casts expect these columns to be non-null.
            if ((bool)dtFirma.Rows[0]["OsobaFizyczna"])
            {
                VIUDO.TOsobaFizyczna tOsobaFizyczna = new VIUDO.TOsobaFizyczna();
                nip = (string)dtFirma.Rows[0]["NIP"];
                nip = nip.Replace("-", "").Replace(" ", "");
                tOsobaFizyczna.NIP = nip;
                tOsobaFizyczna.ImiePierwsze = (string)dtFirma.Rows[0]["ImieF"];
                tOsobaFizyczna.Nazwisko = (string)dtFirma.Rows[0]["NazwiskoF"];
                tPodmiot1.OsobaFizyczna = tOsobaFizyczna;
            }
            else
            {
                VIUDO.TOsobaNiefizyczna tOsobaNiefizyczna = new VIUDO.TOsobaNiefizyczna();
                nip = (string)dtFirma.Rows[0]["NIP"];
                nip = nip.Replace("-", "").Replace(" ", "");
                tOsobaNiefizyczna.NIP = nip;
                tOsobaNiefizyczna.PelnaNazwa = (string)dtFirma.Rows[0]["NazwaFirmy"];
                tPodmiot1.OsobaNiefizyczna = tOsobaNiefizyczna;
            }
            Deklaracja.Podmiot1 = tPodmiot1;

            VIUDO.PozycjeSzczegolowe tPozycjeSzczegolowe = new VIUDO.PozycjeSzczegolowe();

            VIUDO.TVATReturnMSCON tVATReturnMSCON = new VIUDO.TVATReturnMSCON();

            VIUDO.TSupplies tSupplies = new VIUDO.TSupplies();
            // tMSIDSupplies stays null until the first country change, which is how the loop knows
            // that no group is open yet.
            List<VIUDO.TMSIDSupplies> msidSupplies = new List<VIUDO.TMSIDSupplies>();
            VIUDO.TMSIDSupplies tMSIDSupplies = null;
            VIUDO.TMSIDSupply tMSIDSupply = new VIUDO.TMSIDSupply();
            List<VIUDO.TOSSVATReturnDetail> tOSSVATReturnDetails = new List<VIUDO.TOSSVATReturnDetail>();

            // All grand totals start at zero in EUR; the loop only adds to the MSID goods and
            // services totals, so both MSEST totals stay zero.
            VIUDO.TGrandTotalMSESTGoods tGrandTotalMSESTGoods = new VIUDO.TGrandTotalMSESTGoods();
            tGrandTotalMSESTGoods.Currency = "EUR";
            tGrandTotalMSESTGoods.Value = 0;
            VIUDO.TGrandTotalMSESTServices tGrandTotalMSESTServices = new VIUDO.TGrandTotalMSESTServices();
            tGrandTotalMSESTServices.Currency = "EUR";
            tGrandTotalMSESTServices.Value = 0;
            VIUDO.TGrandTotalMSIDGoods tGrandTotalMSIDGoods = new VIUDO.TGrandTotalMSIDGoods();
            tGrandTotalMSIDGoods.Currency = "EUR";
            tGrandTotalMSIDGoods.Value = 0;
            VIUDO.TGrandTotalMSIDServices tGrandTotalMSIDServices = new VIUDO.TGrandTotalMSIDServices();
            tGrandTotalMSIDServices.Currency = "EUR";
            tGrandTotalMSIDServices.Value = 0;

            VIUDO.TGrandTotal tGrandTotal = new VIUDO.TGrandTotal();
            tGrandTotal.Currency = "EUR";
            tGrandTotal.Value = 0;

            // The initial balance objects are replaced when the first country group opens.
            List<VIUDO.TMSCONBalance> tMSCONBalances = new List<VIUDO.TMSCONBalance>();
            VIUDO.TMSCONBalance tMSCONBalance = new VIUDO.TMSCONBalance();
            VIUDO.TBalanceOfVATDue tBalanceOfVATDue = new VIUDO.TBalanceOfVATDue();

            VIUDO.TTotalAmountOfVATDue tTotalAmountOfVATDue = new VIUDO.TTotalAmountOfVATDue();
            tTotalAmountOfVATDue.Currency = "EUR";

            // Runs the register procedure for the current context with the quarter's bounds
            // formatted as yyyyMMdd, and gets back one row per register line.
            DataTable dt = CommonInfo.OpenSQLDataTable(
                $"EXEC fknr_RejestryOSS 1, {CommonInfo.CurrentIDContext}, Null, null, 0, '{dataOd.ToString("yyyyMMdd")}', '{dataDo.ToString("yyyyMMdd")}'" +
                $", Null, Null, NULL, Null, NULL, Null, 0, Null, 0, '', 1", false);
            // A null IDKraju counts as empty, so rows before the first non-empty country do not
            // open a group. Their details go into the initial objects, which are never attached,
            // although their VAT still adds to the grand totals.
            string country = string.Empty;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A country different from the previous row's closes the open group, attaching
                // details to supply, supply to the supplies list and the balance to the balances
                // list, then opens new objects. A country appearing in two separate runs of rows
                // therefore yields two groups.
                if (country != (dt.Rows[i]["IDKraju"] as string ?? string.Empty))
                {
                    country = dt.Rows[i]["IDKraju"] as string ?? string.Empty;
                    if (tMSIDSupplies != null)
                    {
                        tMSIDSupply.OSSVATReturnDetail = tOSSVATReturnDetails;
                        tMSIDSupplies.MSIDSupply = tMSIDSupply;
                        msidSupplies.Add(tMSIDSupplies);
                        tMSCONBalance.BalanceOfVATDue = tBalanceOfVATDue;
                        tMSCONBalances.Add(tMSCONBalance);
                    }
                    tMSCONBalance = new VIUDO.TMSCONBalance();
                    tMSCONBalance.MSCONCountryCode = country;
                    tBalanceOfVATDue = new VIUDO.TBalanceOfVATDue();
                    tBalanceOfVATDue.Currency = "EUR";
                    tBalanceOfVATDue.Value = 0;
                    tMSIDSupplies = new VIUDO.TMSIDSupplies();
                    tMSIDSupplies.MSCONCountryCode = country;
                    tMSIDSupply = new VIUDO.TMSIDSupply();
                    tOSSVATReturnDetails = new List<VIUDO.TOSSVATReturnDetail>();
                }

                // Each row becomes one detail: SupplyType from NazwaR, taxable amount from BruttoW
                // and VAT from KwotaWVAT, with DBNull read as 0.
                VIUDO.TOSSVATReturnDetail tOSSVATReturnDetail = new VIUDO.TOSSVATReturnDetail();
                tOSSVATReturnDetail.SupplyType = (string)dt.Rows[i]["NazwaR"];
                VIUDO.TTaxableAmount tTaxableAmount = new VIUDO.TTaxableAmount();
                tTaxableAmount.Currency = "EUR";
                tTaxableAmount.Value = dt.Rows[i]["BruttoW"] == DBNull.Value ? 0 : (decimal)dt.Rows[i]["BruttoW"];
                tOSSVATReturnDetail.TaxableAmount = tTaxableAmount;
                VIUDO.TVATAmount tVATAmount = new VIUDO.TVATAmount();
                tVATAmount.Currency = "EUR";
                tVATAmount.Value = dt.Rows[i]["KwotaWVAT"] == DBNull.Value ? 0 : (decimal)dt.Rows[i]["KwotaWVAT"];
                tOSSVATReturnDetail.VATAmount = tVATAmount;
                // Only the exact text "GOODS" counts as goods and anything else as services; every
                // row's VAT also adds to the current country's balance.
                if (tOSSVATReturnDetail.SupplyType == "GOODS")
                    tGrandTotalMSIDGoods.Value += tVATAmount.Value;
                else
                    tGrandTotalMSIDServices.Value += tVATAmount.Value;
                tBalanceOfVATDue.Value += tVATAmount.Value;
                VIUDO.TVATRate tVATRate = new VIUDO.TVATRate();
                // Podpowiadac equal to 1 gives STANDARD, and any other value gives REDUCED.
                tVATRate.Type = Convert.ToByte(dt.Rows[i]["Podpowiadac"]) == 1 ? "STANDARD" : "REDUCED";
                // A null VAT becomes "0" and unparsable text falls back to 0; the rate is written
                // with two decimals in invariant culture, so "23" becomes "23.00".
                decimal stawka = (dt.Rows[i]["VAT"] as string ?? "0").ParseOrDefault<decimal>(0m);
                tVATRate.Text = stawka.ToString("0.00",CultureInfo.InvariantCulture);
                tOSSVATReturnDetail.VATRate = tVATRate;
                tOSSVATReturnDetails.Add(tOSSVATReturnDetail);
            }
            // Closes the last open group; with no rows, nothing is added and both lists stay
            // empty.
            if (tMSIDSupplies != null)
            {
                tMSIDSupply.OSSVATReturnDetail = tOSSVATReturnDetails;
                tMSIDSupplies.MSIDSupply = tMSIDSupply;
                msidSupplies.Add(tMSIDSupplies);
                tMSCONBalance.BalanceOfVATDue = tBalanceOfVATDue;
                tMSCONBalances.Add(tMSCONBalance);
            }

            tSupplies.MSIDSupplies = msidSupplies;
            tSupplies.GrandTotalMSESTGoods = tGrandTotalMSESTGoods;
            tSupplies.GrandTotalMSESTServices = tGrandTotalMSESTServices;
            tSupplies.GrandTotalMSIDGoods = tGrandTotalMSIDGoods;
            tSupplies.GrandTotalMSIDServices = tGrandTotalMSIDServices;
            // Sum of the four totals; for example, goods VAT 10.00 and services VAT 5.50 give
            // 15.50.
            tGrandTotal.Value = tGrandTotalMSESTGoods.Value + tGrandTotalMSESTServices.Value + tGrandTotalMSIDGoods.Value + tGrandTotalMSIDServices.Value;
            tSupplies.GrandTotal = tGrandTotal;

            tVATReturnMSCON.Supplies = tSupplies;

            tPozycjeSzczegolowe.VATReturnMSCON = tVATReturnMSCON;
            tPozycjeSzczegolowe.MSCONBalanceList = tMSCONBalances;
            // Total due is the sum of the per-country balances; for example, balances of 12.00 and
            // 3.00 give 15.00.
            tTotalAmountOfVATDue.Value = 0;
            for (int lp = 0; lp < tMSCONBalances.Count; lp++)
                tTotalAmountOfVATDue.Value += tMSCONBalances[lp].BalanceOfVATDue.Value;
            tPozycjeSzczegolowe.TotalAmountOfVATDue = tTotalAmountOfVATDue;

            Deklaracja.PozycjeSzczegolowe = tPozycjeSzczegolowe;
            Deklaracja.PozycjeSzczegolowe = tPozycjeSzczegolowe;
            ZapiszDeklaracje();
        }

        /// <summary>
        /// Serializes Deklaracja to a temporary XML file, stores it through ZapiszVIUD and closes
        /// the form on success.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            // zapis do pliku z serializacja
            string tmp = Path.GetTempFileName();
            // GetTempFileName creates an empty file; it is removed because only the unique name is
            // needed, reused below with an xml extension.
            File.Delete(tmp);
            string fn = Path.ChangeExtension(tmp, "xml");

            try
            {
                // The writer is disposed before ZapiszVIUD reads the file, so the whole XML is on
                // disk by then.
                using (StreamWriter writer = new StreamWriter(fn))
                {
                    // Maps the default namespace and the dto and etd prefixes that the serializer
                    // writes into the XML.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "http://crd.gov.pl/wzor/2021/08/09/10797/");
                    ns.Add("dto", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/12/eD/DefinicjeTypyOss/");
                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                    lanroVio.XmlSerializer<VIUDO.Deklaracja> serializer = new lanroVio.XmlSerializer<VIUDO.Deklaracja>();
                    serializer.Serialize(writer, Deklaracja, ns);
                    writer.Flush();
                }
                // Only a non-negative ID closes the form with OK; on -1 the form stays open after
                // ZapiszVIUD has shown its error.
                this._ID = ZapiszVIUD(fn);
                if (this._ID >= 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception e)
            {
                // Catches any failure while writing the file or inserting the row that ZapiszVIUD
                // does not handle itself.
                MessageBox.Show("Błąd: " + e.Message);
            }
            finally
            {
                // Runs on every path; File.Delete does not throw when ZapiszVIUD has already
                // removed the file.
                File.Delete(fn);
            }
        }

        /// <summary>
        /// Inserts one declaration row through a DataAdapter and returns its identity, or -1 when a
        /// SqlException is caught.
        /// </summary>
        private int ZapiszVIUD(String fileName)
        {
            int ret = -1;
            BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();
            // The ID=-1 filter is there to fill dt with the table's columns without loading
            // existing declarations.
            string selectS = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(selectS, CommonInfo.Conn));
                // AddWithKey also brings in key and identity details of the ID column, so the new
                // row can be added without an ID value.
                adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Plik is fixed to 'BRAK', and the trailing SELECT returns SCOPE_IDENTITY as ID,
                // which the adapter maps back into the inserted row.
                SqlCommand insertCommand = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'BRAK', @Zawartosc, @Aktualizacja, @Uzytkownik);
                        SELECT CAST(SCOPE_IDENTITY() AS int) AS ID"
                            , CommonInfo.Conn);
                // Each parameter takes the Current value of the column with the same name, so the
                // adapter fills them from the added row during Update.
                String f = "Modul"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.VarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "JK"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.SmallInt)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "DataW"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.DateTime)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "TypDok"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.VarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Typ"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.VarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Wersja"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.TinyInt)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Cel"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.VarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Okres"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.VarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Zawartosc"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Aktualizacja"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.DateTime)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                f = "Uzytkownik"; insertCommand.Parameters.Add(new SqlParameter("@" + f, System.Data.SqlDbType.NVarChar)); insertCommand.Parameters["@" + f].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + f].SourceColumn = f;
                adapter.InsertCommand = insertCommand;

                adapter.Fill(dt);

                bs.DataSource = dt;
                try
                {
                    // AddNew through the BindingSource adds a row to dt; EndEdit commits it so
                    // Update sees it as Added.
                    bs.AddNew();
                    DataRowView dr1 = bs.Current as DataRowView;
                    dr1.BeginEdit();
                    dr1["JK"] = _JK;
                    dr1["Modul"] = "SYRORIX";
                    dr1["Typ"] = "VIU-DO";
                    dr1["Wersja"] = (byte)((DataRowView)this.cbWersja.SelectedItem)["Wersja"];
                    // Last two year digits, "K", then the quarter padded to two digits; a year
                    // ending in 24 with quarter "3" gives "24K03".
                    dr1["Okres"] = this.tbRok.Text.Substring(2, 2) + "K" + (this.cbKwartal.Text.Length==1 ? "0"+this.cbKwartal.Text : this.cbKwartal.Text);
                    dr1["DataW"] = DateTime.Now;
                    dr1["TypDok"] = "D";
                    dr1["Cel"] = this.cel1.Checked ? 1 : 2;
                    // The whole serialized XML is stored as text, read as UTF-8.
                    dr1["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    dr1["Aktualizacja"] = DateTime.Now;
                    dr1["Uzytkownik"] = CommonInfo.LoginName;
                    bs.EndEdit();
                    adapter.Update(dt);
                    File.Delete(fileName);
                    // After Update, the row's ID holds the identity returned by the insert.
                    ret = (int)dr1["ID"];
                }
                catch (SqlException e)
                {
                    // A SqlException during the insert is shown and ret stays -1; exceptions of
                    // other types reach ZapiszDeklaracje's catch.
                    MessageBox.Show(e.Message);
                }
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit does not cause validation and is the CancelButton, so the form can close with
        /// invalid fields.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Presets the period after the form is displayed.
        /// </summary>
        private void F_VIUDO_Add_Shown(object sender, EventArgs e)
        {
            _Start = false;
            UstawieniaOkr();
        }

        /// <summary>
        /// KeyPreview routes keys here first; a mapped key is marked handled, with Exit closing,
        /// Save running SaveData and Search doing nothing, while unmapped keys pass through.
        /// </summary>
        private void F_VIUDO_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators acceleratorValue = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acceleratorValue)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbRok_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbRok, string.Empty);
        }

        /// <summary>
        /// Empty text cancels with "Podaj rok". A length other than 4 cancels without setting a
        /// message. Text that cannot be converted counts as 0, so it fails the 2021–2099 range
        /// check along with any year outside it.
        /// </summary>
        private void tbRok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.tbRok.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbRok, "Podaj rok");
                return;
            }
            if (this.tbRok.Text.Length != 4)
            {
                e.Cancel = true;
                return;
            }
            Int32 rok = 0;
            try { rok = Convert.ToInt32(this.tbRok.Text); }
            catch { rok = 0; }
            if (rok < 2021 || rok > 2099)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbRok, "Podaj prawidłowo rok");
                return;
            }
        }

        private void cbKwartal_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbKwartal, string.Empty);
        }

        /// <summary>
        /// Only a selected item passes, so typed text that matches none of the items 1–4 cancels.
        /// </summary>
        private void cbKwartal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.cbKwartal.SelectedItem == null;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.cbKwartal, "Wybierz kwartał");
                return;
            }
        }

        /// <summary>
        /// Requires a version selection, which SaveData needs to read its Wersja byte.
        /// </summary>
        private void cbWersja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.cbWersja.SelectedItem == null;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.cbWersja, "Wybierz wersję");
                return;
            }
        }

        private void cbWersja_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbWersja, string.Empty);
        }

        /// <summary>
        /// Defaults to today, unless the reporting period whose Symbol equals the current string
        /// context has a DataDo; its month picks the quarter, so month 8 selects index 2, which is
        /// "3".
        /// </summary>
        private void UstawieniaOkr()
        {
            int mies = DateTime.Now.Month;
            int rok = DateTime.Now.Year;
            string sk = CommonInfo.CurrentStringContext;
            // Single quotes in the symbol are doubled before it goes into the query.
            DataTable dtFirma = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataDo from fksOkresySpraw WHERE Symbol='{0}'", (sk ?? string.Empty).Replace("'", "''")), false);
            if (dtFirma.Rows.Count > 0)
            {
                mies = ((DateTime)dtFirma.Rows[0]["DataDo"]).Month;
                rok = ((DateTime)dtFirma.Rows[0]["DataDo"]).Year;
            }
            if (mies <= 3)
                this.cbKwartal.SelectedIndex = 0;
            else if (mies <= 6)
                this.cbKwartal.SelectedIndex = 1;
            else if (mies <= 9)
                this.cbKwartal.SelectedIndex = 2;
            else 
                this.cbKwartal.SelectedIndex = 3;
            this.tbRok.Text = rok.ToString();
        }


        /// <summary>
        /// Wired to FormClosed in InitializeComponent; it does nothing.
        /// </summary>
        private void F_VIUDO_Add_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void tbMies_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tbMies_Validated(object sender, EventArgs e)
        {

        }
    }
}
