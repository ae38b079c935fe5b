/*
 * A master-detail window for shippers. The top grid lists rows of tslPPSPedycja, each joined to
 * its plugin name, and the bottom grid lists the price-list rows of whichever shipper is current.
 * LoadData fills a fresh table and binding source, then hooks CurrentChanged, so every change of
 * the current row relabels the detail panel and re-queries the details through LoadDetailData.
 * Adding and editing happen in a separate F_Spedytorzy_Add window, while deleting removes the
 * current row and SaveData sends that deletion to the server and reloads. Toolbar buttons and
 * keyboard accelerators lead to the same AddEdit, DeleteIt and FilterIt methods.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TorsaTec
{
    public class F_Spedytorzy : Form
    {
        /// <summary>
        /// Stays null until the Load handler creates it, so the Shown and FormClosed handlers
        /// depend on Load having run first.
        /// </summary>
        private FormSettingStore frmSettings = null;
        /// <summary>
        /// Rebuilt on every LoadData call. The only write command it is given is DeleteCommand, so
        /// SaveData's Update sends just the row deletions made in dt.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Rebuilt each time the current master row changes.
        /// </summary>
        private SqlDataAdapter daDetail;

        private IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator bnsSep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator bnsSep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bnsSep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripSeparator bnsSep4;
        private ToolStripButton btnExit;
        private ToolStripSeparator bnsSep5;

        //dane
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Both bs and dt are replaced with new instances in every LoadData call, so any reference
        /// taken before a reload points at the old data.
        /// </summary>
        private DataTable dt = new DataTable();

        private DataGridView dgMain;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        /// <summary>
        /// Replaced in every LoadDetailData call and then bound to dgDetail.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        private DataGridViewTextBoxColumn dgcAkronim;
        private DataGridViewTextBoxColumn dgcTelefon;
        private DataGridViewTextBoxColumn dgcFax;
        private DataGridViewTextBoxColumn dgcEmail;
        private DataGridViewCheckBoxColumn dgcWlasny;
        private DataGridViewTextBoxColumn dgcPlugIn;
        private DataGridView dgDetail;
        private Panel panSzczegolyTop;
        private Label lblSzczegoly_CennikInfo;
        private Label lblSzczegoly_Cennik;
        private DataGridViewTextBoxColumn dgcsLP;
        private DataGridViewTextBoxColumn dgcdWK;
        private DataGridViewTextBoxColumn dgcdIndeks;
        private DataGridViewTextBoxColumn dgcdNazwa;
        private DataGridViewTextBoxColumn dgcdDlugosc;
        private DataGridViewTextBoxColumn dgcdSzerokosc;
        private DataGridViewTextBoxColumn dgcdWysokosc;
        private DataGridViewTextBoxColumn dgcdWaga;
        private DataGridViewTextBoxColumn dgcdCena;

        /// <summary>
        /// Both grids are first bound to the initial empty bs. LoadData later rebinds dgMain to its
        /// new source, and LoadDetailData rebinds dgDetail to bsDetail.
        /// </summary>
        public F_Spedytorzy()
        {
            InitializeComponent();

            //Ustawienia wyglądu
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;                                     // ustawia że kolumny w tabeli nie są generowane automatycznie
            CommonInfo.DataGridDoubleBuffered(dgMain, true);                        //podwójne buforowanie (przeciwdziała migotaniu tabeli)

            dgDetail.DataSource = bs;
            dgDetail.AutoGenerateColumns = false;                                     // ustawia że kolumny w tabeli nie są generowane automatycznie
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);                        //podwójne buforowanie (przeciwdziała migotaniu tabeli)

            // Aligns the headers of the numeric columns with their cells, which the designer
            // already sets to MiddleLeft.
            dgcdCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcdWaga.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Reloads all shippers and then moves to the row whose ID equals the argument. Passing a
        /// negative ID keeps the position at the first row of the sorted list.
        /// </summary>
        public void LoadData(int ID)
        {
            //nowe obiekty
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                //komenda wyboru
                SqlCommand sc_sel = new SqlCommand("select SP.*, PL.PlugInName from tslPPSPedycja SP LEFT JOIN toolSysPlugins PL ON PL.ID=SP.ID_PlugIn ORDER By Akronim", CommonInfo.Conn);

                //adapter
                da = new SqlDataAdapter(sc_sel);
                // Makes Fill also copy the key information of the source table into dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //zdefiniuj komendę DELETE
                SqlCommand sc_del = new SqlCommand("DELETE FROM tslPPSPedycja WHERE ID=@ID", CommonInfo.Conn);

                //parametry
                string par = "ID";
                // During Update, @ID takes its value from the ID column of each deleted row.
                sc_del.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                sc_del.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                sc_del.Parameters["@" + par].SourceColumn = par;

                //przypisanie komend do adaptera
                da.DeleteCommand = sc_del;

                //wypełnienie obiektu DataTable danymi z serwera
                da.Fill(dt);

                //wiązanie danych
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // After an SQL error, dt stays new and empty, yet the binding below still runs, so
                // the grid shows no rows.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //wiązanie obiektu DataTable z obiektem BindingSource oraz z tabelą
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            //sortuj wg nazwy
            dgMain.Sort(dgcAkronim, ListSortDirection.Ascending);

            //ustaw kursor na wskazany wiersz
            if (ID >= 0)
            {
                // Find returns the list index of the matching row, or -1. For example, if ID 7 is
                // the fourth row by Akronim, ind is 3 and that row becomes current.
                int ind = bs.Find("ID", ID);
                if (ind >= 0)
                {
                    bs.Position = ind;      //zmienia bieżący rekord
                }
            }

            // The handler is attached after the position is set, so moving to the row does not
            // load details; the direct call below then loads them once. Because bs is new on each
            // call, the handler is attached to each fresh source only once.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Queries the price list of the current shipper, ordered by Lp, with item names joined
        /// from tblKartOp on WK and Indeks.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            // When there is no current row, for example an empty list or a filter that matches
            // nothing, the detail grid is bound to an empty source.
            if (bs.Current is not null)
            {
                DataRowView row = bs.Current as DataRowView;

                try
                {
                    //komenda select
                    string sqlStr = @"select SPC.ID, SPC.Lp, SPC.WK,SPC.Indeks, SPC.Cena, SPC.Szerokosc, SPC.Dlugosc,SPC.Wysokosc, SPC.Waga, SPC.Opis, KO.Nazwa from tslPPSpedycja_Cennik SPC
LEFT JOIN tblKartOp KO ON KO.WK=SPC.WK AND KO.Indeks=SPC.Indeks WHERE ID_Spedytora=@ID_Spedytora ORDER BY Lp";

                    SqlCommand sqlComSel_Detail = new SqlCommand(sqlStr, CommonInfo.Conn);
                    // The cast requires the ID column to hold an int; any other type would throw
                    // at this line.
                    sqlComSel_Detail.Parameters.Add("@ID_Spedytora", SqlDbType.Int).Value = (int)row["ID"];

                    //adapter do wyboru danych
                    daDetail = new SqlDataAdapter(sqlComSel_Detail);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    //wypełnianie datatable
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            //wiązanie obiektu DataTable z obiektem BindingSource oraz z tabelą
            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// With addNew set, the ID stays -1 and is passed to the add form as is. Otherwise the ID
        /// of the current row is passed, and nothing happens when no row is current.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int ID = -1;
            if (!addNew)
            {
                DataRowView row = bs.Current as DataRowView;
                if (row == null)
                {
                    return;
                }
                ID = Convert.ToInt32(row["ID"]);
            }
            // If an add or edit window is already open, this call only closes it and opens no new
            // one.
            F_Spedytorzy_Add f_spedytorzy_Add = CommonInfo.FindFormOpen<F_Spedytorzy_Add>();
            if (f_spedytorzy_Add is not null)
            {
                f_spedytorzy_Add.Close();
                return;
            }
            f_spedytorzy_Add = new F_Spedytorzy_Add(ID);
            f_spedytorzy_Add.MdiParent = this.MdiParent;
            f_spedytorzy_Add.Show();
        }

        private void DeleteIt()
        {
            // RemoveCurrent marks the row Deleted in dt, and SaveData then sends that deletion to
            // the server.
            if ((bs.Current is DataRowView) && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycje?", "Uwaga"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            FilterDefinition[] fd = FilterDefinition.Builder()
                .AddString("Akronim", "Akronim");

            F_FilterBuilderForm ffb = new F_FilterBuilderForm(fd);
            // Lets the user build a filter on Akronim only; the expression returned by the dialog
            // replaces the binding source's filter.
            ffb.DefaultField = "Nr";
            ffb.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            ffb.ShowDialog();
            bs.Filter = ffb.GetFiter();
        }

        /// <summary>
        /// Validate must succeed before anything is written. EndEdit commits any pending edit into
        /// dt, Update applies the changes, and the reload rebuilds the grid from the server.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())    //test poprawności wszystkich kontrolek formatki
            {
                try
                {
                    //zakończ edycję
                    bs.EndEdit();

                    //wykonaj komendy UPDATE/INSERT/DELETE
                    da.Update(dt);

                    //ponownie wczytaj dane
                    LoadData(-1);
                }
                catch (SqlException exc)
                {
                    // When the update fails, the error goes to the shared SQL handler and no
                    // reload takes place, so dt keeps its unsaved changes.
                    CommonInfo.SQLErrorHandlerMsg(exc);
                }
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
            // Exports the main grid only, using a semicolon as the separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Spedytorzy_Load(object sender, EventArgs e)
        {
            // Stored settings are keyed by the form's Name, which is set to F_Spedytorzy.
            frmSettings = new FormSettingStore(this.Name);
            LoadData(-1);
        }

        private void F_Spedytorzy_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_Spedytorzy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is turned on in the designer, so this handler sees keys before the grids do.
        /// Keys are marked handled only when they appear in Parametry.accelHash.
        /// </summary>
        private void F_Spedytorzy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(aKey))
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
                    default: break;
                }
                e.Handled = true;
            }
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // Shows the Akronim of the current shipper next to the detail caption, or an empty
            // string when no row is current.
            lblSzczegoly_CennikInfo.Text = bs.Current is null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Akronim"]);
            LoadDetailData();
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
        /// Builds the layout. The controls are added detail grid first and navigator last, which
        /// docks the navigator at the top, dgMain below it, then the caption panel, with dgDetail
        /// filling the rest. dgcWlasny shows stored T and N as checked and unchecked, and N1
        /// displays 12.34 as 12.3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Spedytorzy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            bnsSep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            bnsSep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bnsSep3 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            btnDelete = new ToolStripButton();
            bnsSep4 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            bnsSep5 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            dgMain = new DataGridView();
            dgcAkronim = new DataGridViewTextBoxColumn();
            dgcTelefon = new DataGridViewTextBoxColumn();
            dgcFax = new DataGridViewTextBoxColumn();
            dgcEmail = new DataGridViewTextBoxColumn();
            dgcWlasny = new DataGridViewCheckBoxColumn();
            dgcPlugIn = new DataGridViewTextBoxColumn();
            dgDetail = new DataGridView();
            panSzczegolyTop = new Panel();
            lblSzczegoly_CennikInfo = new Label();
            lblSzczegoly_Cennik = new Label();
            dgcsLP = new DataGridViewTextBoxColumn();
            dgcdWK = new DataGridViewTextBoxColumn();
            dgcdIndeks = new DataGridViewTextBoxColumn();
            dgcdNazwa = new DataGridViewTextBoxColumn();
            dgcdDlugosc = new DataGridViewTextBoxColumn();
            dgcdSzerokosc = new DataGridViewTextBoxColumn();
            dgcdWysokosc = new DataGridViewTextBoxColumn();
            dgcdWaga = new DataGridViewTextBoxColumn();
            dgcdCena = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)dgDetail).BeginInit();
            panSzczegolyTop.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, bnsSep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, bnsSep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, bnsSep3, btnAdd, toolStripButton1, btnDelete, bnsSep4, btnFilter, btnExportToCSV, bnsSep5, btnExit });
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1337, 25);
            bindingNavi.TabIndex = 2;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // bnsSep1
            // 
            bnsSep1.Name = "bnsSep1";
            bnsSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(75, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bnsSep2
            // 
            bnsSep2.Name = "bnsSep2";
            bnsSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // bnsSep3
            // 
            bnsSep3.Name = "bnsSep3";
            bnsSep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "Edycja pozycji";
            toolStripButton1.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // bnsSep4
            // 
            bnsSep4.Name = "bnsSep4";
            bnsSep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // bnsSep5
            // 
            bnsSep5.Name = "bnsSep5";
            bnsSep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcAkronim, dgcTelefon, dgcFax, dgcEmail, dgcWlasny, dgcPlugIn });
            dgMain.Dock = DockStyle.Top;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(1337, 332);
            dgMain.TabIndex = 2;
            // 
            // dgcAkronim
            // 
            dgcAkronim.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcAkronim.DataPropertyName = "Akronim";
            dgcAkronim.FillWeight = 72.33502F;
            dgcAkronim.HeaderText = "Akronim";
            dgcAkronim.MinimumWidth = 150;
            dgcAkronim.Name = "dgcAkronim";
            dgcAkronim.ReadOnly = true;
            // 
            // dgcTelefon
            // 
            dgcTelefon.DataPropertyName = "Telefon";
            dgcTelefon.FillWeight = 4.249683F;
            dgcTelefon.HeaderText = "Telefon";
            dgcTelefon.MinimumWidth = 120;
            dgcTelefon.Name = "dgcTelefon";
            dgcTelefon.ReadOnly = true;
            dgcTelefon.Width = 120;
            // 
            // dgcFax
            // 
            dgcFax.DataPropertyName = "Fax";
            dgcFax.FillWeight = 4.249683F;
            dgcFax.HeaderText = "Fax";
            dgcFax.MinimumWidth = 120;
            dgcFax.Name = "dgcFax";
            dgcFax.ReadOnly = true;
            dgcFax.Width = 120;
            // 
            // dgcEmail
            // 
            dgcEmail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcEmail.DataPropertyName = "EMAIL";
            dgcEmail.FillWeight = 14.16561F;
            dgcEmail.HeaderText = "e-Mail";
            dgcEmail.MinimumWidth = 150;
            dgcEmail.Name = "dgcEmail";
            dgcEmail.ReadOnly = true;
            // 
            // dgcWlasny
            // 
            dgcWlasny.DataPropertyName = "Wlasny";
            dgcWlasny.FalseValue = "N";
            dgcWlasny.HeaderText = "Transp. własny";
            dgcWlasny.Name = "dgcWlasny";
            dgcWlasny.ReadOnly = true;
            dgcWlasny.Resizable = DataGridViewTriState.True;
            dgcWlasny.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcWlasny.TrueValue = "T";
            dgcWlasny.Width = 60;
            // 
            // dgcPlugIn
            // 
            dgcPlugIn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcPlugIn.DataPropertyName = "PlugInName";
            dgcPlugIn.HeaderText = "Wtyczka komunikacji";
            dgcPlugIn.MinimumWidth = 200;
            dgcPlugIn.Name = "dgcPlugIn";
            dgcPlugIn.ReadOnly = true;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new DataGridViewColumn[] { dgcsLP, dgcdWK, dgcdIndeks, dgcdNazwa, dgcdDlugosc, dgcdSzerokosc, dgcdWysokosc, dgcdWaga, dgcdCena });
            dgDetail.Dock = DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 383);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDetail.Size = new System.Drawing.Size(1337, 226);
            dgDetail.StandardTab = true;
            dgDetail.TabIndex = 4;
            // 
            // panSzczegolyTop
            // 
            panSzczegolyTop.BackColor = System.Drawing.Color.LightCyan;
            panSzczegolyTop.Controls.Add(lblSzczegoly_CennikInfo);
            panSzczegolyTop.Controls.Add(lblSzczegoly_Cennik);
            panSzczegolyTop.Dock = DockStyle.Top;
            panSzczegolyTop.Location = new System.Drawing.Point(0, 357);
            panSzczegolyTop.Name = "panSzczegolyTop";
            panSzczegolyTop.Size = new System.Drawing.Size(1337, 26);
            panSzczegolyTop.TabIndex = 3;
            // 
            // lblSzczegoly_CennikInfo
            // 
            lblSzczegoly_CennikInfo.AutoSize = true;
            lblSzczegoly_CennikInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSzczegoly_CennikInfo.Location = new System.Drawing.Point(160, 8);
            lblSzczegoly_CennikInfo.Name = "lblSzczegoly_CennikInfo";
            lblSzczegoly_CennikInfo.Size = new System.Drawing.Size(11, 15);
            lblSzczegoly_CennikInfo.TabIndex = 3;
            lblSzczegoly_CennikInfo.Text = ".";
            // 
            // lblSzczegoly_Cennik
            // 
            lblSzczegoly_Cennik.AutoSize = true;
            lblSzczegoly_Cennik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSzczegoly_Cennik.Location = new System.Drawing.Point(3, 8);
            lblSzczegoly_Cennik.Name = "lblSzczegoly_Cennik";
            lblSzczegoly_Cennik.Size = new System.Drawing.Size(133, 15);
            lblSzczegoly_Cennik.TabIndex = 2;
            lblSzczegoly_Cennik.Text = "Szczegóły cennika: ";
            // 
            // dgcsLP
            // 
            dgcsLP.DataPropertyName = "LP";
            dgcsLP.HeaderText = "L.p.";
            dgcsLP.Name = "dgcsLP";
            dgcsLP.ReadOnly = true;
            dgcsLP.Width = 40;
            // 
            // dgcdWK
            // 
            dgcdWK.DataPropertyName = "WK";
            dgcdWK.FillWeight = 40F;
            dgcdWK.HeaderText = "WK";
            dgcdWK.Name = "dgcdWK";
            dgcdWK.ReadOnly = true;
            dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            dgcdIndeks.DataPropertyName = "Indeks";
            dgcdIndeks.FillWeight = 120F;
            dgcdIndeks.HeaderText = "Indeks";
            dgcdIndeks.Name = "dgcdIndeks";
            dgcdIndeks.ReadOnly = true;
            dgcdIndeks.Width = 150;
            // 
            // dgcdNazwa
            // 
            dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgcdNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            dgcdNazwa.HeaderText = "Nazwa";
            dgcdNazwa.MinimumWidth = 200;
            dgcdNazwa.Name = "dgcdNazwa";
            dgcdNazwa.ReadOnly = true;
            // 
            // dgcdDlugosc
            // 
            dgcdDlugosc.DataPropertyName = "Dlugosc";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "N1";
            dgcdDlugosc.DefaultCellStyle = dataGridViewCellStyle3;
            dgcdDlugosc.HeaderText = "Długość";
            dgcdDlugosc.Name = "dgcdDlugosc";
            dgcdDlugosc.ReadOnly = true;
            dgcdDlugosc.Width = 80;
            // 
            // dgcdSzerokosc
            // 
            dgcdSzerokosc.DataPropertyName = "Szerokosc";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N1";
            dgcdSzerokosc.DefaultCellStyle = dataGridViewCellStyle4;
            dgcdSzerokosc.HeaderText = "Szerokość";
            dgcdSzerokosc.Name = "dgcdSzerokosc";
            dgcdSzerokosc.ReadOnly = true;
            dgcdSzerokosc.Width = 80;
            // 
            // dgcdWysokosc
            // 
            dgcdWysokosc.DataPropertyName = "Wysokosc";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N1";
            dgcdWysokosc.DefaultCellStyle = dataGridViewCellStyle5;
            dgcdWysokosc.HeaderText = "Wysokosc";
            dgcdWysokosc.Name = "dgcdWysokosc";
            dgcdWysokosc.ReadOnly = true;
            dgcdWysokosc.Width = 80;
            // 
            // dgcdWaga
            // 
            dgcdWaga.DataPropertyName = "Waga";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N1";
            dgcdWaga.DefaultCellStyle = dataGridViewCellStyle6;
            dgcdWaga.HeaderText = "Waga max.";
            dgcdWaga.Name = "dgcdWaga";
            dgcdWaga.ReadOnly = true;
            dgcdWaga.Width = 80;
            // 
            // dgcdCena
            // 
            dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "N2";
            dgcdCena.DefaultCellStyle = dataGridViewCellStyle7;
            dgcdCena.HeaderText = "Cena";
            dgcdCena.Name = "dgcdCena";
            dgcdCena.ReadOnly = true;
            dgcdCena.Width = 80;
            // 
            // F_Spedytorzy
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1337, 609);
            Controls.Add(dgDetail);
            Controls.Add(panSzczegolyTop);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Spedytorzy";
            Text = "Spedytorzy";
            FormClosed += F_Spedytorzy_FormClosed;
            Load += F_Spedytorzy_Load;
            Shown += F_Spedytorzy_Shown;
            KeyDown += F_Spedytorzy_KeyDown;
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)dgDetail).EndInit();
            panSzczegolyTop.ResumeLayout(false);
            panSzczegolyTop.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
