/*
 * Windows Forms dictionary window that lists the payroll list numbers stored in kdsNumeryListPlac
 * for one JK context and lets the user add, edit, delete, filter, export and pick them. LoadData
 * rebuilds the DataTable, adapter and BindingSource from the database on each call, and every
 * change path ends with a reload. Adding and editing go through the F_NumeryList_Add dialog, and
 * the list then reloads positioned on the number it returns. Deleting marks the row deleted and
 * SaveData pushes that through the adapter's delete command. Without an MDI parent the form acts
 * as a picker: Enter or the Choose button returns OK, and the caller reads CurrNumer.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace TellaTra
{
    /// <summary>
    /// Słownik numerów list płac (tabela kdsNumeryListPlac).
    /// </summary>
    public class F_NumeryList : Form
    {
        /// <summary>
        /// Keyed by the form's Name; settings are applied and saved only when the form runs as an
        /// MDI child.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// bs, dt and da are replaced on every LoadData, so references to the old objects go stale
        /// after a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Null until the first LoadData, which is why SaveData calls Update through a null check.
        /// </summary>
        private SqlDataAdapter? da;

        /// <summary>
        /// Context id written into every SQL statement; fixed in the constructor.
        /// </summary>
        private readonly Int16 _JK = -1;

        private System.ComponentModel.IContainer components = null;

        public F_NumeryList(Int16 JK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            //ustaw bufferowanie obrazu DataGridView'a metodą refleksji
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Passing -1 means the current context from CommonInfo is used; Convert.ToInt16 throws
            // if that value is outside the Int16 range.
            if (JK == -1)
            {
                _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            }
            else
            {
                _JK = JK;
            }
        }

        /// <summary>
        /// nrListy is the number to select after loading; -1 leaves the position on the first row.
        /// </summary>
        public void LoadData(Int16 nrListy)
        {
            // A fresh BindingSource means any filter set by FilterIt is dropped on every reload.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand(
                    String.Format("select * from kdsNumeryListPlac WHERE JK={0} ORDER By Numer", _JK), CommonInfo.Conn);

                da = new SqlDataAdapter(selectCommand);
                // AddWithKey also brings the table's key into dt's schema during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The adapter gets only a delete command. The grid is read-only and additions and
                // edits go through F_NumeryList_Add, so deletions are the only row changes Update
                // sends.
                SqlCommand delCmd = new SqlCommand(
                    String.Format("DELETE FROM kdsNumeryListPlac WHERE JK={0} AND Numer=@Numer", _JK), CommonInfo.Conn);
                string n = "Numer";
                delCmd.Parameters.Add(new SqlParameter("@" + n, SqlDbType.SmallInt));
                delCmd.Parameters["@" + n].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + n].SourceColumn = n;
                da.DeleteCommand = delCmd;

                // If Fill throws, dt stays empty and the grid is still rebound below, showing no
                // rows after the message.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (nrListy != -1)
            {
                // Find returns -1 when no row has that number, and the position then stays where
                // the new source put it.
                int i = bs.Find("Numer", nrListy);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }

        /// <summary>
        /// Currently selected Numer.
        /// </summary>
        public Int16 CurrNumer
        {
            get
            {
                if (bs.Current != null)
                {
                    // The direct unboxing cast needs the stored value to be an Int16; the delete
                    // parameter treats Numer as smallint.
                    return (Int16)((DataRowView)bs.Current)["Numer"];
                }
                else
                {
                    // -1 signals that there is no current row, for example an empty or fully
                    // filtered list.
                    return -1;
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            // Stays -1 when adding; editing passes the selected row's number instead.
            Int16 nrListy = -1;

            if (!addNew)
            {
                DataRowView? drv = bs.Current as DataRowView;
                if (drv == null)
                {
                    return;
                }
                nrListy = Convert.ToInt16(drv["Numer"]);
            }

            using (F_NumeryList_Add f_num = new F_NumeryList_Add(_JK, nrListy))
            {
                if (f_num.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only after OK and selects the number the dialog reports, so a new
                    // entry becomes the current row.
                    LoadData(f_num.CurrNumber);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the DataRow deleted in dt; SaveData sends it to the
                // database and then reloads.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm f_fil = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddNumber("Numer", "Numer")
                    .AddString("Nazwa", "Nazwa"));
            f_fil.DefaultField = "Nazwa";
            f_fil.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f_fil.ShowDialog();
            // Applies to the current BindingSource only, so the next LoadData clears it.
            bs.Filter = f_fil.GetFiter();
        }

        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult closes a form shown with ShowDialog; the caller then reads
                // CurrNumer.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SaveData()
        {
            try
            {
                // If validation fails nothing is sent, but the reload below still runs.
                if (this.Validate())
                {
                    bs.EndEdit();
                    da?.Update(dt);
                }
            }
            catch (SqlException e) { CommonInfo.SQLErrorHandlerMsg(e); }

            // Always reloads, so after a failed Update the row marked deleted reappears from the
            // database.
            LoadData(-1);
        }

        private void F_NumeryList_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_NumeryList_Shown(object sender, EventArgs e)
        {
            // No MDI parent means the form was opened as a picker.
            btnChoose.Visible = this.MdiParent == null;

            //przywracanie ustawień zapisanych
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                // Picker mode uses a normal window centred on its parent instead of the saved
                // layout.
                this.Text = "Wybierz - " + this.Text;
                //ustaw wymagane właściwości
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            }
        }

        private void F_NumeryList_FormClosed(object sender, FormClosedEventArgs e)
        {
            //zapisywanie ustawień
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        private void F_NumeryList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Marked handled for any key found in the accelerator table, even one matching
                // none of the cases above.
                e.Handled = true;
                return;
            }

            // Enter selects only in picker mode, where the Choose button is visible.
            if (e.KeyCode == Keys.Enter && btnChoose.Visible)
            {
                ChooseIt();
                e.Handled = true;
                return;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column and are ignored.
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
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        /// <summary>
        /// Opens the people-on-list window for the selected number, or for -1 when there is no
        /// current row.
        /// </summary>
        private void btnOsobyNaLiscie_Click(object sender, EventArgs e)
        {
            Int16 nrListy = -1;

            if (bs.Current != null)
            {
                nrListy = (Int16)((DataRowView)bs.Current)["Numer"];
            }

            // Closes an open instance first, so only one such window stays open; the new one takes
            // CurrentIDContext, not _JK.
            CommonInfo.FindFormOpen<F_NumeryListOsoby>()?.Close();
            F_NumeryListOsoby f_mdi = new F_NumeryListOsoby(Convert.ToInt16(CommonInfo.CurrentIDContext), nrListy);
            f_mdi.MdiParent = MdiParent;
            f_mdi.Show();
        }

        private void btnSkladnikiNaLiscie_Click(object sender, EventArgs e)
        {
            Int16 nrListy = -1;

            if (bs.Current != null)
            {
                nrListy = (Int16)((DataRowView)bs.Current)["Numer"];
            }

            // Same pattern as the people window: one instance, opened on the selected number and
            // the current context.
            CommonInfo.FindFormOpen<F_NumeryListSkladniki>()?.Close();
            F_NumeryListSkladniki f_mdi = new F_NumeryListSkladniki(Convert.ToInt16(CommonInfo.CurrentIDContext), nrListy);
            f_mdi.MdiParent = MdiParent;
            f_mdi.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private DataGridView dgMain;

        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnOsobyNaLiscie;
        private ToolStripButton btnSkladnikiNaLiscie;

        private DataGridViewTextBoxColumn dgcNumer;
        private DataGridViewTextBoxColumn dgcNazwa;

        /// <summary>
        /// KeyPreview lets the form's KeyDown see keys before the grid does. The navigator's
        /// AddNewItem and DeleteItem are null, so adding and deleting run only through the form's
        /// own handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NumeryList));
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOsobyNaLiscie = new System.Windows.Forms.ToolStripButton();
            this.btnSkladnikiNaLiscie = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNumer,
            this.dgcNazwa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(933, 494);
            this.dgMain.TabIndex = 14;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dgcNumer
            // 
            this.dgcNumer.DataPropertyName = "Numer";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNumer.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNumer.FillWeight = 80F;
            this.dgcNumer.HeaderText = "Nr listy";
            this.dgcNumer.Name = "dgcNumer";
            this.dgcNumer.ReadOnly = true;
            this.dgcNumer.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 150;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnOsobyNaLiscie,
            this.btnSkladnikiNaLiscie,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnChoose,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(933, 25);
            this.bindingNavi.TabIndex = 13;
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOsobyNaLiscie
            // 
            this.btnOsobyNaLiscie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOsobyNaLiscie.Image = ((System.Drawing.Image)(resources.GetObject("btnOsobyNaLiscie.Image")));
            this.btnOsobyNaLiscie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOsobyNaLiscie.Name = "btnOsobyNaLiscie";
            this.btnOsobyNaLiscie.Size = new System.Drawing.Size(23, 22);
            this.btnOsobyNaLiscie.Text = "Osoby na liście";
            this.btnOsobyNaLiscie.Click += new System.EventHandler(this.btnOsobyNaLiscie_Click);
            // 
            // btnSkladnikiNaLiscie
            // 
            this.btnSkladnikiNaLiscie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSkladnikiNaLiscie.Image = ((System.Drawing.Image)(resources.GetObject("btnSkladnikiNaLiscie.Image")));
            this.btnSkladnikiNaLiscie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSkladnikiNaLiscie.Name = "btnSkladnikiNaLiscie";
            this.btnSkladnikiNaLiscie.Size = new System.Drawing.Size(23, 22);
            this.btnSkladnikiNaLiscie.Text = "Składniki na liście";
            this.btnSkladnikiNaLiscie.Click += new System.EventHandler(this.btnSkladnikiNaLiscie_Click);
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
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera numer listy";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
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
            // F_NumeryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 519);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_NumeryList";
            this.Text = "Słownik numerów list płac";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_NumeryList_FormClosed);
            this.Load += new System.EventHandler(this.F_NumeryList_Load);
            this.Shown += new System.EventHandler(this.F_NumeryList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NumeryList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
