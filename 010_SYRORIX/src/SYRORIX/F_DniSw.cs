/*
 * Shows the days in table fksDniSw in a read-only grid sorted newest first, with a navigator, an
 * add/edit dialog, single-row delete, a filter dialog, CSV export and keyboard accelerators. A
 * year panel can write a fixed set of holidays for a typed year, or delete every day in that year.
 * Every change ends in LoadData, which refetches the whole table and moves the selection back to a
 * given day. Single deletes go through the data adapter's DeleteCommand. The year-panel buttons
 * run SQL directly through CommonInfo and then reload. Window settings are restored when the form
 * is shown and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using MsgBox = sellaVex.MsgBox;
using lanroVio;
using System.ComponentModel;

namespace SYRORIX
{
    public class F_DniSw : Form
    {
        /// <summary>
        /// Keyed by the form's Name. It is applied in the Shown handler and saved in the FormClosed
        /// handler, so the stored layout is replaced each time the window closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        public F_DniSw()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            // Binds the grid to the initial empty BindingSource from the field initializer.
            // LoadData later swaps in a new source and binds the grid again.
            dgMain.DataSource = bs;
            // With auto-generation off, only the two designer columns are shown: dgcDzien bound to
            // Dzien and dgcOpis bound to Opis.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Centres the header text to match the cell style, which the designer also centres.
            dgcDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Rebuilt on every LoadData call and kept so that SaveData can push deletions from the
        /// same table it filled.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Dzien is the day to select after loading. DateTime.MinValue means there is no day to
        /// select, so the first row stays current.
        /// </summary>
        public void LoadData(DateTime Dzien)
        {
            // A new source and table on each call, so rows and filters from earlier loads are
            // dropped; a filter set in FilterIt does not survive a reload.
            this.bs = new BindingSource();
            this.dt = new DataTable();

            try
            {
                String strSQL = "select * from fksDniSw ORDER By Dzien DESC";

                SqlCommand cmd = new SqlCommand(strSQL, lanroVio.CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also reads the table's primary key into dt. This lets bs.Find locate
                // a row by key and lets the adapter match rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set up. The grid is read-only and allows no new rows,
                // so the only row changes that reach da.Update are removals made by DeleteIt.
                String strDel = "DELETE FROM fksDniSw WHERE Dzien=@Dzien";
                SqlCommand cmdDel = new SqlCommand(strDel, lanroVio.CommonInfo.Conn);
                cmdDel.Parameters.Add(new SqlParameter("@Dzien", SqlDbType.DateTime));
                cmdDel.Parameters["@Dzien"].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@Dzien"].SourceColumn = "Dzien";
                da.DeleteCommand = cmdDel;
                da.Fill(this.dt);
                this.bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a database error the message is shown, and the code goes on with the new,
                // still empty source, so the grid ends up blank.
                System.Windows.Forms.MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Sorting through the grid also orders the BindingSource, so the index that Find
            // returns matches the order shown.
            dgMain.Sort(dgcDzien, ListSortDirection.Descending);
            if (Dzien != DateTime.MinValue)
            {
                // Find returns -1 when no row has that day, for example after klUsun removed it.
                // The position is then left unchanged.
                Int32 curID = bs.Find("Dzien", Dzien);
                if (curID >= 0)
                {
                    bs.Position = curID;
                }
            }
        }

        /// <summary>
        /// In edit mode the current row's day goes to the dialog. In add mode MinValue is passed.
        /// Only when the dialog returns OK is the table reloaded, with the dialog's CurrDzien
        /// selected.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            System.Data.DataRowView current = bs.Current as System.Data.DataRowView;
            DateTime _Dzien;

            if (!addNew)
            {
                if (current == null)
                    return;
                else
                    _Dzien = (System.DateTime)current["Dzien"];
            }
            else
            {
                _Dzien = DateTime.MinValue;
            }

            using (F_DniSw_Add frmAdd = new F_DniSw_Add(_Dzien))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frmAdd.CurrDzien);
                }
            }
        }

        private void DeleteIt()
        {
            // Deleting with an empty or fully filtered list does nothing.
            if (bs.Current == null)
                return;
            // RemoveCurrent only marks the row deleted in dt. SaveData then sends the DELETE to
            // the database and reloads.
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            // Offers two fields, Dzien as a date and Opis under the label Nazwa. Nazwa is also the
            // default field.
            F_FilterBuilderForm frmFilter = new lanroVio.F_FilterBuilderForm(
                     FilterDefinition.Builder()
                         .AddDate("Dzien", "Dzień")
                         .AddString("Opis", "Nazwa"));
            frmFilter.DefaultField = "Nazwa";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();

            // The filter string is applied whatever button closed the dialog. An empty result
            // presumably clears any earlier filter.
            bs.Filter = frmFilter.GetFiter();
            frmFilter.Dispose();
        }

        /// <summary>
        /// Validate commits any pending edit in the focused control first. If validation fails, the
        /// update is skipped, but the reload still runs and discards unsaved row changes.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();

                da.Update(dt);
            }

            // Reloading with MinValue leaves the first row of the new, sorted list current.
            LoadData(DateTime.MinValue);
        }

        #region DefaultIcons Events
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_Waluty_Load(object sender, EventArgs e)
        {
            LoadData(DateTime.MinValue);
            tbRok.Text = DateTime.Now.ToString("yyyy");
        }

        private void F_Waluty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Waluty_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the grid does. Only keys found in the
        /// accelerator table are marked handled; all other keys reach the focused control as usual.
        /// </summary>
        private void F_Waluty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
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

                e.Handled = true;
            }
        }

        private void klDopisz_Click(object sender, EventArgs e)
        {
            // Remembers the current day so the selection can be put back after the inserts and the
            // reload.
            DateTime curDzien = DateTime.MinValue;
            System.Data.DataRowView current = bs.Current as System.Data.DataRowView;
            if (current != null)
                curDzien = (System.DateTime)current["Dzien"];

            // Each insert checks first that no row exists for that day, so running it twice for
            // the same year adds no duplicates. Values go in as quoted text: {0} is the day as
            // yyyyMMdd, {2} is today as yyyyMMdd, {3} is the login name.
            string strIns = @"if (SELECT count(*) FROM fksDniSw WHERE Dzien = '{0}')=0
                                INSERT INTO fksDniSw (Dzien, Opis, Aktualizacja, Uzytkownik)
                                VALUES ('{0}', '{1}', '{2}', '{3}')";
            // The box allows only digits and at most 4 characters, so this check passes only when
            // exactly four digits were typed. Otherwise nothing happens.
            if (((System.Windows.Forms.TextBoxBase)this.tbRok).TextLength == 4 && int.TryParse(this.tbRok.Text, out _))
            {
                string strDzien = ((System.Windows.Forms.TextBoxBase)this.tbRok).Text;
                // Single quotes in the login name are doubled so that the quoted SQL literal stays
                // intact.
                string strUser = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                // Nowy Rok
                string tmpDzien = strDzien + "0101";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Nowy Rok",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Objawienie Pańskie
                tmpDzien = strDzien + "0106";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Trzech Króli",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Wielkanoc
                DateTime tmpValue = (DateTime)CommonInfo.ReturnSingleValueFromSQL($"SELECT DatW=dbo.FK_Wielkanoc({strDzien})");
                // The year goes into the function call as a bare number. Its DateTime result is
                // used as the Easter date and also as the base for the two movable days that
                // follow.
                tmpDzien = tmpValue.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Wielkanoc",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Poniedziałek Wielkanocny 
                tmpValue = tmpValue.AddDays(1);
                tmpDzien = tmpValue.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Wielkanoc",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Boże Ciało
                tmpValue = tmpValue.AddDays(59);
                // tmpValue already holds Easter plus 1 day, so adding 59 gives Easter plus 60
                // days.
                tmpDzien = tmpValue.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Boże Ciało",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Maj /Święto Pracy
                tmpDzien = strDzien + "0501";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Święto pracy",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));
                // Maj /Konstytucja 3 Maja
                tmpDzien = strDzien + "0503";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Święto Konstytucji 3 Maja",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Sierpień / Wniebowzięcie NMP
                tmpDzien = strDzien + "0815";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Wniebowzięcie NMP",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Wszystkich Świętych / Święto Zmarłych
                tmpDzien = strDzien + "1101";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Święto Zmarłych",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Listopad / Święto Niepodległości
                tmpDzien = strDzien + "1111";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Narodowe Święto Niepodległości",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));
                // Grudzień / Gwiazdka
                tmpDzien = strDzien + "1225";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Boże Narodzenie",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // Grudzień / Drugi dzień
                tmpDzien = strDzien + "1226";
                CommonInfo.ExecuteNonQuerySQL(string.Format(strIns, tmpDzien, "Boże Narodzenie",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        strUser));

                // All inserts run one at a time; there is no wrapping transaction. The reload
                // shows the new rows and reselects the day remembered before the inserts.
                LoadData(curDzien);
            }
        }

        /// <summary>
        /// Deletes every row whose year equals the typed year, after the same four-digit check as
        /// klDopisz and without a confirmation prompt.
        /// </summary>
        private void klUsun_Click(object sender, EventArgs e)
        {
            string strDel = @"DELETE FROM fksDniSw WHERE YEAR(Dzien)= {0}";
            if (((System.Windows.Forms.TextBoxBase)this.tbRok).TextLength == 4 && int.TryParse(tbRok.Text, out _))
            {
                DateTime curDzien = DateTime.MinValue;
                System.Data.DataRowView current = bs.Current as System.Data.DataRowView;
                if (current != null)
                    curDzien = (System.DateTime)current["Dzien"];

                CommonInfo.ExecuteNonQuerySQL(string.Format(strDel, tbRok.Text));

                // If the remembered day was in the deleted year, Find fails and the first row
                // stays current.
                LoadData(curDzien);
            }
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Disposes the designer's component container, which owns the BindingNavigator, and then
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a year panel on the right of the top panel, then the navigator, then
        /// the grid filling the rest. It wires the button, key and lifecycle handlers. The
        /// navigator's AddNewItem and DeleteItem are null, so adding and deleting go only through
        /// this form's own handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DniSw));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.panRok = new System.Windows.Forms.Panel();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.klDopisz = new System.Windows.Forms.Button();
            this.klUsun = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.panRok.SuspendLayout();
            this.SuspendLayout();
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
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 32);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(595, 25);
            this.bindingNavi.TabIndex = 10;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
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
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDzien,
            this.dgcOpis});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 57);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(595, 439);
            this.dgMain.TabIndex = 11;
            // 
            // dgcDzien
            // 
            this.dgcDzien.DataPropertyName = "Dzien";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDzien.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDzien.FillWeight = 80F;
            this.dgcDzien.HeaderText = "Dzień";
            this.dgcDzien.Name = "dgcDzien";
            this.dgcDzien.ReadOnly = true;
            this.dgcDzien.Width = 80;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.HeaderText = "Nazwa";
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.panRok);
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(595, 32);
            this.panTopInfo.TabIndex = 12;
            // 
            // panRok
            // 
            this.panRok.BackColor = System.Drawing.Color.LemonChiffon;
            this.panRok.Controls.Add(this.tbRok);
            this.panRok.Controls.Add(this.klDopisz);
            this.panRok.Controls.Add(this.klUsun);
            this.panRok.Controls.Add(this.label1);
            this.panRok.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRok.Location = new System.Drawing.Point(301, 0);
            this.panRok.Name = "panRok";
            this.panRok.Size = new System.Drawing.Size(290, 28);
            this.panRok.TabIndex = 16;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Location = new System.Drawing.Point(45, 2);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(50, 21);
            this.tbRok.TabIndex = 19;
            // 
            // klDopisz
            // 
            this.klDopisz.Location = new System.Drawing.Point(116, 1);
            this.klDopisz.Name = "klDopisz";
            this.klDopisz.Size = new System.Drawing.Size(70, 23);
            this.klDopisz.TabIndex = 18;
            this.klDopisz.Text = "Dopisz";
            this.klDopisz.UseVisualStyleBackColor = true;
            this.klDopisz.Click += new System.EventHandler(this.klDopisz_Click);
            // 
            // klUsun
            // 
            this.klUsun.Location = new System.Drawing.Point(203, 1);
            this.klUsun.Name = "klUsun";
            this.klUsun.Size = new System.Drawing.Size(70, 23);
            this.klUsun.TabIndex = 16;
            this.klUsun.Text = "Usuń";
            this.klUsun.UseVisualStyleBackColor = true;
            this.klUsun.Click += new System.EventHandler(this.klUsun_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Rok";
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 4);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(201, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Wykaz dni świątecznych";
            // 
            // F_DniSw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 496);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_DniSw";
            this.Text = "Wykaz dni świątecznych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Waluty_FormClosed);
            this.Load += new System.EventHandler(this.F_Waluty_Load);
            this.Shown += new System.EventHandler(this.F_Waluty_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.panRok.ResumeLayout(false);
            this.panRok.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Initial empty instances used by the constructor's binding. LoadData replaces both on
        /// every call.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDzien;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.Panel panRok;
        private System.Windows.Forms.Button klUsun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button klDopisz;
        private gnCommonControls.gnTextBoxCtrl tbRok;
    }
}
