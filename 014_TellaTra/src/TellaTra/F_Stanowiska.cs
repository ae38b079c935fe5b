/*
 * Lists the kdsStanowiska table in a read-only grid through one BindingSource, which the grid and
 * the navigator toolbar share. Toolbar buttons, grid double-clicks and the accelerator keys from
 * Parametry.accelHash all lead to the same add/edit, delete, filter, export and choose actions.
 * Each change ends in LoadData, which rebuilds the adapter, the table and the binding source from
 * the database. Adds and edits go through the F_Stanowiska_Add dialog, and deletes go through this
 * adapter's DELETE command. Without an MDI parent the form works as a picker: Choose or Enter sets
 * DialogResult.OK, and CurrSymbol then gives the chosen symbol.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace TellaTra
{
    public partial class F_Stanowiska : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied on Shown and saved on close only when the form is an
        /// MDI child.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Replaced on every LoadData, so SaveData updates through the adapter that filled the
        /// current dt.
        /// </summary>
        private SqlDataAdapter da;
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();

        public F_Stanowiska()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(Name);

            // Only the designer's columns are shown, matched to table fields by DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }
        public string CurrSymbol
        {
            // Returns an empty string when there is no current row or its Symbol is not a string,
            // such as DBNull.
            get{
                if (bs.Current != null)
                    return ((DataRowView)bs.Current)["Symbol"] as string ?? string.Empty;
                else
                    return string.Empty;
            }
        }

#region funkcje prywatne
        public void LoadData(string symbol)
        {
            // Fresh objects replace the old ones, so a filter set by FilterIt on the previous
            // BindingSource does not carry over.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new("select * from kdsStanowiska ORDER By Nazwa", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);

                // Brings the table's primary key into dt's schema along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string table = "Symbol";

                //formulowanie komendy DELETE dla Data Adaptera
                SqlCommand cmdDel = new SqlCommand("DELETE FROM kdsStanowiska WHERE Symbol=@Symbol", CommonInfo.Conn);

                // The adapter gets only a DELETE command, with @Symbol taken from the Symbol
                // column of each deleted row.
                cmdDel.Parameters.Add(new SqlParameter("@" + table, SqlDbType.VarChar));
                cmdDel.Parameters["@" + table].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + table].SourceColumn = table;
                da.DeleteCommand = cmdDel;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex) 
            {
                // On a failed query the message is shown and the grid is still bound below, to a
                // BindingSource with no data.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }   

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            //jeżeli jest przekazany w parametrze symbol to szuka go na liście i ustawia na nim kursor
            if (symbol != string.Empty)
            {
                // Find searches the rows sorted by Nazwa; for example, a dialog returning "ABC"
                // moves the cursor to that row, while -1 (not found) leaves the position
                // unchanged.
                int idx = bs.Find("Symbol", symbol);
                if (idx >= 0)
                {
                    bs.Position = idx;
                }
            }
        }
        void AddEdit(bool AddNew)
        {
            string S = string.Empty;

            //jeżeli nie jest dodawanie nowego to pobiera primary key z bieżącego rekordu
            if (!AddNew)
            {
                // Editing needs a current row; with an empty or fully filtered list nothing
                // happens.
                if (!(bs.Current is DataRowView))
                    return;

                S = (string)((DataRowView)bs.Current)["Symbol"];
            }

            using(F_Stanowiska_Add f = new F_Stanowiska_Add(S))
            {
                // Reloads with the symbol the dialog reports, so the cursor lands on the added or
                // edited row.
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrSymb);
            }
        }

        /// <summary>
        /// usuwa bieżący rekord z listy i w bazie danych
        /// </summary>
        void DeleteIt()
        {
            if (bs.Current == null) return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Marks the row as deleted in dt; SaveData then sends it to the database through
                // da.DeleteCommand.
                bs.RemoveCurrent();
                SaveData();
            }
            return;
        }
        void FilterIt()
        {
            lanroVio.F_FilterBuilderForm f = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString("Symbol", "Symbol")
                    .AddString("Nazwa", "Nazwa"));


            // The filter covers Symbol and Nazwa only.
            f.DefaultField = "Nazwa";
            f.Location = new Point(Location.X + 20, Location.Y + 20);

            f.ShowDialog();
            // The filter is assigned once the dialog closes, whatever button closed it.
            bs.Filter = f.GetFiter();
        }

        /// <summary>
        /// Jeżeli forma jest wywołana jako dialog to zamyka ją i ustawia rezultat na DialogResult.OK
        /// </summary>
        private void ChooseIt()
        {
            // Setting DialogResult closes a modally shown form; with no current row the form stays
            // open.
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// metoda zapisuje ewentualne zmiany do bazy danych
        /// </summary>
        void SaveData()
        {
            try
            {
                // Validate commits the value being edited in the focused control; if it fails,
                // Update is skipped but the reload below still runs.
                if (this.Validate())
                {
                    this.bs.EndEdit();
                    this.da.Update(dt);
                }

            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Always reloads, even after an error, so the grid shows the database state; the empty
            // symbol leaves the cursor at the first row.
            LoadData(string.Empty);
        }
#endregion
        #region Zdarzenia

        private void F_Stanowiska_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_Stanowiska_Shown(object sender, EventArgs e)
        {
            // Without an MDI parent the form is treated as a picker dialog, so Choose is shown and
            // the title and position are adjusted.
            btnChoose.Visible = this.MdiParent == null; //ukrywa przycisk jeżeli jest używane jako okno MDIChild

            if (this.MdiParent != null)
                frmSettings.ApplySettings(this);
            else //jeżeli jest użyta w charakterze okna dialogowego to ustawia pozycję
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
                CenterToParent();
            }
        }

        private void F_Stanowiska_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_Stanowiska_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Configured accelerator keys take precedence and are marked handled; other keys go on
            // to the controls.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;

                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Enter chooses only in picker mode, where btnChoose is visible.
                if (e.KeyCode == Keys.Return && btnChoose.Visible == true)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are ignored; a double-click on a cell opens the edit
            // dialog, not Choose.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                AddEdit(false);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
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
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        #endregion

    }
}
