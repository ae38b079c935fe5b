/*
 * Shows one register entry, picked by _ID, in a form whose controls are all read-only. Load calls
 * OpenData, which fills dt from tblRejestrP and binds the controls through bs. It then fills the
 * classification, document type and addressee boxes from separate lookups, and calls
 * DisplayDWUsers and LoadDetailData to fill the recipients line, the grid of user descriptions and
 * the status label. Window settings are applied in Shown and saved in FormClosed. The grid
 * handlers cancel every cell edit and add a right-click copy menu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SekretariatPoz : Form
    {
        /// <summary>
        /// Current row of bs, taken once after the fill; it is null when no tblRejestrP row has the
        /// requested ID, and every lookup in OpenData checks for that.
        /// </summary>
        private DataRowView drv;
        private readonly int _ID;
        DataTable dtRejestrTypDok = new DataTable();
        DataTable dtRejestrUzytk = new DataTable();
        /// <summary>
        /// Passed unchanged to rej_RejestrUzytk when the addressee name is looked up; the
        /// constructor always overwrites the -1 initializer.
        /// </summary>
        private readonly short _JK = -1;
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        DataTable dtKlient = new DataTable();
        DataTable dtUzytkDW = new DataTable();
        DataTable dtKlasyfikacja = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        DataTable dtDetail = new DataTable();
        private readonly BindingSource bsDetail = new BindingSource();
        private SqlDataAdapter daDetail;
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// ID selects the tblRejestrP row and JK is handed to the user procedure; no data is read
        /// until the Load event calls OpenData.
        /// </summary>
        public F_SekretariatPoz(int ID, short JK)
        {
            InitializeComponent();
            _ID = ID;
            _JK = JK;
            // With auto-generation off, only the three designer columns appear, so the RDW.ID
            // column loaded into dtDetail stays hidden.
            dgMain.AutoGenerateColumns = false;
            this.dgMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Settings are stored under the form's Name.
            frmSettings = new FormSettingStore(this.Name);
        }
        private void OpenData()
        {
            bool res = false;
            try
            {
                SqlCommand cmd = new SqlCommand(String.Format("select * from tblRejestrP WHERE ID={0}", _ID), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column schema as well as the data, which gives the
                // MaxLength values copied onto the text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                
                res = true;
            }
            catch (Exception ex)
            {
                // When the fill fails, no bindings are made and none of the lookups run, so the
                // form opens empty.
                MessageBox.Show(ex.Message);
            }
            if (res)
            {
                bs.DataSource = dt;
                // The last binding arguments turn formatting on and write each change back into dt
                // as soon as the property changes.
                tbPozDz.DataBindings.Add("Text", bs, "PozDz", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataPrz.DataBindings.Add("Text", bs, "DataPrz", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrSprawy.DataBindings.Add("Text", bs, "NrSprawy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrSprawy.MaxLength = dt.Columns["NrSprawy"].MaxLength;
                dtpDataDok.DataBindings.Add("Text", bs, "DataDok", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDokument.DataBindings.Add("Text", bs, "Dokument", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDokument.MaxLength = dt.Columns["Dokument"].MaxLength;
                tbDotyczy.DataBindings.Add("Text", bs, "Dotyczy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDotyczy.MaxLength = dt.Columns["Dotyczy"].MaxLength;
                tbKlient.DataBindings.Add("Text", bs, "Kontrahent", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDniOdp.DataBindings.Add("Text", bs, "DniOdp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUwagi.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUwagi.MaxLength = dt.Columns["Uwagi"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
                tbKod.DataBindings.Add("Text", bs, "Kod_Pocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKod.MaxLength = dt.Columns["Kod_Pocztowy"].MaxLength;
                tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // The query filters on the ID, so the current row is the only row loaded.
                drv = bs.Current as DataRowView;

                DataTable dtgSQL = new DataTable();


                if (drv != null && drv["ID_Klas"] != DBNull.Value)
                {
                    // Napis joins Symbol and Nazwa with three spaces and turns a NULL part into an
                    // empty string, so Symbol "A1" with a NULL Nazwa gives "A1   ". Only the first
                    // returned row is used.
                    dtgSQL = CommonInfo.OpenSQLDataTable(String.Format("select ID, Napis =IsNull(Symbol,'')+ '   '+IsNull(Nazwa,'') FROM tslRejestrKlas WHERE ID={0} ", (int)drv["ID_Klas"]), false, null);
                    if (dtgSQL.Rows.Count > 0)
                    {
                        tbKlasyfikacja.Text = (string)dtgSQL.Rows[0]["Napis"];
                    }
                }

                if (drv != null && drv["ID_TypDok"] != DBNull.Value)
                {
                    dtgSQL = new DataTable();
                    dtgSQL = CommonInfo.OpenSQLDataTable(String.Format("select Nazwa from tslRejestrTD WHERE ID={0}", (int)drv["ID_TypDok"]), false, null);
                    if (dtgSQL.Rows.Count > 0)
                    {
                        tbTypDok.Text = (string)dtgSQL.Rows[0]["Nazwa"];   
                    }
                }

                if (drv != null && drv["ID_Uzytkownika"] != DBNull.Value)
                {
                    dtgSQL = new DataTable();
                    // The whole user list for _JK is fetched, and the loop below picks the name
                    // whose ID matches the row's ID_Uzytkownika.
                    dtgSQL = CommonInfo.OpenSQLDataTable(String.Format("exec rej_RejestrUzytk {0}", _JK), false, null);
                    if (dtgSQL.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtgSQL.Rows.Count;i++)
                        {
                            // When several rows match, the last one wins; when none match,
                            // tbDoKogo keeps its empty text.
                            if ((int)dtgSQL.Rows[i]["ID"] == (int)drv["ID_Uzytkownika"])
                            {
                                tbDoKogo.Text = (string)dtgSQL.Rows[i]["Nazwa"];
                            }
                        }                        
                    }
                }


                DisplayDWUsers();

                LoadDetailData();
            }
        }
        /// <summary>
        /// Builds a new dtDetail on each call and loads only recipient rows whose Opis is not empty
        /// or NULL, with the user name joined in as Posiadacz.
        /// </summary>
        private void LoadDetailData()
        {
            dtDetail = new DataTable();
            try
            {
                SqlCommand cmdDet = new SqlCommand($"select RDW.ID, RDW.DataOtrz, RU.Nazwa AS Posiadacz, RDW.Opis from tblRejestrP_UzytkDW RDW \r\nLEFT JOIN tblRejestrUzytk RU ON RU.ID = RDW.ID_Uzytkownika\r\nwhere ID_RejestrP = {_ID} AND ISNULL(RDW.Opis,'')<>''", CommonInfo.Conn);
                daDetail = new SqlDataAdapter(cmdDet);
                daDetail.MissingSchemaAction = MissingSchemaAction.Add;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch(SqlException ex)
            {
                // On a SqlException, bsDetail keeps its earlier DataSource; on the first call it
                // has none, so the grid shows nothing.
                MessageBox.Show(ex.Message,"Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            dgMain.DataSource = bsDetail;

            // The count covers every recipient row, including those with an empty Opis, so one row
            // with DataZak set out of three gives 1 and the label reads "Obieg zakończony".
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblRejestrP_UzytkDW RDW where ID_RejestrP = {_ID} AND DataZak IS NOT NULL")) > 0)
            {
                lblObiegZak.Text = "Obieg zakończony";
            }
            else
            {
                lblObiegZak.Text = "W obiegu";
            }
        }
        /// <summary>
        /// Builds the recipient text from every tblRejestrP_UzytkDW row of this entry.
        /// </summary>
        private void DisplayDWUsers()
        {
            StringBuilder sb = new StringBuilder();
            // The INNER JOIN leaves out recipient rows whose user ID has no match in
            // tblRejestrUzytk.
            dtUzytkDW = CommonInfo.OpenSQLDataTable($"select DW.ID, DW.ID_Uzytkownika, RU.Nazwa from tblRejestrP_UzytkDW DW\r\n                                                        INNER JOIN tblRejestrUzytk RU ON RU.ID = DW.ID_Uzytkownika\r\n                                                        WHERE DW.ID_RejestrP = {_ID}",false,null);
            foreach(DataRow dr in dtUzytkDW.Rows)
            {
                // Each name is followed by a semicolon, trailing one included, so users A and B
                // give "A;B;".
                sb.Append((string)dr["Nazwa"] + ";");
            }
            tbDW.Text = sb.ToString();
        }

        private void F_SekretariatPoz_Load(object sender, EventArgs e)
        {
            OpenData();
        }
        #region przyciski i zdarzenia klawiszy
        private void F_SekretariatPoz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this handler sees keys before the focused control
            // does.
            e.Handled = false;

            AcceleratorKey eKey = new AcceleratorKey(e.KeyData);
            // Any key found in the accelerator table is marked handled and the method returns at
            // once, so Exit is the only accelerator that acts here; Save, Refresh and the other
            // listed cases are swallowed.
            if (Parametry.accelHash.ContainsKey(eKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    case Accelerators.InsertDict:
                        break;
                }
                e.Handled = true;
                return;
            }
            
            // Escape closes the form only when it is not mapped as an accelerator, because mapped
            // keys return earlier.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
                return;
            }

        }
        #endregion
        private void F_SekretariatPoz_Shown(object sender, EventArgs e)
        {
            tbDotyczy.Focus();
            // Turning on owner draw makes toolTip_Draw do the painting, and it uses the
            // white-on-red colours set next.
            toolTip.OwnerDraw = true;
            toolTip.ForeColor = Color.White;
            toolTip.BackColor = Color.Red;
            // Stored settings are applied only after the form has been shown, so they replace the
            // designer layout.
            this.frmSettings.ApplySettings(this);
        }

        private void F_SekretariatPoz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the settings under the same key ApplySettings used in Shown.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Paints each tooltip in three steps, background, border and text, using the colours set
        /// in Shown.
        /// </summary>
        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Set to true when an edit begins and cleared by the next CellValidating, which cancels
        /// that edit.
        /// </summary>
        bool cancelIt; //  used for cell validation

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 means a header cell, so only right-clicks on data cells get the menu.
            if (e.Button == MouseButtons.Right
                    && e.ColumnIndex != -1
                    && e.RowIndex != -1)
            {
                DataGridViewCell cell
                    = dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex];

                cell.ContextMenuStrip = ctxGridOpt;

                // Set the current cell to prevent committing and
                // value changes to the previous current cell.
                dgMain.CurrentCell = cell;
            }
        }

        /// <summary>
        /// Reads CurrentCell, which CellMouseDown sets to the right-clicked cell, so the text
        /// copied is from the cell under the menu. The false argument leaves nothing on the
        /// clipboard after the application exits.
        /// </summary>
        private void ctxGridOpt_Copy_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentCell.Value != null)
            {
                Clipboard.SetDataObject(dgMain.CurrentCell.Value.ToString(), false);

            }
        }

        /// <summary>
        /// The grid permits edits, so this flag and CellValidating undo them and the loaded values
        /// stay unchanged.
        /// </summary>
        private void dgMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            cancelIt = true;
        }

        private void dgMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (cancelIt)
            {
                // Cancelling validation keeps focus on the cell, and CancelEdit puts back the
                // value it had before the edit began.
                e.Cancel = true;
                dgMain.CancelEdit();
                cancelIt = false;
            }
        }

    }
}
