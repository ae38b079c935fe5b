/*
 * Prepares a form around the grid dgMain. Instance fields are set first: an empty BindingSource
 * and DataTable, two values copied from lanroVio.CommonInfo, and two state flags. The constructor
 * then builds the designer controls and binds dgMain to bs. It switches off automatic column
 * creation and left-aligns the header cells of the paired numbered column groups. It gives almost
 * every header one shared 9-point regular font taken from the grid's font family. Last, it creates
 * frmSettings keyed by the form's Name. The BindingSource bs stays the single link between dgMain
 * and any data the rest of the class assigns to it.
 */
using TalnoNor;
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_ContrW : Form
    {
        /// <summary>
        /// Sole data source of dgMain, set in the constructor. Whatever is later assigned to
        /// bs.DataSource appears in the grid, limited to the designer-defined columns because
        /// auto-generation is turned off.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Created empty for each form instance; nothing in this constructor fills it or binds it
        /// to bs or the grid.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Field initializers run before the constructor body, so this is a snapshot of the shared
        /// context taken when the form is created. Later changes to CurrentStringContext2 are not
        /// seen through this field.
        /// </summary>
        String _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws OverflowException for values outside -32768..32767, for example
        /// 40000. Because this is a field initializer, such an exception escapes from the
        /// constructor and no form is created.
        /// </summary>
        Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        /// <summary>
        /// Starts at -1, which is outside the non-negative range; the constructor never changes it.
        /// </summary>
        int _NrZest = -1;

        /// <summary>
        /// True for every new instance; the constructor leaves it unchanged, so it still holds this
        /// value when the form first loads.
        /// </summary>
        bool _Start = true;

        /// <summary>
        /// Order matters here: InitializeComponent must come first because it creates dgMain and
        /// every dgc* column. Touching any of them before it would throw NullReferenceException.
        /// </summary>
        public F_ContrW()
        {
            InitializeComponent();
            // bs has no DataSource yet, so attaching it while AutoGenerateColumns is still true
            // creates no extra columns. The flag is turned off on the next line before any data
            // arrives.
            dgMain.DataSource = bs;
            // With generation off, later data binds only through each designer column's
            // DataPropertyName. A data column with no matching grid column stays hidden, and a
            // grid column whose property is missing shows empty cells.
            dgMain.AutoGenerateColumns = false;
            // Passes the already created grid and true to the shared CommonInfo helper; this must
            // run after InitializeComponent for the same reason as the binding above.
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Left alignment goes to Lp, then PR/KR, then the pairs P1/K1 through P18/K18. Nazwa,
            // Algorytm and Uzytkownik are absent from this block, so their headers keep the
            // alignment set by the designer.
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcPR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcP18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcK18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Second aligned group: WR/prR, then the pairs W1/pr1 through W18/pr18, mirroring the
            // P/K layout above. A new numbered pair added to the grid needs a line here and in the
            // font block to match.
            dgcWR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcprR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcW18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcpr18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Only one Font object is built here. It takes the grid's font family name but fixes
            // the size at 9 points and the style at Regular, so a bold or larger grid font does
            // not carry over to the headers. Every header assignment below points at this same
            // instance.
            dgcLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
            dgcLp.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            // Nazwa gets the shared font although it was skipped in the alignment block.
            dgcNazwa.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            // From here on, the font block follows the same P/K order as the alignment block.
            // Because all headers share one Font instance, a size change made on the line that
            // builds it reaches every header at once.
            dgcPR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcKR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            // Algorytm and Uzytkownik receive the shared font but, like Nazwa, keep their designer
            // alignment. Between them and Lp, all three unaligned named columns still match the
            // others in font.
            dgcAlgorytm.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            // The W/pr pairs get the same font. In total, 80 headers share the single Font built
            // for Lp, against 77 headers that were realigned.
            dgcWR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcprR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            // Created last, after InitializeComponent has set the controls. It is keyed by
            // this.Name as read at this moment, so every instance of this form class gets a store
            // with the same key.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
    }
}
