/*
 * Shows a read-only grid of rows from fktTransObrot_alg where Typ is 4, filtered by warehouse,
 * that warehouse's JK value and document code. On Load the warehouse list is filled first, then
 * the document codes for the selected warehouse, then LoadData runs the query; this order matters
 * because each step reads the combo filled before it. LoadData also builds the adapter whose
 * delete command DeleteIt and SaveData use to remove rows and reload. Values passed to the
 * constructor preselect both combos and, when not -1, lock them once the form is shown. Toolbar
 * buttons and keyboard accelerators call the same methods.
 */
#pragma warning disable CS1591
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Transmisja_Algorytmy : Form
        {
            private readonly FormSettingStore frmSettings;
            /// <summary>
            /// A value of -1 means no warehouse was given, so the combo selection decides; a user
            /// choice in the combo also overwrites it.
            /// </summary>
            private short _NrMag = -1;
            private readonly short _kodDok = -1;

            private DataTable tslMagazyn;
            private DataTable tslKodyDok;
            /// <summary>
            /// Starts as an empty table so the field is never null before the first load; each
            /// LoadData replaces it.
            /// </summary>
            private DataTable dt = new DataTable();

            private BindingSource bs;
            private SqlDataAdapter da;


        public F_Transmisja_Algorytmy(short NrMag, short kodDok)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);
            _NrMag = NrMag;
            _kodDok = kodDok;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Only the designer columns appear, each filled from the query column named in its
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
        }

        public void LoadData(int ID)
        {
            // A new binding source and table are made on every load, so earlier filters and
            // positions are dropped and callers must restore the position by ID.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                short nr_mag = -1, jk = -1, KodDok = -1;

                if (cbMagazyn.SelectedItem != null)
                {
                    // A fixed warehouse number wins over the combo value, but it is only used when
                    // the combo has a selection; with no selection all three parameters stay -1.
                    if (_NrMag != -1)
                        nr_mag = _NrMag;
                    else
                        nr_mag = Convert.ToInt16(cbMagazyn.SelectedValue);

                    // A missing JK in the warehouse row becomes -1.
                    jk = ((DataRowView)cbMagazyn.SelectedItem)["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(((DataRowView)cbMagazyn.SelectedItem)["JK"]);                
                }

                if (cbTypDokumentu.SelectedItem != null)
                    KodDok = Convert.ToInt16(cbTypDokumentu.SelectedValue);                

                SqlCommand cmd = new SqlCommand(@"select ALG.ID, ALG.Lp, ALG.TypDowFK, ALG.OE, KM.Nazwa AS KartMag_Nazwa, ASO.AsortNamePath+ASO.Nazwa AS Asortyment,
                                                CASE WHEN ALG.Strona = 1 THEN ALG.Konto ELSE '' END AS WN,
                                                CASE WHEN ALG.Strona = 0 THEN ALG.Konto ELSE '' END AS Ma,
                                                ALG.ROR, ALG.NRej,ALG.Algorytm, ALG.Tresc
                                                from fktTransObrot_alg ALG
                                                LEFT JOIN tslAsortyment ASO ON ASO.Asortyment = ALG.Asortyment
                                                LEFT JOIN tslKartMag KM ON KM.WK = ALG.WK
                                                WHERE ALG.JK=@JK AND ALG.Typ=4 AND ALG.NrMag=@NrMag AND ALG.KodDok=@KodDok", CommonInfo.Conn);
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                cmd.Parameters.Add("@NrMag", SqlDbType.SmallInt).Value = nr_mag;
                cmd.Parameters.Add("@KodDok", SqlDbType.SmallInt).Value = KodDok;
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key information along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string kolumna = "ID";
                // The delete command takes @ID from the current version of each deleted row's ID
                // column, which da.Update uses for rows removed through the binding source.
                SqlCommand Cmd2 = new SqlCommand("DELETE FROM fktTransObrot_alg WHERE ID=@ID", CommonInfo.Conn);
                Cmd2.Parameters.Add(new SqlParameter("@" + kolumna, SqlDbType.Int));
                Cmd2.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                Cmd2.Parameters["@" + kolumna].SourceColumn = kolumna;

                da.DeleteCommand = Cmd2;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an error the grid is still bound to the new binding source, but without
                // the table, so no rows show.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Rows are ordered by their Lp column; for example Lp values 3, 1, 2 show as 1, 2, 3.
            if (bs.SupportsSorting)
                dgMain.Sort(dgcLP, ListSortDirection.Ascending);

            if (ID != -1)
            {
                // Find returns -1 when the ID is no longer present, and the position is then left
                // as it is.
                int p = bs.Find("ID", ID);
                if (p >= 0)
                    bs.Position = p;
            }
        }

        private void OpenMagazyny()
        {           
            if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa, JK from tslMagazyn", out tslMagazyn, false, null))
            {
                cbMagazyn.ValueMember = "Nr_Mag";
                cbMagazyn.DisplayMember = "Nazwa";
                // Setting DataSource can raise SelectedIndexChanged; the handler ignores it
                // because the combo is not focused at that point.
                cbMagazyn.DataSource = tslMagazyn;

                cbMagazyn.SelectedValue = _NrMag;
            }
        }

        private void OpenKodyDok()
        {
            // Only codes for the chosen warehouse with Wycofany equal to 0 are listed, sorted by
            // name; the number is put into the text with String.Format, and with no warehouse
            // selected it is -1.
            String sql = "select KodDok, Symbol, Nazwa FROM tslKodyDok WHERE Nr_Mag={0} AND Wycofany = 0 " +
                            "ORDER BY Nazwa";
            
            short nr_mag = -1;
            if (cbMagazyn.SelectedItem != null)
            {
                nr_mag = Convert.ToInt16(cbMagazyn.SelectedValue);
            }

            // This reads the warehouse combo, so OpenMagazyny must run first.
            if (CommonInfo.OpenSQLDataTable(String.Format(sql, nr_mag), out tslKodyDok, false, null))
            {
                cbTypDokumentu.ValueMember = "KodDok";
                cbTypDokumentu.DisplayMember = "Nazwa";
                cbTypDokumentu.DataSource = tslKodyDok;

                cbTypDokumentu.SelectedValue = _kodDok;
            }
        }


        private void AddEdit(bool addNew, bool withClone)
        {
            if ((!btnAdd.Enabled && addNew) ||
                (!btnEdit.Enabled && !addNew))
                return;
            DataRowView drW = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drW == null) return;
                int id = Convert.ToInt32(drW["ID"]);
            }
            else  //Dodajemy nowy
            {
                if (withClone)
                {
                    drW = bs.Current as DataRowView;
                    if (drW != null)
                    {
                        int id = Convert.ToInt32(drW["ID"]);
                    }
                }
            }
        }



        private void DeleteIt()
        {
            if (!btnDelete.Enabled)
                return;
            // Nothing is removed unless the user confirms.
            if (sellaVex.MsgBox.YesNo(@"Czy na pewno chcesz usunąć tą pozycję?", @"Uwaga!!!"))
            {
                // RemoveCurrent marks the row as deleted in the table, and SaveData then sends
                // that deletion through the adapter's DELETE command.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            FilterDefinition[] h = FilterDefinition.Builder()
                .AddString("KartMag_Nazwa", "Kart mag.")
                .AddString("Asortyment", "Asortyment")
                .AddString("WN", "Konto WN")
                .AddString("MA", "Konto MA");
            F_FilterBuilderForm frmfb = new F_FilterBuilderForm(h);
            frmfb.DefaultField = "Kart mag.";
            frmfb.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            // The returned filter is applied however the dialog is closed.
            frmfb.ShowDialog();

            bs.Filter = frmfb.GetFiter();
            frmfb.Dispose();
        }

        private void RefreshIt()
        {
            // Holds the current row's ID, or -1 when there is none, so LoadData can reselect the
            // same row after reloading.
            int drW = -1;
            if (bs.Current != null)
                drW = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            LoadData(drW);
        }

        private void SaveData()
        {
            try
            {
                // Validate runs validation on the focused control first; if it fails, nothing is
                // sent but the data is still reloaded.
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The reload happens after both success and failure, with -1, so the position goes
            // back to the first row.
            LoadData(-1);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
                AddEdit(true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnClone_KopijZaznaczony_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_Transmisja_Algorytmy_Load(object sender, EventArgs e)
        {
            OpenMagazyny();
            OpenKodyDok();
            // Runs only after both combos have been filled, because the query reads their
            // selections.
            LoadData(-1);
        }

        private void F_Transmisja_Algorytmy_Shown(object sender, EventArgs e)
        {
            // Saved window settings are applied here, once the form is on screen.
            frmSettings.ApplySettings(this);
            // A warehouse or document code passed to the constructor cannot be changed by the
            // user.
            if (_NrMag != -1)
            {
                cbMagazyn.Enabled = false;
            }
            if (_kodDok != -1)
            {
                cbTypDokumentu.Enabled = false;
            }
            // Focus goes to the grid when it has rows, otherwise to the warehouse combo so a
            // warehouse can be chosen.
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
            else
                cbMagazyn.Focus();
        }

        private void F_Transmisja_Algorytmy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Transmisja_Algorytmy_KeyDown(object sender, KeyEventArgs e)
        {
                // KeyPreview is set in the designer, so the form sees keys before the focused
                // control.
                e.Handled = false;

                AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
                {
                    switch ((Accelerators)Parametry.accelHash[e.KeyData])
                    {
                        case Accelerators.Exit:
                            Close();
                            break;
                        case Accelerators.Insert:
                            AddEdit(true, false);
                            break;
                        case Accelerators.Edit:
                            AddEdit(false, false);
                            break;
                        case Accelerators.Filter:
                            FilterIt();
                            break;
                        case Accelerators.Delete:
                            DeleteIt();
                            break;
                        case Accelerators.Refresh:
                            RefreshIt();
                            break;
                    }
                    // Any key found in the accelerator table is marked handled, even an
                    // accelerator with no case in the switch.
                    e.Handled = true;
                }
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus check lets through only changes the user makes, not those caused by
            // filling the list in code.
            if (cbMagazyn.Focused)
            {
                // The choice is stored in _NrMag, so later loads use this warehouse. The
                // document-code list is rebuilt for it.
                _NrMag = (short)cbMagazyn.SelectedValue;
                OpenKodyDok();
                LoadData(-1);
                dgMain.Focus();
            }
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Convert.ToString(dgMain.Rows[e.RowIndex].Cells["dgcKier"].Value).Equals("+"))
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
            }            
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }
    }
}
