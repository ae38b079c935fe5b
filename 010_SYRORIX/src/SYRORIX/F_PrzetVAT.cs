/*
 * Sets up a Windows Forms window with two grids and declares the state the rest of the class works
 * with. Each grid is bound to its own BindingSource, which sits next to its own DataTable. The
 * constructor runs InitializeComponent, keeps the type argument and opens a settings store keyed
 * by the form's Name. It then restyles the column headers of both grids. Most per-grid state comes
 * in numbered pairs (adapter, table, binding source, date, account mask, day count, two selector
 * bytes), so code written for one grid usually has a twin for the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using TalnoNor;
using FastReport;
using lanroVio;
using FastReport.Export.Pdf;
using System.ComponentModel;


namespace SYRORIX
{
    public partial class F_PrzetVAT : Form
    {
        /// <summary>
        /// Typ defaults to "Z", the same value _Typ is initialised with, so calling without an
        /// argument leaves the field as it was.
        /// </summary>
        public F_PrzetVAT(string Typ = "Z")
        {
            // Must come first: the grid and column fields styled below are null until they are
            // assigned, and using one earlier would throw NullReferenceException.
            InitializeComponent();

            _Typ = Typ;

            // Name is read after InitializeComponent, so the store key reflects any name set
            // during control setup.
            frmSettings = new FormSettingStore(Name);

            // Only bs1 is assigned here; the table behind it is supplied elsewhere.
            dgMain1.DataSource = bs1;
            // With auto-generation off, the grid shows only its predefined columns, and extra
            // table columns stay hidden.
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);

            // Only header cells are styled; the alignment of the data cells is left untouched.
            dgcDniP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // One 10-point regular Font in the grid's font family is created here and shared by
            // reference with the header cells of the other first-grid columns below.
            dgcNz.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
            dgctak.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNazwaK.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNIP.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDniP.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

            // Same wiring as the first grid, with bs2 in place of bs1.
            dgMain2.DataSource = bs2;
            dgMain2.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain2, true);

            dgcDataZ2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcDataWystawienia2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTerminZaplaty2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNz2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // dgcZapl2 gets centred alignment only; it is the one column ending in 2 left out of
            // the font assignments below, so its header keeps the default font.
            dgcZapl2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNadalP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDniNadalP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwotaP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDniP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // dgcNz2 gets its own Font object, while the following headers copy dgcNz's font. Both
            // are built from dgMain1's family at 10 points regular, so the headers render alike.
            dgcNz2.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
            dgctak2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataZ2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNadalP2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDniNadalP2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataWystawienia2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTerminZaplaty2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcFaktura2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDKontrahenta2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNazwaK2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNIP2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaP2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDniP2.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

        }

        #region Zmienne
        /// <summary>
        /// Created in the constructor and keyed by the form's Name.
        /// </summary>
        FormSettingStore frmSettings;
        SqlDataAdapter da1;
        SqlDataAdapter da2;
        DataTable dtJedn;
        DataTable dtTypD;
        DataTable dtRej;
        DataTable dtGVat;
        DateTime _DataOd;
        DateTime _DataDo;
        byte _Zatw1;
        byte _Kolejnosc1;
        byte _Zatw2;
        byte _Kolejnosc2;
        bool _Blokada;
        byte wskTyp;
        /// <summary>
        /// The binding sources are readonly because the grids hold them as DataSource from the
        /// constructor on; dt1 and dt2 are not readonly, so they can be replaced.
        /// </summary>
        readonly BindingSource bs1 = new BindingSource();
        DataTable dt1 = new DataTable();
        readonly BindingSource bs2 = new BindingSource();
        DataTable dt2 = new DataTable();
        System.Guid _UID = System.Guid.Empty;
        /// <summary>
        /// _OkrSpr, _RokObr and _JK are copied from CommonInfo when the form is created, before the
        /// constructor body runs; later changes to CommonInfo do not reach an open form.
        /// </summary>
        readonly string _OkrSpr = CommonInfo.CurrentStringContext;
        readonly string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws if the context value does not fit a short (-32768 to 32767). The
        /// exception escapes the field initializer, so the form cannot be constructed.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Both dates take the moment of creation, time of day included, not just the calendar
        /// date.
        /// </summary>
        DateTime _Data1 = DateTime.Now;
        string _Konta1 = "";
        /// <summary>
        /// _DniOd1 and its twin _DniOd2 both start at 150.
        /// </summary>
        short _DniOd1 = 150;
        DateTime _Data2 = DateTime.Now;
        string _Konta2 = "";
        short _DniOd2 = 150;
        bool _Start = true;
        /// <summary>
        /// Set to "Z" here and then overwritten in the constructor; being readonly, it can change
        /// only during construction.
        /// </summary>
        readonly string _Typ = "Z";
        #endregion

        #region Kontrolki
        /// <summary>
        /// Plain private control references; the constructor reads the grid and column ones right
        /// after InitializeComponent.
        /// </summary>
        IContainer components;
        Panel panTopMain;
        gnComboBoxCtrlEx cbJedn;
        Label lblMiesiac;
        TabControl Tc1;
        TabPage Tkm;
        TabPage Tkp;
        DataGridView dgMain1;
        BindingNavigator bindingNavi1;
        ToolStripLabel bindingNavigatorCount;
        ToolStripButton bindingNaviMoveFirst;
        ToolStripSeparator sep1;
        ToolStripButton bindingNaviMovePrevious;
        ToolStripTextBox bindingNaviPosition;
        ToolStripSeparator sep2;
        ToolStripButton bindingNaviMoveNext;
        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator sep3;
        ToolStripSeparator sep4;
        ToolStripButton btnExportToCSV1;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton btnExit1;
        ToolStripSeparator sep6;
        ToolStripButton btnR;
        ToolStripSeparator toolStripSeparator5;
        ToolStripButton btnPm;
        ToolStripButton btnPDm;
        ToolStripSeparator toolStripSeparator2;
        Panel panel1;
        BindingNavigator bindingNavi2;
        ToolStripLabel toolStripLabel1;
        ToolStripButton toolStripButton1;
        ToolStripSeparator toolStripSeparator3;
        ToolStripButton toolStripButton2;
        ToolStripTextBox toolStripTextBox1;
        ToolStripSeparator toolStripSeparator4;
        ToolStripButton toolStripButton3;
        ToolStripButton toolStripButton4;
        ToolStripSeparator toolStripSeparator6;
        ToolStripButton btnPp;
        ToolStripSeparator toolStripSeparator8;
        ToolStripButton btnPDp;
        ToolStripSeparator toolStripSeparator9;
        ToolStripButton btnExportToCSV2;
        ToolStripSeparator toolStripSeparator10;
        ToolStripButton btmExit2;
        ToolStripSeparator toolStripSeparator11;
        Panel panel2;
        gnTextBoxCtrl tbDniOd1;
        Label label4;
        gnComboBoxCtrlEx cbKolejnosc1;
        Label label3;
        gnComboBoxCtrlEx cbZatw1;
        Label lblWyb1;
        gnTextBoxCtrl tbMaskiKont1;
        Button btnMaskiKont1;
        gnDateTimePicker dtpData1;
        Label label2;
        gnTextBoxCtrl tbDniOd2;
        Label label1;
        gnComboBoxCtrlEx cbKolejnosc2;
        Label label6;
        gnComboBoxCtrlEx cbZatw2;
        Label label7;
        gnTextBoxCtrl tbMaskiKont2;
        Button btnMaskiKont2;
        gnDateTimePicker dtpData2;
        Label label8;
        DataGridView dgMain2;
        /// <summary>
        /// The constructor gives shared header fonts to the ten columns without a 2 suffix and to
        /// thirteen of the fourteen with one.
        /// </summary>
        DataGridViewTextBoxColumn dgctak;
        DataGridViewTextBoxColumn dgcKwota;
        DataGridViewTextBoxColumn dgcDniP;
        DataGridViewTextBoxColumn dgcDataWystawienia;
        DataGridViewTextBoxColumn dgcTerminZaplaty;
        DataGridViewTextBoxColumn dgcNz;
        DataGridViewTextBoxColumn dgcFaktura;
        DataGridViewTextBoxColumn dgcIDKontrahenta;
        DataGridViewTextBoxColumn dgcNazwaK;
        DataGridViewTextBoxColumn dgcNIP;
        DataGridViewTextBoxColumn dgctak2;
        DataGridViewTextBoxColumn dgcZapl2;
        DataGridViewTextBoxColumn dgcDataZ2;
        DataGridViewTextBoxColumn dgcNadalP2;
        DataGridViewTextBoxColumn dgcDniNadalP2;
        DataGridViewTextBoxColumn dgcDataWystawienia2;
        DataGridViewTextBoxColumn dgcTerminZaplaty2;
        DataGridViewTextBoxColumn dgcNz2;
        DataGridViewTextBoxColumn dgcFaktura2;
        DataGridViewTextBoxColumn dgcIDKontrahenta2;
        DataGridViewTextBoxColumn dgcNazwaK2;
        DataGridViewTextBoxColumn dgcNIP2;
        DataGridViewTextBoxColumn dgcKwotaP2;
        DataGridViewTextBoxColumn dgcDniP2;
        /// <summary>
        /// tPaczka and the controls declared after it are not touched by the constructor.
        /// </summary>
        TabPage tPaczka;
        Label label9;
        Label lblPaczka;
        gnTextBoxCtrl tbKontoMa;
        Button btnKontoMa;
        gnTextBoxCtrl tbKontoWn;
        Button btnKontoWn;
        gnComboBoxCtrlEx cbTypD;
        Label label11;
        gnDateTimePicker dtpDataDow;
        Label label10;
        gnDateTimePicker dtpDataOper;
        Label label13;
        gnDateTimePicker dtpDataKs;
        Label label12;
        gnComboBoxCtrlEx cbGrupaVAT;
        Label label15;
        gnComboBoxCtrlEx cbRejestr;
        Label label14;
        Button btnRezygnuje;
        Button btnSave;
        Label lblCzekaj;
        Label lblPaczka1;
        Label lblPaczka2;
        Label label5;
        #endregion


    }


}
