/*
 * Builds the window that shows a table of records in a grid, and prepares its columns before the
 * user sees it. The constructor first lets the designer code create the controls, then binds the
 * grid to a binding source, turns off column generation, and gives the column headers a common
 * alignment and font. After that it creates the form's settings store and calls the column
 * selector. The fields below hold the binding source, the data table and the current context
 * values, which are read from CommonInfo once, when the form is created. The write-only Odsw
 * property lets other code set a value that is stored in a field declared in another part of this
 * class.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{

    public partial class F_RejestryVAT : Form
    {



        public F_RejestryVAT()
        {
            // InitializeComponent must run first, because every dgc column and dgMain referenced
            // below are created there; touching them earlier would throw a NullReferenceException.
            InitializeComponent();
            // bs is already non-null here because C# runs instance field initializers before the
            // constructor body. The grid reads rows through the binding source rather than
            // directly from a table.
            dgMain.DataSource = bs;
            // With generation off, the grid shows only the columns created in designer code, and
            // each one maps to its data by its own settings. Columns in the bound data that have
            // no designer column stay hidden.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The headers in this run are centered. They cover the date columns and the short
            // flag-style columns such as the GTU_01 to GTU_13 group, whose headers are narrow
            // labels.
            dgcPP1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOdK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDoK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawieniaK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataSprzedazyK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcW2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcGTU_13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcEE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTT_WNT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTT_D.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMR_T.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMR_UZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcI42.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcI63.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcB_SPV.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcB_SPV_DOSTAWA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcB_MPV_PROWIZJA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMPP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIMP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKorP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The amount-like and number columns get right-aligned headers instead, so that a
            // header sits over the same edge as the values below it.
            dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKosztyM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcClo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPodatekI.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcAkcyza.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One Font object is built from the grid's own font family at 10 points and regular
            // style. Every later assignment reuses this same instance rather than creating a new
            // font per header, so all listed headers share a single Font.
            dgcNRej.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            // The next line assigns dgcFaktura's header font again, so the font shared with
            // dgcNRej is the one that stays in effect.
            dgcFaktura.HeaderCell.Style.Font = dgcPP1.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcFakturaK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataDostawy.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKwotaW.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcIDWaluty.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcNIP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcSposobZaplaty.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcVatOkrSpr.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKosztyM.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcClo.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcPodatekI.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcAkcyza.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcMP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcFakturaK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataOdK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataDoK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataWystawieniaK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcDataSprzedazyK.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcW2.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTypZw.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcOpisZw.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcPow.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcNrPaczki.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcNrDowodu.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTypJPKn.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_01.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_02.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_03.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_04.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_05.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_06.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_07.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_08.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_09.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_10.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_11.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_12.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcGTU_13.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcSW.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcEE.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTT_WNT.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcTT_D.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcMR_T.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcMR_UZ.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcI42.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcI63.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcB_SPV.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcB_SPV_DOSTAWA.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcB_MPV_PROWIZJA.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcMPP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcIMP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcKorP.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            // The settings store is keyed by the form's Name. It is created after
            // InitializeComponent, where the designer normally sets Name.
            frmSettings = new lanroVio.FormSettingStore(Name);
            // This runs last, once the columns are styled and frmSettings has been assigned, so
            // any use of the store or the columns inside it sees them fully set up.
            DataGridColumnSelector();
        }

        /// <summary>
        /// The grid's data source, created with the form. Whatever is bound to it determines the
        /// rows dgMain shows.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Starts as the all-zero Guid until a real identifier is assigned.
        /// </summary>
        private System.Guid _UID = Guid.Empty;
        /// <summary>
        /// These three context values are copied from CommonInfo once, when the instance is
        /// created. Later changes to CommonInfo do not reach an open form.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws if the context value does not fit in a short or cannot be
        /// converted. Because this is a field initializer, that exception surfaces from the
        /// constructor and no form is created.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// _NRej and _TypR start at -1, and _wOkr starts at 2. The constructor shown leaves them
        /// unchanged.
        /// </summary>
        private int _NRej = -1;
        private byte _wOkr = 2;
        private short _TypR = -1;
        /// <summary>
        /// Unlike the two readonly filters below, this one can be reassigned at any time during the
        /// form's life.
        /// </summary>
        private string filtrUzytkownika = string.Empty;
        /// <summary>
        /// Being readonly, these two strings can be given new values only in a field initializer or
        /// a constructor of this class. After construction they are fixed.
        /// </summary>
        private readonly string filtrWbudowany = string.Empty;
        private readonly string filtrDodatkowy = string.Empty;
        /// <summary>
        /// Starts empty, so until it is assigned no column name is held here.
        /// </summary>
        private string columns2hide = string.Empty;

        /// <summary>
        /// With Visible, the Windows Forms designer writes the value of this property into the
        /// generated designer code when the form is placed and saved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool Odsw
        {
            // The property has only a setter, so outside code can store a value but cannot read it
            // back through Odsw. The value lands in _Odsw, which is declared in another part of
            // this partial class.
            set { _Odsw = value; }
        }

    }
}
