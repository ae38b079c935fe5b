/*
 * Sets up the form that builds one statement's construction for a unit and fiscal year, and keeps
 * the positions' derived data current. The constructor stores the statement, unit and years. Load
 * fills the unit and year pickers and falls back to the newest year when the given one is not
 * listed. The toolbar actions go to the handler for the selected tab. ZmAlgorytm rebuilds the
 * current position's algorithm text and sets odswPoziom, and Poziomy recounts every position's
 * level from its row sums and clears that flag. A construction can also be downloaded as an XML
 * file, read in and its local copy deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using TorsaTec;

namespace SYRORIX
{
    /// <summary>
    /// The construction of one statement (Zestawienie) of a unit (JK) for a fiscal year: its positions
    /// (fkrZest) and their algorithms, the sums of accounts (fkrZest_k), of rows (fkrZest_w) and of cells of
    /// other reports (fkrZest_z), and the mapping of positions to the previous years (fkrZest_lp).
    /// </summary>
    public partial class F_SprawozdaniaXML_Konstr : Form
    {
        private readonly FormSettingStore frmSettings;

        private int _Zest;
        private short _JK;
        /// <summary>
        /// Load may replace this with the first listed year when the given year is not in
        /// tblOkresySpraw.
        /// </summary>
        private string _RokObr;
        /// <summary>
        /// The previous year, against which positions are mapped in fkrZest_lp; unlike _RokObr it
        /// gets no fallback when it is not listed.
        /// </summary>
        private string _RokObrP;
        private readonly string _Nazwa;
        /// <summary>Position (fkrZest.UID) whose algorithm the tabs SK, SW and SZ show.</summary>
        private Guid UID1 = Guid.Empty;
        /// <summary>Set when positions were deleted or their algorithms changed: the levels are counted again.</summary>
        private bool odswPoziom;
        /// <summary>The file name of the construction in XML: Plik[_Plik1]_RokObr.XML.</summary>
        private string Plik;
        /// <summary>
        /// Empty by default; it is passed with Plik when the downloadable constructions are listed.
        /// </summary>
        private string Plik1 = string.Empty;
        /// <summary>The fiscal years (tblOkresySpraw) in the order of cbOkr.</summary>
        private DataTable dtRokObr = new DataTable();

        private BindingSource bsS1 = new BindingSource();
        private BindingSource bsS2 = new BindingSource();
        private BindingSource bsS3 = new BindingSource();
        private BindingSource bsS4 = new BindingSource();
        private BindingSource bsS5 = new BindingSource();
        private DataTable dtS1 = new DataTable();
        private DataTable dtS2 = new DataTable();
        private DataTable dtS3 = new DataTable();
        private DataTable dtS4 = new DataTable();
        private DataTable dtS5 = new DataTable();
        private SqlDataAdapter daS1;
        private SqlDataAdapter daS2;
        private SqlDataAdapter daS3;
        private SqlDataAdapter daS4;
        private SqlDataAdapter daS5;

        /// <param name="zest">the statement's number (fkrZest.Zestawienie)</param>
        /// <param name="nazwa">the statement's name, shown on top and written in the XML of the construction</param>
        public F_SprawozdaniaXML_Konstr(int zest, string nazwa, short JK, string RokObr, string RokObrP)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _Zest = zest;
            // A null name becomes empty, so the label and the written construction never get null.
            _Nazwa = nazwa ?? string.Empty;
            _JK = JK;
            _RokObr = RokObr ?? string.Empty;
            _RokObrP = RokObrP ?? string.Empty;
            // For statement 12 this gives "KonstrSprFin12".
            Plik = "KonstrSprFin" + _Zest.ToString();
        }

        private void F_SprawozdaniaXML_Konstr_Load(object sender, EventArgs e)
        {
            // Only units with TypJK=0 are offered; JK is cast to smallint so the column holds
            // short values like _JK, which SelectedValue is set to below.
            DataTable dtJedn = CommonInfo.OpenSQLDataTable("SELECT CAST(JK AS smallint) AS JK, Nazwa FROM fksJednKalk WHERE TypJK=0 ORDER BY Nazwa,JK", false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;

            dtRokObr = CommonInfo.OpenSQLDataTable("SELECT Symbol, DataOd, DataDo FROM tblOkresySpraw ORDER BY DataOd DESC", false, null);
            cbOkr.Items.Clear();
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DisplayMemberColList = new string[] { "Symbol" };
            cbOkr.DataSource = dtRokObr;
            cbOkr.SelectedValue = _RokObr;
            // The given year was not found when SelectedIndex stays -1: the first row, the latest
            // by DataOd, is taken and _RokObr follows it; with no years at all both stay
            // unchanged.
            if (cbOkr.SelectedIndex < 0 && dtRokObr.Rows.Count > 0)
            {
                cbOkr.SelectedIndex = 0;
                _RokObr = (string)cbOkr.SelectedValue;
            }

            cbOkrP.Items.Clear();
            cbOkrP.DisplayMember = "Symbol";
            cbOkrP.ValueMember = "Symbol";
            cbOkrP.DisplayMemberColList = new string[] { "Symbol" };
            // A copy is bound because two combos bound to the same DataTable share one currency
            // position through the form's BindingContext, and choosing a year in one would move
            // the other.
            cbOkrP.DataSource = dtRokObr.Copy();
            cbOkrP.SelectedValue = _RokObrP;
            TypSpr();
        }

        /// <summary>
        /// Shows which statement of which unit is built.
        /// </summary>
        private void TypSpr()
        {
            lblSprawozdanie.Text = _Nazwa;
            // The unit's name is appended only when fksJednKalk returns one; a null or DBNull
            // result leaves the base title alone.
            object nazwaJK = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK));
            Text = "Konstrukcja sprawozdania finansowego" + (nazwaJK == null || nazwaJK == DBNull.Value ? string.Empty : " - " + (string)nazwaJK);
        }

        private void AddEdit(bool addNew)
        {
            // Each tab has its own handler; a tab not named here does nothing.
            if (SF.SelectedTab == S1) AddEdit1(addNew);
            else if (SF.SelectedTab == SK) AddEdit2(addNew);
            else if (SF.SelectedTab == SW) AddEdit3(addNew);
            else if (SF.SelectedTab == SZ) AddEdit4(addNew);
            else if (SF.SelectedTab == SLp) AddEdit5(addNew);
        }

        private void DeleteIt()
        {
            if (SF.SelectedTab == S1) DeleteIt1();
            else if (SF.SelectedTab == SK) DeleteIt2();
            else if (SF.SelectedTab == SW) DeleteIt3();
            else if (SF.SelectedTab == SZ) DeleteIt4();
            else if (SF.SelectedTab == SLp) DeleteIt5();
        }

        private void PrintIt()
        {
            // Printing goes to the position list's handler whatever tab is selected.
            PrintIt1();
        }

        private void RefreshIt()
        {
            if (SF.SelectedTab == S1) RefreshIt1();
            else if (SF.SelectedTab == SK) RefreshIt2();
            else if (SF.SelectedTab == SW) RefreshIt3();
            else if (SF.SelectedTab == SZ) RefreshIt4();
            else if (SF.SelectedTab == SLp) RefreshIt5();
        }

        /// <summary>
        /// Writes the current position's algorithm (fkrZest.Algorytm) from its parts: the accounts
        /// ("+WN 201"), the rows ("+W3") and the cells of other reports ("+Z2W3K1"), in that order.
        /// </summary>
        private void ZmAlgorytm()
        {
            // With no position chosen, neither the algorithm nor odswPoziom is touched.
            if (UID1 == Guid.Empty) return;
            StringBuilder alg = new StringBuilder();
            DataTable t = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Typ, Konto FROM fkrZest_k WHERE UID_fkrZest='{0}' ORDER BY Konto", UID1), false, null);
            foreach (DataRow r in t.Rows)
            {
                // Accounts come first, then rows, then cells; e.g. account "+", "SWn", "201" and
                // row "-", 3 give "+SWn 201 -W3 ".
                alg.Append(r["Znak"]).Append(r["Typ"]).Append(' ').Append(r["Konto"]).Append(' ');
            }
            t = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Wiersz FROM fkrZest_w WHERE UID_fkrZest='{0}' ORDER BY Wiersz", UID1), false, null);
            foreach (DataRow r in t.Rows)
            {
                alg.Append(r["Znak"]).Append('W').Append(r["Wiersz"]).Append(' ');
            }
            t = CommonInfo.OpenSQLDataTable(string.Format("SELECT Znak, Zestawienie, Wiersz, Kolumna FROM fkrZest_z WHERE UID_fkrZest='{0}' ORDER BY Zestawienie,Wiersz,Kolumna", UID1), false, null);
            foreach (DataRow r in t.Rows)
            {
                alg.Append(r["Znak"]).Append('Z').Append(r["Zestawienie"]).Append('W').Append(r["Wiersz"]).Append('K').Append(r["Kolumna"]).Append(' ');
            }
            SqlCommand cmd = new SqlCommand("UPDATE fkrZest SET Algorytm=@Alg WHERE UID=@UID", CommonInfo.Conn);
            // Trim drops the trailing space; a position with no parts gets an empty string, not
            // NULL.
            cmd.Parameters.AddWithValue("@Alg", alg.ToString().Trim());
            cmd.Parameters.AddWithValue("@UID", UID1);
            cmd.ExecuteNonQuery();
            odswPoziom = true;
        }

        /// <summary>
        /// Counts the level (Poziom) of each position of the statement: 0 for a position that sums no rows,
        /// else one more than the highest level of the rows it sums (a row is a position's Lp).
        /// </summary>
        private void Poziomy()
        {
            // Cleared first, so a failure further down still leaves the flag off.
            odswPoziom = false;
            DataTable poz = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT UID, Lp FROM fkrZest WHERE (Zestawienie={0}) AND (JK={1}) AND (RokObr='{2}')",
                _Zest, _JK, (_RokObr ?? "").Replace("'", "''")), false, null);
            DataTable wiersze = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT w.UID_fkrZest, w.Wiersz FROM fkrZest_w w INNER JOIN fkrZest z ON z.UID = w.UID_fkrZest
                WHERE (z.Zestawienie={0}) AND (z.JK={1}) AND (z.RokObr='{2}')",
                _Zest, _JK, (_RokObr ?? "").Replace("'", "''")), false, null);
            Dictionary<Guid, int> poziom = new Dictionary<Guid, int>();
            // Maps Lp to the position; if two positions share an Lp, the later one in the result
            // wins and the other is never reached as a summed row.
            Dictionary<int, Guid> wgLp = new Dictionary<int, Guid>();
            foreach (DataRow r in poz.Rows)
            {
                poziom[(Guid)r["UID"]] = 0;
                wgLp[Convert.ToInt32(r["Lp"])] = (Guid)r["UID"];
            }
            // A chain of sums is at most as long as the list; a cycle stops there.
            for (int krok = 0; krok < poz.Rows.Count; krok++)
            {
                bool zmiana = false;
                foreach (DataRow w in wiersze.Rows)
                {
                    Guid uid = (Guid)w["UID_fkrZest"];
                    // A row of a position outside this statement, or a Wiersz that matches no Lp,
                    // is skipped, so it adds no level.
                    if (!poziom.ContainsKey(uid) || !wgLp.TryGetValue(Convert.ToInt32(w["Wiersz"]), out Guid skladnik)) continue;
                    if (poziom[uid] < poziom[skladnik] + 1)
                    {
                        poziom[uid] = poziom[skladnik] + 1;
                        zmiana = true;
                    }
                }
                if (!zmiana) break;
            }
            foreach (KeyValuePair<Guid, int> p in poziom)
            {
                // One UPDATE per position on the shared connection with no transaction; if one
                // fails, the levels already written stay.
                SqlCommand cmd = new SqlCommand("UPDATE fkrZest SET Poziom=@Poziom WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Poziom", (short)p.Value);
                cmd.Parameters.AddWithValue("@UID", p.Key);
                cmd.ExecuteNonQuery();
            }
        }

        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            P88XMLSlowniki slowniki = new P88XMLSlowniki("SYRORIX");
            // The list is read from the "SprawozdaniaFinansowe" set for this statement's file
            // name; a failed read or an empty list shows a message and nothing is read.
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> lista = slowniki.GetFileList("SprawozdaniaFinansowe", Plik, Plik1);
            if (slowniki.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + slowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (lista.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych konstrukcji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            using F_ListaPlikow f_ListaPlikow = new F_ListaPlikow(lista);
            if (f_ListaPlikow.ShowDialog() != DialogResult.OK) return;
            // An empty result means no file was fetched, and nothing is read.
            string plik = slowniki.GetXMLFile(f_ListaPlikow.GetFileName);
            if (string.IsNullOrEmpty(plik)) return;
            ReadFromXML(plik);
            // The local copy is deleted after reading; a failed delete is ignored so that it
            // cannot undo a finished import.
            try
            {
                File.Delete(plik);
            }
            catch
            {
            }
        }
    }
}
