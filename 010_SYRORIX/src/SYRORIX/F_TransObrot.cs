/*
 * Transfers data from P88-Obrót into batches in fktPaczki, entirely through SQL statements and
 * stored procedures run via CommonInfo. On Shown the form loads saved settings, reads the period
 * limits and block flags, and fills its lookup combos. The user then picks a new run or a repeat
 * of an earlier one, plus filters. SaveDataRaz guards SaveData, which works in this order: select
 * the run, fetch its rows, open or reuse a batch, reserve document numbers, and post each row
 * through algF or algD. It then links receivables, runs the 5 -> 4 transfer, approves the run,
 * refreshes other open forms and opens a report. State shared across these steps lives in fields:
 * _Blokada, _Trwa, _IDt, the period dates and the current batch number in napis. Settings are
 * written back when the form closes.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    /// <summary>
    /// Formularz transmisji danych z systemu P88-Obrót
    /// </summary>
    public class F_TransObrot : Form
    {
        #region Zmienne
        /// <summary>
        /// Created in the constructor and applied in Shown. The instance in place at FormClosed is
        /// the one that receives the saved values, which Shown reads back on the next opening.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Set to true in Shown when the rights check returns true or when the period or the year
        /// has a block date. While it is set, SaveData returns at once and SaveDataRaz leaves the
        /// save button disabled.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// The period symbol, the year symbol and the JK value start from the CommonInfo context.
        /// The constructor replaces all three when it is given a JK other than -1.
        /// </summary>
        private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Loop index of the main posting loop in SaveData, kept as a field rather than a local.
        /// </summary>
        private int i;
        /// <summary>
        /// Re-entry flag for SaveDataRaz. It is needed because SaveData calls Application.DoEvents,
        /// which can process a second click or the Save accelerator while a run is still in
        /// progress.
        /// </summary>
        private bool _Trwa = false;                         //transmisja w toku

        /// <summary>
        /// Start of the current period, read from fksOkresySpraw.DataOd in Shown. It is the minimum
        /// for the date pickers, the lower bound of DatyPowt, and its month gives the prefix of
        /// document numbers when BN is 1. It stays MinValue if DataOd is null.
        /// </summary>
        private DateTime _DataOdO = DateTime.MinValue;       //daty okresu
        /// <summary>
        /// End of the current period, read from DataDo. It is the maximum for the date pickers and
        /// the upper bound of the earlier runs listed by DatyPowt.
        /// </summary>
        private DateTime _DataDoO = DateTime.MinValue;       //daty okresu
        private DateTime _DataDo = DateTime.MinValue;       //daty okresu
        /// <summary>
        /// ID of the current run, taken from the first row returned by fk_TransObrot_nowa or
        /// fk_TransObrot_powt. It is then passed to fk_TransObrot_pozycje, fk_TransObrot_zatw and
        /// the report form.
        /// </summary>
        private int _IDt = -1;                              //Id transmisji

        /// <summary>
        /// Lookup tables bound to the combos. SaveData also reads dtPaczki by
        /// cbPaczki.SelectedIndex to get NrPaczki, so dtPaczki must stay the data source of
        /// cbPaczki in the same row order.
        /// </summary>
        private DataTable dtMag;
        private DataTable dtPow;
        private DataTable dtPaczki;
        private DataTable dtKod;
        private DataTable dtTypF;
        private DataTable dtTypD;
        private DataTable dtWaluta1;

        /// <summary>
        /// Number of the batch currently being filled, as text. It appears in the status label and,
        /// when BN is not 1, inside the document number prefix.
        /// </summary>
        private string napis = string.Empty;
        /// <summary>
        /// UIDp is the batch passed in, cleared in Shown if that batch is not among the open ones.
        /// _UIDp keeps the passed value unchanged and decides, after a run, which open forms get
        /// the new batch or document selected.
        /// </summary>
        private Guid UIDp = Guid.Empty;
        private readonly Guid _UIDp = Guid.Empty;
        #endregion

        #region Kontrolki
        private IContainer components;
        private FlowLayoutPanel flpHeader;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private Panel panel1;
        private Panel panRej;
        private gnComboBoxCtrlEx cbPaczki;
        private Label label1;
        private CheckBox xMagOs;
        private Label label4;
        private gnComboBoxCtrlEx cbMag;
        private Label label3;
        private Panel panInfo;
        private gnComboBoxCtrlEx cbDataP;
        private GroupBox gbFaktury;
        private RadioButton xW;
        private RadioButton rbFakturyDodst;
        private gnDateTimePicker dtpDataDo;
        private Label label2;
        private GroupBox xRodzajT;
        private RadioButton rbPowtorzenie;
        private RadioButton rbNowa;
        private gnComboBoxCtrlEx cbCo;
        private Label label8;
        private gnComboBoxCtrlEx cbTypF;
        private Label label7;
        private gnComboBoxCtrlEx cbKod;
        private Label label6;
        private gnComboBoxCtrlEx cbSposob;
        private Label label5;
        private Label label9;
        private gnComboBoxCtrlEx cbWaluta1;
        private CheckBox x54;
        private CheckBox xPPf;
        private CheckBox xPP;
        private gnDateTimePicker dtpDataDow;
        private Label label13;
        private gnDateTimePicker dtpDataKs;
        private Label label12;
        private Label label10;
        private gnComboBoxCtrlEx cbTypD;
        private Label label11;
        private Button btnAlg;
        private Label lblUwagi;
        private GroupBox gbKorekty;
        private RadioButton rbKorWystaw;
        private RadioButton rbKorDostawa;
        #endregion

        #region Konstruktor i Dispose
        /// <summary>
        /// Guid.Empty means no preselected batch. A JK of -1 keeps the context values for JK, the
        /// year and the period.
        /// </summary>
        public F_TransObrot(Guid UIDpaczki, Int16 JK,  string OkrSpr, string RokObr)
        {
            this.InitializeComponent();
            // InitializeComponent has to run first, because it sets Name, which is the key of the
            // settings store.
            frmSettings = new FormSettingStore(Name);
            
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }

            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion      

        #region Metody
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null input returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs SaveData once at a time; the save button stays disabled until the run ends.
        /// </summary>
        private void SaveDataRaz()
        {
            // A second call while a run is in progress returns without doing anything.
            if (_Trwa)
                return;
            _Trwa = true;
            btnSave.Enabled = false;
            try
            {
                SaveData();
            }
            finally
            {
                _Trwa = false;
                // Recomputed after every run, whether it ended normally, by an early return or by
                // an exception, so a blocked form keeps the button disabled.
                btnSave.Enabled = !_Blokada;
            }
        }

        private void SaveData()
        {
            // The same rights check that sets _Blokada in Shown. A true result ends the run
            // silently.
            if (CommonInfo.LoginHasAppsRights("T", true))
                return;

            if (_Blokada)
                return;

            // The document type is required because its value is passed to fk_TransObrot_pozycje.
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            string select = "";
            DataTable dtDan;
            // A chosen existing batch takes every row of the run, so the per-warehouse split is
            // switched off. The batch must also still be open, meaning DataZatw is null.
            if (cbPaczki.Text.Length > 0)
            {
                xMagOs.Checked = false; 
                select = string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", cbPaczki.SelectedValue);
                dtDan = CommonInfo.OpenSQLDataTable(select);
                if (dtDan.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            //tworzenie paczek w transmisji

            Guid UIDP = Guid.Empty;
            string Nrdowodu = string.Empty;
            string typNr = string.Empty;
            int INr = 0;
            int INr2 = 0;
            string SymbolDz = string.Empty;
            int KodF = 0;
            Int16 Nr_MagN = 0;
            Byte Algorytm = 0;

            // Maps the "what to include" choice to the code sent to fk_TransObrot_nowa: FAKTURY
            // gives 3, DOKUMENTY gives 4, and WSZYSTKO keeps 0. DatyPowt translates the same codes
            // back into text.
            if (cbCo.Text == "FAKTURY")
                KodF = 3;
            else if (cbCo.Text == "DOKUMENTY")
                KodF = 4; 
            
            // Algorytm is 1 for the price-based method and 0 for the value-based one. It is passed
            // to every algF and algD call.
            if (cbSposob.Text == "Wg ceny przeliczonej po kursie")
                Algorytm = 1;

            Byte BN = 0;               //blokada numerów

            #region numeracja

            // NumDow of this JK decides the numbering mode. 1 means numbers are reserved per
            // document type in fksNumeracjaDow, anything else means numbers run inside the batch.
            // A missing row or a null value gives 0.
            select = string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}", _JK);
            dtDan = CommonInfo.OpenSQLDataTable(select);
            if (dtDan.Rows.Count != 0)
                 BN = Convert.ToByte(dtDan.Rows[0]["NumDow"]);

            // #tmpSumaVAT is a session temp table, dropped first if it already exists. It is
            // created before the loop so the DELETE and INSERT statements for each invoice find it
            // on the connection CommonInfo uses.
            string sql = @"IF OBJECT_ID('tempdb..#tmpSumaVAT') IS NOT NULL DROP TABLE #tmpSumaVAT
            create table #tmpSumaVAT 
	        (
		        FaZal bit DEFAULT 0,
		        SumaFaktury money,
		        SumaFakturyWalMag money,
		        VAT VARCHAR(4),
		        VATBylo VARCHAR(4),
		        Wartosc MONEY,
		        WartoscBylo MONEY,
		        WartoscZVAT MONEY,
		        WartoscZVATBylo MONEY,
		        WartoscWalMag MONEY,
		        WartoscByloWalMag MONEY,
		        WartoscZVATWalMag MONEY,
		        WartoscZVATByloWalMag MONEY
	        )";
            CommonInfo.ExecuteNonQuerySQL(sql);

                // #tmpParJPK holds one row of flags per invoice. The GTU_01 to GTU_13 columns
                // exist so the later UPDATE can set a column named after a GTU code taken from
                // tblKartOp.
                sql = @"IF OBJECT_ID('tempdb..#tmpParJPK') IS NOT NULL DROP TABLE #tmpParJPK
            create table #tmpParJPK
	        (
                TypJPK tinyint DEFAULT 0,
                SW bit DEFAULT 0,
                EE bit DEFAULT 0,
                TP bit DEFAULT 0,
                TT_WNT bit DEFAULT 0,
                TT_D bit DEFAULT 0,
                MR_T bit DEFAULT 0,
                MR_UZ bit DEFAULT 0,
                I42 bit DEFAULT 0,
                I63 bit DEFAULT 0,
                B_SPV bit DEFAULT 0,
                B_SPV_DOSTAWA bit DEFAULT 0,
                B_MPV_PROWIZJA bit DEFAULT 0,
                MPP bit DEFAULT 0,
                IMP bit DEFAULT 0,
                GTU_01 bit DEFAULT 0,
                GTU_02 bit DEFAULT 0,
                GTU_03 bit DEFAULT 0,
                GTU_04 bit DEFAULT 0,
                GTU_05 bit DEFAULT 0,
                GTU_06 bit DEFAULT 0,
                GTU_07 bit DEFAULT 0,
                GTU_08 bit DEFAULT 0,
                GTU_09 bit DEFAULT 0,
                GTU_10 bit DEFAULT 0,
                GTU_11 bit DEFAULT 0,
                GTU_12 bit DEFAULT 0,
                GTU_13 bit DEFAULT 0
		        
	        )";
            CommonInfo.ExecuteNonQuerySQL(sql);

            #endregion
            DataTable dane;

            // A new run selects data up to dtpDataDo. Empty filters are sent as the bare word
            // Null, and the invoice type is quoted. The last two arguments are 0 when the
            // "dostawy/usługi" option is chosen for invoices or for corrections, and 1 otherwise.
            // With FAKTURY, no warehouse and type FV, the arguments after the date are
            // 3,Null,'FV',Null,Null followed by the two choices.
            if (rbNowa.Checked)
            {
                lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
                // DoEvents lets the label repaint before the long database call blocks the UI
                // thread.
                Application.DoEvents();

                sql = @"EXEC fk_TransObrot_nowa {0},'{1:yyyyMMdd}',{2},{3},{4},{5},Null,{6}, {7}";

                select = string.Format(sql, _JK, dtpDataDo.Value, KodF, cbMag.Text.Length == 0 ? "Null" : Convert.ToString(cbMag.SelectedValue), cbTypF.Text.Length == 0 ? "Null" : "'" + SqlText((string)cbTypF.SelectedValue) + "'", cbKod.Text.Length == 0 ? "Null" : Convert.ToString(cbKod.SelectedValue), rbFakturyDodst.Checked ? "0" : "1",rbKorDostawa.Checked?"0":"1");
                dtDan = CommonInfo.OpenSQLDataTable(select);

            }
            else
            {
                lblUwagi.Text = "Proszę czekać - przepisuje wybraną transmisję !!!";
                Application.DoEvents();
                // A repeat needs an earlier run chosen in cbDataP. Its value is the ID from
                // fktTransObrot_wyk.
                if (cbDataP.Text.Length == 0)
                {
                    lblUwagi.Text = "";
                    Application.DoEvents();
                    MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Re-reads the earlier run by its ID, optionally limited to the chosen warehouse.
                select = string.Format("EXEC fk_TransObrot_powt {0},{1}", (int)cbDataP.SelectedValue, cbMag.Text.Length == 0 ? "Null" : Convert.ToString(cbMag.SelectedValue));
                dtDan = CommonInfo.OpenSQLDataTable(select);

            }

            // The result's first row must have a non-zero il (the number of items) and carries the
            // run ID. Without them nothing is written, apart from the temp tables already created.
            if (dtDan.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if ((int)dtDan.Rows[0]["il"] == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            _IDt = (int)dtDan.Rows[0]["ID"];

            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            Application.DoEvents();
            
            //pobieram dane
            sql = @"EXEC fk_TransObrot_pozycje {0},'{1}'";
            // Fetches the rows to post for this run. The chosen document type is passed as a
            // quoted code.
            select = string.Format(sql, _IDt, SqlText((string)cbTypD.SelectedValue));
            dane = CommonInfo.OpenSQLDataTable(select);
            if (dane.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The trackers start from the first row, so the warehouse and type change checks in
            // the loop do not fire for row 0. The numbers for the first group are reserved before
            // the loop instead.
            Nr_MagN = Convert.ToInt16(dane.Rows[0]["NrMag"]);
            Nrdowodu = (string)dane.Rows[0]["TypDow"];

            //wybieram istniejącą paczkę albo zakładam nową
            INr = 0;
            // For an existing batch only its number is needed. For a new batch a fresh GUID row is
            // inserted, then read back to get the NrPaczki the database assigned.
            if (cbPaczki.Text.Length > 0)
            {
                UIDP = (Guid)cbPaczki.SelectedValue;
                napis = Convert.ToString(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }
            else
            {
                UIDP = Guid.NewGuid();

                string dodaj = @"INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                        Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z P88 - Obrót{3}','{4}')";

                // The description gets the suffix " (mag: N)" when batches are split per warehouse
                // or a warehouse filter is set. N is the first row's warehouse.
                sql = string.Format(dodaj, UIDP, _JK, _OkrSpr, xMagOs.Checked || cbMag.Text.Length > 0 ? " (mag: " + Convert.ToString(Nr_MagN) + ")" : "", SqlText(CommonInfo.LoginName));
                try
                {
                    CommonInfo.ExecuteNonQuerySQL(sql);
                }
                catch
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }

                //pobieram numer
                select = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", UIDP);
                dtDan = CommonInfo.OpenSQLDataTable(select);
                if (dtDan.Rows.Count == 0)
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                napis = Convert.ToString(dtDan.Rows[0]["NrPaczki"]);
            }

            lblUwagi.Text = "Paczka: " + napis;
            Application.DoEvents();

            //sprawdzam numerację 
            

            if (BN == 1)
            {
                // Reserved numbering: the prefix is the period's start month, the trimmed type and
                // a dash, e.g. "03-FS-". fk_NumDowTyp2 gets the item count. Bl = 1 reports a
                // numbering conflict and offers NrN to continue from. Otherwise Numer is the last
                // number used, with null meaning 0.
                typNr = _DataOdO.ToString("MM") + "-" + Nrdowodu.Trim()+"-"; ;
                
                sql = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";

                select = string.Format(sql, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu), (int)dane.Rows[0]["il"]);
                dtDan = CommonInfo.OpenSQLDataTable(select);

                if ((int)dtDan.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + Nrdowodu + ":" + Convert.ToString(dtDan.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        INr = Convert.ToInt32(dtDan.Rows[0]["NrN"]);
                    else
                    {
                        // Setting Enabled here has no lasting effect, because the finally block in
                        // SaveDataRaz recomputes it.
                        btnSave.Enabled = true;
                        return; 
                    }
                }
                else
                {
                    if (dtDan.Rows[0]["Numer"] == DBNull.Value)
                        INr = 0;
                    else
                        INr = Convert.ToInt32(dtDan.Rows[0]["Numer"]);
                }

                // Reserves the whole range at once. With Numer 10 and il 5, the counter is set to
                // 15 and this group will use 11 to 15.
                INr2 = INr + (int)dane.Rows[0]["il"];
                //rezerwuję numerację
                sql = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                select = string.Format(sql, INr2, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                CommonInfo.ExecuteNonQuerySQL(select);
            }
            else
            {
                // Batch numbering: the prefix is the type, the batch number and a dash, e.g.
                // "FS-12-". In an existing batch the numbering continues after the highest value
                // fk_KolejnyWNrDow returns for the documents already in it.
                typNr = Nrdowodu.Trim() + "-" + napis + "-";
                if (cbPaczki.Text.Length > 0)
                {
                    //sprawdzam czy w paczce są numery

                    select = string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDP);
                    dtDan = CommonInfo.OpenSQLDataTable(select);
                    if (dtDan.Rows.Count != 0)
                    {
                        INr = Convert.ToInt32(dtDan.Rows[0]["KNrDow"]);
                    }
                }
            }

            //przerabiam
            
            for (i = 0; i < dane.Rows.Count; i++)
            {
                #region zmiana paczki
                // With one batch per warehouse, a warehouse change first closes the current batch.
                // It runs the linking, the 5 -> 4 transfer and the release of unused numbers, then
                // opens a new batch and restarts INr at 0.
                if (Nr_MagN != Convert.ToInt16(dane.Rows[i]["NrMag"]) && xMagOs.Checked) //zmieniłem magazyn
                {
                    //IMPLEMENTACJA ŁĄCZENIA NALEŻNOŚCI z Zobowiązaniami
                    if (xPP.Checked)
                    {
                        lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                        Application.DoEvents();
                        if (xPPf.Checked)
                            sql = @"EXEC fk_NalZob_PPf '{0}'";
                        else
                            sql = @"EXEC fk_NalZob_PP '{0}'";

                        // fk_NalZob_PPf is used when the "do not link corrections with the
                        // corrected invoice" box is checked, fk_NalZob_PP otherwise.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP));

                    }
                    

                         //IMPLEMENTACJA PRZENIESIENIE K45 -> K4
                    if (x54.Checked)
                    {
                        lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                        Application.DoEvents();

                        // Marks the batch with l45 before fk_P45 runs on it for this JK and year.
                        sql = @"UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP));

                        sql = @"EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP, _JK, _RokObr, SqlText(CommonInfo.LoginName)));
                    }
                    //odblokowuje numerację
                    if (BN == 1)
                    {
                        // Called without a count, so it only returns the current Numer.
                        sql = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}'";

                        select = string.Format(sql, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                        dtDan = CommonInfo.OpenSQLDataTable(select);

                        // Gives back unused reserved numbers, but only if fewer were used than
                        // reserved and the counter still equals this form's reservation. With 15
                        // reserved and 13 used, the counter returns to 13. If anyone else has
                        // moved it in the meantime, it is left alone.
                        if (INr < INr2 && (int)dtDan.Rows[0]["Numer"] == INr2)
                        {
                            sql = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                            select = string.Format(sql, INr, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                            CommonInfo.ExecuteNonQuerySQL(select);
                        }
                    }

                    UIDP = Guid.NewGuid();
                    INr = 0;

                    string dodaj = @"INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                            Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z P88 - Obrót{3}','{4}')";

                    // The new batch's description names the warehouse of the current row, the one
                    // that triggered the split.
                    sql = string.Format(dodaj, UIDP, _JK, _OkrSpr, xMagOs.Checked || cbMag.Text.Length > 0 ? " (mag: " + Convert.ToString(dane.Rows[i]["NrMag"]) + ")" : "", SqlText(CommonInfo.LoginName));
                    try
                    {
                        CommonInfo.ExecuteNonQuerySQL(sql);
                    }
                    catch
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }

                    //pobieram numer
                    dtDan =new DataTable();
                    select = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", UIDP);
                    dtDan = CommonInfo.OpenSQLDataTable(select);
                    if (dtDan.Rows.Count == 0)
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    napis = Convert.ToString(dtDan.Rows[0]["NrPaczki"]);
                }
                #endregion

                #region zmiana dokumentu
                // A new document group starts when the warehouse or the document type changes.
                // With reserved numbering a new range is reserved for the new type. Otherwise only
                // the prefix is rebuilt from the current batch number, and INr keeps counting
                // within the batch.
                if (Nr_MagN != Convert.ToInt16(dane.Rows[i]["NrMag"]) || Nrdowodu != (string)dane.Rows[i]["TypDow"])
                {
                    Nr_MagN = Convert.ToInt16(dane.Rows[i]["NrMag"]);
                    Nrdowodu = (string)dane.Rows[i]["TypDow"];

                    if (BN == 1)
                    {
                        typNr = _DataOdO.ToString("MM") + "-" + Nrdowodu.Trim() + "-"; ;

                        sql = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";

                        // The count reserved for the new group comes from the il of the group's
                        // first row.
                        select = string.Format(sql, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu), (int)dane.Rows[i]["il"]);
                        dtDan = CommonInfo.OpenSQLDataTable(select);

                        if ((int)dtDan.Rows[0]["Bl"] == 1)
                        {
                            if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + Nrdowodu + ":" + Convert.ToString(dtDan.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                INr = Convert.ToInt32(dtDan.Rows[0]["NrN"]);
                            else
                            {
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            if (dtDan.Rows[0]["Numer"] == DBNull.Value)
                                INr = 0;
                            else
                                INr = Convert.ToInt32(dtDan.Rows[0]["Numer"]);
                        }

                        // For example, Numer 20 and il 4 reserve 21 to 24 for this type.
                        INr2 = INr + (int)dane.Rows[i]["il"];
                        //rezerwuję numerację
                        sql = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                        select = string.Format(sql, INr2, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                        CommonInfo.ExecuteNonQuerySQL(select);
                    }
                    else
                    {
                        typNr = Nrdowodu.Trim() + "-" + napis + "-";

                    }
                }

                #endregion

                // The number is claimed before posting and handed back further down if nothing was
                // posted. SymbolDz keeps the very first document number of the run, which is used
                // at the end to select that document in an open F_Dokumenty.
                INr = INr + 1;  //numer na tej paczce typ magazyn
                //dodaje dokument nagłówek
                if (SymbolDz.Length == 0)
                    SymbolDz = typNr + INr.ToString().Trim();

                // Rows with Lp 1 take the invoice path: VAT totals and JPK flags are prepared,
                // then fk_TransObrot_algF runs. All other rows go to fk_TransObrot_algD.
                if ((int)dane.Rows[i]["Lp"] == 1)
                {
                    //przepisuje fakture 
                    lblUwagi.Text = "Paczka: " + napis + "   faktura: " + (string)dane.Rows[i]["Faktura"];
                    Application.DoEvents();

                    //  obliczam vat  #tmpSumaVAT
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM #tmpSumaVAT");

                    // #tmpSumaVAT is emptied, then gets one row per VAT line from
                    // sp_DokSprzSzcz_VAT for invoice IDf. Amounts are written with the invariant
                    // culture and two decimals, so 1234.5 becomes 1234.50 with a dot under any
                    // locale. Null VAT strings become empty.
                    sql = @"INSERT INTO #tmpSumaVAT (FaZal, SumaFaktury,SumaFakturyWalMag,VAT, VATBylo,  Wartosc, WartoscBylo,
		            WartoscZVAT, WartoscZVATBylo, WartoscWalMag, WartoscByloWalMag,  WartoscZVATWalMag, WartoscZVATByloWalMag) 
                    VALUES ({0}, {1}, {2}, '{3}', '{4}', {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12})";

                    DataTable tabVat = new DataTable();
                    tabVat = CommonInfo.OpenSQLDataTable(string.Format("sp_DokSprzSzcz_VAT {0},0,{0}", (int)dane.Rows[i]["IDf"]));
                    for (int ni = 0; ni < tabVat.Rows.Count; ni++)
                    {
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                            sql,
                            (bool)tabVat.Rows[ni]["FaZal"] ? 1 : 0,
                            Convert.ToDecimal(tabVat.Rows[ni]["SumaFaktury"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["SumaFakturyWalMag"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            SqlText(tabVat.Rows[ni]["VAT"] as string ?? string.Empty),
                            SqlText(tabVat.Rows[ni]["VATBylo"] as string ?? string.Empty),
                            Convert.ToDecimal(tabVat.Rows[ni]["Wartosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscBylo"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscZVAT"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscZVATBylo"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscWALMag"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscByloWALMag"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscZVATWalMag"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDecimal(tabVat.Rows[ni]["WartoscZVATByloWalMag"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                    }

                    //potrzebuje informacji o: TypJPK (normalny, wewnętrzny, magazynowy, cd), SW, EE, TP, TT_WNT,TT_D,MR_T,MR_UZ,I42,I63, B_SPV,B_SPV_DOSTAWA,B_MPV_PROWIZJA,MPP,IMP, GTU_..... 

                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM #tmpParJPK");
                    // #tmpParJPK is reset to a single row with TypJPK 0 and every flag at its
                    // default of 0. The updates below then switch flags on.
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO #tmpParJPK (TypJPK) Values(0)");

                    DataTable tabGTU = new DataTable();

                    // Distinct non-empty GTU codes of the invoice's items. Each one names the
                    // column set to 1, with "]" doubled so the bracketed name stays intact.
                    string select2 = @"select DISTINCT KO.GTU from tblDokSprzSzcz DS
                    LEFT JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks 
                    WHERE NULLIF(KO.GTU,'') IS NOT NULL AND DS.ID_DokSprz={0}
                    ORDER BY KO.GTU";

                    tabGTU = CommonInfo.OpenSQLDataTable(string.Format(select2, (int)dane.Rows[i]["IDf"]));

                    for (int ni = 0; ni < tabGTU.Rows.Count; ni++)
                    {
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                            "UPDATE #tmpParJPK  SET [{0}]=1",((string)tabGTU.Rows[ni]["GTU"]).Replace("]", "]]")));
                             
                    }

                    tabGTU = new DataTable();
                    // The first row of sp_DokSprz_Widok drives the remaining flags. Type FDP or a
                    // non-null DataFisk sets TypJPK 3. FWW or KWW sets it to 2 afterwards, so an
                    // FWW with a DataFisk ends with 2.
                    tabGTU = CommonInfo.OpenSQLDataTable(string.Format("EXEC sp_DokSprz_Widok {0}", (int)dane.Rows[i]["IDf"]));
                    if ((string)tabGTU.Rows[0]["Typ"] == "FDP" || tabGTU.Rows[0]["DataFisk"] != DBNull.Value)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET TypJPK=3");

                    if ((string)tabGTU.Rows[0]["Typ"] == "FWW" || (string)tabGTU.Rows[0]["Typ"] == "KWW")
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET TypJPK=2");
                      
                    if (Convert.ToByte(tabGTU.Rows[0]["PodmPow"]) > 0)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET TP=1");

                    // MPP is set only when PP is non-zero and the period starts before the fixed
                    // cut-off in this condition.
                    if (Convert.ToByte(tabGTU.Rows[0]["PP"])>0 && _DataOdO < new DateTime(2021,7,1))
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET MPP=1");

                    if (Convert.ToByte(tabGTU.Rows[0]["EE"]) > 0)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET EE=1");

                    if (Convert.ToByte(tabGTU.Rows[0]["SW"]) > 0)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET SW=1");

                    // TransBonu 1, 2 and 3 each set one of the three bonus flags. Any other value
                    // leaves all three at 0.
                    switch (Convert.ToByte(tabGTU.Rows[0]["TransBonu"]))
                    {
                        case 1:
                            CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET B_SPV=1");
                            break;
                        case 2:
                            CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET B_SPV_DOSTAWA=1");
                            break;
                        case 3:
                            CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET B_MPV_PROWIZJA=1");
                            break;
                        
                    }

                    // TransTroj 1 sets TT_D and 2 sets TT_WNT. ProcCelna 1 sets I42 and 2 sets I63
                    // in the same way.
                    if (Convert.ToByte(tabGTU.Rows[0]["TransTroj"]) == 1)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET TT_D=1");
                    else if (Convert.ToByte(tabGTU.Rows[0]["TransTroj"]) == 2)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET TT_WNT=1");

                    if (Convert.ToByte(tabGTU.Rows[0]["ProcCelna"]) == 1)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET I42=1");
                    else if (Convert.ToByte(tabGTU.Rows[0]["ProcCelna"]) == 2)
                        CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET I63=1");

                    // For margin invoices FMA and KMA, VATMarzaTur chooses between MR_T and MR_UZ.
                    if ((string)tabGTU.Rows[0]["Typ"] == "FMA" || (string)tabGTU.Rows[0]["Typ"] == "KMA")
                    { 
                        if((bool)tabGTU.Rows[0]["VATMarzaTur"])
                            CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET MR_T=1");
                        else
                            CommonInfo.ExecuteNonQuerySQL("UPDATE #tmpParJPK  SET MR_UZ=1");
                    }

                    DataTable tabDaneGTU=new DataTable();
                    // Reads back the single flag row built above.
                    tabDaneGTU = CommonInfo.OpenSQLDataTable("Select * from #tmpParJPK");

                    // The invoice is posted into batch UIDP with the run row's ID, warehouse,
                    // method, period, type, document and booking dates, the number (e.g. "FS-12-3"
                    // for prefix "FS-12-" and INr 3) and the optional currency record ID.
                    sql = @"EXEC fk_TransObrot_algF '{0}',{1},'{2}',{3},{4},{5},'{6}','{7}','{8:yyyyMMdd}','{9:yyyyMMdd}','{10}',{11}";

                    select = string.Format(sql,
                        UIDP,
                        _JK,
                        SqlText(_RokObr),
                        (int)dane.Rows[i]["ID"],
                        Convert.ToInt16(dane.Rows[i]["NrMag"]),
                        Algorytm,
                        SqlText(_OkrSpr),
                        SqlText(Nrdowodu),
                        dtpDataDow.Value,
                        dtpDataKs.Value,
                        SqlText(typNr + INr.ToString().Trim()),
                        cbWaluta1.Text.Length == 0 ?"Null" : Convert.ToString(cbWaluta1.SelectedValue));
                }
                //wewnętrzny
                else
                {
                    lblUwagi.Text = "Paczka: " + napis + "   dok: " + (string)dane.Rows[i]["Faktura"];
                    Application.DoEvents();

                    // Same arguments as the invoice path, passed to fk_TransObrot_algD.
                    sql = @"EXEC fk_TransObrot_algD '{0}',{1},'{2}',{3},{4},{5},'{6}','{7}','{8:yyyyMMdd}','{9:yyyyMMdd}','{10}',{11}";

                    select = string.Format(sql,
                        UIDP,
                        _JK,
                        SqlText(_RokObr),
                        (int)dane.Rows[i]["ID"],
                        Convert.ToInt16(dane.Rows[i]["NrMag"]),
                        Algorytm,
                        SqlText(_OkrSpr),
                        SqlText(Nrdowodu),
                        dtpDataDow.Value,
                        dtpDataKs.Value,
                        SqlText(typNr + INr.ToString().Trim()),
                        cbWaluta1.Text.Length == 0 ? "Null" : Convert.ToString(cbWaluta1.SelectedValue));
                }

                // No result row, or an il that is null or 0, means nothing was posted. The number
                // is then handed back so the next row reuses it.
                dtDan = CommonInfo.OpenSQLDataTable(select);
                if (dtDan.Rows.Count == 0)
                    INr = INr - 1;   //numer dowodu na danej paczce
                else
                {
                    if (dtDan.Rows[0]["il"] == DBNull.Value || (int)dtDan.Rows[0]["il"] == 0)
                        INr = INr - 1;   //numer dowodu na danej paczce
                }
            }                    //cała transmisja danego typu
                                       
            //odblokowuje numerację
            if (BN == 1)
            {
                // Final release of unused numbers for the last group, by the same rule used on a
                // warehouse change.
                sql = @"EXEC fk_NumDowTyp2 {0},'{1}','{2}'";

                select = string.Format(sql, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                dtDan = CommonInfo.OpenSQLDataTable(select);

                if (INr < INr2 && (int)dtDan.Rows[0]["Numer"] == INr2)
                {
                    sql = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
                    select = string.Format(sql, INr, _JK, SqlText(_OkrSpr), SqlText(Nrdowodu));
                    CommonInfo.ExecuteNonQuerySQL(select);
                }
            }


            //IMPLEMENTACJA ŁĄCZENIA NALEŻNOŚCI z Zobowiązaniami
            if (xPP.Checked)
            {
                // Linking runs for the last batch. Earlier batches were already handled when the
                // warehouse changed.
                lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                Application.DoEvents();

                if (xPPf.Checked)
                    sql = @"EXEC fk_NalZob_PPf '{0}'";
                else
                    sql = @"EXEC fk_NalZob_PP '{0}'";

                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP));

            }

            //IMPLEMENTACJA PRZENIESIENIE K45 -> K4
            if (x54.Checked)
            {
                // The 5 -> 4 transfer for the last batch. The box starts checked when K45 is set
                // for this JK.
                lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                Application.DoEvents();

                sql = @"UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP));

                sql = @"EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, UIDP, _JK, _RokObr, SqlText(CommonInfo.LoginName)));
            }

            //zatwierdzam 
            lblUwagi.Text = "Proszę czekać - zatwierdzam dokumenty w P88-Obrót!!!";
            Application.DoEvents();

            // Approves the run by its ID. This happens only after every row has been posted.
            sql = @"EXEC fk_TransObrot_zatw {0}";
            CommonInfo.ExecuteNonQuerySQL(string.Format(sql, _IDt));

            lblUwagi.Text = "Koniec";
            Application.DoEvents();

           //odświeżam liste paczek

            F_Paczki ff = CommonInfo.FindFormOpen<F_Paczki>();
            // Asks an open batch list to refresh. It selects the batch just used unless the form
            // was opened for that same batch.
            if (ff != null)
            {
                ff.Odsw = true;
                if (_UIDp == Guid.Empty || _UIDp!= UIDP)
                    ff.UIDp = UIDP;
            }

            F_Dokumenty gg = CommonInfo.FindFormOpen<F_Dokumenty>();
            if (gg != null)
            {
                gg.Odsw = true;
                // An open document list gets its selection set only when the run went into the
                // batch this form was opened for. It looks up the run's first document number in
                // that batch.
                if (_UIDp != Guid.Empty && _UIDp == UIDP)
                {
                    dtDan = new DataTable();
                    select = string.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')", UIDP,SqlText(SymbolDz));
                    dtDan = CommonInfo.OpenSQLDataTable(select);
                    
                    if (dtDan.Rows.Count > 0)
                        gg.UIDd = (Guid)dtDan.Rows[0]["UID"];
                }
            }

            // Any open print form is closed first, and a new one is opened for this run's report.
            // CurrBoolValue tells it whether the run was a repeat, and CurrTextID1 carries the
            // chosen method.
            FRPrintingForm.F_PrintFR ffv = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (ffv != null)  //Jak znajdzie zamyka
                ffv.Close();

            ffv = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TrObrRENRONEX);
            ffv.Text += "    Transmisja danych z systemu P88-Obrót ";
            ffv.CurrID = _IDt;                    //oddaje id dowodu
            if (rbPowtorzenie.Checked)
                ffv.CurrBoolValue = true;
            else
                ffv.CurrBoolValue = false;
            ffv.CurrName = "Transmisja danych z systemu P88-Obrót";
            ffv.CurrTextID1 = cbSposob.Text;
            ffv.ReportFriendlyName = "Transmisja danych z systemu P88-Obrót";
            ffv.MdiParent = MdiParent;
            ffv.Show();

        }
        #endregion

        #region zdarzenia
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveDataRaz();
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Only keys found in
        /// Parametry.accelHash are marked handled. Exit closes the form and Save goes through the
        /// same guard as the button.
        /// </summary>
        private void F_TransObrot_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey keyunit = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyunit))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveDataRaz();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// The order here matters. Settings and rights come first, then the period dates and
        /// blocks, then the combos are bound, saved selections restored, and finally the document
        /// codes loaded for the chosen warehouse.
        /// </summary>
        private void F_TransObrot_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);
            // Checkbox states saved at FormClosed as "1" or "0".
            xPP.Checked = frmSettings.GetSettingValue("xPP", "0") == "1";
            xPPf.Checked = frmSettings.GetSettingValue("xPPf", "0") == "1";
            xMagOs.Checked = frmSettings.GetSettingValue("xMagOs", "0") == "1";

            //sprawdzam prawa dostępu czyli mogę edytować dowody


            if (CommonInfo.LoginHasAppsRights("T", true))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }

            // Both pickers start at today and are then clamped into the period. If today is after
            // DataDo, both take DataDo. The Min and Max limits keep later choices inside the
            // period.
            DataTable dtDane = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr));
            //daty przesuwam na okresy
            dtpDataDo.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            if (dtDane.Rows.Count > 0)
            {
                if (dtDane.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dtDane.Rows[0]["DataOd"];
                    //fakturę

                    if ((DateTime)dtpDataDo.Value < _DataOdO ) 
                    {
                        dtpDataDo.Value = _DataOdO;

                        dtpDataKs.Value = _DataOdO;
                    }
                   
                    dtpDataDo.MinDate = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;

                }
                if (dtDane.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dtDane.Rows[0]["DataDo"];

                    if ((DateTime)dtpDataDo.Value > _DataDoO)
                    {
                        dtpDataDo.Value = _DataDoO;
                        dtpDataKs.Value = _DataDoO;
                    }

                    dtpDataDo.MaxDate = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }

                // A non-null DataBlokady on the period blocks saving.
                if (dtDane.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }

            if (!_Blokada)
            {
                // The year's block date is checked only when the period itself is not blocked.
                dtDane = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr));
            
                if (dtDane.Rows.Count > 0)
                {
                    if (dtDane.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }

            dtDane = CommonInfo.OpenSQLDataTable(string.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK));

            // Pre-checks the 5 -> 4 transfer when K45 is true for this JK. A missing row or a null
            // value leaves the box as it is.
            if (dtDane.Rows.Count != 0 && dtDane.Rows[0]["K45"] != DBNull.Value && (bool)dtDane.Rows[0]["K45"])
            {
                x54.Checked = true;
            }

            //paczki
            dtPaczki = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr));
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                    UIDp = Guid.Empty;
                else
                {
                    cbPaczki.Enabled = false;
                    xMagOs.Checked = false;
                    xMagOs.Enabled = false; // nie może magazynów różnych
                }
            }
            else
            {
                cbPaczki.SelectedItem = null;
            }

            //magaziny   
            dtMag = CommonInfo.OpenSQLDataTable(@"SELECT Nr_Mag, Nazwa=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag");
            cbMag.DisplayMember = "Nazwa";
            cbMag.ValueMember = "Nr_Mag";
            cbMag.DataSource = dtMag;
            cbMag.SelectedItem = null;

            //typy fakturki
            dtTypF = CommonInfo.OpenSQLDataTable(@"SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()");            
            cbTypF.DisplayMember = "Nazwa";
            cbTypF.ValueMember = "Typ";
            cbTypF.DataSource = dtTypF;
            cbTypF.SelectedItem = null;
            //typy dowodu
            dtTypD = CommonInfo.OpenSQLDataTable(@"SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // Only currency records whose Kurs equals 1 are offered. The selected ID is passed to
            // algF and algD.
            dtWaluta1=CommonInfo.OpenSQLDataTable("SELECT * FROM tslKursyWalut WHERE IsNull(Kurs, 0) = 1 ORDER BY IDWaluty");
            cbWaluta1.DisplayMember = "ID";
            cbWaluta1.ValueMember = "ID";
            cbWaluta1.DisplayMemberColList = new string[] { "ID", "IDWaluty", "Dzien", "NrTabeli", "Kurs" };
            cbWaluta1.DataSource = dtWaluta1;
            cbWaluta1.SelectedItem = null;

            //domyślne ustawianie kontrolek
            cbCo.Text = "WSZYSTKO";
            // With WSZYSTKO as the default, both the code and the invoice type filters start
            // disabled.
            cbKod.Enabled = false;
            cbTypF.Enabled = false;

            cbSposob.Text = "Wartość przeliczona po kursie";

            // Restores saved choices. "1" (the default) for xD keeps the "dostawy/usługi" option,
            // and a non-zero xSposob selects the price-based method. For the combos, -1 means
            // nothing was saved, and a stored value that cannot be converted or set is ignored.
            string NazwaF = frmSettings.GetSettingValue("xD", "1");
            if (NazwaF != "1")
            {
                rbFakturyDodst.Checked = false;
                xW.Checked = true;
            }

            NazwaF = frmSettings.GetSettingValue("xSposob", "0");
            if (NazwaF != "0")
            {
                cbSposob.Text = "Wg ceny przeliczonej po kursie";
            }

            NazwaF = frmSettings.GetSettingValue("NrMag", "-1");
            if (NazwaF != "-1")
            {
                try
                { 
                    cbMag.SelectedValue = Convert.ToInt16(NazwaF);
                }
                catch
                {}
            }

            NazwaF = frmSettings.GetSettingValue("TypD", "-1");
            if (NazwaF != "-1")
            {
                try
                {
                cbTypD.SelectedValue = NazwaF;
                }
                catch
                { }
            }
            NazwaF = frmSettings.GetSettingValue("Waluta1", "-1");
            if (NazwaF != "-1")
            {
                try
                {
                    cbWaluta1.SelectedValue = Convert.ToInt32(NazwaF);
                }
                catch
                { }
            }
            KodyDok();

        }
        /// <summary>
        /// Reloads the document codes for the chosen warehouse, or for the first warehouse in dtMag
        /// when none is chosen, or for 0 when dtMag is empty. The previous code is selected again
        /// unless it was 0 or the choice is WSZYSTKO.
        /// </summary>
        private void KodyDok()
        {
            Int16 Mag = 0;
            Int16 K = 0;

            if (cbKod.Text.Length > 0) K = (Int16)cbKod.SelectedValue;


            if (cbMag.Text.Length > 0)
                Mag = (Int16)cbMag.SelectedValue;
            else
            {
                if (dtMag.Rows.Count > 0)
                    Mag = (Int16)dtMag.Rows[0]["Nr_Mag"];
            }
           
            dtKod = CommonInfo.OpenSQLDataTable(
            string.Format(@"SELECT KodDok, Nazwa=convert(varchar(3),KodDok)+ ' - ('+Symbol+') ' +Nazwa FROM tslKodyDok
                WHERE Nr_Mag={0} ORDER BY KodDok",Mag ));

            cbKod.DisplayMember = "Nazwa";
            cbKod.ValueMember = "KodDok";
            cbKod.DataSource = dtKod;
            if (K == 0 || cbCo.Text == "WSZYSTKO")
            {
                cbKod.SelectedItem = null;
            }
            else
            {
                cbKod.SelectedValue = K;
            }
        }
        /// <summary>
        /// Switches the form between a new run and a repeat. A repeat hides the date and the two
        /// date-basis groups, loads the earlier runs and forces WSZYSTKO with both filters cleared
        /// and disabled. A new run shows the date controls again.
        /// </summary>
        private void RodzTr()
        {
            if (rbPowtorzenie.Checked)
            {

                dtpDataDo.Visible = false;
                gbFaktury.Visible = false;
                gbKorekty.Visible = false;
                DatyPowt();
                cbDataP.Visible = true;

                cbCo.Text = "WSZYSTKO";
                cbCo.Enabled = false;

                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;

            }
            else
            {
                cbCo.Enabled = true;

                cbDataP.Visible = false;
                dtpDataDo.Visible = true;
                gbFaktury.Visible = true;   
                gbKorekty.Visible = true;

            }
        }
        /// <summary>
        /// Earlier runs of this JK whose DataDo falls inside the period, newest first. Co is turned
        /// back into text by the same 0, 3 and 4 codes SaveData sends, and any other value shows as
        /// empty. The ID is the value later passed to fk_TransObrot_powt.
        /// </summary>
        private void DatyPowt()
        {

            dtPow = CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT DataDo,DataWyk,
                    TypTrans=CASE WHEN IsNull(Co,-1)=0 THEN 'WSZYSTKO'
                    WHEN IsNull(Co,-1)=3 THEN 'FAKTURY'
                    WHEN IsNull(Co,-1)=4 THEN 'DOKUMENTY'
                    ELSE '' END, NrMag,Typ,KodDok, ID 
                    FROM fktTransObrot_wyk
                    WHERE  (DataDo Between '{0:yyyyMMdd}' And '{1:yyyyMMdd}')
                    AND  (JK={2})
                    ORDER BY DataWyk DESC, Aktualizacja DESC", _DataOdO, _DataDoO, _JK));

            cbDataP.DisplayMember = "DataDo";
            cbDataP.ValueMember = "ID";
            cbDataP.DisplayMemberColList = new string[] { "DataDo", "DataWyk","TypTrans","NrMag","Typ","KodDok" };
            cbDataP.DataSource = dtPow;
            cbDataP.SelectedItem = null;

        }
        #endregion

        /// <summary>
        /// Wired to both Click and Leave of both run-type radio buttons.
        /// </summary>
        private void rbNowa_Leave(object sender, EventArgs e)
        {
            RodzTr();
        }

        /// <summary>
        /// KodyDok runs both on leaving the warehouse combo and on every change of its selection.
        /// </summary>
        private void cbMag_Leave(object sender, EventArgs e)
        {
            KodyDok();
        }

        private void cbMag_SelectedIndexChanged(object sender, EventArgs e)
        {
            KodyDok();
        }

        /// <summary>
        /// Saves layout and choices for the next Shown. xSposob is "0" for the value-based method
        /// and "1" for the other, and -1 marks an empty combo.
        /// </summary>
        private void F_TransObrot_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", (xPP.Checked ? "1" : "0"));
            frmSettings.SetSettingValue("xPPf", (xPPf.Checked ? "1" : "0"));
            frmSettings.SetSettingValue("xMagOs", (xMagOs.Checked ? "1" : "0"));
            frmSettings.SetSettingValue("xD", (rbFakturyDodst.Checked?"1":"0"));
            frmSettings.SetSettingValue("xSposob", (cbSposob.Text== "Wartość przeliczona po kursie" ? "0" : "1"));   

            if (cbMag.Text.Length == 0)
                frmSettings.SetSettingValue("NrMag", "-1");
            else
                frmSettings.SetSettingValue("NrMag", Convert.ToString(cbMag.SelectedValue));

            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);

            if (cbWaluta1.Text.Length==0)
                frmSettings.SetSettingValue("Waluta1", "-1");
            else
                frmSettings.SetSettingValue("Waluta1", Convert.ToString(cbWaluta1.SelectedValue)); 
        }

        /// <summary>
        /// Also wired to SelectedIndexChanged. FAKTURY enables only the invoice type filter,
        /// DOKUMENTY only the code filter, and anything else clears and disables both.
        /// </summary>
        private void cbCo_Leave(object sender, EventArgs e)
        {
            if (((string)cbCo.SelectedItem) == "FAKTURY")
            {
                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.Enabled = true;
            }
            else if ((string)cbCo.SelectedItem == "DOKUMENTY")
            {
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;
                cbKod.Enabled = true;
            }
            else
            {
                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;
            }
        }

        /// <summary>
        /// Re-reads the open batches each time the form is activated, so batches approved or
        /// created elsewhere show up, and keeps the chosen one if it is still open. It is skipped
        /// when the batch was locked in Shown.
        /// </summary>
        private void F_TransObrot_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled )
            {
                Guid nrp = Guid.Empty;
                if (cbPaczki.Text.Length > 0)
                    nrp = (Guid)cbPaczki.SelectedValue;

                dtPaczki = new DataTable();
                dtPaczki = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr));
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                cbPaczki.SelectedItem = null;

                if (nrp != Guid.Empty)
                {
                    cbPaczki.SelectedValue = nrp;
                    if (cbPaczki.SelectedItem != null)
                        xMagOs.Checked = false;
                }
            }
        }

        /// <summary>
        /// At most one algorithms form is kept open. It is found by name, created for this JK with
        /// "OBROT", and brought to the front.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form fnf = CommonInfo.FindFormOpen("F_TransObrot_Alg");

            if (fnf == null)
            {
                fnf = new F_TransObrot_Alg(_JK,"OBROT");
                fnf.MdiParent = this.MdiParent;
                fnf.Show();
            }
            fnf.BringToFront();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout and event wiring. The items placed in cbDataP here are replaced by the
        /// table that DatyPowt binds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrot));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.cbDataP = new gnCommonControls.gnComboBoxCtrlEx();
            this.gbFaktury = new System.Windows.Forms.GroupBox();
            this.xW = new System.Windows.Forms.RadioButton();
            this.rbFakturyDodst = new System.Windows.Forms.RadioButton();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.xRodzajT = new System.Windows.Forms.GroupBox();
            this.rbPowtorzenie = new System.Windows.Forms.RadioButton();
            this.rbNowa = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbWaluta1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbCo = new gnCommonControls.gnComboBoxCtrlEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cbTypF = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbKod = new gnCommonControls.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbMag = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.xMagOs = new System.Windows.Forms.CheckBox();
            this.panRej = new System.Windows.Forms.Panel();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xPPf = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbKorekty = new System.Windows.Forms.GroupBox();
            this.rbKorWystaw = new System.Windows.Forms.RadioButton();
            this.rbKorDostawa = new System.Windows.Forms.RadioButton();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.gbFaktury.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            this.xRodzajT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbKorekty.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(783, 546);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.gbKorekty);
            this.panInfo.Controls.Add(this.cbDataP);
            this.panInfo.Controls.Add(this.gbFaktury);
            this.panInfo.Controls.Add(this.dtpDataDo);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Controls.Add(this.xRodzajT);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 105);
            this.panInfo.TabIndex = 0;
            // 
            // cbDataP
            // 
            this.cbDataP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDataP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDataP.DisplayMemberColList = new string[0];
            this.cbDataP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbDataP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbDataP.FormattingEnabled = true;
            this.cbDataP.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbDataP.Location = new System.Drawing.Point(313, 26);
            this.cbDataP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDataP.Name = "cbDataP";
            this.cbDataP.Size = new System.Drawing.Size(160, 27);
            this.cbDataP.TabIndex = 2;
            this.cbDataP.Visible = false;
            // 
            // gbFaktury
            // 
            this.gbFaktury.Controls.Add(this.xW);
            this.gbFaktury.Controls.Add(this.rbFakturyDodst);
            this.gbFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbFaktury.Location = new System.Drawing.Point(479, 7);
            this.gbFaktury.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbFaktury.Name = "gbFaktury";
            this.gbFaktury.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbFaktury.Size = new System.Drawing.Size(261, 46);
            this.gbFaktury.TabIndex = 3;
            this.gbFaktury.TabStop = false;
            this.gbFaktury.Text = "Faktury wg daty";
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Location = new System.Drawing.Point(150, 17);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(104, 21);
            this.xW.TabIndex = 1;
            this.xW.Text = " wystawienia";
            this.xW.UseVisualStyleBackColor = true;
            // 
            // rbFakturyDodst
            // 
            this.rbFakturyDodst.AutoSize = true;
            this.rbFakturyDodst.Checked = true;
            this.rbFakturyDodst.Location = new System.Drawing.Point(26, 17);
            this.rbFakturyDodst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbFakturyDodst.Name = "rbFakturyDodst";
            this.rbFakturyDodst.Size = new System.Drawing.Size(118, 21);
            this.rbFakturyDodst.TabIndex = 0;
            this.rbFakturyDodst.TabStop = true;
            this.rbFakturyDodst.Text = "dostawy/usługi";
            this.rbFakturyDodst.UseVisualStyleBackColor = true;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(303, 27);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 3;
            this.dtpDataDo.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(239, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Do dnia";
            // 
            // xRodzajT
            // 
            this.xRodzajT.Controls.Add(this.rbPowtorzenie);
            this.xRodzajT.Controls.Add(this.rbNowa);
            this.xRodzajT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xRodzajT.Location = new System.Drawing.Point(13, 10);
            this.xRodzajT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Name = "xRodzajT";
            this.xRodzajT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Size = new System.Drawing.Size(220, 55);
            this.xRodzajT.TabIndex = 0;
            this.xRodzajT.TabStop = false;
            this.xRodzajT.Text = "Rodzaj transmisji";
            // 
            // rbPowtorzenie
            // 
            this.rbPowtorzenie.AutoSize = true;
            this.rbPowtorzenie.Location = new System.Drawing.Point(106, 26);
            this.rbPowtorzenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPowtorzenie.Name = "rbPowtorzenie";
            this.rbPowtorzenie.Size = new System.Drawing.Size(106, 21);
            this.rbPowtorzenie.TabIndex = 1;
            this.rbPowtorzenie.Text = "powtórzenie ";
            this.rbPowtorzenie.UseVisualStyleBackColor = true;
            this.rbPowtorzenie.Click += new System.EventHandler(this.rbNowa_Leave);
            this.rbPowtorzenie.Leave += new System.EventHandler(this.rbNowa_Leave);
            // 
            // rbNowa
            // 
            this.rbNowa.AutoSize = true;
            this.rbNowa.Checked = true;
            this.rbNowa.Location = new System.Drawing.Point(23, 26);
            this.rbNowa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbNowa.Name = "rbNowa";
            this.rbNowa.Size = new System.Drawing.Size(59, 21);
            this.rbNowa.TabIndex = 0;
            this.rbNowa.TabStop = true;
            this.rbNowa.Text = "nowa";
            this.rbNowa.UseVisualStyleBackColor = true;
            this.rbNowa.Click += new System.EventHandler(this.rbNowa_Leave);
            this.rbNowa.Leave += new System.EventHandler(this.rbNowa_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cbWaluta1);
            this.panel1.Controls.Add(this.cbCo);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cbTypF);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbKod);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbSposob);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbMag);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbPaczki);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.xMagOs);
            this.panel1.Location = new System.Drawing.Point(3, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 263);
            this.panel1.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(13, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(480, 15);
            this.label9.TabIndex = 14;
            this.label9.Text = "Wskaźnik waluty dla pozycji bez waluty (tylko w zł)  na kontach walutowych rozrachuków";
            // 
            // cbWaluta1
            // 
            this.cbWaluta1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta1.DisplayMemberColList = new string[0];
            this.cbWaluta1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta1.FormattingEnabled = true;
            this.cbWaluta1.Location = new System.Drawing.Point(502, 225);
            this.cbWaluta1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta1.Name = "cbWaluta1";
            this.cbWaluta1.Size = new System.Drawing.Size(103, 27);
            this.cbWaluta1.TabIndex = 15;
            // 
            // cbCo
            // 
            this.cbCo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCo.DisplayMemberColList = new string[0];
            this.cbCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCo.FormattingEnabled = true;
            this.cbCo.Items.AddRange(new object[] {
            "WSZYSTKO",
            "FAKTURY",
            "DOKUMENTY"});
            this.cbCo.Location = new System.Drawing.Point(140, 101);
            this.cbCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCo.Name = "cbCo";
            this.cbCo.Size = new System.Drawing.Size(465, 27);
            this.cbCo.TabIndex = 7;
            this.cbCo.SelectedIndexChanged += new System.EventHandler(this.cbCo_Leave);
            this.cbCo.Leave += new System.EventHandler(this.cbCo_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(13, 200);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "Wpisuj w rejestry VAT";
            // 
            // cbTypF
            // 
            this.cbTypF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypF.DisplayMemberColList = new string[0];
            this.cbTypF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypF.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypF.FormattingEnabled = true;
            this.cbTypF.Location = new System.Drawing.Point(140, 162);
            this.cbTypF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypF.Name = "cbTypF";
            this.cbTypF.Size = new System.Drawing.Size(465, 27);
            this.cbTypF.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(13, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Typ faktur";
            // 
            // cbKod
            // 
            this.cbKod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKod.DisplayMemberColList = new string[0];
            this.cbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKod.FormattingEnabled = true;
            this.cbKod.Location = new System.Drawing.Point(140, 131);
            this.cbKod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKod.Name = "cbKod";
            this.cbKod.Size = new System.Drawing.Size(465, 27);
            this.cbKod.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(13, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kod dokumentów";
            // 
            // cbSposob
            // 
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.DisplayMemberColList = new string[0];
            this.cbSposob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Items.AddRange(new object[] {
            "Wartość przeliczona po kursie",
            "Wg ceny przeliczonej po kursie"});
            this.cbSposob.Location = new System.Drawing.Point(164, 194);
            this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(441, 27);
            this.cbSposob.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(13, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Uwzględnić";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(618, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "(puste - wszystkie)";
            // 
            // cbMag
            // 
            this.cbMag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMag.DisplayMemberColList = new string[0];
            this.cbMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMag.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMag.FormattingEnabled = true;
            this.cbMag.Location = new System.Drawing.Point(140, 70);
            this.cbMag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbMag.Name = "cbMag";
            this.cbMag.Size = new System.Drawing.Size(465, 27);
            this.cbMag.TabIndex = 4;
            this.cbMag.SelectedIndexChanged += new System.EventHandler(this.cbMag_SelectedIndexChanged);
            this.cbMag.Leave += new System.EventHandler(this.cbMag_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(13, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Z magazynu";
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new System.Drawing.Point(299, 35);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(392, 27);
            this.cbPaczki.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // xMagOs
            // 
            this.xMagOs.AutoSize = true;
            this.xMagOs.Location = new System.Drawing.Point(300, 7);
            this.xMagOs.Name = "xMagOs";
            this.xMagOs.Size = new System.Drawing.Size(243, 21);
            this.xMagOs.TabIndex = 0;
            this.xMagOs.Text = "Każdy magazyn w osobnej paczce";
            this.xMagOs.UseVisualStyleBackColor = true;
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.xPPf);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.label10);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 384);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 117);
            this.panRej.TabIndex = 2;
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(401, 87);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 9;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // xPPf
            // 
            this.xPPf.AutoSize = true;
            this.xPPf.Location = new System.Drawing.Point(401, 60);
            this.xPPf.Name = "xPPf";
            this.xPPf.Size = new System.Drawing.Size(277, 21);
            this.xPPf.TabIndex = 8;
            this.xPPf.Text = " Nie łączyć korekt z fakturą korygowaną";
            this.xPPf.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(401, 38);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 7;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 6;
            this.dtpDataDow.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 4;
            this.dtpDataKs.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Księgować pod datą";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(546, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(211, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(dla brakujących w algorytmach)";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(103, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(437, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 505);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(783, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 546);
            this.panKeys.TabIndex = 1;
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(14, 444);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbKorekty
            // 
            this.gbKorekty.Controls.Add(this.rbKorWystaw);
            this.gbKorekty.Controls.Add(this.rbKorDostawa);
            this.gbKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbKorekty.Location = new System.Drawing.Point(479, 52);
            this.gbKorekty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbKorekty.Name = "gbKorekty";
            this.gbKorekty.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbKorekty.Size = new System.Drawing.Size(261, 46);
            this.gbKorekty.TabIndex = 4;
            this.gbKorekty.TabStop = false;
            this.gbKorekty.Text = "Korekty wg daty";
            // 
            // rbKorWystaw
            // 
            this.rbKorWystaw.AutoSize = true;
            this.rbKorWystaw.Checked = true;
            this.rbKorWystaw.Location = new System.Drawing.Point(150, 17);
            this.rbKorWystaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbKorWystaw.Name = "rbKorWystaw";
            this.rbKorWystaw.Size = new System.Drawing.Size(104, 21);
            this.rbKorWystaw.TabIndex = 1;
            this.rbKorWystaw.TabStop = true;
            this.rbKorWystaw.Text = " wystawienia";
            this.rbKorWystaw.UseVisualStyleBackColor = true;
            // 
            // rbKorDostawa
            // 
            this.rbKorDostawa.AutoSize = true;
            this.rbKorDostawa.Location = new System.Drawing.Point(26, 17);
            this.rbKorDostawa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbKorDostawa.Name = "rbKorDostawa";
            this.rbKorDostawa.Size = new System.Drawing.Size(118, 21);
            this.rbKorDostawa.TabIndex = 0;
            this.rbKorDostawa.Text = "dostawy/usługi";
            this.rbKorDostawa.UseVisualStyleBackColor = true;
            // 
            // F_TransObrot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(909, 546);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransObrot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu P88-Obrót";
            this.Activated += new System.EventHandler(this.F_TransObrot_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransObrot_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransObrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrot_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.gbFaktury.ResumeLayout(false);
            this.gbFaktury.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            this.xRodzajT.ResumeLayout(false);
            this.xRodzajT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbKorekty.ResumeLayout(false);
            this.gbKorekty.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
