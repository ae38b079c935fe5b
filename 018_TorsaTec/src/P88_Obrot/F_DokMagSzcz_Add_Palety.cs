/*
 * A dialog that lists the pallet rows in tblDokMagSzczPal for one document position, lets the user
 * generate them in a batch, and lets the user filter and delete them. The constructor only stores
 * the position ID. Load reads the position's quantity and unit. Shown then calls LoadData, which
 * rebuilds dt, bs and da and shows the generator panel only while the position has no pallets.
 * Generation inserts rows with direct SQL and then reloads. Deletion marks a bound row and pushes
 * it through the adapter's DeleteCommand in SaveData.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElteTec
{
    public class F_DokMagSzcz_Add_Palety : Form
    {
        /// <summary>
        /// Replaced with a new instance on every LoadData, so a filter or position set on it does
        /// not survive a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created only in LoadData, so SaveData and DeleteIt need LoadData to have run first.
        /// </summary>
        private SqlDataAdapter da;
        private readonly int _IDPozDok = -1;
        private FormSettingStore frmSetting;
        /// <summary>
        /// Total quantity of the document position, read in Load; it stays 0 when the position
        /// query returns no row.
        /// </summary>
        private decimal maxIlosc;
        private int _IDPalety = -1;

        public F_DokMagSzcz_Add_Palety(int IDPozDok)
        {
            InitializeComponent();
            dgMain.DataSource = dt;
            // Only the three designer columns show, so ID, IDPozDok and Kier are loaded but
            // hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcData.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            frmSetting = new FormSettingStore(this.Name);
            _IDPozDok = IDPozDok;
        }

        public DataTable CurrTable()
        {
            return dt;
        }

        /// <summary>
        /// Clones only the schema, then imports the DataRow behind each selected grid row; an empty
        /// selection yields an empty table with the same columns.
        /// </summary>
        public DataTable CurrSelectedRows()
        {
            DataTable retTbl = dt.Clone();
            for (int i = 0; i < this.dgMain.Rows.Count; i++)
            {
                if (this.dgMain.Rows[i].Selected)
                    retTbl.ImportRow(((DataRowView)this.dgMain.Rows[i].DataBoundItem).Row);

            }
            return retTbl;
        }

        /// <summary>
        /// The parameter shadows the field of the same name; when it is not -1, the row with that
        /// ID becomes current after the reload.
        /// </summary>
        public void LoadData(int _IDPalety = -1)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand comm = new SqlCommand("select ID, Data, IDPozDok, NrPalety, Kier, Ilosc from tblDokMagSzczPal where IDPozDok=@IDPozDok", CommonInfo.Conn);
                comm.Parameters.Add(new SqlParameter("@IDPozDok", SqlDbType.Int)).Value = _IDPozDok;
                da = new SqlDataAdapter(comm);

                // Brings the table's key information into dt's schema along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is configured, and the grid is read-only, so deleted rows
                // are the only changes Update is expected to send.
                SqlCommand delcomm = new SqlCommand("DELETE FROM tblDokMagSzczPal WHERE ID=@ID", da.SelectCommand.Connection);
                da.DeleteCommand = delcomm;
                string _parameterName = "ID";
                delcomm.Parameters.Add(new SqlParameter("@" + _parameterName, SqlDbType.Int));
                delcomm.Parameters["@" + _parameterName].SourceVersion = DataRowVersion.Current;
                delcomm.Parameters["@" + _parameterName].SourceColumn = _parameterName;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // The generator panel appears only while the position has no pallets; deleting every
            // pallet brings it back.
            panTop.Visible = bs.Count == 0;
            if (bs.Count == 0)
            {
                // Prefills the per-pallet quantity with the whole position quantity, formatted to
                // three decimals.
                tbIlosc.Text = maxIlosc.ToString("N3");
            }

            if (_IDPalety != -1)
            {
                // Find returns -1 when the ID is absent, and the current position is then left
                // unchanged.
                int newIndex = bs.Find("ID", _IDPalety);
                if (newIndex >= 0)
                    bs.Position = newIndex;
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
        }

        private void FilterIt()
        {
            // The field names NrPalety and Ilosc must match dt's columns for the returned filter
            // string to work on bs.
            F_FilterBuilderForm fltBld = new F_FilterBuilderForm(FilterDefinition.Builder().AddNumber("NrPalety", "Nr palety").AddNumber("Ilosc", "Ilosc"));
            fltBld.DefaultField = "Nr palety";
            fltBld.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            fltBld.ShowDialog();
            bs.Filter = fltBld.GetFiter();
        }

        /// <summary>
        /// RemoveCurrent marks the row deleted in dt, and SaveData at once sends the DELETE; no
        /// confirmation is asked.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            bs.RemoveCurrent();
            SaveData();
        }

        /// <summary>
        /// Validate and EndEdit commit pending edits before Update. On a SqlException the table is
        /// reloaded from the database, which also drops the filter. It returns the error text, or
        /// an empty string on success.
        /// </summary>
        private string SaveData()
        {
            try
            {
                this.Validate();
                bs.EndEdit();
                da.Update(dt);
                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadData();
                return ex.Message;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void F_DokMagSzcz_Add_Palety_Load(object sender, EventArgs e)
        {
            // Joins the position with tblKartOp on WK and Indeks to get the quantity and its unit
            // of measure.
            DataTable mt = CommonInfo.OpenSQLDataTable(
$@"select KO.JM, DS.Ilosc from tblDokMagSzcz DS 
INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
WHERE ID={this._IDPozDok}");
            if (mt.Rows.Count > 0)
            {
                maxIlosc = Convert.ToDecimal(mt.Rows[0]["Ilosc"]);
                lblJM.Text = mt.Rows[0]["JM"] as string ?? string.Empty;
            }
        }

        /// <summary>
        /// LoadData runs here rather than in the constructor so that maxIlosc, set in Load, is
        /// already known when the quantity box is prefilled.
        /// </summary>
        private void F_DokMagSzcz_Add_Palety_Shown(object sender, EventArgs e)
        {
            this.LoadData();
            if (this.panTop.Visible)
            {
                // The next pallet number is one above the highest NrPalety among all Kier=1 rows,
                // not just this position's; with a maximum of 57 it proposes 58, and with none it
                // proposes 1.
                tbNrStartowy.Text = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select ISNULL(MAX(NrPalety),0)+1 from tblDokMagSzczPal WHERE Kier=1")).ToString();
            }
        }

        private void F_DokMagSzcz_Add_Palety_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);

            // KeyPreview is on, so mapped accelerators reach this handler before the focused
            // control; Escape closes the form only when it is not mapped.
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        /// With maxIlosc 100, 30 per pallet and 4 pallets, 120≠100 raises the warning. The loop
        /// then inserts 30, 30, 30 and a last pallet of 100−90=10. When quantity times count equals
        /// maxIlosc, the last pallet gets exactly the entered quantity.
        /// </summary>
        private void btnWygeneruj_Click(object sender, EventArgs e)
        {
            decimal ilosc = tbIlosc.TextAsDecimal();
            int IloscPalet = tbIloscPalet.TextAsInt();
            if (ilosc * IloscPalet != maxIlosc)
                sellaVex.MsgBox.Show($"Niezogdna ilość towaru z palet z ilością wprowadzoną na dokumencie {maxIlosc:N3}, ostatnia paleta bedzie zawierała ilość wynikającą z różnicy");
            decimal sumIlosc = 0;
            int NrPalety = tbNrStartowy.TextAsInt();
            // A blank or zero starting number skips every insert, but the list is still reloaded.
            if (NrPalety > 0)
            {
                for (int i = 0; i < IloscPalet; i++)
                {
                    if (i == IloscPalet - 1)
                        ilosc = maxIlosc - sumIlosc;

                    // The date is written as yyyyMMdd text. The quantity uses the invariant
                    // culture, so the decimal point is always '.', and F3 rounds it to three
                    // places. Kier=1 matches the filter used to propose the next number.
                    string commandStr = $@"INSERT INTO tblDokMagSzczPal (Data, IDPozDok, NrPalety, Kier, Ilosc)
VALUES ('{DateTime.Now.Date.ToString("yyyyMMdd")}', {this._IDPozDok}, {NrPalety}, 1, {ilosc.ToString("F3", System.Globalization.CultureInfo.InvariantCulture)})";

                    CommonInfo.ExecuteNonQuerySQL(commandStr);
                    // The unrounded quantity is accumulated, so the last pallet's remainder comes
                    // from the entered values.
                    sumIlosc += ilosc;
                    NrPalety++;
                }
            }

            // Reloading after inserts hides the panel, since the position now has pallets.
            LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so deletion only happens through
        /// btnDelete or the Delete accelerator, both of which call DeleteIt.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMagSzcz_Add_Palety));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPalety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTop = new System.Windows.Forms.Panel();
            this.tbNrStartowy = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrPierwszejPalety = new System.Windows.Forms.Label();
            this.lblIloscPalet = new System.Windows.Forms.Label();
            this.tbIloscPalet = new gnCommonControls.gnTextBoxCtrl();
            this.btnWygeneruj = new System.Windows.Forms.Button();
            this.lblJM = new System.Windows.Forms.Label();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.btnDelete,
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 50);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(690, 25);
            this.bindingNavi.TabIndex = 1;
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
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
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcData,
            this.dgcNrPalety,
            this.dgcIlosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 75);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(690, 415);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            // 
            // dgcData
            // 
            this.dgcData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.dgcData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcData.HeaderText = "Data dopisania";
            this.dgcData.Name = "dgcData";
            this.dgcData.ReadOnly = true;
            this.dgcData.Width = 90;
            // 
            // dgcNrPalety
            // 
            this.dgcNrPalety.DataPropertyName = "NrPalety";
            this.dgcNrPalety.HeaderText = "Nr palety";
            this.dgcNrPalety.Name = "dgcNrPalety";
            this.dgcNrPalety.ReadOnly = true;
            this.dgcNrPalety.Width = 160;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIlosc.HeaderText = "Ilość na palecie";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbNrStartowy);
            this.panTop.Controls.Add(this.lblNrPierwszejPalety);
            this.panTop.Controls.Add(this.lblIloscPalet);
            this.panTop.Controls.Add(this.tbIloscPalet);
            this.panTop.Controls.Add(this.btnWygeneruj);
            this.panTop.Controls.Add(this.lblJM);
            this.panTop.Controls.Add(this.lblIlosc);
            this.panTop.Controls.Add(this.tbIlosc);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(690, 50);
            this.panTop.TabIndex = 0;
            // 
            // tbNrStartowy
            // 
            this.tbNrStartowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrStartowy.AutoSelectText = false;
            this.tbNrStartowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrStartowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrStartowy.Hint = null;
            this.tbNrStartowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrStartowy.Location = new System.Drawing.Point(130, 16);
            this.tbNrStartowy.Name = "tbNrStartowy";
            this.tbNrStartowy.Size = new System.Drawing.Size(61, 21);
            this.tbNrStartowy.TabIndex = 1;
            this.tbNrStartowy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNrPierwszejPalety
            // 
            this.lblNrPierwszejPalety.AutoSize = true;
            this.lblNrPierwszejPalety.Location = new System.Drawing.Point(7, 19);
            this.lblNrPierwszejPalety.Name = "lblNrPierwszejPalety";
            this.lblNrPierwszejPalety.Size = new System.Drawing.Size(113, 15);
            this.lblNrPierwszejPalety.TabIndex = 0;
            this.lblNrPierwszejPalety.Text = "Nr pierwszej palety:";
            // 
            // lblIloscPalet
            // 
            this.lblIloscPalet.AutoSize = true;
            this.lblIloscPalet.Location = new System.Drawing.Point(206, 19);
            this.lblIloscPalet.Name = "lblIloscPalet";
            this.lblIloscPalet.Size = new System.Drawing.Size(62, 15);
            this.lblIloscPalet.TabIndex = 2;
            this.lblIloscPalet.Text = "Ilość palet";
            // 
            // tbIloscPalet
            // 
            this.tbIloscPalet.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscPalet.AllowNegativeSign = false;
            this.tbIloscPalet.AutoSelectText = true;
            this.tbIloscPalet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIloscPalet.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscPalet.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscPalet.Hint = null;
            this.tbIloscPalet.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscPalet.Location = new System.Drawing.Point(274, 16);
            this.tbIloscPalet.Name = "tbIloscPalet";
            this.tbIloscPalet.Size = new System.Drawing.Size(34, 21);
            this.tbIloscPalet.TabIndex = 3;
            this.tbIloscPalet.Text = "1";
            this.tbIloscPalet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnWygeneruj
            // 
            this.btnWygeneruj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWygeneruj.Image = ((System.Drawing.Image)(resources.GetObject("btnWygeneruj.Image")));
            this.btnWygeneruj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWygeneruj.Location = new System.Drawing.Point(564, 12);
            this.btnWygeneruj.Name = "btnWygeneruj";
            this.btnWygeneruj.Size = new System.Drawing.Size(114, 25);
            this.btnWygeneruj.TabIndex = 7;
            this.btnWygeneruj.Text = "Wygeneruj";
            this.btnWygeneruj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWygeneruj.UseVisualStyleBackColor = true;
            this.btnWygeneruj.Click += new System.EventHandler(this.btnWygeneruj_Click);
            // 
            // lblJM
            // 
            this.lblJM.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblJM.Location = new System.Drawing.Point(515, 19);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(43, 15);
            this.lblJM.TabIndex = 6;
            this.lblJM.Text = "...";
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(325, 19);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(92, 15);
            this.lblIlosc.TabIndex = 4;
            this.lblIlosc.Text = "Ilość na palecie";
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = true;
            this.tbIlosc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(423, 16);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(86, 21);
            this.tbIlosc.TabIndex = 5;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.HeaderText = "Data dost.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Stan";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Stan";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NrPartii";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nr partii";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cena ew.";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "TerminPrzydDoSpoz";
            this.dataGridViewTextBoxColumn5.HeaderText = "Data ważn.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NrDokum";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nr dokum.";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 160;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Dostawca";
            this.dataGridViewTextBoxColumn7.HeaderText = "Dostawca";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_DokMagSzcz_Add_Palety
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(690, 490);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DokMagSzcz_Add_Palety";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lista palet";
            this.Load += new System.EventHandler(this.F_DokMagSzcz_Add_Palety_Load);
            this.Shown += new System.EventHandler(this.F_DokMagSzcz_Add_Palety_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMagSzcz_Add_Palety_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        /// <summary>
        /// Holds the generator inputs; LoadData toggles its visibility.
        /// </summary>
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblIlosc;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnWygeneruj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPalety;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Label lblIloscPalet;
        /// <summary>
        /// Number of pallets to generate; defaults to 1 and accepts digits only.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbIloscPalet;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnTextBoxCtrl tbNrStartowy;
        private System.Windows.Forms.Label lblNrPierwszejPalety;
    }

}
