using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    /// <summary>
    /// The transfers (MM) issued to a warehouse that no receiving document is joined to yet (tblDokMag with Nr_MagMM of
    /// this warehouse and no ID_DokMM): the warehouse-document list creates a receipt from the chosen one or joins it.
    /// CurrIDDokMM is the chosen document's ID. No form came with the sources.
    /// </summary>
    public class F_DokMagSzcz_Add_ListaMM : Form
    {
        private readonly short _nrMag;
        private readonly DataGridView dgMain;
        private readonly BindingSource bs = new BindingSource();

        public F_DokMagSzcz_Add_ListaMM(short nrMag)
        {
            _nrMag = nrMag;
            Name = "F_DokMagSzcz_Add_ListaMM";
            Text = $"Dokumenty MM do magazynu {nrMag}";
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(620, 300);
            dgMain = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnExit = new Button { Text = "&Anuluj", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "&Wybierz" };
            btnOK.Click += (s, e) => { if (bs.Current != null) DialogResult = DialogResult.OK; };
            pan.Controls.Add(btnExit);
            pan.Controls.Add(btnOK);
            Controls.Add(dgMain);
            Controls.Add(pan);
            AcceptButton = btnOK;
            CancelButton = btnExit;
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            LoadData();
        }

        private void LoadData()
        {
            var dt = new DataTable();
            using (var da = new SqlDataAdapter(@"SELECT DM.ID, DM.Nr_Mag AS Magazyn, DM.NrDokum, DM.DataWystawienia, DM.Opis FROM tblDokMag DM
WHERE DM.Nr_MagMM=@NrMag AND DM.ID_DokMM IS NULL ORDER BY DM.DataWystawienia DESC, DM.ID DESC", CommonInfo.Conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@NrMag", _nrMag);
                try
                {
                    da.Fill(dt);
                }
                catch (SqlException err)
                {
                    CommonInfo.SQLErrorHandlerMsg(err);
                }
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            dgMain.DataBindingComplete += (s, e) => { if (dgMain.Columns.Contains("ID")) dgMain.Columns["ID"].Visible = false; };
        }

        /// <summary>ID of the chosen MM document (-1 when none).</summary>
        public int CurrIDDokMM => bs.Current is DataRowView drv ? Convert.ToInt32(drv["ID"]) : -1;
    }
}
