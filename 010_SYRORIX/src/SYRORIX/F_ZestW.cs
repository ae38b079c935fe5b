/*
 * Lets the user pick a unit from fksJednKalk, a period symbol from tblOkresySpraw and a row of
 * fkrSprDef_Nazwa, then lists the matching fkrSprDef_Naliczenia rows on the first tab and the
 * detail of one chosen row on the second. Shown fills the combos through Slowniki, then
 * Nalicz(true) fills the definition combo through Zest and the list through LoadData. Picking a
 * list row by double-click, Enter or a tab switch runs SzczZest, which calls LoadSpr. LoadSpr runs
 * fk_SprDef_nalKom1 twice, and NazwyKolumnS then renames the NALn columns. The fields _JK,
 * _RokObr, _UIDzest and _UIDszcz record what is loaded, so data is read again only when a
 * selection changes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using System.Drawing;

namespace SYRORIX
{
    public class F_ZestW : Form
    {
        /// <summary>
        /// Created from the form Name in the constructor and written back in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private DataTable dtRok;
        private DataTable dtJedn;
        private DataTable dtZest;
        private SqlDataAdapter da, daS;
        /// <summary>
        /// LoadData and LoadSpr replace bs and bsS with new instances, so each load rebinds its
        /// grid and navigator to the new object.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private BindingSource bsS = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtS = new DataTable();
        /// <summary>
        /// First result set of fk_SprDef_nalKom1 (flag 1); its W and K columns choose which cells
        /// of dgMainS get a highlight background.
        /// </summary>
        private DataTable dtWK = new DataTable();
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty means no definition is chosen, and LoadData then lists rows whose
        /// UID_fkrSprDef_Nazwa is null.
        /// </summary>
        private Guid _UIDzest = Guid.Empty;
        /// <summary>
        /// UID of the list row whose detail is shown in tP2; SzczZest compares against it to skip
        /// an identical reload.
        /// </summary>
        private Guid _UIDszcz = Guid.Empty;
        /// <summary>
        /// Set by LoadSpr to whether dtWK has any rows; when false, CellFormatting does nothing.
        /// </summary>
        bool _TakKolor = false;
        /// <summary>
        /// Stays true until Shown has filled the combos, so cbJedn changes made while binding them
        /// are ignored.
        /// </summary>
        bool _Start = true;
        private System.ComponentModel.IContainer components;
        private Panel dgPar;
        private Button btnNalicz;
        private gnCommonControls.gnComboBoxCtrlEx cbZest;
        private Label lKontr;
        private Label lKonto;
        private Label lblJednostkiNaturalne;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private ErrorProvider errorProv;
        private TabControl tC1;
        private TabPage tP1;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private TabPage tP2;
        private DataGridView dgMainS;
        private BindingNavigator bindingNaviS;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnExportToCSV1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh1;
        private ToolStripSeparator toolStripSeparator8;
        private Panel panel1;
        private Label label2;
        private Label label3;
        private Label lblOkres;
        private DataGridViewTextBoxColumn dgcOkrSpr;
        private DataGridViewTextBoxColumn dgcDataK;
        private DataGridViewTextBoxColumn dgcDataN;
        private DataGridViewTextBoxColumn dgcZatw;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private DataGridViewTextBoxColumn N2;
        private Label label4;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnNalicz1;
        private ToolStripButton btnKostrukcja;
        private ToolStripButton btnPrint;

        public F_ZestW(string RokObr, Int16 JK)
        {
            InitializeComponent();

            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }            

            if (JK > -1)
            {
                _JK = JK;
            }

            dgMain.DataSource = bs;
            // dgMain shows only its designer columns, bound by DataPropertyName, while dgMainS
            // below generates columns from whatever the procedure returns.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
  
            dgcDataK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // One Font instance is shared by all five header cells.
            dgcOkrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcDataK.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcDataN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZatw.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;

            dgMainS.DataSource = bsS;
            dgMainS.AutoGenerateColumns = true;
            CommonInfo.DataGridDoubleBuffered(dgMainS, true);

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Must run before Nalicz, which reads the SelectedValue of cbRok and cbJedn.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC");
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;


            dtJedn = new DataTable();
            string c = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // A User login sees only units that have a toolSysAppsAccess row with Dostep = 1
                // for its login and module; ISNULL turns a unit without such a row into 0, so it
                // is excluded. Other login types see every unit.
                c +=
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
            }
            else
            {
                c += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            SqlCommand cmd = new SqlCommand(c, CommonInfo.Conn);
            // Both parameters are added in either branch; the second query just does not use them.
            // The ?? swaps a null for DBNull, because a parameter whose value is null counts as
            // not supplied.
            cmd.Parameters.AddWithValue("@Login", (object)CommonInfo.LoginName ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@NazwaMod", (object)CommonInfo.ModuleName ?? DBNull.Value);
            using (SqlDataAdapter daJedn = new SqlDataAdapter(cmd))
            {
                daJedn.Fill(dtJedn);
            }

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK"};
            cbJedn.DataSource = dtJedn;
            // Nalicz unboxes this value as Int16, so the JK column must arrive as smallint; any
            // other numeric type makes that cast throw.
            cbJedn.SelectedValue = _JK;

        }
        /// <summary>
        /// Loads the definitions for _JK and selects the first one if any exist, so callers read
        /// cbZest right after this call.
        /// </summary>
        private void Zest()
        {
            dtZest = new DataTable();

            // Display text is NrSpr, then " - ", then Nazwa: NrSpr 7 with Nazwa "Bilans" shows as
            // "7 - Bilans".
            string c = string.Format(@"SELECT Napis=Rtrim(CAST(NrSpr as varchar(10)))+' - '+Nazwa, *  
                FROM fkrSprDef_Nazwa WHERE JK ={0} ORDER BY NrSpr",_JK);

            dtZest = CommonInfo.OpenSQLDataTable(c);
            cbZest.DisplayMember = "Napis";
            cbZest.ValueMember = "UID";
            cbZest.DisplayMemberColList = new string[] { "Napis" };
            cbZest.DataSource = dtZest;
            // With no definitions the combo stays empty, and Nalicz then keeps _UIDzest at
            // Guid.Empty.
            if (dtZest.Rows.Count>0)
            {
                cbZest.SelectedValue =(Guid)dtZest.Rows[0]["UID"];
            }
        }
        /// <summary>
        /// Reads fkrSprDef_Naliczenia for _UIDzest and _RokObr, newest DataK first. Zatw is 'V'
        /// when TylkoZatw is 1 and a space otherwise; a null counts as 0.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();

            // On a SqlException the message is shown and the grid is still bound to the new, empty
            // bs, so an earlier list does not stay visible.
            try
            {
                string c ="";
                if (_UIDzest == Guid.Empty)
                {
                    c = @"SELECT *, Zatw=CASE WHEN IsNull(TylkoZatw,0)=1 THEN 'V' ELSE ' ' END
                    FROM fkrSprDef_Naliczenia
                    WHERE(UID_fkrSprDef_Nazwa  Is Null)  AND (RokObr =@RokObr)
                    ORDER BY DataK DESC";
                }
                else
                {
                    c = string.Format(@"SELECT *, Zatw=CASE WHEN IsNull(TylkoZatw,0)=1 THEN 'V' ELSE ' ' END
                    FROM fkrSprDef_Naliczenia
                    WHERE(UID_fkrSprDef_Nazwa ='{0}')  AND (RokObr =@RokObr)
                    ORDER BY DataK DESC",_UIDzest);
                }

                SqlCommand cmd = new SqlCommand(c, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }
        /// <summary>
        /// Closes the progress window in finally even when a query throws. Only the second
        /// procedure call has its own SqlException handler; an error from the first call leaves
        /// after the window closes.
        /// </summary>
        private void LoadSpr()
        {
            F_ProgressForm pForm = new F_ProgressForm();
            pForm.HideProgressBar = true;
            pForm.StepMsg = "Ładowanie danych";
            pForm.InfoMsg = "Sprawozdania wielokolumnowe";
            pForm.Show();
            // Lets the progress window paint before the blocking queries run.
            Application.DoEvents();
            try
            {                
                string c = string.Format("EXEC fk_SprDef_nalKom1 '{0}',1", _UIDszcz);
                dtWK = new DataTable();
                dtWK = CommonInfo.OpenSQLDataTable(c);
                if (dtWK.Rows.Count == 0)
                {
                    _TakKolor = false;
                }
                else
                {
                    _TakKolor = true;
                }
                bsS = new BindingSource();
                dtS = new DataTable();

                try
                {
                    // Flag 0 returns the grid rows; their columns are generated automatically and
                    // then renamed and hidden by NazwyKolumnS.
                    c = string.Format("EXEC fk_SprDef_nalKom1 '{0}',0", _UIDszcz);
                    SqlCommand cmd = new SqlCommand(c, CommonInfo.Conn);
                    daS = new SqlDataAdapter(cmd);
                    daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daS.Fill(dtS);
                    bsS.DataSource = dtS;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                dgMainS.DataSource = bsS;
                bindingNaviS.BindingSource = bsS;
                NazwyKolumnS();

            }
            finally
            {
                pForm.Close();
            }

        }
        /// <summary>
        /// Matches by position, not by the Kolumna value: the w1-th definition row, ordered by
        /// Kolumna and counted from 0, names the column headed NAL{w1+1]. For example, the third
        /// row renames NAL3. If fkrSprDef_Kolumna has no rows for _UIDzest, nothing runs, so UID
        /// and LP columns also stay visible.
        /// </summary>
        private void NazwyKolumnS()
        {
            DataTable t = new DataTable();
            SqlCommand cmd = new SqlCommand(string.Format(@"SELECT Bez = CASE WHEN BezLiczenia = 1 THEN 'V' ELSE ' ' END , *
                FROM fkrSprDef_Kolumna
                WHERE(UID_SprDef ='{0}') AND (RokObr =@RokObr)
                ORDER BY Kolumna",_UIDzest), CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
            using (SqlDataAdapter daKol = new SqlDataAdapter(cmd))
            {
                daKol.Fill(t);
            }

            int TKol = t.Rows.Count;
            int SKol = dgMainS.ColumnCount;
            if (TKol > 0 && SKol > 0)
            {
                for (int w1 = 0; w1 < (TKol); w1++)
                {
                    string findCol = "NAL" + Convert.ToString(w1 + 1).Trim();
                    for (int j = 0; j < (SKol); j++)
                    {
                        if (dgMainS.Columns[j].HeaderText == findCol)
                        {
                            dgMainS.Columns[j].HeaderText = (string)t.Rows[w1]["Nazwa"];

                            dgMainS.Columns[j].MinimumWidth = 110;
                            dgMainS.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // Index 5 is the hidden designer column N2 of dgMain, so reordering
                            // dgMain columns changes the style copied here; the style object is
                            // shared, not copied.
                            dgMainS.Columns[j].DefaultCellStyle = dgMain.Columns[5].DefaultCellStyle; //formatuje kolumnę o 2 miejca po przecinku
                        }
                    }
                }
                // Runs after renaming, so a definition name starting with "UID" hides that column
                // too. The length check keeps Substring(0, 3) in range.
                for (int w1 = 0; w1 < (SKol); w1++)
                {
                    if (dgMainS.Columns[w1].HeaderText.Length > (2) &&
                        dgMainS.Columns[w1].HeaderText.Substring(0, 3) == "UID")
                    {
                        dgMainS.Columns[w1].Visible = false;
                    }
                    else if (dgMainS.Columns[w1].HeaderText == "LP")
                    {
                        dgMainS.Columns[w1].Visible = false;
                    }
                    else
                    {
                        dgMainS.Columns[w1].Visible = true;

                        if (dgMainS.Columns[w1].HeaderText == "NAZWA")
                        {
                            dgMainS.Columns[w1].HeaderText = "Nazwa wiersza";
                            dgMainS.Columns[w1].MinimumWidth = 250;
                            dgMainS.Columns[w1].FillWeight = 250;
                            dgMainS.Columns[w1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Zawsze forces a full reload, as done from Shown. Otherwise, a unit change reloads the
        /// definitions and the list, and a change of only the year or the definition reloads just
        /// the list. Example: with the same unit and the year changed, the else branch updates
        /// _RokObr and calls LoadData.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string Rok = (string)cbRok.SelectedValue;
            if (cbJedn.SelectedValue == null) return;
            Int16 JK= (Int16)cbJedn.SelectedValue;
            Guid UDI_Zest = Guid.Empty;
            // An empty combo text is taken as no selected definition; the cast needs UID to be a
            // uniqueidentifier column.
            if (cbZest.Text.Length > 0)
            {
                UDI_Zest = (Guid)cbZest.SelectedValue;
            }
                
            if (Zawsze || _JK != JK)
            {
                _JK = JK;
                _RokObr = Rok;
 
                Zawsze = false;
                // Zest rebuilds cbZest, so the definition read above is discarded and the first
                // definition of the new unit is used.
                Zest();
                _UIDzest = Guid.Empty;
                if (cbZest.Text.Length > 0)
                {
                    _UIDzest = (Guid)cbZest.SelectedValue;
                    UDI_Zest = _UIDzest;
                }
                LoadData();
            }
            else
            {
                if (_RokObr != Rok || _UIDzest != UDI_Zest)
                {
                    _RokObr = Rok;
                    _UIDzest = UDI_Zest;
                    LoadData();
                }
            }
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the list is empty.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null);
            }
        }
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (bsS.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMainS, null);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            LoadSpr();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        /// <summary>
        /// Needs a current list row with a non-null UID and, through the string cast, a non-null
        /// OkrSpr. An open F_PrintFR is closed first, so the new window is the only one and carries
        /// this row's UID, the unit and the period.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) return;
            DataRowView DRV = bs.Current as DataRowView;
            if (DRV["UID"] is DBNull) return;

            {
                FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                frm?.Close();
            }
            FRPrintingForm.F_PrintFR newMDIChild =
               new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_SprDefN);
            newMDIChild.Text = newMDIChild.Text + "     " + cbZest.Text;
            newMDIChild.CurrGUID = (Guid)DRV["UID"];
            newMDIChild.CurrJK = _JK;
            newMDIChild.CurrOkrSpr = (string)DRV["OkrSpr"] ;
            newMDIChild.ReportFriendlyName = "SprDefN";
            newMDIChild.MdiParent = this.MdiParent;
            newMDIChild.Show();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_ZestW_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Zapisanie ustawień okna do pliku konfiguracji
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// The order matters: Slowniki binds the combos while _Start is still true, so cbJedn
        /// events it raises are ignored, and only then does Nalicz(true) load everything.
        /// </summary>
        private void F_ZestW_Shown(object sender, EventArgs e)
        {
            Slowniki();
            _Start = false;
            Nalicz(true);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so keys reach this handler before the focused
        /// control. Any key found in Parametry.accelHash is marked handled, including those whose
        /// case does nothing.
        /// </summary>
        private void F_ZestW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // brak headlera obsługującego skrót z klawiatury
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter is consumed only while the list grid has focus, so Enter in other
                    // controls keeps its normal behaviour.
                    if (tC1.SelectedTab == tP1 && dgMain.Focused)
                    {
                        e.Handled = true;
                        if (SzczZest())
                        {
                            tC1.SelectTab(tP2);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape first steps back from the detail tab and closes the form only from
                    // the list tab.
                    if (tC1.SelectedTab == tP2)
                    {
                        tC1.SelectTab(tP1);
                    }
                    else
                    {
                        this.Close();
                    }

                    e.Handled = true;
                }
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            // The Focused checks let only user changes reload. For example, when Zest rebinds
            // cbZest after a unit change, cbZest is not focused, so its event does not start a
            // second Nalicz.
            if (cbJedn.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz(false);
            }
        }
        private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZest.Focused)
            {
                Nalicz(false);
            }
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (SzczZest())
            {
                tC1.SelectTab(tP2);
            }
        }                

        /// <summary>
        /// Returns true when the current list row has a UID, even when its detail is already
        /// loaded; LoadSpr runs only when that UID differs from _UIDszcz. The Count check means
        /// bs.Current is present before DRV is read.
        /// </summary>
        private Boolean SzczZest()
        {
            Boolean Zest = false;
            if (bs.Count > 0)
            {
                DataRowView DRV = bs.Current as DataRowView;
                if (!(DRV["UID"] is DBNull))
                {
                    Zest = true;
                    if (_UIDszcz != (Guid)DRV["UID"])
                    {
                        lblOkres.Text = (string)DRV["OkrSpr"];
                        _UIDszcz = (Guid)DRV["UID"];
                        LoadSpr();
                    }
                }
            }
            return Zest;
        }
        /// <summary>
        /// When tP2 is found selected, a loadable list row is required or the switch is cancelled.
        /// While tP2 is shown, the parameter panel dgPar is disabled, so unit, year and definition
        /// cannot change under the detail view.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tC1.SelectedTab == tP2)
            {
                if (!SzczZest())
                {
                    dgPar.Enabled = true;
                    e.Cancel = true;
                }
                else
                {
                    dgPar.Enabled = false;
                }
            }
            else
            {
                dgPar.Enabled = true;
            }
        }
        private void dgMainS_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_TakKolor)
            {
                if (dgMainS.Rows[e.RowIndex].DataBoundItem != null)
                {
                    // The row is read from the item bound to the grid row, so it follows any
                    // sorting of the grid; the "LP" column must exist and hold an Int32,
                    // otherwise the cast throws.
                    Int32 Wiersz = (Int32)((DataRowView)dgMainS.Rows[e.RowIndex].DataBoundItem)["LP"];
                    // -1 means the column is not a NALn column, so only a row match can highlight
                    // it; no dtWK row is expected to have K = -1.
                    Int32 Kolumna = -1;
                    String Col = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
                    Boolean Takie = false;
                    // "NAL12" gives Kolumna 12, while "NALX" fails conversion and falls back to
                    // -1; exactly "NAL" is skipped by the length test.
                    if (Col.Length > 3 && Col.Substring(0, 3) == "NAL")
                    {
                        try
                        {
                            Kolumna = Convert.ToInt32(Col.Substring(3));
                        }
                        catch
                        {
                            Kolumna = -1;
                        }
                    }

                    // A cell is highlighted when any dtWK row names its LP as W or its column
                    // number as K, which marks whole rows and whole columns. W and K must hold
                    // Int32 values for these casts.
                    for (var i = 0; i < dtWK.Rows.Count; i++)
                    {
                        if ((Int32)dtWK.Rows[i]["W"] == Wiersz || (Int32)dtWK.Rows[i]["K"] == Kolumna)
                        {
                            Takie = true;
                        }
                    }
                    if (Takie)
                    {
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
                    }
                }
            }
        }
        /// <summary>
        /// Wired to both the panel button and the toolbar button. After the modal dialog closes,
        /// the list is reloaded whatever the result, and _UIDszcz is reset so the next SzczZest
        /// reloads the detail even for the same UID.
        /// </summary>
        private void btnNalicz_Click(object sender, EventArgs e)
        {
            using (F_ZestW_Nal f = new F_ZestW_Nal(_RokObr, _UIDzest))
            {
                f.ShowDialog();
                LoadData();
                _UIDszcz = Guid.Empty;
            }
        }
        /// <summary>
        /// Searches for an open F_ZestW_Def by name. An existing window is only brought to the
        /// front and does not get the current year, unit or definition; only a newly created one
        /// receives them.
        /// </summary>
        private void btnKostrukcja_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_ZestW_Def");
            if (frm == null)
            {
                frm = new F_ZestW_Def(_RokObr, _JK, _UIDzest);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Disposes the designer container, which holds errorProv and both navigators.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the events the rest of the form relies on: Shown, KeyDown,
        /// FormClosed, tab Selecting, the three combo changes and CellFormatting. Both Nalicz
        /// buttons share one handler, and both exit buttons share another.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestW));
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.dgPar = new Panel();
            this.btnNalicz = new Button();
            this.cbZest = new gnCommonControls.gnComboBoxCtrlEx();
            this.lKontr = new Label();
            this.lKonto = new Label();
            this.lblJednostkiNaturalne = new Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.tC1 = new TabControl();
            this.tP1 = new TabPage();
            this.dgMain = new DataGridView();
            this.dgcOkrSpr = new DataGridViewTextBoxColumn();
            this.dgcDataK = new DataGridViewTextBoxColumn();
            this.dgcDataN = new DataGridViewTextBoxColumn();
            this.dgcZatw = new DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new DataGridViewTextBoxColumn();
            this.N2 = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.toolStripSeparator34 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.btnNalicz1 = new ToolStripButton();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnExportToCSV = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.btnKostrukcja = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tP2 = new TabPage();
            this.dgMainS = new DataGridView();
            this.bindingNaviS = new BindingNavigator(this.components);
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.btnExportToCSV1 = new ToolStripButton();
            this.btnExit1 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.btnRefresh1 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lblOkres = new Label();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tC1.SuspendLayout();
            this.tP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).BeginInit();
            this.bindingNaviS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = Color.LemonChiffon;
            this.dgPar.BorderStyle = BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.btnNalicz);
            this.dgPar.Controls.Add(this.cbZest);
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.lblJednostkiNaturalne);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = DockStyle.Top;
            this.dgPar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new Point(0, 0);
            this.dgPar.Margin = new Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new Size(997, 80);
            this.dgPar.TabIndex = 1;
            // 
            // btnNalicz
            // 
            this.btnNalicz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnNalicz.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnNalicz.Location = new Point(848, 20);
            this.btnNalicz.Name = "btnNalicz";
            this.btnNalicz.Size = new Size(75, 34);
            this.btnNalicz.TabIndex = 6;
            this.btnNalicz.Text = "Nalicz";
            this.btnNalicz.UseVisualStyleBackColor = true;
            this.btnNalicz.Click += new EventHandler(this.btnNalicz_Click);
            // 
            // cbZest
            // 
            this.cbZest.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbZest.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbZest.DisplayMemberColList = new string[0];
            this.cbZest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZest.FocusedBackColor = Color.LemonChiffon;
            this.cbZest.FocusedForeColor = Color.Black;
            this.cbZest.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbZest.FormattingEnabled = true;
            this.cbZest.Location = new Point(107, 41);
            this.cbZest.MaxDropDownItems = 20;
            this.cbZest.MaxLength = 3;
            this.cbZest.Name = "cbZest";
            this.cbZest.Size = new Size(639, 24);
            this.cbZest.TabIndex = 5;
            this.cbZest.SelectedIndexChanged += new EventHandler(this.cbZest_SelectedIndexChanged);
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // lblJednostkiNaturalne
            // 
            this.lblJednostkiNaturalne.AutoSize = true;
            this.lblJednostkiNaturalne.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostkiNaturalne.Location = new Point(18, 44);
            this.lblJednostkiNaturalne.Name = "lblJednostkiNaturalne";
            this.lblJednostkiNaturalne.Size = new Size(83, 17);
            this.lblJednostkiNaturalne.TabIndex = 4;
            this.lblJednostkiNaturalne.Text = "Zestawienie";
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = Color.LemonChiffon;
            this.cbRok.FocusedForeColor = Color.Black;
            this.cbRok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new Point(591, 9);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(490, 12);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = Color.Black;
            this.cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new Point(107, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new Point(18, 9);
            this.lblMiesiac.Margin = new Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tC1
            // 
            this.tC1.Controls.Add(this.tP1);
            this.tC1.Controls.Add(this.tP2);
            this.tC1.Dock = DockStyle.Fill;
            this.tC1.Location = new Point(0, 80);
            this.tC1.Name = "tC1";
            this.tC1.SelectedIndex = 0;
            this.tC1.Size = new Size(997, 501);
            this.tC1.TabIndex = 0;
            this.tC1.Selecting += new TabControlCancelEventHandler(this.tC1_Selecting);
            // 
            // tP1
            // 
            this.tP1.Controls.Add(this.dgMain);
            this.tP1.Controls.Add(this.bindingNavi);
            this.tP1.Location = new Point(4, 29);
            this.tP1.Name = "tP1";
            this.tP1.Padding = new Padding(3);
            this.tP1.Size = new Size(989, 468);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Wykaz";
            this.tP1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcOkrSpr,
            this.dgcDataK,
            this.dgcDataN,
            this.dgcZatw,
            this.dgcUzytkownik,
            this.N2});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(3, 31);
            this.dgMain.Margin = new Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(983, 434);
            this.dgMain.TabIndex = 2;
            this.dgMain.DoubleClick += new EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcOkrSpr.FillWeight = 150F;
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.MinimumWidth = 150;
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Resizable = DataGridViewTriState.True;
            this.dgcOkrSpr.Width = 200;
            // 
            // dgcDataK
            // 
            this.dgcDataK.DataPropertyName = "DataK";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcDataK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataK.HeaderText = "Naliczone na dzień";
            this.dgcDataK.Name = "dgcDataK";
            this.dgcDataK.ReadOnly = true;
            this.dgcDataK.Width = 120;
            // 
            // dgcDataN
            // 
            this.dgcDataN.DataPropertyName = "DataN";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcDataN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataN.HeaderText = "Data naliczenia";
            this.dgcDataN.Name = "dgcDataN";
            this.dgcDataN.ReadOnly = true;
            this.dgcDataN.Width = 120;
            // 
            // dgcZatw
            // 
            this.dgcZatw.DataPropertyName = "Zatw";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            this.dgcZatw.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcZatw.HeaderText = "Tylko dokumenty zatwierdzone";
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.Width = 130;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcUzytkownik.HeaderText = "Kto naliczał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 120;
            // 
            // N2
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.N2.DefaultCellStyle = dataGridViewCellStyle7;
            this.N2.HeaderText = "N2";
            this.N2.Name = "N2";
            this.N2.ReadOnly = true;
            this.N2.Visible = false;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator34,
            this.btnRefresh,
            this.toolStripSeparator9,
            this.btnNalicz1,
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnExit,
            this.btnKostrukcja,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(983, 28);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(40, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new Size(6, 28);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 28);
            // 
            // btnNalicz1
            // 
            this.btnNalicz1.Alignment = ToolStripItemAlignment.Right;
            this.btnNalicz1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNalicz1.Font = new Font("Segoe UI", 12F);
            this.btnNalicz1.Image = ((Image)(resources.GetObject("btnNalicz1.Image")));
            this.btnNalicz1.ImageTransparentColor = Color.Magenta;
            this.btnNalicz1.Name = "btnNalicz1";
            this.btnNalicz1.Size = new Size(56, 25);
            this.btnNalicz1.Text = "Nalicz";
            this.btnNalicz1.Click += new EventHandler(this.btnNalicz_Click);
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 28);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 28);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 25);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnKostrukcja
            // 
            this.btnKostrukcja.Alignment = ToolStripItemAlignment.Right;
            this.btnKostrukcja.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnKostrukcja.Font = new Font("Segoe UI", 12F);
            this.btnKostrukcja.Image = ((Image)(resources.GetObject("btnKostrukcja.Image")));
            this.btnKostrukcja.ImageTransparentColor = Color.Magenta;
            this.btnKostrukcja.Name = "btnKostrukcja";
            this.btnKostrukcja.Size = new Size(205, 25);
            this.btnKostrukcja.Text = "Definiowanie sprawozdania";
            this.btnKostrukcja.ToolTipText = "Definiowanie sprawozdania";
            this.btnKostrukcja.Click += new EventHandler(this.btnKostrukcja_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 28);
            // 
            // tP2
            // 
            this.tP2.Controls.Add(this.dgMainS);
            this.tP2.Controls.Add(this.bindingNaviS);
            this.tP2.Controls.Add(this.panel1);
            this.tP2.Location = new Point(4, 29);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new Padding(3);
            this.tP2.Size = new Size(989, 468);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "Szczególy zestawienia";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // dgMainS
            // 
            this.dgMainS.AllowUserToAddRows = false;
            this.dgMainS.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = Color.WhiteSmoke;
            this.dgMainS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgMainS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainS.Dock = DockStyle.Fill;
            this.dgMainS.Location = new Point(3, 66);
            this.dgMainS.Margin = new Padding(3, 4, 3, 4);
            this.dgMainS.Name = "dgMainS";
            this.dgMainS.ReadOnly = true;
            this.dgMainS.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgMainS.Size = new Size(983, 399);
            this.dgMainS.TabIndex = 4;
            this.dgMainS.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgMainS_CellFormatting);
            // 
            // bindingNaviS
            // 
            this.bindingNaviS.AddNewItem = null;
            this.bindingNaviS.CountItem = this.toolStripLabel1;
            this.bindingNaviS.DeleteItem = null;
            this.bindingNaviS.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripSeparator6,
            this.btnExportToCSV1,
            this.btnExit1,
            this.toolStripSeparator7,
            this.btnRefresh1,
            this.toolStripSeparator8});
            this.bindingNaviS.Location = new Point(3, 41);
            this.bindingNaviS.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviS.MoveLastItem = this.toolStripButton4;
            this.bindingNaviS.MoveNextItem = this.toolStripButton3;
            this.bindingNaviS.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviS.Name = "bindingNaviS";
            this.bindingNaviS.PositionItem = this.toolStripTextBox1;
            this.bindingNaviS.Size = new Size(983, 25);
            this.bindingNaviS.TabIndex = 5;
            this.bindingNaviS.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(85, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnExit1
            // 
            this.btnExit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit1.Image = ((Image)(resources.GetObject("btnExit1.Image")));
            this.btnExit1.ImageTransparentColor = Color.Magenta;
            this.btnExit1.Name = "btnExit1";
            this.btnExit1.Size = new Size(23, 22);
            this.btnExit1.Text = "Zamknij okno";
            this.btnExit1.Click += new EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new Size(23, 22);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new EventHandler(this.btnRefresh1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LemonChiffon;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblOkres);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new Point(3, 3);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(983, 38);
            this.panel1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(11, 9);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(149, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "okres sprawozdawczy:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(332, 131);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0, 17);
            this.label2.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(332, 102);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 17);
            this.label3.TabIndex = 11;
            // 
            // lblOkres
            // 
            this.lblOkres.AutoSize = true;
            this.lblOkres.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblOkres.Location = new Point(166, 9);
            this.lblOkres.Margin = new Padding(4, 0, 4, 0);
            this.lblOkres.Name = "lblOkres";
            this.lblOkres.Size = new Size(54, 18);
            this.lblOkres.TabIndex = 0;
            this.lblOkres.Text = "Okres";
            // 
            // F_ZestW
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(997, 581);
            this.Controls.Add(this.tC1);
            this.Controls.Add(this.dgPar);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "F_ZestW";
            this.Text = "Przeglądnie  i nalicznie  sprawozdań wielokolumnowych";
            this.FormClosed += new FormClosedEventHandler(this.F_ZestW_FormClosed);
            this.Shown += new EventHandler(this.F_ZestW_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ZestW_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tC1.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tP2.ResumeLayout(false);
            this.tP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).EndInit();
            this.bindingNaviS.ResumeLayout(false);
            this.bindingNaviS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
