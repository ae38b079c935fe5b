/*
 * Shows a grid of employee rows from tblPracownicy for the calculation unit picked in a combo box,
 * with adding and editing through a separate dialog, deleting, filtering and CSV export. When the
 * form is shown, stored settings are applied, Slowniki fills the unit combo, and Nalicz(true)
 * calls LoadData. LoadData rebuilds the BindingSource, the DataTable and the SqlDataAdapter each
 * time. It keeps the user's filter and moves back to a chosen row by UID. SaveData depends on the
 * adapter that the last LoadData built, so a load must come before any save.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    public class F_Pracownicy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced by a new instance on every LoadData, which then rebinds the grid and the
        /// navigator to it; handlers always read the newest one through this field.
        /// </summary>
        private BindingSource bs = new();
        /// <summary>
        /// Holds the rows of the last LoadData; this is the table that da.Update writes back.
        /// </summary>
        private DataTable dt = new();
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Unit rows with their NieZw and PracWJK flags; LoadData reads the flags from the selected
        /// combo row.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Built in LoadData with a select command and only a DeleteCommand; SaveData uses it, so
        /// it is null until the first load.
        /// </summary>
        private SqlDataAdapter da;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ToolStripLabel lblPokaz;
        private ToolStripComboBox cbPokaz;
        private DataGridViewTextBoxColumn dgcJK;
        private DataGridViewTextBoxColumn dgcNrEto;
        private DataGridViewTextBoxColumn dgcNazwisko;
        private DataGridViewTextBoxColumn dgcImie;
        private DataGridViewTextBoxColumn dgcImieDrugie;
        private DataGridViewTextBoxColumn dgcDataZatrudnienia;
        private DataGridViewTextBoxColumn dgcDataZwolnienia;
        private DataGridViewTextBoxColumn dgcSymbProd;

        /// <summary>
        /// Period symbol used to look up the period start date (DataOd) when the unit shows only
        /// employees not yet released.
        /// </summary>
        private string _RokObr = string.Empty;
        /// <summary>
        /// Current unit; Nalicz compares it with the combo value to decide whether to reload.
        /// </summary>
        private short _JK = -1;
        /// <summary>
        /// Stays true until the Shown handler has filled the combo, so Nalicz ignores selection
        /// events raised while the combo is being bound.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// Starts from the shared context values and lets the arguments override them: a non-empty
        /// RokObr replaces the period, and a JK of 0 or more replaces the unit, so JK = -1 keeps
        /// CommonInfo.CurrentIDContext.
        /// </summary>
        public F_Pracownicy(string RokObr, short JK)
        {
            InitializeComponent();

            _RokObr = CommonInfo.CurrentStringContext2;
            _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            cbPokaz.Visible = false;
            lblPokaz.Visible = false;
            if (RokObr != string.Empty)
                _RokObr = RokObr;
            if (JK > -1)
                _JK = JK;

            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns appear, each mapped by its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcDataZatrudnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZwolnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrEto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One 10 pt header font is created here and shared by the other header cells below.
            dgcJK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNrEto.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcNazwisko.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcImie.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcImieDrugie.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDataZatrudnienia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDataZwolnienia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;

            // Settings are keyed by the form Name; they are applied in the Shown handler and saved
            // on FormClosed.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// User logins get only the units whose access row for this login and module has Dostep =
        /// 1. Other login types get every unit. Both lists are ordered by name, then JK. On an SQL
        /// error the message is shown and the combo is bound to whatever dtJedn holds.
        /// </summary>
        public void Slowniki()
        {
            dtJedn = new DataTable();
            string sqlJedn = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sqlJedn += $"MA.JK,MA.Nazwa, NieZw=IsNull(NieZw,0), PracWJK=ISNULL(PracWJK,0) FROM fksJednKalk MA\r\n" +
                    $"LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    $"INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    $"INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    $"WHERE UZ.Login= @Login AND NazwaMod = @ModuleName) A \r\n" +
                    $"ON A.SubModID = MA.JK\r\n" +
                    $"WHERE ISNULL(A.Dostep, 0)=1\r\nORDER BY MA.Nazwa,Ma.JK";
            }
            else
            {
                sqlJedn += " JK,Nazwa, NieZw=IsNull(NieZw,0), PracWJK=ISNULL(PracWJK,0) FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            try
            {
                using (SqlCommand cmdJedn = new SqlCommand(sqlJedn, CommonInfo.Conn))
                {
                    // Null values become empty strings so that each parameter carries a value; the
                    // parameters are added even for the query that does not use them.
                    cmdJedn.Parameters.AddWithValue("@Login", (object)CommonInfo.LoginName ?? string.Empty);
                    cmdJedn.Parameters.AddWithValue("@ModuleName", (object)CommonInfo.ModuleName ?? string.Empty);
                    new SqlDataAdapter(cmdJedn).Fill(dtJedn);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = ["Nazwa", "JK"];
            // Binding raises SelectedIndexChanged, but the handler checks Focused and Nalicz
            // checks _Start, so no load happens here.
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Validates the form, commits the pending edit in bs and sends dt's changes through da; it
        /// then reloads in every case, even after failed validation or an SQL error, so the grid
        /// shows the database state, positioned on UIDpoz.
        /// </summary>
        private void SaveData(Guid UIDpoz)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            LoadData(UIDpoz);
        }
        private void LoadData(Guid UIDp)
        {
            // The filter is taken from the old BindingSource before it is replaced, and it is set
            // again further down.
            string flt = bs != null ? bs.Filter : "";
            bool PracWJK = false;

            bs = new BindingSource();
            bs.CurrentChanged += bs_CurrentChanged;
            dt = new DataTable();
            try
            {
                string where = "";
                // NieZw on the unit means only employees not released before the period start are
                // shown; PracWJK means employees of all units are listed and the JK column becomes
                // visible.
                bool tylkoZatrudnieni = cbJedn.SelectedItem is DataRowView drJ && Convert.ToBoolean(drJ["NieZw"]);
                PracWJK = cbJedn.SelectedItem is DataRowView drJ2 && Convert.ToBoolean(drJ2["PracWJK"]);
                dgcJK.Visible = PracWJK;
                if (tylkoZatrudnieni)
                {
                    var dtO = new DataTable();
                    using (SqlCommand cmdOkres = new SqlCommand("SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@Symbol", CommonInfo.Conn))
                    {
                        cmdOkres.Parameters.AddWithValue("@Symbol", _RokObr ?? string.Empty);
                        new SqlDataAdapter(cmdOkres).Fill(dtO);
                    }
                    // When no period row matches the symbol, no date condition is added. Otherwise
                    // the condition compares the release date, or the period start itself when the
                    // release date is null, against the period start, both as yyyyMMdd. So rows
                    // with no release date pass, as do rows released on or after that day.
                    if (dtO.Rows.Count > 0)
                    {
                        where = string.Format(" AND (IsNull(DataZwolnienia,'{0:yyyyMMdd}')>='{0:yyyyMMdd}')", (DateTime)dtO.Rows[0]["DataOd"]);
                    }
                }
                // With PracWJK, "1=1" keeps the WHERE valid so the optional " AND ..." can follow.
                // Otherwise the short _JK is written in as a number, for example "JK=5".
                SqlCommand tblSelectCommand = new SqlCommand("SELECT UID,JK,NrEto,Imie,ImieDrugie,Nazwisko,DataZatrudnienia,DataZwolnienia, SymbProd\r\n" +
                                                $"FROM tblPracownicy WHERE {(PracWJK ? "1=1" : ("JK=" + _JK.ToString()))} {where}\r\n" +
                                              $"ORDER BY Nazwisko, Imie, NrEto", CommonInfo.Conn);
                da = new SqlDataAdapter(tblSelectCommand);
                // AddWithKey brings the table's key information into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The UID parameter takes its value from the UID column of each deleted row when
                // da.Update runs.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tblPracownicy WHERE UID=@UID", CommonInfo.Conn);
                string key = "UID";
                cmdDelete.Parameters.Add(new SqlParameter("@" + key, SqlDbType.UniqueIdentifier));
                cmdDelete.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + key].SourceColumn = key;
                da.DeleteCommand = cmdDelete;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // The error is shown in a plain message box, and the code below still binds the
                // empty or partly filled table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(flt))
                bs.Filter = flt;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Returns to the given row if it is still in the filtered view; otherwise the position
            // stays at the start.
            if (UIDp != Guid.Empty)
            {
                int newPosit = bs.Find("UID", UIDp);
                if (newPosit >= 0)
                {
                    bs.Position = newPosit;
                }
            }
        }
        /// <summary>
        /// Returns while _Start is set or no unit is selected. Zawsze forces a reload; otherwise it
        /// reloads only when the unit changed. Choosing the same unit again, with _JK equal to
        /// JKnew, does nothing.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            if (_Start == true || cbJedn.SelectedValue == null)
                return;
            short JKnew = (short)cbJedn.SelectedValue;
            if (Zawsze || _JK != JKnew)
            {
                _JK = JKnew;
                // DoEvents lets the progress window paint before the blocking query; finally
                // closes it even if LoadData throws.
                F_ProgressForm fpb = new();
                fpb.HideProgressBar = true;
                fpb.StepMsg = "Ładowanie danych";
                fpb.InfoMsg = "Pracownicy";
                fpb.Show();
                Application.DoEvents();
                try
                {
                    LoadData(Guid.Empty);
                }
                finally
                {
                    fpb.Close();
                }
            }
        }
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }
        //----------- Toolstrip buttons event -----------

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export runs only when the current view has rows.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Editing needs a current row and passes its UID; adding passes Guid.Empty. After the
        /// dialog the list reloads. An added row is selected only when the dialog returned OK,
        /// using UIDins; a cancelled add reloads with no row chosen.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            DataRowView dr = bs.Current as DataRowView;
            Guid UID = Guid.Empty;

            if (addNew == false)
            {
                if (dr == null)
                    return;
                UID = (Guid)dr["UID"];
            }

            using (F_Pracownicy_Add frmPozEdit = new F_Pracownicy_Add(_JK, UID))
            {
                DialogResult dr2 = frmPozEdit.ShowDialog();

                if (dr2 == DialogResult.OK && UID == Guid.Empty)
                    UID = frmPozEdit.UIDins;

                LoadData(UID);
            }
        }
        /// <summary>
        /// Before removing, it takes the UID of the row above so that the reload lands on that
        /// neighbour. At position 3 of 5, the row at position 2 is chosen. At position 0, or with a
        /// single row, the UID stays empty.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
                return;

            Guid UID = Guid.Empty;
            if (bs.Count > 1 && bs.Position > 0)
            {
                var dr2 = (DataRowView)bs[bs.Position - 1];
                UID = (Guid)dr2["UID"];
            }
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć pracownika (nr ETO): " + Convert.ToString(((DataRowView)bs.Current)["NrEto"]) + "?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt; SaveData then runs da's DeleteCommand
                // for it and reloads.
                bs.RemoveCurrent();
                SaveData(UID);
            }
        }
        /// <summary>
        /// Offers four fields, with Nazwisko as the default, and puts whatever filter string the
        /// dialog returns into bs.Filter; LoadData carries it over to later reloads.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm FFB = new F_FilterBuilderForm(
                FilterDefinition.Builder()
               .AddNumber("NrEto", "Nr ETO")
               .AddString("Nazwisko", "Nazwisko")
               .AddString("Imie", "Imie")
               .AddNumber("JK", "JK"));
            FFB.DefaultField = "Nazwisko";
            FFB.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            FFB.ShowDialog();
            bs.Filter = FFB.GetFiter();
        }
        /// <summary>
        /// Stores the window layout under the form Name for the next opening.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: settings first, then the unit list, then clearing _Start, then a
        /// forced Nalicz. Clearing _Start earlier would let combo binding events trigger loads
        /// before _JK is selected.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            F_ProgressForm fpb = new F_ProgressForm();
            fpb.HideProgressBar = true;
            fpb.StepMsg = "Ładowanie danych";
            fpb.InfoMsg = "Pracownicy";
            fpb.Show();
            Application.DoEvents();
            try
            {
                Slowniki();
                _Start = false;
                Nalicz(true);
            }
            finally
            {
                fpb.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the grid. A key found in
        /// Parametry.accelHash is marked handled even for Search, which does nothing.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var akey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(akey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Search: break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Focused check keeps programmatic selection changes, like those in Slowniki, from
        /// reloading; only user changes reach Nalicz.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz(false);
        }

        /// <summary>
        /// Reloads and returns to the current row by its UID.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;
            if (bs.Current != null)
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(UID);
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape in the grid closes the form.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) //esc
                Close();
        }

        /// <summary>
        /// The combo is hidden in the constructor. When the user changes it, the list reloads and
        /// stays on the current row.
        /// </summary>
        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPokaz.Focused)
            {
                Guid UID = Guid.Empty;
                if (bs.Current != null)
                    UID = (Guid)((DataRowView)bs.Current)["UID"];
                LoadData(UID);
            }
        }

        /// <summary>
        /// Releases the designer components container before the base disposal.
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
        /// Designer layout. The navigator's AddNewItem and DeleteItem are null, so adding and
        /// deleting go only through btnAdd and btnDelete, which route to AddEdit and DeleteIt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Pracownicy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblPokaz = new System.Windows.Forms.ToolStripLabel();
            this.cbPokaz = new System.Windows.Forms.ToolStripComboBox();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.dgcJK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcImieDrugie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZatrudnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZwolnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.lblPokaz,
            this.cbPokaz});
            this.bindingNavi.Location = new System.Drawing.Point(0, 43);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1062, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcJK,
            this.dgcNrEto,
            this.dgcNazwisko,
            this.dgcImie,
            this.dgcImieDrugie,
            this.dgcDataZatrudnienia,
            this.dgcDataZwolnienia,
            this.dgcSymbProd});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 68);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1062, 513);
            this.dgMain.TabIndex = 0;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.lKontr);
            this.dgSuma.Controls.Add(this.lKonto);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1062, 43);
            this.dgSuma.TabIndex = 0;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 82);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 13;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 16;
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblPokaz
            // 
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new System.Drawing.Size(41, 22);
            this.lblPokaz.Text = "Pokaż:";
            // 
            // cbPokaz
            // 
            this.cbPokaz.AutoSize = false;
            this.cbPokaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz.DropDownWidth = 100;
            this.cbPokaz.Items.AddRange(new object[] {
            "zatrudnieni",
            "zwolnieni",
            "wszyscy"});
            this.cbPokaz.Name = "cbPokaz";
            this.cbPokaz.Size = new System.Drawing.Size(100, 23);
            this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 5);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // dgcJK
            // 
            this.dgcJK.DataPropertyName = "JK";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJK.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcJK.HeaderText = "JK";
            this.dgcJK.Name = "dgcJK";
            this.dgcJK.ReadOnly = true;
            this.dgcJK.Width = 40;
            // 
            // dgcNrEto
            // 
            this.dgcNrEto.DataPropertyName = "NrEto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrEto.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNrEto.HeaderText = "Nr ETO";
            this.dgcNrEto.Name = "dgcNrEto";
            this.dgcNrEto.ReadOnly = true;
            this.dgcNrEto.Width = 80;
            // 
            // dgcNazwisko
            // 
            this.dgcNazwisko.DataPropertyName = "Nazwisko";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwisko.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwisko.FillWeight = 150F;
            this.dgcNazwisko.HeaderText = "Nazwisko";
            this.dgcNazwisko.Name = "dgcNazwisko";
            this.dgcNazwisko.ReadOnly = true;
            this.dgcNazwisko.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwisko.Width = 200;
            // 
            // dgcImie
            // 
            this.dgcImie.DataPropertyName = "Imie";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcImie.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcImie.HeaderText = "Imie";
            this.dgcImie.Name = "dgcImie";
            this.dgcImie.ReadOnly = true;
            this.dgcImie.Width = 200;
            // 
            // dgcImieDrugie
            // 
            this.dgcImieDrugie.DataPropertyName = "ImieDrugie";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcImieDrugie.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcImieDrugie.HeaderText = "Drugie imie";
            this.dgcImieDrugie.Name = "dgcImieDrugie";
            this.dgcImieDrugie.ReadOnly = true;
            this.dgcImieDrugie.Width = 200;
            // 
            // dgcDataZatrudnienia
            // 
            this.dgcDataZatrudnienia.DataPropertyName = "DataZatrudnienia";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataZatrudnienia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataZatrudnienia.HeaderText = "Data zatrudnienia";
            this.dgcDataZatrudnienia.Name = "dgcDataZatrudnienia";
            this.dgcDataZatrudnienia.ReadOnly = true;
            // 
            // dgcDataZwolnienia
            // 
            this.dgcDataZwolnienia.DataPropertyName = "DataZwolnienia";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcDataZwolnienia.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcDataZwolnienia.HeaderText = "Data zwolnienia";
            this.dgcDataZwolnienia.Name = "dgcDataZwolnienia";
            this.dgcDataZwolnienia.ReadOnly = true;
            // 
            // dgcSymbProd
            // 
            this.dgcSymbProd.DataPropertyName = "SymbProd";
            this.dgcSymbProd.HeaderText = "Symb. prod.";
            this.dgcSymbProd.Name = "dgcSymbProd";
            this.dgcSymbProd.ReadOnly = true;
            this.dgcSymbProd.Width = 80;
            // 
            // F_Pracownicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_Pracownicy";
            this.Text = "Pracownicy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
