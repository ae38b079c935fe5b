/*
 * Dialog that computes a JPK_KR_PD declaration for one accounting unit and one reporting period
 * from the ledger tables, serializes it to XML and inserts the XML text as a new row of
 * tblDeklaracje. On Shown the unit and period lists are filled. Save, from the button or an
 * accelerator, runs SaveData, which copies the chosen period's dates into fields, shows a progress
 * form and calls Nalicz. Nalicz checks the unit's address data and builds the header, subject,
 * ZOiS, journal, control and contractor sections into DeklaracjaKR. ZapiszDeklaracje then writes
 * the XML and ZapiszJpkKR stores it. The new row's ID is exposed through ID, and the dialog closes
 * with DialogResult.OK only when that insert succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace SYRORIX
{
    /// <summary>
    /// The form's result is the identifier in ID, set only when ZapiszJpkKR returns a non-negative
    /// value.
    /// </summary>
    public class F_JPK_KR_PD_Add : Form
    {
        /// <summary>
        /// Per-form settings store keyed by this.Name. It keeps the EST and MSFF checkbox states as
        /// 0/1 values, read in Load and written only when the user toggles a box.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label label6;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnTextBoxCtrl tbCel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.CheckBox chbMSFF;
        private System.Windows.Forms.CheckBox chbEST;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private gnCommonControls.gnComboBoxCtrlEx cbTypOkresu;
        private System.Windows.Forms.CheckBox chbBezKontrah;

        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable(), dtJedn;

        /// <summary>
        /// Selected accounting unit code, where -1 means none. Every SQL query in Nalicz filters on
        /// it, so it must match the unit chosen in cbJedn before saving.
        /// </summary>
        short _JK = -1;
        /// <summary>
        /// _RokObr and _Okres are taken from the RokObr and Symbol columns of the selected period
        /// row in SaveData. They feed the year filter and the stored procedure arguments in Nalicz.
        /// </summary>
        string _RokObr = "";
        string _Okres = "";
        string _TypD = "KR";
        byte _Wersja = 1;
        /// <summary>
        /// True until Shown has loaded both lists, so selection changes raised while cbJedn's data
        /// source is being bound are not taken as user choices.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Identifier of the inserted tblDeklaracje row; it stays -1 until ZapiszJpkKR succeeds.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Report range written by SaveData. _dataOkOd is the period start, or the fiscal-year
        /// start for the cumulative period type, and _dataOkDo is always the period end. The Rok
        /// pair holds the fiscal-year bounds, which are used only in the header.
        /// </summary>
        DateTime _dataOkOd, _dataOkOdRok;
        DateTime _dataOkDo,  _dataOkDoRok;

        /// <summary>
        /// Declaration object tree, filled section by section in Nalicz and serialized by
        /// ZapiszDeklaracje. Each computation creates a new instance.
        /// </summary>
        JPK_KR_PD.JPK_KR_PD_1 DeklaracjaKR;

        #region Konstruktor

        /// <summary>
        /// Stores only a unit code other than -1. Data loading waits for the Shown event, so the
        /// combo boxes are filled after the form is visible.
        /// </summary>
        public F_JPK_KR_PD_Add(short JK)
        {
            InitializeComponent();

            frmSettings = new lanroVio.FormSettingStore(this.Name);

            if (JK != -1)
            {
                this._JK = JK;
            }
        }

        #endregion

        /// <summary>
        /// Read-only result for the caller: -1 until a declaration has been stored, then the
        /// identity returned by the insert.
        /// </summary>
        public int ID
        {
            get { return _ID; }
        }


        #region Slowniki
        /// <summary>
        /// Loads the unit list into cbJedn. A login of type User sees only the units for which
        /// toolSysAppsAccess grants Dostep = 1 to that login for the current module. Any other
        /// login type sees every row of fksJednKalk. Rows are ordered by name, then by code.
        /// </summary>
        void Slowniki()
        {
            dtJedn = new DataTable();
            string sqlCmd = "SELECT ";

            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {

                // The login and module names are spliced into the SQL text, so single quotes are
                // doubled to keep the literals closed. A null name stays null through ?. and
                // string.Format renders it as an empty string.
                sqlCmd += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", lanroVio.CommonInfo.LoginName?.Replace("'", "''"), lanroVio.CommonInfo.ModuleName?.Replace("'", "''"));
            }
            else
                sqlCmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(sqlCmd);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Preselects the unit passed to the constructor; without one, the unit the list shows first is the one computed.
            if (_JK != -1)
            {
                cbJedn.SelectedValue = _JK;
            }
            else if (cbJedn.SelectedValue != null)
            {
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
            }

        }
        #endregion

        /// <summary>
        /// Copies the user's unit choice into _JK.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to changes the user makes while the combo has focus after start-up.
            // Selections made by code in Slowniki set _JK themselves.
            if (cbJedn.Focused && !_Start)
            {
                // A cleared selection resets _JK to -1, the same value that means no unit.
                if (cbJedn.SelectedItem == null)
                {
                    _JK = -1;
                    return;
                }
                this._JK = Convert.ToInt16(cbJedn.SelectedValue);
            }
        }


        /// <summary>
        /// Shared entry point for the Save button and the Save accelerator. It checks the required
        /// choices and copies the selected period row's values into the period fields. Nalicz runs
        /// only when all child controls validate, with the form disabled and a progress form shown.
        /// Every early exit leaves the dialog open for correction.
        /// </summary>
        private void SaveData()
        {

            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            // An empty purpose field is treated as 1, which label1 describes as a first
            // submission.
            if (tbCel.Text.Length == 0)
            {
                tbCel.Text = "1";
            }

            if (cbTypOkresu.SelectedItem == null)
            {
                MessageBox.Show("Nie wybrano prawidłowo typu okresu sprawozdawczego  !!!");
                return;
            }

            if (cbOkres.SelectedItem == null)
            {
                MessageBox.Show("Nie wybrano okresu sprawozdawczego  !!!");
                return;
            }

            // cbOkres is bound to the table from UstawieniaOkr, so its items are DataRowView rows
            // carrying RokObr, Symbol and the four date columns.
            DataRowView drv = (DataRowView)cbOkres.SelectedItem;
            _RokObr = (string)drv["RokObr"];
            _Okres = (string)drv["Symbol"];
            // Index 0 is the single-period mode. Index 1, cumulative from the start of the fiscal
            // year, only moves the start date back to DataOdRok; the end stays at DataDo. Example:
            // in cumulative mode a third-quarter period runs from the first day of its fiscal year
            // to the end of that quarter.
            if (cbTypOkresu.SelectedIndex == 0)  //tylko podany okres
            {
                _dataOkOd = (DateTime)drv["DataOd"];
            }
            else
            {
                _dataOkOd = (DateTime)drv["DataOdRok"];
            }
            _dataOkOdRok = (DateTime)drv["DataOdRok"];
            _dataOkDoRok = (DateTime)drv["DataDoRok"];
            _dataOkDo = (DateTime)drv["DataDo"];



            // ValidateChildren raises Validating on the enabled child controls, and Validate then
            // validates the focused control. Both must succeed before any database work starts.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // Disabling the form blocks a second Save while the computation runs on the UI
                    // thread.
                    this.Enabled = false;
                    // The progress form must be open before Nalicz runs, because Nalicz looks it
                    // up by type name through FindFormOpen and writes its step messages there.
                    lanroVio.F_ProgressForm frmProgres = new lanroVio.F_ProgressForm();
                    frmProgres.HideProgressBar = true;
                    frmProgres.InfoMsg = "Naliczanie deklaracji";
                    frmProgres.StepMsg = ".. czekaj ..";
                    frmProgres.Show();
                    frmProgres.Refresh();
                    // Only SQL errors are caught here. The finally block re-enables the form and
                    // closes the progress window on every path, including Nalicz's early returns
                    // after a check message.
                    try
                    {
                        Nalicz();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException sE)
                    {
                        MessageBox.Show(sE.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        this.Enabled = true;
                        frmProgres.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                   "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Builds DeklaracjaKR for unit _JK over _dataOkOd to _dataOkDo. It stops with a message
        /// when the unit row is missing, its tax office code is not four characters, an address
        /// field is too short, or journal lines are still unnumbered. Otherwise it fills the
        /// sections in order and finally calls ZapiszDeklaracje. ZOiS and Dziennik stay unset when
        /// their queries return no rows; Ctrl and RPD are always assigned.
        /// </summary>
        private void Nalicz()
        {
            string cmdS = string.Empty;
            // Running totals for the Ctrl section. wStronyWn and wStronyMa sum the debit and
            // credit amounts of every journal line, and nrZapisow counts those lines.
            decimal wStronyWn = 0, wStronyMa = 0;
            int nrZapisow = 0;
            byte zespAnalit = 3; //sposob prezentacji zespołów analitycznych - 2 przez myślnik, 3 łącznie

            DataTable dtKonta = new DataTable();
            DataTable dtKontrahenci;
            DataTable dtDziennik = new DataTable(), dtZapisyDziennika = new DataTable();
            DataTable dtKontrahent = new DataTable();


            // The progress form opened by SaveData, found by type name. Its StepMsg shows the
            // current stage, while lblUwagi shows finer steps.
            var frmProcess = (lanroVio.F_ProgressForm)lanroVio.CommonInfo.FindFormOpen(nameof(lanroVio.F_ProgressForm));

            // Unit master row joined with its tax office code (KodU) and province name. The
            // interpolated _JK is a short, so only digits enter the query text.
            DataTable dtJed = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT j.*, u.KodU, Wojewodztwo=w.Nazwa
                    FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                    WHERE j.JK={this._JK}");
            if (dtJed.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!"); return;
            }
            // Each check tests for DBNull first, so the string cast runs only on a present value.
            // The office code must be exactly four characters, the name fields need at least two,
            // and NrDomu only needs to be non-empty.
            if (dtJed.Rows[0]["KodU"] == DBNull.Value || ((string)dtJed.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }
            if (dtJed.Rows[0]["Wojewodztwo"] == DBNull.Value || ((string)dtJed.Rows[0]["Wojewodztwo"]).Length < 2)
            {
                MessageBox.Show("Brak województwa  !!!");
                return;
            }
            if (dtJed.Rows[0]["Powiat"] == DBNull.Value || ((string)dtJed.Rows[0]["Powiat"]).Length < 2)
            {
                MessageBox.Show("Brak powiatu  !!!");
                return;
            }
            if (dtJed.Rows[0]["GminaDzielnica"] == DBNull.Value || ((string)dtJed.Rows[0]["GminaDzielnica"]).Length < 2)
            {
                MessageBox.Show("Brak gminy  !!!");
                return;
            }
            if (dtJed.Rows[0]["Miasto"] == DBNull.Value || ((string)dtJed.Rows[0]["Miasto"]).Length < 2)
            {
                MessageBox.Show("Brak miejscowości  !!!");
                return;
            }
            if (dtJed.Rows[0]["Poczta"] == DBNull.Value || ((string)dtJed.Rows[0]["Poczta"]).Length < 2)
            {
                MessageBox.Show("Brak poczty  !!!");
                return;
            }
            if (dtJed.Rows[0]["KodPocztowy"] == DBNull.Value || ((string)dtJed.Rows[0]["KodPocztowy"]).Length < 2)
            {
                MessageBox.Show("Brak kodu pocztowego  !!!");
                return;
            }
            if (dtJed.Rows[0]["NrDomu"] == DBNull.Value || ((string)dtJed.Rows[0]["NrDomu"]).Length == 0)
            {
                MessageBox.Show("Brak numeru domu  !!!");
                return;
            }

            frmProcess.StepMsg = "Sprawdzam naliczenia dziennika";
            dtKonta = new DataTable();
            // Counts ledger lines that belong to approved, non-opening (BO = 0) packages in the
            // period and still have a null PozDziennika. Any such line stops the computation,
            // because journal line numbers (Z_1) come from that column. Dates are formatted
            // yyyyMMdd for the BETWEEN comparison.
            string cmd = @"SELECT count(*)
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE (ds.PozDziennika Is Null) AND (p.JK = {0})  AND (p.DataZatw IS NOT  NULL)  AND (p.BO = 0) AND (k.Sprawozd = 0)
            AND(k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')";

            if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(cmd, _JK, _RokObr, _dataOkOd, _dataOkDo))) > 0)
            {
                MessageBox.Show("Występują pozycje bez naliczonego numeru dziennika  !!!");
                return;
            }

            dtKonta = new DataTable();
            dtKonta = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM toolSysVars WHERE (Var_Group ='FK_ZESP') AND (Substring(Var_Name,1,1)='S')");
            if (dtKonta.Rows.Count > 0)
            {
                if ((dtKonta.Rows[0]["Var_ValueI"] != DBNull.Value))
                {
                    try
                    {
                        zespAnalit = Convert.ToByte(dtKonta.Rows[0]["Var_ValueI"]);
                    }
                    catch
                    {
                        zespAnalit = 3;
                    }
                    if (zespAnalit != 2)
                        zespAnalit = 3;
                }

            }
            // A new declaration is created on each run, so nothing from an earlier attempt in the
            // same dialog carries over.
            DeklaracjaKR = new JPK_KR_PD.JPK_KR_PD_1();

            lblUwagi.Text = "Nagłówek";
            // DoEvents lets the label repaint, because the whole computation runs on the UI
            // thread.
            Application.DoEvents();
            JPK_KR_PD.TNaglowek naglowek = new JPK_KR_PD.TNaglowek();
            naglowek.KodFormularza = new JPK_KR_PD.TNaglowekKodFormularza();
            naglowek.WariantFormularza = 1;
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            // tbCel accepts only digits, up to three characters, and Convert.ToSByte needs the
            // value to fit 0 to 127 here.
            naglowek.CelZlozenia = Convert.ToSByte(tbCel.Text); 
            naglowek.DataOd = _dataOkOd;
            naglowek.DataDo = _dataOkDo;
            naglowek.RokDataOd = _dataOkOdRok;
            naglowek.RokDataDo = _dataOkDoRok;
            naglowek.KodUrzedu = (string)dtJed.Rows[0]["KodU"];
            naglowek.DomyslnyKodWaluty = "PLN";
            DeklaracjaKR.Naglowek = naglowek;

            lblUwagi.Text = "Podmiot1";
            Application.DoEvents();

            JPK_KR_PD.JPKPodmiot1 podmiot = new JPK_KR_PD.JPKPodmiot1();
            JPK_KR_PD.JPKIdentyfikatorPodmiotu1 identyfikator = new JPK_KR_PD.JPKIdentyfikatorPodmiotu1();
            // Hyphens and spaces are removed from the NIP; for example, '123-456-78-90' becomes
            // '1234567890'.
            cmdS = (string)dtJed.Rows[0]["NIP"]; cmdS = cmdS.Replace("-", "").Replace(" ", "");
            identyfikator.NIP = cmdS;
            identyfikator.PelnaNazwa = (string)dtJed.Rows[0]["NazwaFirmy"];
            // REGON, street and flat number are optional and are assigned only when present.
            // Street and flat are also skipped when empty.
            if (dtJed.Rows[0]["REGON"] != DBNull.Value)
                identyfikator.REGON = (string)dtJed.Rows[0]["REGON"];
            podmiot.IdentyfikatorPodmiotu = identyfikator;

            JPK_KR_PD.JPKAdresPolski adres = new JPK_KR_PD.JPKAdresPolski();
            adres.KodKraju = "PL";
            adres.Wojewodztwo = (string)dtJed.Rows[0]["Wojewodztwo"];
            adres.Powiat = (string)dtJed.Rows[0]["Powiat"];
            adres.Gmina = (string)dtJed.Rows[0]["GminaDzielnica"];
            if (dtJed.Rows[0]["Ulica"] != DBNull.Value && ((string)dtJed.Rows[0]["Ulica"]).Length > 0)
                adres.Ulica = (string)dtJed.Rows[0]["Ulica"];
            adres.NrDomu = (string)dtJed.Rows[0]["NrDomu"];
            if (dtJed.Rows[0]["NrLokalu"] != DBNull.Value && ((string)dtJed.Rows[0]["NrLokalu"]).Length > 0)
                adres.NrLokalu = (string)dtJed.Rows[0]["NrLokalu"];
            adres.Miejscowosc = (string)dtJed.Rows[0]["Miasto"];
            adres.KodPocztowy = (string)dtJed.Rows[0]["KodPocztowy"];
            JPK_KR_PD.JPKAdres Adresy = new JPK_KR_PD.JPKAdres();
            Adresy.AdresPol = adres;
            podmiot.Adres = Adresy;
            // Each checkbox sets its flag to 1 only when ticked; otherwise the field keeps its
            // default.
            if (chbEST.Checked)
                podmiot.Znacznik_EST = 1;
            if (chbMSFF.Checked)
                podmiot.Znacznik_MSSF = 1;
            DeklaracjaKR.Podmiot1 = podmiot;

            ////############# cześc A 3.2
            frmProcess.StepMsg = "Naliczam ZOiS";
            lblUwagi.Text = "ZOiS";
            Application.DoEvents();
            dtKonta = new DataTable();
            // fkr_ObrotyKont returns one row per account with the Wn/Ma column pairs read below.
            // The positional arguments start with _JK, the year symbol and the period symbol.
            dtKonta = lanroVio.CommonInfo.OpenSQLDataTable(string.Format($"EXEC fkr_ObrotyKont {_JK},'{_RokObr}','{_Okres}','','','','',0,0,0,'',Null,2,''"));
            if (dtKonta.Rows.Count > 0)
            {
                List<JPK_KR_PD.TZOIS7> lpst = new List<JPK_KR_PD.TZOIS7>();
                JPK_KR_PD.TZOIS7 lpSt = new JPK_KR_PD.TZOIS7();
                // Each account row becomes one TZOIS7 entry. S_1 to S_3 hold the code, name and
                // parent account, and S_4 to S_11 hold four Wn/Ma amount pairs. A null amount
                // leaves its field unset.
                for (int i = 0; i < dtKonta.Rows.Count; i++)
                {
                    //6.1.1 ZOiS (grupą jest wielokrotność sekcji)
                    lpSt = new JPK_KR_PD.TZOIS7();
                    lpSt.S_1 = (string)dtKonta.Rows[i]["Konto"];
                    lpSt.S_2 = (string)dtKonta.Rows[i]["Nazwa"];
                    lpSt.S_3 = (string)dtKonta.Rows[i]["KontoNadrz"];
                    if (dtKonta.Rows[i]["WnB"] != DBNull.Value)
                        lpSt.S_4 = (decimal)dtKonta.Rows[i]["WnB"];
                    if (dtKonta.Rows[i]["MaB"] != DBNull.Value)
                        lpSt.S_5 = (decimal)dtKonta.Rows[i]["MaB"];
                    // For a single period, S_6 and S_7 take WnO and MaO. For the cumulative type
                    // they take WnN1 and MaN1. S_8 to S_11 come from the same columns in both
                    // modes.
                    if (cbTypOkresu.SelectedIndex == 0) //tylko podany okres
                    {
                        if (dtKonta.Rows[i]["WnO"] != DBNull.Value)
                            lpSt.S_6 = (decimal)dtKonta.Rows[i]["WnO"];
                        if (dtKonta.Rows[i]["MaO"] != DBNull.Value)
                            lpSt.S_7 = (decimal)dtKonta.Rows[i]["MaO"];
                    }
                    else
                    {
                        if (dtKonta.Rows[i]["WnN1"] != DBNull.Value)
                            lpSt.S_6 = (decimal)dtKonta.Rows[i]["WnN1"];
                        if (dtKonta.Rows[i]["MaN1"] != DBNull.Value)
                            lpSt.S_7 = (decimal)dtKonta.Rows[i]["MaN1"];
                    }
                    if (dtKonta.Rows[i]["WnN"] != DBNull.Value)
                        lpSt.S_8 = (decimal)dtKonta.Rows[i]["WnN"];
                    if (dtKonta.Rows[i]["MaN"] != DBNull.Value)
                        lpSt.S_9 = (decimal)dtKonta.Rows[i]["MaN"];
                    if (dtKonta.Rows[i]["WnS"] != DBNull.Value)
                        lpSt.S_10 = (decimal)dtKonta.Rows[i]["WnS"];
                    if (dtKonta.Rows[i]["MaS"] != DBNull.Value)
                        lpSt.S_11 = (decimal)dtKonta.Rows[i]["MaS"];
                    // Missing JPK markers are written as empty strings rather than left null.
                    lpSt.S_12_1 = dtKonta.Rows[i]["ZnacznikJPKS12_1"] as string ?? string.Empty;
                    lpSt.S_12_2 = dtKonta.Rows[i]["ZnacznikJPKS12_2"] as string ?? string.Empty;
                    lpSt.S_12_3 = dtKonta.Rows[i]["ZnacznikJPKS12_3"] as string ?? string.Empty;
                    lpst.Add(lpSt);

                    //6.1.2  (grupą jest wielokrotność sekcji)
                    //wyliczenie dla zapisów dla rozrachunków 
                    if (dtKonta.Rows[i].Field<short?>("Rozrachunki") is >= 2 and <= 8)
                    {
                        // Accounts with a settlement type from 2 to 8 get one extra entry per
                        // contractor; a null type does not match the pattern. Types 2 and 3 are
                        // queried together as '2,3', and any other type is queried alone (type 5
                        // gives '5').
                        string rozrachunkiKonta = (dtKonta.Rows[i].Field<short?>("Rozrachunki") == 2 || dtKonta.Rows[i].Field<short?>("Rozrachunki") == 3) ? "2,3" : dtKonta.Rows[i].Field<short?>("Rozrachunki").ToString();
                        // The account code passed to fkr_ObrotyKontKontrahentami is S_1 of the
                        // account entry just added, because lpSt has not been replaced yet.
                        dtKontrahenci = lanroVio.CommonInfo.OpenSQLDataTable($"EXEC fkr_ObrotyKontKontrahentami {_JK},'{_RokObr}','{_Okres}','{lpSt.S_1}','',0,0,'','{rozrachunkiKonta}'");

                        for (int x = 0; x < dtKontrahenci.Rows.Count; x++)
                        {
                            
                            lpSt = new JPK_KR_PD.TZOIS7();
                            // Sub-entries join the account and the contractor with a hyphen:
                            // account '201' and contractor 17 give S_1 '201-17', and S_2 is built
                            // the same way from the names. S_3 points back to the plain account
                            // code, and the S_12 markers are copied from the account row.
                            lpSt.S_1 = dtKonta.Rows[i]["Konto"] + "-" + dtKontrahenci.Rows[x]["IDKontrahenta"];
                            lpSt.S_2 = dtKonta.Rows[i]["Nazwa"] + "-" + dtKontrahenci.Rows[x]["Nazwa_Firmy"];
                            lpSt.S_3 = (string)dtKonta.Rows[i]["Konto"];
                            if (dtKontrahenci.Rows[x]["WnBS"] != DBNull.Value)
                                lpSt.S_4 = (decimal)dtKontrahenci.Rows[x]["WnBS"];
                            if (dtKontrahenci.Rows[x]["MaBS"] != DBNull.Value)
                                lpSt.S_5 = (decimal)dtKontrahenci.Rows[x]["MaBS"];
                            // Uses the same period switch as the account row, but the cumulative
                            // columns here are WnNObr and MaNObr. S_4, S_5, S_8 and S_9 read the
                            // BS-suffixed columns.
                            if (cbTypOkresu.SelectedIndex == 0) //tylko podany okres
                            {
                                if (dtKontrahenci.Rows[x]["WnO"] != DBNull.Value)
                                    lpSt.S_6 = (decimal)dtKontrahenci.Rows[x]["WnO"];
                                if (dtKontrahenci.Rows[x]["MaO"] != DBNull.Value)
                                    lpSt.S_7 = (decimal)dtKontrahenci.Rows[x]["MaO"];
                            }
                            else
                            {
                                if (dtKontrahenci.Rows[x]["WnNObr"] != DBNull.Value)
                                    lpSt.S_6 = (decimal)dtKontrahenci.Rows[x]["WnNobr"];
                                if (dtKontrahenci.Rows[x]["MaNObr"] != DBNull.Value)
                                    lpSt.S_7 = (decimal)dtKontrahenci.Rows[x]["MaNObr"];
                            }

                            if (dtKontrahenci.Rows[x]["WnNBS"] != DBNull.Value)
                                lpSt.S_8 = (decimal)dtKontrahenci.Rows[x]["WnNBS"];
                            if (dtKontrahenci.Rows[x]["MaNBS"] != DBNull.Value)
                                lpSt.S_9 = (decimal)dtKontrahenci.Rows[x]["MaNBS"];

                            if (dtKontrahenci.Rows[x]["WnS"] != DBNull.Value)
                                lpSt.S_10 = (decimal)dtKontrahenci.Rows[x]["WnS"];
                            if (dtKontrahenci.Rows[x]["MaS"] != DBNull.Value)
                                lpSt.S_11 = (decimal)dtKontrahenci.Rows[x]["MaS"];
                            lpSt.S_12_1 = dtKonta.Rows[i]["ZnacznikJPKS12_1"] as string ?? string.Empty;
                            lpSt.S_12_2 = dtKonta.Rows[i]["ZnacznikJPKS12_2"] as string ?? string.Empty;
                            lpSt.S_12_3 = dtKonta.Rows[i]["ZnacznikJPKS12_3"] as string ?? string.Empty;
                            lpst.Add(lpSt);
                        }

                    }
                }
                // ZOiS is assigned only when the procedure returned rows. In the list, each
                // account entry comes before its contractor sub-entries.
                JPK_KR_PD.TZOIS zois = new JPK_KR_PD.TZOIS();
                zois.ZOiS7 = lpst;
                DeklaracjaKR.ZOiS = zois;
            }
            
            ////############# cześc B 3.2
            frmProcess.StepMsg = "Naliczam Dziennik";
            lblUwagi.Text = "Dziennik ";
            Application.DoEvents();
            // Totals for C_1 and C_2: the number of documents written and the sum of their
            // operation amounts, with nulls adding nothing.
            int DziennikLiczbaWierszy = 0;
            decimal DziennikWierszyRazemKwota = 0;
            dtKonta = new DataTable();
            // Returns one row per accounting document, grouped by the document fields and numbered
            // by NrEwid. NrKontrahenta is the largest contractor ID among the document's lines.
            // KodOperatora takes the package user when the document user is 'SA'. OpisOperacji
            // becomes 'Faktura ' + type + invoice number when the document is linked to a register
            // entry on an account of settlement type 2 or 3; otherwise it is the package
            // description.
            dtKonta = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT LpZapisuDziennika=ROW_NUMBER()  OVER(ORDER BY d.NrEwid),
            NrZapisuDziennika=Convert(varchar(10),d.NrEwid), d.NrEwid,d.UID,
            NrDowoduKsiegowego=d.NrDow,
            NrKontrahenta = MAX(ds.IDKontrahenta),
            RodzajDowodu=t.Nazwa,
            DataOperacji=d.DataOperacji,
            DataDowodu=d.DataDow,
            DataKsiegowania=d.DataKs,
            KodOperatora=CASE WHEN d.Uzytkownik='SA' THEN p.Uzytkownik ELSE d.Uzytkownik END,
            OpisOperacji=CASE WHEN FA.Faktura IS NOT NULL THEN 'Faktura ' + d.Typ+ ' ' + FA.Faktura ELSE p.Opis END,
            DziennikKwotaOperacji=d.KwotaOpGosp
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fksTypyDow t ON d.Typ=t.Typ
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            LEFT JOIN
            (
                SELECT d.UID, r.Faktura
	                 FROM fktPaczki  p
	                 INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
	                 INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID
	                 INNER JOIN fktPlanKont k on k.UID=DS.UID_fktPlanKont
	                 INNER JOIN fktRejestr r on r.UID = d.UID_fktRejestr
	                 WHERE  (p.JK = {_JK})  
		                  AND (p.BO = 0)  AND (k.Sprawozd = 0)
                            AND (k.RokObr = '{_RokObr}') AND (d.DataKs BETWEEN '{_dataOkOd:yyyyMMdd}' AND '{_dataOkDo:yyyyMMdd}')
	       	                    and d.UID_fktRejestr IS NOT NULL --AND ds.UID_ROR IS NOT NULL 
	                 and k.Rozrachunki IN (2,3)
	                 group by D.uid, r.Faktura
            ) FA ON FA.UID=d.UID
            WHERE  (p.JK = {_JK})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  AND (k.Sprawozd = 0)
            AND (k.RokObr = '{_RokObr}') AND (d.DataKs BETWEEN '{_dataOkOd:yyyyMMdd}' AND '{_dataOkDo:yyyyMMdd}')
            GROUP BY d.NrEwid, d.NrDow, d.UID, t.Nazwa, d.DataOperacji, d.DataDow, d.DataKs, d.Uzytkownik, p.Opis,p.Uzytkownik,d.KwotaOpGosp,FA.Faktura, d.Typ
            ORDER BY d.NrEwid");
            // Returns every ledger line in the same scope, ordered by PozDziennika. Each line
            // fills only the columns of its side: Strona 1 fills the Wn columns and blanks the Ma
            // ones, and Strona 0 does the reverse. Null amounts become 0.
            dtZapisyDziennika = new DataTable();
            dtZapisyDziennika = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT 
            NrZapisu=Convert(varchar(10),ds.PozDziennika), d.NrEwid,d.UID,
            ds.PozDziennika, ds.UID_fktPlanKont,
            KodKontaWn=CASE WHEN ds.Strona=1 THEN k.Konto ELSE '' END, 
            KwotaWn=CASE WHEN ds.Strona=1 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, 
            KwotaWnWaluta=CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, 
            KodWalutyWn=CASE WHEN ds.Strona=1 THEN IsNull(w.IDWaluty,'') ELSE '' END, 
            OpisZapisuWn=CASE WHEN ds.Strona=1 THEN ds.Tresc ELSE'' END, 

            KodKontaMa=CASE WHEN ds.Strona=0 THEN k.Konto ELSE '' END, 
            KwotaMa=CASE WHEN ds.Strona=0 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, 
            KwotaMaWaluta=CASE WHEN ds.Strona=0 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, 
            KodWalutyMa=CASE WHEN ds.Strona=0 THEN IsNull(w.IDWaluty,'') ELSE '' END, 
            OpisZapisuMa=CASE WHEN ds.Strona=0 THEN ds.Tresc ELSE '' END,
            k.Rozrachunki, ds.IDKontrahenta, ds.IDUrzedu, pr.NrEto

            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            LEFT JOIN tblPracownicy pr on pr.UID=DS.UID_tblPracownicy
            INNER JOIN fksTypyDow t ON d.Typ=t.Typ
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.Id
            WHERE  (p.JK = {_JK})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  AND (k.Sprawozd = 0) 
            AND (k.RokObr = '{_RokObr}') AND (d.DataKs BETWEEN '{_dataOkOd:yyyyMMdd}' AND '{_dataOkDo:yyyyMMdd}')
            ORDER BY ds.PozDziennika");

            if (dtKonta.Rows.Count > 0)
            {
                List<JPK_KR_PD.TDziennik> lpl = new List<JPK_KR_PD.TDziennik>();
                JPK_KR_PD.TDziennik lpdz = new JPK_KR_PD.TDziennik();
                int rozrachunki = 0;
                string rozrachunkiStr = string.Empty;
                for (int i = 0; i < dtKonta.Rows.Count; i++)
                {
                    // The counter starts at 0, so the label shows 'poz 0 z N' for the first
                    // document.
                    lblUwagi.Text = $"Dziennik poz {i} z {dtKonta.Rows.Count}";
                    Application.DoEvents();
                    //6.2.1 DziennikWiersz   (grupą jest wielokrotność sekcji)

                    lpdz = new JPK_KR_PD.TDziennik();
                    DziennikLiczbaWierszy++;
                    if ((dtKonta.Rows[i]["DziennikKwotaOperacji"] != DBNull.Value))
                        DziennikWierszyRazemKwota += (decimal)dtKonta.Rows[i]["DziennikKwotaOperacji"];

                    if ((dtKonta.Rows[i]["NrZapisuDziennika"] != DBNull.Value))
                        lpdz.D_1 = (string)dtKonta.Rows[i]["NrZapisuDziennika"];
                    // Every document is reported under the constant journal name 'Księga główna'.
                    lpdz.D_2 = "Księga główna";

                    // With chbBezKontrah ticked, D_3 is left out here and the contractor section
                    // is skipped further down.
                    if (!chbBezKontrah.Checked && (dtKonta.Rows[i]["NrKontrahenta"] != DBNull.Value))
                        lpdz.D_3 = Convert.ToString(dtKonta.Rows[i]["NrKontrahenta"]);
                    lpdz.D_4 = (string)dtKonta.Rows[i]["NrDowoduKsiegowego"];
                    lpdz.D_5 = (string)dtKonta.Rows[i]["RodzajDowodu"];
                    lpdz.D_6 = (DateTime)dtKonta.Rows[i]["DataOperacji"];
                    lpdz.D_7 = (DateTime)dtKonta.Rows[i]["DataDowodu"];
                    lpdz.D_8 = (DateTime)dtKonta.Rows[i]["DataKsiegowania"];
                    lpdz.D_9 = (string)dtKonta.Rows[i]["KodOperatora"];
                    // Description texts pass through XmlSanitizer before serialization.
                    lpdz.D_10 = XmlSanitizer.RemoveInvalidXmlChars((dtKonta.Rows[i]["OpisOperacji"] as string ?? string.Empty));
                    if ((dtKonta.Rows[i]["DziennikKwotaOperacji"] != DBNull.Value))
                        lpdz.D_11 = (decimal)dtKonta.Rows[i]["DziennikKwotaOperacji"];
                    else
                        lpdz.D_11 = 0.00m;


                    //liczenie wierszy
                    DataRow[] dtKontoZapisy = dtZapisyDziennika.Select($"UID='{((Guid)dtKonta.Rows[i]["UID"])}'");
                    // Lines are matched to their document by its GUID through DataTable.Select. A
                    // document without lines gets no KontoZapis list.
                    if (dtKontoZapisy.Length > 0)
                    {
                        List<JPK_KR_PD.TKontoZapis> lpkl = new List<JPK_KR_PD.TKontoZapis>();
                        JPK_KR_PD.TKontoZapis lpkw = new JPK_KR_PD.TKontoZapis();
                        for (int x = 0; x < dtKontoZapisy.Length; x++)
                        {
                            lpkw = new JPK_KR_PD.TKontoZapis();
                            nrZapisow++;
                            // Both sums take every line. The amount for the opposite side is 0
                            // from the query, so a credit line adds nothing to wStronyWn.
                            wStronyWn = wStronyWn + (decimal)dtKontoZapisy[x]["KwotaWn"];
                            wStronyMa = wStronyMa + (decimal)dtKontoZapisy[x]["KwotaMa"];

                            if ((dtKontoZapisy[x]["NrZapisu"] != DBNull.Value))
                                lpkw.Z_1 = (string)dtKontoZapisy[x]["NrZapisu"];
                            if (dtKontoZapisy[x]["Rozrachunki"] != DBNull.Value)
                            {
                                rozrachunki = Convert.ToInt32(dtKontoZapisy[x]["Rozrachunki"]);
                            }
                            rozrachunkiStr = string.Empty;
                            // The account code gets a suffix naming the settlement party. Type 5
                            // appends '-' + NrETO, type 7 appends '-' + IDUrzedu, and any other
                            // type appends '-' + IDKontrahenta, each only when that value is
                            // present. Example: account '234' of type 5 with NrETO 12 gives Z_3
                            // '234-12'.
                            switch (rozrachunki)
                            {
                                case 5:
                                    if (dtKontoZapisy[x]["NrETO"] != DBNull.Value)
                                        rozrachunkiStr = "-" + Convert.ToString(dtKontoZapisy[x]["NrETO"]);
                                    break;
                                case 7:
                                    if (dtKontoZapisy[x]["IDUrzedu"] != DBNull.Value)
                                        rozrachunkiStr = "-" + Convert.ToString(dtKontoZapisy[x]["IDUrzedu"]);
                                    break;
                                default:
                                    if (dtKontoZapisy[x]["IDKontrahenta"] != DBNull.Value)
                                        rozrachunkiStr = "-" + Convert.ToString(dtKontoZapisy[x]["IDKontrahenta"]);
                                    break;
                            }

                            // A non-empty KodKontaMa marks a credit line (Strona 0). It fills Z_7
                            // and, for a foreign currency, Z_8 and Z_9; otherwise the line is
                            // written as a debit through Z_4 to Z_6. Currency fields are set only
                            // when a currency code is present.
                            if ((dtKontoZapisy[x]["KodKontaMa"] != DBNull.Value) && ((string)dtKontoZapisy[x]["KodKontaMa"]).Length > 0) //gdy Ma jest 
                            {
                                lpkw.Z_3 = (string)dtKontoZapisy[x]["KodKontaMa"] + rozrachunkiStr;
                                lpkw.Z_7 = (decimal)dtKontoZapisy[x]["KwotaMa"];
                                if ((dtKontoZapisy[x]["KodWalutyMa"] != DBNull.Value) && ((string)dtKontoZapisy[x]["KodWalutyMa"]).Length > 0)
                                {
                                    lpkw.Z_9 = (string)dtKontoZapisy[x]["KodWalutyMa"];
                                    lpkw.Z_8 = (decimal)dtKontoZapisy[x]["KwotaMaWaluta"];
                                }
                                lpkw.Z_2 = XmlSanitizer.RemoveInvalidXmlChars((dtKontoZapisy[x]["OpisZapisuMa"] as string ?? string.Empty));
                            }
                            else
                            {
                                lpkw.Z_3 = (string)dtKontoZapisy[x]["KodKontaWn"] + rozrachunkiStr;
                                lpkw.Z_4 = (decimal)dtKontoZapisy[x]["KwotaWn"];
                                if ((dtKontoZapisy[x]["KodWalutyWn"] != DBNull.Value) && ((string)dtKontoZapisy[x]["KodWalutyWn"]).Length > 0)
                                {
                                    lpkw.Z_6 = (string)dtKontoZapisy[x]["KodWalutyWn"];
                                    lpkw.Z_5 = (decimal)dtKontoZapisy[x]["KwotaWnWaluta"];
                                }
                                lpkw.Z_2 = XmlSanitizer.RemoveInvalidXmlChars((dtKontoZapisy[x]["OpisZapisuWn"] as string ?? string.Empty));
                            }
                            lpkl.Add(lpkw);
                        }
                        lpdz.KontoZapis = lpkl;
                    }
                    lpl.Add(lpdz);
                }
                DeklaracjaKR.Dziennik = lpl;
            }
            lblUwagi.Text = "DziennikCtrl ";
            Application.DoEvents();
            // Control totals: C_1 is the document count, C_2 their summed operation amounts, C_3
            // the line count, and C_4 and C_5 the debit and credit sums. Example: two documents
            // with three and two lines give C_1 = 2 and C_3 = 5. With no data every value stays 0.
            JPK_KR_PD.TCtrl dziennikCtrl = new JPK_KR_PD.TCtrl();
            dziennikCtrl.C_1 = DziennikLiczbaWierszy;
            dziennikCtrl.C_2 = DziennikWierszyRazemKwota;
            dziennikCtrl.C_3 = nrZapisow;
            dziennikCtrl.C_4 = wStronyWn;
            dziennikCtrl.C_5 = wStronyMa;
            DeklaracjaKR.Ctrl = dziennikCtrl;

            if (!chbBezKontrah.Checked)
            {
                frmProcess.StepMsg = "Generuję kontrahentów";
                lblUwagi.Text = "Kontrahenci ";
                Application.DoEvents();
                dtKontrahent = new DataTable();
                // Lists the distinct contractors named by the IDKontrahenta of any ledger line in
                // scope. The inner join drops lines that have no matching tblKlienci row.
                dtKontrahent = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT DISTINCT KL.IDODbiorcy, KL.NIP_BEZ, KL.IDKraju, KL.PodatnikUE
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ds.IDKontrahenta
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE  (p.JK = {_JK})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  AND (k.Sprawozd = 0)
            AND (k.RokObr = '{_RokObr}') AND (d.DataKs BETWEEN '{_dataOkOd:yyyyMMdd}' AND '{_dataOkDo:yyyyMMdd}')
            ORDER BY KL.IDODbiorcy");
                if (dtKonta.Rows.Count > 0)
                {
                    List<JPK_KR_PD.TKontrahent> klnt = new List<JPK_KR_PD.TKontrahent>();
                    JPK_KR_PD.TKontrahent knt;
                    string idKraju, nip;
                    for (int i = 0; i < dtKontrahent.Rows.Count; i++)
                    {
                        knt = new JPK_KR_PD.TKontrahent();
                        knt.T_1 = Convert.ToString(dtKontrahent.Rows[i]["IDOdbiorcy"]);

                        // Country and tax number are trimmed, and null columns count as empty.
                        idKraju = (dtKontrahent.Rows[i]["IDKraju"] as string ?? string.Empty).Trim();
                        nip = (dtKontrahent.Rows[i]["NIP_BEZ"] as string ?? string.Empty).Trim();
                        // When StartsWithTwoLetters matches the NIP, its first two characters
                        // become the country code T_2 and the rest becomes T_3, so a matching
                        // 'XY12345' gives 'XY' and '12345'. Otherwise T_2 is IDKraju and T_3 is
                        // the whole NIP.
                        if (lanroVio.CommonRegex.StartsWithTwoLetters.IsMatch(nip))
                        {
                            knt.T_2 = nip[..2];
                            knt.T_3 = nip[2..];
                        }
                        else
                        {
                            knt.T_2 = idKraju;
                            knt.T_3 = nip;
                        }
                        klnt.Add(knt);
                    }
                    DeklaracjaKR.Kontrahenci = klnt;
                }
            }

            //6.3
            JPK_KR_PD.TRPD rpd = new JPK_KR_PD.TRPD();
            // RPD is attached as an empty object; nothing in this method fills it.
            DeklaracjaKR.RPD = rpd;

            frmProcess.StepMsg = "Zapisuję deklarację do XML";
            lblUwagi.Text = "Zapisuje deklaracje ";
            Application.DoEvents();
            // Serialization and storage run inside Nalicz, so they still run while SaveData keeps
            // the form disabled and the progress window open.
            ZapiszDeklaracje();
            lblUwagi.Text = "";
            Application.DoEvents();
        }

        //##############

        #region Zapis 
        void ZapiszDeklaracje()
        {
            // Writes DeklaracjaKR to a temporary XML file and hands it to ZapiszJpkKR.
            // GetTempFileName creates an empty file with a unique name. The XML goes to the same
            // name with an .xml extension, and the empty file is deleted.
            string tmpName = Path.GetTempFileName();
            string filenameXML = Path.ChangeExtension(tmpName, "xml");
            File.Delete(tmpName);

            try
            {
                // The using block closes the writer before ZapiszJpkKR reads the file back.
                using (var writer = new StreamWriter(filenameXML))
                {
                    // The declaration schema namespace is the default namespace, and the shared
                    // definitions namespace gets the 'etd' prefix.
                    XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
                    xns.Add("", "http://jpk.mf.gov.pl/wzor/2024/09/04/09041/");
                    xns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
                    lanroVio.XmlSerializer<JPK_KR_PD.JPK_KR_PD_1> XMLserializer = new lanroVio.XmlSerializer<JPK_KR_PD.JPK_KR_PD_1>();
                    XMLserializer.Serialize(writer, DeklaracjaKR, xns);
                    writer.Flush();
                }

                // Only a non-negative ID closes the dialog with OK. On -1, ZapiszJpkKR has already
                // shown the error and the dialog stays open.
                _ID=ZapiszJpkKR(filenameXML);                
                if (_ID >=0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Any exception from writing or storing ends here, and the full text of the inner
                // exception is appended when there is one.
                MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.ToString() : string.Empty));
            }



        }

        /// <summary>
        /// Inserts the XML text as one tblDeklaracje row through a SqlDataAdapter. It returns the
        /// new identity, or -1 after showing the message of an SQL error.
        /// </summary>
        int ZapiszJpkKR(string fileName)
        {
            int res= -1;
            var bs = new BindingSource();
            DataTable DT = new DataTable();
            // The ID=-1 filter leaves the table empty unless a row with that ID exists. Fill still
            // creates the columns, and AddWithKey adds the key information.
            string cmdGet = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";
            try
            {
                Microsoft.Data.SqlClient.SqlDataAdapter DataAdapt = new Microsoft.Data.SqlClient.SqlDataAdapter(new Microsoft.Data.SqlClient.SqlCommand(cmdGet, lanroVio.CommonInfo.Conn));

                DataAdapt.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Generate Insert command 
                Microsoft.Data.SqlClient.SqlCommand cmd1 = new Microsoft.Data.SqlClient.SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'NIE DOTYCZY', @Zawartosc, @Aktualizacja, @Uzytkownik) SELECT ID=SCOPE_IDENTITY()", lanroVio.CommonInfo.Conn);

                // Each parameter is bound through SourceColumn to the same-named column of the new
                // row and reads its Current version. Plik is a fixed literal in the SQL, and ID is
                // not sent.
                string sParam = "Modul";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.VarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "JK";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.SmallInt));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "DataW";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.DateTime));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "TypDok";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.VarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Typ";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.VarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Wersja";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.TinyInt));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Cel";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.VarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Okres";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.VarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Zawartosc";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.NVarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Aktualizacja";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.DateTime));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Uzytkownik";
                cmd1.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + sParam, SqlDbType.NVarChar));
                cmd1.Parameters["@" + sParam + ""].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + sParam].SourceColumn = sParam;

                // With the default UpdatedRowSource, the first row returned by the trailing SELECT
                // ID=SCOPE_IDENTITY() is written back into the DataRow. That is how cur["ID"]
                // holds the new identity after Update.
                DataAdapt.InsertCommand = cmd1;


                DataAdapt.Fill(DT);

                bs.DataSource = DT;
                try
                {
                    // AddNew appends one row through the local BindingSource. EndEdit commits it,
                    // so Update sees it as Added and runs the insert command.
                    bs.AddNew();
                    var cur = bs.Current as DataRowView;

                    cur.BeginEdit();

                   cur["JK"] = _JK;
                    cur["Modul"] = lanroVio.CommonInfo.ModuleName;
                    cur["Typ"] = "JPK_KR_PD";
                    cur["Wersja"] = 1;
                    // Okres stores the report range as two yyyy-MM-dd dates joined by ' - ', so a
                    // cumulative report shows the fiscal-year start.
                    cur["Okres"] = _dataOkOd.ToString("yyyy-MM-dd") + " - " + _dataOkDo.ToString("yyyy-MM-dd");
                    cur["DataW"] = DateTime.Now;
                    cur["TypDok"] = "J";
                    // Cel is parsed again from tbCel, which SaveData set to '1' when it was empty.
                    cur["Cel"] = Convert.ToInt16(tbCel.Text);                   
                    // The content is read back as UTF-8, the default encoding of the StreamWriter
                    // that wrote it.
                    cur["Zawartosc"] = File.ReadAllText(fileName,Encoding.UTF8);
                    cur["Aktualizacja"] = DateTime.Now;
                    cur["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    bs.EndEdit();

                    DataAdapt.Update(DT);

                    // The temporary XML is deleted only after a successful insert.
                    File.Delete(fileName);

                    res = (int)cur["ID"];

                }
                catch (Microsoft.Data.SqlClient.SqlException sEr)
                {
                    MessageBox.Show(sEr.Message);
                }
            }
            catch (Microsoft.Data.SqlClient.SqlException sE)
            {
                MessageBox.Show(sE.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return res;
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Data is loaded here, after Load has set cbTypOkresu. Units load before periods, and
        /// _Start is cleared last, so only later user choices in cbJedn update _JK.
        /// </summary>
        private void F_JPK_KR_PD_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            UstawieniaOkr();
            _Start = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. Any key found in the
        /// shared accelerator table is marked handled: Exit closes the form, Save runs SaveData,
        /// and Search does nothing here.
        /// </summary>
        private void F_JPK_KR_PD_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var key = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }



        }

        /// <summary>
        /// Fills cbOkres with every reporting period joined to the fiscal year that contains it.
        /// The year symbol and bounds arrive as RokObr, DataOdRok and DataDoRok for SaveData.
        /// Periods are listed newest first, and the current context symbol is preselected when any
        /// rows exist.
        /// </summary>
        private void UstawieniaOkr()
        {

            var dt = lanroVio.CommonInfo.OpenSQLDataTable(@"select tos.Symbol AS RokObr, tos.DataOd AS DataOdRok,tos.DataDo AS DataDoRok, os.Symbol, os.DataOd, os.DataDo from fksOkresySpraw os 
INNER JOIn tblOkresySpraw tos ON os.DataOd >=tos.DataOd AND os.DataDo<=tos.DataDo
ORDER BY os.DataOd DESC");
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol", "DataOd", "DataDo" };
            cbOkres.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                string currVal = lanroVio.CommonInfo.CurrentStringContext;
                cbOkres.SelectedValue = currVal;

            }

        }

        private void F_JPK_KR_PD_Add_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Defaults to the single-period type and restores EST and MSFF from the settings store.
        /// Any stored value other than 1 leaves the box unchecked.
        /// </summary>
        private void F_JPK_KR_PD_Add_Load(object sender, EventArgs e)
        {

           cbTypOkresu.SelectedIndex = 0;
            chbEST.Checked = frmSettings.GetSettingValue("EST", 0)==1;
            chbEST.Tag = chbEST.Checked;
            chbMSFF.Checked = frmSettings.GetSettingValue("MSFF", 0) == 1;
            chbMSFF.Tag = chbMSFF.Checked;


        }

        /// <summary>
        /// The new state is written only when the user changes the box while it has focus, so the
        /// assignment in Load does not write the stored value back.
        /// </summary>
        private void chbEST_CheckedChanged(object sender, EventArgs e)
        {
            if (chbEST.Focused)
            { 
                frmSettings.SetSettingValue("EST", chbEST.Checked ? 1 : 0);
            }
        }

        private void chbMSFF_CheckedChanged(object sender, EventArgs e)
        {
            if(chbMSFF.Focused)
            {
                frmSettings.SetSettingValue("MSFF", chbMSFF.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the error provider, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the unit, purpose, period type and period fields on the top panel, Save and
        /// Exit on the right, and lblUwagi as the progress line at the bottom. btnExit skips
        /// validation and carries DialogResult.Cancel. The form enables KeyPreview and hooks Load,
        /// Shown, KeyDown and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_KR_PD_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.chbBezKontrah = new System.Windows.Forms.CheckBox();
            this.cbTypOkresu = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.chbMSFF = new System.Windows.Forms.CheckBox();
            this.chbEST = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCel = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.lblUwagi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.pan1.SuspendLayout();
            this.panKl.SuspendLayout();
            this.panUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.chbBezKontrah);
            this.pan1.Controls.Add(this.cbTypOkresu);
            this.pan1.Controls.Add(this.cbOkres);
            this.pan1.Controls.Add(this.chbMSFF);
            this.pan1.Controls.Add(this.chbEST);
            this.pan1.Controls.Add(this.label1);
            this.pan1.Controls.Add(this.tbCel);
            this.pan1.Controls.Add(this.label6);
            this.pan1.Controls.Add(this.label5);
            this.pan1.Controls.Add(this.cbJedn);
            this.pan1.Controls.Add(this.lblMiesiac);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Margin = new System.Windows.Forms.Padding(4);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(860, 268);
            this.pan1.TabIndex = 0;
            // 
            // chbBezKontrah
            // 
            this.chbBezKontrah.AutoSize = true;
            this.chbBezKontrah.Location = new System.Drawing.Point(384, 207);
            this.chbBezKontrah.Name = "chbBezKontrah";
            this.chbBezKontrah.Size = new System.Drawing.Size(255, 24);
            this.chbBezKontrah.TabIndex = 11;
            this.chbBezKontrah.Text = "bez węzła kontrahent i pola D_3";
            this.chbBezKontrah.UseVisualStyleBackColor = true;
            // 
            // cbTypOkresu
            // 
            this.cbTypOkresu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypOkresu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypOkresu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypOkresu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypOkresu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypOkresu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypOkresu.FormattingEnabled = true;
            this.cbTypOkresu.Items.AddRange(new object[] {
            "Tylko podany okres",
            "Od początku roku do końca okresu"});
            this.cbTypOkresu.Location = new System.Drawing.Point(31, 155);
            this.cbTypOkresu.MaxDropDownItems = 20;
            this.cbTypOkresu.MaxLength = 3;
            this.cbTypOkresu.Name = "cbTypOkresu";
            this.cbTypOkresu.Size = new System.Drawing.Size(347, 24);
            this.cbTypOkresu.TabIndex = 6;
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(384, 155);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(299, 24);
            this.cbOkres.TabIndex = 7;
            // 
            // chbMSFF
            // 
            this.chbMSFF.AutoSize = true;
            this.chbMSFF.Location = new System.Drawing.Point(166, 207);
            this.chbMSFF.Name = "chbMSFF";
            this.chbMSFF.Size = new System.Drawing.Size(193, 24);
            this.chbMSFF.TabIndex = 9;
            this.chbMSFF.Text = "podatnik stosuje MSSF";
            this.chbMSFF.UseVisualStyleBackColor = true;
            this.chbMSFF.CheckedChanged += new System.EventHandler(this.chbMSFF_CheckedChanged);
            // 
            // chbEST
            // 
            this.chbEST.AutoSize = true;
            this.chbEST.Location = new System.Drawing.Point(31, 207);
            this.chbEST.Name = "chbEST";
            this.chbEST.Size = new System.Drawing.Size(116, 24);
            this.chbEST.TabIndex = 8;
            this.chbEST.Text = "CIT estoński";
            this.chbEST.UseVisualStyleBackColor = true;
            this.chbEST.CheckedChanged += new System.EventHandler(this.chbEST_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(204, 110);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "(=1 - złożenie,  większe od 1 - kolejny numer korekty)";
            // 
            // tbCel
            // 
            this.tbCel.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbCel.AllowNegativeSign = false;
            this.tbCel.AutoSelectText = false;
            this.tbCel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCel.Hint = null;
            this.tbCel.HintForeColor = System.Drawing.Color.Gray;
            this.tbCel.Location = new System.Drawing.Point(120, 104);
            this.tbCel.Margin = new System.Windows.Forms.Padding(4);
            this.tbCel.MaxLength = 3;
            this.tbCel.Name = "tbCel";
            this.tbCel.Size = new System.Drawing.Size(56, 26);
            this.tbCel.TabIndex = 4;
            this.tbCel.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(31, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(440, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Brane są pod uwagę tylko pozycje z paczek zatwierdzonych";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(31, 110);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Cel złożenia";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(120, 16);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(646, 27);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(38, 18);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 339);
            this.panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            this.panUwagi.Controls.Add(this.lblUwagi);
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 314);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(860, 25);
            this.panUwagi.TabIndex = 4;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 2);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 4;
            this.lblUwagi.Text = " ";
            // 
            // F_JPK_KR_PD_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 339);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JPK_KR_PD_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nowa deklaracja  JPK-KR-PD (wersja 1)      KSIĘGI RACHUNKOWE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_KR_PD_Add_FormClosed);
            this.Load += new System.EventHandler(this.F_JPK_KR_PD_Add_Load);
            this.Shown += new System.EventHandler(this.F_JPK_KR_PD_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_KR_PD_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.panUwagi.ResumeLayout(false);
            this.panUwagi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
