/*
 * Runs the stored procedure fkn_AnWplWyd for a chosen unit and fiscal year, then shows the
 * receivables and payables per period in a read-only grid with a navigator. On Shown the form
 * applies saved layout and recreates the session temp table #fktAnWplWyd. It then fills the year,
 * unit and currency lists and forces a first load. Every filter control goes through Nalicz, which
 * compares the control values with the cached parameter fields and reloads only when something
 * changed. Double-click, Enter or the Dalej button opens or reuses a per-day or detailed form for
 * the selected period row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using lanroVio;

namespace SYRORIX
{
    public partial class F_AnWplWyd : Form
    {
        /// <summary>
        /// Keyed by the form's Name. Applied in the Shown handler and saved in the FormClosed
        /// handler.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// LoadData replaces this object on every load and rebinds both the grid and the navigator
        /// to the new instance.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtRok;
        DataTable dtJedn;
        DataTable dtWaluta;
        SqlDataAdapter da;
        /// <summary>
        /// These fields hold the parameters of the last load, not the live control values. The year
        /// and unit start from the CommonInfo context, and the constructor may override them.
        /// </summary>
        String _RokObr = CommonInfo.CurrentStringContext2;
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// 0 means all documents and 1 means approved only, mirroring the xZatw checkbox.
        /// </summary>
        byte _Zatw=0;
        /// <summary>
        /// 0 means all positions, 1 means only positions with a currency (xW), and 2 means only
        /// positions without one (xB).
        /// </summary>
        byte _Pozycje=0;
        string _Konto = "";
        string _IDWaluty = "";
        /// <summary>
        /// -1 means no contractor filter. It is passed to the procedure as is.
        /// </summary>
        int _IDKontrahenta = -1;
        /// <summary>
        /// Filter values for the contractor search dialog. They are shared with F_Main._ParKontr so
        /// the last search is remembered across forms.
        /// </summary>
        String[] _defValues = null;

        /// <summary>
        /// An empty RokObr or a negative JK keeps the context defaults. For example, ("", -1) loads
        /// with CommonInfo's current year and unit.
        /// </summary>
        public F_AnWplWyd(String RokObr, Int16 JK)
        {
            InitializeComponent();
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            
            // With automatic column generation off, the grid shows only the designer columns,
            // which are bound by DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // All header cells except dgcWn and dgcMa share this one 10-point Font object.
            dgcWsk.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcOkres.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcWnVat.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcWnVatSP.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcMaVat.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcMaVatSP.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(Name);
        }
        /// <summary>
        /// Must run before Nalicz, because Nalicz reads SelectedValue from the three combos bound
        /// here. The year list is ordered newest first by DataDo.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new String[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            String sql = "SELECT ";

            // A User login sees only units that have an access row with Dostep=1 for this login
            // and module. Other login types see every unit. Single quotes are doubled so names
            // with apostrophes still form valid SQL.
            if(CommonInfo.LoginType == TypesOfLogin.User)
            {
                sql += String.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                    "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n" +
                    "                    ON A.SubModID = MA.JK\r\n" +
                    "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                    "                    ORDER BY MA.Nazwa,Ma.JK",
                    Convert.ToString(CommonInfo.LoginName).Replace("'", "''"),
                    Convert.ToString(CommonInfo.ModuleName).Replace("'", "''"));
            }
            else
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            dtJedn = CommonInfo.OpenSQLDataTable(sql, false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new String[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;

            dtWaluta = new DataTable();
            dtWaluta = CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", false, null);
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.DisplayMemberColList = new String[] { "IDWaluty" };
            cbWaluta.DataSource = dtWaluta;
            // An empty text leaves no currency chosen, which Nalicz treats as no currency filter.
            cbWaluta.Text= "";
        }

        /// <summary>
        /// Closes any open per-day or detail window first, because their contents came from the
        /// previous result. It then binds a fresh table, so a failed load leaves an empty grid
        /// rather than stale rows.
        /// </summary>
        private void LoadData()
        {
            System.Windows.Forms.Form F = CommonInfo.FindFormOpen("F_AnWplWyd_Dni");
            if (F != null) F.Close();
            F = CommonInfo.FindFormOpen("F_AnWplWyd_Szcz");
            if (F != null) F.Close();

            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            dt = new DataTable();

            try
            {
                String cmd;

                // The fifth and sixth procedure arguments are fixed literals (0 and Null) passed
                // by position. The named parameters fill the rest.
                cmd = "exec fkn_AnWplWyd @JK,@RokObr,@Zatw,@Pozycje,0,Null,@IDWaluty,@Konto,@IDKontrahenta";

                SqlCommand comm;
                comm = new SqlCommand(cmd, CommonInfo.Conn);
                comm.Parameters.AddWithValue("@JK", _JK);
                // Null strings are replaced by empty strings. AddWithValue with a C# null would
                // leave the parameter without a value.
                comm.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? string.Empty);
                comm.Parameters.AddWithValue("@Zatw", _Zatw);
                comm.Parameters.AddWithValue("@Pozycje", _Pozycje);
                comm.Parameters.AddWithValue("@IDWaluty", (object)_IDWaluty ?? string.Empty);
                comm.Parameters.AddWithValue("@Konto", (object)_Konto ?? string.Empty);
                comm.Parameters.AddWithValue("@IDKontrahenta", _IDKontrahenta);
                da = new SqlDataAdapter(comm);

                // AddWithKey also copies primary key information from the result into dt.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException xx)
            {
                MessageBox.Show(xx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding happens outside the try, so it runs even after an SqlException.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Reads every filter control and maps it to the cached parameter form. It reloads only
        /// when Zawsze is true or some value differs, so repeated Click/Leave events cost nothing.
        /// Example: the cache holds _Pozycje=0 and the user picks xB, so mP=2 differs and a reload
        /// runs. The cache is updated before loading, so a failed load is not retried on the next
        /// call.
        /// </summary>
        void Nalicz(Boolean Zawsze)
        {
            byte Zatw = 0;
            String RokObr = (string)cbRok.SelectedValue;
            // This unboxing cast needs a selected unit whose JK value comes back as Int16.
            Int16 JK = (Int16)cbJedn.SelectedValue;
            byte mP = 0;

            string xK = "";
            int idK = -1;
            if (xZatw.Checked) Zatw = 1; else Zatw = 0;
            String xKonto = tbKonto.Text;

            if (xW.Checked) mP = 1;
            else if (xB.Checked) mP = 2;
            else mP = 0;

            // The currency is taken only when the combo shows text. Empty text keeps xK as "",
            // meaning no currency.
            if (cbWaluta.Text.Length > 0) xK = (string)cbWaluta.SelectedValue;

            // A non-numeric contractor box is cleared and idK stays -1. For example, "abc" becomes
            // "" with no contractor filter.
            if (tbKontr.Text.Length > 0)
                try
                {
                    idK = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    tbKontr.Text = "";
                }

            if (Zawsze || (_Pozycje != mP)
                || (_Zatw != Zatw)
                || (_Konto != xKonto)
                || (_IDWaluty != xK)
                || (_IDKontrahenta != idK)
                || (_JK != JK) || (_RokObr != RokObr))
            {
                _Pozycje = mP;
                _Zatw = Zatw;
                _Konto = xKonto;
                _IDWaluty = xK;
                _IDKontrahenta = idK;
                _RokObr = RokObr;
                _JK = JK;

                // The progress window is shown and pumped with DoEvents so it paints before the
                // blocking load. The finally block closes it even if LoadData throws.
                var Local_FPF = new F_ProgressForm
                {
                    HideProgressBar = true,
                    StepMsg = "Ładowanie danych",
                    InfoMsg = "Analiza wpływów i wydatków"
                };
                Local_FPF.Show();
                Application.DoEvents();
                try { LoadData(); } finally { Local_FPF.Close(); }
            }
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports only when the current binding source has rows.
            if (bs.Count > 0)
                CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also closes the child detail windows, which were opened with this form's filters.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            System.Windows.Forms.Form F = CommonInfo.FindFormOpen("F_AnWplWyd_Dni");
            if (F != null) F.Close();
            F = CommonInfo.FindFormOpen("F_AnWplWyd_Szcz");
            if (F != null) F.Close();
        }

        /// <summary>
        /// Order matters here. The temp table is dropped if it is still present on the session and
        /// then recreated. Slowniki fills the combos next, and only then does Nalicz(true) force
        /// the first load that reads them.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            var FPF2 = new F_ProgressForm
            {
                HideProgressBar = true,
                StepMsg = "Tworzenie tymczasowej tabeli",
                InfoMsg = "Analiza wpływów i wydatków"
            };

            FPF2.Show();
            Application.DoEvents();
            try
            {
                CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#fktAnWplWyd')) IS NOT NULL) DROP TABLE #fktAnWplWyd");
                CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #fktAnWplWyd \r\n                    (ID\tint IDENTITY(1,1) PRIMARY KEY,WSK nvarchar(1), UID_fktDowodyKsSzcz uniqueidentifier, \r\n" +
                    "                    Rozrachunki tinyint, Strona bit,Wn money,Ma money,Vat money,VatSP money,Waluta nvarchar(3),WnW money,MaW money, \r\n                    Faktura nvarchar(30),NrKSeF varchar(35),IDKontrahenta int,DataWystawienia datetime,SposobZaplaty nvarchar(30), DataZaplaty datetime, \r\n" +
                    "                    UID_ROR uniqueidentifier,DataDow datetime,NrDow nvarchar(20),DataKs datetime,DataR datetime,UID_R uniqueidentifier, \r\n                    lp smallint,lp1 smallint,IDBanku int,RachunekB varchar(35), PP varchar(3))");
            }
            finally
            {
                FPF2.Close();
            }
            Slowniki();
            Nalicz(true);
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees keys before its controls. Any key found
        /// in Parametry.accelHash is marked handled, including accelerators with no case here.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey a = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(a))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    // Search opens the lookup for whichever filter box has focus, then reloads if
                    // the result changed any parameter.
                    case Accelerators.Search:
                        if (tbKonto.Focused)
                        {
                            SzukajKonto("");
                            Nalicz(false);
                        }
                        else if (tbKontr.Focused)
                        {
                            WyszukajIDKontr("");
                            Nalicz(false);
                        }
                        break;
                    default: break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared Click and Leave handler for the three position radio buttons. Nalicz ignores the
        /// Leave calls when nothing changed.
        /// </summary>
        private void xB_Click(object sender, EventArgs e)
        {
            Nalicz(false);
        }

        /// <summary>
        /// On Enter, an empty box reloads without an account filter. A known account reloads. An
        /// unknown text opens the account search prefilled with what was typed.
        /// </summary>
        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (tbKonto.Text.Length == 0)
                {
                    Nalicz(false);
                    return;
                }

                Konto(tbKonto.Text);
                if (lKonto.Text.Length == 0)
                {
                    SzukajKonto(tbKonto.Text);
                }
                else
                    Nalicz(false);
            }
        }

        /// <summary>
        /// Same rules as pressing Enter, applied when focus leaves the box.
        /// </summary>
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            if ((tbKonto.Text.Length == 0))
            {
                Nalicz(false);
                return;
            }

            Konto(tbKonto.Text);
            if (lKonto.Text.Length == 0)
            {
                SzukajKonto(tbKonto.Text);
            }
            else
                Nalicz(false);
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Looks the account up in the chart for the cached _JK and _RokObr, not the combo values.
        /// An empty lKonto afterwards is the signal callers use for "unknown account".
        /// </summary>
        void Konto(string xx)
        {
            DataTable dtKonto = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, (xx ?? string.Empty).Replace("'", "''")), false, null);
            if (dtKonto.Rows.Count == 0)
            {
                lKonto.Text = "";
            }
            else
                lKonto.Text = (string)dtKonto.Rows[0]["Nazwa"];
        }
        private void btnKonto_Click(object sender, EventArgs e)
        {
            SzukajKonto("");
        }
        /// <summary>
        /// Opens the account search limited to the cached unit and year. A non-empty prefix
        /// switches the default field to StartsWith and searches at once. On OK the chosen key is
        /// checked with Konto, cleared if unknown, and the data reloaded. On cancel nothing is
        /// reloaded here.
        /// </summary>
        void SzukajKonto(string PoczKonta)
        {
            F_SearchForm F = new F_SearchForm();
            F.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            F.KeyField = "Konto";
            F.KeyFieldVisble = true;
            F.Fields4Filter = new string[] { "Konto", "Nazwa" };
            F.Fields4FilterType = new string[] { "S", "S" };
            F.FieldsNames = new string[] { "Konto", "Nazwa" };
            F.AddOnFields = new string[] {"Wprow" };
            F.AddOnFieldsNames = new string[] { "Wprow" };
            F.DefaultField = "Konto";
            // The two defaults line up with Fields4Filter: the prefix goes to Konto and Nazwa is
            // left blank.
            F.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                F.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                F.AutoSearch = true;
            }
            F.ConnectionString = CommonInfo.ConnectionString;

            System.Windows.Forms.DialogResult DR = F.ShowDialog();
            if (DR == System.Windows.Forms.DialogResult.OK)
            {
                tbKonto.Text = F.KeyValue==null ? string.Empty : Convert.ToString(F.KeyValue);
                tbKonto.Focus();

                Konto(tbKonto.Text);
                if (lKonto.Text.Length == 0)
                {
                    tbKonto.Text = "";
                }
                Nalicz(false);
            }
            F.Dispose();
        }


        /// <summary>
        /// Opens the contractor search over tblKlienci rows with Rodzaj='F'. The remembered filter
        /// values are read from the main form, and a failure to read them is ignored. A typed
        /// prefix goes into the sixth slot, Nazwa firmy, and starts the search at once. Otherwise
        /// the remembered values are reused only when there are exactly nine of them, one per
        /// filter field.
        /// </summary>
        void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm F = new F_SearchForm();
            F_Main FMain = CommonInfo.FindFormOpen<F_Main>();
            try
            {
                _defValues = FMain._ParKontr;
            }
            catch { }
            F.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            F.KeyField = "IDOdbiorcy";
            F.KeyFieldVisble = true;
            F.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            F.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            F.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            F.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            F.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                F.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                F.AutoSearch = true;
            }
            else
            {
                if (_defValues != null)
                    if (_defValues.Length == 9) F.DefaultValues = _defValues;
            }
            F.ConnectionString = CommonInfo.ConnectionString;

            System.Windows.Forms.DialogResult DR = F.ShowDialog();
            if (DR == System.Windows.Forms.DialogResult.OK)
            {
                if (F.KeyValue != null) NazwaKontr((int)F.KeyValue, string.Empty);
                tbKontr.Focus();
                // The dialog's final filter values are kept here and on the main form for the next
                // search.
                _defValues = F.DefaultValues;
                FMain._ParKontr = _defValues;
            }
            F.Dispose();
        }

        /// <summary>
        /// A positive E1 looks the contractor up by exact ID. Otherwise it matches the first
        /// S1.Length characters of the company name. For example, S1="ABC" tests
        /// Substring(...,1,3)='ABC'. The ({0} &gt; 0) guard makes an empty S1 match nothing, which
        /// clears both controls. Only the first matching row is used.
        /// </summary>
        void NazwaKontr(int E1, string S1)
        {
            DataTable SDR;
            if (E1 > 0)
            {
                SDR = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n" +
                    "                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false, null);
            }
            else
            {
                SDR = CommonInfo.OpenSQLDataTable(String.Format("SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n" +
                    "                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE\r\n" +
                    "                            ({0} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
            }
            if (SDR.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(SDR.Rows[0]["IDOdbiorcy"]);
                // The label is built as "Name, Code City, Street, NIP:x" from the IsNull-defaulted
                // columns, so none of the casts meet DBNull.
                lKontr.Text = ((string)SDR.Rows[0]["Nazwa"]).Trim() + ", " + ((string)SDR.Rows[0]["KodP"]).Trim() + " " + ((string)SDR.Rows[0]["Miasto"]).Trim() + ", " + ((string)SDR.Rows[0]["Ulica"]).Trim() + ", NIP:" + ((string)SDR.Rows[0]["Nip"]).Trim();
            }
            else
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
        }

        /// <summary>
        /// The Focused checks keep the SelectedIndexChanged events raised while Slowniki binds the
        /// combos from starting loads.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused) Nalicz(false);
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused) Nalicz(false);
        }

        private void cbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWaluta.Focused) Nalicz(false);
        }

        /// <summary>
        /// Enter reloads even when the currency text was typed rather than picked from the list.
        /// </summary>
        private void cbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Nalicz(false);
            }
        }

        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("");
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            Kontr();
        }

        private void tbKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Kontr();
            }
        }

        /// <summary>
        /// An empty box clears the contractor and reloads. Numeric text is resolved as an ID by
        /// NazwaKontr. Non-numeric text opens the search with it as a name prefix. Nalicz then
        /// reloads only if the contractor ID actually changed.
        /// </summary>
        void Kontr()
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lKontr.Text = "";
                Nalicz(false);
                return;
            }

            int xE = -1;
            string xS = "";
            try
            {
                xE = Convert.ToInt32(tbKontr.Text);
            }
            catch
            {
                xS = tbKontr.Text;
            }
            if (xS.Length == 0)
                NazwaKontr(xE, xS);
            else
                WyszukajIDKontr(xS);

            Nalicz(false);
        }

        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz(false);
        }

        /// <summary>
        /// Reloads with the cached parameters and skips Nalicz, so control edits not yet committed
        /// through a handler are not applied.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Dalej();
        }

        /// <summary>
        /// Enter drills into the current row and Escape closes the form.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Dalej();
            else if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// When several rows are selected, only the last entry of SelectedRows stays selected. The
        /// period then comes from bs.Current. Rows with a null Okres and the "R A Z E M" total row
        /// do nothing. "BO" opens the detailed form with r=1, "Następny rok obrotowy" with r=3, and
        /// any other period opens the per-day form. An open window of the right type is reused
        /// through Ustaw instead of being created again.
        /// </summary>
        private void Dalej()
        {
            if (dgMain.SelectedRows.Count > 1)
            {
                int Ind = dgMain.SelectedRows[dgMain.SelectedRows.Count - 1].Index;
                dgMain.ClearSelection();
                dgMain.Rows[Ind].Selected = true;
            }

            if (dgMain.SelectedRows.Count > 0)
            {
                DataRowView DRV = (DataRowView)bs.Current;
                if (DRV["Okres"] != DBNull.Value)
                {
                    string Okres = (string)DRV["Okres"];
                    string pr = "";
                    string konto = "";
                    string kontr = "";
                    // pr, konto and kontr are plain-text descriptions of the active filters,
                    // handed to the child window for display.
                    if (xW.Checked) pr = "tylko pozycje w walutą";
                    else if (xB.Checked) pr = "tylko pozycje bez waluty";
                    else pr = "wszystkie pozycje";

                    if (_IDWaluty.Length > 0) pr = pr + ",   waluta: " + _IDWaluty;

                    if (xZatw.Checked) pr = pr + ",   tylko dokumenty zatwierdzone ";

                    if (tbKonto.Text.Length > 0) konto = tbKonto.Text + " - " + lKonto.Text;

                    if (tbKontr.Text.Length > 0) kontr = tbKontr.Text + " - " + lKontr.Text;

                    if (Okres == "BO" || Okres == "Następny rok obrotowy")
                    {
                        // The BO and next-year rows must carry a non-null DataR, because the
                        // unboxing cast needs a DateTime.
                        DateTime DataR = (DateTime)DRV["DataR"];
                        byte r = 3;
                        if (Okres == "BO") r = 1;
                        Form F = CommonInfo.FindFormOpen("F_AnWplWyd_Szcz");
                        if (F == null)
                        {
                            F = new F_AnWplWyd_Szcz(r, DataR, _RokObr, _IDWaluty, _JK, cbJedn.Text, pr, konto, kontr);
                            F.MdiParent = MdiParent;
                            F.Show();
                        }
                        else
                        {
                            ((F_AnWplWyd_Szcz)F).Ustaw(r, DataR, _RokObr, _IDWaluty, _JK, cbJedn.Text, pr, konto, kontr);
                        }
                        F.BringToFront();
                    }
                    else if (Okres != "R A Z E M")
                    {
                        Form F = CommonInfo.FindFormOpen("F_AnWplWyd_Dni");
                        if (F == null)
                        {
                            F = new F_AnWplWyd_Dni(_RokObr, Okres, _IDWaluty, _JK, cbJedn.Text, pr, konto, kontr);
                            F.MdiParent = MdiParent;
                            F.Show();
                        }
                        else
                        {
                            ((F_AnWplWyd_Dni)F).Ustaw(_RokObr, Okres, _IDWaluty, _JK, cbJedn.Text, pr, konto, kontr);
                        }
                        F.BringToFront();
                    }
                }
            }
        }

        private void btnDalej_Click(object sender, EventArgs e)
        {
            Dalej();
        }

        /// <summary>
        /// Sets a fixed background on each data cell of the Ma and Wn columns every time it paints.
        /// RowIndex -1, the header row, is skipped.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.ColumnIndex == dgcMa.Index) && (e.RowIndex >= 0))
            {
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#E1F7D5");
            }
            if ((e.ColumnIndex == dgcWn.Index) && (e.RowIndex >= 0))
            {
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#CEF0FF");
            }
        }

    }
}
