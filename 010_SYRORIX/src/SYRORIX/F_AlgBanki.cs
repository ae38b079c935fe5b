/*
 * Shows the rows of fktTransmisjaWyc_alg for the current JK context in a read-only grid, with
 * toolbar buttons and accelerator keys to add, edit, clone, delete, filter, export to CSV and
 * renumber them. LoadData rebuilds the BindingSource and DataTable from scratch each time, can
 * keep the active filter and can reposition on a given ID. Each path that changes data (dialog OK,
 * delete, renumber) ends by calling it. Deletes are written through the adapter's DeleteCommand,
 * so da and dt must come from the same LoadData call before SaveData runs. Window settings are
 * applied on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_AlgBanki
    {
        /// <summary>
        /// Keyed by this form's Name; ApplySettings runs on Shown and SaveSettings on FormClosed.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData; SaveData relies on its DeleteCommand to write removed rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Both bs and dt are replaced with new instances in each LoadData, so code must always go
        /// through these fields rather than hold older references.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        public F_AlgBanki()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// ID is the row to select afterwards, or -1 for none; withFilter carries the current
        /// bs.Filter over to the rebuilt BindingSource. Example: after editing ID 42 under a
        /// filter, LoadData(42, true) reapplies the filter and moves to 42 if that row still passes
        /// it.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            string filter = string.Empty;
            if (withFilter)
            {
                // The filter must be read from the old BindingSource before it is replaced on the
                // next line.
                filter = bs != null ? bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Display columns are computed in SQL: Strona 1 gives 'Wn', anything else 'Ma';
                // Typ 1 to 4 map to texts, other values give '???'; OperT and KontrT that are null
                // or 0 give 'i', otherwise 'lub'. a.* supplies the ID column used by Find and the
                // delete.
                SqlCommand selectCmd = new SqlCommand(@"SELECT SposobN=IsNull(p.Nazwa,''),
                StronaN=CASE WHEN a.Strona=1 THEN 'Wn' ELSE 'Ma' END,
                TypN=CASE WHEN a.Typ=1 THEN 'Kredyt(uznanie)' WHEN a.Typ=2 THEN 'Storno kredytu'
                WHEN a.Typ=3 THEN 'Debet(obciążenie)' WHEN a.Typ=4 THEN 'Storno debetu' ELSE '???' END,
                OperTn=CASE WHEN IsNull(a.OperT,0)=0 THEN 'i' ELSE 'lub' END,
                KontrTn=CASE WHEN IsNull(a.KontrT,0)=0 THEN 'i' ELSE 'lub' END, a.* ,
                Pracownik=CASE WHEN o.UID Is Null THEN '' ELSE convert(varchar(10),o.NrEto)+' - '+IsNull(o.Nazwisko,'')+' '+IsNull(o.Imie,'')END
                FROM fktTransmisjaWyc_alg a
                LEFT OUTER JOIN fktTransmisjaWyc_par p ON a.Sposob=p.ID
                LEFT OUTER JOIN tblPracownicy o ON a.UID_tblPracownicy=o.UID
                WHERE a.JK=@JK ORDER By a.Lp, p.Nazwa", lanroVio.CommonInfo.Conn);
                selectCmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                da = new SqlDataAdapter(selectCmd);
                // Brings primary-key schema from the database into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is configured, so da.Update in SaveData can only push row
                // removals; @ID reads the current ID value of each deleted row.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM fktTransmisjaWyc_alg WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                string keyName = "ID";
                deleteCmd.Parameters.Add(new SqlParameter("@" + keyName, SqlDbType.Int));
                deleteCmd.Parameters["@" + keyName].SourceVersion = DataRowVersion.Current;
                deleteCmd.Parameters["@" + keyName].SourceColumn = keyName;
                da.DeleteCommand = deleteCmd;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // If Fill fails, bs has no data source and the grid shows nothing, but the rest of
                // LoadData still runs.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(filter))
            {
                bs.Filter = filter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (ID != -1)
            {
                // Find returns -1 when the ID is absent, e.g. deleted or filtered out; the
                // position is then left where the new binding puts it.
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }

        /// <summary>
        /// Edit (addNew false) needs a current row and passes its ID; clone passes the current ID
        /// as cloneID with currID -1; plain add passes -1 for both. On OK after an add, the new
        /// row's ID comes from frm.CurrID so the reload can select it.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone = false)
        {
            int currID = -1;
            int cloneID = -1;
            DataRowView row = bs.Current as DataRowView;
            if (!addNew)
            {
                if (row == null)
                {
                    return;
                }
                currID = (int)row["ID"];
            }
            else if (withClone)
            {
                row = bs.Current as DataRowView;
                if (row != null)
                {
                    cloneID = Convert.ToInt32(row["ID"]);
                }
            }
            using (F_AlgBanki_Add frm = new F_AlgBanki_Add(this, _JK, _RokObr, currID, cloneID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (currID == -1)
                    {
                        currID = frm.CurrID;
                    }
                    LoadData(currID, true);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                int prevID = -1;
                // Reselects the row above the deleted one: deleting position 3 selects the ID at
                // position 2. Deleting the first or only row passes -1, so no row is chosen
                // explicitly.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    prevID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                }
                // Marks the DataRow deleted in dt; nothing reaches the database until SaveData
                // calls da.Update.
                bs.RemoveCurrent();
                SaveData(prevID);
            }
        }

        private void SaveData(int ID)
        {
            // If validation of the focused control fails, the update is skipped, yet LoadData
            // still reloads from the database, which brings the removed row back.
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(ID, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_AlgBanki_Load(object sender, EventArgs e)
        {
            LoadData(-1, false);
        }

        private void F_AlgBanki_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_AlgBanki_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_AlgBanki_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is consumed only when it appears in accelHash; Print, Refresh and Filter are
            // consumed without any action.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[key])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true, false);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false, false);
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnFilterF_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void FilterIt()
        {
            // Filtering is offered on the SposobN column only, labelled Sposób.
            lanroVio.F_FilterBuilderForm frm = new lanroVio.F_FilterBuilderForm((lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder().AddString("SposobN", "Sposób"));
            frm.DefaultField = "Sposób";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            // Assigned however the dialog was closed; this is the filter that LoadData(..., true)
            // later keeps.
            bs.Filter = frm.GetFiter();
            frm.Dispose();
        }

        private void RenumberIt(short coIle)
        {
            // Numbers every row of this JK in LP order starting at 1 and multiplies by coIle,
            // ignoring the grid filter. Example: LP 3, 7, 20 with coIle 10 becomes 10, 20, 30.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"WITH NewSequence AS
(
  SELECT
    ID, LP,
    ROW_NUMBER() OVER(ORDER BY LP) as LP_New
  FROM fktTransmisjaWyc_alg WHERE JK={0}
)
UPDATE NewSequence  SET LP = LP_New * {1};", _JK, coIle));
            // The current ID is taken before the reload so the same row stays selected after
            // renumbering.
            int currID = -1;
            if (bs.Current != null)
            {
                currID = (int)((DataRowView)bs.Current)["ID"];
            }
            LoadData(currID, true);
        }

        private void btnRenumberItems_Co1_Click(object sender, EventArgs e)
        {
            RenumberIt(1);
        }

        private void btnRenumberItems_Co5_Click(object sender, EventArgs e)
        {
            RenumberIt(5);
        }

        private void btnRenumberItems_Co10_Click(object sender, EventArgs e)
        {
            RenumberIt(10);
        }

        private void btnRenumberItems_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the step list without the user having to click the split button's
            // arrow.
            btnRenumberItems.ShowDropDown();
        }
    }
}
