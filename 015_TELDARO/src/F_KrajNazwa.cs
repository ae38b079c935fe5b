/*
 * Lists the fixed-asset cards of the current context, each with its name in the language of the
 * country picked in the combo box. On load, Par builds the ORDER BY clause from stwParametry,
 * Kraje fills the country list and picks the first country, and LoadData queries and binds the
 * grid. Par and Kraje must run first because _Sort and _IDKraju feed the query. Changing the
 * country reloads the list and keeps the current card selected. Editing opens F_KrajNazwa_Add and
 * reloads when it returns OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using gnCommonControls;

namespace TELDARO
{
    public partial class F_KrajNazwa : Form
    {
        /// <summary>
        /// Settings are keyed by the form's Name, applied in Shown and saved in FormClosed.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;

        SqlDataAdapter da;
        DataTable dtK;
        private string _IDKraju;
        /// <summary>
        /// Appended raw to the SQL text. It stays null when stwParametry has no row for the
        /// context, and concatenating null adds nothing, so the query then has no ORDER BY.
        /// </summary>
        private string _Sort;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        Guid _UIDk;
        Guid _UIDn;

        public F_KrajNazwa()
        {
            InitializeComponent();

            frmSettings = new lanroVio.FormSettingStore(Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcRodzaj.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataRozchodu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrKolejny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Builds a new BindingSource and DataTable on every call, so a filter set by FilterIt on
        /// the old source is dropped after each reload.
        /// </summary>
        public void LoadData(Guid UIDk)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The LEFT OUTER JOIN keeps every card. Cards with no foreign name for the chosen
                // country get null UIDn and NazwaObca.
                SqlCommand oCmd = new SqlCommand(String.Format(
                    @"select k.UID,k.Rodzaj,k.Numer,k.NrKolejny,k.Nazwa,k.DataRozchodu,UIDn=n.UID_stwKartoteka,NazwaObca=n.Nazwa 
                                FROM stwKartoteka k LEFT OUTER JOIN (SELECT * FROM stwKartotekaObceNazwy WHERE IDKraju=@IDKraju) n ON k.UID=n.UID_stwKartoteka
                                WHERE k.JK={0} " + _Sort
                    , (Int16)lanroVio.CommonInfo.CurrentIDContext),
                lanroVio.CommonInfo.Conn);
                // A null country is sent as DBNull, and IDKraju=NULL matches no row, so every
                // NazwaObca comes back empty.
                oCmd.Parameters.AddWithValue("@IDKraju", (object)_IDKraju ?? DBNull.Value);

                da = new SqlDataAdapter(oCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Rebinding also runs after an SqlException, so the grid then shows an empty table.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (UIDk != Guid.Empty)
            {
                // Find returns -1 when the card is not in the new result, and the position then
                // stays on the first row.
                int i = bs.Find("UID", UIDk);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }


        private void Par()
        {
            // IsNull maps a missing setting to 0. Sor 1 sorts by Rodzaj and Numer, 2 by Rodzaj,
            // Nazwa and Numer, and any other value by Rodzaj, NrKolejny and Numer.
            DataTable dtP = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select Sor=IsNull(Sortowanie,0) from stwParametry WHERE JK={0}", (Int16)lanroVio.CommonInfo.CurrentIDContext));
            if (dtP.Rows.Count > 0)
            {
                Int16 iSort = Convert.ToInt16(dtP.Rows[0]["Sor"]);
                if (iSort == 1)
                {
                    _Sort = " ORDER BY k.Rodzaj, k.Numer";
                }
                else if (iSort == 2)
                {
                    _Sort = "  ORDER BY k.Rodzaj, k.Nazwa, k.Numer";
                }
                else
                {
                    _Sort = "  ORDER BY k.Rodzaj, k.NrKolejny, k.Numer";
                }
            }
        }

        private void Kraje()
        {
            dtK = new DataTable();
            dtK = lanroVio.CommonInfo.OpenSQLDataTable("select * from tslKraje ORDER By IDKraju");
            cbK.DisplayMember = "Nazwa";
            cbK.ValueMember = "IDKraju";
            cbK.DataSource = dtK;
            // The first country becomes the default; an empty tslKraje makes Rows[0] throw here.
            _IDKraju = (string)dtK.Rows[0]["IDKraju"];
        }

        private void Edit()
        {
            // The same rights check disables btnEdit in F_RW_Shown, so the shortcut key is blocked
            // as well as the button.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                return;
            }
            // Reset before reading the row, so a card without a foreign name passes Guid.Empty to
            // the dialog.
            _UIDn = Guid.Empty;
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                return;
            }
            if (drv["UID"] == DBNull.Value)
            {
                return;
            }
            _UIDk = (Guid)drv["UID"];

            if (drv["UIDn"] != DBNull.Value)
            {
                _UIDn = (Guid)drv["UIDn"];
            }

            using (F_KrajNazwa_Add okno = new F_KrajNazwa_Add(_UIDk, _UIDn, _IDKraju))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Reloading with the edited card's UID reselects it.
                    LoadData(_UIDk);
                }
            }
        }

        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm frm = new lanroVio.F_FilterBuilderForm(
                lanroVio.FilterDefinition.Builder()
                    .AddString("Rodzaj", "Rodzaj")
                    .AddNumber("NrKolejny", "Nr kolejny")
                    .AddString("Numer", "Numer inwentarzowy")
                    .AddString("Nazwa", "Nazwa")
                    .AddString("NazwaObca", "Nazwa obca")
                    .AddDate("DataRozchodu", "Data rozchodu")
            );
            frm.DefaultField = "Nazwa";
            frm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            // The dialog's result is not checked; whatever GetFiter returns replaces the current
            // filter.
            bs.Filter = frm.GetFiter();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true);
        }

        private void F_RW_Load(object sender, EventArgs e)
        {
            Par();
            Kraje();
            LoadData(Guid.Empty);
        }

        private void F_RW_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_RW_Shown(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
        }

        private void F_RW_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Every key found
            // in accelHash is marked handled, even one with no case below.
            e.Handled = false;
            lanroVio.AcceleratorKey curr = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(curr))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit: Close(); break;
                    case lanroVio.Accelerators.Edit: Edit(); break;
                    case lanroVio.Accelerators.Filter: FilterIt(); break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bound to both TextChanged and Leave. The comparison with _IDKraju makes repeated events
        /// for the same country skip the query.
        /// </summary>
        private void cbK_Leave(object sender, EventArgs e)
        {
            if (_IDKraju != (string)cbK.SelectedValue)
            {
                // The current card is taken before the reload so it stays selected after the
                // country changes.
                DataRowView drv = bs.Current as DataRowView;
                if (drv == null)
                {
                    _UIDk = Guid.Empty;
                }
                else if (drv["UID"] == DBNull.Value)
                {
                    _UIDk = Guid.Empty;
                }
                else
                {
                    _UIDk = (Guid)drv["UID"];
                }

                _IDKraju = (string)cbK.SelectedValue;
                LoadData(_UIDk);
            }
        }
    }
}
