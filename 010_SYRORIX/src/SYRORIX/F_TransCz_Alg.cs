/*
 * Maintains the posting-algorithm rows of fktTransmisjaCzynsze_alg for one unit (JK), split over
 * three tabs by the Typ column: 0 on Ts1, 1 on Ts2, 2 on Ts3. Each tab has its own BindingSource,
 * DataTable and SqlDataAdapter, filled by a LoadData method that joins lookup tables, optionally
 * taken from another database named by _Baza. New and edited rows go through the F_TransCz_Alg_Add
 * dialog, which gets the tab's Typ number and is followed by a reload. Deletions go through the
 * adapter's DeleteCommand in the SaveData methods. The Load event builds the unit list and picks
 * _Baza before loading all three tabs; changing the unit or the database text reloads all three
 * again.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Data;
using Microsoft.Data.SqlClient;

using lanroVio;
using sellaVex;
using gnCommonControls;


namespace SYRORIX
{
    /// <summary>
    /// Form whose three tabs run the same load, add, edit, delete, filter and refresh cycle, each
    /// on its own set of fields, so a change to one tab's pattern usually needs the same change in
    /// the other two.
    /// </summary>
    public class F_TransCz_Alg : Form
    {
        /// <summary>
        /// Created in the constructor under the form's Name; ApplySettings runs on Shown and
        /// SaveSettings on FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Unit id used in every WHERE clause, in the UPDATE of the unit's database name and in the
        /// dialog calls; its default is read from the context when the instance is created, before
        /// the constructor body can replace it.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Raw database name, optionally "server.database", for the lookup tables; an empty value
        /// means the joins use the connection's own database. QuoteDbPrefix turns it into a prefix
        /// on each load, while the dialog receives it unquoted.
        /// </summary>
        private string _Baza = "";
        /// <summary>
        /// Each BindingSource is replaced on every load, so code holding an older instance would
        /// see a list that is no longer shown.
        /// </summary>
        private System.Windows.Forms.BindingSource bsWy;
        private System.Windows.Forms.BindingSource bsWp;
        private System.Windows.Forms.BindingSource bsF;

        /// <summary>
        /// Unit list behind cbJedn; rows are read by cbJedn.SelectedIndex, so its row order must
        /// stay the combo's item order.
        /// </summary>
        private System.Data.DataTable dtJedn = new System.Data.DataTable();
        /// <summary>
        /// Replaced on each load; SaveDataWy sends this table's deleted rows to the database.
        /// </summary>
        private System.Data.DataTable dtWy = new System.Data.DataTable();
        private System.Data.DataTable dtWp = new System.Data.DataTable();
        private System.Data.DataTable dtF = new System.Data.DataTable();

        /// <summary>
        /// Only a DeleteCommand is configured on these adapters, so their Update calls only delete.
        /// Rows change here only through RemoveCurrent in the DeleteIt methods.
        /// </summary>
        private SqlDataAdapter daWy;
        private SqlDataAdapter daWp;
        private SqlDataAdapter daF;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.TabControl tabC;
        private System.Windows.Forms.TabPage Ts1;
        private System.Windows.Forms.DataGridView dgMainWy;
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
        private System.Windows.Forms.ToolStripButton btnAddWy;
        private System.Windows.Forms.ToolStripButton btnEditWy;
        private System.Windows.Forms.ToolStripButton btnDeleteWy;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilterWy;
        private System.Windows.Forms.ToolStripButton btnExportToCSVWy;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefreshWy;
        private System.Windows.Forms.TabPage Ts2;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.TabPage Ts3;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnAddF;
        private System.Windows.Forms.ToolStripButton btnEditF;
        private System.Windows.Forms.ToolStripButton btnDeleteF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnFilterF;
        private System.Windows.Forms.ToolStripButton btnExportToCSVF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnExitF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnRefreshF;
        private System.Windows.Forms.BindingNavigator bindingNaviD;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAddWp;
        private System.Windows.Forms.ToolStripButton btnEditWp;
        private System.Windows.Forms.ToolStripButton btnDeleteWp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnFilterWp;
        private System.Windows.Forms.ToolStripButton btnExportToCSVWp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExitWp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRefreshWp;
        private System.Windows.Forms.ToolStripDropDownButton btnKopiaWy;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaF1;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaWy2;
        private System.Windows.Forms.ToolStripDropDownButton btnKopiaWp;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaWp1;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaWp2;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private gnTextBoxCtrl tbBaza;
        private System.Windows.Forms.DataGridView dgMainWp;
        private System.Windows.Forms.DataGridView dgMainF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDecyzjami1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStrona1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupaSkl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRejon1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWspolnota1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcBudynek1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKategoria1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypLokalu1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypWlasnosci1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypSpr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrRejestru1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcROR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcDecyzjami2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypWplaty2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrRejestru2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrRejestru3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrRejFK;

        /// <summary>
        /// Builds the controls and prepares the three grids; no data is read here, since the Load
        /// event does that once the unit and _Baza are known.
        /// </summary>
        public F_TransCz_Alg(short JK)
        {
            // Must come first: the lines below use the designer-created grids and columns, and the
            // settings store uses the Name that InitializeComponent assigns.
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            // The JK argument replaces the unit from CommonInfo.CurrentIDContext, except when the
            // argument is -1. In that case the context unit is kept.
            if (JK != -1)
            {
                _JK = JK;
            }
            // Włączenie buforowania dla DataGrid - przyspiesza wczytywanie tabeli
            CommonInfo.DataGridDoubleBuffered(dgMainWy, true);
            // The query returns all table columns plus computed ones; with autogeneration off,
            // only the designer columns, matched by DataPropertyName, are shown.
            dgMainWy.AutoGenerateColumns = false;
            // Header alignment is reset to NotSet so the header falls back to the grid's header
            // style, while the cells keep their own centered DefaultCellStyle.
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
            dgcNrRejestru1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;

            // Włączenie buforowania dla DataGrid - przyspiesza wczytywanie tabeli
            CommonInfo.DataGridDoubleBuffered(dgMainWp, true);
            dgMainWp.AutoGenerateColumns = false;
            dgcLp2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
            dgcNrRejestru2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;

            // Włączenie buforowania dla DataGrid - przyspiesza wczytywanie tabeli
            CommonInfo.DataGridDoubleBuffered(dgMainF, true);
            dgMainF.AutoGenerateColumns = false;
            dgcLp3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
            dgcNrRejestru3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
            dgcNrRejFK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
        }

        /// <summary>
        /// Reloads the Typ 0 rows of the current unit into a new table and BindingSource, rebinds
        /// the grid and navigator, then moves to the row with the given UID when it is still
        /// listed. SaveDataWy, AddEditWy and RefreshItWy all end here.
        /// </summary>
        public void LoadDataWy(Guid UID, bool withFilter)
        {
            string fValue = string.Empty;
            // The old filter is read before bsWy is replaced. On the first call bsWy is still null
            // and the filter stays empty.
            if (withFilter)
            {
                fValue = (bsWy != null) ? bsWy.Filter : string.Empty;
            }

            //Jeśli nie jest pusty to na końcu dodajemy kropki
            string _Baza1 = (_Baza.Trim());
            if (_Baza1.Length > 0) _Baza1 = QuoteDbPrefix(_Baza1);

            // New objects on every call; if the query fails, bsWy keeps no DataSource and the grid
            // is rebound to it, showing no rows.
            bsWy = new BindingSource();
            dtWy = new DataTable();
            try
            {

                //Algorythmy - wymiary
                string sqlExp1 = "SELECT a.* ,StronaN=CASE WHEN a.Strona=1 THEN 'Wn' ELSE 'Ma' END,\r\n";
                sqlExp1 += "GrupaSkl=gs.Nazwa,\r\n";
                // With the default NULL-concatenation rule, a row without a matching region has a
                // NULL r.NrEwid, so the whole Rejon value is NULL; IsNull only guards the name
                // part.
                sqlExp1 += "Rejon=CAST(r.NrEwid AS Varchar(10))+' - '+IsNull(r.Nazwa,'') ,\r\n";
                sqlExp1 += "Wspolnota=CAST(w.NrEwid AS Varchar(10))+' - '+IsNull(w.Nazwa,''),\r\n";
                sqlExp1 += "TypLokalu=l.Nazwa,\r\n";
                sqlExp1 += "TypWlasnosci=wl.Nazwa,\r\n";
                sqlExp1 += "Kategoria=k.Opis,\r\n";
                // Each address part is trimmed and IsNull-guarded so one empty part does not blank
                // the text, but b.NrEwid is not guarded, so without a matching building the whole
                // value is NULL.
                sqlExp1 += "Budynek=b.NrEwid+' - '+Rtrim(IsNull(b.Ulica,''))+' '+Rtrim(IsNull(b.NrDomu,''))+', '+Rtrim(IsNull(b.Kod,''))+' '+Rtrim(IsNull(b.Miasto,'')),\r\n";
                // Algorytm 0, 1 and 2 map to Brutto, Netto and VAT; any other value, NULL
                // included, shows as '?'.
                sqlExp1 += "Alg = CASE WHEN Algorytm=0 THEN 'Brutto'  WHEN Algorytm=1 THEN 'Netto'  WHEN Algorytm=2 THEN 'VAT' ELSE '?' END\r\n";
                // The main table carries no prefix and is always read from the connection's own
                // database; only the joined lookup tables follow _Baza.
                sqlExp1 += "FROM fktTransmisjaCzynsze_alg a\r\n";
                // Outer joins keep algorithm rows whose lookup UID is NULL or unmatched; the
                // joined columns then come back NULL.
                sqlExp1 += "LEFT OUTER JOIN {0}czsGrupySkladnikow gs ON a.UID_Grupy=gs.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}cztRejony r ON a.UID_Rejonu=r.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}cztWspolnoty w ON a.UID_Wspolnoty=w.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}czsTypyLokali l ON a.UID_TypuLokalu=l.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}czsTypyWlasnosci wl ON a.UID_TypuWlasnosci=wl.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}czsKategorie k ON a.UID_Kategorii=k.UID\r\n";
                sqlExp1 += "LEFT OUTER JOIN {0}cztBudynki b ON a.UID_Budynku=b.UID\r\n";
                // {1} is the unit number and Typ=0 selects this tab's rows; Lp gives the display
                // order.
                sqlExp1 += "\r\nWHERE (a.JK={1}) AND (a.Typ=0)\r\n";
                sqlExp1 += "ORDER BY  a.Lp";


                // string.Format fills the prefix and the unit; the SQL text contains no other
                // braces, which Format would reject.
                sqlExp1 = string.Format(sqlExp1, _Baza1, _JK);

                SqlCommand daCommand1 = new SqlCommand(sqlExp1, CommonInfo.Conn);
                daWy = new SqlDataAdapter(daCommand1);
                daWy.MissingSchemaAction = MissingSchemaAction.AddWithKey;         // pobranie ze schematu struktury tabl

                //Delete
                SqlCommand daCommand2 = new SqlCommand("DELETE FROM fktTransmisjaCzynsze_alg WHERE UID=@UID", CommonInfo.Conn);
                string Col = "UID";
                daCommand2.Parameters.Add(new SqlParameter("@" + Col, SqlDbType.UniqueIdentifier));
                daCommand2.Parameters["@" + Col].SourceVersion = DataRowVersion.Current;
                daCommand2.Parameters["@" + Col].SourceColumn = Col;
                daWy.DeleteCommand = daCommand2;

                // Fill opens CommonInfo.Conn if it is closed and closes it again afterwards.
                daWy.Fill(dtWy);
                
                bsWy.DataSource = dtWy;
                
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // The saved filter is applied only after the new DataSource is set, since a filter
            // belongs to the list it filters.
            if (!string.IsNullOrEmpty(fValue))
            {
                bsWy.Filter = fValue;
            }
            dgMainWy.DataSource = bsWy;
            bindingNavi.BindingSource = bsWy;
            // Find returns -1 when the row is gone or hidden by the filter; the position then
            // stays on the first row.
            if (UID != Guid.Empty)
            {
                int i = bsWy.Find("UID", UID);
                if (i >= 0)
                {
                    bsWy.Position = i;
                }
            }
        }

        /// <summary>
        /// Same cycle as LoadDataWy for the Typ 1 rows, with the payment type as an extra column
        /// and no algorithm or component group column.
        /// </summary>
        public void LoadDataWp(Guid UID, bool withFilter)
        {
            string fValue = string.Empty;
            if (withFilter)
            {
                // Keeps the Ts2 filter across the reload, or empty when bsWp does not exist yet.
                fValue = (bsWp != null) ? bsWp.Filter : string.Empty;
            }

            //Jeśli nie jest pusty to na końcu dodajemy kropki
            string _Baza1 = (_Baza.Trim());
            if (_Baza1.Length > 0) _Baza1 = QuoteDbPrefix(_Baza1);

            bsWp = new BindingSource();
            dtWp = new DataTable();
            try
            {
                //Algorythmy - wpłaty
                string sqlExp2 = "SELECT * ,StronaN=CASE WHEN a.Strona=1 THEN 'Wn' ELSE 'Ma' END,\r\n";
                // TypWplaty is the payment code and description, bound to dgcTypWplaty2.
                sqlExp2 += "TypWplaty=CAST(t.Kod as varchar(10))+' - '+IsNull(t.Opis,''),\r\n";
                sqlExp2 += "Rejon=CAST(r.NrEwid AS Varchar(10))+' - '+IsNull(r.Nazwa,'') ,\r\n";
                sqlExp2 += "Wspolnota=CAST(w.NrEwid AS Varchar(10))+' - '+IsNull(w.Nazwa,''),\r\n";
                sqlExp2 += "TypLokalu=l.Nazwa,\r\n";
                sqlExp2 += "TypWlasnosci=wl.Nazwa,\r\n";
                sqlExp2 += "Kategoria=k.Opis,\r\n";
                sqlExp2 += "Budynek=b.NrEwid+' - '+Rtrim(IsNull(b.Ulica,''))+' '+Rtrim(IsNull(b.NrDomu,''))+', '+Rtrim(IsNull(b.Kod,''))+' '+Rtrim(IsNull(b.Miasto,''))\r\n";
                sqlExp2 += "FROM fktTransmisjaCzynsze_alg a\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}czsTypyWplat t ON a.UID_TypuWplaty=t.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}cztRejony r ON a.UID_Rejonu=r.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}cztWspolnoty w ON a.UID_Wspolnoty=w.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}czsTypyLokali l ON a.UID_TypuLokalu=l.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}czsTypyWlasnosci wl ON a.UID_TypuWlasnosci=wl.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}czsKategorie k ON a.UID_Kategorii=k.UID\r\n";
                sqlExp2 += "LEFT OUTER JOIN {0}cztBudynki b ON a.UID_Budynku=b.UID\r\n";
                // Typ=1 limits this tab to the payment algorithms of the current unit.
                sqlExp2 += "WHERE (a.JK={1}) AND (a.Typ=1)\r\n";
                sqlExp2 += "ORDER BY  a.Lp ";

                sqlExp2 = string.Format(sqlExp2, _Baza1, _JK);

                //Ustalenie adaptera danych
                SqlCommand daCommand1 = new SqlCommand(sqlExp2, CommonInfo.Conn);
                daWp = new SqlDataAdapter(daCommand1);
                daWp.MissingSchemaAction = MissingSchemaAction.AddWithKey;         // pobranie ze schematu struktury tabl

                //Delete
                SqlCommand daCommand3 = new SqlCommand("DELETE FROM fktTransmisjaCzynsze_alg WHERE UID=@UID", CommonInfo.Conn);
                string Col = "UID";
                daCommand3.Parameters.Add(new SqlParameter("@" + Col, SqlDbType.UniqueIdentifier));
                daCommand3.Parameters["@" + Col].SourceVersion = DataRowVersion.Current;
                daCommand3.Parameters["@" + Col].SourceColumn = Col;
                daWp.DeleteCommand = daCommand3;

                // Fills dtWp; any error goes to the SqlException handler below.
                daWp.Fill(dtWp);

                bsWp.DataSource = dtWp;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            if (!string.IsNullOrEmpty(fValue))
            {
                bsWp.Filter = fValue;
            }
            dgMainWp.DataSource = bsWp;
            // Ts2 uses bindingNaviD, so its count label and position box follow bsWp.
            bindingNaviD.BindingSource = bsWp;
            if (UID != Guid.Empty)
            {
                int i = bsWp.Find("UID", UID);
                if (i >= 0)
                {
                    bsWp.Position = i;
                }
            }
        }

        /// <summary>
        /// Same cycle as LoadDataWy for the Typ 2 rows; the columns match the first tab except the
        /// component group, and the grid adds NrRejFK from the table's own columns.
        /// </summary>
        public void LoadDataF(Guid UID, bool withFilter)
        {
            string fValue = string.Empty;
            if (withFilter)
            {
                // Keeps the Ts3 filter across the reload, or empty when bsF does not exist yet.
                fValue = (bsF != null) ? bsF.Filter : string.Empty;
            }

            //Jeśli nie jest pusty to na końcu dodajemy kropki
            string _Baza1 = (_Baza.Trim());
            if (_Baza1.Length > 0) _Baza1 = QuoteDbPrefix(_Baza1);

            bsF = new BindingSource();
            dtF = new DataTable();
            try
            {
                //Algorythmy - faktury
                string sqlExp3 = "SELECT * ,StronaN=CASE WHEN a.Strona=1 THEN 'Wn' ELSE 'Ma' END,\r\n";
                sqlExp3 += "Rejon=CAST(r.NrEwid AS Varchar(10))+' - '+IsNull(r.Nazwa,'') ,\r\n";
                sqlExp3 += "Wspolnota=CAST(w.NrEwid AS Varchar(10))+' - '+IsNull(w.Nazwa,''),\r\n";
                sqlExp3 += "TypLokalu=l.Nazwa,\r\n";
                sqlExp3 += "TypWlasnosci=wl.Nazwa,\r\n";
                sqlExp3 += "Kategoria=k.Opis,\r\n";
                sqlExp3 += "Budynek=b.NrEwid+' - '+Rtrim(IsNull(b.Ulica,''))+' '+Rtrim(IsNull(b.NrDomu,''))+', '+Rtrim(IsNull(b.Kod,''))+' '+Rtrim(IsNull(b.Miasto,'')),\r\n";
                sqlExp3 += "Alg = CASE WHEN Algorytm=0 THEN 'Brutto'  WHEN Algorytm=1 THEN 'Netto'  WHEN Algorytm=2 THEN 'VAT' ELSE '?' END\r\n";
                sqlExp3 += "FROM fktTransmisjaCzynsze_alg a\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}czsTypyWplat t ON a.UID_TypuWplaty=t.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}cztRejony r ON a.UID_Rejonu=r.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}cztWspolnoty w ON a.UID_Wspolnoty=w.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}czsTypyLokali l ON a.UID_TypuLokalu=l.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}czsTypyWlasnosci wl ON a.UID_TypuWlasnosci=wl.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}czsKategorie k ON a.UID_Kategorii=k.UID\r\n";
                sqlExp3 += "LEFT OUTER JOIN {0}cztBudynki b ON a.UID_Budynku=b.UID\r\n";
                // Typ=2 limits this tab to the invoice algorithms of the current unit.
                sqlExp3 += "WHERE (a.JK={1}) AND (a.Typ=2)\r\n";
                sqlExp3 += "ORDER BY  a.Lp";


                sqlExp3 = string.Format(sqlExp3, _Baza1, _JK);

                //Ustalenie adaptera danych
                SqlCommand daCommand1 = new SqlCommand(sqlExp3, CommonInfo.Conn);
                daF = new SqlDataAdapter(daCommand1);
                daF.MissingSchemaAction = MissingSchemaAction.AddWithKey;         // pobranie ze schematu struktury tabl

                //Delete
                SqlCommand daCommand4 = new SqlCommand("DELETE FROM fktTransmisjaCzynsze_alg WHERE UID=@UID", CommonInfo.Conn);
                string Col = "UID";
                daCommand4.Parameters.Add(new SqlParameter("@" + Col, SqlDbType.UniqueIdentifier));
                daCommand4.Parameters["@" + Col].SourceVersion = DataRowVersion.Current;
                daCommand4.Parameters["@" + Col].SourceColumn = Col;
                daF.DeleteCommand = daCommand4;

                daF.Fill(dtF);

                bsF.DataSource = dtF;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            if (!string.IsNullOrEmpty(fValue))
            {
                bsF.Filter = fValue;
            }
            dgMainF.DataSource = bsF;
            // Ts3 uses bindingNavi1, so its navigation buttons follow bsF.
            bindingNavi1.BindingSource = bsF;
            if (UID != Guid.Empty)
            {
                int i = bsF.Find("UID", UID);
                if (i >= 0)
                {
                    bsF.Position = i;
                }
            }
        }

        /// <summary>
        /// Opens the dialog for tab type 0: edit needs the current row's UID, clone needs the
        /// current row as source, plain add passes Guid.Empty for both. Only OK reloads, keeping
        /// the filter and moving to the dialog's CurrID.
        /// </summary>
        private void AddEditWy(bool addNew, bool withClone)
        {
            // The Enabled checks make keyboard shortcuts obey the toolbar buttons; the
            // non-short-circuit & gives the same result as && here.
            if ((!btnAddWy.Enabled & addNew) || ((!btnEditWy.Enabled) & (!addNew))) return;
            Guid editedGuid = Guid.Empty;
            Guid fromGuid = Guid.Empty;

            // Current is null when the list is empty, which is why edit and clone return without
            // opening the dialog.
            DataRowView rv = (DataRowView)bsWy.Current;

            if (!addNew)
            {
                if (rv == null)
                    return;
                editedGuid = (Guid)rv["UID"];
            }
            else if (withClone)
            {
                if (rv == null) return;
                fromGuid = (Guid)rv["UID"];
            }

            // The 0 passed here must match Typ=0 in LoadDataWy, or new rows would land on another
            // tab.
            using (F_TransCz_Alg_Add f = new F_TransCz_Alg_Add(_JK,_Baza, editedGuid, 0, fromGuid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadDataWy(f.CurrID, true);
                }
            }
        }

        /// <summary>
        /// Same as AddEditWy for Ts2, passing tab type 1 and reloading through LoadDataWp.
        /// </summary>
        private void AddEditWp(bool addNew, bool withClone)
        {
            if ((!btnAddWp.Enabled & addNew) || ((!btnEditWp.Enabled) & (!addNew))) return;
            Guid editedGuid = Guid.Empty;
            Guid fromGuid = Guid.Empty;

            DataRowView rv = (DataRowView)bsWp.Current;

            if (!addNew)
            {
                if (rv == null)
                    return;
                editedGuid = (Guid)rv["UID"];
            }
            else if (withClone)
            {
                if (rv == null) return;
                fromGuid = (Guid)rv["UID"];
            }

            // The 1 matches Typ=1 in LoadDataWp.
            using (F_TransCz_Alg_Add f = new F_TransCz_Alg_Add(_JK, _Baza, editedGuid, 1, fromGuid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadDataWp(f.CurrID, true);
                }
            }
        }

        /// <summary>
        /// Same as AddEditWy for Ts3, passing tab type 2 and reloading through LoadDataF.
        /// </summary>
        private void AddEditF(bool addNew, bool withClone)
        {
            if ((!btnAddF.Enabled & addNew) || ((!btnEditF.Enabled) & (!addNew))) return;
            Guid editedGuid = Guid.Empty;
            Guid fromGuid = Guid.Empty;

            DataRowView rv = (DataRowView)bsF.Current;

            if (!addNew)
            {
                if (rv == null)
                    return;
                editedGuid = (Guid)rv["UID"];
            }
            else if (withClone)
            {
                if (rv == null) return;
                fromGuid = (Guid)rv["UID"];
            }

            // The 2 matches Typ=2 in LoadDataF.
            using (F_TransCz_Alg_Add f = new F_TransCz_Alg_Add(_JK, _Baza, editedGuid, 2, fromGuid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadDataF(f.CurrID, true);
                }
            }
        }

        /// <summary>
        /// After confirmation, removes the current Typ 0 row and hands it to SaveDataWy with the
        /// UID of the row above it, to be selected after the reload.
        /// </summary>
        private void DeleteItWy()
        {
            if (!btnDeleteWy.Enabled)
                return;
            if (bsWy.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                Guid nextRowUID = Guid.Empty;
                // Example: with five rows and position 3, the UID at position 2 is kept; at
                // position 0 or with a single row it stays empty and the reload selects the first
                // row.
                if (bsWy.Count > 1)
                {
                    if (bsWy.Position > 0)
                        nextRowUID = (Guid)((DataRowView)bsWy[bsWy.Position - 1])["UID"];
                }
                // Removing the row from the DataView marks its DataRow Deleted, which is what the
                // adapter's DeleteCommand acts on.
                bsWy.RemoveCurrent();
                SaveDataWy(nextRowUID);
            }
        }

        /// <summary>
        /// Ts2 version of DeleteItWy, saving through SaveDataWp.
        /// </summary>
        private void DeleteItWp()
        {
            if (!btnDeleteWp.Enabled)
                return;
            if (bsWp.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                Guid nextRowUID = Guid.Empty;
                if (bsWp.Count > 1)
                {
                    if (bsWp.Position > 0)
                        nextRowUID = (Guid)((DataRowView)bsWp[bsWp.Position - 1])["UID"];
                }
                bsWp.RemoveCurrent();
                SaveDataWp(nextRowUID);
            }
        }

        /// <summary>
        /// Ts3 version of DeleteItWy, saving through SaveDataF.
        /// </summary>
        private void DeleteItF()
        {
            if (!btnDeleteF.Enabled)
                return;
            if (bsF.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                Guid nextRowUID = Guid.Empty;
                if (bsF.Count > 1)
                {
                    if (bsF.Position > 0)
                        nextRowUID = (Guid)((DataRowView)bsF[bsF.Position - 1])["UID"];
                }
                bsF.RemoveCurrent();
                SaveDataF(nextRowUID);
            }
        }

        /// <summary>
        /// Offers filtering on Konto, StronaN, Alg and Tresc, all columns produced by the Ts1
        /// query. The dialog result is not checked; bsWy.Filter is set to whatever GetFiter
        /// returns.
        /// </summary>
        private void FilterItWy()
        {
            F_FilterBuilderForm ff = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Konto", "Konto")
                .AddString("StronaN", "Strona")
                .AddString("Alg", "Algorytm")
                .AddString("Tresc", "Treść dekretu"));

            ff.DefaultField = "Konto";
            // Places the filter dialog 20 pixels right of and below the form's top-left corner.
            ff.Location = new Point(Location.X + 20, Location.Y + 20);
            ff.ShowDialog();
            bsWy.Filter = ff.GetFiter();
        }

        /// <summary>
        /// The Ts2 list omits Alg because LoadDataWp produces no Alg column, so a filter on it
        /// would name a missing column.
        /// </summary>
        private void FilterItWp()
        {
            F_FilterBuilderForm ff = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Konto", "Konto")
                .AddString("StronaN", "Strona")
                .AddString("Tresc", "Treść dekretu"));

            ff.DefaultField = "Konto";
            ff.Location = new Point(Location.X + 20, Location.Y + 20);
            ff.ShowDialog();
            bsWp.Filter = ff.GetFiter();
        }

        /// <summary>
        /// The Ts3 fields match Ts1, since LoadDataF also produces Alg.
        /// </summary>
        private void FilterItF()
        {
            F_FilterBuilderForm ff = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Konto", "Konto")
                .AddString("StronaN", "Strona")
                .AddString("Alg", "Algorytm")
                .AddString("Tresc", "Treść dekretu"));

            ff.DefaultField = "Konto";
            ff.Location = new Point(Location.X + 20, Location.Y + 20);
            ff.ShowDialog();
            bsF.Filter = ff.GetFiter();
        }

        /// <summary>
        /// Reloads Ts1 on the same row but passes withFilter false, so a refresh also clears the
        /// filter.
        /// </summary>
        private void RefreshItWy()
        {
            Guid uid = Guid.Empty;
            if (bsWy.Current != null) 
                uid = (Guid)((DataRowView)bsWy.Current)["UID"];

            LoadDataWy(uid,false);
        }

        /// <summary>
        /// Ts2 refresh, also dropping the filter.
        /// </summary>
        private void RefreshItWp()
        {
            Guid uid = Guid.Empty;
            if (bsWp.Current != null)
                uid = (Guid)((DataRowView)bsWp.Current)["UID"];

            LoadDataWp(uid, false);
        }

        /// <summary>
        /// Ts3 refresh, also dropping the filter.
        /// </summary>
        private void RefreshItF()
        {
            Guid uid = Guid.Empty;
            if (bsF.Current != null)
                uid = (Guid)((DataRowView)bsF.Current)["UID"];

            LoadDataF(uid, false);
        }

        /// <summary>
        /// Sends Ts1's pending deletions to the database, then always reloads with the filter kept.
        /// Because the reload reads from the database, a deletion the server refused shows up
        /// again.
        /// </summary>
        private void SaveDataWy(Guid UID)
        {
            try
            {
                // Form.Validate validates the focused control; when that fails, nothing is sent
                // but the reload still runs.
                if (Validate())
                {
                    // EndEdit commits any pending edit so the deleted row state is final before
                    // Update reads it.
                    bsWy.EndEdit();
                    daWy.Update(dtWy);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadDataWy(UID, true);
        }

        /// <summary>
        /// Same save-and-reload for Ts2 through daWp.
        /// </summary>
        private void SaveDataWp(Guid UID)
        {
            try
            {
                if (Validate())
                {
                    bsWp.EndEdit();
                    daWp.Update(dtWp);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadDataWp(UID, true);
        }

        /// <summary>
        /// Same save-and-reload for Ts3 through daF.
        /// </summary>
        private void SaveDataF(Guid UID)
        {
            try
            {
                if (Validate())
                {
                    bsF.EndEdit();
                    daF.Update(dtF);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            LoadDataF(UID, true);
        }

        private void btnDeleteWy_Click(object sender, EventArgs e)
        {
            DeleteItWy();
        }

        private void btnDeleteWp_Click(object sender, EventArgs e)
        {
            DeleteItWp();
        }

        private void btnDeleteF_Click(object sender, EventArgs e)
        {
            DeleteItF();
        }

        private void btnFilterWy_Click(object sender, EventArgs e)
        {
            FilterItWy();
        }

        private void btnFilterWp_Click(object sender, EventArgs e)
        {
            FilterItWp();
        }

        private void btnFilterF_Click(object sender, EventArgs e)
        {
            FilterItF();
        }

        private void btnRefreshWy_Click(object sender, EventArgs e)
        {
            RefreshItWy();
        }

        private void btnRefreshWp_Click(object sender, EventArgs e)
        {
            RefreshItWp();
        }

        private void btnRefreshF_Click(object sender, EventArgs e)
        {
            RefreshItF();
        }

        private void btnAddWy_Click(object sender, EventArgs e)
        {
            AddEditWy(true, false);
        }

        private void btnAddWp_Click(object sender, EventArgs e)
        {
            AddEditWp(true, false);
        }

        private void btnAddF_Click(object sender, EventArgs e)
        {
            AddEditF(true, false);
        }

        private void btnEditWy_Click(object sender, EventArgs e)
        {
            AddEditWy(false, false);
        }

        private void btnEditWp_Click(object sender, EventArgs e)
        {
            AddEditWp(false, false);
        }

        private void btnEditF_Click(object sender, EventArgs e)
        {
            AddEditF(false, false);
        }

        private void btnKopiaWy1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clone: add mode with the current row's UID passed as the source.
        /// </summary>
        private void btnKopiaWy2_Click(object sender, EventArgs e)
        {
            AddEditWy(true, true);
        }

        private void btnKopiaWp1_Click(object sender, EventArgs e)
        {
            DataRowView rv = (DataRowView)bsWp.Current;
        }

        /// <summary>
        /// Clone on Ts2, passing the current payment row as source.
        /// </summary>
        private void btnKopiaWp2_Click(object sender, EventArgs e)
        {
            AddEditWp(true, true);
        }

        /// <summary>
        /// Also wired to btnExitWp and btnExitF, so every tab's close button ends here.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportCSVWy_Click(object sender, EventArgs e)
        {
            // The grid, not dtWy, is exported, so the output follows the grid's own columns and
            // rows.
            CommonInfo.ExtractDatagridToCSV(dgMainWy, CommonInfo.CSVSeparator, false, true,false, false);
        }


        private void btnExportCSVWp_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMainWp, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnExportCSVF_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMainF, CommonInfo.CSVSeparator, false, true, false, false);
        }

        /// <summary>
        /// Builds the unit list, selects the unit given by _JK, takes its database name into _Baza,
        /// then loads all three tabs, which need that name for their joins.
        /// </summary>
        private void F_TransCz_Alg_Load(object sender, EventArgs e)
        {
            //jednostki
            dtJedn = new DataTable();
            string sqlJedn = "SELECT ";
            // User logins see only units with a toolSysAppsAccess row where Dostep is 1 for this
            // login and module; ISNULL turns units with no such row into 0, so they are left out.
            // Other login types get every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                //Pobranie listy jednostek do których użytkownik ma prawa dostępu
                sqlJedn += string.Format(@" MA.JK,MA.Nazwa,MA.BazaCzynsze FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), (CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                //Administrator
                sqlJedn += " JK,Nazwa,BazaCzynsze FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(sqlJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // The drop-down shows the name and the JK number side by side.
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };


            cbJedn.DataSource = dtJedn;
            // Assigning DataSource and SelectedValue raises SelectedValueChanged; the handler
            // ignores these calls because the combo has no focus yet.
            cbJedn.SelectedValue = _JK;

            // Close is requested but the method goes on; the Text check below keeps the row lookup
            // from running on an empty list.
            if (dtJedn.Rows.Count == 0)
            {
                Close();
            }

            // Only a unit with a non-null BazaCzynsze sets _Baza; otherwise it stays empty and the
            // joins use the current database.
            if (cbJedn.Text.Length > 0 && dtJedn.Rows[cbJedn.SelectedIndex]["BazaCzynsze"] != DBNull.Value)
            {
                _Baza = (string)dtJedn.Rows[cbJedn.SelectedIndex]["BazaCzynsze"];
                tbBaza.Text = _Baza;
            }

            LoadDataWy(Guid.Empty, false);
            LoadDataWp(Guid.Empty, false);
            LoadDataF(Guid.Empty, false);

        }

        private void F_TransCz_Alg_Shown(object sender, EventArgs e)
        {
            // Saved window settings are applied once the form is visible.
            frmSettings.ApplySettings(this);
        }

        private void F_TransCz_Alg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the window settings under the same form Name used on Shown.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grids. A key found in
        /// Parametry.accelHash runs its action on the active tab and is marked handled; every other
        /// key goes on to the focused control.
        /// </summary>
        private void F_TransCz_Alg_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators accelFunction = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accelFunction)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    // Insert and Edit go through the AddEdit guards, so a disabled toolbar button
                    // also blocks the shortcut.
                    case Accelerators.Insert:
                        if (tabC.SelectedTab == Ts1)
                        {
                            AddEditWy(true, false);
                        }
                        else if (tabC.SelectedTab == Ts2)
                        {
                            AddEditWp(true, false);
                        }
                        else if (tabC.SelectedTab == Ts3)
                        {
                            AddEditF(true, false);
                        }
                        break;
                    case Accelerators.Edit:
                        if (tabC.SelectedTab == Ts1)
                        {
                            AddEditWy(false, false);
                        }
                        else if (tabC.SelectedTab == Ts2)
                        {
                            AddEditWp(false, false);
                        }
                        else if (tabC.SelectedTab == Ts3)
                        {
                            AddEditF(false, false);
                        }
                        break;
                    case Accelerators.Filter:
                        if (tabC.SelectedTab == Ts1)
                        {
                            FilterItWy();
                        }
                        else if (tabC.SelectedTab == Ts2)
                        {
                            FilterItWp();
                        }
                        else if (tabC.SelectedTab == Ts3)
                        {
                            FilterItF();
                        }
                        break;
                    case Accelerators.Delete:
                        if (tabC.SelectedTab == Ts1)
                        {
                            DeleteItWy();
                        }
                        else if (tabC.SelectedTab == Ts2)
                        {
                            DeleteItWp();
                        }
                        else if (tabC.SelectedTab == Ts3)
                        {
                            DeleteItF();
                        }
                        break;
                    case Accelerators.Refresh:
                        if (tabC.SelectedTab == Ts1)
                        {
                            RefreshItWy();
                        }
                        else if (tabC.SelectedTab == Ts2)
                        {
                            RefreshItWp();
                        }
                        else if (tabC.SelectedTab == Ts3)
                        {
                            RefreshItF();
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reacts only while the combo has focus, so assignments made in code are ignored, and only
        /// when the unit really changes. The unboxing cast needs the JK column to come back as a
        /// short (SQL smallint); another type throws InvalidCastException.
        /// </summary>
        private void cbJedn_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                if (_JK!=(short)cbJedn.SelectedValue)
                {
                    _JK = (short)cbJedn.SelectedValue;
                    // Cleared first so a unit whose BazaCzynsze is NULL does not inherit the
                    // previous unit's database.
                    _Baza = "";
                    if (dtJedn.Rows[cbJedn.SelectedIndex]["BazaCzynsze"] != DBNull.Value)
                    {
                        _Baza = (string)dtJedn.Rows[cbJedn.SelectedIndex]["BazaCzynsze"];
                    }
                    tbBaza.Text = _Baza;

                    // Lets pending paint messages run, so the combo and text box show the new unit
                    // before the three loads block the UI thread.
                    Application.DoEvents();
                    LoadDataWy(Guid.Empty, false);
                    LoadDataWp(Guid.Empty, false);
                    LoadDataF(Guid.Empty, false);
                }
            }
        }

        /// <summary>
        /// When the trimmed text differs from _Baza, the new name is stored for the current unit
        /// and all three tabs are reloaded with the new join prefix.
        /// </summary>
        private void tbBaza_Leave(object sender, EventArgs e)
        {
            if (_Baza.Trim() != tbBaza.Text.Trim())
            {
                _Baza = tbBaza.Text.Trim();

                string sqlExp = "UPDATE fksjednKalk SET BazaCzynsze={0} WHERE JK={1}";

                // Empty text is written as SQL NULL; other text goes in quotes with single quotes
                // doubled, e.g. a'b becomes 'a''b'.
                CommonInfo.ExecuteNonQuerySQL(string.Format(sqlExp, (_Baza.Length == 0 ? "Null" : "'" + _Baza.Replace("'", "''") + "'"), _JK));
                
                // Keeps the local unit row in step with the database, so switching units and back
                // reads the new name; an empty name is stored locally as "" rather than DBNull,
                // and both end with an empty _Baza.
                dtJedn.Rows[cbJedn.SelectedIndex]["BazaCzynsze"] = _Baza;
                
                LoadDataWy(Guid.Empty, false);
                LoadDataWp(Guid.Empty, false);
                LoadDataF(Guid.Empty, false);
            }

        }

        /// <summary>
        /// Zamiana nazwy bazy (ew. serwer.baza) na prefiks z nazwami w nawiasach kwadratowych, zakończony kropkami
        /// </summary>
        private static string QuoteDbPrefix(string baza)
        {
            // Splits on every dot. Example: " srv . Czynsze " gives parts "srv" and "Czynsze"
            // after trimming, and the result is "[srv].[Czynsze]..".
            string[] parts = baza.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                // A part that is already bracketed is unwrapped and its "]]" turned back into "]",
                // so quoting it again does not double the escape: "[Cz]]y]" becomes "Cz]y" and
                // then "[Cz]]y]" again.
                if (p.Length >= 2 && p.StartsWith("[") && p.EndsWith("]"))
                    p = p.Substring(1, p.Length - 2).Replace("]]", "]");
                parts[i] = "[" + p.Replace("]", "]]") + "]";
            }
            // The two trailing dots leave the schema empty, so "[db]..table" or
            // "[srv].[db]..table" uses the default schema.
            return string.Join(".", parts) + "..";
        }

        /// <summary>
        /// Zwolnienie zasobów
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the three BindingNavigators created with this.components; the
            // controls themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCz_Alg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBaza = new gnCommonControls.gnTextBoxCtrl();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.tabC = new System.Windows.Forms.TabControl();
            this.Ts1 = new System.Windows.Forms.TabPage();
            this.dgMainWy = new System.Windows.Forms.DataGridView();
            this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDecyzjami1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcKonto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStrona1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlg1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupaSkl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRejon1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWspolnota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBudynek1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKategoria1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypLokalu1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypWlasnosci1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypSpr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrRejestru1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcROR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnAddWy = new System.Windows.Forms.ToolStripButton();
            this.btnEditWy = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteWy = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiaWy = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnKopiaF1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKopiaWy2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterWy = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVWy = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshWy = new System.Windows.Forms.ToolStripButton();
            this.Ts2 = new System.Windows.Forms.TabPage();
            this.dgMainWp = new System.Windows.Forms.DataGridView();
            this.dgcLp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDecyzjami2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypWplaty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrRejestru2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviD = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddWp = new System.Windows.Forms.ToolStripButton();
            this.btnEditWp = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteWp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiaWp = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnKopiaWp1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKopiaWp2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterWp = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVWp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitWp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshWp = new System.Windows.Forms.ToolStripButton();
            this.Ts3 = new System.Windows.Forms.TabPage();
            this.dgMainF = new System.Windows.Forms.DataGridView();
            this.dgcLp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrRejestru3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrRejFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddF = new System.Windows.Forms.ToolStripButton();
            this.btnEditF = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterF = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshF = new System.Windows.Forms.ToolStripButton();
            this.panTop.SuspendLayout();
            this.tabC.SuspendLayout();
            this.Ts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainWy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.Ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainWp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).BeginInit();
            this.bindingNaviD.SuspendLayout();
            this.Ts3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.label4);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.tbBaza);
            this.panTop.Controls.Add(this.cbJedn);
            this.panTop.Controls.Add(this.label1);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(882, 96);
            this.panTop.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(571, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 17);
            this.label4.TabIndex = 22;
            this.label4.Text = "(puste - aktualna baza)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 21;
            this.label2.Text = "Baza CZYNSZÓW";
            // 
            // tbBaza
            // 
            this.tbBaza.AutoSelectText = false;
            this.tbBaza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBaza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBaza.Location = new System.Drawing.Point(139, 50);
            this.tbBaza.MaxLength = 50;
            this.tbBaza.Name = "tbBaza";
            this.tbBaza.Size = new System.Drawing.Size(406, 23);
            this.tbBaza.TabIndex = 20;
            this.tbBaza.Leave += new System.EventHandler(this.tbBaza_Leave);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0]{};
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(139, 15);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(406, 24);
            this.cbJedn.TabIndex = 4;
            this.cbJedn.SelectedValueChanged += new System.EventHandler(this.cbJedn_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(27, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Jednostka";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(13, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 2;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // tabC
            // 
            this.tabC.Controls.Add(this.Ts1);
            this.tabC.Controls.Add(this.Ts2);
            this.tabC.Controls.Add(this.Ts3);
            this.tabC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC.Location = new System.Drawing.Point(0, 96);
            this.tabC.Name = "tabC";
            this.tabC.SelectedIndex = 0;
            this.tabC.Size = new System.Drawing.Size(882, 409);
            this.tabC.TabIndex = 0;
            // 
            // Ts1
            // 
            this.Ts1.Controls.Add(this.dgMainWy);
            this.Ts1.Controls.Add(this.bindingNavi);
            this.Ts1.Location = new System.Drawing.Point(4, 24);
            this.Ts1.Name = "Ts1";
            this.Ts1.Padding = new System.Windows.Forms.Padding(3);
            this.Ts1.Size = new System.Drawing.Size(874, 381);
            this.Ts1.TabIndex = 0;
            this.Ts1.Text = "Wymiary";
            this.Ts1.UseVisualStyleBackColor = true;
            // 
            // dgMainWy
            // 
            this.dgMainWy.AllowUserToAddRows = false;
            this.dgMainWy.AllowUserToDeleteRows = false;
            this.dgMainWy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainWy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp1,
            this.dgcDecyzjami1,
            this.dgcKonto1,
            this.dgcStrona1,
            this.dgcOE1,
            this.dgcAlg1,
            this.dgcGrupaSkl1,
            this.dgcRejon1,
            this.dgcWspolnota1,
            this.dgcBudynek1,
            this.dgcKategoria1,
            this.dgcTypLokalu1,
            this.dgcTypWlasnosci1,
            this.dgcTypSpr1,
            this.dgcNrRejestru1,
            this.dgcROR1,
            this.dgcIDKontrahenta1,
            this.dgcTresc1});
            this.dgMainWy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainWy.Location = new System.Drawing.Point(3, 28);
            this.dgMainWy.Name = "dgMainWy";
            this.dgMainWy.ReadOnly = true;
            this.dgMainWy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainWy.Size = new System.Drawing.Size(868, 350);
            this.dgMainWy.StandardTab = true;
            this.dgMainWy.TabIndex = 21;
            // 
            // dgcLp1
            // 
            this.dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcLp1.HeaderText = "Lp";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.ReadOnly = true;
            this.dgcLp1.Width = 40;
            // 
            // dgcDecyzjami1
            // 
            this.dgcDecyzjami1.DataPropertyName = "Decyzjami";
            this.dgcDecyzjami1.HeaderText = "Decyzjami";
            this.dgcDecyzjami1.Name = "dgcDecyzjami1";
            this.dgcDecyzjami1.ReadOnly = true;
            this.dgcDecyzjami1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDecyzjami1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcDecyzjami1.Width = 70;
            // 
            // dgcKonto1
            // 
            this.dgcKonto1.DataPropertyName = "Konto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKonto1.HeaderText = "Konto";
            this.dgcKonto1.Name = "dgcKonto1";
            this.dgcKonto1.ReadOnly = true;
            this.dgcKonto1.Width = 200;
            // 
            // dgcStrona1
            // 
            this.dgcStrona1.DataPropertyName = "StronaN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcStrona1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStrona1.HeaderText = "Strona";
            this.dgcStrona1.Name = "dgcStrona1";
            this.dgcStrona1.ReadOnly = true;
            this.dgcStrona1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcStrona1.Width = 50;
            // 
            // dgcOE1
            // 
            this.dgcOE1.DataPropertyName = "OE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOE1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcOE1.HeaderText = "OE";
            this.dgcOE1.Name = "dgcOE1";
            this.dgcOE1.ReadOnly = true;
            // 
            // dgcAlg1
            // 
            this.dgcAlg1.DataPropertyName = "Alg";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlg1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcAlg1.HeaderText = "Algorytm";
            this.dgcAlg1.Name = "dgcAlg1";
            this.dgcAlg1.ReadOnly = true;
            // 
            // dgcGrupaSkl1
            // 
            this.dgcGrupaSkl1.DataPropertyName = "GrupaSkl";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcGrupaSkl1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcGrupaSkl1.HeaderText = "Grupa składników";
            this.dgcGrupaSkl1.Name = "dgcGrupaSkl1";
            this.dgcGrupaSkl1.ReadOnly = true;
            this.dgcGrupaSkl1.Width = 150;
            // 
            // dgcRejon1
            // 
            this.dgcRejon1.DataPropertyName = "Rejon";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcRejon1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcRejon1.HeaderText = "Rejon";
            this.dgcRejon1.Name = "dgcRejon1";
            this.dgcRejon1.ReadOnly = true;
            this.dgcRejon1.Width = 150;
            // 
            // dgcWspolnota1
            // 
            this.dgcWspolnota1.DataPropertyName = "Wspolnota";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcWspolnota1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWspolnota1.HeaderText = "Wspólnota";
            this.dgcWspolnota1.Name = "dgcWspolnota1";
            this.dgcWspolnota1.ReadOnly = true;
            this.dgcWspolnota1.Width = 150;
            // 
            // dgcBudynek1
            // 
            this.dgcBudynek1.DataPropertyName = "Budynek";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcBudynek1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcBudynek1.HeaderText = "Budynek";
            this.dgcBudynek1.Name = "dgcBudynek1";
            this.dgcBudynek1.ReadOnly = true;
            this.dgcBudynek1.Width = 150;
            // 
            // dgcKategoria1
            // 
            this.dgcKategoria1.DataPropertyName = "Kategoria";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKategoria1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKategoria1.HeaderText = "Kategoria lokalu";
            this.dgcKategoria1.Name = "dgcKategoria1";
            this.dgcKategoria1.ReadOnly = true;
            this.dgcKategoria1.Width = 150;
            // 
            // dgcTypLokalu1
            // 
            this.dgcTypLokalu1.DataPropertyName = "TypLokalu";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypLokalu1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcTypLokalu1.HeaderText = "Typ lokalu";
            this.dgcTypLokalu1.Name = "dgcTypLokalu1";
            this.dgcTypLokalu1.ReadOnly = true;
            this.dgcTypLokalu1.Width = 150;
            // 
            // dgcTypWlasnosci1
            // 
            this.dgcTypWlasnosci1.DataPropertyName = "TypWlasnosci";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypWlasnosci1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcTypWlasnosci1.HeaderText = "Typ własności";
            this.dgcTypWlasnosci1.Name = "dgcTypWlasnosci1";
            this.dgcTypWlasnosci1.ReadOnly = true;
            this.dgcTypWlasnosci1.Width = 150;
            // 
            // dgcTypSpr1
            // 
            this.dgcTypSpr1.DataPropertyName = "TypSpr";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypSpr1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcTypSpr1.HeaderText = "Typ sprawozdania";
            this.dgcTypSpr1.Name = "dgcTypSpr1";
            this.dgcTypSpr1.ReadOnly = true;
            this.dgcTypSpr1.Width = 150;
            // 
            // dgcNrRejestru1
            // 
            this.dgcNrRejestru1.DataPropertyName = "NrRejestru";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNrRejestru1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcNrRejestru1.HeaderText = "Nr rejestru";
            this.dgcNrRejestru1.Name = "dgcNrRejestru1";
            this.dgcNrRejestru1.ReadOnly = true;
            // 
            // dgcROR1
            // 
            this.dgcROR1.DataPropertyName = "ROR";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcROR1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcROR1.HeaderText = "ROR";
            this.dgcROR1.Name = "dgcROR1";
            this.dgcROR1.ReadOnly = true;
            this.dgcROR1.Width = 70;
            // 
            // dgcIDKontrahenta1
            // 
            this.dgcIDKontrahenta1.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcIDKontrahenta1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcIDKontrahenta1.HeaderText = "ID Kontrahenta";
            this.dgcIDKontrahenta1.Name = "dgcIDKontrahenta1";
            this.dgcIDKontrahenta1.ReadOnly = true;
            this.dgcIDKontrahenta1.Width = 80;
            // 
            // dgcTresc1
            // 
            this.dgcTresc1.DataPropertyName = "Tresc";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTresc1.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcTresc1.HeaderText = "Treść dekretu";
            this.dgcTresc1.Name = "dgcTresc1";
            this.dgcTresc1.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.btnAddWy,
            this.btnEditWy,
            this.btnDeleteWy,
            this.sep4,
            this.btnKopiaWy,
            this.btnFilterWy,
            this.btnExportToCSVWy,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefreshWy});
            this.bindingNavi.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(868, 25);
            this.bindingNavi.TabIndex = 22;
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
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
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
            // btnAddWy
            // 
            this.btnAddWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddWy.Image = ((System.Drawing.Image)(resources.GetObject("btnAddWy.Image")));
            this.btnAddWy.Name = "btnAddWy";
            this.btnAddWy.RightToLeftAutoMirrorImage = true;
            this.btnAddWy.Size = new System.Drawing.Size(23, 22);
            this.btnAddWy.Text = "Dodaj nowy";
            this.btnAddWy.ToolTipText = "Dodaj nowy";
            this.btnAddWy.Click += new System.EventHandler(this.btnAddWy_Click);
            // 
            // btnEditWy
            // 
            this.btnEditWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditWy.Image = ((System.Drawing.Image)(resources.GetObject("btnEditWy.Image")));
            this.btnEditWy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditWy.Name = "btnEditWy";
            this.btnEditWy.Size = new System.Drawing.Size(23, 22);
            this.btnEditWy.Text = "Edycja pozycji";
            this.btnEditWy.Click += new System.EventHandler(this.btnEditWy_Click);
            // 
            // btnDeleteWy
            // 
            this.btnDeleteWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteWy.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteWy.Image")));
            this.btnDeleteWy.Name = "btnDeleteWy";
            this.btnDeleteWy.RightToLeftAutoMirrorImage = true;
            this.btnDeleteWy.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteWy.Text = "Usuń";
            this.btnDeleteWy.Click += new System.EventHandler(this.btnDeleteWy_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnKopiaWy
            // 
            this.btnKopiaWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiaWy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnKopiaF1,
            this.btnKopiaWy2});
            this.btnKopiaWy.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnKopiaWy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiaWy.Name = "btnKopiaWy";
            this.btnKopiaWy.Size = new System.Drawing.Size(29, 22);
            this.btnKopiaWy.Text = "toolStripDropDownButton1";
            // 
            // btnKopiaF1
            // 
            this.btnKopiaF1.Name = "btnKopiaF1";
            this.btnKopiaF1.Size = new System.Drawing.Size(136, 22);
            this.btnKopiaF1.Text = "Kopiowanie";
            this.btnKopiaF1.Click += new System.EventHandler(this.btnKopiaWy1_Click);
            // 
            // btnKopiaWy2
            // 
            this.btnKopiaWy2.Name = "btnKopiaWy2";
            this.btnKopiaWy2.Size = new System.Drawing.Size(136, 22);
            this.btnKopiaWy2.Text = "Klonowanie";
            this.btnKopiaWy2.Click += new System.EventHandler(this.btnKopiaWy2_Click);
            // 
            // btnFilterWy
            // 
            this.btnFilterWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterWy.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterWy.Image")));
            this.btnFilterWy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterWy.Name = "btnFilterWy";
            this.btnFilterWy.Size = new System.Drawing.Size(23, 22);
            this.btnFilterWy.Text = "Filtruj dane";
            this.btnFilterWy.Click += new System.EventHandler(this.btnFilterWy_Click);
            // 
            // btnExportToCSVWy
            // 
            this.btnExportToCSVWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVWy.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVWy.Image")));
            this.btnExportToCSVWy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVWy.Name = "btnExportToCSVWy";
            this.btnExportToCSVWy.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVWy.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVWy.Click += new System.EventHandler(this.btnExportCSVWy_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // btnRefreshWy
            // 
            this.btnRefreshWy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshWy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshWy.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshWy.Image")));
            this.btnRefreshWy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshWy.Name = "btnRefreshWy";
            this.btnRefreshWy.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshWy.Text = "Odśwież";
            this.btnRefreshWy.ToolTipText = "F6 - Odśwież";
            this.btnRefreshWy.Click += new System.EventHandler(this.btnRefreshWy_Click);
            // 
            // Ts2
            // 
            this.Ts2.Controls.Add(this.dgMainWp);
            this.Ts2.Controls.Add(this.bindingNaviD);
            this.Ts2.Location = new System.Drawing.Point(4, 24);
            this.Ts2.Name = "Ts2";
            this.Ts2.Padding = new System.Windows.Forms.Padding(3);
            this.Ts2.Size = new System.Drawing.Size(874, 381);
            this.Ts2.TabIndex = 1;
            this.Ts2.Text = "Wpłaty";
            this.Ts2.UseVisualStyleBackColor = true;
            // 
            // dgMainWp
            // 
            this.dgMainWp.AllowUserToAddRows = false;
            this.dgMainWp.AllowUserToDeleteRows = false;
            this.dgMainWp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainWp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp2,
            this.dgcDecyzjami2,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dgcTypWplaty2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dgcNrRejestru2,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.dgMainWp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainWp.Location = new System.Drawing.Point(3, 28);
            this.dgMainWp.Name = "dgMainWp";
            this.dgMainWp.ReadOnly = true;
            this.dgMainWp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainWp.Size = new System.Drawing.Size(868, 350);
            this.dgMainWp.StandardTab = true;
            this.dgMainWp.TabIndex = 24;
            // 
            // dgcLp2
            // 
            this.dgcLp2.DataPropertyName = "Lp";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcLp2.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcLp2.HeaderText = "Lp";
            this.dgcLp2.Name = "dgcLp2";
            this.dgcLp2.ReadOnly = true;
            this.dgcLp2.Width = 40;
            // 
            // dgcDecyzjami2
            // 
            this.dgcDecyzjami2.DataPropertyName = "Decyzjami";
            this.dgcDecyzjami2.HeaderText = "Decyzjami";
            this.dgcDecyzjami2.Name = "dgcDecyzjami2";
            this.dgcDecyzjami2.ReadOnly = true;
            this.dgcDecyzjami2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDecyzjami2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcDecyzjami2.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Konto";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn2.HeaderText = "Konto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "StronaN";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn3.HeaderText = "Strona";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "OE";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn4.HeaderText = "OE";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dgcTypWplaty2
            // 
            this.dgcTypWplaty2.DataPropertyName = "TypWplaty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypWplaty2.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcTypWplaty2.HeaderText = "Typ wpłaty";
            this.dgcTypWplaty2.Name = "dgcTypWplaty2";
            this.dgcTypWplaty2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Rejon";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn6.HeaderText = "Rejon";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Wspolnota";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn7.HeaderText = "Wspólnota";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Budynek";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn8.HeaderText = "Budynek";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Kategoria";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn9.HeaderText = "Kategoria";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "TypLokalu";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn10.HeaderText = "Typ lokalu";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 150;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "TypWlasnosci";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn11.HeaderText = "Typ własności";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "TypSpr";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn12.HeaderText = "Typ sprawozdania";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 150;
            // 
            // dgcNrRejestru2
            // 
            this.dgcNrRejestru2.DataPropertyName = "NrRejestru";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNrRejestru2.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcNrRejestru2.HeaderText = "Nr rejestru";
            this.dgcNrRejestru2.Name = "dgcNrRejestru2";
            this.dgcNrRejestru2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "ROR";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn14.HeaderText = "ROR";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 70;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn15.HeaderText = "ID Kontrahenta";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 80;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Tresc";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn16.HeaderText = "Treść dekretu";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 200;
            // 
            // bindingNaviD
            // 
            this.bindingNaviD.AddNewItem = null;
            this.bindingNaviD.CountItem = this.toolStripLabel1;
            this.bindingNaviD.DeleteItem = null;
            this.bindingNaviD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.btnAddWp,
            this.btnEditWp,
            this.btnDeleteWp,
            this.toolStripSeparator4,
            this.btnKopiaWp,
            this.btnFilterWp,
            this.btnExportToCSVWp,
            this.toolStripSeparator5,
            this.btnExitWp,
            this.toolStripSeparator6,
            this.btnRefreshWp});
            this.bindingNaviD.Location = new System.Drawing.Point(3, 3);
            this.bindingNaviD.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviD.MoveLastItem = this.toolStripButton4;
            this.bindingNaviD.MoveNextItem = this.toolStripButton3;
            this.bindingNaviD.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviD.Name = "bindingNaviD";
            this.bindingNaviD.PositionItem = this.toolStripTextBox1;
            this.bindingNaviD.Size = new System.Drawing.Size(868, 25);
            this.bindingNaviD.TabIndex = 23;
            this.bindingNaviD.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(89, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddWp
            // 
            this.btnAddWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddWp.Image = ((System.Drawing.Image)(resources.GetObject("btnAddWp.Image")));
            this.btnAddWp.Name = "btnAddWp";
            this.btnAddWp.RightToLeftAutoMirrorImage = true;
            this.btnAddWp.Size = new System.Drawing.Size(23, 22);
            this.btnAddWp.Text = "Dodaj nowy";
            this.btnAddWp.ToolTipText = "Dodaj nowy";
            this.btnAddWp.Click += new System.EventHandler(this.btnAddWp_Click);
            // 
            // btnEditWp
            // 
            this.btnEditWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditWp.Image = ((System.Drawing.Image)(resources.GetObject("btnEditWp.Image")));
            this.btnEditWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditWp.Name = "btnEditWp";
            this.btnEditWp.Size = new System.Drawing.Size(23, 22);
            this.btnEditWp.Text = "Edycja pozycji";
            this.btnEditWp.Click += new System.EventHandler(this.btnEditWp_Click);
            // 
            // btnDeleteWp
            // 
            this.btnDeleteWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteWp.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteWp.Image")));
            this.btnDeleteWp.Name = "btnDeleteWp";
            this.btnDeleteWp.RightToLeftAutoMirrorImage = true;
            this.btnDeleteWp.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteWp.Text = "Usuń";
            this.btnDeleteWp.Click += new System.EventHandler(this.btnDeleteWp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnKopiaWp
            // 
            this.btnKopiaWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiaWp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnKopiaWp1,
            this.btnKopiaWp2});
            this.btnKopiaWp.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnKopiaWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiaWp.Name = "btnKopiaWp";
            this.btnKopiaWp.Size = new System.Drawing.Size(29, 22);
            this.btnKopiaWp.Text = "toolStripDropDownButton1";
            // 
            // btnKopiaWp1
            // 
            this.btnKopiaWp1.Name = "btnKopiaWp1";
            this.btnKopiaWp1.Size = new System.Drawing.Size(136, 22);
            this.btnKopiaWp1.Text = "Kopiowanie";
            this.btnKopiaWp1.Click += new System.EventHandler(this.btnKopiaWp1_Click);
            // 
            // btnKopiaWp2
            // 
            this.btnKopiaWp2.Name = "btnKopiaWp2";
            this.btnKopiaWp2.Size = new System.Drawing.Size(136, 22);
            this.btnKopiaWp2.Text = "Klonowanie";
            this.btnKopiaWp2.Click += new System.EventHandler(this.btnKopiaWp2_Click);
            // 
            // btnFilterWp
            // 
            this.btnFilterWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterWp.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterWp.Image")));
            this.btnFilterWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterWp.Name = "btnFilterWp";
            this.btnFilterWp.Size = new System.Drawing.Size(23, 22);
            this.btnFilterWp.Text = "Filtruj dane";
            this.btnFilterWp.Click += new System.EventHandler(this.btnFilterWp_Click);
            // 
            // btnExportToCSVWp
            // 
            this.btnExportToCSVWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVWp.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVWp.Image")));
            this.btnExportToCSVWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVWp.Name = "btnExportToCSVWp";
            this.btnExportToCSVWp.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVWp.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVWp.Click += new System.EventHandler(this.btnExportCSVWp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitWp
            // 
            this.btnExitWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitWp.Image = ((System.Drawing.Image)(resources.GetObject("btnExitWp.Image")));
            this.btnExitWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitWp.Name = "btnExitWp";
            this.btnExitWp.Size = new System.Drawing.Size(23, 22);
            this.btnExitWp.Text = "Zamknij okno";
            this.btnExitWp.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshWp
            // 
            this.btnRefreshWp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshWp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshWp.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshWp.Image")));
            this.btnRefreshWp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshWp.Name = "btnRefreshWp";
            this.btnRefreshWp.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshWp.Text = "Odśwież";
            this.btnRefreshWp.ToolTipText = "F6 - Odśwież";
            this.btnRefreshWp.Click += new System.EventHandler(this.btnRefreshWp_Click);
            // 
            // Ts3
            // 
            this.Ts3.Controls.Add(this.dgMainF);
            this.Ts3.Controls.Add(this.bindingNavi1);
            this.Ts3.Location = new System.Drawing.Point(4, 24);
            this.Ts3.Name = "Ts3";
            this.Ts3.Padding = new System.Windows.Forms.Padding(3);
            this.Ts3.Size = new System.Drawing.Size(874, 381);
            this.Ts3.TabIndex = 2;
            this.Ts3.Text = "Faktury";
            this.Ts3.UseVisualStyleBackColor = true;
            // 
            // dgMainF
            // 
            this.dgMainF.AllowUserToAddRows = false;
            this.dgMainF.AllowUserToDeleteRows = false;
            this.dgMainF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp3,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dgcNrRejestru3,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dgcNrRejFK});
            this.dgMainF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainF.Location = new System.Drawing.Point(3, 28);
            this.dgMainF.Name = "dgMainF";
            this.dgMainF.ReadOnly = true;
            this.dgMainF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainF.Size = new System.Drawing.Size(868, 350);
            this.dgMainF.StandardTab = true;
            this.dgMainF.TabIndex = 25;
            // 
            // dgcLp3
            // 
            this.dgcLp3.DataPropertyName = "Lp";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcLp3.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcLp3.HeaderText = "Lp";
            this.dgcLp3.Name = "dgcLp3";
            this.dgcLp3.ReadOnly = true;
            this.dgcLp3.Width = 40;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Decyzjami";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Decyzjami";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Konto";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn5.HeaderText = "Konto";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "StronaN";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn17.HeaderText = "Strona";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn17.Width = 50;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "OE";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn18.HeaderText = "OE";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "Alg";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewTextBoxColumn19.HeaderText = "Algorytm";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Rejon";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewTextBoxColumn21.HeaderText = "Rejon";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 150;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Wspolnota";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn22.HeaderText = "Wspólnota";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 150;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "Budynek";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn23.HeaderText = "Budynek";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 150;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "Kategoria";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewTextBoxColumn24.HeaderText = "Kategoria lokalu";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 150;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "TypLokalu";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewTextBoxColumn25.HeaderText = "Typ lokalu";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 150;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "TypWlasnosci";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewTextBoxColumn26.HeaderText = "Typ własności";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 150;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "TypSpr";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn27.HeaderText = "Typ sprawozdania";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 150;
            // 
            // dgcNrRejestru3
            // 
            this.dgcNrRejestru3.DataPropertyName = "NrRejestru";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNrRejestru3.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgcNrRejestru3.HeaderText = "Nr rejestru";
            this.dgcNrRejestru3.Name = "dgcNrRejestru3";
            this.dgcNrRejestru3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "ROR";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn29.HeaderText = "ROR";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 70;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle48;
            this.dataGridViewTextBoxColumn30.HeaderText = "ID Kontrahenta";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 80;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "Tresc";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn31.DefaultCellStyle = dataGridViewCellStyle49;
            this.dataGridViewTextBoxColumn31.HeaderText = "Treść dekretu";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dgcNrRejFK
            // 
            this.dgcNrRejFK.DataPropertyName = "NrRejFK";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcNrRejFK.DefaultCellStyle = dataGridViewCellStyle50;
            this.dgcNrRejFK.HeaderText = "Nr rej. w FK";
            this.dgcNrRejFK.Name = "dgcNrRejFK";
            this.dgcNrRejFK.ReadOnly = true;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.toolStripLabel2;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripSeparator7,
            this.toolStripButton13,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator8,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripSeparator9,
            this.btnAddF,
            this.btnEditF,
            this.btnDeleteF,
            this.toolStripSeparator10,
            this.btnFilterF,
            this.btnExportToCSVF,
            this.toolStripSeparator11,
            this.btnExitF,
            this.toolStripSeparator12,
            this.btnRefreshF});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi1.MoveFirstItem = this.toolStripButton12;
            this.bindingNavi1.MoveLastItem = this.toolStripButton15;
            this.bindingNavi1.MoveNextItem = this.toolStripButton14;
            this.bindingNavi1.MovePreviousItem = this.toolStripButton13;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.toolStripTextBox2;
            this.bindingNavi1.Size = new System.Drawing.Size(868, 25);
            this.bindingNavi1.TabIndex = 24;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(89, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton14.Text = "Następny rekord";
            this.toolStripButton14.ToolTipText = "Następny rekord";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton15.Text = "Ostatni rekord";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddF
            // 
            this.btnAddF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddF.Image = ((System.Drawing.Image)(resources.GetObject("btnAddF.Image")));
            this.btnAddF.Name = "btnAddF";
            this.btnAddF.RightToLeftAutoMirrorImage = true;
            this.btnAddF.Size = new System.Drawing.Size(23, 22);
            this.btnAddF.Text = "Dodaj nowy";
            this.btnAddF.ToolTipText = "Dodaj nowy";
            this.btnAddF.Click += new System.EventHandler(this.btnAddF_Click);
            // 
            // btnEditF
            // 
            this.btnEditF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditF.Image = ((System.Drawing.Image)(resources.GetObject("btnEditF.Image")));
            this.btnEditF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditF.Name = "btnEditF";
            this.btnEditF.Size = new System.Drawing.Size(23, 22);
            this.btnEditF.Text = "Edycja pozycji";
            this.btnEditF.Click += new System.EventHandler(this.btnEditF_Click);
            // 
            // btnDeleteF
            // 
            this.btnDeleteF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteF.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteF.Image")));
            this.btnDeleteF.Name = "btnDeleteF";
            this.btnDeleteF.RightToLeftAutoMirrorImage = true;
            this.btnDeleteF.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteF.Text = "Usuń";
            this.btnDeleteF.Click += new System.EventHandler(this.btnDeleteF_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilterF
            // 
            this.btnFilterF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterF.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterF.Image")));
            this.btnFilterF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterF.Name = "btnFilterF";
            this.btnFilterF.Size = new System.Drawing.Size(23, 22);
            this.btnFilterF.Text = "Filtruj dane";
            this.btnFilterF.Click += new System.EventHandler(this.btnFilterF_Click);
            // 
            // btnExportToCSVF
            // 
            this.btnExportToCSVF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVF.Image")));
            this.btnExportToCSVF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVF.Name = "btnExportToCSVF";
            this.btnExportToCSVF.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVF.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVF.Click += new System.EventHandler(this.btnExportCSVF_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitF
            // 
            this.btnExitF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitF.Image = ((System.Drawing.Image)(resources.GetObject("btnExitF.Image")));
            this.btnExitF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitF.Name = "btnExitF";
            this.btnExitF.Size = new System.Drawing.Size(23, 22);
            this.btnExitF.Text = "Zamknij okno";
            this.btnExitF.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshF
            // 
            this.btnRefreshF.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshF.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshF.Image")));
            this.btnRefreshF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshF.Name = "btnRefreshF";
            this.btnRefreshF.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshF.Text = "Odśwież";
            this.btnRefreshF.ToolTipText = "F6 - Odśwież";
            this.btnRefreshF.Click += new System.EventHandler(this.btnRefreshF_Click);
            // 
            // F_TransCz_Alg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 505);
            this.Controls.Add(this.tabC);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_TransCz_Alg";
            this.Text = "Algorytmy księgowań";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCz_Alg_FormClosed);
            this.Load += new System.EventHandler(this.F_TransCz_Alg_Load);
            this.Shown += new System.EventHandler(this.F_TransCz_Alg_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCz_Alg_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.tabC.ResumeLayout(false);
            this.Ts1.ResumeLayout(false);
            this.Ts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainWy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.Ts2.ResumeLayout(false);
            this.Ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainWp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).EndInit();
            this.bindingNaviD.ResumeLayout(false);
            this.bindingNaviD.PerformLayout();
            this.Ts3.ResumeLayout(false);
            this.Ts3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
