/*
 * Holds the state and control fields of a Windows Forms editing window built as a partial class.
 * Plain fields keep two identifier Guids, the current row view, two flags, two Int16/Byte pairs
 * and five refresh markers. Six DataTables are each paired with a SqlDataAdapter, and five more
 * DataTables have no adapter. The remaining fields are controls: tab pages, grids with binding
 * navigators and toolbar buttons, and value boxes in three parallel sets. A byte-backed month enum
 * numbered 1 to 12 supplies month names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using FastReport;
using FastReport.Export.Pdf;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;

using gnCommonControls;

namespace TELDARO
{
    public partial class F_KartotekaP : Form
    {
        /// <summary>
        /// DataRowView wraps a single DataRow as seen through a DataView, so reading or editing
        /// through it touches that row of its underlying table.
        /// </summary>
        private System.Data.DataRowView drv;        
        /// <summary>
        /// Because the field is readonly, only a field initializer or a constructor of this class
        /// can assign it; any later code can read it but not replace it.
        /// </summary>
        private readonly Guid _UIDk;
        /// <summary>
        /// Unlike the readonly Guid above, this one can be reassigned at any point in the form's
        /// lifetime.
        /// </summary>
        private Guid _UIDkp;
        /// <summary>
        /// Like every bool field, these two start as false until code sets them.
        /// </summary>
        bool tak2;
        bool tak1;
        /// <summary>
        /// These two Int16/Byte pairs hold small numbers; Int16 spans -32768 to 32767 and Byte
        /// spans 0 to 255, so a value such as 12 fits in the Byte while one of 300 would not.
        /// </summary>
        Int16 _rrN;
        Byte _mmN;
        Int16 _rrS;
        Byte _mmS;
        // Month names for the last-run label (Par).
        private enum Mies : byte { styczeń = 1, luty, marzec, kwiecień, maj, czerwiec, lipiec, sierpień, wrzesień, październik, listopad, grudzień };
        /// <summary>
        /// The five Byte refresh markers start at 0, as all numeric fields do, and can hold values
        /// up to 255.
        /// </summary>
        Byte _odswD;                 //odswiezenie wiersza Dzierzawa
        Byte _odswN;                 //odswiezenie wiersza nalezy
        Byte _odswU;                 //odswiezenie wiersza Uzytkownik
        Byte _odswS;                 //odswiezenie wiersza Stawka
        Byte _odswDzi;               //odswiezenie wiersza Dzierżaw
        /// <summary>
        /// These five tables are declared without an adapter of their own, and their suffixes match
        /// the combo boxes cbRodzaj, cbSP, cbZF, cbRW and cbSK declared below.
        /// </summary>
        DataTable dtRodzaj;
        DataTable dtSP;
        DataTable dtZF;
        DataTable dtRW;
        DataTable dtSK;
        /// <summary>
        /// From here on, each DataTable is declared right before a SqlDataAdapter with the same
        /// suffix (none, N, D, S, U, Dz); an adapter's Fill loads rows into a table, and its Update
        /// sends a table's changed rows back through the adapter's commands.
        /// </summary>
        DataTable dt;
        private SqlDataAdapter da;
        DataTable dtN;
        private SqlDataAdapter daN;
        DataTable dtD;
        private SqlDataAdapter daD;
        DataTable dtS;
        private SqlDataAdapter daS;
        DataTable dtU;
        private SqlDataAdapter daU;
        DataTable dtDz;
        private SqlDataAdapter daDz;

        /// <summary>
        /// An IContainer holds components that are not controls, so they can be disposed together
        /// with the container.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private Button btnExit;
        private Button btnSave;
        private GroupBox gbFaKor;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa1;
        private gnTextBoxCtrl tbNumer;
        private Label lblNumer;
        private gnTextBoxCtrl tbNrKolejny;
        private Label lblNrKolejny;
        private Button btnRodzaj;
        private gnComboBoxCtrlEx cbRodzaj;
        /// <summary>
        /// The TabControl field is declared next to pages tP1 through tP6, and a seventh page, tP7,
        /// is declared further down with its own panel and description box.
        /// </summary>
        private TabControl tc1;
        private TabPage tP1;
        private TabPage tP2;
        private TabPage tP3;
        private TabPage tP4;
        private TabPage tP5;
        private TabPage tP6;
        private Panel panel2;
        private gnTextBoxCtrl tbNFabr;
        private Label lblNFabr;
        private gnDateTimePicker dtpDataProdukcji;
        private Label lblDataProdukcji;
        private Panel panel4;
        private gnTextBoxCtrl tbCharakterystyka;
        private Label lblCharaktrystyka;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private gnTextBoxCtrl tbLokalizacja;
        private Label lblLokalizacja;
        private gnTextBoxCtrl tbOE;
        private Button btnOE;
        private Panel panel11;
        private gnComboBoxCtrlEx cbSK;
        private Label lbl2;
        private Panel panel14;
        private Panel panel13;
        private Panel panel12;
        private gnComboBoxCtrlEx cbSP;
        private Label lblSP;
        private gnComboBoxCtrlEx cbZF;
        private Label lblZF;
        private Panel panel17;
        private Panel panel16;
        private Panel panel15;
        private gnComboBoxCtrlEx cbRW;
        private Label tblRW;
        /// <summary>
        /// Besides the purchase-value box, two more boxes sit in this block; their names point to
        /// an update text and a user name.
        /// </summary>
        private gnTextBoxCtrl tbWartZakupu;
        private Label lbl1;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Label lblOstNal;
        private Label lblInaczej;
        private Label lblKosztowo;
        private Label lbl4;
        private Panel panel22;
        /// <summary>
        /// The values come in three parallel sets: fields without a suffix, with suffix 1 and with
        /// suffix 2. Here each set has an inventory-value box and a write-off box, each placed on
        /// its own panel.
        /// </summary>
        private gnTextBoxCtrl tbUmorzenie2;
        private Panel panel23;
        private gnTextBoxCtrl tbWartInw2;
        private Panel panel20;
        private gnTextBoxCtrl tbUmorzenie1;
        private Panel panel21;
        private gnTextBoxCtrl tbWartInw1;
        private Panel panel19;
        private gnTextBoxCtrl tbUmorzenie;
        private Label label1;
        private Panel panel18;
        private gnTextBoxCtrl tbWartInw;
        private Label lbl6;
        private Button btnPrzelicz;
        /// <summary>
        /// This BindingNavigator carries the usual first, previous, position, next, last and count
        /// items, plus an edit button and a CSV export button.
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
        private ToolStripButton btnEditN;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The form declares five DataGridView fields: dgNal and dgDok here, then dgStawki, dgUz
        /// and dgDz, each followed by a BindingNavigator and its tool strip items.
        /// </summary>
        private DataGridView dgNal;
        private DataGridView dgDok;
        private BindingNavigator bindingNaviD;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnRefresh;
        private DataGridView dgStawki;
        private BindingNavigator bindingNaviS;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton8;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnAddA;
        private ToolStripButton btnEditA;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton14;
        private DataGridView dgUz;
        /// <summary>
        /// Despite the btn prefix, btnPrintU is declared as a BindingNavigator, and its navigation
        /// items follow; the separate ToolStripButton btnPrintUz appears further down.
        /// </summary>
        private BindingNavigator btnPrintU;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButton16;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnAddU;
        private ToolStripButton btnEditU;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButton21;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton toolStripButton22;
        /// <summary>
        /// Six text columns follow for the grid of user entries, ending with a document date and
        /// number.
        /// </summary>
        private DataGridViewTextBoxColumn dgcDataUz;
        private DataGridViewTextBoxColumn dgcUz;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcOsoba;
        private DataGridViewTextBoxColumn dgcDataDokUz;
        private DataGridViewTextBoxColumn dgcNrDokUz;
        /// <summary>
        /// Each of these grid toolbars has its own delete button; btnDeleteDz is declared later,
        /// beside the add and edit buttons of the dgDz toolbar.
        /// </summary>
        private ToolStripButton btnDelete;
        private ToolStripButton btnDeleteU;
        private ToolStripButton btnDeleteA;
        private TabPage tP7;
        private Panel panel24;
        private Label lblRozch;
        private TextBox tbOpis;
        /// <summary>
        /// The dgDz grid has seven text columns declared just below, running from a from/to date
        /// pair to a document date and number.
        /// </summary>
        private DataGridView dgDz;
        private BindingNavigator bindingNaviDz;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton11;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton19;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnAddDz;
        private ToolStripButton btnEditDz;
        private ToolStripButton btnDeleteDz;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton toolStripButton25;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton toolStripButton26;
        private DataGridViewTextBoxColumn dgcDzierzOd;
        private DataGridViewTextBoxColumn dgcDzierzDo;
        private DataGridViewTextBoxColumn dgcKomu;
        private DataGridViewTextBoxColumn dgcTakUm;
        private DataGridViewTextBoxColumn dgcTakAm;
        private DataGridViewTextBoxColumn dgcDataDokDz;
        private DataGridViewTextBoxColumn dgcNrDokDz;
        /// <summary>
        /// Four ToolStripMenuItem fields with suffixes R, C, M and K are declared right before the
        /// ToolStripSplitButton btnAdd; a split button shows such items in its drop-down part.
        /// </summary>
        private ToolStripMenuItem btnAdd_R;
        private ToolStripMenuItem btnAdd_C;
        private ToolStripMenuItem btnAdd_M;
        private ToolStripMenuItem btnAdd_K;
        private ToolStripSplitButton btnAdd;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintUz;
        private ToolStripButton btnPrintDz;
        private Panel panel25;
        /// <summary>
        /// A net-value box is added to each of the three parallel sets, again with no suffix,
        /// suffix 1 and suffix 2.
        /// </summary>
        private gnTextBoxCtrl tbNetto2;
        private Panel panel26;
        private gnTextBoxCtrl tbNetto1;
        private Panel panel27;
        private gnTextBoxCtrl tbNetto;
        private Label label2;
        /// <summary>
        /// This column group ends with a document date, a document number and a description.
        /// </summary>
        private DataGridViewTextBoxColumn dgcDataOperacji;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcZinw;
        private DataGridViewTextBoxColumn dgcZum;
        private DataGridViewTextBoxColumn dgcZinw1;
        private DataGridViewTextBoxColumn dgcZum1;
        private DataGridViewTextBoxColumn dgcZinw2;
        private DataGridViewTextBoxColumn dgcZum2;
        private DataGridViewTextBoxColumn dgcDataDokumentu;
        private DataGridViewTextBoxColumn dgcNumerDokumentu;
        private DataGridViewTextBoxColumn dgcOpis;
        private Button button1;
        private Label label6;
        private Label lblInaczej1;
        private Label lblKosztowo1;
        private Label label5;
        /// <summary>
        /// A third box is added to each parallel set, named tbOdl, tbOdl1 and tbOdl2.
        /// </summary>
        private gnTextBoxCtrl tbOdl2;
        private gnTextBoxCtrl tbOdl1;
        private gnTextBoxCtrl tbOdl;
        private Label label3;
        /// <summary>
        /// After a year and a month column, each parallel set repeats five columns (write-off, two
        /// depreciation columns and two change columns) with suffix none, 1 and 2, giving seventeen
        /// columns in all.
        /// </summary>
        private DataGridViewTextBoxColumn dgcRok;
        private DataGridViewTextBoxColumn dgcMiesiac;
        private DataGridViewTextBoxColumn dgcUmorzenie;
        private DataGridViewTextBoxColumn dgcAmortyzacja;
        private DataGridViewTextBoxColumn dgcAmortyzacjaN;
        private DataGridViewTextBoxColumn dgcZmInw;
        private DataGridViewTextBoxColumn dgcZmUm;
        private DataGridViewTextBoxColumn dgcUmorzenie1;
        private DataGridViewTextBoxColumn dgcAmortyzacja1;
        private DataGridViewTextBoxColumn dgcAmortyzacjaN1;
        private DataGridViewTextBoxColumn dgcZmInw1;
        private DataGridViewTextBoxColumn dgcZmUm1;
        private DataGridViewTextBoxColumn dgcUmorzenie2;
        private DataGridViewTextBoxColumn dgcAmortyzacja2;
        private DataGridViewTextBoxColumn dgcAmortyzacjaN2;
        private DataGridViewTextBoxColumn dgcZmInw2;
        private DataGridViewTextBoxColumn dgcZmUm2;
        /// <summary>
        /// A date column starts the rate grid's columns, and each of the three parallel sets then
        /// repeats five columns for code, rate, an IS value, a rate-change indicator and a method.
        /// </summary>
        private DataGridViewTextBoxColumn dgcDataA;
        private DataGridViewTextBoxColumn dgcKodA;
        private DataGridViewTextBoxColumn dgcStawkaA;
        private DataGridViewTextBoxColumn dgcISA;
        private DataGridViewTextBoxColumn dgcWskZwStawki;
        private DataGridViewTextBoxColumn dgcSposobA;
        private DataGridViewTextBoxColumn dgcKodA1;
        private DataGridViewTextBoxColumn dgcStawkaA1;
        private DataGridViewTextBoxColumn dgcISA1;
        private DataGridViewTextBoxColumn dgcWskZwStawki1;
        private DataGridViewTextBoxColumn dgcSposobA1;
        private DataGridViewTextBoxColumn dgcKodA2;
        private DataGridViewTextBoxColumn dgcStawkaA2;
        private DataGridViewTextBoxColumn dgcISA2;
        private DataGridViewTextBoxColumn dgcWskZwStawki2;
        private DataGridViewTextBoxColumn dgcSposobA2;
    }
}
