/*
 * Shows a read-only grid with the change history of one record, with both the columns and the
 * query picked by the table name given to the constructor. The constructor stores the table name
 * and record id. The Load handler then applies saved window settings, builds the grid columns and
 * runs the query, and the query fills a DataTable that is shared with the grid and the navigator
 * through one BindingSource. Closing the form saves the settings again. The Exit accelerator and
 * the toolbar exit button close the form, and the export button writes the grid to CSV. Only the
 * name "fktDowodyKSSzcz" gets columns and a query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_HistoriaZmian : Form
    {
        /// <summary>
        /// Shared by dgMain and bindingNavi so that moving in the navigator moves the grid's
        /// current row. LoadData swaps in a new instance and rebinds both controls to it.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled by da in LoadData. It starts with no columns, and its schema comes from the
        /// result set.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Created in the Load handler and used again in FormClosed, so closing depends on Load
        /// having run first.
        /// </summary>
        FormSettingStore formSettings;
        SqlDataAdapter da;
        private readonly string _tableName;
        /// <summary>
        /// Held as object because its type depends on the table. For "fktDowodyKSSzcz" it must be a
        /// boxed Guid, or the cast in LoadData throws.
        /// </summary>
        private readonly object _id;

        /// <summary>
        /// title must not be null, since its Length is read. An empty title keeps the designer's
        /// label text.
        /// </summary>
        public F_HistoriaZmian(string tableName, object id, string title = "")
        {
            this.InitializeComponent();
            this.dgMain.DataSource = this.bs;
            // With auto-generation off, only the columns added in SetUpDataGrid appear, not one
            // column for every field the procedure returns.
            this.dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            _id = id;
            _tableName = tableName;
            if(title.Length > 0)
                lblWindowsInfo.Text = title;
        }

        /// <summary>
        /// Adds one text column per history field. Each column is tied to the query result only
        /// through DataPropertyName, so renaming a result column in the procedure means changing
        /// the matching name here. For any other table name no columns are added.
        /// </summary>
        private void SetUpDataGrid()
        {
            if (_tableName == "fktDowodyKSSzcz")
            {
                DataGridViewTextBoxColumn tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "...";
                tbccolumn.Name = "dgcTyp";
                tbccolumn.DataPropertyName = "Typ";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Data";
                tbccolumn.Name = "dgcData";
                tbccolumn.DataPropertyName = "Aktualizacja";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Kto";
                tbccolumn.Name = "dgcUzytkownik";
                tbccolumn.DataPropertyName = "Uz";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Konto";
                tbccolumn.Name = "dgcKonto";
                tbccolumn.DataPropertyName = "Konto";
                tbccolumn.Width = 150;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Strona";
                tbccolumn.Name = "dgcStrona";
                tbccolumn.DataPropertyName = "Strona";
                tbccolumn.Width = 50;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Kwota";
                tbccolumn.Name = "dgcKwota";
                tbccolumn.DataPropertyName = "Kwota";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N2 shows two decimals with the current culture's group separator, for example
                // 1234.5 as 1,234.50 under en-US.
                tbccolumn.DefaultCellStyle.Format = "N2";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Kwota wal.";
                tbccolumn.Name = "dgcKwotaW";
                tbccolumn.DataPropertyName = "KwotaW";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                tbccolumn.DefaultCellStyle.Format = "N2";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Treść";
                tbccolumn.Name = "dgcTresc";
                tbccolumn.DataPropertyName = "Tresc";
                tbccolumn.Width = 350;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Wal";
                tbccolumn.Name = "dgcIDWaluty";
                tbccolumn.DataPropertyName = "IDWaluty";
                tbccolumn.Width = 50;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Nr tabeli";
                tbccolumn.Name = "dgcNrTabeli";
                tbccolumn.DataPropertyName = "NrTabeli";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Dzień tabeli";
                tbccolumn.Name = "dgcDzienTabeli";
                tbccolumn.DataPropertyName = "DzienTabeli";
                tbccolumn.Width = 90;
                // The "d" short date pattern shows only the date part of the value and drops the
                // time.
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Kurs";
                tbccolumn.Name = "dgcKurs";
                tbccolumn.DataPropertyName = "Kurs";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Rates use four decimals, for example 4.5 shows as 4.5000.
                tbccolumn.DefaultCellStyle.Format = "N4";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Faktura";
                tbccolumn.Name = "dgcFaktura";
                tbccolumn.DataPropertyName = "Faktura";
                tbccolumn.Width = 150;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Data wyst.";
                tbccolumn.Name = "dgcDataWystawienia";
                tbccolumn.DataPropertyName = "DataWystawienia";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Data wpł.";
                tbccolumn.Name = "dgcDataWplywu";
                tbccolumn.DataPropertyName = "DataWplywu";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Data dostawy";
                tbccolumn.Name = "dgcDataSprzedazy";
                tbccolumn.DataPropertyName = "DataSprzedazy";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Sposób zapłaty";
                tbccolumn.Name = "dgcSposobZapl";
                tbccolumn.DataPropertyName = "SposobZaplaty";
                tbccolumn.Width = 120;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Termin zapł.";
                tbccolumn.Name = "dgcTerminZaplaty";
                tbccolumn.DataPropertyName = "TerminZaplaty";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Data zapł.";
                tbccolumn.Name = "dgcDataZaplaty";
                tbccolumn.DataPropertyName = "DataZaplaty";
                tbccolumn.Width = 90;
                tbccolumn.DefaultCellStyle.Format = "d";
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "ID Kontr.";
                tbccolumn.Name = "dgcIDKOntrahenta";
                tbccolumn.DataPropertyName = "IDKontrahenta";
                tbccolumn.Width = 80;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Nr ETO";
                tbccolumn.Name = "dgcNrETO";
                tbccolumn.DataPropertyName = "NrETO";
                tbccolumn.Width = 80;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Imię";
                tbccolumn.Name = "dgcImie";
                tbccolumn.DataPropertyName = "Imie";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Nazwisko";
                tbccolumn.Name = "dgcNazwisko";
                tbccolumn.DataPropertyName = "Nazwisko";
                tbccolumn.Width = 140;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "ROR";
                tbccolumn.Name = "dgcROR";
                tbccolumn.DataPropertyName = "ROR";
                tbccolumn.Width = 50;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "NrZlecenia";
                tbccolumn.Name = "dgcNrZlecenia";
                // This name contains a space and must match the result column exactly, space
                // included.
                tbccolumn.DataPropertyName = "Nr zlecenia";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "OE";
                tbccolumn.Name = "dgcOE";
                tbccolumn.DataPropertyName = "OE";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Symbol";
                tbccolumn.Name = "dgcSymbol";
                tbccolumn.DataPropertyName = "Symbol";
                tbccolumn.Width = 80;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Cecha";
                tbccolumn.Name = "dgcCecha";
                tbccolumn.DataPropertyName = "Cecha";
                tbccolumn.Width = 100;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "Ilosc";
                tbccolumn.Name = "dgcIlosc";
                tbccolumn.DataPropertyName = "Ilosc";
                tbccolumn.Width = 80;
                tbccolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgMain.Columns.Add(tbccolumn);

                tbccolumn = new DataGridViewTextBoxColumn();
                tbccolumn.HeaderText = "JM";
                tbccolumn.Name = "dgcJM";
                tbccolumn.DataPropertyName = "JM";
                tbccolumn.Width = 50;
                this.dgMain.Columns.Add(tbccolumn);
            }
        }

        /// <summary>
        /// Builds a new BindingSource and DataTable on each call, so a repeated call replaces the
        /// rows instead of adding to them.
        /// </summary>
        private void LoadData()
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                string sql = string.Empty;
                Guid? recordId = null;
                // The table name selects the procedure. For any other name sql stays empty and no
                // parameter is added.
                if (_tableName == "fktDowodyKSSzcz")
                {
                    // Unboxing cast: it works only when _id holds a Guid, and it throws
                    // InvalidCastException for any other type or null.
                    recordId = (Guid)_id;
                    sql = "exec fk_DowKsSzczZmDekr @id";
                }
                SqlCommand cmd = new SqlCommand(sql, lanroVio.CommonInfo.Conn);
                // The parameter is added only when an id was set, which matches the @id
                // placeholder in the procedure call.
                if (recordId.HasValue)
                    cmd.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = recordId.Value;
                this.da = new SqlDataAdapter(cmd);
                // Add lets the empty DataTable take its columns from the result set, so dt has no
                // fixed schema of its own.
                this.da.MissingSchemaAction = MissingSchemaAction.Add;
                // DbDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards. A connection that is already open is left open.
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
               
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. The message is shown and the code goes on with
                // an empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Rebinding is needed because bs is a new object. The grid and navigator still point
            // to the instance set in the constructor, and after a failed query they show an empty
            // source.
            dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
        }

        /// <summary>
        /// Order matters: settings are applied first, then the columns are built, then data is
        /// loaded into them.
        /// </summary>
        private void F_HistoriaZmian_Load(object sender, EventArgs e)
        {
            this.formSettings = new FormSettingStore(this.Name);
            this.formSettings.ApplySettings(this);

            this.SetUpDataGrid();
            this.LoadData();
        }

        /// <summary>
        /// Saves the settings read in Load, so size and position changes carry over to the next
        /// opening of this form name.
        /// </summary>
        private void F_HistoriaZmian_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formSettings.SaveSettings(this);
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the grid does. Keys found
        /// in Parametry.accelHash are marked handled even when the switch has no case for them.
        /// Keys not found there pass on to the focused control.
        /// </summary>
        private void F_HistoriaZmian_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // The grid itself is passed, not dt, so the export works from what dgMain holds.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the settings, just as the Exit accelerator does.
        /// </summary>
        private void bingindNaviExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
