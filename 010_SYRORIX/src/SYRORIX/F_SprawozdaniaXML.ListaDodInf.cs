using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// The financial statement of a unit (JK) for a reporting period in the e-statement XML: the unit's data, the
    /// introduction, the six parts counted from their construction (1 balance sheet, 2 and 3 profit and loss
    /// comparative and by function, 4 changes in equity, 5 and 6 cash flows indirect and direct), the income-tax
    /// items of the additional information, the entities of a consolidated statement and the attached files.
    /// </summary>
    public partial class F_SprawozdaniaXML : Form
    {
        private readonly FormSettingStore frmSettings;

        private short _JK;
        private string _OkrSpr = string.Empty;
        private string _OkrSprP = string.Empty;
        private string _RokObr = string.Empty;
        private DefTypSprFin.WersjaSpr _wersjaSpr = DefTypSprFin.WersjaSpr.v2_0;

        /// <summary>Set while the form opens: the period's handlers don't reload the statement yet.</summary>
        private bool Start = true;
        /// <summary>Set when the form can't open the statement (no period or fiscal year): Shown closes it.</summary>
        private bool closeAfterOpen;
        /// <summary>The login may only read (rights "F").</summary>
        private bool tylkoOdczyt;

        private DataTable dt = new DataTable();

        /// <summary>The statement (fksSprFin) of the unit and period, one row; drvW is that row.</summary>
        private readonly BindingSource bsW = new BindingSource();
        private DataTable dtW = new DataTable();
        private DataRowView drvW;

        /// <summary>The unit's data (fksJednKalk).</summary>
        private readonly BindingSource bsJ = new BindingSource();
        private DataTable dtJ = new DataTable();

        /// <summary>The user's items of the income-tax information (fksSprFinU).</summary>
        private readonly BindingSource bsU = new BindingSource();
        private DataTable dtU = new DataTable();
        private SqlDataAdapter daU;

        /// <summary>The entities of a consolidated statement (fksSprFinS).</summary>
        private readonly BindingSource bsS7 = new BindingSource();
        private DataTable dtS7 = new DataTable();
        private SqlDataAdapter daS7;

        /// <summary>The files attached to the additional information.</summary>
        private readonly ListaDodInf listaDodInf = new ListaDodInf();
        private readonly BindingSource bsInf = new BindingSource();

        /// <summary>The statement object being written, of the class of its schema version.</summary>
        private object jednostkaInna;
        private object skonsolidowanaJednostkaInna;
        private XMLSprFinEmitent.JednostkaEmitent jednostkaEmitent;

        /// <summary>The parts' tabs, grids and amounts (fksSprFinW), indexed by the part's number 1..6.</summary>
        private readonly TabPage[] tabCzesci = new TabPage[7];
        private readonly DataGridView[] dgCzesci = new DataGridView[7];
        private readonly BindingSource[] bsCzesci = new BindingSource[7];

        /// <param name="JK">the unit; -1: the unit chosen at the start</param>
        /// <param name="OkrSpr">the reporting period (fksOkresySpraw.Symbol)</param>
        public F_SprawozdaniaXML(int JK, string OkrSpr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _JK = JK == -1 ? Convert.ToInt16(CommonInfo.CurrentIDContext) : (short)JK;
            _OkrSpr = OkrSpr ?? string.Empty;
            tabCzesci[1] = tabBilans; tabCzesci[2] = tabRZiSPor; tabCzesci[3] = tabRZiSKalk;
            tabCzesci[4] = tabZZwK; tabCzesci[5] = tabPrzeplywyPosr; tabCzesci[6] = tabPrzeplywyBezp;
            dgCzesci[1] = dgS1; dgCzesci[2] = dgS2; dgCzesci[3] = dgS3;
            dgCzesci[4] = dgS4; dgCzesci[5] = dgS5; dgCzesci[6] = dgS6;
            for (int i = 1; i <= 6; i++)
            {
                bsCzesci[i] = new BindingSource();
                dgCzesci[i].AutoGenerateColumns = false;
            }
            bsInf.DataSource = listaDodInf.Pliki;
            dgInfUzup.DataSource = bsInf;
        }
    }

    /// <summary>
    /// The files attached to the statement's additional information: the description, the folder and name of
    /// each file and, in a consolidated statement, the entity (fksSprFinS.ID) it belongs to. DodInf is null while
    /// no file is listed.
    /// </summary>
    public class ListaDodInf
    {
        public readonly System.ComponentModel.BindingList<DodInfPlik> Pliki = new System.ComponentModel.BindingList<DodInfPlik>();

        public List<DodInfPlik> DodInf => Pliki.Count == 0 ? null : new List<DodInfPlik>(Pliki);
    }

    public class DodInfPlik
    {
        public string FileDescr { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public int? JK { get; set; }
    }
}
