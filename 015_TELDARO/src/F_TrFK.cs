/*
 * Shows the rows of stwOstTransFK for the current context, with a totals row underneath, and lets
 * the user add, edit, delete, filter, print and export them. LoadData reads the month and year
 * from stwParametry for the header, builds a new BindingSource and DataTable, and refills the
 * grid. RazemDekr then sums the rows the filter lets through into dgRazem. Adds and edits happen
 * in the F_TrFK_Add dialog, deletions go through the adapter in SaveData, and the grid is reloaded
 * after each. When CommonInfo.LoginHasAppsRights returns true, the add, edit and delete buttons
 * are disabled and those actions return early.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using FRPrintingForm;
using sellaVex;
using lanroVio;

namespace TELDARO
{
    public partial class F_TrFK : Form
    {
        private readonly FormSettingStore frmSettings;

        BindingNavigator bindingNavi;
        /// <summary>
        /// LoadData replaces this BindingSource and dt on every call, so anything holding an older
        /// instance no longer sees current data.
        /// </summary>
        BindingSource bs = new BindingSource();
        BindingSource bs1 = new BindingSource();
        /// <summary>
        /// Set only in LoadData, so SaveData depends on LoadData having run first, which the Load
        /// event guarantees.
        /// </summary>
        SqlDataAdapter da;
        DataTable dt = new DataTable();
        /// <summary>
        /// Copy of the visible rows that RazemDekr uses to compute the totals.
        /// </summary>
        DataTable dt1 = new DataTable();
        ToolStripLabel bindingNavigatorCount;
        ToolStripButton bindingNaviMoveFirst;
        ToolStripSeparator sep1;
        ToolStripButton bindingNaviMovePrevious;
        ToolStripTextBox bindingNaviPosition;
        ToolStripSeparator sep2;
        ToolStripButton bindingNaviMoveNext;
        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator sep3;
        ToolStripButton btnAdd;
        ToolStripButton btnEdit;
        ToolStripButton btnDelete;
        ToolStripSeparator sep4;
        ToolStripButton btnFilter;
        ToolStripButton btnExportToCSV;
        ToolStripSeparator sep5;
        ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        DataGridView dgMain;
        private Panel panInfo;
        private Label lblInfo;
        /// <summary>
        /// Stay at -1 until a period is read from stwParametry, and PrintIt passes them on
        /// unchanged.
        /// </summary>
        short MM=-1, RR=-1;
        private DataGridViewTextBoxColumn dgcLP;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcKwotaWn;
        private DataGridViewTextBoxColumn dgcKwotaMa;
        private DataGridViewTextBoxColumn dgcOpis;
        private DataGridViewTextBoxColumn dgcOE;
        private Button btnOK;
        private DataGridView dgRazem;
        private DataGridViewTextBoxColumn dgcLP1;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcKwotaWn1;
        private DataGridViewTextBoxColumn dgcKwotaM1;
        ToolStripButton btnPrint;

        public F_TrFK()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // Only the designer columns are shown, matched to data by their DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // wyrównanie nagłówka kolumny Lp
            this.dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Values match calendar month numbers, so a stored month can be turned straight into its
        /// name.
        /// </summary>
        private enum Mies: byte
        {
            styczeń = 1,
            luty = 2,
            marzec = 3,
            kwiecień = 4,
            maj = 5,
            czerwiec = 6,
            lipiec = 7,
            sierpień = 8,
            wrzesień = 9,
            październik = 10,
            listopad = 11,
            grudzień = 12
        }

        public void LoadData(Guid _UID)
        {
            bs = new BindingSource();
            dt = new DataTable();

            // Only the first row is read; if there are none, the header and buttons keep their
            // earlier state.
            DataTable tbPar = CommonInfo.OpenSQLDataTable(string.Format("select MiesiacDoFK,RokDoFK from stwParametry WHERE JK={0}", CommonInfo.CurrentIDContext), false, null);
            if (tbPar.Rows.Count > 0)
            {
                if (tbPar.Rows[0]["MiesiacDoFK"] == DBNull.Value)
                {
                    lblInfo.Text = "Transmisja do FK    -> nie ma naliczeń";
                    btnAdd.Enabled = false;     // przy braku miesiąca zablokuj dodawanie rekordów
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                else
                {
                    if (!CommonInfo.LoginHasAppsRights("T", true, false))   // brak praw = brak dodawania
                    {
                        btnAdd.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }

                    // The year is unboxed straight to short, so that column must arrive as a
                    // short; the month goes through Convert and can be any integer type.
                    MM = Convert.ToInt16(tbPar.Rows[0]["MiesiacDoFK"]);
                    RR = (short)tbPar.Rows[0]["RokDoFK"];
                    // Month 3 gives "marzec"; a number outside 1..12 makes GetName return null,
                    // which the concatenation treats as empty text.
                    lblInfo.Text = "Transmisja do FK    -> naliczone za  " + Enum.GetName(typeof(Mies), MM) + " " + Convert.ToString(RR) + " r.";
                }
            }

            try
            {
                // KwotaWn and KwotaMa split Kwota by Strona, so a Wn row of 100 becomes 100 / 0.
                // Wsk is a constant 2 that RazemDekr groups on.
                SqlCommand cmd = new SqlCommand(string.Format(@"select *,KwotaWn=CASE WHEN Strona='Wn' THEN Kwota ELSE 0 END,KwotaMa=CASE WHEN Strona='Ma' THEN Kwota ELSE 0 END,Wsk=2
                    from stwOstTransFK WHERE JK={0} ORDER By Lp ", CommonInfo.CurrentIDContext), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // Also loads key information from the table schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmd1 = new SqlCommand("DELETE FROM stwOstTransFK WHERE UID=@UID", CommonInfo.Conn);
                string colUID = "UID";
                cmd1.Parameters.Add(new SqlParameter("@" + colUID, SqlDbType.UniqueIdentifier));
                cmd1.Parameters["@" + colUID].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + colUID].SourceColumn = colUID;
                // Only a delete command is set, so da.Update in SaveData sends row removals; adds
                // and edits are written by F_TrFK_Add.
                da.DeleteCommand = cmd1;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bs.DataSource = dt;
                // Clearing the id skips repositioning, because dt may be empty or only partly
                // filled after the error.
                _UID = Guid.Empty;
            }

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;

            // pozycja
            if (_UID != Guid.Empty)
            {
                // Find returns -1 when the row is gone, for example after another user deleted it,
                // and the position is then left alone.
                int idx = bs.Find("UID", _UID);
                if (idx >= 0)
                {
                    bs.Position = idx;
                }
            }
            RazemDekr();
        }

        private void RazemDekr()
        {
            // razem na dole ekranu
            DataView dv = (DataView)bs.List;
            // bs.List is the table's view with bs.Filter applied, so the totals cover only the
            // filtered rows.
            dt1 = dv.ToTable();

            // Every row has Wsk 2, so there is one group and one RAZEM row; with no visible rows
            // there are no groups and dgRazem stays empty. Rows 100/0 and 0/100 give totals of 100
            // and 100, with DBNull counted as 0.
            var data1 = dt1.AsEnumerable()
                .GroupBy(b => b.Field<int>("Wsk"))
                .Select(g => new
                {
                    LP = "",
                    Konto = "RAZEM",
                    KwotaWn = g.Sum(x => Convert.ToDecimal(x["KwotaWn"] == DBNull.Value ? 0 : x["KwotaWn"])),
                    KwotaMa = g.Sum(x => Convert.ToDecimal(x["KwotaMa"] == DBNull.Value ? 0 : x["KwotaMa"]))
                });

            dgRazem.DataSource = data1.ToList();
        }

        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                 return;

            // Guid.Empty tells F_TrFK_Add to create a new row, and after reloading it leaves the
            // position unchanged.
            Guid UID = Guid.Empty;

            if (!addNew)
            {
                // id bieżącego rekordu
                DataRowView currentRowView = bs.Current as DataRowView;
                if (currentRowView == null)
                    return;

                UID = (Guid)currentRowView["UID"];
            }

            using (F_TrFK_Add f = new F_TrFK_Add(UID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Reloads from the database and, for an edit, moves back to the edited row.
                    LoadData(UID);
                }
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;

            if (bs.Current == null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // Only marks the row deleted in dt; SaveData sends the DELETE and then reloads.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void PrintIt()
        {
            if (bs.Current == null)
                return;

            // Any open print window is closed, so only one report window is open at a time.
            F_PrintFR wnd = CommonInfo.FindFormOpen<F_PrintFR>();
            if (wnd != null)
            {
                wnd.Close();
            }

            wnd = new F_PrintFR(F_PrintFR.zest.stw_FK);
            if (dgMain.Rows.Count > 0)
            {
                // Copies only the rows that match the grid's current filter; with no rows in the
                // grid, ListaSzcz stays unset.
                dt.DefaultView.RowFilter = bs.Filter;
                wnd.ListaSzcz = dt.DefaultView.ToTable();
            }
            wnd.Text = lblInfo.Text;
            wnd.ReportFriendlyName = "Transmisja do systemu FK";
            wnd.MM = MM;
            wnd.RR = RR;
            try
            {
                // Any exception while showing the report window is swallowed.
                wnd.MdiParent = MdiParent;
                wnd.Show();
            }
            catch { };
        }

        private void FilterIt()
        {
            FilterDefinition[] filterDef = FilterDefinition.Builder()
                 .AddString("Konto", "Konto")
                 .AddString("Opis", "Treść dekretu");

            F_FilterBuilderForm ff = new F_FilterBuilderForm(filterDef);
            ff.DefaultField = "Konto";
            ff.Location = new Point(this.Location.X + 20, this.Location.Y + 20);     // przesunięcie okna filtra względem okna głównego
            // The filter returned below is applied however this dialog was closed.
            ff.ShowDialog();

            bs.Filter = ff.GetFiter();
            RazemDekr();
        }

        private void SaveData()
        {
            // Form.Validate checks the focused control; if it fails nothing is written, yet the
            // reload below still runs and drops the pending removal.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }

            LoadData(Guid.Empty);
        }

        #region Zdarzenia z formatki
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
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_TrFK_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_TrFK_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TrFK_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so it overrides any buttons that LoadData enabled.
            if (CommonInfo.LoginHasAppsRights("T", true, false))                   // przy braku praw blokada zapisu
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }

            frmSettings.ApplySettings(this);
        }

        private void F_TrFK_KeyDown(object sender, KeyEventArgs e)
        {
            #region accelHandle
            e.Handled = false;
            AcceleratorKey accelPress = new AcceleratorKey(e.KeyData);
            // KeyPreview is on, so the form sees these keys before the focused control.
            if (Parametry.accelHash.ContainsKey(accelPress))
            {
                Accelerators i = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (i)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Any mapped key is marked handled, even one the switch does not act on.
                e.Handled = true;
            }
            #endregion
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (F_NaliczFK f = new F_NaliczFK())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Rereads the period from stwParametry as well as the rows.
                    LoadData(Guid.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
    }
}
