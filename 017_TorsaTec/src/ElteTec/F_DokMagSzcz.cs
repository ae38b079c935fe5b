/*
 * Holds the per-instance state and the control references of a Windows Forms window for a document
 * header and its item grid. The configuration flags, dates and default currency are readonly, so
 * they can only be set during construction and stay fixed for the life of the window. The lock
 * flags, payer identifier, creation type, adapters and data tables can change while the form is
 * open. Keeping the lookup tables and controls as fields lets every method of the class reach them
 * without passing them around.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using gnCommonControls;
using lanroVio;

using GUSLib;

namespace ElteTec
{
    /// <summary>
    /// Dokument magazynowy - szczegóły
    /// </summary>
    public partial class F_DokMagSzcz : Form
    {
        #region Form - Locals

        /// <summary>
        /// Settingi grida oraz komponentow z ekranu
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Uses MaskedTextBox mask syntax: '0' requires a digit, 'A' requires a letter or digit,
        /// and '-' is a literal. The input must therefore be ten digits, two alphanumerics and six
        /// digits, twelve alphanumerics, and two alphanumerics, with dashes between the groups, for
        /// 35 characters in total.
        /// </summary>
        private const string _KSEFmask = "0000000000-AA000000-AAAAAAAAAAAA-AA";

        /// <summary>
        /// Like every readonly flag here, its value is fixed once construction finishes, so picking
        /// up a changed setting needs a new form instance.
        /// </summary>
        readonly bool wypelniajSkladowe;

        /// <summary>Czy przenosić składowe w WZ?</summary>
        readonly bool przenoscSkladoweNaWZ;

        readonly bool _prowadziPartie;

        /// <summary>
        /// Unlike _prowadziPartie above, this is not readonly, so any method of the form may change
        /// it after construction.
        /// </summary>
        bool   _kartotekaPalet;

        /// <summary>Dokument jest zablokowany.</summary>
        bool docIsLocked;

        /// <summary>
        /// Starts false, as every unassigned bool field does, and stays writable while the form is
        /// open.
        /// </summary>
        bool niePytajBlokadaFaktura;

        readonly bool oplataSk;

        /// <summary>Domyslna waluta</summary>
        readonly string domyslnaWaluta;

        /// <summary>Pozycje w dokumencie.</summary>
        DataTable dtListaPozycji;
        
        /// <summary>
        /// Readonly and non-nullable, so if construction never assigns it, it keeps
        /// DateTime.MinValue.
        /// </summary>
        readonly DateTime dataOkOd;

        readonly DateTime dataOkDo;

        /// <summary>
        /// Null means there is no value. Lifted comparisons against null return false, so a test
        /// such as date &lt;= dataBlokady is false when this is null and never throws.
        /// </summary>
        readonly DateTime? dataBlokady;

        /// <summary>Identyfikator płatnika</summary>
        int IDPlatnika;

        TypTworzeniaDok _typTworzeniaDok;

        /// <summary>
        /// A SqlDataAdapter's Fill loads query rows into a DataTable, and its Update writes the
        /// table's added, changed and deleted rows back through its insert, update and delete
        /// commands, so each adapter must stay alive as long as its table may still be saved.
        /// </summary>
        SqlDataAdapter da;
        SqlDataAdapter daDetail;

        readonly bool PokazujAkronimMD;

        /// <summary>
        /// A DataRowView wraps one row of a DataView. Edits made through it reach the underlying
        /// DataRow, and they become final when EndEdit is called.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// These tables are fields rather than locals, so their contents outlive the method that
        /// loads them and stay available to any later method or bound control.
        /// </summary>
        DataTable dtSposobyZaplaty;
        DataTable dtKodRodzTransp;
        DataTable dtKodTransWewn;
        DataTable dtKodWarDostaw;
        DataTable dtMagMM;
        DataTable dtWaluta;
        DataTable dtKursyWalut;
        #endregion

        #region Form - Controls

        /// <summary>
        /// Components added to an IContainer are disposed together with it, which matters for
        /// non-control components such as ErrorProvider, ToolTip and ImageList.
        /// </summary>
        IContainer components;
        Panel panTop;
        Panel panSzcz;
        Panel panInfo;
        Label lblInfo;
        DataGridView dgMain;
        /// <summary>
        /// A BindingNavigator moves the position of its BindingSource, and its standard items show
        /// that position and the row count. It does nothing until it has a binding source.
        /// </summary>
        BindingNavigator bindingNavi;
        ToolStripLabel bindingNavigatorCount;
        ToolStripButton bindingNaviMoveFirst;
        ToolStripSeparator sep1;
        ToolStripButton bindingNaviMovePrevious;
        ToolStripTextBox bindingNaviPosition;
        ToolStripSeparator sep2;
        ToolStripButton bindingNaviMoveNext;
        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator sep3;
        /// <summary>
        /// A ToolStripSplitButton raises its own ButtonClick when its main part is clicked,
        /// separately from the Click events of the menu items in its drop-down.
        /// </summary>
        ToolStripSplitButton btnAdd;
        ToolStripButton btnEdit;
        ToolStripButton btnDelete;
        ToolStripSeparator sep4;
        ToolStripButton btnFilter;
        ToolStripButton btnExportToCSV;
        ToolStripSeparator toolStripSeparator1;
        ToolStripDropDownButton btnGridSetting;
        ToolStripSeparator sep5;
        /// <summary>
        /// An ErrorProvider shows an icon beside a control once SetError is given non-empty text,
        /// and the icon goes away when the text is set back to an empty string.
        /// </summary>
        ErrorProvider errorProv;
        FlowLayoutPanel flpHeader;
        Panel panKeys;
        Button btnExitForm;
        Button btnSaveHdrData;
        ImageList imgList;
        CheckBox chbMore;
        GroupBox gbFaZa;
        Label lblZDnia;
        gnTextBoxCtrl tbNrFaktury;
        Label lblNrFaZak;
        gnDateTimePicker dtpTerminZaplaty;
        Label lblDoDnia;
        gnComboBoxCtrl cbSposobZaplaty;
        Label lblSposobZaplaty;
        gnDateTimePicker dtpDataFaktury;
        GroupBox gbDokument;
        gnTextBoxCtrl tbIDOdbiorcy;
        Button btnKlientAdd;
        Button btnKlient;
        gnDateTimePicker dtpDataWystawienia;
        Label lblDataWystawienia;
        gnTextBoxCtrl tbNrDokum;
        Button btnNr;
        Panel panNrZamowienia;
        gnTextBoxCtrl tbNrZamowienia;
        Button btnNrZamowienia;
        Label lblWaluta;
        gnComboBoxCtrl cbWaluta;
        Button btnAddKurs;
        GroupBox gbDNW;
        gnComboBoxCtrlEx cbKodTransportu;
        Label lblKodTransportu;
        gnComboBoxCtrlEx cbKodTransakcji;
        Label lblKodTransakcji;
        gnComboBoxCtrlEx cbKodDostawy;
        Label lblKodDostawy;
        Label lblNazwaFirmy;
        /// <summary>
        /// A ToolTip keeps one hint text per control, assigned with SetToolTip.
        /// </summary>
        ToolTip toolTip;
        gnDateTimePicker dtpDataTabeli;
        gnComboBoxCtrlEx cbKurs;
        Label lblKurs;
        Panel panSuma;
        Label lblZamZDnia;
        gnTextBoxCtrl tbZamDostawaNa;
        Label lblZamDostawa;
        gnTextBoxCtrl tbZamZDnia;
        Panel panNrZamowieniaWlasnego;
        gnTextBoxCtrl tbZamWlasneDostawaNa;
        Label lblZamWlasneDostawa;
        gnTextBoxCtrl tbZamWlasneZDnia;
        Label lblZamWlasneZDnia;
        gnTextBoxCtrl tbNrZamowieniaWlasnego;
        Button btnNrZamWlasnego;
        Panel panMagMM;
        Label lblMagNr;
        gnTextBoxCtrl tbDataWystawieniaMM;
        Label lblDataDokMM;
        gnTextBoxCtrl tbNrDokumMM;
        Label lblNrDokumMM;
        gnComboBoxCtrl cbMagMM;
        /// <summary>
        /// Another split button: clicking its main part and clicking one of its menu items are
        /// handled as separate events.
        /// </summary>
        ToolStripSplitButton btnRenumberItems;
        ToolStripMenuItem btnAdd_DodajPozycje;
        ToolStripMenuItem btnAdd_SkopiujZDokumentu;
        ToolStripMenuItem btnAdd_MaterialyZReceptury;
        Panel panObiektEw;
        Label lblObiektEwNazwa;
        gnTextBoxCtrl tbObiektEw;
        Button btnObiektEw;
        ToolStripSplitButton btnPrint;
        Panel panMiejsceDostawy;
        Label lblMiejsceDostawyInfo;
        gnTextBoxCtrl tbIDMiejscaDost;
        Button btnAddMiejsceDost;
        Button btnMiejsceDostawy;
        ToolStripButton btnWeight;
        ToolStripMenuItem btnPrint_DrukujDokument;
        ToolStripMenuItem btnPrint_DrukujCennik;
        Panel panOpis;
        Label lblOpis;
        gnTextBoxCtrl tbOpis;
        Panel panNrWZ;
        Label lblNrWZ;
        gnTextBoxCtrl tbNrWZ;
        Panel panel1;
        gnTextBoxCtrl tbAktualizacja;
        gnTextBoxCtrl tbUzytkownik;
        Button btnGenNrFaZa;
        Button btnRejestrVAT;
        ToolStripMenuItem btnPrint_HDI;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem btnAdd_ImportZKolektoraCipherLab;
        ToolStripSplitButton btnPrintLabel;
        ToolStripMenuItem btnPrintLabel_EtLog;
        ToolStripMenuItem btnPrintLabel_EtCen;
        Label lblDWMiejsce;
        gnTextBoxCtrl tbDWMiejsce;
        Button btnNrZamKlienta_Add;
        Panel panAwizo;
        Button btnAwizo_Add;
        gnTextBoxCtrl tbAwizoPlanData;
        Label label1;
        gnTextBoxCtrl tbAwizoData;
        Label label2;
        gnTextBoxCtrl tbAwizo;
        Button btnAwizo;
        ToolStripSplitButton btnRozpiszKwote;
        ToolStripMenuItem btnRenumberItems_Lp;
        ToolStripMenuItem btnRenumberItems_WKIndeks;
        ToolStripMenuItem btnRenumberItems_Nazwa;
        ToolStripMenuItem btnAdd_ImportP88XML;
        LinkLabel lblStatusVAT;
        PictureBox imgVATStatus;
        ImageList imgListVATSts;
        ToolStripSplitButton btnRabat;
        ToolStripMenuItem btnAddRabat;
        ToolStripMenuItem btnAddRabatKaskadowo;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem btnZresetujRabat;
        ToolStripMenuItem btnPrint_DrukujSpecyfikacje;
        ToolStripMenuItem btnAdd_ImportZBufora;
        ToolStripMenuItem btnRozpiszKwote_DoCen;
        ToolStripMenuItem btnRozpiszKwote_DoIlosci;
        Label lblDniTerminInfo;
        Label lblDniTermin;
        gnTextBoxCtrl tbDniTermin;
        ToolStripMenuItem btnAdd_MaterialyZRecepturyOW;
        Button btnKlientInfo;
        ToolStripSeparator toolStripMenuItem2;
        ToolStripMenuItem btnZresetujDoCennika;
        /// <summary>
        /// Typed column fields let code refer to grid columns directly instead of looking them up
        /// by name string, which fails only at run time.
        /// </summary>
        DataGridViewTextBoxColumn dgcLP;
        DataGridViewTextBoxColumn dgcWK;
        DataGridViewTextBoxColumn dgcIndeks;
        DataGridViewTextBoxColumn dgcNazwa;
        DataGridViewTextBoxColumn dgcIlosc;
        DataGridViewTextBoxColumn dgcVAT;
        DataGridViewTextBoxColumn dgcCenaDok;
        DataGridViewTextBoxColumn dgcUpust;
        DataGridViewTextBoxColumn dgcCenaPoUp;
        DataGridViewTextBoxColumn dgcWartosc;
        DataGridViewTextBoxColumn dgcWartoscZVAT;
        DataGridViewTextBoxColumn dgcCenaEwid;
        DataGridViewTextBoxColumn dgcWartoscEwid;
        DataGridViewTextBoxColumn dgcNrPartii;
        DataGridViewTextBoxColumn dgcTerminPrzydDoSpoz;
        DataGridViewTextBoxColumn dgcNrZlecenia;
        ToolStripMenuItem btnUstawCeneNarzut;
        gnTextBoxCtrl tbNrListu;
        Label lblNrListu;
        gnTextBoxCtrl tbSpedytor;
        Label lblSpedytor;
        ToolStripSeparator toolStripMenuItem3;
        ToolStripMenuItem btnPrint_WykazMaterialow;
        ToolStripMenuItem btnAdd_IndkesyPrzypisaneDoZlec;
        gnTextBoxCtrl tbAwizoOczekDost;
        Label lblAwizo_OczekDostNa;
        Button btnScanDoc;
        ToolStripMenuItem btnAdd_WybierzDostawy;
        ToolStripSeparator btnPrintLabelSep;
        ToolStripMenuItem btnPrintLabel_EtLogGraf;
        ToolStripMenuItem btnPrint_WykazMaterialowPWRW;
        gnTextBoxCtrl tbPrzyg_Data;
        gnTextBoxCtrl tbPrzyg_Przez;
        gnComboBoxCtrl cbOznKSeF;
        /// <summary>
        /// A MaskedTextBox checks each keystroke against a mask string of the kind held in
        /// _KSEFmask. Its MaskCompleted property is true only when every required position is
        /// filled.
        /// </summary>
        MaskedTextBox mtbNrKSeF;

        #endregion
    }
}
