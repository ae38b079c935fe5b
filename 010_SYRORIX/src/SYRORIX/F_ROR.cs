/*
 * Lists the rows of fksWykazROR (settlement type, ROR, name and a default flag) and filters them
 * by the settlement type chosen in a combo box. The constructor fills that combo from a fixed
 * in-memory table of types 0 to 8, where 0 means all types. Shown applies the saved window
 * settings, selects the first combo entry and calls LoadData. Every call to LoadData replaces the
 * BindingSource, the DataTable and the adapter, so the grid and navigator are rebound after each
 * reload. Deletes go through the adapter, while adds and edits go through a separate dialog
 * followed by a reload positioned on the returned ROR.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;
using sellaVex;

namespace SYRORIX
{
    public partial class F_ROR : Form
    {
        /// <summary>
        /// Replaced by LoadData on every reload, so any filter or position set on an earlier
        /// instance is lost.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// Keyed by the form's Name, applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        private readonly DataTable dtRozrachunki = new DataTable();

        /// <summary>
        /// Built by LoadData and used by SaveData, so a save is only possible after at least one
        /// load.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Type of the first loaded row; rows are ordered by Rozrachunki, so this is the lowest
        /// type in the result. Stays -1 until a load returns rows.
        /// </summary>
        private short nrRozr = -1;
        /// <summary>
        /// Background colour picked by CellFormatting; every branch of its switch overwrites it
        /// before use.
        /// </summary>
        private Color wColor = Color.White;

        public F_ROR()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            dgMain.DataSource = bs;
            // With auto-generation off, only the four designer columns appear, bound through their
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDomyslne.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtRozrachunki = new DataTable();

            DataColumn cRozrach = new DataColumn("ID", typeof(System.Int16));
            dtRozrachunki.Columns.Add(cRozrach);
            cRozrach = new DataColumn("Nazwa", typeof(System.String));
            dtRozrachunki.Columns.Add(cRozrach);

            // ID 0 works as the no-filter entry: LoadData leaves out the WHERE clause when this
            // value is selected.
            DataRow row = dtRozrachunki.NewRow();
            row[0] = 0;
            row[1] = "Wszystkie";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 1;
            row[1] = "1-Środki pieniężne w drodze";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 2;
            row[1] = "2-Rozrachunki z odbiorcami";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 3;
            row[1] = "3-Rozrachunki z dostawcami";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 4;
            row[1] = "4-Zaliczki otrzymane na poczet dostaw, robót i usług";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 5;
            row[1] = "5-Rozrachunki z pracownikami";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 6;
            row[1] = "6-Rozliczenie zakupu";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 7;
            row[1] = "7-Rozrachunki z urzędami i instytucjami";
            dtRozrachunki.Rows.Add(row);

            row = dtRozrachunki.NewRow();
            row[0] = 8;
            row[1] = "8-Pozostałe";
            dtRozrachunki.Rows.Add(row);

            // Setting DisplayMember and ValueMember before DataSource makes SelectedValue return
            // the Int16 ID instead of the row.
            cbRozrachunki.DisplayMember = "Nazwa";
            cbRozrachunki.ValueMember = "ID";
            cbRozrachunki.DataSource = dtRozrachunki;
            cbRozrachunki.SelectedValue = 0;
        }

        /// <summary>
        /// _ROR is the key to select after loading; an empty string keeps the default first
        /// position, and a key that Find cannot locate (-1) leaves the position unchanged.
        /// </summary>
        public void LoadData(string _ROR)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The filter is the combo value converted to Int16 and back to text, so only a
                // number reaches the SQL; for example, value 3 gives " WHERE Rozrachunki=3". The
                // CASE produces the same labels as the combo for 1 to 8 and '???' for any other
                // code.
                SqlCommand cmd = new SqlCommand(
                    $@"select Rozrachunki, NazwaR=CASE WHEN Rozrachunki=1 THEN '1-Środki pieniężne w drodze'
                    WHEN Rozrachunki=2 THEN '2-Rozrachunki z odbiorcami'
                    WHEN Rozrachunki=3 THEN '3-Rozrachunki z dostawcami'
                    WHEN Rozrachunki=4 THEN '4-Zaliczki otrzymane na poczet dostaw, robót i usług'
                    WHEN Rozrachunki=5 THEN '5-Rozrachunki z pracownikami'
                    WHEN Rozrachunki=6 THEN '6-Rozliczenie zakupu'
                    WHEN Rozrachunki=7 THEN '7-Rozrachunki z urzędami i instytucjami'
                    WHEN Rozrachunki=8 THEN '8-Pozostałe'
                    ELSE '???'  END,
                ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik from fksWykazROR  {(cbRozrachunki.SelectedItem == null || Convert.ToInt16(cbRozrachunki.SelectedValue) == 0 ? "" : " WHERE Rozrachunki=" + Convert.ToString(Convert.ToInt16(cbRozrachunki.SelectedValue)))} order by Rozrachunki,ROR", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill also load the key information from the database schema
                // into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // A row to delete is matched by its ROR value alone, read as NVarChar from the
                // row's ROR column.
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM fksWykazROR WHERE ROR=@ROR", CommonInfo.Conn);
                string valueName = "ROR";
                cmdDelete.Parameters.Add(new SqlParameter("@" + valueName, SqlDbType.NVarChar));
                cmdDelete.Parameters["@" + valueName].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + valueName].SourceColumn = valueName;
                da.DeleteCommand = cmdDelete;

                // If Fill throws, the message is shown and the grid is bound to the new empty
                // table.
                da.Fill(dt);
                bs.DataSource = dt;

                if (dt.Rows.Count > 0)
                {
                    nrRozr = Convert.ToInt16(dt.Rows[0]["Rozrachunki"]);
                }
            }
            catch (SqlException errors)
            {
                MessageBox.Show(errors.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding is needed here because bs was replaced at the start of this method.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (_ROR != string.Empty)
            {
                int ii = bs.Find("ROR", _ROR);
                if (ii >= 0)
                {
                    bs.Position = ii;
                }
            }
        }

        /// <summary>
        /// For an add, editId stays empty and the dialog gets the combo's type. When the combo is
        /// on 0 ("Wszystkie") and a row is current, that row's type and label are used instead; for
        /// example, a current row of type 5 sends 5 and "5-Rozrachunki z pracownikami". An edit
        /// with no current row returns without opening the dialog.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string editId = string.Empty;
            short editRozrachunki = Convert.ToInt16(cbRozrachunki.SelectedValue);
            string editText = cbRozrachunki.Text;
            DataRowView row = bs.Current as DataRowView;
            if (editRozrachunki == 0 && row != null)
            {
                editRozrachunki = Convert.ToInt16(row["Rozrachunki"]);
                editText = (string)row["NazwaR"];
            }

            if (!addNew)
            {
                if (row == null)
                {
                    return;
                }
                editId = (string)row["ROR"];
            }

            // This check runs after the row lookups but before the dialog is created.
            if (cbRozrachunki.SelectedItem == null)
            {
                return;
            }
            using F_ROR_Add aForm = new F_ROR_Add(editId, editRozrachunki, editText);
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                // After OK, the list is reloaded and positioned on the ROR the dialog reports.
                LoadData(aForm.CurrROR);
            }
        }

        /// <summary>
        /// RemoveCurrent marks the row as Deleted in dt, and SaveData then sends the deletion
        /// through the adapter's DeleteCommand.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// The dialog can filter on the ROR and Nazwa columns and opens 20 pixels below and to the
        /// right of this form. Its result is applied whatever way the dialog closed, and any reload
        /// drops it together with the old BindingSource.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm flt = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("ROR", "ROR")
                .AddString("Nazwa", "Nazwa"
            )) { DefaultField = "ROR", Location = new Point(Location.X + 20, Location.Y + 20) };
            flt.ShowDialog();
            bs.Filter = flt.GetFiter();
        }

        /// <summary>
        /// EndEdit commits pending grid edits before Update sends the changed rows of dt. LoadData
        /// runs even when validation fails or Update throws, so pending changes in dt are discarded
        /// and the grid shows the database state again.
        /// </summary>
        private void SaveData()
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException errors)
                {
                    CommonInfo.SQLErrorHandlerMsg(errors);
                }
            }
            LoadData(string.Empty);
        }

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

        /// <summary>
        /// The return value of the export call is ignored.
        /// </summary>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
#pragma warning disable IDE0058
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
#pragma warning restore IDE0058
        }

        private void F_GrupyVAT_Load(object sender, EventArgs e)
        {
        }

        private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Settings come first, then the combo is set to "Wszystkie". That assignment does not
        /// reload because the combo is not focused, so the explicit LoadData is the only load.
        /// </summary>
        private void F_GrupyVAT_Shown(object sender, EventArgs e)
        {
            //----odczyt
            frmSettings.ApplySettings(this);

            cbRozrachunki.SelectedIndex = 0;

            LoadData(string.Empty);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key is marked handled
        /// only when it is found in the accelerator table; keys mapped to other actions are still
        /// marked handled but do nothing here.
        /// </summary>
        private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey keyct = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyct))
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

        /// <summary>
        /// The focus check skips programmatic selection changes, such as those in the constructor
        /// and in Shown, so only a change made by the user reloads the list.
        /// </summary>
        private void cbTypRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRozrachunki.Focused)
            {
                LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Moves keyboard focus to the grid whenever the mouse enters a cell and the grid can take
        /// focus.
        /// </summary>
        private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CanFocus)
            {
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Each row is coloured by its settlement type. Types 1 and 5 share one HTML colour, 2 and
        /// 6 are light yellow, 3 and 8 are lemon chiffon, 4 is mint cream, 7 has its own HTML
        /// colour, and any other code is white. Rows with no bound item or a null type keep the
        /// default style.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            const Int16 ROZRACH_pozost = 8;
            const Int16 ROZRACH_roz_z_dost = 3;
            const Int16 ROZRACH_roz_z_odb = 2;
            const Int16 ROZRACH_roz_z_pracow = 5;
            const Int16 ROZRACH_roz_z_urz_i_inst = 7;
            const Int16 ROZRACH_rozliczenie_zakupu = 6;
            const Int16 ROZRACH_zal_otrz_na_poczet = 4;
            const Int16 ROZRACH_sr_pien_w_drodze = 1;

            if (dgMain.Rows[e.RowIndex].DataBoundItem != null                     // Wiersz załadowany
                && ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Rozrachunki"] != DBNull.Value) // Kolumna nie zawiera wartosci NULL
            {
                switch (Convert.ToInt16(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Rozrachunki"]))
                {
                    case ROZRACH_sr_pien_w_drodze:
                        wColor = ColorTranslator.FromHtml("#E1F7D5");
                        break;

                    case ROZRACH_roz_z_odb:
                        wColor = Color.LightYellow;
                        break;

                    case ROZRACH_roz_z_dost:
                        wColor = Color.LemonChiffon;
                        break;

                    case ROZRACH_zal_otrz_na_poczet:
                        wColor = Color.MintCream;
                        break;

                    case ROZRACH_roz_z_pracow:
                        wColor = ColorTranslator.FromHtml("#E1F7D5");
                        break;

                    case ROZRACH_rozliczenie_zakupu:
                        wColor = Color.LightYellow;
                        break;

                    case ROZRACH_roz_z_urz_i_inst:
                        wColor = ColorTranslator.FromHtml("#CEF0FF");
                        break;

                    case ROZRACH_pozost:
                        wColor = Color.LemonChiffon;
                        break;

                    default:
                        wColor = Color.White;
                        break;
                }
                e.CellStyle.BackColor = wColor;
            }
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
    }
}
