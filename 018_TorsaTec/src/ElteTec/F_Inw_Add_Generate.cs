/*
 * Generates one inventory sheet from warehouse stock as of the inventory date. The Shown handler
 * loads the assortment list and the inventory header row for _ID into dtInw. Save reads that
 * header and the filter controls, builds a SQL query that nets stock movements per item (or per
 * batch), and inserts one tblInwSpis row per result with consecutive LP numbers. The Rodzaj, Grupa
 * and Typ combo lists are filled on first entry, and the Validating handlers on tbNrArk and tbLP
 * gate Save through ValidateChildren.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_Inw_Add_Generate : Form
    {
        /// <summary>
        /// Holds the tblInwWykaz header row loaded in Shown; Save reads row 0 of it, so Save
        /// depends on Shown having loaded a row.
        /// </summary>
        DataTable dtInw = new DataTable();
        /// <summary>
        /// Inventory key, used both to load the header and as the ID column of every inserted sheet
        /// row.
        /// </summary>
        readonly int _ID;
        /// <summary>
        /// True only while Application.DoEvents runs inside the insert loop; Save and the
        /// FormClosing handler both check it.
        /// </summary>
        bool _saving;


        public F_Inw_Add_Generate(int ID)
        {
            InitializeComponent();

            _ID = ID;
            // Cancels any close request that DoEvents dispatches mid-loop, so the form is not torn
            // down while rows are still being inserted.
            FormClosing += (s, e) => { if (_saving) e.Cancel = true; };
            // Index 0 ("nazwami") orders the query by KO.Nazwa; index 1 orders by DS.WK,
            // DS.Indeks.
            cbKolejnosc.SelectedIndex = 0;
        }



        void Save()
        {
            if (_saving)
                return;

            // Runs the tbNrArk and tbLP Validating handlers; if either cancels, Save stops before
            // any control is disabled.
            if (!ValidateChildren())
                return;

            // These controls stay disabled for the rest of Save, which ends by closing the dialog.
            btnSave.Enabled = false;
            btnExit.Enabled = false;
            tbNrArk.Enabled = false;
            tbLP.Enabled = false;
            cbKolejnosc.Enabled = false;
            lblCzekaj.Visible = true;

            bool wgPartii = Convert.ToBoolean(dtInw.Rows[0]["WgPartii"]);
            Int16 mag = Convert.ToInt16(dtInw.Rows[0]["NrMag"]);
            DateTime data = (DateTime)dtInw.Rows[0]["DataInw"];
            // A null WK in the header becomes -1, which means no WK filter is added below.
            Int16 wk = dtInw.Rows[0]["WK"] == DBNull.Value ? (Int16)(-1) : Convert.ToInt16(dtInw.Rows[0]["WK"]);
            // Only used when an assortment is selected; -1 otherwise.
            int asortyment = (cbAsortyment.SelectedItem == null ? -1 : Convert.ToInt32(cbAsortyment.SelectedValue));
            bool pominAsort = chbPominAsort.Checked;
            string filtrWhereWK = string.Empty;
            string declarationNazwaAsort = string.Empty;

            // filtrWhereWK collects " AND ..." clauses that are placed right after the date
            // condition, at {2} in the query.
            if (wk != -1)
                filtrWhereWK = string.Format(" AND KO.WK = {0}", wk);

            // Matches by name prefix: every assortment whose AsortName starts with the selected
            // name, so choosing "NAPOJE" also takes "NAPOJE GAZOWANE". With chbPominAsort checked
            // the clause becomes NOT IN and excludes them instead. The DECLARE is put at the start
            // of sql so @NazwaAsort exists before the SELECT uses it.
            if (cbAsortyment.SelectedItem != null)
            {
                declarationNazwaAsort = "DECLARE @NazwaAsort NVARCHAR(1000)\r\n"
                    + "SELECT @NazwaAsort = AsortName FROM dbo.Fn_Asortyment() WHERE Asortyment = " + asortyment.ToString() + " ";
                filtrWhereWK += " AND KO.Asortyment " + (pominAsort ? "NOT" : string.Empty)
                    + " IN (select Asortyment from dbo.Fn_Asortyment() WHERE LEFT(AsortName, LEN(@NazwaAsort)) = @NazwaAsort) ";
            }


            // Single quotes are doubled inside the literal; blank or whitespace-only input adds no
            // clause.
            if (!string.IsNullOrEmpty(tbAkronim.Text.Trim()))
                filtrWhereWK += " AND KO.Akronim ='" + tbAkronim.Text.Trim().Replace("'", "''") + "'";

            if (!string.IsNullOrEmpty(cbRodzaj.Text.Trim()))
                filtrWhereWK += " AND KO.RodzajTowaru ='" + cbRodzaj.Text.Trim().Replace("'", "''") + "'";

            if (!string.IsNullOrEmpty(cbGrupa.Text.Trim()))
                filtrWhereWK += " AND KO.Grupa ='" + cbGrupa.Text.Trim().Replace("'", "''") + "'";

            if (!string.IsNullOrEmpty(cbTyp.Text.Trim()))
                filtrWhereWK += " AND KO.Typ ='" + cbTyp.Text.Trim().Replace("'", "''") + "'";


            // Kolekcja stanów z dokumentacji magazynowej
            string sql = declarationNazwaAsort;
            // Stan is a signed sum: lines whose document code has KD.Rodzaj = 1 add, all others
            // subtract, and a negative total shows as 0. Example: receipts of 10, issues of 4 and
            // 3 give 3. The HAVING clause, added when "tylko ze stanem" is checked, keeps only
            // groups whose sum is above 0. Only documents issued on or before the inventory date
            // count. In the batch branch, DSS is the delivery line (ID_Dostawy, else the line
            // itself), so batch number, permit, expiry date and origin come from the delivery.
            if (wgPartii)
                sql += string.Format(@"select DS.WK, DS.Indeks, KO.Nazwa, KO.Opis, KO.KodKreskowy, KO.JM, NullIf(DSS.NrPartii,'') AS NrPartii, NULLIF(DSS.NrZezw,'') NrZezw, DSS.TerminPrzydDoSpoz, NULLIF(DSS.IDKrajuPochTowaru,'') AS IDKRajuPochTowaru, 
CASE WHEN SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<0 THEN 0 ELSE SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) END  AS Stan 
from tblDokMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
LEFT JOIN tslKartMag KM ON KM.WK=DS.WK
WHERE DM.Nr_Mag={0} AND KM.TypKartoteki<>2 AND DM.DataWystawienia<='{1:yyyyMMdd}' {2}
GROUP BY DS.WK, DS.Indeks,KO.Nazwa, KO.Opis, KO.KodKreskowy, KO.JM, NULLIF(DSS.NrPartii,''), NULLIF(DSS.NrZezw,''), DSS.TerminPrzydDoSpoz, NULLIF(DSS.IDKrajuPochTowaru,'')
                                                {3}
ORDER BY {4}", mag, data, filtrWhereWK, chbTylkoZeStanem.Checked ? "HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0" : string.Empty,
              cbKolejnosc.SelectedIndex == 1 ? "DS.WK, DS.Indeks" : "KO.Nazwa");
            else
                sql += string.Format(@"select DS.WK, DS.Indeks, KO.Nazwa, KO.Opis, KO.KodKreskowy, KO.JM, 
CASE WHEN SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<0 THEN 0 ELSE SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) END AS Stan 
from tblDokMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
LEFT JOIN tslKartMag KM ON KM.WK=DS.WK
WHERE DM.Nr_Mag={0} AND KM.TypKartoteki<>2 AND DM.DataWystawienia<='{1:yyyyMMdd}' {2}
GROUP BY DS.WK, DS.Indeks,KO.Nazwa, KO.Opis, KO.KodKreskowy, KO.JM
                                                    {3}
                                                ORDER BY {4}", mag, data, filtrWhereWK, chbTylkoZeStanem.Checked ? "HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)>0" : string.Empty,
              cbKolejnosc.SelectedIndex == 1 ? "DS.WK, DS.Indeks" : "KO.Nazwa");
            // One row per item, or per item and batch when wgPartii is set, with the Stan column
            // holding the quantity.
            DataTable dt = CommonInfo.OpenSQLDataTable(sql, false);

            // With an empty result nothing is inserted, but the dialog still closes with OK.
            if (dt.Rows.Count > 0)
            {
                sql = @"INSERT INTO tblInwSpis
                            (ID, NrArkusza, LP, Ilosc_fakt, WK, Indeks, NrPartii, DataWaznosci, NrZezwSanepidu, IDKRajuPochTowaru, Aktualizacja, Uzytkownik)
                            VALUES
                            (@ID, @NrArkusza, @LP, @Ilosc_fakt, @WK, @Indeks, @NrPartii, @DataWaznosci, @NrZezwSanepidu, @IDKRajuPochTowaru, @Aktualizacja, @Uzytkownik)";
                pbProgress.Visible = true;
                pbProgress.Minimum = 0;
                pbProgress.Value = 0;
                // Maximum equals the row count, so the bar is full after the last Increment.
                pbProgress.Maximum = dt.Rows.Count;

                // LP is post-incremented per row: a starting value of 5 with three rows gives 5, 6
                // and 7.
                var LP = tbLP.TextAsInt();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A new command is built for each row, using the shared CommonInfo.Conn
                    // connection.
                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(sql, CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@ID", _ID);
                        cmd.Parameters.AddWithValue("@NrArkusza", tbNrArk.Text);
                        cmd.Parameters.AddWithValue("@LP", LP++);
                        // The netted stock is written as the counted quantity, so the sheet starts
                        // pre-filled with book stock.
                        cmd.Parameters.AddWithValue("@Ilosc_Fakt", dt.Rows[i]["Stan"]);
                        cmd.Parameters.AddWithValue("@WK", dt.Rows[i]["WK"]);
                        cmd.Parameters.AddWithValue("@Indeks", dt.Rows[i]["Indeks"]);
                        // Batch columns get values only for batch-tracked inventories; otherwise
                        // they are set to DBNull.
                        if (wgPartii)
                        {
                            cmd.Parameters.AddWithValue("@NrPartii", dt.Rows[i]["NrPartii"]);
                            cmd.Parameters.AddWithValue("@DataWaznosci", dt.Rows[i]["TerminPrzydDoSpoz"]);
                            cmd.Parameters.AddWithValue("@NrZezwSanepidu", dt.Rows[i]["NrZezw"]);
                            cmd.Parameters.AddWithValue("@IDKRajuPochTowaru", dt.Rows[i]["IDKrajuPochTowaru"]);
                            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@NrPartii", DBNull.Value);
                            cmd.Parameters.AddWithValue("@DataWaznosci", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NrZezwSanepidu", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IDKRajuPochTowaru", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        }
                        cmd.ExecuteNonQuery();

                        pbProgress.Increment(1);
                        // This keeps the progress bar repainting during the loop. The buttons and
                        // inputs were disabled above, and Save and closing are ignored while events
                        // are pumped, so the dialog cannot be closed or saved again mid-run.
                        _saving = true;
                        try
                        {
                            Application.DoEvents();
                        }
                        finally
                        {
                            _saving = false;
                        }
                    }
                }
            }

            // OK tells the caller the generation finished.
            DialogResult = DialogResult.OK;
            Close();
        }


        void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }


        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void F_Inw_Add_Generate_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes keys here first. Any key found in Parametry.accelHash is marked
            // handled, but only Exit and Save trigger an action.
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators act = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (act)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        Save();
                        break;
                }

                e.Handled = true;
            }
        }



        private void F_Inw_Add_Generate_Shown(object sender, EventArgs e)
        {
            // The assortment list is bound before the header is read, so SelectedValue can be set
            // from the header below.
            if (CommonInfo.OpenSQLDataTable("select Asortyment, AsortName AS Nazwa from [dbo].[Fn_Asortyment]() ORDER BY AsortName", out DataTable tab, false))
            {
                cbAsortyment.DataSource = tab;
                cbAsortyment.DisplayMember = "Nazwa";
                cbAsortyment.ValueMember = "Asortyment";
                // Clears the binding's default first row so no assortment filter applies unless
                // the header sets one.
                cbAsortyment.SelectedItem = null;
            }

            dtInw = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblInwWykaz where ID={0}", _ID), false);

            // Without a header row Save could not read its settings, so the dialog closes instead.
            if (dtInw.Rows.Count == 0)
            {
                MessageBox.Show("Nie udało się pobrać danych o inwentaryzacji", "Uwaga");
                Close();
                return;
            }

            // Header settings become the initial values of the filter controls.
            chbPominAsort.Checked = Convert.ToBoolean(dtInw.Rows[0]["PominAsort"]);

            if (dtInw.Rows[0]["Asortyment"] != null)
            {
                cbAsortyment.SelectedValue = dtInw.Rows[0]["Asortyment"];
            }
        }



        /// <summary>
        /// Loads the list only while the box is empty, so re-entering does not wipe a chosen value;
        /// the leading '' row lets the user clear the filter.
        /// </summary>
        private void cbRodzaj_Enter(object sender, EventArgs e)
        {
            if (cbRodzaj.Text.Length > 0)
                return;

            DataTable tab = CommonInfo.OpenSQLDataTable("select '' AS RodzajTowaru UNION ALL select distinct RodzajTowaru from tblKartOp WHERE ISNULL(RodzajTowaru,'')<>'' ORDER BY RodzajTowaru", false);
            cbRodzaj.DisplayMember = "RodzajTowaru";
            cbRodzaj.ValueMember = "RodzajTowaru";
            cbRodzaj.DataSource = tab;
        }



        /// <summary>
        /// Same lazy load as cbRodzaj_Enter; a query error is swallowed and the box keeps its
        /// current contents.
        /// </summary>
        private void cbGrupa_Enter(object sender, EventArgs e)
        {
            if (cbGrupa.Text.Length > 0)
                return;

            try
            {
                DataTable tab = CommonInfo.OpenSQLDataTable("select '' AS Grupa UNION All select distinct Grupa from tblKartOp WHERE ISNULL(Grupa,'')<>''  ORDER BY Grupa", false);
                cbGrupa.DisplayMember = "Grupa";
                cbGrupa.ValueMember = "Grupa";
                cbGrupa.DataSource = tab;
            }
            catch { }
        }



        /// <summary>
        /// Same lazy load for Typ; errors are swallowed here too.
        /// </summary>
        private void cbTyp_Enter(object sender, EventArgs e)
        {
            if (cbTyp.Text.Length > 0)
                return;

            try
            {
                DataTable tab = CommonInfo.OpenSQLDataTable("select '' AS Typ UNION ALL select distinct Typ from tblKartOp WHERE ISNULL(Typ,'')<>'' ORDER BY Typ", false);
                cbTyp.DisplayMember = "Typ";
                cbTyp.ValueMember = "Typ";
                cbTyp.DataSource = tab;

            }
            catch { }
        }

        /// <summary>
        /// An empty sheet number cancels validation, which makes ValidateChildren in Save fail.
        /// </summary>
        private void tbNrArk_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrArk.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNrArk, "Numer arkusza jest wymagany");
            }
        }

        /// <summary>
        /// Runs only after validation passes, clearing any earlier error icon.
        /// </summary>
        private void tbNrArk_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrArk, string.Empty);
        }

        /// <summary>
        /// tbLP accepts digits only, with no minus sign, and a starting LP of 0 is rejected here.
        /// </summary>
        private void tbLP_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbLP.TextAsInt() == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbLP, "Początkwoe LP musi być większe od zera");
            }
        }

        private void tbLP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLP, string.Empty);
        }
    }
}
