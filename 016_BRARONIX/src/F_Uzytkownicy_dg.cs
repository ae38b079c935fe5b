/*
 * Loads the rows of ewUzytkownicy into a DataTable through a SqlDataAdapter and shows them in the
 * grid and navigator through one shared BindingSource. Add and edit open a separate dialog and
 * then reload. Delete marks the row removed and writes it back through the adapter's DELETE
 * command. The form has two modes, chosen in Shown from MdiParent. As an MDI child it offers
 * printing and restores saved settings. Opened without a parent, it is a picker: Choose, Enter or
 * a double-click closes it with OK, and CurrSymbol returns the chosen Uz.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRARONIX
{
    public partial class F_Uzytkownicy : Form
    {
        /// <summary>
        /// Created in Load and then used by Shown and FormClosed, so both of those handlers rely on
        /// Load having run first.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Only a DeleteCommand is configured, so SaveData writes back removals. New and edited
        /// rows reach the database through the add dialog, followed by a reload.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// These initial instances are replaced on each LoadData call, which then rebinds the grid
        /// and the navigator to the new ones.
        /// </summary>
        private BindingSource bs = new();
        private DataTable dt = new();
        public F_Uzytkownicy()
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            //Ustawia, aby okno wyświetlane na środku okna nadrzędnego, gdy nie jest okienkiem podrzędnym
            if (MdiParent == null)
            {
                // The caller cannot have assigned MdiParent during construction, so this line runs
                // for every instance. Shown sets the position again for the picker case.
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// The symbol must not be null. An empty symbol leaves the first row of the sorted list
        /// selected.
        /// </summary>
        public void LoadData(String symbol)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmSelect = new SqlCommand("select * from ewUzytkownicy ORDER By Nazwa", CommonInfo.Conn);
                da = new(cmSelect);
                // Brings the table's primary key into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmDelete = new SqlCommand("DELETE FROM ewUzytkownicy WHERE Uz=@Uz", CommonInfo.Conn);
                string p;
                p = "Uz";
                cmDelete.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                cmDelete.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                // At update time, @Uz takes its value from the Uz column of each row that was
                // removed from dt.
                cmDelete.Parameters["@" + p].SourceColumn = p;
                da.DeleteCommand = cmDelete;

                // If the query fails, the error is shown and the code continues below, so the grid
                // ends up bound to an empty table.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Rebinding is needed because bs was replaced above; otherwise the grid and navigator
            // would keep showing the old source.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorting by name first means Find returns the row's position in that sorted view.
            dgMain.Sort(dgcNazwa, System.ComponentModel.ListSortDirection.Ascending);
            if (!symbol.Equals(String.Empty))
            {
                // Find returns -1 when no row matches, and the position then stays on the first
                // row. For example, if the symbol is the third row by name, Find returns 2 and
                // that row becomes current.
                int i = bs.Find("Uz", symbol);
                if (i >= 0)
                {
                    bs.Position = i;
                };
            };

        }

        /// <summary>
        /// Returns empty when nothing is current, for example when the table is empty or a filter
        /// hides every row.
        /// </summary>
        public String CurrSymbol  //aktualnie wybrany symbol
        {
            get
            {
                if (bs.Current != null)
                {
                    return (string)((DataRowView)bs.Current)["Uz"];
                }
                else
                {
                    return String.Empty;
                };
            }
        }

        /// <summary>
        /// Add passes an empty symbol to the dialog, while edit passes the current Uz. Edit does
        /// nothing when no row is current. After OK, the list reloads and reselects the dialog's
        /// CurrSymbol.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            string currSymbol = String.Empty;
            if (!addNew)
            {
                DataRowView drv = bs.Current as DataRowView;
                if (drv == null) return;

                currSymbol = Convert.ToString(drv["Uz"]);
            }

            using (F_Uzytkownicy_Add fmF_Uzytkownicy_Add = new F_Uzytkownicy_Add(currSymbol))
            {
                if (fmF_Uzytkownicy_Add.ShowDialog() == DialogResult.OK)
                {
                    LoadData(fmF_Uzytkownicy_Add.CurrSymbol);
                }
            }
        }

        private void DeleteIt()
        {
            // The condition short-circuits, so confirmation is asked only when a row is current.
            if (bs.Current is DataRowView && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycje?", "Uwaga"))
            {
                // The row is only marked as deleted in dt here. SaveData then sends the DELETE and
                // reloads.
                bs.RemoveCurrent();
                SaveData();
            }

        }

        private void FilterIt()
        {
            // Each entry pairs a column name with the label the filter dialog shows for it.
            F_FilterBuilderForm flb = new F_FilterBuilderForm(
               FilterDefinition.Builder()
                .AddString("Uz", "Symbol")
                .AddString("Nazwa", "Nazwa")
                .AddString("Osoba", "Osoba odpow.")
                .AddString("KontoUz", "Konto"));

            flb.DefaultField = "Nazwa";
            flb.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            flb.ShowDialog();
            // The dialog's result is applied whichever way the dialog was closed.
            bs.Filter = flb.GetFiter();
        }

        public void SaveData()
        {
            // Validate runs first so that a pending cell edit that fails validation stops the
            // save.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    // If the DELETE fails, the reload is skipped and the row stays marked deleted,
                    // hidden in dt.
                    da.Update(dt);
                    LoadData(String.Empty);
                }
                catch (SqlException se)
                {
                    CommonInfo.SQLErrorHandlerMsg(se);
                }
            }

        }

        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult on a modal form closes it with OK. With no current row, the
                // form stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void PrintIt()
        {
            FRPrintingForm.F_PrintFR frm;
            // Only one print window is kept: an already open one is closed before a new one is
            // created.
            frm = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frm != null) frm.Close();

            frm = new(FRPrintingForm.F_PrintFR.zest.ew_ListaUz);
            frm.ReportFriendlyName = "Lista użytkowników";
            try
            {
                // Any exception from attaching to the MDI parent or from showing the window is
                // ignored.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch { }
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
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Operatorzy_Load(object sender, EventArgs e)
        {
            // The settings are keyed by the form's Name.
            frmSettings = new FormSettingStore(this.Name);

            LoadData(String.Empty);
        }

        private void F_Operatorzy_Shown(object sender, EventArgs e)
        {
            // The mode is decided here, from MdiParent. A picker hides print, and an MDI child
            // hides Choose.
            btnChoose.Visible = MdiParent == null;
            btnPrint.Visible = !btnChoose.Visible;

            if (this.MdiParent != null)
            {
                // Saved settings are applied only in MDI mode.
                frmSettings.ApplySettings(this);
            }
            else
            {

                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }



        }

        private void F_Operatorzy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved on close in both modes.
            frmSettings.SaveSettings(this);
        }

        private void F_Operatorzy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Any key found in the accelerator table is marked handled, even when its action does
            // not apply here, such as Print in picker mode.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Print:
                        {
                            if (btnPrint.Visible)
                            {
                                PrintIt();
                            };
                            break;
                        }
                    case Accelerators.Exit:
                        {
                            this.Close();
                            break;
                        }
                    case Accelerators.Insert:
                        {
                            AddEdit(true);
                            break;
                        }
                    case Accelerators.Edit:
                        {
                            AddEdit(false);
                            break;
                        }
                    case Accelerators.Filter:
                        {
                            FilterIt();
                            break;
                        }
                    case Accelerators.Delete:
                        {
                            DeleteIt();
                            break;
                        }
                };
                e.Handled = true;
            }
            else
            {
                // Enter chooses only in picker mode, and only for keys that are not accelerators.
                if (e.KeyCode == Keys.Enter && btnChoose.Visible)
                {
                    this.ChooseIt();
                    e.Handled = true;

                }
            }

        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            this.ChooseIt();
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click picks the row in picker mode and opens the edit dialog otherwise.
            if (btnChoose.Visible)
            {
                this.ChooseIt();
            }
            else
            {
                AddEdit(false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintIt();
        }
    }
}
