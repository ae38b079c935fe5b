/*
 * Builds a JPK_KR accounting-ledger declaration for one unit over a chosen booking period, stores
 * its XML in tblDeklaracje, and may then open a print form. The form's Shown event fills the unit
 * list and the default period. Save, by button or accelerator key, runs SaveData, which checks the
 * inputs and the fiscal year and then calls Nalicz. Nalicz checks the unit's master data and
 * unposted entries, then assembles the declaration object section by section from SQL queries. It
 * then calls ZapiszDeklaracje, which serializes the object to a temporary file and passes it to
 * ZapiszJpkKR for insertion. The fields _JK, _RokObr and DeklaracjaKR carry state between these
 * steps.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using lanroVio;
using JPK_KR;

namespace SYRORIX
{
    /// <summary>
    /// Holds the state shared by the load, save and calculation steps. _ID is -1 until a
    /// declaration row has been inserted.
    /// </summary>
    public class F_JPK_KR_Add : System.Windows.Forms.Form
    {
        private lanroVio.FormSettingStore frmSettings;
        private System.Data.DataTable dtJedn;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Selected unit key. -1 means no unit is chosen. It is set by the constructor, by Slowniki
        /// or by the user's combo choice, and read by every query in Nalicz and by ZapiszJpkKR.
        /// </summary>
        private short _JK = -1;
        /// <summary>
        /// Fiscal-year symbol found by SaveData for the booking dates. Nalicz uses it to filter the
        /// chart of accounts (k.RokObr) in each query.
        /// </summary>
        private string _RokObr = "";
        private string _TypD = "KR";
        private byte _Wersja = 1;
        /// <summary>
        /// True until the Shown handler has finished loading. While it is true,
        /// cbJedn_SelectedIndexChanged leaves _JK alone.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// Identity of the inserted tblDeklaracje row, exposed through the ID property. It stays -1
        /// unless ZapiszJpkKR succeeds.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Declaration object rebuilt from scratch on each Nalicz run and serialized by
        /// ZapiszDeklaracje.
        /// </summary>
        JPK_KR.JPK_KR DeklaracjaKR;
        private System.ComponentModel.IContainer components;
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
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private System.Windows.Forms.Label lblUwagi;

        /// <summary>
        /// A JK of -1 leaves _JK at its -1 default, so Slowniki will fall back to the first unit in
        /// the list. frmSettings is created after InitializeComponent because it keys on this.Name,
        /// which the designer code sets.
        /// </summary>
        public F_JPK_KR_Add(short JK)
        {
            InitializeComponent();
            //ustawienia oriencien formatki, czytany jest z bazy
            frmSettings = new FormSettingStore(this.Name);
            if (JK != -1)
            {
                _JK = JK;
            }
        }
        /// <summary>
        /// Read-only identity of the saved declaration, meant to be read after the form closes with
        /// DialogResult.OK. It is -1 when nothing was saved.
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
        }
        //--SLOWNIKI----------------------------------------
        private void Slowniki()
        {
            // Loads the unit list. A user-type login sees only the units for which
            // toolSysAppsAccess grants Dostep = 1 for that login and module; any other login type
            // sees every unit. Embedded single quotes in the login and module names are doubled
            // before being placed in the SQL text.
            dtJedn = new DataTable();
            String comSql = "SELECT ";
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                comSql += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''"), (lanroVio.CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                comSql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(comSql, false, null);
            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            // The drop-down shows both the name and the key column for each unit.
            this.cbJedn.DisplayMemberColList = new string[]
            {
                "Nazwa",
                "JK"
            };
            this.cbJedn.DataSource = this.dtJedn;
            // Preselects the unit passed to the constructor; without one, the unit the list shows first
            // is the one computed. This runs while _Start is still true, so the change handler ignores it.
            if (this._JK != -1)
            {
                this.cbJedn.SelectedValue = this._JK;
            }
            else if (this.cbJedn.SelectedValue != null)
            {
                // Example: with no unit passed in and a list whose first row has JK 5, _JK becomes
                // 5.
                this._JK = Convert.ToInt16(this.cbJedn.SelectedValue);
            }
        }
        //--KONTROLA ZMIANY SLOWNIKA-------------------------------------------
        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only a change the user makes in the focused combo, after the form has been shown,
            // updates _JK. Changes made by data binding or by setting SelectedValue in code are
            // ignored, so _JK keeps the unit set on loading until the user picks another unit.
            if (this.cbJedn.Focused && !this._Start)
            {
                // A null selection after a user change marks the unit as unset, so Nalicz would
                // find no unit row and stop with a message.
                if (this.cbJedn.SelectedItem == null)
                {
                    this._JK = -1;
                    return;
                }
                this._JK = Convert.ToInt16(this.cbJedn.SelectedValue);
            }
        }
        //--USTAWIENIE OKRESU SPRAWOZDAWCZEGO------------------------------
        private void UstawieniaOkr()
        {
            // Both pickers default to today and are replaced only when fksOkresySpraw has a row
            // for the current context symbol. When it has several rows, the first is used.
            this.dtpDataOd.Value = DateTime.Now;
            this.dtpDataDo.Value = DateTime.Now;
            String okrlv = CommonInfo.CurrentStringContext;
            System.Data.DataTable dtOkr = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo from fksOkresySpraw WHERE Symbol='{0}'", (okrlv ?? "").Replace("'", "''")), false, null);
            if (dtOkr.Rows.Count > 0)
            {
                this.dtpDataOd.Value = (DateTime)dtOkr.Rows[0]["DataOd"];
                this.dtpDataDo.Value = (DateTime)dtOkr.Rows[0]["DataDo"];
            }
        }
        //--SAVE--------------------------------------------
        private void SaveData()
        {
            // Checks run in a fixed order and stop at the first failure, moving focus to the
            // offending control. An empty correction number is not an error; it becomes "1",
            // meaning an original filing.
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbCel.Text.Length == 0)
            {
                tbCel.Text = "1";
            }
            if (dtpDataOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj datę księgowania od  !!!");
                dtpDataOd.Focus();
                return;
            }
            if (dtpDataDo.Text.Length == 0)
            {
                MessageBox.Show("Podaj datę księgowania do  !!!");
                dtpDataDo.Focus();
                return;
            }
            // Each booking date must fall inside some tblOkresySpraw period, and both must resolve
            // to the same Symbol. Example: if the from-date lies in period A and the to-date in
            // period B, the save stops with the mismatch message.
            DataTable dtT = CommonInfo.OpenSQLDataTable(String.Format("SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", dtpDataOd.Value), false, null);
            if (dtT.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty księgowania od  !!!");
                dtpDataOd.Focus();
                return;
            }
            // Stored for Nalicz. It is only set once the from-date has been matched.
            _RokObr = (string)dtT.Rows[0]["Symbol"];
            dtT = new DataTable();
            dtT = CommonInfo.OpenSQLDataTable(String.Format("SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", dtpDataDo.Value), false, null);
            if (dtT.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty księgowania do  !!!");
                dtpDataDo.Focus();
                return;
            }
            if (_RokObr != (string)dtT.Rows[0]["Symbol"])
            {
                MessageBox.Show("Data księgowania do jest z innego roku obrotowego niż data księgowania od  !!!");
                dtpDataDo.Focus();
                return;
            }
            // ValidateChildren runs the Validating handlers of every enabled child control. Only
            // when all pass, and Validate for the active control also succeeds, does the
            // calculation start.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // The form is disabled and a progress window without a bar is shown during the
                    // long-running build. Refresh paints the progress window before Nalicz blocks
                    // the UI thread.
                    Enabled = false;
                    F_ProgressForm Pf = new F_ProgressForm();
                    Pf.HideProgressBar = true;
                    Pf.InfoMsg = "Naliczanie deklaracji";
                    Pf.StepMsg = ".. czekaj ..";
                    Pf.Show();
                    Pf.Refresh();
                    // Only SQL errors are caught here. They are shown; the form is enabled again and
                    // the progress window closed after any error.
                    try
                    {
                        Nalicz();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        Enabled = true;
                        Pf.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }
        //--NALICZ-------------------------------------------
        private void Nalicz()
        {
            // Nrnip is reused later as a scratch string for the subcategory code. parZao starts at
            // 3 and is only ever 2 or 3 by the time it is used.
            String Nrnip = String.Empty;
            byte parZao = 3;
            DataTable dt = new DataTable();
            // Loads the unit row together with its tax-office code and province name through outer
            // joins. Missing lookups therefore come back as DBNull, which the checks below catch.
            DataTable dtDane = CommonInfo.OpenSQLDataTable(String.Format("SELECT j.*, u.KodU, Wojewodztwo=w.Nazwa\r\n                    FROM fksJednKalk j\r\n                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID\r\n                    LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa\r\n                    WHERE j.JK={0}", _JK), false, null);
            if (dtDane.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }
            // Each master-data check shows a message and returns without building anything;
            // SaveData then re-enables the form. The tax-office code must be exactly 4 characters,
            // the house number non-empty, and the other fields at least 2 characters.
            if (dtDane.Rows[0]["KodU"] == System.DBNull.Value || ((string)dtDane.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }
            if (dtDane.Rows[0]["Wojewodztwo"] == System.DBNull.Value || ((string)dtDane.Rows[0]["Wojewodztwo"]).Length < 2)
            {
                MessageBox.Show("Brak województwa  !!!");
                return;
            }
            if (dtDane.Rows[0]["Powiat"] == System.DBNull.Value || ((string)dtDane.Rows[0]["Powiat"]).Length < 2)
            {
                MessageBox.Show("Brak powiatu  !!!");
                return;
            }
            if (dtDane.Rows[0]["GminaDzielnica"] == System.DBNull.Value || ((string)dtDane.Rows[0]["GminaDzielnica"]).Length < 2)
            {
                MessageBox.Show("Brak gminy  !!!");
                return;
            }
            if (dtDane.Rows[0]["Miasto"] == System.DBNull.Value || ((string)dtDane.Rows[0]["Miasto"]).Length < 2)
            {
                MessageBox.Show("Brak miejscowości  !!!");
                return;
            }
            if (dtDane.Rows[0]["Poczta"] == System.DBNull.Value || ((string)dtDane.Rows[0]["Poczta"]).Length < 2)
            {
                MessageBox.Show("Brak poczty  !!!");
                return;
            }
            if (dtDane.Rows[0]["KodPocztowy"] == System.DBNull.Value || ((string)dtDane.Rows[0]["KodPocztowy"]).Length < 2)
            {
                MessageBox.Show("Brak kodu pocztowego  !!!");
                return;
            }
            if (dtDane.Rows[0]["NrDomu"] == System.DBNull.Value || ((string)dtDane.Rows[0]["NrDomu"]).Length == 0)
            {
                MessageBox.Show("Brak numeru domu  !!!");
                return;
            }
            //-----------------------------------
            dt = new DataTable();
            // Counts lines in approved, non-opening-balance packages within the dates and fiscal
            // year that have no journal position yet. Any such line blocks the declaration,
            // because the journal sections are numbered by PozDziennika.
            String comSql = "SELECT count(*)\r\n            FROM fktPaczki  p\r\n            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n            WHERE (ds.PozDziennika Is Null) AND (p.JK = {0})  AND (p.DataZatw IS NOT  NULL)  AND (p.BO = 0)\r\n            AND(k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')";
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(comSql, new object[]
            {
                    this._JK,
                    this._RokObr.Replace("'", "''"),
                    (DateTime)this.dtpDataOd.Value,
                    (DateTime)this.dtpDataDo.Value
            }))) > 0)
            {
                MessageBox.Show("Występują pozycje bez naliczonego numeru dziennika  !!!");
                return;
            }
            dt = new DataTable();
            // Reads the first FK_ZESP setting whose name starts with S. A value of 2 is kept; a
            // null value leaves the default of 3; any other number, or one that cannot be
            // converted to a byte, becomes 3. Example: 5 gives 3, 2 gives 2, and 300 overflows and
            // is caught, giving 3.
            dt = CommonInfo.OpenSQLDataTable("SELECT * FROM toolSysVars WHERE (Var_Group ='FK_ZESP') AND (Substring(Var_Name,1,1)='S')", false, null);
            if (dt.Rows.Count > 0 && dt.Rows[0]["Var_ValueI"] != System.DBNull.Value)
            {
                try
                {
                    parZao = Convert.ToByte(dt.Rows[0]["Var_ValueI"]);
                }
                catch
                {
                    parZao = 3;
                }
                if (parZao != 2)
                {
                    parZao = 3;
                }
            }
            // Drops and recreates the session temp table. A second run on the same connection
            // therefore starts empty instead of failing on CREATE. After the declaration is saved,
            // the table is read to decide whether to open the print form.
            CommonInfo.ExecuteNonQuerySQL("IF OBJECT_ID('tempdb..#jpkZOiS') IS NOT NULL DROP TABLE #jpkZOiS\r\n            CREATE TABLE #jpkZOiS (Typ tinyint,Zesp nvarchar(1),KwWnB money,KwMaB money,KwWnO money,KwMaO money,KwWnN money,KwMaN money,KwWnS money,KwMaS money,\r\n            KwWnB1 money,KwMaB1 money,KwWnO1 money,KwMaO1 money,KwWnN1 money,KwMaN1 money,KwWnS1 money,KwMaS1 money)");
            DeklaracjaKR = new JPK_KR.JPK_KR();
            // Each section updates lblUwagi, and Application.DoEvents processes pending messages.
            // This lets the status text repaint while the form is disabled and the build runs on
            // the UI thread.
            lblUwagi.Text = "Nagłówek";
            Application.DoEvents();
            //--Naglowek--------------------------------------
            TNaglowek naglowek;
            naglowek = new TNaglowek();
            naglowek.KodFormularza = new TNaglowekKodFormularza();
            // Header fields: the correction number comes from tbCel, both period dates come from
            // the pickers, the creation time is now, and the default currency is fixed to PLN.
            naglowek.WariantFormularza = 1;
            naglowek.DataWytworzeniaJPK = System.DateTime.Now;
            naglowek.CelZlozenia = System.Convert.ToSByte(tbCel.Text);
            naglowek.DataOd = (DateTime)dtpDataOd.Value;
            naglowek.DataDo = (DateTime)dtpDataDo.Value;
            naglowek.KodUrzedu = (string)dtDane.Rows[0]["KodU"];
            naglowek.DomyslnyKodWaluty= "PLN";
            DeklaracjaKR.Naglowek = naglowek;
            //--Podmiot-------------------------------------------
            lblUwagi.Text = "Podmiot1";
            Application.DoEvents();

            JPKPodmiot1? podmiot1;
            podmiot1 = new JPKPodmiot1();
            TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNife;
            IdentyfikatorOsobyNife = new TIdentyfikatorOsobyNiefizycznej();
            Nrnip = (string)dtDane.Rows[0]["NIP"];
            // Dashes and spaces are stripped from the stored NIP. Example: "123-456-78 90" becomes
            // "1234567890".
            Nrnip = Nrnip.Replace("-", "").Replace(" ", "");
            IdentyfikatorOsobyNife.NIP = Nrnip;
            IdentyfikatorOsobyNife.PelnaNazwa = (string)dtDane.Rows[0]["NazwaFirmy"];
            // REGON, street and flat number are optional. They are assigned only when present
            // (and, for the address parts, non-empty), so they stay unset otherwise.
            if (dtDane.Rows[0]["REGON"] != System.DBNull.Value)
            {
                IdentyfikatorOsobyNife.REGON = (string)dtDane.Rows[0]["REGON"];
            }
            podmiot1.IdentyfikatorPodmiotu = IdentyfikatorOsobyNife;
            TAdresPolski adresJednostki;
            adresJednostki = new TAdresPolski();
            adresJednostki.KodKraju = "PL";
            adresJednostki.Wojewodztwo = (string)dtDane.Rows[0]["Wojewodztwo"];
            adresJednostki.Powiat = (string)dtDane.Rows[0]["Powiat"];
            adresJednostki.Gmina = (string)dtDane.Rows[0]["GminaDzielnica"];
            if (dtDane.Rows[0]["Ulica"] != System.DBNull.Value && ((string)dtDane.Rows[0]["Ulica"]).Length > 0)
            {
                adresJednostki.Ulica = (string)dtDane.Rows[0]["Ulica"];
            }
            adresJednostki.NrDomu = (string)dtDane.Rows[0]["NrDomu"];
            if (dtDane.Rows[0]["NrLokalu"] != System.DBNull.Value && ((string)dtDane.Rows[0]["NrLokalu"]).Length > 0)
            {
                adresJednostki.NrLokalu = (string)dtDane.Rows[0]["NrLokalu"];
            }
            adresJednostki.Miejscowosc = (string)dtDane.Rows[0]["Miasto"];
            adresJednostki.KodPocztowy = (string)dtDane.Rows[0]["KodPocztowy"];
            adresJednostki.Poczta = (string)dtDane.Rows[0]["Poczta"];
            podmiot1.AdresPodmiotu = adresJednostki;
            DeklaracjaKR.Podmiot1 = podmiot1;
            //--ZOiS-----
            lblUwagi.Text = "ZOiS";
            Application.DoEvents();
            dt = new DataTable();
            // The stored procedure returns one row per account for the unit, fiscal year, dates
            // and parZao. Its columns map one-to-one onto TZOiS.
            String comZoiS = "EXEC jpk_ZOiS  {0},'{1}', '{2:yyyyMMdd}', '{3:yyyyMMdd}',{4}";
            dt = CommonInfo.OpenSQLDataTable(String.Format(comZoiS, _JK, _RokObr.Replace("'", "''"), (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value, parZao), false, null);
            if (dt.Rows.Count > 0)
            {
                List<TZOiS> ZoiSlist = new List<TZOiS>();
                TZOiS ZoiS = new TZOiS();
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    ZoiS = new TZOiS();
                    ZoiS.KodKonta = (string)dt.Rows[i]["KodKonta"];
                    ZoiS.OpisKonta = (string)dt.Rows[i]["OpisKonta"];
                    ZoiS.TypKonta = (string)dt.Rows[i]["TypKonta"];
                    ZoiS.KodZespolu = (string)dt.Rows[i]["KodZespolu"];
                    // OpisZespolu is the one description column here that tolerates NULL, by
                    // mapping it to an empty string.
                    ZoiS.OpisZespolu = (dt.Rows[i]["OpisZespolu"] as string) ?? String.Empty;
                    ZoiS.KodKategorii = (string)dt.Rows[i]["KodKategorii"];
                    ZoiS.OpisKategorii = (string)dt.Rows[i]["OpisKategorii"];
                    // A row whose account code differs from its category code gets a subcategory:
                    // the account code with its first parZao characters removed. Example: with
                    // parZao 3, "2010001" yields "0001"; with parZao 2 it yields "10001". Rows
                    // where the two codes match carry no subcategory.
                    if ((string)dt.Rows[i]["KodKonta"] != (string)dt.Rows[i]["KodKategorii"])
                    {
                        Nrnip = (string)dt.Rows[i]["KodKonta"];
                        Nrnip = Nrnip.Substring(parZao, Nrnip.Length - parZao);
                        ZoiS.KodPodkategorii = Nrnip;
                        ZoiS.OpisPodkategorii = (string)dt.Rows[i]["OpisKonta"];
                    }
                    // Each amount is copied only when not NULL, so a NULL column leaves the TZOiS
                    // property at its default.
                    if(dt.Rows[i]["BilansOtwarciaWinien"]!= System.DBNull.Value)
                    {
                        ZoiS.BilansOtwarciaWinien= (decimal)dt.Rows[i]["BilansOtwarciaWinien"];
                    }
                    if (dt.Rows[i]["BilansOtwarciaMa"] != System.DBNull.Value)
                    {
                        ZoiS.BilansOtwarciaMa = (decimal)dt.Rows[i]["BilansOtwarciaMa"];
                    }
                    if (dt.Rows[i]["ObrotyWinien"] != System.DBNull.Value)
                    {
                        ZoiS.ObrotyWinien = (decimal)dt.Rows[i]["ObrotyWinien"];
                    }
                    if (dt.Rows[i]["ObrotyMa"] != System.DBNull.Value)
                    {
                        ZoiS.ObrotyMa = (decimal)dt.Rows[i]["ObrotyMa"];
                    }
                    if (dt.Rows[i]["ObrotyWinienNarast"] != System.DBNull.Value)
                    {
                        ZoiS.ObrotyWinienNarast = (decimal)dt.Rows[i]["ObrotyWinienNarast"];
                    }
                    if (dt.Rows[i]["ObrotyMaNarast"] != System.DBNull.Value)
                    {
                        ZoiS.ObrotyMaNarast = (decimal)dt.Rows[i]["ObrotyMaNarast"];
                    }
                    if (dt.Rows[i]["SaldoWinien"] != System.DBNull.Value)
                    {
                        ZoiS.SaldoWinien = (decimal)dt.Rows[i]["SaldoWinien"];
                    }
                    if (dt.Rows[i]["SaldoMa"] != System.DBNull.Value)
                    {
                        ZoiS.SaldoMa = (decimal)dt.Rows[i]["SaldoMa"];
                    }
                    ZoiSlist.Add(ZoiS);
                }
                // When the procedure returns no rows, the ZOiS section is never assigned.
                DeklaracjaKR.ZOiS = ZoiSlist;
            }
            lblUwagi.Text = "Dziennik ";
            Application.DoEvents();
            // LpRecord and ObrotyOgolem accumulate the journal row count and amount total that the
            // DziennikCtrl control section reports.
            Int32 LpRecord = 0;
            decimal ObrotyOgolem = 0;
            dt = new DataTable();
            // One journal row per posted line in approved, non-opening-balance packages.
            // LpZapisuDziennika is a 1-based sequence in PozDziennika order, and a package without
            // a description gets "Brak opisu".
            String comDziennik = "SELECT LpZapisuDziennika=ROW_NUMBER()  OVER(ORDER BY ds.PozDziennika),\r\n            NrZapisuDziennika=Convert(varchar(10),ds.PozDziennika),\r\n            OpisDziennika=CASE WHEN len(IsNull(p.Opis,''))>0 THEN p.Opis ELSE 'Brak opisu' END,\r\n            NrDowoduKsiegowego=d.NrDow,\r\n            RodzajDowodu=t.Nazwa,\r\n            DataOperacji=d.DataOperacji,\r\n            DataDowodu=d.DataDow,\r\n            DataKsiegowania=d.DataKs,\r\n            KodOperatora=ds.Uzytkownik,\r\n            OpisOperacji=ds.Tresc,\r\n            DziennikKwotaOperacji=IsNull(ds.Kwota,0)\r\n            FROM fktPaczki  p\r\n            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n            INNER JOIN fksTypyDow t ON d.Typ=t.Typ\r\n            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n            WHERE  (p.JK = {0})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  \r\n            AND (k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')\r\n            ORDER BY ds.PozDziennika";
            dt = CommonInfo.OpenSQLDataTable(string.Format(comDziennik, new object[]
            {
                    _JK,
                    _RokObr.Replace("'", "''"),
                    (DateTime)dtpDataOd.Value,
                    (DateTime)dtpDataDo.Value
            }), false, null);
            if (dt.Rows.Count > 0)
            {
                List<TDziennik> DziennikList = new List<TDziennik>();
                TDziennik Dziennik = new TDziennik();
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    Dziennik = new TDziennik();
                    LpRecord++;
                    // Example: rows with amounts 100, 50.50 and 20 give LiczbaWierszyDziennika 3
                    // and SumaKwotOperacji 170.50.
                    ObrotyOgolem += (decimal)dt.Rows[i]["DziennikKwotaOperacji"];
                    Dziennik.LpZapisuDziennika = System.Convert.ToInt32(dt.Rows[i]["LpZapisuDziennika"]);
                    if (dt.Rows[i]["NrZapisuDziennika"] != System.DBNull.Value)
                    {
                        Dziennik.NrZapisuDziennika = (string)dt.Rows[i]["NrZapisuDziennika"];
                    }
                    Dziennik.OpisDziennika = (string)dt.Rows[i]["OpisDziennika"];
                    Dziennik.NrDowoduKsiegowego = (string)dt.Rows[i]["NrDowoduKsiegowego"];
                    Dziennik.RodzajDowodu = (string)dt.Rows[i]["RodzajDowodu"];
                    Dziennik.DataOperacji = (DateTime)dt.Rows[i]["DataOperacji"];
                    Dziennik.DataDowodu = (DateTime)dt.Rows[i]["DataDowodu"];
                    Dziennik.DataKsiegowania = (DateTime)dt.Rows[i]["DataKsiegowania"];
                    Dziennik.KodOperatora = (string)dt.Rows[i]["KodOperatora"];
                    Dziennik.OpisOperacji = (dt.Rows[i]["OpisOperacji"] as string) ?? String.Empty;
                    Dziennik.DziennikKwotaOperacji = (decimal)dt.Rows[i]["DziennikKwotaOperacji"];
                    DziennikList.Add(Dziennik);
                }
                DeklaracjaKR.Dziennik = DziennikList;
            }
            lblUwagi.Text = "DziennikCtrl ";
            Application.DoEvents();
            // The control section is always written, even when the journal query returned no rows;
            // in that case it carries zeros.
            TDziennikCtrl? DziennikCtrl;
            DziennikCtrl = new TDziennikCtrl();
            DziennikCtrl.LiczbaWierszyDziennika = LpRecord;
            DziennikCtrl.SumaKwotOperacji = ObrotyOgolem;
            DeklaracjaKR.DziennikCtrl = DziennikCtrl;
            //--KontoZapis---
            lblUwagi.Text = "KontoZapis ";
            Application.DoEvents();
            // The counters are reset for the ledger section. Debit and credit totals are kept
            // separately in ObrotyOgolem and ObrotyOgolemM.
            LpRecord = 0;
            ObrotyOgolem = 0;
            decimal ObrotyOgolemM = 0;
            dt = new DataTable();
            // Each line fills only one side. Strona 1 fills the Wn columns and Strona 0 fills the
            // Ma columns, while the other side gets empty codes and 0.0 amounts. Currency code and
            // foreign amount come from the exchange-rate join when WskWaluty matches.
            String comKontoZapis = "SELECT LpZapisu=ROW_NUMBER()  OVER(ORDER BY ds.PozDziennika),\r\n            NrZapisu=Convert(varchar(10),ds.PozDziennika),\r\n\r\n            KodKontaWn=CASE WHEN ds.Strona=1 THEN k.Konto ELSE '' END, \r\n            KwotaWn=CASE WHEN ds.Strona=1 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, \r\n            KwotaWnWaluta=CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, \r\n            KodWalutyWn=CASE WHEN ds.Strona=1 THEN IsNull(w.IDWaluty,'') ELSE '' END, \r\n            OpisZapisuWn=CASE WHEN ds.Strona=1 THEN ds.Tresc ELSE'' END, \r\n\r\n            KodKontaMa=CASE WHEN ds.Strona=0 THEN k.Konto ELSE '' END, \r\n            KwotaMa=CASE WHEN ds.Strona=0 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, \r\n            KwotaMaWaluta=CASE WHEN ds.Strona=0 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, \r\n            KodWalutyMa=CASE WHEN ds.Strona=0 THEN IsNull(w.IDWaluty,'') ELSE '' END, \r\n            OpisZapisuMa=CASE WHEN ds.Strona=0 THEN ds.Tresc ELSE '' END\r\n\r\n            FROM fktPaczki  p\r\n            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n            INNER JOIN fksTypyDow t ON d.Typ=t.Typ\r\n            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n            LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.Id\r\n            WHERE  (p.JK = {0})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  \r\n            AND (k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')\r\n            ORDER BY ds.PozDziennika";
            dt = CommonInfo.OpenSQLDataTable(string.Format(comKontoZapis, new object[]
            {
                    _JK,
                    _RokObr.Replace("'", "''"),
                    (DateTime)dtpDataOd.Value,
                    (DateTime)dtpDataDo.Value
            }), false, null);
            if (dt.Rows.Count > 0)
            {
                List<TKontoZapis> KontoZapisList = new List<TKontoZapis>();
                TKontoZapis KontoZapis = new TKontoZapis();
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    KontoZapis = new TKontoZapis();
                    LpRecord++;
                    // Both sums run over every row, since the unused side contributes 0.0.
                    // Example: a debit row of 300 and a credit row of 300 give SumaWinien 300 and
                    // SumaMa 300.
                    ObrotyOgolem += (decimal)dt.Rows[i]["KwotaWn"];
                    ObrotyOgolemM += (decimal)dt.Rows[i]["KwotaMa"];
                    KontoZapis.LpZapisu = System.Convert.ToInt32(dt.Rows[i]["LpZapisu"]);
                    if (dt.Rows[i]["NrZapisu"] != System.DBNull.Value)
                    {
                        KontoZapis.NrZapisu = (string)dt.Rows[i]["NrZapisu"];
                    }
                    // A non-empty credit account code marks a credit line. Every other row is
                    // written as a debit line, including one whose Strona is neither 0 nor 1 and
                    // so has an empty debit code.
                    if (dt.Rows[i]["KodKontaMa"] != System.DBNull.Value && ((string)dt.Rows[i]["KodKontaMa"]).Length > 0)
                    {
                        KontoZapis.KodKontaMa = (string)dt.Rows[i]["KodKontaMa"];
                        KontoZapis.KwotaMa = (decimal)dt.Rows[i]["KwotaMa"];
                        // The currency code and foreign amount are set only when a currency code
                        // is present. PLN-only lines therefore carry no currency fields.
                        if (dt.Rows[i]["KodWalutyMa"] != System.DBNull.Value && ((string)dt.Rows[i]["KodWalutyMa"]).Length > 0)
                        {
                            KontoZapis.KodWalutyMa = (string)dt.Rows[i]["KodWalutyMa"];
                            KontoZapis.KwotaMaWaluta = (decimal)dt.Rows[i]["KwotaMaWaluta"];
                        }
                        KontoZapis.OpisZapisuMa = (dt.Rows[i]["OpisZapisuMa"] as string) ?? String.Empty;
                    }
                    else
                    {
                        KontoZapis.KodKontaWinien = (string)dt.Rows[i]["KodKontaWn"];
                        KontoZapis.KwotaWinien = (decimal)dt.Rows[i]["KwotaWn"];
                        if (dt.Rows[i]["KodWalutyWn"] != System.DBNull.Value && ((string)dt.Rows[i]["KodWalutyWn"]).Length > 0)
                        {
                            KontoZapis.KodWalutyWinien = (string)dt.Rows[i]["KodWalutyWn"];
                            KontoZapis.KwotaWinienWaluta = (decimal)dt.Rows[i]["KwotaWnWaluta"];
                        }
                        KontoZapis.OpisZapisuWinien = (dt.Rows[i]["OpisZapisuWn"] as string) ?? String.Empty;
                    }
                    KontoZapisList.Add(KontoZapis);
                }
                DeklaracjaKR.KontoZapis = KontoZapisList;
            }
            lblUwagi.Text = "KontoZapisCtrl ";
            Application.DoEvents();
            TKontoZapisCtrl? KontoZapisCtrl;
            KontoZapisCtrl = new TKontoZapisCtrl();
            // The counters are copied into KontoZapisCtrl after the loop. An empty query still
            // produces a control section with zero rows and sums.
            KontoZapisCtrl.LiczbaWierszyKontoZapisj = LpRecord;
            KontoZapisCtrl.SumaWinien = ObrotyOgolem;
            KontoZapisCtrl.SumaMa = ObrotyOgolemM;
            DeklaracjaKR.KontoZapisCtrl = KontoZapisCtrl;
            lblUwagi.Text = "Zapisuje deklaracje ";
            Application.DoEvents();
            // Serializes and stores the finished object. On success it sets DialogResult.OK and
            // closes the form, and the code below still runs afterwards.
            ZapiszDeklaracje();
            //-----------------------------------
            lblUwagi.Text = "";
            Application.DoEvents();
            dt = new DataTable();
            // The print form is opened only when the temp table holds rows. Any print form already
            // open is closed first, so one instance shows the new data.
            dt = CommonInfo.OpenSQLDataTable("SELECT * FROM #jpkZOiS ORDER BY Zesp", false, null);
            if (dt.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR printForm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (printForm != null)
                {
                    printForm.Close();
                }
                printForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_JPK_KR);
                printForm.Text += "    JPK_KR";
                printForm.ReportFriendlyName = "JPK_KR";
                printForm.MdiParent = this.MdiParent;
                printForm.DaneSzczegolowe = dt;
                printForm.CurrJK = _JK;
                printForm.CurrDataOd = (DateTime)dtpDataOd.Value;
                printForm.CurrDataDo = (DateTime)dtpDataDo.Value;
                // Correction number "1" is labelled as an original filing; any other value is
                // shown as that number followed by " - korekta".
                if (tbCel.Text.Trim() == "1")
                {
                    printForm.CurrTextID1 = "1- złozenie forularza";
                }
                else
                {
                    printForm.CurrTextID1 = tbCel.Text.Trim() + " - korekta";
                }
                printForm.Show();
            }
        }
        /// <summary>
        /// Serializes DeklaracjaKR to a temporary .xml file, with an empty prefix for the form
        /// namespace and the "etd" prefix for the type definitions. It then hands the file path to
        /// ZapiszJpkKR. Any exception, from serialization or the insert, is shown as a message and
        /// leaves the form open. The using block disposes the writer, closing the file before
        /// ZapiszJpkKR reads it back.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            // Zapisz do pliku
            string fileName = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "xml");
            try
            {
                using (var sw = new System.IO.StreamWriter(fileName))
                {
                    var namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    namespaces.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/");
                    namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                    var xml = new XmlSerializer<JPK_KR.JPK_KR>();
                    xml.Serialize(sw, DeklaracjaKR, namespaces);
                    sw.Flush();
                }
                // A non-negative identity means the row was inserted. -1 leaves the form open so
                // the user can try again.
                _ID = ZapiszJpkKR(fileName);
                if (_ID >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Błąd: " + ex.Message);
            }
        }
        /// <summary>
        /// Inserts one tblDeklaracje row that holds the XML text and returns its identity, or -1
        /// when a SQL error occurs. The local _ID shadows the field; ZapiszDeklaracje assigns the
        /// returned value to the field.
        /// </summary>
        private int ZapiszJpkKR(string fileName)
        {
            int _ID = -1;
            BindingSource bsTemp = new BindingSource();
            DataTable dtDekl = new DataTable();
            // The filter on ID -1 loads only the column schema. With AddWithKey the table also
            // gets key and identity information, so a new row can be added and its ID filled in
            // after the insert.
            string comSql = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";
            try
            {
                SqlDataAdapter daDekl = new SqlDataAdapter(new SqlCommand(comSql, CommonInfo.Conn));
                daDekl.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                // Plik is always the fixed text 'NIE DOTYCZY'. The trailing SELECT returns the new
                // identity as ID, and the adapter writes that returned row back into the inserted
                // DataRow.
                SqlCommand cmdInsert = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'NIE DOTYCZY', @Zawartosc, @Aktualizacja, @Uzytkownik) SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);

                // Each parameter takes the current value of the data column of the same name when
                // the adapter runs the insert.
                string ColName = "Modul";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "DataW";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "TypDok";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Wersja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Cel";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Okres";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Zawartosc";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + ColName].SourceColumn = ColName;

                daDekl.InsertCommand = cmdInsert;

                // Fill on the empty query only builds the columns; no rows are loaded.
                daDekl.Fill(dtDekl);

                bsTemp.DataSource = dtDekl;

                try
                {
                    // AddNew on the BindingSource creates the pending row that the assignments
                    // below fill. EndEdit commits it to dtDekl so Update sends it as an insert.
                    bsTemp.AddNew();

                    System.Data.DataRowView rowV = bsTemp.Current as System.Data.DataRowView;
                    rowV.BeginEdit();
                    rowV["JK"] = _JK;
                    rowV["Modul"] = CommonInfo.ModuleName;
                    rowV["Typ"] = "JPK_KR";
                    rowV["Wersja"] = 1;
                    // Stored as "yyyy-MM-dd - yyyy-MM-dd" built from the two pickers.
                    rowV["Okres"] = ((DateTime)dtpDataOd.Value).ToString("yyyy-MM-dd") + " - " + ((DateTime)dtpDataDo.Value).ToString("yyyy-MM-dd");
                    rowV["DataW"] = DateTime.Now;
                    rowV["TypDok"] = "J";
                    // Cel is stored as a short parsed from tbCel.
                    rowV["Cel"] = Convert.ToInt16(tbCel.Text);
                    // The whole XML file is read as UTF-8 into Zawartosc. The file is deleted only
                    // after the insert succeeds.
                    rowV["Zawartosc"] = System.IO.File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    rowV["Aktualizacja"] = DateTime.Now;
                    rowV["Uzytkownik"] = CommonInfo.LoginName;

                    bsTemp.EndEdit();

                    daDekl.Update(dtDekl);
                    System.IO.File.Delete(fileName);
                    // The ID here is the identity written back from SCOPE_IDENTITY by the adapter.
                    _ID = (int)rowV["ID"];
                }
                catch (Microsoft.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            }
            return _ID;
        }
        //--------------------------------------------------------
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }
        //---EXIT----------------------
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loading runs only once the form is visible: units first, then the period, then focus on
        /// the from-date. _Start is cleared last, so selection changes raised by loading never
        /// reach _JK.
        /// </summary>
        private void F_JPK_KR_Add_Shown(object sender, System.EventArgs e)
        {
            Slowniki();
            UstawieniaOkr();
            this.dtpDataOd.Focus();
            _Start = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key found in the
        /// accelerator table is consumed. Exit closes the form, Save runs the same path as the save
        /// button, and Search and other actions do nothing.
        /// </summary>
        private void F_JPK_KR_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }
        private void F_JPK_KR_Add_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tbCel accepts up to 3 digits with no sign and starts at "1", and both
        /// date pickers disallow null. The exit button has CausesValidation off and
        /// DialogResult.Cancel, so it closes without running field validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_KR_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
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
            this.pan1.Controls.Add(this.dtpDataDo);
            this.pan1.Controls.Add(this.label2);
            this.pan1.Controls.Add(this.dtpDataOd);
            this.pan1.Controls.Add(this.lblSymbolWaluty);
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
            this.pan1.Size = new System.Drawing.Size(860, 260);
            this.pan1.TabIndex = 0;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(442, 164);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 18;
            this.dtpDataDo.Value = new System.DateTime(2021, 5, 6, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(381, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 19;
            this.label2.Text = "do dnia";
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(208, 164);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOd.TabIndex = 16;
            this.dtpDataOd.Value = new System.DateTime(2021, 5, 6, 0, 0, 0, 0);
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(32, 172);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(170, 17);
            this.lblSymbolWaluty.TabIndex = 17;
            this.lblSymbolWaluty.Text = "Data księgowania od dnia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(204, 110);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 17);
            this.label1.TabIndex = 13;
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
            this.tbCel.Location = new System.Drawing.Point(120, 104);
            this.tbCel.Margin = new System.Windows.Forms.Padding(4);
            this.tbCel.MaxLength = 3;
            this.tbCel.Name = "tbCel";
            this.tbCel.Size = new System.Drawing.Size(56, 26);
            this.tbCel.TabIndex = 6;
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
            this.label6.TabIndex = 0;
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
            this.label5.TabIndex = 5;
            this.label5.Text = "Cel złożenia";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbJedn.DisplayMemberColList = new string[0];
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
            // F_JPK_KR_Add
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
            this.Name = "F_JPK_KR_Add";
            this.Text = "Nowa deklaracja  JPK-KR (wersja 1)      KSIĘGI RACHUNKOWE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_KR_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_JPK_KR_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_KR_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.panKl.ResumeLayout(false);
            this.panUwagi.ResumeLayout(false);
            this.panUwagi.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
