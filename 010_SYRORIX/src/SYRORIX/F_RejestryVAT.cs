/*
 * Declares the state of the F_RejestryVAT Windows Forms window. That state is one stored settings
 * object, three DataTables, one SqlDataAdapter, two boolean flags and the controls. The controls
 * are a BindingNavigator toolbar with navigation, add, edit, delete, filter, search, CSV export,
 * print, refresh and exit buttons, three custom combo boxes and labels, and a DataGridView with
 * typed text and check box columns. There are also a context menu's items and a group box with
 * three radio buttons. No member here runs code: every declaration is a field.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace SYRORIX {
    public partial class F_RejestryVAT : Form {
        /// <summary>
        /// Marked readonly, so the reference can only be assigned in a field initializer or a
        /// constructor and then stays the same object for the form's lifetime.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Three separate tables. As reference fields they are null until assigned, so any code
        /// reading them must run after they have been created.
        /// </summary>
        DataTable dtOkres;
        DataTable dtJedn;
        DataTable dtWykazRej;
        /// <summary>
        /// One adapter shared by the whole form. In Microsoft.Data.SqlClient an adapter fills
        /// DataTables through Fill and writes row changes back through Update, which needs insert,
        /// update or delete commands for the kinds of change present.
        /// </summary>
        SqlDataAdapter da;

        /// <summary>
        /// Both flags start false, since bool fields default to false, and keep that value until
        /// code sets them.
        /// </summary>
        bool Blokada;
        bool _Odsw;

        /// <summary>
        /// Typed as IContainer. Like every reference field here, it is null until assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A BindingNavigator moves the current position of the BindingSource it is given. Its
        /// count label, position text box and move buttons are declared right after it as separate
        /// fields.
        /// </summary>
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
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        /// <summary>
        /// The grid's columns are declared below as individual typed fields: text columns for most
        /// values and check box columns for yes-or-no values.
        /// </summary>
        private DataGridView dgMain;
        private ToolStripDropDownButton btnGridSetting;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private ImageList imgList;
        private gnComboBoxCtrlEx cbOkres;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private ToolStripButton btnSearch;
        private ToolStripLabel lFiltr;
        private Label lBlokada;
        private ToolStripSeparator toolStripSeparator2;
        private gnComboBoxCtrlEx cbWykazRej;
        private Label label2;
        private ToolStripMenuItem cmsOpcje_PodwF;
        private ToolStripMenuItem cmsOpcje_Kopia;
        private ToolStripMenuItem cmsOpcje_OkrDataZapl;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem cmsOpcje_KorF;
        private ToolStripMenuItem cmsOpcje_DowKsN;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem cmsOpcje_Dow;
        private ContextMenuStrip cmsOpcje;
        private GroupBox xOkr;
        private RadioButton xO;
        private RadioButton xW;
        private RadioButton xP;
        /// <summary>
        /// A drop-down button opens a list of items when clicked instead of raising a single
        /// action.
        /// </summary>
        private ToolStripDropDownButton btnPrint;
        private ToolStripMenuItem btnPrintZS;
        private ToolStripMenuItem btnPrintSS;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem btnPrintZZ;
        private ToolStripMenuItem btnPrntSZ;
        private Label lblSkad;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem cmsOpcje_ZamienWartosciWPolu;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem cmsOpcje_SprawdzWKAS;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcOznKSefSymbol;
        private DataGridViewTextBoxColumn dgcNrKSEF;
        private DataGridViewTextBoxColumn dgcPP1;
        private DataGridViewTextBoxColumn dgcIDKontrahenta;
        private DataGridViewTextBoxColumn dgcKontrahent;
        private DataGridViewTextBoxColumn dgcNIP;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcDataDostawy;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcNrDowodu;
        private DataGridViewTextBoxColumn dgcNrPaczki;
        private DataGridViewTextBoxColumn dgcFakturaK;
        private DataGridViewTextBoxColumn dgcPow;
        private DataGridViewTextBoxColumn dgcKwotaW;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        private DataGridViewTextBoxColumn dgcTerminZaplaty;
        private DataGridViewTextBoxColumn dgcSposobZaplaty;
        private DataGridViewTextBoxColumn dgcKosztyM;
        private DataGridViewTextBoxColumn dgcClo;
        private DataGridViewTextBoxColumn dgcPodatekI;
        private DataGridViewTextBoxColumn dgcAkcyza;
        /// <summary>
        /// A check box column shows each cell's boolean value as a check box rather than as text.
        /// </summary>
        private DataGridViewCheckBoxColumn dgcMP;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcDataOdK;
        private DataGridViewTextBoxColumn dgcDataDoK;
        private DataGridViewTextBoxColumn dgcDataWystawieniaK;
        private DataGridViewTextBoxColumn dgcDataSprzedazyK;
        private DataGridViewCheckBoxColumn dgcW2;
        private DataGridViewTextBoxColumn dgcTypZw;
        private DataGridViewTextBoxColumn dgcOpisZw;
        private DataGridViewTextBoxColumn dgcNRej;
        private DataGridViewTextBoxColumn dgcVatOkrSpr;
        private DataGridViewTextBoxColumn dgcTypJPKn;
        /// <summary>
        /// Thirteen check box columns numbered 01 to 13 follow in order, one field per number.
        /// </summary>
        private DataGridViewCheckBoxColumn dgcGTU_01;
        private DataGridViewCheckBoxColumn dgcGTU_02;
        private DataGridViewCheckBoxColumn dgcGTU_03;
        private DataGridViewCheckBoxColumn dgcGTU_04;
        private DataGridViewCheckBoxColumn dgcGTU_05;
        private DataGridViewCheckBoxColumn dgcGTU_06;
        private DataGridViewCheckBoxColumn dgcGTU_07;
        private DataGridViewCheckBoxColumn dgcGTU_08;
        private DataGridViewCheckBoxColumn dgcGTU_09;
        private DataGridViewCheckBoxColumn dgcGTU_10;
        private DataGridViewCheckBoxColumn dgcGTU_11;
        private DataGridViewCheckBoxColumn dgcGTU_12;
        private DataGridViewCheckBoxColumn dgcGTU_13;
        private DataGridViewCheckBoxColumn dgcSW;
        private DataGridViewCheckBoxColumn dgcEE;
        private DataGridViewCheckBoxColumn dgcTP;
        private DataGridViewCheckBoxColumn dgcTT_WNT;
        private DataGridViewCheckBoxColumn dgcTT_D;
        private DataGridViewCheckBoxColumn dgcMR_T;
        private DataGridViewCheckBoxColumn dgcMR_UZ;
        private DataGridViewCheckBoxColumn dgcI42;
        private DataGridViewCheckBoxColumn dgcI63;
        private DataGridViewCheckBoxColumn dgcB_SPV;
        private DataGridViewCheckBoxColumn dgcB_SPV_DOSTAWA;
        private DataGridViewCheckBoxColumn dgcB_MPV_PROWIZJA;
        private DataGridViewCheckBoxColumn dgcMPP;
        private DataGridViewCheckBoxColumn dgcIMP;
        private DataGridViewCheckBoxColumn dgcKorP;
        private DataGridViewTextBoxColumn dgcAktualizacja;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private ToolStripMenuItem cmsOpcje_PokazWizualizacjęKSeF;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem cmsOpcje_PokazXMLKseF;
    }
}
