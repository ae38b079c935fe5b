/*
 * Shows the people assigned to one payroll list number within the context _JK, and lets the user
 * add people, delete them, filter, export, and, when the form is opened as a dialog, choose a row.
 * Load first fills the combo of list numbers through Slowniki, then LoadData reads the rows for
 * the selected number into dt and binds them through bs to the grid and navigator. Inserts run as
 * direct SQL and are followed by a reload. Deletes remove the row from bs and are written back
 * through da's DeleteCommand in SaveData, which then reloads as well.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TellaTra
{
    public partial class F_NumeryListOsoby : Form
    {
        /// <summary>
        /// Settings are keyed by the form's Name; they are applied on Shown and saved on close only
        /// when the form is an MDI child.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// bs, dt and da are all replaced on every LoadData, so anything holding the old instances
        /// stops seeing updates.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Passing -1 for JK makes the constructor take the current context id, converted to Int16,
        /// instead.
        /// </summary>
        private readonly Int16 _JK = -1;
        /// <summary>
        /// Holds the list number whose rows were last loaded; the combo handler compares against it
        /// to skip reloads when the number has not changed.
        /// </summary>
        private Int16 nrListy = -1;
        /// <summary>
        /// Stays true until Load has finished, so combo events raised while Slowniki binds the
        /// combo do not start a LoadData early.
        /// </summary>
        private bool _Start = true;

        public F_NumeryListOsoby(Int16 JK, Int16 NrListy)
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(Name);

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            // Turns on double buffering for the grid through the shared helper.
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            if (JK == -1)
                _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
            else
                _JK = JK;

            if (NrListy != -1)
                this.nrListy = NrListy;
        }

        #region Funkcje
        /// <summary>
        /// UIDPrac selects which employee row becomes current after the reload; Guid.Empty leaves
        /// the position at the first row.
        /// </summary>
        public void LoadData(Guid UIDPrac)
        {
            // New instances drop the previous rows and any filter set by FilterIt; they are
            // rebound to the grid and navigator after the try block.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // An empty combo text yields -1, and that value is what gets written into the
                // query's Numer condition.
                nrListy = cbNrListy.Text == string.Empty ? (Int16)(-1) : Convert.ToInt16(cbNrListy.SelectedValue);
                // The LEFT JOIN keeps list rows even without a matching employee; in that case
                // NrEto, Jedn, Nazwisko and Imie come back null.
                SqlCommand cmd = new SqlCommand(string.Format("select OLP.JK, OLP.Numer, OLP.UID_tblPracownicy, PR.NrEto, PR.Jedn, PR.Nazwisko, PR.Imie from kdsOsobyListPlac OLP\r\n" +
                    "LEFT JOIN tblPracownicy PR ON PR.UID = OLP.UID_tblPracownicy WHERE OLP.JK={0} AND OLP.Numer={1}", _JK, this.nrListy), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill also bring the table's key information into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Each parameter takes its value from the same-named column of the row being
                // deleted, so all three columns must stay in the SELECT.
                SqlCommand delCommand = new SqlCommand("DELETE FROM kdsOsobyListPlac WHERE JK=@JK AND Numer=@Numer AND UID_tblPracownicy=@UID_tblPracownicy", lanroVio.CommonInfo.Conn);

                string strParam = "JK";
                delCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.SmallInt));
                delCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + strParam].SourceColumn = strParam;
                strParam = "Numer";
                delCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.SmallInt));
                delCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + strParam].SourceColumn = strParam;
                strParam = "UID_tblPracownicy";
                delCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.UniqueIdentifier));
                delCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + strParam].SourceColumn = strParam;


                da.DeleteCommand = delCommand;
                // If Fill throws, a message is shown and the grid is still bound to the new, empty
                // table.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (UIDPrac != Guid.Empty)
            {
                // Find returns -1 when the employee is not in the list; the position is then left
                // unchanged.
                int idx = bs.Find("UID_tblPracownicy", UIDPrac);
                if (idx >= 0)
                    bs.Position = idx;
            }
        }

        /// <summary>
        /// Also runs on a grid double-click, and always adds people rather than editing the clicked
        /// row. It returns without acting if validation fails or no list is selected.
        /// </summary>
        private void AddEdit()
        {
            if (!this.ValidateChildren())
                return;

            if (cbNrListy.Text.Length == 0)
                return;

            var iNumer = Convert.ToInt16(cbNrListy.SelectedValue);

            using F_WyborOsob frm = new F_WyborOsob("F_NumeryListOsoby", false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataTable dt = frm.WybOsob();

                Guid UID;
                if (dt.Rows.Count > 0)
                {
                    UID = Guid.NewGuid();
                    // The date is written as yyyyMMdd, for example 7 March of a year becomes that
                    // year followed by 0307.
                    string formatEdit = @"INSERT INTO kdsOsobyListPlac (JK,Numer,UID_tblPracownicy,Aktualizacja,Uzytkownik)
                        Values ({0},{1},'{2}','{3:yyyyMMdd}','{4}')";

                    // One INSERT is run per picked person; after the loop UID holds the last
                    // person's id, so the reload positions on that row.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        UID = (Guid)dt.Rows[i]["UID"];
                        // Doubling apostrophes keeps a quote in the login name from ending the SQL
                        // string literal.
                        string loginName = Convert.ToString(lanroVio.CommonInfo.LoginName)?.Replace("'", "''");
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(formatEdit, _JK, iNumer, UID, DateTime.Now, loginName));
                    }
                    LoadData(UID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the DataRow in dt as deleted; nothing reaches the database
                // until SaveData calls da.Update.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            // The filter fields must match dt column names, because the resulting string is
            // applied to bs.Filter.
            lanroVio.F_FilterBuilderForm frmFilter = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddNumber("NrETO", "Nr ETO")
                .AddString("Jedn", "Jednostka")
                .AddString("Nazwisko", "Nazwisko")
            );
            frmFilter.DefaultField = "Nazwisko";
            frmFilter.Location = new Point(Location.X + 20, Location.Y + 20);
            frmFilter.ShowDialog();
            bs.Filter = frmFilter.GetFiter();
        }

        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult closes a modal form and returns OK to the caller, who reads
                // the current row.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion Funkcje

        #region MetodyPomocnicze
        /// <summary>
        /// Reloads even after a failed update, so the grid shows what the database actually holds.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(Guid.Empty);
        }
        #endregion MetodyPomocnicze

        #region ObslugaZdarzen
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Clearing Cancel before the base call lets the window close even when validation of a
            // child control failed.
            e.Cancel = false;
            base.OnFormClosing(e);
        }

        private void F_NumeryListOsoby_Load(object sender, EventArgs e)
        {
            // The combo must be filled first because LoadData reads the list number from it.
            Slowniki();
            LoadData(Guid.Empty);
            _Start = false;
        }

        private void F_NumeryListOsoby_Shown(object sender, EventArgs e)
        {
            // The Choose button and Enter-to-choose are available only when the form is not an MDI
            // child.
            btnChoose.Visible = MdiParent == null;
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                //Konieczne jest zresetowanie okna
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }

            cbNrListy.Focus();
        }

        private void F_NumeryListOsoby_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_NumeryListOsoby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so these keys reach the form before the focused control.
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Search:
                        // Search opens the list lookup only while the combo or its button has
                        // focus.
                        if (cbNrListy.Focused || btnNrListy.Focused)
                            ZnajdzListe();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;
                }
                // Print and Refresh fall through to here too, so their keys are consumed without
                // any action.
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Enter) && btnChoose.Visible)
            {
                ChooseIt();
                e.Handled = true;
            }
        }
        #endregion ObslugaZdarzen

        #region Zdarzenia
        /// <summary>
        /// RowIndex and ColumnIndex are -1 for header cells, so double-clicks on headers are
        /// ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
                AddEdit();
        }
        private void cbNrListy_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads unconditionally, even when the list number is unchanged.
            if(e.KeyCode == Keys.Enter)
                LoadData(Guid.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion Zdarzenia

        #region NumerList
        /// <summary>
        /// Builds labels like "5 - name"; a null nazwa gives "5 - ". Clearing SelectedItem leaves
        /// no list preselected.
        /// </summary>
        private void Slowniki()
        {
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Numer, Napis=Convert(varchar(10),Numer)+' - '+IsNull(nazwa,'') FROM kdsNumeryListPlac WHERE JK={0}", (int)_JK), false);
            cbNrListy.DisplayMember = "Napis";
            cbNrListy.ValueMember = "Numer";
            cbNrListy.DataSource = dt;
            cbNrListy.SelectedItem = null;
        }

        private void btnNrListy_Click(object sender, EventArgs e)
        {
            ZnajdzListe();
        }
        private void ZnajdzListe()
        {
            // On OK the combo is refilled before the returned number is selected, so the selection
            // is made against its current rows.
            using (F_NumeryList frm = new F_NumeryList(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Int16 num = frm.CurrNumer;
                    Slowniki();
                    cbNrListy.SelectedValue = num;
                }
            }
        }

        /// <summary>
        /// Shared by SelectedIndexChanged, SelectedValueChanged and Leave; because LoadData updates
        /// nrListy, several events from one change cause only one reload.
        /// </summary>
        private void cbNrListy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;
            Int16 iNumer = cbNrListy.Text == string.Empty ? (Int16)(-1) : Convert.ToInt16(cbNrListy.SelectedValue);
            if (nrListy != iNumer)
                LoadData(Guid.Empty);
        }

        #endregion NumerList
    }
}
