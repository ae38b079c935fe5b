/*
 * Master-detail browser of calculations for the current unit. The top grid lists fktPod rows for
 * _JK, latest DataDo first, and the bottom grid shows the fktPodN items of whichever row bs stands
 * on. Moving in the top list fires bs_PositionChanged, which reloads the items for CurrentID. Add
 * and edit go through modal dialogs and, on OK, reload and stand on the affected row by ID. The
 * Algorytmy window opens alongside as a non-modal MDI child.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Financial result and income tax of the unit: the calculations (fktPod, one per period, edited in
    /// F_WynFin_Add) and the items of the one chosen (fktPodN, edited in F_WynFin_Add1). Algorytmy opens the
    /// item definitions (F_WynFinAlg).
    /// </summary>
    public class F_WynFin : Form
    {
        private readonly FormSettingStore frmSettings;
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly int _startID;
        private readonly BindingSource bs = new BindingSource();
        private readonly BindingSource bsN = new BindingSource();
        private readonly DataGridView dgMain = new DataGridView();
        private readonly DataGridView dgPoz = new DataGridView();
        private readonly ToolStrip tsMain = new ToolStrip();
        private readonly ToolStrip tsPoz = new ToolStrip();
        private readonly SplitContainer split = new SplitContainer();

        /// <summary>ID: the calculation to stand on when the list opens, -1 for the first.</summary>
        public F_WynFin(int ID)
        {
            InitializeComponent();
            _startID = ID;
            // Settings are keyed by Name, which InitializeComponent sets before this line runs.
            frmSettings = new FormSettingStore(Name);
        }

        private static ToolStripButton Button(string name, string text, EventHandler click)
        {
            var b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// A format also right-aligns the column; for example, Kwota with N2 shows 1234.5 as
        /// 1,234.50 under an en-US culture.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string property, string header, int width, string format = null)
        {
            var c = new DataGridViewTextBoxColumn { Name = "dgc" + property, DataPropertyName = property, HeaderText = header, Width = width };
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void InitializeComponent()
        {
            foreach (var g in new[] { dgMain, dgPoz })
            {
                g.Dock = DockStyle.Fill;
                g.AutoGenerateColumns = false;
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;
            }
            dgMain.Name = "dgMain";
            dgMain.Columns.AddRange(Column("RokObr", "Rok obrotowy", 90), Column("DataOd", "Od dnia", 90, "d"), Column("DataDo", "Do dnia", 90, "d"),
                Column("DataWyp", "Data wypełnienia", 110, "d"), Column("Uzytkownik", "Użytkownik", 100), Column("Aktualizacja", "Aktualizacja", 130));
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            dgPoz.Name = "dgPoz";
            dgPoz.Columns.AddRange(Column("Lp", "Lp", 50), Column("Nazwa", "Nazwa", 300), Column("Kwota", "Kwota", 120, "N2"),
                Column("Typ", "Typ", 50), Column("TypPK", "P/K", 50));
            dgPoz.DoubleClick += (s, e) => AddEditPoz(false);
            tsMain.Items.AddRange(new ToolStripItem[]
            {
                Button("btnAdd", "Dodaj", (s, e) => AddEdit(true)), Button("btnEdit", "Edytuj", (s, e) => AddEdit(false)),
                Button("btnDelete", "Usuń", (s, e) => DeleteIt()), Button("btnAlg", "Algorytmy", (s, e) => Algorytmy()),
                Button("btnRefresh", "Odśwież", (s, e) => RefreshIt()), Button("btnExit", "Wyjście", (s, e) => Close())
            });
            tsPoz.Items.AddRange(new ToolStripItem[]
            {
                Button("btnAddPoz", "Dodaj pozycję", (s, e) => AddEditPoz(true)), Button("btnEditPoz", "Edytuj pozycję", (s, e) => AddEditPoz(false)),
                Button("btnDeletePoz", "Usuń pozycję", (s, e) => DeletePoz())
            });
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(dgMain);
            split.Panel2.Controls.Add(dgPoz);
            split.Panel2.Controls.Add(tsPoz);
            Controls.Add(split);
            Controls.Add(tsMain);
            Name = "F_WynFin";
            Text = "Wynik finansowy i podatek dochodowy";
            ClientSize = new System.Drawing.Size(800, 560);
            KeyPreview = true;
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                LoadData(_startID);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_WynFin_KeyDown;
        }

        /// <summary>
        /// Any move in the calculation list reloads the items and leaves the item grid on its first
        /// row.
        /// </summary>
        private void bs_PositionChanged(object sender, EventArgs e) => LoadPoz(-1);

        /// <summary>
        /// ID of the calculation under the cursor, or -1 when the list is empty; the action methods
        /// use -1 to skip their work.
        /// </summary>
        private int CurrentID => bs.Current is DataRowView drv ? (int)drv["ID"] : -1;

        /// <summary>Reads the unit's calculations, latest first, and stands on ID where it is listed.</summary>
        public void LoadData(int ID)
        {
            var dt = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPod WHERE JK={_JK} ORDER BY DataDo DESC, ID DESC", false, null);
            // Mono raises PositionChanged while the data source is being set: the handler is attached after.
            bs.PositionChanged -= bs_PositionChanged;
            bs.DataSource = dt;
            bs.PositionChanged += bs_PositionChanged;
            dgMain.DataSource = bs;
            // Only a positive ID is searched; -1, or an ID no longer listed, leaves the position
            // where binding put it.
            if (ID > 0)
            {
                int i = bs.Find("ID", ID);
                if (i >= 0)
                    bs.Position = i;
            }
            // Loads the items explicitly, since the handler was detached while the data source was
            // assigned.
            LoadPoz(-1);
        }

        private void LoadPoz(int ID)
        {
            var dt = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktPodN WHERE ID_fktPod={CurrentID} ORDER BY Lp, ID", false, null);
            bsN.DataSource = dt;
            dgPoz.DataSource = bsN;
            if (ID > 0)
            {
                int i = bsN.Find("ID", ID);
                if (i >= 0)
                    bsN.Position = i;
            }
        }

        private void RefreshIt() => LoadData(CurrentID);

        private void AddEdit(bool addNew)
        {
            // A true result from the rights check ends the method; header editing passes false as
            // the third argument, while delete and the item actions pass true.
            if (CommonInfo.LoginHasAppsRights("F", true, false))
                return;
            if (!addNew && CurrentID < 0)
                return;
            using (var f = new F_WynFin_Add(_JK, addNew ? -1 : CurrentID))
            {
                // After an add, the list is reloaded on the unit's highest ID, taken as the row
                // just created.
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(addNew ? Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM fktPod WHERE JK={_JK}")) : CurrentID);
            }
        }

        private void DeleteIt()
        {
            if (CurrentID < 0 || CommonInfo.LoginHasAppsRights("F", true, true))
                return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć to naliczenie razem z jego pozycjami?", "Uwaga!!!"))
            {
                // Items are deleted before their header, then the list is reloaded from the top.
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fktPodN WHERE ID_fktPod={CurrentID}");
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fktPod WHERE ID={CurrentID}");
                LoadData(-1);
            }
        }

        private void AddEditPoz(bool addNew)
        {
            if (CurrentID < 0 || CommonInfo.LoginHasAppsRights("F", true, true))
                return;
            // The item under the cursor, or -1 when the item grid is empty; editing needs one,
            // adding does not.
            int idPoz = bsN.Current is DataRowView drv ? (int)drv["ID"] : -1;
            if (!addNew && idPoz < 0)
                return;
            using (var f = new F_WynFin_Add1(CurrentID, addNew ? -1 : idPoz))
            {
                // As in AddEdit, a new item is located as the highest item ID under the current
                // calculation.
                if (f.ShowDialog() == DialogResult.OK)
                    LoadPoz(addNew ? Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT MAX(ID) FROM fktPodN WHERE ID_fktPod={CurrentID}")) : idPoz);
            }
        }

        private void DeletePoz()
        {
            if (!(bsN.Current is DataRowView drv) || CommonInfo.LoginHasAppsRights("F", true, true))
                return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                CommonInfo.ExecuteNonQuerySQL($"DELETE FROM fktPodN WHERE ID={(int)drv["ID"]}");
                LoadPoz(-1);
            }
        }

        private void Algorytmy()
        {
            // Reuses an already open F_WynFinAlg window if there is one; otherwise it opens a new
            // one in the same MDI parent, so repeated clicks do not stack copies.
            var f = CommonInfo.FindFormOpen("F_WynFinAlg");
            if (f == null)
                f = new F_WynFinAlg(_JK) { MdiParent = MdiParent };
            f.Show();
            f.BringToFront();
        }

        private void F_WynFin_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // KeyPreview lets the form see keys before the grids; keys without an entry in the
            // table pass through unhandled.
            if (Parametry.accelHash.ContainsKey(ak))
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
                }
                // Marks the key as handled for any key in the table, including ones whose action
                // has no case here.
                e.Handled = true;
            }
        }
    }
}
