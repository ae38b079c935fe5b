/*
 * Lists rows of kdsParUbezpieczen, newest year and month first, in a read-only grid. Each row also
 * carries an SklWy value read from kdsParUbezpieczenJK for the current context (_JK). The rows
 * load into a DataTable that one BindingSource shares with the grid and the navigator. Adding and
 * editing happen in the F_ParUbezp_Add dialog, after which the data is reloaded. Deleting removes
 * the current row and pushes the deletion through the adapter. Every save or refresh ends in
 * OpenData, which rebuilds the adapter and table and can move the cursor back to a given year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using sellaVex;

using lanroVio;



namespace TellaTra
{
    public class F_ParUbezp : Form
    {
        /// <summary>
        /// Replaced on every OpenData call; SaveData relies on it being the adapter that filled the
        /// current dt, since only it carries the DeleteCommand.
        /// </summary>
        private SqlDataAdapter da;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// A fresh table is created on each load, so any unsaved changes and row states in the old
        /// one are dropped.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// The single cursor for the grid, the navigator and every action; its Position decides
        /// which row edit and delete act on.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the designer columns, each bound by
        /// DataPropertyName; other columns returned by SELECT * stay hidden. The numeric columns
        /// get right-aligned headers to match their right-aligned N2 cells.
        /// </summary>
        public F_ParUbezp()
        {
            InitializeComponent();
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            dgcMaxPodst.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaxMiesPodstCH.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklEm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklEm1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklRe.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklRe1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklCh.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklWy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklZdr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSklZdr_p.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcFP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcFG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcFEP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Validate runs first; if it fails, nothing is written but the data is still reloaded. The
        /// adapter has only a DeleteCommand, so Update here carries out deletions only. Only a
        /// SqlException is caught. The reload from the database always follows, so a row whose
        /// delete failed shows up again.
        /// </summary>
        private void SaveData(short rok)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            OpenData(rok);
        }

        /// <summary>
        /// A rok of -1 means no repositioning, so the cursor stays on the first, newest row.
        /// </summary>
        private void OpenData(short rok)
        {
            try
            {
                // SklWy is NULL for a row when kdsParUbezpieczenJK has no row for that context,
                // year and month.
                var sq = new SqlCommand(@"SELECT * , 
                SklWy=(SELECT TOP  1 SklWy FROM  kdsParUbezpieczenJK WHERE (JK=@JK) AND (Rok=p.Rok) AND (Miesiac=p.Miesiac))
                FROM kdsParUbezpieczen p
                ORDER BY  p.Rok DESC, p.Miesiac DESC", CommonInfo.Conn);
                sq.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt)).Value = _JK;
                da = new SqlDataAdapter(sq);
                // AddWithKey also loads key and constraint information from the table schema into
                // dt during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                //Delete
                var del = new SqlCommand("DELETE FROM  kdsParUbezpieczen WHERE (Rok=@Rok) AND (Miesiac=@Miesiac)",
                                         da.SelectCommand.Connection);
                // The parameters are bound by SourceColumn, so the adapter fills @Rok and @Miesiac
                // from each deleted row. SmallInt and TinyInt match the short and byte casts that
                // AddEdit applies to the same columns.
                var param = "Rok";
                del.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                del.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                del.Parameters["@" + param].SourceColumn = param;
                param = "Miesiac";
                del.Parameters.Add(new SqlParameter("@" + param, SqlDbType.TinyInt));
                del.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                del.Parameters["@" + param].SourceColumn = param;

                dt = new DataTable();
                da.DeleteCommand = del;
               da.Fill(dt);

                bs.DataSource = dt;
                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;

                // Find moves the cursor to a row with that year if one exists; otherwise the
                // cursor stays on the first row.
                if (rok != -1)
                {
                    int index = bs.Find("Rok", rok);
                    if (index >= 0)
                        bs.Position = index;
                }
            }
            catch (Exception e)
            {
                // Any failure is only shown as a message, and the grid keeps whatever binding it
                // had before.
                MessageBox.Show(e.Message);
            }
        }

        private void F_ParUbezp_Load(object sender, EventArgs e)
        {
            OpenData(-1);
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the grid handles them.
        /// Mapped keys are marked handled even for Filter, which does nothing. Escape closes the
        /// form only when it is not a mapped accelerator.
        /// </summary>
        private void F_ParUbezp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }


        /// <summary>
        /// Adding passes rok -1 and miesiac 0 to the dialog. Editing needs a current row and passes
        /// its key. A cancelled dialog leaves the grid untouched.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            var data = bs.Current as DataRowView;

            short rok = -1;
            byte miesiac = 0;

            // The else belongs to the inner if, so editing with no current row simply returns.
            if (!addNew)
                if (data == null)
                    return;
                else
                {
                    rok = (short)data["Rok"];
                    miesiac = (byte)data["Miesiac"];
                }


            using (var form = new F_ParUbezp_Add(rok, miesiac))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // For a new row, the year chosen in the dialog is used so that the reload
                    // lands on it.
                    if (rok == -1)
                        rok = form.RokIns();
                    OpenData(rok);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć rok:   " + Convert.ToString(((DataRowView)bs[bs.Position])["Rok"]) + "  i miesiąc: " + Convert.ToString(((DataRowView)bs[bs.Position])["Miesiac"]) + "   ?", "Uwaga!!!"))
            {
                // The year of the row above is remembered before removal so the reload lands
                // nearby. For example, deleting position 1 when position 0 is 2024/12 reopens on
                // year 2024. Deleting position 0 gives -1, which opens at the top.
                short rok = -1;
                if (bs.Position > 0)
                    rok = (short)((DataRowView)bs[bs.Position - 1])["Rok"];
                // RemoveCurrent marks the DataRow as deleted, and SaveData then sends it to the
                // DeleteCommand.
                bs.RemoveCurrent();
                SaveData(rok);
            }
        }

        private void RefreshIt()
        {
            short rok = -1;
            // Position 0 is treated like no selection; both cases reopen on the first row.
            if (bs.Count > 0 && bs.Position > 0)
                rok = (short)((DataRowView)bs[bs.Position])["Rok"];

            OpenData(rok);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the components created with this container (errorProv and bindingNavi), so Dispose
        /// releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, and the grid forbids user add and
        /// delete. All changes therefore go through btnAdd, btnEdit and btnDelete, which lead to
        /// AddEdit and DeleteIt.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ParUbezp));
            errorProv = new ErrorProvider(components);
            panel1 = new Panel();
            dgMain = new DataGridView();
            bindingNavi = new BindingNavigator(components);
            toolStripLabel3 = new ToolStripLabel();
            toolStripButton23 = new ToolStripButton();
            toolStripSeparator13 = new ToolStripSeparator();
            toolStripButton24 = new ToolStripButton();
            toolStripTextBox3 = new ToolStripTextBox();
            toolStripSeparator14 = new ToolStripSeparator();
            toolStripButton25 = new ToolStripButton();
            toolStripButton26 = new ToolStripButton();
            toolStripSeparator15 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSeparator16 = new ToolStripSeparator();
            btnExportToCSV = new ToolStripButton();
            toolStripSeparator17 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            toolStripSeparator18 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            dgcRok = new DataGridViewTextBoxColumn();
            dgcMiesiac = new DataGridViewTextBoxColumn();
            dgcMaxPodst = new DataGridViewTextBoxColumn();
            dgcMaxMiesPodstCH = new DataGridViewTextBoxColumn();
            dgcSklEm = new DataGridViewTextBoxColumn();
            dgcSklEm1 = new DataGridViewTextBoxColumn();
            dgcSklRe = new DataGridViewTextBoxColumn();
            dgcSklRe1 = new DataGridViewTextBoxColumn();
            dgcSklCh = new DataGridViewTextBoxColumn();
            dgcSklWy = new DataGridViewTextBoxColumn();
            dgcSklZdr = new DataGridViewTextBoxColumn();
            dgcSklZdr_p = new DataGridViewTextBoxColumn();
            dgcFP = new DataGridViewTextBoxColumn();
            dgcFG = new DataGridViewTextBoxColumn();
            dgcFEP = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)errorProv).BeginInit();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            SuspendLayout();

            errorProv.ContainerControl = this;

            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1163, 14);
            panel1.TabIndex = 0;

            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.AllowUserToOrderColumns = true;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcRok, dgcMiesiac, dgcMaxPodst, dgcMaxMiesPodstCH, dgcSklEm, dgcSklEm1, dgcSklRe, dgcSklRe1, dgcSklCh, dgcSklWy, dgcSklZdr, dgcSklZdr_p, dgcFP, dgcFG, dgcFEP });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 39);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(1163, 413);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 27;

            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = toolStripLabel3;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { toolStripButton23, toolStripSeparator13, toolStripButton24, toolStripTextBox3, toolStripLabel3, toolStripSeparator14, toolStripButton25, toolStripButton26, toolStripSeparator15, btnAdd, btnEdit, btnDelete, toolStripSeparator16, btnExportToCSV, toolStripSeparator17, btnExit, toolStripSeparator18, btnRefresh });
            bindingNavi.Location = new Point(0, 14);
            bindingNavi.MoveFirstItem = toolStripButton23;
            bindingNavi.MoveLastItem = toolStripButton26;
            bindingNavi.MoveNextItem = toolStripButton25;
            bindingNavi.MovePreviousItem = toolStripButton24;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = toolStripTextBox3;
            bindingNavi.Size = new Size(1163, 25);
            bindingNavi.TabIndex = 28;
            bindingNavi.Text = "Nawigacja";

            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(29, 22);
            toolStripLabel3.Text = "z {0}";
            toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";

            toolStripButton23.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton23.Image = (Image)resources.GetObject("toolStripButton23.Image");
            toolStripButton23.Name = "toolStripButton23";
            toolStripButton23.RightToLeftAutoMirrorImage = true;
            toolStripButton23.Size = new Size(23, 22);
            toolStripButton23.Text = "Pierwszy rekord";

            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new Size(6, 25);

            toolStripButton24.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton24.Image = (Image)resources.GetObject("toolStripButton24.Image");
            toolStripButton24.Name = "toolStripButton24";
            toolStripButton24.RightToLeftAutoMirrorImage = true;
            toolStripButton24.Size = new Size(23, 22);
            toolStripButton24.Text = "Poprzedni rekord";

            toolStripTextBox3.AccessibleName = "Position";
            toolStripTextBox3.AutoSize = false;
            toolStripTextBox3.Name = "toolStripTextBox3";
            toolStripTextBox3.Size = new Size(101, 23);
            toolStripTextBox3.Text = "0";
            toolStripTextBox3.ToolTipText = "Bieżąca pozycja";

            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new Size(6, 25);

            toolStripButton25.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton25.Image = (Image)resources.GetObject("toolStripButton25.Image");
            toolStripButton25.Name = "toolStripButton25";
            toolStripButton25.RightToLeftAutoMirrorImage = true;
            toolStripButton25.Size = new Size(23, 22);
            toolStripButton25.Text = "Następny rekord";
            toolStripButton25.ToolTipText = "Następny rekord";

            toolStripButton26.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton26.Image = (Image)resources.GetObject("toolStripButton26.Image");
            toolStripButton26.Name = "toolStripButton26";
            toolStripButton26.RightToLeftAutoMirrorImage = true;
            toolStripButton26.Size = new Size(23, 22);
            toolStripButton26.Text = "Ostatni rekord";

            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new Size(6, 25);

            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += new EventHandler(btnAdd_Click);

            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += new EventHandler(btnEdit_Click);

            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new EventHandler(btnDelete_Click);

            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new Size(6, 25);

            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);

            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new Size(6, 25);

            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += new EventHandler(btnExit_Click);

            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new Size(6, 25);

            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            dgcRok.DataPropertyName = "Rok";
            dgcRok.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft };
            dgcRok.HeaderText = "Rok";
            dgcRok.Name = "dgcRok";
            dgcRok.ReadOnly = true;
            dgcRok.Width = 50;

            dgcMiesiac.DataPropertyName = "Miesiac";
            dgcMiesiac.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, NullValue = null };
            dgcMiesiac.HeaderText = "Miesiąc";
            dgcMiesiac.Name = "dgcMiesiac";
            dgcMiesiac.ReadOnly = true;
            dgcMiesiac.Width = 60;

            dgcMaxPodst.DataPropertyName = "MaxPodst";
            dgcMaxPodst.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcMaxPodst.HeaderText = "Max podst. skł. ER";
            dgcMaxPodst.Name = "dgcMaxPodst";
            dgcMaxPodst.ReadOnly = true;

            dgcMaxMiesPodstCH.DataPropertyName = "MaxMiesPodstCH";
            dgcMaxMiesPodstCH.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcMaxMiesPodstCH.HeaderText = "Max mies. podst. skł. CH na ubezp. dobrowolne";
            dgcMaxMiesPodstCH.Name = "dgcMaxMiesPodstCH";
            dgcMaxMiesPodstCH.ReadOnly = true;

            dgcSklEm.DataPropertyName = "SklEm";
            dgcSklEm.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklEm.HeaderText = "Skł. emerytalna";
            dgcSklEm.Name = "dgcSklEm";
            dgcSklEm.ReadOnly = true;
            dgcSklEm.Width = 90;

            dgcSklEm1.DataPropertyName = "SklEm1";
            dgcSklEm1.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklEm1.HeaderText = "Skl. emerytalna - pracodawca";
            dgcSklEm1.Name = "dgcSklEm1";
            dgcSklEm1.ReadOnly = true;

            dgcSklRe.DataPropertyName = "SklRe";
            dgcSklRe.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklRe.HeaderText = "Skł. rentowa";
            dgcSklRe.Name = "dgcSklRe";
            dgcSklRe.ReadOnly = true;
            dgcSklRe.Width = 90;

            dgcSklRe1.DataPropertyName = "SklRe1";
            dgcSklRe1.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            dgcSklRe1.HeaderText = "Skł. rentowa - pracodawca";
            dgcSklRe1.Name = "dgcSklRe1";
            dgcSklRe1.ReadOnly = true;
            dgcSklRe1.Width = 90;

            dgcSklCh.DataPropertyName = "SklCh";
            dgcSklCh.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklCh.HeaderText = "Skł. chorobowa";
            dgcSklCh.Name = "dgcSklCh";
            dgcSklCh.ReadOnly = true;
            dgcSklCh.Width = 90;

            dgcSklWy.DataPropertyName = "SklWy";
            dgcSklWy.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklWy.HeaderText = "Skł. wypadkowa";
            dgcSklWy.Name = "dgcSklWy";
            dgcSklWy.ReadOnly = true;
            dgcSklWy.Width = 90;

            dgcSklZdr.DataPropertyName = "SklZdr";
            dgcSklZdr.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            dgcSklZdr.HeaderText = "Skł. zdrowotna";
            dgcSklZdr.Name = "dgcSklZdr";
            dgcSklZdr.ReadOnly = true;
            dgcSklZdr.Width = 90;

            dgcSklZdr_p.DataPropertyName = "SklZdr_p";
            dgcSklZdr_p.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcSklZdr_p.HeaderText = "Skł. zdrowotna odliczona";
            dgcSklZdr_p.Name = "dgcSklZdr_p";
            dgcSklZdr_p.ReadOnly = true;
            dgcSklZdr_p.Width = 90;

            dgcFP.DataPropertyName = "FP";
            dgcFP.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            dgcFP.HeaderText = "FP";
            dgcFP.Name = "dgcFP";
            dgcFP.ReadOnly = true;
            dgcFP.Width = 60;

            dgcFG.DataPropertyName = "FG";
            dgcFG.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", NullValue = null };
            dgcFG.HeaderText = "FG";
            dgcFG.Name = "dgcFG";
            dgcFG.ReadOnly = true;
            dgcFG.Width = 60;

            dgcFEP.DataPropertyName = "FEP";
            dgcFEP.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            dgcFEP.HeaderText = "FEP";
            dgcFEP.Name = "dgcFEP";
            dgcFEP.ReadOnly = true;
            dgcFEP.Width = 60;

            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(1163, 452);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panel1);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            MinimizeBox = false;
            MinimumSize = new Size(900, 39);
            Name = "F_ParUbezp";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Parametry ubezpieczeń";
            Load += new EventHandler(F_ParUbezp_Load);
            KeyDown += new KeyEventHandler(F_ParUbezp_KeyDown);
            ((ISupportInitialize)errorProv).EndInit();
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private ErrorProvider errorProv;
        private Panel panel1;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton24;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnExit;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton btnRefresh;
        /// <summary>
        /// Each dgc column shows the table column named in its DataPropertyName, formatted as N2
        /// where the value is an amount.
        /// </summary>
        private DataGridViewTextBoxColumn dgcRok;
        private DataGridViewTextBoxColumn dgcMiesiac;
        private DataGridViewTextBoxColumn dgcMaxPodst;
        private DataGridViewTextBoxColumn dgcMaxMiesPodstCH;
        private DataGridViewTextBoxColumn dgcSklEm;
        private DataGridViewTextBoxColumn dgcSklEm1;
        private DataGridViewTextBoxColumn dgcSklRe;
        private DataGridViewTextBoxColumn dgcSklRe1;
        private DataGridViewTextBoxColumn dgcSklCh;
        private DataGridViewTextBoxColumn dgcSklWy;
        private DataGridViewTextBoxColumn dgcSklZdr;
        private DataGridViewTextBoxColumn dgcSklZdr_p;
        private DataGridViewTextBoxColumn dgcFP;
        private DataGridViewTextBoxColumn dgcFG;
        private DataGridViewTextBoxColumn dgcFEP;

        #endregion
    }
}
