/*
 * Prepares a Windows Forms window of four data grids: three main grids (dgMain1, dgMain2, dgMain3)
 * and a detail grid (dgDetail1). Each grid is bound to its own BindingSource and shows only the
 * columns built by InitializeComponent. At construction the form takes a period string and a
 * numeric unit ID from CommonInfo and creates a FormSettingStore keyed by the form's Name. The
 * constructor then styles the grid headers: check-box and date columns are centred, numeric
 * columns are right-aligned, and each grid's headers share one 10-point font. The adapters, tables
 * and flag fields are declared here but are not filled or read by the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GUSLib;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Runtime.InteropServices;
using gnCommonControls;
using FastReport;
using FastReport.Utils;
using lanroVio;
using System.Data.Common;
using System.Windows.Forms.VisualStyles;

namespace SYRORIX
{
    public partial class F_KosztyOkr : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this string is read from
        /// CommonInfo once, when the form object is created. Later changes to the context do not
        /// reach an open form.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        /// <summary>
        /// Convert.ToInt16 throws an OverflowException for a numeric value outside -32768..32767.
        /// Because this is a field initializer, that exception makes the whole form constructor
        /// fail before InitializeComponent runs.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Starts as String.Empty rather than null, so code that reads it before assigning it gets
        /// an empty string.
        /// </summary>
        String _OkrSprN = String.Empty;


        /// <summary>
        /// Four adapters are declared, paired by suffix with the grids and tables (1, D1, 2, 3).
        /// The constructor leaves them all null.
        /// </summary>
        private SqlDataAdapter da1;
        private SqlDataAdapter daD1;
        private SqlDataAdapter da2;
        private SqlDataAdapter da3;
        /// <summary>
        /// These tables are separate from dt1, dtD1, dt2 and dt3 below. They are declared without
        /// initializers, so they stay null until assigned.
        /// </summary>
        private DataTable dtOkr;
        private DataTable dtJedn;
        private DataTable dtCo1;
        private DataTable dtCo2;
        /// <summary>
        /// As a Byte the flag can only hold 0..255, and it starts at 0.
        /// </summary>
        private Byte _Co1 = 0;      //Aktualizacja Fin
        private Byte _Co2 = 0;      //Aktualizacja Ewi

        /// <summary>
        /// Guid.Empty (all zeros) is the starting value until something assigns this field.
        /// </summary>
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// Because bs1 is readonly, the same BindingSource instance stays attached to dgMain1 for
        /// the form's lifetime. New data has to be supplied through bs1's own DataSource, not by
        /// replacing bs1.
        /// </summary>
        private readonly BindingSource bs1 = new BindingSource();
        /// <summary>
        /// Created empty at construction, so the field is never null even before any data is
        /// loaded.
        /// </summary>
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Unlike bs1, bs2 and bs3, this field is not readonly. Assigning it a new BindingSource
        /// would leave dgDetail1 bound to the old instance unless the grid's DataSource is set
        /// again.
        /// </summary>
        BindingSource bsD1 = new BindingSource();
        DataTable dtD1 = new DataTable();
        private readonly BindingSource bs2 = new BindingSource();
        DataTable dt2 = new DataTable();
        private readonly BindingSource bs3 = new BindingSource();
        DataTable dt3 = new DataTable();

        /// <summary>
        /// Readonly and assigned only in the constructor, after InitializeComponent, so the store
        /// is keyed by whatever Name the form has at that point.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Container for designer-created components such as the context menu, so they can be
        /// disposed together with the form.
        /// </summary>
        private IContainer components;
        private Panel panTopMain;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private TabControl Tc1;
        private TabPage Ts1;
        private TabPage Ts2;
        private Panel panel1;
        private gnComboBoxCtrlEx cbCo2;
        private gnComboBoxCtrlEx cbCo1;
        private Label label1;
        private Panel panel2;
        private gnComboBoxCtrlEx cbOkr;
        private Label label2;
        private BindingNavigator bindingNavi2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnExit2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh2;
        private DataGridView dgMain2;
        private ToolStripButton btnFilter2;
        private SplitContainer splitContainer;
        private DataGridView dgMain1;
        private BindingNavigator bindingNavi1;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd1;
        private ToolStripButton btnEdit1;
        private ToolStripButton btnDelete1;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter1;
        private ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh1;
        private DataGridView dgDetail1;
        private Panel panTopDetail;
        private BindingNavigator bindingNavi1_2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton12;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnEdit1_2;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnExportToCSV1_2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnExit1_2;
        private ToolStripSeparator toolStripSeparator18;
        private Label lblDowod;
        private DataGridViewTextBoxColumn dgcOkrSpr1D;
        private DataGridViewTextBoxColumn dgcnRaty1D;
        private DataGridViewTextBoxColumn dgcRata1D;
        private DataGridViewTextBoxColumn dgcKwota1D;
        private DataGridViewTextBoxColumn dgcOE1D;
        private BindingNavigator bindingNavi3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton6;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnExportToCSV3;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton btnExit3;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton btnRefresh3;
        private DataGridView dgMain3;
        private Label lblOstNal;
        private DataGridViewCheckBoxColumn dgcZatw3;
        private DataGridViewTextBoxColumn dgcNrPaczki3;
        private DataGridViewTextBoxColumn dgcTyp3;
        private DataGridViewTextBoxColumn dgcOpis3;
        private DataGridViewTextBoxColumn dgcDataOtwarcia3;
        private DataGridViewTextBoxColumn dgcUzytkownik3;
        private DataGridViewCheckBoxColumn dgcArch1;
        private DataGridViewCheckBoxColumn dgcRozl1;
        private DataGridViewTextBoxColumn dgcLp1;
        private DataGridViewTextBoxColumn dgcTresc1;
        private DataGridViewTextBoxColumn dgcKwota1;
        private DataGridViewTextBoxColumn dgcOkrSpr1;
        private DataGridViewTextBoxColumn dgcOkrSprP1;
        private DataGridViewTextBoxColumn dgcRata11;
        private DataGridViewTextBoxColumn dgcRata21;
        private DataGridViewTextBoxColumn dgcRata31;
        private DataGridViewTextBoxColumn dgcnRaty1;
        private DataGridViewTextBoxColumn dgcaKoszt1;
        private DataGridViewTextBoxColumn dgcNetto1;
        private DataGridViewTextBoxColumn dgciRat1;
        private DataGridViewTextBoxColumn dgcOkrSprK1;
        private DataGridViewTextBoxColumn dgcKontoWn1;
        private DataGridViewTextBoxColumn dgcKontoMa1;
        private DataGridViewTextBoxColumn dgcTyp1;
        private DataGridViewTextBoxColumn dgcOE1;
        private DataGridViewCheckBoxColumn dgcOEpozab1;
        /// <summary>
        /// Context menu with three items and a separator.
        /// </summary>
        private ContextMenuStrip cmsOpcje;
        private ToolStripMenuItem cmsOpcje_Przelicz;
        private ToolStripMenuItem cmsOpcje_Arch;
        private ToolStripMenuItem cmsOpcje_Rozl;
        private Button btnNalicz;
        private ToolStripSeparator toolStripMenuItem1;
        private DataGridViewTextBoxColumn dgcLp2;
        private DataGridViewTextBoxColumn dgcTresc2;
        private DataGridViewTextBoxColumn dgcRata2;
        private DataGridViewTextBoxColumn dgcnRaty2;
        private DataGridViewTextBoxColumn dgciRat2;
        private DataGridViewTextBoxColumn dgcKwota2;
        private DataGridViewTextBoxColumn dgcNetto2;
        private DataGridViewTextBoxColumn dgcSumaK2;
        private DataGridViewTextBoxColumn dgcTyp2;
        private DataGridViewTextBoxColumn dgcOkrSprP2;
        private DataGridViewTextBoxColumn dgcRata12;
        private DataGridViewTextBoxColumn dgcOE2;
        /// <summary>
        /// Drop-down button holding three print menu items.
        /// </summary>
        private ToolStripDropDownButton btnPrint;
        private ToolStripMenuItem brnPrint1;
        private ToolStripMenuItem btnPrint2;
        private ToolStripMenuItem btnPrint3;
        private Button btnDowod;

        /// <summary>
        /// Builds the controls, creates the settings store, then binds each grid to its
        /// BindingSource and styles its headers. It loads no data and touches none of the adapters
        /// or tables.
        /// </summary>
        public F_KosztyOkr()
        {
            // Must run first: every later statement uses controls and columns that only exist
            // after this call, and this.Name is read afterwards.
            InitializeComponent();

            // Reads this.Name after InitializeComponent, so the settings are keyed by whatever
            // name that call set on the form.
            frmSettings = new FormSettingStore(this.Name);

            // bs1 has no data source yet, so binding before switching off AutoGenerateColumns adds
            // no generated columns. The grid keeps only the designer-defined columns.
            dgMain1.DataSource = bs1;
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);

            // Headers of the two check-box columns are centred over their boxes, and headers of
            // the numeric columns are right-aligned to sit over right-side values. Text columns
            // keep the default alignment.
            dgcArch1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRozl1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata31.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnRaty1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcaKoszt1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNetto1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgciRat1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font object is created from the grid's own font family at 10 points and then
            // shared by reference by the other header styles in this grid. Disposing or replacing
            // it through one column would affect every header that shares it.
            dgcLp1.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
            dgcArch1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcRozl1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKwota1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcOkrSpr1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcOkrSprP1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcRata11.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcRata21.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcRata31.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcnRaty1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcaKoszt1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcNetto1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgciRat1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKontoWn1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKontoMa1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcTyp1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcOE1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcOEpozab1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;

            // The detail grid follows the same pattern as dgMain1: bound to bsD1, designer columns
            // only, with the same double-buffering call.
            dgDetail1.DataSource = bsD1;
            dgDetail1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail1, true);

            // Only the amount, instalment and instalment-count headers are right-aligned here. The
            // period and the last column keep the default alignment.
            dgcKwota1D.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata1D.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnRaty1D.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A separate Font instance for the detail grid, built from dgDetail1's own font
            // family. It is not shared with dgMain1's headers.
            dgcOkrSpr1D.HeaderCell.Style.Font = new Font(dgDetail1.Font.Name, 10, FontStyle.Regular);
            dgcnRaty1D.HeaderCell.Style.Font = dgcOkrSpr1D.HeaderCell.Style.Font;
            dgcRata1D.HeaderCell.Style.Font = dgcOkrSpr1D.HeaderCell.Style.Font;
            dgcKwota1D.HeaderCell.Style.Font = dgcOkrSpr1D.HeaderCell.Style.Font;
            dgcOE1D.HeaderCell.Style.Font = dgcOkrSpr1D.HeaderCell.Style.Font;

            dgMain2.DataSource = bs2;
            dgMain2.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain2, true);

            // Eight numeric-looking headers of dgMain2 are right-aligned. dgcTresc2, dgcTyp2,
            // dgcOkrSprP2 and dgcOE2 keep the default.
            dgcLp2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnRaty2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgciRat2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNetto2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSumaK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRata12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // dgMain2 gets its own shared 10-point header font, taken from dgMain2's font family.
            dgcLp2.HeaderCell.Style.Font = new Font(dgMain2.Font.Name, 10, FontStyle.Regular);
            dgcTresc2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcRata2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcnRaty2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgciRat2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcKwota2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcNetto2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcSumaK2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcTyp2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcOkrSprP2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcRata12.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcOE2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;

            // Third grid, bound to the readonly bs3 in the same way as the other two main grids.
            dgMain3.DataSource = bs3;
            dgMain3.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain3, true);

            // In dgMain3 only the date header and the check-box header are centred, and no header
            // is right-aligned.
            dgcDataOtwarcia3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZatw3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The shared header font for dgMain3 is created on the check-box column and reused by
            // the five text columns of this grid.
            dgcZatw3.HeaderCell.Style.Font = new Font(dgMain3.Font.Name, 10, FontStyle.Regular);
            dgcNrPaczki3.HeaderCell.Style.Font = dgcZatw3.HeaderCell.Style.Font;
            dgcTyp3.HeaderCell.Style.Font = dgcZatw3.HeaderCell.Style.Font;
            dgcOpis3.HeaderCell.Style.Font = dgcZatw3.HeaderCell.Style.Font;
            dgcDataOtwarcia3.HeaderCell.Style.Font = dgcZatw3.HeaderCell.Style.Font;
            dgcUzytkownik3.HeaderCell.Style.Font = dgcZatw3.HeaderCell.Style.Font;
        }
    }
}
