/*
 * Builds a JPK_WB bank-statement declaration for one unit (JK) and one own bank account over a
 * date range, stores its XML in tblDeklaracje and opens a print preview. When the form is shown,
 * Slowniki, UstawieniaOkr and Banki fill the unit list, the default dates and the bank list. A
 * user change of unit reloads the banks. Save, by button or accelerator, runs SaveData, which
 * validates and calls Nalicz; Nalicz fills DeklaracjaWB and calls ZapiszDeklaracje, which
 * serialises it and inserts it through ZapiszJpkWB. _JK, _RokObr, dtBank and DeklaracjaWB carry
 * state between these steps, and FormClosed saves the group and bank choice per unit.
 */
using gnCommonControls;
using lanroVio;
using JPK_WB;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace SYRORIX
{
    public partial class F_JPK_WB_Add : Form
    {
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Setting store keyed by the form Name; Banki reads and FormClosed writes the per-unit
        /// keys "JPK_WBz_"+JK (group digit) and "JPK_WBr_"+JK (bank ID).
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// dtBank is bound as cbBank's DataSource, so its row order matches the combo items; Nalicz
        /// relies on this when it reads dtBank.Rows[cbBank.SelectedIndex].
        /// </summary>
        DataTable dtJedn, dtBank = new DataTable();
        /// <summary>
        /// -1 means no unit chosen yet; it is preset by the constructor or taken from cbJedn in
        /// Slowniki, and it keys the bank query, the settings and the saved row.
        /// </summary>
        short _JK = -1;
        /// <summary>
        /// Set by SaveData from the date-from lookup and passed to jpk_BANK by Nalicz.
        /// </summary>
        string _RokObr = "";
        string _TypD = "WB";
        /// <summary>
        /// Written into the header as WariantFormularza through a cast to sbyte.
        /// </summary>
        byte _Wersja = 1;
        /// <summary>
        /// Stays true until F_JPK_WB_Add_Shown has loaded the lists, so the SelectedIndexChanged
        /// events raised by data binding do not reload the banks.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Stays -1 until ZapiszJpkWB returns a new row ID.
        /// </summary>
        int _ID = -1;

        /// <summary>
        /// Created by Nalicz before ZapiszDeklaracje serialises it; it is null until the first
        /// calculation.
        /// </summary>
        JPK_WB.JPK_WB DeklaracjaWB;

        /// <summary>
        /// Passing -1 leaves _JK at -1, so Slowniki takes the unit that the combo selects after
        /// binding.
        /// </summary>
        public F_JPK_WB_Add(short JK)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            if (JK != -1)
            {
                _JK = JK;
            }
        }

        /// <summary>
        /// Read by the caller after the dialog closes with DialogResult.OK; -1 if nothing was
        /// stored.
        /// </summary>
        public int ID
        {
            get { return _ID; }
        }

        /// <summary>
        /// For a User login only units whose access row for this login and module has Dostep = 1
        /// are listed: the LEFT JOIN with ISNULL(A.Dostep, 0) drops units with no access row. Other
        /// login types see every unit. Quotes in the login and module names are doubled before
        /// being placed in the SQL text.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string strSQLS = @"SELECT ";

            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                strSQLS += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), (CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                strSQLS += @" JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }


            dtJedn = CommonInfo.OpenSQLDataTable(strSQLS);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // DisplayMember and ValueMember are set before DataSource, so binding uses them from
            // the start.
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // A preset unit is selected by value; otherwise _JK takes the value of the item the
            // binding selected. With an empty table SelectedValue is null and _JK stays -1.
            if (_JK != -1)
                cbJedn.SelectedValue = _JK;
            else if (cbJedn.SelectedValue != null)
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
        }

        /// <summary>
        /// Reloads the banks of the current _JK. NazwaT joins Konto and Nazwa with two spaces and
        /// ISNULL turns missing parts into empty strings; ID is the value passed to jpk_BANK.
        /// </summary>
        private void Banki()
        {
            dtBank = new DataTable();

            string strSQLS = string.Format("SELECT *, NazwaT=IsNull(Konto,'')+'  '+IsNull(Nazwa,'') FROM  fksBankiWlasne WHERE JK={0} ORDER BY Nazwa,Konto", _JK);

            dtBank = CommonInfo.OpenSQLDataTable(strSQLS);
            cbBank.DisplayMember = "NazwaT";
            cbBank.ValueMember = "ID";
            cbBank.DisplayMemberColList = new string[] { "NazwaT", "ID" };
            cbBank.DataSource = dtBank;
            // Clearing the selection leaves cbBank.Text empty, so SaveData rejects the form until
            // a bank is picked or one is restored from the settings below.
            cbBank.SelectedItem = null;


            if (_JK != -1)
            {
                // With _JK = 3 the keys are "JPK_WBz_3" and "JPK_WBr_3"; the group text is
                // restored even when empty.
                string sTmp = frmSettings.GetSettingValue("JPK_WBz_" + Convert.ToString(_JK).Trim(), "");
                tbZespol.Text = sTmp;

                sTmp = frmSettings.GetSettingValue("JPK_WBr_" + Convert.ToString(_JK).Trim(), "-1");
                // "-1" is the default for a missing key; a stored value that is not a valid Int16
                // throws in Convert.ToInt16, the empty catch swallows it and no bank stays
                // selected.
                if (sTmp != "-1")
                    try
                    {
                        cbBank.SelectedValue = Convert.ToInt16(sTmp);
                    }
                    catch { }
            }
        }

        /// <summary>
        /// Reacts only to changes made while the combo has focus and after start-up; a cleared
        /// selection maps to -1, and the banks are reloaded only when the unit really changes.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            short newJK = -1;

            if (cbJedn.Focused && !_Start)
            {
                if (cbJedn.SelectedItem == null)
                    newJK = -1;
                else
                    newJK = Convert.ToInt16(cbJedn.SelectedValue);

                if (_JK != newJK)
                {
                    _JK = newJK;
                    Banki();
                }
            }
        }

        #region SaveData, Save
        /// <summary>
        /// Checks run in order and the first failure shows a message, focuses the field and returns
        /// without saving. An empty correction field is filled with "1" instead of being rejected.
        /// </summary>
        private void SaveData()
        {
            #region Walidacja danych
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
                MessageBox.Show("Podaj datę operacji od  !!!");
                dtpDataOd.Focus();
                return;
            }

            if (dtpDataDo.Text.Length == 0)
            {
                MessageBox.Show("Podaj datę operacji do  !!!");
                dtpDataDo.Focus();
                return;
            }

            if (cbBank.Text.Length == 0)
            {
                MessageBox.Show("Podaj rachunek bankowy  !!!");
                cbBank.Focus();
                return;
            }


            // Both dates must fall in one tblOkresySpraw period, matched by comparing a yyyyMMdd
            // literal with DataOd and DataDo; the first matching row supplies the Symbol.
            DataTable dtEE = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", dtpDataOd.Value));
            if (dtEE.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty operacji od  !!!");
                dtpDataOd.Focus();
                return;
            }
            _RokObr = (string)dtEE.Rows[0]["Symbol"];

            dtEE = new DataTable();
            dtEE = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", dtpDataDo.Value));
            if (dtEE.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty operacji do  !!!");
                dtpDataDo.Focus();
                return;
            }

            // A range whose end lies in a later period than its start gets a different Symbol here
            // and is rejected.
            if (_RokObr != (string)dtEE.Rows[0]["Symbol"])
            {
                MessageBox.Show("Data operacji do jest z innego roku obrotowego niż data operacji od  !!!");
                dtpDataDo.Focus();
                return;
            }


            // Raises validation on every enabled child control; it returns false if any handler
            // cancels.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Form.Validate validates the control that last had focus; on failure it returns
            // quietly.
            if (!Validate())
                return;
            #endregion

            // The progress window is shown modelessly and refreshed so it paints before Nalicz
            // blocks the UI thread.
            F_ProgressForm frmP = new F_ProgressForm();
            frmP.HideProgressBar = true;

            frmP.InfoMsg = "Naliczanie deklaracji";
            frmP.StepMsg = ".. czekaj ..";

            frmP.Show();
            frmP.Refresh();
            try
            {
                // Only SqlException is caught here; other exceptions thrown by Nalicz pass through
                // finally, which still closes the progress window.
                Nalicz();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the form after any error, although nothing in this method disables
                // it, and closes the progress window.
                Enabled = true;
                frmP.Close();
            }
        }

        /// <summary>
        /// Loads the unit row, including the tax office code and the province name, and checks the
        /// address fields the header needs. It then builds the header, subject, account number,
        /// balances and rows from jpk_BANK, saves the declaration and, when #jpkBANK has rows,
        /// opens the print preview. Each failed check shows a message and returns before anything
        /// is saved.
        /// </summary>
        private void Nalicz()
        {
            string strEx;
            int numericEx = 0;
            DataTable dt2;

            DataTable dtJ;

            dtJ = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT j.*, u.KodU, Wojewodztwo=w.Nazwa
                    FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                    WHERE j.JK={0}", _JK));

            if (dtJ.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            // The DBNull test comes first and || short-circuits, so the string cast runs only on
            // non-null values. KodU must have exactly 4 characters, the other fields at least 2,
            // and NrDomu at least 1.
            if (dtJ.Rows[0]["KodU"] == DBNull.Value || ((string)dtJ.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            if (dtJ.Rows[0]["Wojewodztwo"] == DBNull.Value || ((string)dtJ.Rows[0]["Wojewodztwo"]).Length < 2)
            {
                MessageBox.Show("Brak województwa  !!!");
                return;
            }


            if (dtJ.Rows[0]["Powiat"] == DBNull.Value || ((string)dtJ.Rows[0]["Powiat"]).Length < 2)
            {
                MessageBox.Show("Brak powiatu  !!!");
                return;
            }

            if (dtJ.Rows[0]["GminaDzielnica"] == DBNull.Value || ((string)dtJ.Rows[0]["GminaDzielnica"]).Length < 2)
            {
                MessageBox.Show("Brak gminy  !!!");
                return;
            }

            if (dtJ.Rows[0]["Miasto"] == DBNull.Value || ((string)dtJ.Rows[0]["Miasto"]).Length < 2)
            {
                MessageBox.Show("Brak miejscowości  !!!");
                return;
            }

            if (dtJ.Rows[0]["Poczta"] == DBNull.Value || ((string)dtJ.Rows[0]["Poczta"]).Length < 2)
            {
                MessageBox.Show("Brak poczty  !!!");
                return;
            }

            if (dtJ.Rows[0]["KodPocztowy"] == DBNull.Value || ((string)dtJ.Rows[0]["KodPocztowy"]).Length < 2)
            {
                MessageBox.Show("Brak kodu pocztowego  !!!");
                return;
            }

            if (dtJ.Rows[0]["NrDomu"] == DBNull.Value || ((string)dtJ.Rows[0]["NrDomu"]).Length == 0)
            {
                MessageBox.Show("Brak numeru domu  !!!");
                return;
            }

            // The temporary table is dropped if it exists and then created again, so a second save
            // in the same session does not fail on an existing #jpkBANK.
            CommonInfo.ExecuteNonQuerySQL(@"IF OBJECT_ID('tempdb..#jpkBANK') IS NOT NULL DROP TABLE #jpkBANK
             CREATE TABLE #jpkBANK (DataOperacji DateTime,KwotaUzn money,KwotaObc money,Saldo money,SP money,SK money)");


            DeklaracjaWB = new JPK_WB.JPK_WB();
            #region Naglowek
            TNaglowek Naglowek = new TNaglowek();
            Naglowek.KodFormularza = new TNaglowekKodFormularza();
            Naglowek.WariantFormularza = (sbyte)_Wersja;
            Naglowek.DataWytworzeniaJPK = DateTime.Now;

            // tbCel holds up to three digits, so a value above 127, such as 200, throws
            // OverflowException in Convert.ToSByte.
            Naglowek.CelZlozenia = Convert.ToSByte(tbCel.Text);
            Naglowek.DataOd = (DateTime)dtpDataOd.Value;
            Naglowek.DataDo = (DateTime)dtpDataDo.Value;

            Naglowek.KodUrzedu = (string)dtJ.Rows[0]["KodU"];

            // The currency defaults to "PL" plus "N"; the selected bank's IDWaluty replaces it
            // when present, and a value that does not cast to string falls back to the default.
            strEx = "PLN";
            if (dtBank.Rows[cbBank.SelectedIndex]["IDWaluty"] != DBNull.Value)
            {
                try
                {
                    strEx = (string)dtBank.Rows[cbBank.SelectedIndex]["IDWaluty"];
                }
                catch
                {
                    strEx = "PLN";
                }
            }
            Naglowek.DomyslnyKodWaluty = strEx;

            DeklaracjaWB.Naglowek = Naglowek;
            #endregion

            #region Podmiot1
            JPKPodmiot1 podmiot = new JPKPodmiot1();
            TIdentyfikatorOsobyNiefizycznej id2 = new TIdentyfikatorOsobyNiefizycznej();


            strEx = (string)dtJ.Rows[0]["NIP"];
            // Dashes and spaces are stripped, so "123-456-78-90" becomes "1234567890".
            strEx = strEx.Replace("-", "").Replace(" ", "");
            id2.NIP = strEx;

            id2.PelnaNazwa = (string)dtJ.Rows[0]["NazwaFirmy"];

            if (dtJ.Rows[0]["REGON"] != DBNull.Value)
                id2.REGON = (string)dtJ.Rows[0]["REGON"];

            podmiot.IdentyfikatorPodmiotu = id2;

            TAdresPolski adres = new TAdresPolski();
            adres.KodKraju = "PL";

            adres.Wojewodztwo = (string)dtJ.Rows[0]["Wojewodztwo"];
            adres.Powiat = (string)dtJ.Rows[0]["Powiat"];
            adres.Gmina = (string)dtJ.Rows[0]["GminaDzielnica"];

            // Ulica and NrLokalu are optional and are set only when non-null and non-empty.
            if (dtJ.Rows[0]["Ulica"] != DBNull.Value && ((string)dtJ.Rows[0]["Ulica"]).Length > 0)
                adres.Ulica = (string)dtJ.Rows[0]["Ulica"];

            adres.NrDomu = (string)dtJ.Rows[0]["NrDomu"];
            if (dtJ.Rows[0]["NrLokalu"] != DBNull.Value && ((string)dtJ.Rows[0]["NrLokalu"]).Length > 0)
                adres.NrLokalu = (string)dtJ.Rows[0]["NrLokalu"];

            adres.Miejscowosc = (string)dtJ.Rows[0]["Miasto"];
            adres.KodPocztowy = (string)dtJ.Rows[0]["KodPocztowy"];
            adres.Poczta = (string)dtJ.Rows[0]["Poczta"];

            podmiot.AdresPodmiotu = adres;
            DeklaracjaWB.Podmiot1 = podmiot;

            #endregion

            // When the account number starts with a digit, "PL" is prefixed: "12 3456" becomes
            // "PL12 3456". A leading letter or sign makes Convert.ToInt32 throw, and an empty
            // string makes Substring throw; both give -1, and the number is kept as it is.
            strEx = (string)dtBank.Rows[cbBank.SelectedIndex]["Konto"];

            try
            {
                numericEx = Convert.ToInt32(strEx.Substring(0, 1));
            }
            catch
            {
                numericEx = -1;
            }


            if (numericEx > -1)
                strEx = "PL" + strEx;

            // Kept for the print preview subtitle.
            string nrRach = strEx;

            DeklaracjaWB.NumerRachunku = strEx;


            dt2 = new DataTable();

            // Arguments in order: unit, year symbol, bank ID, date from, date to, group digit and
            // package mask; the string arguments have their quotes doubled.
            string strSQLS = @"EXEC jpk_BANK  {0},'{1}', {2},'{3:yyyyMMdd}', '{4:yyyyMMdd}','{5}', '{6}'";

            dt2 = CommonInfo.OpenSQLDataTable(string.Format(strSQLS, _JK, (_RokObr ?? "").Replace("'", "''"), Convert.ToInt32(cbBank.SelectedValue), (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value, tbZespol.Text.Replace("'", "''"), tbMaskaPaczki.Text.Replace("'", "''")));


            // No rows means nothing is saved and no preview is shown.
            if (dt2.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych  !!!");
                return;
            }
            else
            {
                // Bl = 1 in the first row flags a difference between sK and SaldoK; answering No
                // stops before anything is saved.
                if (Convert.ToInt16(dt2.Rows[0]["Bl"]) == 1)
                {
                    if (MessageBox.Show("Saldo konta: " + Convert.ToString(dt2.Rows[0]["sK"]) + " , a z wyc.:" + Convert.ToString(dt2.Rows[0]["SaldoK"]) + "\n"
                        + " Czy mimo to kontynuować ? ", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)

                        return;
                }
            }



            // Opening and closing balances come from the first row; DBNull leaves the TSalda
            // defaults.
            TSalda Salda = new TSalda();
            if (dt2.Rows[0]["SaldoP"] != DBNull.Value)
                Salda.SaldoPoczatkowe = (decimal)dt2.Rows[0]["SaldoP"];

            if (dt2.Rows[0]["SaldoK"] != DBNull.Value)
                Salda.SaldoKoncowe = (decimal)dt2.Rows[0]["SaldoK"];

            DeklaracjaWB.Salda = Salda;

            List<TWyciagWiersz> lista = new List<TWyciagWiersz>();
            TWyciagWiersz wier = new TWyciagWiersz();

            // Positive amounts add to sumaW; zero and negative amounts are negated into sumaO,
            // which stays non-negative. For amounts 100, -40 and -10, sumaW is 100 and sumaO is
            // 50.
            decimal sumaW = 0, sumaO = 0;
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                wier = new TWyciagWiersz();

                if ((decimal)dt2.Rows[i]["KwotaOperacji"] > 0)
                    sumaW = sumaW + (decimal)dt2.Rows[i]["KwotaOperacji"];
                else
                    sumaO = sumaO - (decimal)dt2.Rows[i]["KwotaOperacji"];


                wier.NumerWiersza = (int)dt2.Rows[i]["NumerWiersza"];
                wier.DataOperacji = (DateTime)dt2.Rows[i]["DataOperacji"];
                wier.NazwaPodmiotu = (string)dt2.Rows[i]["NazwaPodmiotu"];
                wier.OpisOperacji = (string)dt2.Rows[i]["OpisOperacji"];
                wier.KwotaOperacji = (decimal)dt2.Rows[i]["KwotaOperacji"];
                wier.SaldoOperacji = (decimal)dt2.Rows[i]["SaldoOperacji"];

                lista.Add(wier);
            }

            DeklaracjaWB.WyciagWiersz = lista;

            TWyciagCtrl Ctrl = new TWyciagCtrl();
            // Equals lista.Count, because every result row becomes exactly one wiersz.
            Ctrl.LiczbaWierszy = dt2.Rows.Count;


            Ctrl.SumaObciazen = sumaO;
            Ctrl.SumaUznan = sumaW;

            DeklaracjaWB.WyciagCtrl = Ctrl;
            // ZapiszDeklaracje catches its own exceptions, so execution continues here whether or
            // not the row was stored.
            ZapiszDeklaracje();


            dt2 = new DataTable();
            dt2 = CommonInfo.OpenSQLDataTable("SELECT * FROM #jpkBANK ORDER BY DataOperacji");

            if (dt2.Rows.Count > 0)
            {
                // Any open F_PrintFR is closed first, so only this report's window stays open.
                FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (f != null) f.Close();

                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_JPK_WB);
                f.Text += "    JPK_WB";
                f.ReportFriendlyName = "JPK_WB";
                f.MdiParent = MdiParent;
                f.DaneSzczegolowe = dt2;

                f.CurrJK = _JK;
                f.CurrDataOd = (DateTime)dtpDataOd.Value;
                f.CurrDataDo = (DateTime)dtpDataDo.Value;

                // "1" selects the filing text; any other value gets the number followed by the
                // correction text.
                if (tbCel.Text.Trim() == "1")
                    f.CurrTextID1 = "1- złozenie forularza";
                else
                    f.CurrTextID1 = tbCel.Text.Trim() + " - korekta";

                f.CurrTextID2 = nrRach;

                f.Show();
            }
        }




        /// <summary>
        /// Serialises DeklaracjaWB with a default namespace and an "etd" prefix, then stores the
        /// file through ZapiszJpkWB. A non-negative ID closes the dialog with OK. Any exception is
        /// shown as a message and the form stays open.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            // GetTempFileName creates an empty .tmp file, which is deleted; the .xml name derived
            // from it is written and later deleted.
            string tmpName = Path.GetTempFileName();
            string plik = Path.ChangeExtension(tmpName, "xml");
            File.Delete(tmpName);

            try
            {

                using (var writer = new StreamWriter(plik))
                {

                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                    ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03092/");
                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

                    XmlSerializer<JPK_WB.JPK_WB> s1 = new XmlSerializer<JPK_WB.JPK_WB>();
                    s1.Serialize(writer, DeklaracjaWB, ns);
                    writer.Flush();
                }


                // ZapiszJpkWB deletes the file only after a successful update, so after a failure
                // the .xml stays in the temp folder.
                _ID = ZapiszJpkWB(plik);
                if (_ID >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }


        /// <summary>
        /// Fills dt2 with the schema of tblDeklaracje through a query that returns no rows (ID =
        /// -1), with AddWithKey so the key column is known. It then adds one row and lets Update
        /// run the INSERT. Each parameter takes its value from the row column named in
        /// SourceColumn, and Plik is the fixed literal 'NIE DOTYCZY'. Returns the new ID, or -1
        /// after a SqlException.
        /// </summary>
        int ZapiszJpkWB(string fileName)
        {
            int ret = -1;

            BindingSource bs2 = new BindingSource();
            DataTable dt2 = new DataTable();
            string strSQL2 = "select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik " +
                            "from tblDeklaracje WHERE ID=-1";
            try
            {

                SqlDataAdapter da5 = new SqlDataAdapter(new SqlCommand(strSQL2, CommonInfo.Conn));
                da5.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;


                // The trailing SELECT returns the new identity; the adapter copies that returned
                // row back into the inserted DataRow, which is how rowview["ID"] gets its value
                // after Update.
                SqlCommand comm2 = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'NIE DOTYCZY', @Zawartosc, @Aktualizacja, @Uzytkownik) SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);


                string tableColumnName = "Modul";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.VarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "JK";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.SmallInt));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "DataW";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.DateTime));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "TypDok";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.VarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Typ";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.VarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Wersja";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.TinyInt));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Cel";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.VarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Okres";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.VarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Zawartosc";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.NVarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Aktualizacja";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.DateTime));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                tableColumnName = "Uzytkownik";
                comm2.Parameters.Add(new SqlParameter("@" + tableColumnName, SqlDbType.NVarChar));
                comm2.Parameters["@" + tableColumnName].SourceVersion = System.Data.DataRowVersion.Current;
                comm2.Parameters["@" + tableColumnName].SourceColumn = tableColumnName;

                da5.InsertCommand = comm2;

                da5.Fill(dt2);

                bs2.DataSource = dt2;

                try
                {

                    // AddNew appends a new row and makes it Current, so rowview is the row to be
                    // inserted.
                    bs2.AddNew();
                    DataRowView rowview = bs2.Current as DataRowView;
                    rowview.BeginEdit();

                    rowview["JK"] = _JK;
                    rowview["Modul"] = CommonInfo.ModuleName;

                    rowview["Typ"] = "JPK_WB";
                    rowview["Wersja"] = 1;

                    // Stored in the form "yyyy-MM-dd - yyyy-MM-dd", built from the two picker
                    // values.
                    rowview["Okres"] = ((DateTime)dtpDataOd.Value).ToString("yyyy-MM-dd") + " - " + ((DateTime)dtpDataDo.Value).ToString("yyyy-MM-dd");

                    rowview["DataW"] = DateTime.Now;
                    rowview["TypDok"] = "J";
                    rowview["Cel"] = Convert.ToInt16(tbCel.Text);
                    // The XML written by ZapiszDeklaracje is read back as UTF-8 into the NVarChar
                    // Zawartosc column.
                    rowview["Zawartosc"] = System.IO.File.ReadAllText(fileName, Encoding.UTF8);
                    rowview["Aktualizacja"] = DateTime.Now;

                    rowview["Uzytkownik"] = CommonInfo.LoginName;

                    bs2.EndEdit();
                    da5.Update(dt2);
                    System.IO.File.Delete(fileName);
                    ret = (int)rowview["ID"];

                }
                catch (SqlException ex1)
                {
                    MessageBox.Show(ex1.Message);
                }
            }
            catch (SqlException ew)
            {
                MessageBox.Show(ew.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        #endregion



        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: Slowniki fixes _JK and UstawieniaOkr sets the dates while _Start still
        /// suppresses the combo handler; then _Start is cleared and Banki loads the banks for that
        /// unit.
        /// </summary>
        private void F_JPK_WB_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            UstawieniaOkr();
            dtpDataOd.Focus();
            _Start = false;

            Banki();
        }


        /// <summary>
        /// With KeyPreview on, keys reach the form first. A key found in Parametry.accelHash is
        /// marked handled: Exit closes, Save runs SaveData and Search does nothing. Other keys pass
        /// on to the focused control.
        /// </summary>
        void F_JPK_WB_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Search:
                        break;
                    default: break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both dates default to today; if fksOkresySpraw has a period whose Symbol equals
        /// CommonInfo.CurrentStringContext, its DataOd and DataDo replace them.
        /// </summary>
        private void UstawieniaOkr()
        {
            dtpDataOd.Value = DateTime.Now;
            dtpDataDo.Value = DateTime.Now;
            string strEx = CommonInfo.CurrentStringContext;

            DataTable dt3 = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo from fksOkresySpraw WHERE Symbol='{0}'", (strEx ?? "").Replace("'", "''")));
            if (dt3.Rows.Count > 0)
            {
                dtpDataOd.Value = (DateTime)dt3.Rows[0]["DataOd"];
                dtpDataDo.Value = (DateTime)dt3.Rows[0]["DataDo"];
            }
        }

        /// <summary>
        /// Saves the group text under the current unit's key even when it is empty; the bank ID is
        /// saved only when a bank is shown. With _JK at -1 the keys end in "-1".
        /// </summary>
        private void F_JPK_WB_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue("JPK_WBz_" + Convert.ToString(_JK).Trim(), tbZespol.Text);
            if (cbBank.Text.Length > 0)
                frmSettings.SetSettingValue("JPK_WBr_" + Convert.ToString(_JK).Trim(), Convert.ToString(cbBank.SelectedValue));
        }

        private void tbMaskaPaczki_Enter(object sender, EventArgs e)
        {

        }
    }
}
