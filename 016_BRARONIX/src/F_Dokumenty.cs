/*
 * Lists stock documents from the ewDokumenty table, joined to their ewKartoteki cards, for the
 * current context and the document type picked with the radio buttons. LoadData owns the shared
 * state: each call replaces the table dt, the binding source bs and the adapter da, then rebinds
 * the grid and the navigator. Adding and editing go through the F_Dokumenty_Add dialog and end in
 * a reload that reselects the saved row. DeleteIt marks the current row removed, and SaveData
 * sends that removal through the adapter and reloads. Filtering, printing, CSV export and keyboard
 * shortcuts all act on whatever bs holds at that moment.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRARONIX
{
    public class F_Dokumenty : Form
    {

        private enum TypSzczegolow : int { wgDokumentow = 0, wgRozmieszczenia = 1 };

		/// <summary>
		/// Created with the form's Name; ApplySettings runs on Shown and SaveSettings on
		/// FormClosed.
		/// </summary>
		private readonly FormSettingStore frmSettings;


		/// <summary>
		/// LoadData swaps in a new instance each time, so handlers must read this field after a
		/// reload rather than keep an earlier reference.
		/// </summary>
		private BindingSource bs;
        private DataTable dt;
        /// <summary>
        /// Rebuilt by LoadData with only a DeleteCommand, which matches how this form changes dt:
        /// the grid is read-only, and the only change made here is DeleteIt's removal.
        /// </summary>
        private SqlDataAdapter da;

        private IContainer components;
        private Panel panTop;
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
        private ToolStripSplitButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnPrint;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ImageList imgList;
        private ToolStripSeparator toolStripSeparator1;
        private GroupBox gbTyp;
        private RadioButton rbWszystkie;
        private RadioButton rbZmianaMiejsca;
        private RadioButton rbRozchodowe;
        private RadioButton rbPrzychodowe;
        private DataGridView dgMain;
        private ToolStripMenuItem btnAdd_Przychod;
        private ToolStripMenuItem btnAdd_Rozchod;
        private ToolStripMenuItem btnAdd_Zmiana;
        private ToolStripMenuItem btnAdd_PrzychodIst;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private DataGridViewTextBoxColumn dgcKier;
        private DataGridViewTextBoxColumn dgcNumerDok;
        private DataGridViewTextBoxColumn dgcDataDok;
        private DataGridViewTextBoxColumn dgcDataOperacji;
        private DataGridViewTextBoxColumn dgcGrupa;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcIlosc;
        private DataGridViewTextBoxColumn dgcCena;
        private DataGridViewTextBoxColumn dgcUzSkad;
        private DataGridViewTextBoxColumn dgcUzDokad;
        private DataGridViewTextBoxColumn dgcUwagi;

        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        public F_Dokumenty()
        {
            InitializeComponent();
            // bs is still null here; the grid gets a real source when the Load event calls
            // LoadData.
            dgMain.DataSource = bs;
            // Only the designer columns appear, so UID, UID_Kartoteka and TypOperacji stay hidden
            // but remain readable from each DataRowView.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            frmSettings = new FormSettingStore(Name);

            // Attached after InitializeComponent, so the designer's Checked setting on
            // rbPrzychodowe does not start a load before Load. Switching buttons raises
            // CheckedChanged on the old and the new button, so LoadData runs twice per switch.
            rbRozchodowe.CheckedChanged += new EventHandler(radioButtons_CheckedChanged);
            rbPrzychodowe.CheckedChanged += new EventHandler(radioButtons_CheckedChanged);
            rbZmianaMiejsca.CheckedChanged += new EventHandler(radioButtons_CheckedChanged);
            rbWszystkie.CheckedChanged += new EventHandler(radioButtons_CheckedChanged);
        }

        /// <summary>
        /// For a new document typDok comes from the caller (0 to 3) and ID stays empty. For an edit
        /// both are read from the current row. After OK the list reloads positioned on
        /// OKNO.CurrUID, so PrintIt then prints the document just added when it appears in the
        /// current list.
        /// </summary>
        private void AddEdit(bool addNew, byte typDok)
        {
            Guid ID = Guid.Empty;

            DataRowView DataRowCurrent = bs.Current as DataRowView;
            if (!addNew)
            {        //To nie dodawanie a edycja istniejącego
                if (DataRowCurrent == null) return;
                ID = (Guid)DataRowCurrent["UID"];
                // Overrides the argument; btnEdit passes 0, but a row with TypOperacji 2 opens the
                // dialog as type 2.
                typDok = Convert.ToByte(DataRowCurrent["TypOperacji"]);
            }

            using (F_Dokumenty_Add OKNO = new F_Dokumenty_Add(ID, typDok))
            {
                if (OKNO.ShowDialog() == DialogResult.OK)
                {
                    LoadData(OKNO.CurrUID);
                    if (addNew) PrintIt();
                }
            }


        }

        /// <summary>
        /// A type 1 document whose card has other documents gets the stronger warning. On Yes the
        /// row is only marked removed, and SaveData sends it to the database and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;
            string Pytanie = "Czy na pewno chcesz usunąć ten dokument?";

            DataRowView DataRowCurrent = bs.Current as DataRowView;

            //Przy próbie usunięcia dokumentu przychodowego, gdy jest jeszcze jakiś dokument odnoszący się do tej karty 
            //po zatwierdzeniu usunięcia zostaną usunięte także te wszystkie inne dokumenty
            if (Convert.ToByte(DataRowCurrent["TypOperacji"]) == 1)
            {
                // Counts documents on the same card other than this one; a count of zero keeps the
                // default question.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM ewDokumenty WHERE UID_Kartoteka='{((Guid)DataRowCurrent["UID_Kartoteka"]).ToString()}' AND UID<>'{((Guid)DataRowCurrent["UID"]).ToString()}'")) > 0)
                {
                    Pytanie = "Usunięcie dokumentu przychodowego, gdy istnieją inne dokumenty spowoduje usunięcie wszystkich pozostałych dokumentów.\nChcesz usunąć?";
                }
            }

            if (MessageBox.Show(Pytanie, "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Nothing reaches the database until da.Update in SaveData runs the stored
                // procedure for this row.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Builds the dialog over date and text columns of the loaded rows and applies its result
        /// to bs.Filter, so filtering never queries the database.
        /// </summary>
        private void FilterIt()
        {
            //Parsowanie formatki
            F_FilterBuilderForm FilterOpening = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddDate("DataDokumentu", "Data dokum.")
                .AddDate("DataOperacji", "Data oper.")
                .AddString("NumerDokumentu", "Nr dokum.")
                .AddString("Grupa", "Grupa")
                .AddString("Symbol", "Symbol")
                .AddString("Opis", "Nazwa")
                );
            FilterOpening.DefaultField = "Nazwa";
            FilterOpening.Location = new Point(Location.X + 20, Location.Y + 20);
            FilterOpening.ShowDialog();
            //Parsowanie wyniku

            string st = FilterOpening.GetFiter();
            FilterOpening.Dispose();
            // The filter lives on the current bs only; any LoadData (refresh, radio change, save)
            // creates a new source and drops it.
            bs.Filter = st;
        }

        public void LoadData(Guid ID)
        {

            bool szczegoly = true;

			//Tworzenie WHERE
			string whereFilter = string.Empty;
			// Maps the radio choice to a type clause: przychodowe 1, rozchodowe 2, zmiana miejsca
			// 3, wszystkie none. szczegoly stays true only for 1 and 2, so the Uz_skad/Uz_dokad
			// columns show for type 3 and for all; e.g. zmiana miejsca gives "and
			// ewd.TypOperacji=3" with both columns visible.
			if (!rbWszystkie.Checked)
			{   //Jeżeli nie wszystkie
				// Starts with "and" because it is appended after the ewk.JK condition in the
				// query.
				whereFilter = "and ewd.TypOperacji=";
				if (rbPrzychodowe.Checked) whereFilter += "1";
				else if (rbRozchodowe.Checked) whereFilter += "2";
				else { whereFilter += "3"; szczegoly = false; }
			}
			else szczegoly = false;

			//Ukrywanie/wyswietlanie szczegółów
			dgcUzDokad.Visible = !szczegoly;
			dgcUzSkad.Visible = !szczegoly;

			//Czyszczenie poprzedniego bs
			bs = new BindingSource();
			// A new table each time discards the previous rows together with any unsaved removals.
			dt = new DataTable();
            try
            {
				// Kier turns TypOperacji into '+', '-' or '<->' for display. Rows come newest
				// document date first, ties broken by Aktualizacja, then number. The context value
				// goes through Convert.ToInt16, whose conversion errors are not SqlExceptions and
				// are not caught here.
				SqlCommand cmd = new SqlCommand(
	$@"select ewd.UID, ewd.UID_Kartoteka, ewd.TypOperacji, CASE WHEN ewd.TypOperacji=1 THEN '+' WHEN ewd.TypOperacji=2 THEN '-' ELSE '<->' END AS Kier, ewd.DataDokumentu, ewd.NumerDokumentu, ewd.Ilosc, ewd.Cena, ewd.Uz_skad, ewd.Uz_dokad, ewk.Grupa, ewk.Symbol, ewk.Opis, ewk.JM, ewd.DataOperacji, ewd.Opis AS Uwagi
from ewDokumenty ewd 
INNER JOIN ewKartoteki ewk ON ewk.UID=ewd.UID_kartoteka
WHERE ewk.JK= {Convert.ToInt16(CommonInfo.CurrentIDContext)} {whereFilter}
ORDER BY ewd.DataDokumentu DESC, ewd.Aktualizacja DESC, ewd.NumerDokumentu DESC",
		            CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // dt also receives key and column constraints from the database schema, not just
                // the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Runs once per removed row during da.Update, taking @UID from that row's UID
                // column.
                SqlCommand DeleteCommand = new SqlCommand("exec ew_DokDel @UID, 1", CommonInfo.Conn);
                string FieldName = "UID";
                DeleteCommand.Parameters.Add(new SqlParameter("@" + FieldName, System.Data.SqlDbType.UniqueIdentifier));
                DeleteCommand.Parameters["@" + FieldName].SourceVersion = DataRowVersion.Current;
                DeleteCommand.Parameters["@" + FieldName].SourceColumn = FieldName;
                da.DeleteCommand = DeleteCommand;

                // If Fill throws, the message is shown and bs keeps no data source, so the grid
                // below is bound to an empty list.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Needed because bs is a new object; without rebinding the grid and navigator would
            // keep showing the old source.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // When the saved row is not in the current type's list, Find returns -1 and the
            // position stays on the first row.
            if (ID != Guid.Empty)
            {
                int Position = bs.Find("UID", ID);
                if (Position >= 0)
                {
                    bs.Position = Position;
                }
            }
        }

        /// <summary>
        /// Closes any open print window first so only one exists, then opens the ew_Dokument1
        /// report for the current row as a child of this form's MDI parent. Exceptions while
        /// assigning or showing are discarded with no message.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) return;
            var test = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (test != null) test.Close();

            FRPrintingForm.F_PrintFR formaDruk;

            formaDruk = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ew_Dokument1);
            formaDruk.ReportFriendlyName = "Dokument";

            try
            {
                formaDruk.CurrGUID = (Guid)((DataRowView)bs.Current)["UID"];
                formaDruk.MdiParent = this.MdiParent;
                formaDruk.Show();
            }
            catch { }

        }

		/// <summary>
		/// Validate guards only the database update; the reload at the end runs in every case.
		/// </summary>
		public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ee)
                {
                    CommonInfo.SQLErrorHandlerMsg(ee);
                }
            }
            // Reloading after a failed update brings the database state back, so a row whose
            // delete failed reappears; the empty ID leaves the position on the first row.
            LoadData(Guid.Empty);
        }

        private void PrintLabel()
        {
            using (F_PrintLabel OKNO = new F_PrintLabel())
            {
                List<Guid> list = new List<Guid>();
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    list.Add((Guid)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"]);
                }
                OKNO.UIDKartList = list;
                OKNO.ShowDialog();
            }
        }


        private void btnAdd_Przychod_Click(object sender, EventArgs e)
        {
            AddEdit(true, 1);
        }

        private void btnAdd_PrzychodIst_Click(object sender, EventArgs e)
        {
            // Type 0 rows are never matched by the radio filter, which uses 1, 2 or 3, so they
            // appear only under wszystkie.
            AddEdit(true, 0);
        }

        private void btnAdd_Rozchod_Click(object sender, EventArgs e)
        {
            AddEdit(true, 2);
        }

        private void btnAdd_Zmiana_Click(object sender, EventArgs e)
        {
            AddEdit(true, 3);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The 0 is ignored; AddEdit reads the type from the selected row.
            AddEdit(false, 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Dokumenty_Load(object sender, EventArgs e)
        {
            // rbPrzychodowe starts checked, so the first list shows type 1 documents.
            LoadData(Guid.Empty);
        }
        private void F_Dokumenty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Dokumenty_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_Dokumenty_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so keys reach this handler before the grid. Any key found in
            // Parametry.accelHash is marked handled, including ones with no case below.
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        // Insert only opens the add menu, because a document type must still be
                        // chosen.
                        btnAdd.Select();
                        btnAdd.ShowDropDown();
						break;
                    case Accelerators.Edit:
                        AddEdit(false, 0);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        LoadData(Guid.Empty);
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_Dokumenty_Resize(object sender, EventArgs e)
        {
        }

        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the type menu, so the split button needs no click on its arrow.
            btnAdd.ShowDropDown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets rbPrzychodowe as checked, makes the grid read-only with full-row selection, and
        /// enables KeyPreview for the accelerator handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lblInfo;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Dokumenty));
            DataGridViewCellStyle styleAlternating = new DataGridViewCellStyle();
            DataGridViewCellStyle styleKier = new DataGridViewCellStyle();
            DataGridViewCellStyle styleDataDok = new DataGridViewCellStyle();
            DataGridViewCellStyle styleDataOperacji = new DataGridViewCellStyle();
            DataGridViewCellStyle styleJM = new DataGridViewCellStyle();
            DataGridViewCellStyle styleIlosc = new DataGridViewCellStyle();
            DataGridViewCellStyle styleCena = new DataGridViewCellStyle();
            this.panTop = new Panel();
            this.gbTyp = new GroupBox();
            this.rbWszystkie = new RadioButton();
            this.rbZmianaMiejsca = new RadioButton();
            this.rbRozchodowe = new RadioButton();
            this.rbPrzychodowe = new RadioButton();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripSplitButton();
            this.btnAdd_Przychod = new ToolStripMenuItem();
            this.btnAdd_PrzychodIst = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.btnAdd_Rozchod = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.btnAdd_Zmiana = new ToolStripMenuItem();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sep4 = new ToolStripSeparator();
            this.btnPrint = new ToolStripButton();
            this.btnFilter = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.imgList = new ImageList(this.components);
            this.dgMain = new DataGridView();
            this.dgcKier = new DataGridViewTextBoxColumn();
            this.dgcNumerDok = new DataGridViewTextBoxColumn();
            this.dgcDataDok = new DataGridViewTextBoxColumn();
            this.dgcDataOperacji = new DataGridViewTextBoxColumn();
            this.dgcGrupa = new DataGridViewTextBoxColumn();
            this.dgcSymbol = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcJM = new DataGridViewTextBoxColumn();
            this.dgcIlosc = new DataGridViewTextBoxColumn();
            this.dgcCena = new DataGridViewTextBoxColumn();
            this.dgcUzSkad = new DataGridViewTextBoxColumn();
            this.dgcUzDokad = new DataGridViewTextBoxColumn();
            this.dgcUwagi = new DataGridViewTextBoxColumn();
            lblInfo = new Label();
            this.panTop.SuspendLayout();
            this.gbTyp.SuspendLayout();
            ((ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblInfo.Location = new Point(12, 18);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(138, 20);
            lblInfo.TabIndex = 8;
            lblInfo.Text = "Lista dokumentów";
            // 
            // panTop
            // 
            this.panTop.BackColor = Color.Azure;
            this.panTop.Controls.Add(this.gbTyp);
            this.panTop.Controls.Add(lblInfo);
            this.panTop.Dock = DockStyle.Top;
            this.panTop.Location = new Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new Size(1144, 58);
            this.panTop.TabIndex = 0;
            // 
            // gbTyp
            // 
            this.gbTyp.Controls.Add(this.rbWszystkie);
            this.gbTyp.Controls.Add(this.rbZmianaMiejsca);
            this.gbTyp.Controls.Add(this.rbRozchodowe);
            this.gbTyp.Controls.Add(this.rbPrzychodowe);
            this.gbTyp.Location = new Point(178, 8);
            this.gbTyp.Name = "gbTyp";
            this.gbTyp.Size = new Size(544, 45);
            this.gbTyp.TabIndex = 9;
            this.gbTyp.TabStop = false;
            this.gbTyp.Text = "Rodzaj dokumentów";
            // 
            // rbWszystkie
            // 
            this.rbWszystkie.AutoSize = true;
            this.rbWszystkie.Location = new Point(419, 20);
            this.rbWszystkie.Name = "rbWszystkie";
            this.rbWszystkie.Size = new Size(76, 19);
            this.rbWszystkie.TabIndex = 3;
            this.rbWszystkie.Text = "wszystkie";
            this.rbWszystkie.UseVisualStyleBackColor = true;
            // 
            // rbZmianaMiejsca
            // 
            this.rbZmianaMiejsca.AutoSize = true;
            this.rbZmianaMiejsca.Location = new Point(268, 20);
            this.rbZmianaMiejsca.Name = "rbZmianaMiejsca";
            this.rbZmianaMiejsca.Size = new Size(112, 19);
            this.rbZmianaMiejsca.TabIndex = 2;
            this.rbZmianaMiejsca.Text = "zmiana miejsca";
            this.rbZmianaMiejsca.UseVisualStyleBackColor = true;
            // 
            // rbRozchodowe
            // 
            this.rbRozchodowe.AutoSize = true;
            this.rbRozchodowe.Location = new Point(144, 20);
            this.rbRozchodowe.Name = "rbRozchodowe";
            this.rbRozchodowe.Size = new Size(92, 19);
            this.rbRozchodowe.TabIndex = 1;
            this.rbRozchodowe.Text = "rozchodowe";
            this.rbRozchodowe.UseVisualStyleBackColor = true;
            // 
            // rbPrzychodowe
            // 
            this.rbPrzychodowe.AutoSize = true;
            this.rbPrzychodowe.Checked = true;
            this.rbPrzychodowe.Location = new Point(19, 20);
            this.rbPrzychodowe.Name = "rbPrzychodowe";
            this.rbPrzychodowe.Size = new Size(97, 19);
            this.rbPrzychodowe.TabIndex = 0;
            this.rbPrzychodowe.TabStop = true;
            this.rbPrzychodowe.Text = "przychodowe";
            this.rbPrzychodowe.UseVisualStyleBackColor = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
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
            this.btnPrint,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new Point(0, 58);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(1144, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(58, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.DropDownItems.AddRange(new ToolStripItem[] {
            this.btnAdd_Przychod,
            this.btnAdd_PrzychodIst,
            this.toolStripMenuItem1,
            this.btnAdd_Rozchod,
            this.toolStripMenuItem2,
            this.btnAdd_Zmiana});
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(32, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            // 
            // btnAdd_Przychod
            // 
            this.btnAdd_Przychod.Name = "btnAdd_Przychod";
            this.btnAdd_Przychod.Size = new Size(259, 22);
            this.btnAdd_Przychod.Text = "Przychód wyposażenia";
            this.btnAdd_Przychod.Click += new EventHandler(this.btnAdd_Przychod_Click);
            // 
            // btnAdd_PrzychodIst
            // 
            this.btnAdd_PrzychodIst.Name = "btnAdd_PrzychodIst";
            this.btnAdd_PrzychodIst.Size = new Size(259, 22);
            this.btnAdd_PrzychodIst.Text = "Przychód istniejacego wyposażenia";
            this.btnAdd_PrzychodIst.Click += new EventHandler(this.btnAdd_PrzychodIst_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(256, 6);
            // 
            // btnAdd_Rozchod
            // 
            this.btnAdd_Rozchod.Name = "btnAdd_Rozchod";
            this.btnAdd_Rozchod.Size = new Size(259, 22);
            this.btnAdd_Rozchod.Text = "Rozchód wyposażenia";
            this.btnAdd_Rozchod.Click += new EventHandler(this.btnAdd_Rozchod_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(256, 6);
            // 
            // btnAdd_Zmiana
            // 
            this.btnAdd_Zmiana.Name = "btnAdd_Zmiana";
            this.btnAdd_Zmiana.Size = new Size(259, 22);
            this.btnAdd_Zmiana.Text = "Zmiana miejsca użytkowania";
            this.btnAdd_Zmiana.Click += new EventHandler(this.btnAdd_Zmiana_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(6, 25);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 22);
            this.btnPrint.Text = "Wydruk receptury";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Empty");
            this.imgList.Images.SetKeyName(1, "Ok");
            this.imgList.Images.SetKeyName(2, "Wait");
            this.imgList.Images.SetKeyName(3, "Clock");
            this.imgList.Images.SetKeyName(4, "InProcess");
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            styleAlternating.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = styleAlternating;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcKier,
            this.dgcNumerDok,
            this.dgcDataDok,
            this.dgcDataOperacji,
            this.dgcGrupa,
            this.dgcSymbol,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcIlosc,
            this.dgcCena,
            this.dgcUzSkad,
            this.dgcUzDokad,
            this.dgcUwagi});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 83);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(1144, 478);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 4;
            // 
            // dgcKier
            // 
            this.dgcKier.DataPropertyName = "Kier";
            styleKier.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcKier.DefaultCellStyle = styleKier;
            this.dgcKier.HeaderText = "Kier.";
            this.dgcKier.MinimumWidth = 35;
            this.dgcKier.Name = "dgcKier";
            this.dgcKier.ReadOnly = true;
            this.dgcKier.Width = 35;
            // 
            // dgcNumerDok
            // 
            this.dgcNumerDok.DataPropertyName = "NumerDokumentu";
            this.dgcNumerDok.HeaderText = "Nr dokumentu";
            this.dgcNumerDok.Name = "dgcNumerDok";
            this.dgcNumerDok.ReadOnly = true;
            this.dgcNumerDok.Width = 150;
            // 
            // dgcDataDok
            // 
            this.dgcDataDok.DataPropertyName = "DataDokumentu";
            styleDataDok.Format = "d";
            this.dgcDataDok.DefaultCellStyle = styleDataDok;
            this.dgcDataDok.HeaderText = "Data dokum.";
            this.dgcDataDok.Name = "dgcDataDok";
            this.dgcDataDok.ReadOnly = true;
            this.dgcDataDok.Width = 90;
            // 
            // dgcDataOperacji
            // 
            this.dgcDataOperacji.DataPropertyName = "DataOperacji";
            styleDataOperacji.Format = "d";
            this.dgcDataOperacji.DefaultCellStyle = styleDataOperacji;
            this.dgcDataOperacji.HeaderText = "Data oper.";
            this.dgcDataOperacji.Name = "dgcDataOperacji";
            this.dgcDataOperacji.ReadOnly = true;
            this.dgcDataOperacji.Width = 90;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.MinimumWidth = 140;
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 140;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Opis";
            this.dgcNazwa.FillWeight = 200F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 200;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            styleJM.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = styleJM;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcIlosc
            // 
            this.dgcIlosc.DataPropertyName = "Ilosc";
            styleIlosc.Alignment = DataGridViewContentAlignment.MiddleRight;
            styleIlosc.Format = "N0";
            styleIlosc.NullValue = null;
            this.dgcIlosc.DefaultCellStyle = styleIlosc;
            this.dgcIlosc.HeaderText = "Ilość";
            this.dgcIlosc.Name = "dgcIlosc";
            this.dgcIlosc.ReadOnly = true;
            this.dgcIlosc.Width = 80;
            // 
            // dgcCena
            // 
            this.dgcCena.DataPropertyName = "Cena";
            styleCena.Alignment = DataGridViewContentAlignment.MiddleRight;
            styleCena.Format = "N2";
            this.dgcCena.DefaultCellStyle = styleCena;
            this.dgcCena.HeaderText = "Cena";
            this.dgcCena.Name = "dgcCena";
            this.dgcCena.ReadOnly = true;
            // 
            // dgcUzSkad
            // 
            this.dgcUzSkad.DataPropertyName = "Uz_Skad";
            this.dgcUzSkad.HeaderText = "Uż. skąd";
            this.dgcUzSkad.Name = "dgcUzSkad";
            this.dgcUzSkad.ReadOnly = true;
            // 
            // dgcUzDokad
            // 
            this.dgcUzDokad.DataPropertyName = "Uz_Dokad";
            this.dgcUzDokad.HeaderText = "Uż. dokąd";
            this.dgcUzDokad.Name = "dgcUzDokad";
            this.dgcUzDokad.ReadOnly = true;
            // 
            // dgcUwagi
            // 
            this.dgcUwagi.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcUwagi.DataPropertyName = "Uwagi";
            this.dgcUwagi.FillWeight = 200F;
            this.dgcUwagi.HeaderText = "Uwagi";
            this.dgcUwagi.MinimumWidth = 250;
            this.dgcUwagi.Name = "dgcUwagi";
            this.dgcUwagi.ReadOnly = true;
            // 
            // F_Dokumenty
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1144, 561);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new Size(16, 600);
            this.Name = "F_Dokumenty";
            this.Text = "Lista dokumentów";
            this.FormClosed += new FormClosedEventHandler(this.F_Dokumenty_FormClosed);
            this.Load += new EventHandler(this.F_Dokumenty_Load);
            this.Shown += new EventHandler(this.F_Dokumenty_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Dokumenty_KeyDown);
            this.Resize += new EventHandler(this.F_Dokumenty_Resize);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.gbTyp.ResumeLayout(false);
            this.gbTyp.PerformLayout();
            ((ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	}
}
