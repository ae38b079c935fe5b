/*
 * Lists production plan rows for a chosen date range and department in a read-only grid, and from
 * the selected row opens windows that create, link or show the RW, RW straty, RW niedoboru, RW
 * przerobu and PW documents tied to it. LoadData is the hub: filter changes, the delete path,
 * linking and the add/edit dialog all end in it, and it rebuilds the shared bs, dt and da from one
 * SQL query. Deletions go back to the database through da, while links are written with direct
 * UPDATE statements. New documents are built as a small DataTable of lines and handed to an
 * F_DokMagSzcz window together with the plan ID and the plan column name. Load must fill the
 * department list before the first LoadData, because the query reads the combo's selected value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using gnCommonControls;
using lanroVio;
using sellaVex;
using FRPrintingForm;

using TorsaTec;
using Microsoft.Data.SqlClient;
using ElteTec;

namespace TorsaTec
{
    public partial class F_PlanProd : Form
    {
        /// <summary>
        /// Per-form settings store keyed by the form name; it holds the hidden-column list and the
        /// SposobRozliczenia choice, is applied in F_PlanProd_Shown and saved in
        /// F_PlanProd_FormClosed.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Binding shared by the grid and the navigator. LoadData replaces it with a new instance
        /// each time, so anything set on the old one, such as a filter from FilterIt, is dropped on
        /// the next reload.
        /// </summary>
        private BindingSource bs;
        /// <summary>
        /// Rows of the last query; filled and replaced by LoadData together with da.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Adapter that filled dt and carries the delete command SaveData uses to write removed
        /// rows back.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Department list behind cbIDOdbWew, including the extra -1 row added in OpenDzialy.
        /// </summary>
        private DataTable tslOdbWew;
        /// <summary>
        /// Plan row the form was opened for; -1 means none. F_PlanProd_Load reads it once to preset
        /// the date range and department.
        /// </summary>
        private int _ID_PlanProd = -1;

        /// <summary>
        /// Semicolon-terminated names of the grid columns the user has hidden, e.g.
        /// "dgcWK;dgcIndeks;", stored under "dgMainColumns2Hide".
        /// </summary>
        private string columns2hide = string.Empty;

        /// <summary>
        /// The optional ID_PlanProd only presets the filters later in F_PlanProd_Load; no data is
        /// loaded in the constructor.
        /// </summary>
        public F_PlanProd(int ID_PlanProd = -1)
        {
            InitializeComponent();
            // bs has not been created yet at this point; LoadData sets DataSource again once it
            // has built a BindingSource.
            dgMain.DataSource = this.bs;
            // The columns are defined in the designer with DataPropertyName, so auto-generation is
            // off to keep query fields such as ID or ID_DokRW from getting columns of their own.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true); // podwójne buforowanie DataGrida - przyspieszenie działania DataGrida
            btnSettings.DropDownDirection = ToolStripDropDownDirection.BelowLeft;

            // Has to come before DataGridColumnSelector, which reads the stored hidden columns
            // through frmSettings.
            this.frmSettings = new lanroVio.FormSettingStore(this.Name);

            this.DataGridColumnSelector();

#pragma warning restore CA1416 // This call site is reachable on all platforms. 'DataGridViewTextBoxColumnHeaderCell.Style' is unsupported on: 'ios', 'maccatalyst', 'tvos'
            // Header alignment is set here to match the cell alignment the designer gives these
            // columns: centred for dates, WK and JM, right for numbers.
            dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrProc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscPlan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscWyk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscStrat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscNied.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'DataGridViewTextBoxColumnHeaderCell.Style' is unsupported on: 'ios', 'maccatalyst', 'tvos'

            _ID_PlanProd = ID_PlanProd;
        }

        /// <summary>
        /// Opens F_PlanProd_Add as a modal dialog, with -1 to add a row or the current row's ID to
        /// edit one; editing with no current row does nothing. On OK the grid is reloaded and
        /// positioned on frmI.CurrID, the ID the dialog reports back.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int CurrID = -1;
            DataRowView drv = bs.Current as DataRowView;

            if (!addNew)
            {
                if (drv == null) return;
                CurrID = Convert.ToInt32(drv["ID"]);
            }

            using (F_PlanProd_Add frmI = new F_PlanProd_Add(CurrID))
            {
                if (frmI.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frmI.CurrID);
                }
            }
        }

        /// <summary>
        /// After confirmation, removing the current row from bs marks it deleted in dt, and
        /// SaveData then sends that deletion through da.DeleteCommand and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// The dialog offers the listed fields with their captions and starts on Nazwa; the
        /// expression it returns is applied as bs.Filter.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm filterForm = new F_FilterBuilderForm(lanroVio.FilterDefinition.Builder().AddDate("DataOd", "Data od").AddString("ProcesProd", "Proces prod.").AddNumber("WK", "WK").AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa").AddString("RW", "Nr RW").AddString("RWS", "Nr RW straty").AddString("RWP", "Nr RW przerób").AddString("PW", "NR PW"));
            filterForm.DefaultField = "Nazwa";
            // Places the dialog 20 pixels right of and below this form's corner.
            filterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();
            // The filter works on rows already loaded in dt, with no new query; it lasts until the
            // next LoadData, which builds a new bs.
            bs.Filter = filterForm.GetFiter();
            filterForm.Dispose();
        }

        /// <summary>
        /// Builds a fresh bs and dt, runs the plan query, rebinds grid and navigator, and when ID
        /// is not -1 moves to that row if it was loaded. With -1 the position stays on the first
        /// row.
        /// </summary>
        public void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string odbFilter = string.Empty;
                // -1 is the "- wszystkie -" row from OpenDzialy; it, or no selection at all,
                // leaves the department unrestricted.
                if (cbIDOdbWew.SelectedItem != null && Convert.ToInt32(cbIDOdbWew.SelectedValue) != -1)
                {
                    odbFilter = String.Format(" AND PP.IDOdbWew = {0}", Convert.ToInt32(cbIDOdbWew.SelectedValue));
                }

                // A row is listed when its DataOd or its DataDo lies inside the picked range, both
                // ends inclusive. For a range from the 1st to the 10th, a row from the 28th of the
                // previous month to the 2nd is listed because DataDo is inside, while one from the
                // 28th to the 15th is not, as neither end is inside. Inner joins drop plan rows
                // without a matching department or tblKartOp entry; document numbers come through
                // left joins and stay NULL when nothing is linked, which the menu and status icon
                // test.
                SqlCommand cmd = new SqlCommand($"select PP.ID, OW.Nazwa AS Dzial, PPR.Nazwa AS NazwaProc, PPR.NrProcesu, DataOd, DataDo, PP.WK, PP.Indeks, KO.Nazwa, KO.JM, PP.IloscPlan, PP.IloscWyk, PP.IloscStrat, PP.IloscNied, PW.NrDokum AS PW, PP.ID_DokPW, RW.NrDokum AS RW, PP.ID_DokRW, \r\n" +
                    $"\t\t\t\t\t\t\t\tRWS.NrDokum AS RWS, PP.ID_DokRWStrat,RWN.NrDokum AS RWN, PP.ID_DokRWNied, RWP.NrDokum AS RWP, PP.ID_DokRWPrzerob, PP.NrZlecenia, PP.UID_Receptury \r\n                                from tblPP_PlanProd PP\r\n                                INNER JOIN tslOdbWew OW ON OW.IDOdbWew = PP.IDOdbWew\r\n                                INNER JOIN tblKartOp KO ON KO.Wk=PP.WK AND KO.Indeks=PP.Indeks\r\n                                LEFT JOIN tslProcesyProd PPR ON PPR.ID = PP.IDProcesuProd\r\n                                LEFT JOIN tblDokMag PW ON PW.ID=PP.ID_DokPW\r\n                                LEFT JOIN tblDokMag RW ON RW.ID=PP.ID_DokRW\r\n\t\t\t\t\t\t\t\tLEFT JOIN tblDokMag RWS ON RWS.ID=PP.ID_DokRWStrat\r\n\t\t\t\t\t\t\t\tLEFT JOIN tblDokMag RWP ON RWP.ID=PP.ID_DokRWPrzerob\r\n                                LEFT JOIN tblDokMag RWN ON RWN.ID=PP.ID_DokRWNied\r\n                                WHERE (DataOd BETWEEN '{dtpWPlanieOd.Value:yyyy-MM-dd}' AND '{dtpWPlanieDo.Value:yyyy-MM-dd}' OR DataDo BETWEEN '{dtpWPlanieOd.Value:yyyy-MM-dd}' AND '{dtpWPlanieDo.Value:yyyy-MM-dd}') {odbFilter} ORDER BY DataOd", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);

                // AddWithKey makes Fill bring the table's key information into dt along with the
                // data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // No insert or update command is set; SaveData is reached from DeleteIt, so row
                // removals are the changes da writes.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tblPP_PlanProd WHERE ID=@ID", CommonInfo.Conn);

                string Current = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + Current, System.Data.SqlDbType.Int));
                // @ID takes its value from the ID column of each row being deleted.
                deleteCommand.Parameters["@" + Current].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + Current].SourceColumn = Current;

                da.DeleteCommand = deleteCommand;

                // If Fill throws, the assignment below is skipped and bs stays without a data
                // source, so the grid and navigator are bound to an empty bs.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding is needed on every load because bs is a new object each time.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (ID != -1)
            {
                // Find returns -1 when the ID is not among the loaded rows, e.g. outside the date
                // range or department, and the position is then left on the first row.
                int Position = bs.Find("ID", ID);
                if (Position >= 0) bs.Position = Position;
            }
        }


        // drukowanie
        private void PrintIt()
        {
            Form F = CommonInfo.FindFormOpen<F_PrintFR>();  // sprawdza czy okno drukowania jest już otwarte - jeśli tak to zamyka i otwiera nowe
            if (F != null) F.Close();

            // A current row is required, yet only the date range, not the row, is passed to the
            // report window.
            if (!(bs.Current is DataRowView)) return;

            // The PlanProd_1 report opens as a sibling window under the same MDI parent.
            F_PrintFR frmI = new F_PrintFR(F_PrintFR.zest.PlanProd_1);
            frmI.MdiParent = this.MdiParent;
            frmI.CurrDateFrom = (DateTime)this.dtpWPlanieOd.Value;
            frmI.CurrDateTo = (DateTime)this.dtpWPlanieDo.Value;
            frmI.Show();
        }

        // zapis danych w BindingSource do bazy danych
        public void SaveData()
        {

            // Validate checks the control that last lost focus; if it fails, the update is skipped
            // but the reload below still runs.
            if (Validate())
            {
                try
                {
                    // EndEdit commits any pending bs edit into dt before da.Update reads the row
                    // states.
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The reload runs after success, SQL error and failed validation alike, so after a
            // failed delete the removed row comes back from the database.
            LoadData(-1);
        }


        /// <summary>
        /// Fills the department combo. The -1 "all" row is joined with UNION ALL and the whole
        /// result is sorted by Nazwa, so that row sits wherever its name sorts. Selecting -1 makes
        /// the first LoadData ignore the department.
        /// </summary>
        private void OpenDzialy()
        {
            tslOdbWew = new DataTable();
            tslOdbWew = CommonInfo.OpenSQLDataTable("SELECT -1 AS IdOdbWew, '- wszystkie -' AS Nazwa UNION ALL SELECT IDODbWew, Nazwa FROM tslOdbWew ORDER BY Nazwa");
            cbIDOdbWew.DisplayMember = "Nazwa";
            cbIDOdbWew.ValueMember = "IDOdbWew";
            cbIDOdbWew.DataSource = tslOdbWew;
            cbIDOdbWew.SelectedValue = -1;
        }

        /// <summary>
        /// Opens F_MozliwosciProdukcyjne for the current row's WK, Indeks and planned quantity,
        /// closing any open instance first so only one exists.
        /// </summary>
        private void MozliwosciProd()
        {
            if (!(bs.Current is DataRowView)) return;
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null) return;

            Form F = CommonInfo.FindFormOpen<F_MozliwosciProdukcyjne>();  // sprawdza czy okno jest już otwarte - jeśli tak to zamyka i otwiera nowe
            if (F != null) F.Close();
            F_MozliwosciProdukcyjne FForm = new F_MozliwosciProdukcyjne();
            FForm.MdiParent = this.MdiParent;
            FForm.UstawParametry(Convert.ToInt16(drv["WK"]), Convert.ToString(drv["Indeks"]), Convert.ToDecimal(drv["IloscPlan"]), -1);
            FForm.Show();
        }

        /// <summary>
        /// symbDok is the column suffix: "RW" reads ID_DokRW, "RWStrat" ID_DokRWStrat, "RWPrzerob"
        /// ID_DokRWPrzerob, "RWNied" ID_DokRWNied and "PW" ID_DokPW, all columns of the query. With
        /// no linked document nothing opens.
        /// </summary>
        private void PokazDokMag(string symbDok)
        {
            if (!(bs.Current is DataRowView)) return;
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null) return;

            if (drv["ID_Dok" + symbDok] == DBNull.Value) return;
            F_DokMagSzcz poz = new F_DokMagSzcz(-1, -1, string.Empty, Convert.ToInt32(drv["ID_Dok" + symbDok]), F_DokMagSzcz.TypTworzeniaDok.recznie);
            // A unique name lets several document windows exist at once, and its "F_DokMagSzcz"
            // prefix is what GenerujRW and cmsMnu_GenerujPW count.
            poz.Name = string.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString());
            poz.MdiParent = this.MdiParent;
            poz.Show();
        }

        /// <summary>
        /// Lets the user pick an existing document and writes its ID straight into column ID_Dok
        /// plus symbDok of the current plan row, then reloads on the same row. Cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void PodepnijDokMag(string symbDok)
        {
            if (!(bs.Current is DataRowView)) return;
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null) return;

            using (F_DokMag_WybierzDokument frmI = new F_DokMag_WybierzDokument(2, F_DokMag_WybierzDokument.FunkcjaDokum.Produkcja, -1))
            {
                if (frmI.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblPP_PlanProd SET ID_Dok{symbDok} = {frmI.CurrIDDokMag} WHERE ID={Convert.ToInt32(drv["ID"])}");
                    LoadData(Convert.ToInt32(drv["ID"]));
                }
            }
        }


        /// <summary>
        /// Builds the show/hide dropdown for five optional columns; an item is checked exactly when
        /// its column is visible. The hidden test is a substring Contains on the stored list.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] colDef = { "dgcNrProc", "dgcProcesProd", "dgcWK", "dgcIndeks", "dgcNrZlecenia" };

            for (int s = 0; s < colDef.Length; s++)
            {
                ToolStripMenuItem tsmItm = new System.Windows.Forms.ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + colDef[s];
                tsmItm.Tag = colDef[s];
                tsmItm.Text = dgMain.Columns[colDef[s]].HeaderText;
                tsmItm.CheckOnClick = true;
                if (columns2hide.Contains(colDef[s]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[colDef[s]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[colDef[s]].Visible = true;
                }
                tsmItm.Click += new EventHandler(tsmItm_Click);

                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// Applies the toggle, then rebuilds the hidden list from every item's state and stores it
        /// at once. Unchecking WK and Indeks, for example, stores "dgcWK;dgcIndeks;".
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

            System.Text.StringBuilder colExcl = new System.Text.StringBuilder();

            // Each dropdown item is cast to ToolStripMenuItem; DataGridColumnSelector adds only
            // menu items to this dropdown.
            foreach (ToolStripMenuItem toolMnuItem in btnGridSetting.DropDownItems)
            {
                if (!toolMnuItem.Checked) colExcl.Append((string)toolMnuItem.Tag + ";");
            }
            columns2hide = colExcl.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        /// <summary>
        /// Chooses the quantity and plan column GenerujRW uses: podstawowe takes IloscWyk and
        /// ID_DokRW, straty IloscStrat and ID_DokRWStrat, niedoboru IloscNied and ID_DokRWNied.
        /// </summary>
        private enum TypRW
        {
            podstawowe,
            straty,
            niedoboru
        }

        /// <summary>
        /// Prepares an RW for the current row in this order: resolve the recipe, check the window
        /// limit, let the user choose warehouse and document code, then open F_DokMagSzcz with a
        /// one-line list plus the plan ID and the column to fill.
        /// </summary>
        private void GenerujRW(TypRW typRW)
        {
            if (!(bs.Current is DataRowView)) return;
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null) return;

            string kolIloscProd = "IloscWyk";
            if (typRW == TypRW.straty)
            {
                kolIloscProd = "IloscStrat";
            }
            else if (typRW == TypRW.niedoboru)
            {
                kolIloscProd = "IloscNied";
            }

            Guid UID_Receptury;

            // Without a recipe on the plan row, and after the user agrees, the newest recipe by
            // DataZalozenia for the same WK and Indeks is taken; if none exists, generation stops.
            if (drv["UID_Receptury"] == DBNull.Value)
            {
                if (MessageBox.Show("Nie wskazano receptury w planie, zostanie wybrana domyślna wg daty założenia, kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // Quotes in Indeks are doubled so the value stays inside the SQL string literal.
                var rezult = CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 UID FROM tblReceptury WHERE WK = {Convert.ToInt16(drv["WK"])} AND Indeks = '{Convert.ToString(drv["Indeks"]).Replace("'", "''")}' ORDER BY DataZalozenia DESC");

                if (rezult == null)
                {
                    MessageBox.Show("Nie znaleziono żadnej receptury, automatyczna generacja RW nie jest możliwa");
                    return;
                }
                UID_Receptury = (Guid)rezult;
            }
            else
            {
                UID_Receptury = (Guid)drv["UID_Receptury"];
            }

            int NoOfDocs = 0;
            // Counts document windows among the MDI siblings or, without an MDI parent, among this
            // form's own MDI children; with four already open no fifth is started.
            foreach (Form f in this.MdiParent != null ? this.MdiParent.MdiChildren : this.MdiChildren)
            {
                if (f.Name.Contains("F_DokMagSzcz"))
                {
                    NoOfDocs++;
                }
            }

            if (NoOfDocs >= 4)
            {
                //Zbyt duża liczba otwartych okien z dokumentami
                MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The form name passed to F_DokMag_WybierzKod gets a suffix per kind, e.g.
            // "F_PlanProd_RWStraty" for straty.
            string typ2 = "2";
            string formName = "F_PlanProd_RW";
            string formNameSuffix;
            switch (typRW)
            {
                case TypRW.podstawowe:
                    formNameSuffix = string.Empty;
                    break;
                case TypRW.straty:
                    formNameSuffix = "Straty";
                    break;
                default:
                    formNameSuffix = "Niedob";
                    break;
            }
            // okno definicji dokumentu
            using (F_DokMag_WybierzKod frd = new F_DokMag_WybierzKod(typ2, formName + formNameSuffix))
            {
                if (frd.ShowDialog() == DialogResult.OK)
                {
                    // jak zaakceptuje, utwórz okno szczegółów dokumentu
                    // trzeba pobrać dane do listy

                    DataTable prd = new DataTable();
                    // One-line list for F_DokMagSzcz: WK, Indeks, ILosc taken from kolIloscProd,
                    // the recipe UID and PominWK, filled by position below.
                    DataColumn column;

                    column = new DataColumn("WK", typeof(System.Int16));
                    prd.Columns.Add(column);

                    column = new DataColumn("Indeks", typeof(string));
                    prd.Columns.Add(column);

                    column = new DataColumn("ILosc", typeof(decimal));
                    prd.Columns.Add(column);

                    column = new DataColumn("UID", typeof(System.Guid));
                    prd.Columns.Add(column);

                    column = new DataColumn("PominWK", typeof(string));
                    prd.Columns.Add(column);

                    DataRow rw = prd.NewRow();
                    rw[0] = Convert.ToInt16(drv["WK"]);
                    rw[1] = Convert.ToString(drv["Indeks"]);
                    rw[2] = Convert.ToDecimal(drv[kolIloscProd]);
                    rw[3] = UID_Receptury;
                    if (typRW == TypRW.niedoboru)
                    {
                        // Only the niedoboru kind fills PominWK, from system variable
                        // "PominWKNied" in group "Prod" with an empty default; the other kinds
                        // pass an empty string.
                        rw[4] = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Prod", "PominWKNied", CommonInfo.ConnectionString, string.Empty);
                    }
                    else
                    {
                        rw[4] = string.Empty;
                    }
                    prd.Rows.Add(rw);

                    // prd holds exactly one row here, so the window opens whenever the user
                    // accepted the code dialog.
                    if (prd.Rows.Count > 0)
                    {
                        // utwórz okno edycyjne
                        F_DokMagSzcz poz = new F_DokMagSzcz(frd.CurrNrMag, frd.CurrKodDok, CommonInfo.CurrentStringContext, -1, F_DokMagSzcz.TypTworzeniaDok.planProdukcji);
                        // The plan ID and the column matching the RW kind are passed to the
                        // document window; PokazDokMag and the context menu read the same columns.
                        poz.SetID_PlanProd = Convert.ToInt32(drv["ID"]);
                        if (typRW == TypRW.podstawowe)
                        {
                            poz.SetUpdateColumn_PlanProd = "ID_DokRW";
                        }
                        else if (typRW == TypRW.straty)
                        {
                            poz.SetUpdateColumn_PlanProd = "ID_DokRWStrat";
                        }
                        else
                        {
                            poz.SetUpdateColumn_PlanProd = "ID_DokRWNied";
                        }
                        poz.ListaPozycji = prd;
                        // The description names the plan row's DataOd in dd-MM-yyyy form and its
                        // Indeks.
                        poz.Set_Opis = string.Format("RW dla pozycji planu produkcji z dnia {0:dd-MM-yyyy} dla indeksu {1}", drv["DataOd"], Convert.ToString(drv["Indeks"]));
                        poz.Name = string.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString());
                        poz.Text = string.Format("{0} - magazyn: {1} kod: {2}", "Rozchód", frd.CurrNrMag, frd.CurrKodDok);

                        poz.MdiParent = this.MdiParent;
                        poz.Show();
                    }
                }
            }
        }


#pragma warning disable IDE1006 // Naruszenie stylów nazewnictwa
        /// <summary>
        /// The toolbar buttons call the same methods as the accelerators handled in
        /// F_PlanProd_KeyDown.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) => AddEdit(true);
        private void btnEdit_Click(object sender, EventArgs e) => AddEdit(false);
        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();
        private void btnFilter_Click(object sender, EventArgs e) => FilterIt();
        private void btnPrint_Click(object sender, EventArgs e) => PrintIt();
        private void btnExportToCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// Departments come first because LoadData reads the combo. When opened for a plan row, its
        /// DataOd, DataDo and IDOdbWew are copied into the filters so the row falls inside them;
        /// LoadData(-1) does not move the selection onto it.
        /// </summary>
        private void F_PlanProd_Load(object sender, EventArgs e)
        {
            OpenDzialy();
            if (_ID_PlanProd != -1)
            {
                DataTable dtTemp = CommonInfo.OpenSQLDataTable($"select DataOd, DataDo, IDOdbWew from tblPP_PlanProd WHERE ID={_ID_PlanProd}");
                if (dtTemp.Rows.Count > 0)
                {
                    this.dtpWPlanieOd.Value = dtTemp.Rows[0]["DataOd"];
                    this.dtpWPlanieDo.Value = dtTemp.Rows[0]["DataDo"];
                    this.cbIDOdbWew.SelectedValue = dtTemp.Rows[0]["IDOdbWew"];
                }
            }
            LoadData(-1);
        }

        /// <summary>
        /// Stores the form's settings when it closes.
        /// </summary>
        private void F_PlanProd_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Settings are applied once the form is visible. dt exists here because Load already ran
        /// LoadData; focus goes to the grid when rows were found, otherwise to the department
        /// combo.
        /// </summary>
        private void F_PlanProd_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);

            if (dt.Rows.Count > 0)
                dgMain.Focus();
            else
                cbIDOdbWew.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in
        /// accelHash is marked handled, including accelerators with no case here.
        /// </summary>
        private void F_PlanProd_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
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
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        LoadData(-1);
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads with the current filters and no row to select.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        /// <summary>
        /// Leaving either date picker or the department combo reloads, so a filter change takes
        /// effect when focus moves rather than on each edit.
        /// </summary>
        private void dtpWPlanieOd_Leave(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void dtpWPlanieDo_Leave(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void cbIDOdbWew_Leave(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        /// <summary>
        /// Picks the status icon, first match winning: Clock when DataOd is after today, InProcess
        /// when today lies between DataOd and DataDo, Wait when the plan has ended but PW or RW is
        /// still missing, otherwise Ok.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == dgMain.Columns["dgcSts"].Index)
            {
                // Example: with today the 10th, a row from the 5th to the 8th skips the first two
                // tests and gets Wait if either ID_DokPW or ID_DokRW is NULL.
                if ((DateTime)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataOd"] > DateTime.Now.Date)
                {
                    e.Value = imgList.Images["Clock"];
                    return;
                }
                if ((DateTime)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataOd"] <= DateTime.Now.Date)
                {
                    if ((DateTime)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["DataDo"] >= DateTime.Now.Date)
                    {
                        e.Value = imgList.Images["InProcess"];
                        return;
                    }
                }
                // Only the main RW and the PW count here; the loss, shortage and przerób documents
                // do not affect the icon.
                if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["ID_DokPW"] == DBNull.Value || ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["ID_DokRW"] == DBNull.Value)
                {
                    e.Value = imgList.Images["Wait"];
                    return;
                }
                e.Value = imgList.Images["Ok"];
            }
        }

        /// <summary>
        /// Marks rows reaching outside the picked range: LightCyan when DataOd is before its start,
        /// else LightGoldenrodYellow when DataDo is after its end, else White. A row overhanging
        /// both ends gets LightCyan.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView dr = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
            if (dr != null)
            {
                DateTime drDOd = Convert.ToDateTime(dr["DataOd"]);
                DateTime drDDo = Convert.ToDateTime(dr["DataDo"]);
                if (drDOd < (DateTime)dtpWPlanieOd.Value)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
                }
                else
                {

                    if (drDDo > (DateTime)dtpWPlanieDo.Value)
                    {
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;

                    }
                    else
                    {
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Context menu items map to the shared helpers with the column suffix for each document
        /// kind.
        /// </summary>
        private void cmsMnu_MozliwosciProdukcyjne_Click(object sender, EventArgs e) => MozliwosciProd();
        private void cmsMnu_PodepnijIstniejaceRW_Click(object sender, EventArgs e) => PodepnijDokMag("RW");
        private void cmsMnu_PodepnijIstniejaceRWStraty_Click(object sender, EventArgs e) => PodepnijDokMag("RWStrat");
        private void cmsMnu_PodepnijRWPrzeob_Click(object sender, EventArgs e) => PodepnijDokMag("RWPrzerob");
        private void cmsMnu_PodepnijRWNied_Click(object sender, EventArgs e) => PodepnijDokMag("RWNied");

        /// <summary>
        /// Enables items for the current row: generating or linking a kind needs its quantity above
        /// zero and no document of that kind yet, showing needs one linked. Przerób has no generate
        /// item and its link is allowed whenever none is linked. With no current row the previous
        /// states stay.
        /// </summary>
        private void cmsMnu_Opening(object sender, CancelEventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView drv = bs.Current as DataRowView;

            cmsMnu_GenerujRW.Enabled = Convert.ToDecimal(drv["IloscWyk"]) > (decimal)0 && drv["RW"] == DBNull.Value;
            cmsMnu_PodepnijIstniejaceRW.Enabled = cmsMnu_GenerujRW.Enabled;
            cmsMnu_PokazRW.Enabled = drv["RW"] != DBNull.Value;

            cmsMnu_GenerujRWStraty.Enabled = Convert.ToDecimal(drv["IloscStrat"]) > (decimal)0 && drv["RWS"] == DBNull.Value;
            cmsMnu_PodepnijIstniejaceRWStraty.Enabled = cmsMnu_GenerujRWStraty.Enabled;
            cmsMnu_PokazRWStraty.Enabled = drv["RWS"] != DBNull.Value;

            // IloscNied is checked for NULL before conversion; the other quantities are converted
            // directly.
            cmsMnu_GenerujRWNied.Enabled = drv["IloscNied"] != DBNull.Value && Convert.ToDecimal(drv["IloscNied"]) > (decimal)0 && drv["RWN"] == DBNull.Value;
            cmsMnu_PodepnijRWNied.Enabled = cmsMnu_GenerujRWNied.Enabled;
            cmsMnu_PokazRWNied.Enabled = drv["RWN"] != DBNull.Value;

            cmsMnu_PodepnijRWPrzeob.Enabled = drv["RWP"] == DBNull.Value;

            cmsMnu_PokazRWPrzerobu.Enabled = drv["RWP"] != DBNull.Value;

            cmsMnu_GenerujPW.Enabled = Convert.ToDecimal(drv["IloscWyk"]) > (decimal)0 && drv["PW"] == DBNull.Value;
            cmsMnu_PokazPW.Enabled = drv["PW"] != DBNull.Value;
        }

        private void cmsMnu_GenerujRW_Click(object sender, EventArgs e) => GenerujRW(TypRW.podstawowe);
        private void cmsMnu_GenerujRWStraty_Click(object sender, EventArgs e) => GenerujRW(TypRW.straty);
        private void cmsMnu_GenerujRWNied_Click(object sender, EventArgs e) => GenerujRW(TypRW.niedoboru);

        /// <summary>
        /// Creates a PW for the current row: the code dialog comes first and cancelling it ends
        /// here. The CurrMR it reports decides the price: 4 takes the last delivery price, any
        /// other value prices from the linked RW documents.
        /// </summary>
        private void cmsMnu_GenerujPW_Click(object sender, EventArgs e)
        {
            short CurrNrMag = -1;
            short CurrKodDok = -1;
            int CurrMR = 1;

            using (F_DokMag_WybierzKod frd = new F_DokMag_WybierzKod("1", "F_PlanProd_PW"))
            {
                if (frd.ShowDialog() == DialogResult.OK)
                {
                    CurrNrMag = ((F_DokMag_WybierzKod)frd).CurrNrMag;
                    CurrKodDok = ((F_DokMag_WybierzKod)frd).CurrKodDok;
                    CurrMR = ((F_DokMag_WybierzKod)frd).CurrMR;
                }
                else return;
            }
            if (bs.Current == null) return;
            DataRowView drv = bs.Current as DataRowView;

            // Outside mode 4, a row with no main RW asks before continuing.
            if (CurrMR != 4 && drv["ID_DokRW"] == DBNull.Value)
            {
                if (MessageBox.Show("Nie zrobiono wyceny materiałowej (RW), czy mimo to dodać wyrób?\nCenę będzie trzeba podać ręcznie!",
                    "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            // SposobRozliczenia defaults to "2" when not stored and to 0 when unparsable. Its
            // values match the settings menu tags: 0 main RW only, 1 adds the loss RW, 2 adds the
            // przerób RW, 3 adds both; with mode 3 and all linked the list reads like "12,15,18".
            Int16 SposobRozliczenia = lanroVio.ParseExtensions.ParseOrDefault(frmSettings.GetSettingValue("SposobRozliczenia", "2"), (Int16)0);

            string idDokRW = string.Empty;

            // Same four-window cap on document windows as in GenerujRW.
            int NoOfDocs = 0;
            foreach (Form f in this.MdiParent != null ? this.MdiParent.MdiChildren : this.MdiChildren)
            {
                if (f.Name.Contains("F_DokMagSzcz"))
                {
                    NoOfDocs++;
                }
            }

            if (NoOfDocs >= 4)
            {
                //Zbyt duża liczba otwartych okien z dokumentami
                MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // PW line list: WK, Indeks, Ilosc and Cena.
            DataTable prd = new DataTable();
            DataColumn column;

            column = new DataColumn("WK", typeof(System.Int16));
            prd.Columns.Add(column);

            column = new DataColumn("Indeks", typeof(string));
            prd.Columns.Add(column);

            column = new DataColumn("Ilosc", typeof(decimal));
            prd.Columns.Add(column);

            column = new DataColumn("Cena", typeof(decimal));
            prd.Columns.Add(column);

            DataRow rw;
            // The menu enables this action only when IloscWyk is above zero, which keeps the
            // divisions by pomIlosc below from dividing by zero.
            decimal pomIlosc = Convert.ToDecimal(drv["IloscWyk"]);

            if (CurrMR != 4)
            {
                // The main RW is always included here. When ID_DokRW is null, the user has already
                // agreed above to go on without it, and NULL stands in the list, matching no line.
                idDokRW = drv["ID_DokRW"] == DBNull.Value ? "NULL" : Convert.ToInt32(drv["ID_DokRW"]).ToString();
                if (SposobRozliczenia == 1 || SposobRozliczenia == 3)
                {
                    if (drv["ID_DokRWStrat"] != DBNull.Value)
                    {
                        idDokRW += "," + Convert.ToInt32(drv["ID_DokRWStrat"]).ToString();
                    }
                }

                if (SposobRozliczenia == 2 || SposobRozliczenia == 3)
                {
                    if (drv["ID_DokRWPrzerob"] != DBNull.Value)
                    {
                        idDokRW += "," + Convert.ToInt32(drv["ID_DokRWPrzerob"]).ToString();
                    }
                }

                // Sums each line of the listed documents as price times quantity rounded to 2
                // decimals, with the price taken from the line named by ID_Dostawy or, when that
                // is NULL, the line itself; no lines give 0.
                decimal wartRW = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(SUM(ROUND(DSS.CenaEwid*DS.Ilosc,2)),0) from tblDokMagSzcz DS\r\n" +
                    "                                                                                                        LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\n" +
                    $"                                                                                                        WHERE DS.ID_DokMag IN ({idDokRW})"));

                // korekta w przypadku zaokrąglenia cen
                if (pomIlosc > 1 && Math.Round(wartRW / pomIlosc, 2) * pomIlosc != wartRW)
                {
                    // When the rounded unit price times quantity misses wartRW, the output is
                    // split so the lines add back up. With wartRW 100.00 and 3 units: 33.33 × 3 =
                    // 99.99, so ilK is 1, giving 2 units at 33.33 and 1 at (100.00 − 66.66) / 1 =
                    // 33.34. Above 10 units ilK is 30% rounded, e.g. 20 gives 6.
                    decimal ilK = 1;
                    rw = prd.NewRow();
                    if (pomIlosc > 10)
                    {
                        ilK = Math.Round(pomIlosc * 0.3m);
                    }

                    rw[0] = Convert.ToInt16(drv["WK"]);
                    rw[1] = Convert.ToString(drv["Indeks"]);
                    rw[2] = pomIlosc - ilK;
                    rw[3] = Math.Round(wartRW / pomIlosc, 2);
                    prd.Rows.Add(rw);

                    rw = prd.NewRow();
                    rw[0] = Convert.ToInt16(drv["WK"]);
                    rw[1] = Convert.ToString(drv["Indeks"]);
                    rw[2] = ilK;
                    // The correcting price carries the remainder over ilK units; a negative result
                    // is replaced by 0.3.
                    decimal koryg = Math.Round((wartRW - (pomIlosc - ilK) * Math.Round(wartRW / pomIlosc, 2)) / ilK, 2);
                    if (koryg < 0)
                    {
                        koryg = 0.3m;
                    }

                    rw[3] = koryg;
                    prd.Rows.Add(rw);

                }
                else
                {
                    // The value divides evenly, or the quantity is 1 or less: one line at the
                    // rounded unit price.
                    rw = prd.NewRow();
                    rw[0] = Convert.ToInt16(drv["WK"]);
                    rw[1] = Convert.ToString(drv["Indeks"]);
                    rw[2] = pomIlosc;
                    rw[3] = Math.Round(wartRW / pomIlosc, 2);
                    prd.Rows.Add(rw);
                }
            }
            else
            {
                rw = prd.NewRow();
                rw[0] = Convert.ToInt16(drv["WK"]);
                rw[1] = Convert.ToString(drv["Indeks"]);
                rw[2] = pomIlosc;
                // In mode 4 the price comes from OstatniaCenaDostawy for the chosen warehouse, WK
                // and Indeks, with no RW involved.
                rw[3] = P88Obrot_HelpersClass.OstatniaCenaDostawy(CurrNrMag, Convert.ToInt16(drv["WK"]), Convert.ToString(drv["Indeks"]));
                prd.Rows.Add(rw);
            }

            // The window gets the plan ID and "ID_DokPW" as the column to fill.
            F_DokMagSzcz poz = new F_DokMagSzcz(CurrNrMag, CurrKodDok, CommonInfo.CurrentStringContext, -1, F_DokMagSzcz.TypTworzeniaDok.planProdukcji);
            poz.SetID_PlanProd = Convert.ToInt32(drv["ID"]);
            poz.SetUpdateColumn_PlanProd = "ID_DokPW";

            poz.ListaPozycji = prd;
            poz.Set_Opis = string.Format("PW dla pozycji planu produkcji z dnia {0:dd-MM-yyyy} dla indeksu {1}", drv["DataOd"], Convert.ToString(drv["Indeks"]));
            poz.Name = string.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString());
            poz.Text = string.Format("{0} - magazyn: {1} kod: {2}", "Przychód", CurrNrMag, CurrKodDok);

            poz.MdiParent = this.MdiParent;
            poz.Show();
        }

        private void cmsMnu_PokazRW_Click(object sender, EventArgs e) => PokazDokMag("RW");
        private void cmsMnu_PokazPW_Click(object sender, EventArgs e) => PokazDokMag("PW");
        private void cmsMnu_PokazRWStraty_Click(object sender, EventArgs e) => PokazDokMag("RWStrat");
        private void cmsMnu_PokazRWPrzerobu_Click(object sender, EventArgs e) => PokazDokMag("RWPrzerob");
        private void cmsMnu_PokazRWNied_Click(object sender, EventArgs e) => PokazDokMag("RWNied");

        /// <summary>
        /// A right click on a cell makes it current, so bs.Current is the clicked row when
        /// cmsMnu_Opening reads it, then shows the menu at the cursor. Clicks on headers, index -1,
        /// are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

                    this.dgMain.CurrentCell = clickedCell;  // Select the clicked cell

                    // Get mouse position relative to the grid
                    var relativeMousePosition = dgMain.PointToClient(Cursor.Position);

                    // Show the context menu
                    cmsMnu.Show(dgMain, relativeMousePosition);
                }
            }
        }

        /// <summary>
        /// Makes the four tagged items act like radio buttons: the clicked one is checked and its
        /// Tag stored as SposobRozliczenia, the other tagged items are unchecked. The separator and
        /// the untagged BezWKNied item are skipped; a second click on a checked item, which
        /// CheckOnClick would clear, is re-checked by this loop.
        /// </summary>
        private void btnSettings_checkeditem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmenuitm = sender as ToolStripMenuItem;

            foreach (ToolStripItem item in btnSettings.DropDownItems)
            {
                ToolStripMenuItem tsitm = item as ToolStripMenuItem;
                if (tsitm != null && tsitm.Tag != null)
                {
                    if (tsitm == tsmenuitm)
                    {
                        tsitm.Checked = true;
                        this.frmSettings.SetSettingValue("SposobRozliczenia", Convert.ToInt16(tsitm.Tag).ToString());
                    }
                    else
                    {
                        tsitm.Checked = false;
                    }
                }
            }
        }

        private void btnSettings_DropDownOpening(object sender, EventArgs e)
        {
            // When no value is stored, the menu checks item 2, the mode the PW generation then uses.
            Int16 SposobRozliczenia = lanroVio.ParseExtensions.ParseOrDefault(frmSettings.GetSettingValue("SposobRozliczenia", "2"), (Int16)0);

            // Only the four tagged items take part; a stored value outside 0 to 3 leaves all of
            // them unchecked.
            foreach (ToolStripItem tsitm in btnSettings.DropDownItems)
            {
                if ((tsitm is ToolStripMenuItem) && tsitm.Tag != null)
                {
                    (tsitm as ToolStripMenuItem).Checked = Convert.ToInt16(tsitm.Tag) == SposobRozliczenia ? true : false;
                }
            }
        }

        /// <summary>
        /// Opens F_UstawWK as a modal dialog; the grid is not reloaded afterwards.
        /// </summary>
        private void btnSettings_BezWKNied_Click(object sender, EventArgs e)
        {
            using (F_UstawWK frmI = new F_UstawWK())
            {
                frmI.ShowDialog();
            }
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
