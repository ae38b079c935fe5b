/*
 * A Windows Forms window that lists rows in the grid dgMain through the BindingSource bs and keeps
 * its starting filter values in private fields. The constructor keeps each field default unless
 * its argument differs from a "not given" value. It then binds and styles the grid and reapplies a
 * saved column order. Ustaw writes a full set of values straight into the filter controls, stores
 * the id, and calls NazwaKontr and then Nalicz. RefreshIt remembers the keys of the current row,
 * reloads through LoadData, and moves back to that row if it is found again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;
using gnCommonControls;
namespace SYRORIX
{
    public partial class F_NalZob_Kontr : Form
    {
        /// <summary>
        /// Readonly, so it is assigned only in the constructor, keyed by the form's Name.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        private Microsoft.Data.SqlClient.SqlDataAdapter da;

        private DataTable dtRok;
        private DataTable dtJedn;
        private DataTable dtTabOds;
        private DataTable dtTabOdsU;

        /// <summary>
        /// Serves as the grid's DataSource and as the source RefreshIt reads Current from and
        /// searches with Find, so grid position and bs.Position move together.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Stays 0 unless the constructor receives a value above 0.
        /// </summary>
        private byte _Pozycje;
        private bool _Zatw;
        private bool _ZawszeU;
        private bool _LiczOds;

        /// <summary>
        /// Ustaw sets this to true just before calling Nalicz, so Nalicz sees it as true on that
        /// path.
        /// </summary>
        private bool zmKontr;
        private decimal kwWn;
        private decimal kwMa;
        private bool _Odsw;
        private string[] _defValues;
        /// <summary>
        /// Field initializers run before the constructor body, so _JK and _RokObr start from the
        /// CommonInfo context and keep it when the caller passes -1 or an empty string.
        /// Convert.ToInt16 throws OverflowException if the context value lies outside the short
        /// range.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// -1 marks "no id given"; the constructor replaces it only with a value of 0 or more.
        /// </summary>
        private int _IDKontr = -1;
        private string _TabOds = "";
        private string _TabOdsU = "";
        private string columns2hide = string.Empty;

        private System.ComponentModel.IContainer components;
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
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private DataGridView dgMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private ImageList imgList;
        private ToolStripLabel lFiltr;
        private CheckBox xZawszeU;
        private gnComboBoxCtrlEx cbTabOdsU;
        private Label lbTabOdsU;
        private GroupBox xPozycje;
        private RadioButton xN;
        private RadioButton xA;
        private RadioButton xR;
        private RadioButton xW;
        private gnComboBoxCtrlEx cbTabOds;
        private Label lbTabOds;
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private CheckBox xZatw;
        private Panel panKontrahent;
        private Label lblNIP;
        private Label lblKontr;
        private gnTextBoxCtrl tbKontr;
        private Button btnKontrahent;
        private CheckBox xLiczOds;
        private ContextMenuStrip cmsOpcje;
        private ToolStripMenuItem cmsOpcje_1;
        private ToolStripMenuItem cmsOpcje_2;
        private ToolStripMenuItem cmsOpcje_3;
        private ToolStripMenuItem cmsOpcje_4;
        private ToolStripMenuItem cmsOpcje_5;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem cmsOpcje_6;
        private ToolStripMenuItem cmsOpcje_7;
        private ToolStripMenuItem cmsOpcje_8;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem cmsOpcje_9;
        private ToolStripMenuItem cmsOpcje_10;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem cmsOpcje_11;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem cmsOpcje_Faktoring;
        private ToolStripMenuItem cmsOpcje_Przeks;
        private ToolStripMenuItem cmsOpcje_PrzeksKontr;
        private ToolStripMenuItem cmsOpcje_PrzeksKonto;
        private ToolStripMenuItem cmsOpcje_PoprD;
        private ToolStripMenuItem cmsOpcje_DowKs;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem cmsOpcje_Kompensata;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem cmsOpcje_Z1;
        private ToolStripMenuItem cmsOpcje_Z2;
        private ToolStripButton btnM;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnO;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnF;
        private ToolStripButton tbtnR;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnPrint1;
        private ToolStripMenuItem btnPrnt2;
        private ToolStripMenuItem cmsOpcje_KompensataN;
        private Label label7;
        private Label label3;
        private gnTextBoxCtrl tbSumaMa;
        private gnTextBoxCtrl tbSumaWn;
        private ToolStripButton btnSearch;
        private ToolStripButton btnKonto;
        private ToolStripSeparator toolStripSeparator3;
        private RadioButton xNw;
        private Button btnP;
        private Button btnN;
        private ToolStripSplitButton btnSaveColumnOrder;
        private ToolStripMenuItem btnSaveColumnOrder_Save;
        private ToolStripMenuItem btnSaveCOlumnOrder_Reset;
        private ToolStripMenuItem btnPrint3;
        private ToolStripMenuItem btnPrint4;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripButton btnSekr;
        private DataGridViewTextBoxColumn dgcWSK;
        private DataGridViewTextBoxColumn dgcZZ;
        private DataGridViewTextBoxColumn dgcWskN;
        private gnDataGridViewCheckBoxColumn dgcDokSekr;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcTerminZaplaty;
        private DataGridViewTextBoxColumn dgcDataZaplaty;
        private DataGridViewTextBoxColumn dgcWn;
        private DataGridViewTextBoxColumn dgcMa;
        private DataGridViewTextBoxColumn dgcVat;
        private DataGridViewTextBoxColumn dgcVatSP;
        private DataGridViewTextBoxColumn dgcPP;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcWnW;
        private DataGridViewTextBoxColumn dgcMaW;
        private DataGridViewTextBoxColumn dgcKurs;
        private DataGridViewTextBoxColumn dgcNrTabeli;
        private DataGridViewTextBoxColumn dgcDataTabeli;
        private DataGridViewTextBoxColumn dgcWaluta;
        private DataGridViewTextBoxColumn dgcFakturaK;
        private DataGridViewTextBoxColumn dgcDataWystawieniaK;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcNrDow;
        private DataGridViewTextBoxColumn dgcNrPaczki;
        private DataGridViewTextBoxColumn dgcDataDow;
        private DataGridViewTextBoxColumn dgcDataKs;
        private DataGridViewTextBoxColumn dgcZatw;
        private DataGridViewTextBoxColumn dgcNazwaK;
        private DataGridViewTextBoxColumn dgcNazwaROR;
        private Label lblSaldoWnMa;
        private gnTextBoxCtrl tbSaldoWnMa;
        private ToolStripSeparator sep_Sekr;
        private ToolStripMenuItem cmsOpcje_AddDokSekr;
        private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;


        /// <summary>
        /// Each argument has a "leave the default" value: an empty string, any number below 0 for
        /// JK and IDKontr, 0 for Pozycje, and false for both flags. For example, JK = -1 keeps the
        /// short read from CommonInfo.CurrentIDContext, while JK = 0 replaces it. A null RokObr is
        /// not equal to string.Empty, so it overwrites the default with null.
        /// </summary>
        public F_NalZob_Kontr(short JK, string RokObr, int IDKontr, byte Pozycje, bool TylkoZatw, string TabOds, string TabOdsU, bool ZawszeU)
        {
            // Must run first, since every line below reads dgMain or its columns, which are
            // created by the designer code.
            InitializeComponent();

            if (RokObr != string.Empty)
                this._RokObr = RokObr;
            if (JK > -1)
                this._JK = JK;
            if (IDKontr > -1)
                this._IDKontr = IDKontr;
            if (Pozycje > 0)
                this._Pozycje = Pozycje;
            if (TylkoZatw)
                this._Zatw = true;
            if (TabOds != string.Empty)
                this._TabOds = TabOds;
            if (TabOdsU != string.Empty)
                this._TabOdsU = TabOdsU;
            if (ZawszeU)
                this._ZawszeU = true;

            // With AutoGenerateColumns off, only the designer columns are shown. Data columns that
            // have no matching grid column stay hidden but remain readable through bs, as
            // RefreshIt does with UID_R.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            // Only header cells are aligned here. Cell contents keep whatever style the designer
            // gave them.
            this.dgcWSK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcZZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWskN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataWystawieniaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataTabeli.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcPP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;    
            // dgcWSK and dgcDokSekr each get their own 9-point Font. Every header below is
            // assigned the same Font reference as dgcWSK rather than a new instance.
            this.dgcWSK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular, GraphicsUnit.Point);
            this.dgcDokSekr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular, GraphicsUnit.Point);
            this.dgcZZ.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcWskN.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcFaktura.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataWystawienia.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcFakturaK.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataWystawieniaK.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcTerminZaplaty.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataZaplaty.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataTabeli.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcWn.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcMa.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcVat.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcVatSP.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcWnW.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcMaW.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcWaluta.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcKurs.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcNrTabeli.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcKonto.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcTyp.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcNrDow.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataDow.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcDataKs.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcZatw.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcNazwaK.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcNazwaROR.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcNrPaczki.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;
            this.dgcPP.HeaderCell.Style.Font = this.dgcWSK.HeaderCell.Style.Font;

            // The store is keyed by this.Name, so it depends on the name the form already has at
            // this point.
            this.frmSettings = new FormSettingStore(this.Name);
            // Reads the "ColumnOrder" text saved for the current module, login and form name, with
            // string.Empty as the fallback. An empty result leaves the designer column order in
            // place.
            string SavedSortOrder = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty, -1);
            if (SavedSortOrder != string.Empty)
            {
                CommonInfo.DataGridSetColumnOrder(dgMain, SavedSortOrder);
            }

        }

        /// <summary>
        /// Unlike the constructor, this applies every argument to the controls as given, with no
        /// sentinel checks. Of the fields, it updates only _IDKontr. It then looks up the name for
        /// the id and runs Nalicz, so calling it refreshes the whole view for the new values.
        /// </summary>
        public void Ustaw(short JK, string RokObr, int IDKontr, byte Pozycje, bool TylkoZatw, string TabOds, string TabOdsU, bool ZawszeU)
        {
            tbKontr.Focus();
            cbRok.SelectedValue = RokObr;
            cbJedn.SelectedValue = JK;
            // Maps 1 to xR, 2 to xA and 3 to xN. Any other value, including 0 or 7, falls to xW.
            switch (Pozycje)
            {
                case 1:
                    xR.Checked = true;
                    break;
                case 2:
                    xA.Checked = true;
                    break;
                case 3:
                    xN.Checked = true;
                    break;
                default:
                    xW.Checked = true;
                    break;

            }
            xZatw.Checked = TylkoZatw;
            // Both tests match the same case, an empty string, which clears the selection. A null
            // TabOds fails the first test and then reaches TabOds.Length, which throws
            // NullReferenceException. The same holds for TabOdsU below.
            if (TabOds == string.Empty || TabOds.Length == 0)
                cbTabOds.SelectedItem = null;
            else
                cbTabOds.SelectedValue = TabOds;
            if (TabOdsU == string.Empty || TabOdsU.Length == 0)
                cbTabOdsU.SelectedItem = null;
            else
                cbTabOdsU.SelectedValue = TabOdsU;
            xZawszeU.Checked = ZawszeU;

            // The text box shows the raw number, so an id of -1 appears as "-1". NazwaKontr
            // receives the id together with an empty string.
            _IDKontr = IDKontr;
            tbKontr.Text = _IDKontr.ToString();
            NazwaKontr(_IDKontr, string.Empty);
            // Set before Nalicz so that the call made here runs with the flag already true.
            zmKontr = true;
            Nalicz();

        }

        /// <summary>
        /// Write-only property. The attribute tells the Windows Forms designer to serialize its
        /// value into designer code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Odsw
        {
            set
            {
                _Odsw = value;
            }
        }   

        /// <summary>
        /// Keeps the user on the same row across a reload. It reads two Guid keys from the current
        /// row, calls LoadData, and then searches the new data for the first key. If that row no
        /// longer exists, Find returns -1 and the position is left wherever LoadData put it.
        /// </summary>
        private void RefreshIt()
        {
            // Guid.Empty means "nothing remembered". It stays so when bs is empty or the column
            // holds DBNull.
            Guid miejsce = Guid.Empty;
            Guid miejscer = Guid.Empty;
            if (bs.Count > 0)
            {
                // bs.Count > 0 guarantees a current item, and with a DataTable source that item is
                // a DataRowView.
                DataRowView current = (DataRowView)bs.Current;
                if (current["UID_fktDowodyKsSzcz"] != DBNull.Value)
                    miejsce = (Guid)current["UID_fktDowodyKsSzcz"];
                if (current["UID_R"] != DBNull.Value)
                    miejscer = (Guid)current["UID_R"];
            }
            // The UID_R key is passed into LoadData together with 0. Only the UID_fktDowodyKsSzcz
            // key is used for repositioning afterwards.
            LoadData(0, miejscer);
            // Tests the grid's row count, not bs.Count. When the reload yields no rows, neither
            // the position nor the focus is changed.
            if (dgMain.Rows.Count > 0)
            {
                if (miejsce != Guid.Empty)
                {
                    // BindingSource.Find matches the property name without regard to case, so the
                    // spelling difference from UID_fktDowodyKsSzcz above still finds the column.
                    // Example: if the remembered row lands at index 12 after the reload,
                    // bs.Position becomes 12 and the grid selects it.
                    int index = bs.Find("UID_FktDowodyKsSzcz", miejsce);
                    if (index >= 0)
                        bs.Position = index;
                }
                dgMain.Focus();
            }
        }

        private void PrintIt()
        {
            // The as cast yields null when bs has no current item, and the method returns at once
            // in that case.
            DataRowView current = bs.Current as DataRowView;
            if (current == null)
                return;
        }
    }
}
