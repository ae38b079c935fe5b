/*
 * A modal picker that lists the newest warehouse documents for one warehouse and one document
 * code, and shows the lines of the highlighted document below them. The constructor prepares both
 * grids and runs LoadData once. The Load handler then fills the code list through OpenKodyDok and
 * runs LoadData again with a code selected. LoadData rebuilds the master BindingSource and
 * subscribes its CurrentChanged event, so each row move runs LoadDetailData for that document.
 * After the form closes, the caller reads DialogResult and CurrIDDokMag.
 */
using lanroVio;
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add_ZDokMag : Form
    {
        /// <summary>
        /// Master set. LoadData replaces the BindingSource and table on every call, so CurrIDDokMag
        /// and FilterIt always work on the set built most recently.
        /// </summary>
        BindingSource bs = new BindingSource();
        SqlDataAdapter da;
        DataTable dt = new DataTable();

        /// <summary>
        /// Detail set, rebuilt from scratch on every LoadDetailData call.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        SqlDataAdapter daDetail;
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Returns the ID column of the current master row, or -1 when nothing is current, such as
        /// after an empty query. Wybierz sets OK only when a bound row is current.
        /// </summary>
        public int CurrIDDokMag
        {
            get
            {
                if (this.bs.Current != null)
                {
                    return (int)((System.Data.DataRowView)this.bs.Current)["ID"];
                }
                return -1;
            }
        }

        /// <summary>
        /// Query arguments are the nudIleDok count (range 1 to 200, default 20) as the TOP limit,
        /// the warehouse number, and the selected code. When no code is selected, -1 is used.
        /// </summary>
        public void LoadData()
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            
            try
            {
                // Sorting by issue date descending makes TOP N the newest N documents. IDWaluty is
                // fetched without a grid column so LoadDetailData can use it in the price header.
                string _sSQL = "select TOP {0} DM.ID, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL. Akronim, KL.Nazwa_Firmy, DM.IDWaluty from tblDokMag DM \r\n                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDODbiorcy\r\n                                                WHERE DM.Nr_Mag = {1} AND DM.KodDok={2} ORDER BY DM.DataWystawienia DESC";
                Microsoft.Data.SqlClient.SqlCommand sc = new Microsoft.Data.SqlClient.SqlCommand(string.Format(_sSQL, (int)this.nudIleDok.Value, _nrMag, cbKodDok.SelectedItem != null ? Convert.ToInt16(cbKodDok.SelectedValue) : -1), lanroVio.CommonInfo.Conn);
                this.da = new Microsoft.Data.SqlClient.SqlDataAdapter(sc);
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;

            }
            catch (SqlException ex)
            {
                // After the error is shown, execution continues to the binding below, so the grid
                // is bound to the new, empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // The handler is attached after the data source is set, so the current row chosen
            // during binding raises no event. The explicit LoadDetailData call below covers that
            // first row.
            this.bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            this.LoadDetailData();
        }

        public void LoadDetailData()
        {
            this.bsDetail = new BindingSource();
            this.dtDetail = new DataTable();

            if (this.bs.Current != null)
            {
                try
                {
                    System.Data.DataRowView drv = this.bs.Current as System.Data.DataRowView;
                    // A DBNull or non-string value yields null from the as-cast and shows as an
                    // empty label.
                    this.lblNrDokum.Text = ((drv["NrDokum"] as string) ?? string.Empty);
                    // The Cena header gets the currency value's text after a space. With DBNull it
                    // stays as "Cena " followed by nothing.
                    this.dgcdCena.HeaderText = "Cena " + (drv["IDWaluty"] == DBNull.Value ? string.Empty : drv["IDWaluty"].ToString());
                    // The stored procedure receives the ID of the current master document.
                    Microsoft.Data.SqlClient.SqlCommand sc = new Microsoft.Data.SqlClient.SqlCommand(string.Format("exec sp_DokMagSzcz_Widok {0}", (int)drv["ID"]), lanroVio.CommonInfo.Conn);
                    this.daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(sc);
                    this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    this.daDetail.Fill(this.dtDetail);
                    this.bsDetail.DataSource = this.dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else this.lblNrDokum.Text = string.Empty;
        
            // The grid is rebound even when no row is current or the fill failed, so it shows an
            // empty table rather than the previous document's lines.
            this.dgDetail.DataSource = this.bsDetail;

        }


        /// <summary>
        /// Set once by the constructor and used by both the document query and the code query.
        /// </summary>
        readonly short _nrMag = -1;
        public F_DokMagSzcz_Add_ZDokMag(short nrMag)
        {
            InitializeComponent();
            
            this.dgMain.DataSource = this.dt;
            // Turning off auto-generation limits each grid to the predefined columns, which bind
            // through DataPropertyName.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            
            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            this.dgDetail.AutoGenerateColumns = false;
            // Header alignment is set to match the alignment of the numeric cells below.
            this.dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdCenaEw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdIloscBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdWartoscCenaDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdWartoscEw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcsLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _nrMag = nrMag;

            // Setting the index in code does not trigger OpenKodyDok, because the change handler
            // ignores an unfocused combo. The LoadData below therefore runs with no code selected.
            this.cbRodzaj.SelectedIndex = 0;
            
            this.LoadData();
        }

        /// <summary>
        /// Document codes for this warehouse and the chosen direction, bound to cbKodDok.
        /// </summary>
        private DataTable tslKodyDok;

        #region Private methods

        private void FilterIt()
        {
            F_FilterBuilderForm ff = new F_FilterBuilderForm(
                (FilterDefinition[])FilterDefinition.Builder()
                .AddString("NrDokum", "Nr dokum")
                .AddDate("DataWystawienia", "Data wyst.")
                .AddNumber("IDOdbiorcy", "ID klienta")
                .AddString("Akronim", "Akronim")
                .AddString("Nazwa_Firmy", "Nazwa klienta"));
            ff.DefaultField = "Nazwa klienta";
            ff.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            ff.ShowDialog();
            // The filter string applies to the rows already loaded into the BindingSource. The
            // database is not queried again.
            this.bs.Filter = ff.GetFiter();
            ff.Dispose();
        }

        /// <summary>
        /// An empty grid or an unbound current row closes the form with Cancel instead of OK.
        /// </summary>
        private void Wybierz()
        {
            if (this.dgMain.CurrentRow == null || this.dgMain.CurrentRow.DataBoundItem == null)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            
            }
            this.Close();
        }


        private void OpenKodyDok()
        {

            tslKodyDok = new DataTable();
            // Rodzaj is the combo index plus one: "przychodowe" gives 1 and "rozchodowe" gives 2.
            tslKodyDok = CommonInfo.OpenSQLDataTable(
                                            String.Format("select KodDok, Nazwa FROM tslKodyDok WHERE Nr_Mag={0} AND Rodzaj={1} ORDER BY KodDok",
                                                _nrMag,
                                                cbRodzaj.SelectedIndex + 1),false,null);
            cbKodDok.DataSource = tslKodyDok;

        }

        #endregion

        #region Events Handles

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }


        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        /// <summary>
        /// KeyPreview on the form routes keys here before the focused control gets them. A key
        /// found in the accelerator table is marked handled even when it is neither Exit nor
        /// Filter, so it never reaches the Escape or Enter checks.
        /// </summary>
        private void F_DokMagSzcz_Add_ZDokMag_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape) //Escape
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                Wybierz();
                e.Handled = true;
                return;
            }




        }

        #endregion

        /// <summary>
        /// ValueMember and DisplayMember are set before OpenKodyDok binds the table, so the combo
        /// shows codes and SelectedValue gives KodDok. The LoadData that follows uses the code that
        /// binding selected.
        /// </summary>
        private void F_DokMagSzcz_Add_ZDokMag_Load(object sender, EventArgs e)
        {

            this.cbKodDok.ValueMember = "KodDok"; 
            this.cbKodDok.DisplayMember = "KodDok";
            this.cbKodDok.DisplayMemberColList = new string[] { "KodDok", "Nazwa" };


            OpenKodyDok();

            LoadData();

        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard makes only user selections reload data. Programmatic index changes
            // do not trigger a reload.
            if (this.cbRodzaj.Focused)
            {
                OpenKodyDok();
                LoadData();
            }
        }

        private void nudIleDok_KeyDown(object sender, KeyEventArgs e)
        {
            // Changing the count alone does not reload the list; pressing Enter in the box applies
            // it.
            if (e.KeyCode == Keys.Enter) LoadData();
        }

        private void cbKodDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard ignores selection changes made when OpenKodyDok rebinds the combo.
            if (this.cbKodDok.Focused)
            {
                LoadData();
            }
        }
    }
}
